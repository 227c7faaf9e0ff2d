namespace SOLROTIA {
    /// <summary>
    ///代表类型化的数据集。
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DataSet1")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class DataSet1 : global::System.Data.DataSet {
        /// <summary>
        ///表示某列的强类型的 DataRow。
        ///</summary>
        public partial class SOLROTIAOrderRow : global::System.Data.DataRow {

            /// <summary>
            ///将某列设置为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set交货日期Null() {
                this[this.tableSOLROTIAOrder.交货日期Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 交货方式 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is交货方式Null() {
                return this.IsNull(this.tableSOLROTIAOrder.交货方式Column);
            }
            
            /// <summary>
            ///将 交货方式 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set交货方式Null() {
                this[this.tableSOLROTIAOrder.交货方式Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 订单总价 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is订单总价Null() {
                return this.IsNull(this.tableSOLROTIAOrder.订单总价Column);
            }
            
            /// <summary>
            ///将 订单总价 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set订单总价Null() {
                this[this.tableSOLROTIAOrder.订单总价Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 报价总价 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is报价总价Null() {
                return this.IsNull(this.tableSOLROTIAOrder.报价总价Column);
            }
            
            /// <summary>
            ///将 报价总价 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set报价总价Null() {
                this[this.tableSOLROTIAOrder.报价总价Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 是否审核 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is是否审核Null() {
                return this.IsNull(this.tableSOLROTIAOrder.是否审核Column);
            }
            
            /// <summary>
            ///将 是否审核 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set是否审核Null() {
                this[this.tableSOLROTIAOrder.是否审核Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 付款方式 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is付款方式Null() {
                return this.IsNull(this.tableSOLROTIAOrder.付款方式Column);
            }
            
            /// <summary>
            ///将 付款方式 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set付款方式Null() {
                this[this.tableSOLROTIAOrder.付款方式Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 付款周期 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is付款周期Null() {
                return this.IsNull(this.tableSOLROTIAOrder.付款周期Column);
            }
            
            /// <summary>
            ///将 付款周期 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set付款周期Null() {
                this[this.tableSOLROTIAOrder.付款周期Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 印品数量 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is印品数量Null() {
                return this.IsNull(this.tableSOLROTIAOrder.印品数量Column);
            }
            
            /// <summary>
            ///将 印品数量 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set印品数量Null() {
                this[this.tableSOLROTIAOrder.印品数量Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 随单资料 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is随单资料Null() {
                return this.IsNull(this.tableSOLROTIAOrder.随单资料Column);
            }
            
            /// <summary>
            ///将 随单资料 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set随单资料Null() {
                this[this.tableSOLROTIAOrder.随单资料Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 成品尺寸 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is成品尺寸Null() {
                return this.IsNull(this.tableSOLROTIAOrder.成品尺寸Column);
            }
            
            /// <summary>
            ///将 成品尺寸 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set成品尺寸Null() {
                this[this.tableSOLROTIAOrder.成品尺寸Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 审核人 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is审核人Null() {
                return this.IsNull(this.tableSOLROTIAOrder.审核人Column);
            }
            
            /// <summary>
            ///将 审核人 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set审核人Null() {
                this[this.tableSOLROTIAOrder.审核人Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 提成金额 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is提成金额Null() {
                return this.IsNull(this.tableSOLROTIAOrder.提成金额Column);
            }
            
            /// <summary>
            ///将 提成金额 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set提成金额Null() {
                this[this.tableSOLROTIAOrder.提成金额Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 实结金额 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is实结金额Null() {
                return this.IsNull(this.tableSOLROTIAOrder.实结金额Column);
            }
            
            /// <summary>
            ///将 实结金额 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set实结金额Null() {
                this[this.tableSOLROTIAOrder.实结金额Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 结账状态 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is结账状态Null() {
                return this.IsNull(this.tableSOLROTIAOrder.结账状态Column);
            }
            
            /// <summary>
            ///将 结账状态 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set结账状态Null() {
                this[this.tableSOLROTIAOrder.结账状态Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 票据类型 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is票据类型Null() {
                return this.IsNull(this.tableSOLROTIAOrder.票据类型Column);
            }
            
            /// <summary>
            ///将 票据类型 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set票据类型Null() {
                this[this.tableSOLROTIAOrder.票据类型Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 实结日期 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is实结日期Null() {
                return this.IsNull(this.tableSOLROTIAOrder.实结日期Column);
            }
            
            /// <summary>
            ///将 实结日期 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set实结日期Null() {
                this[this.tableSOLROTIAOrder.实结日期Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 备注 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is备注Null() {
                return this.IsNull(this.tableSOLROTIAOrder.备注Column);
            }
            
            /// <summary>
            ///将 备注 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set备注Null() {
                this[this.tableSOLROTIAOrder.备注Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 利润 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is利润Null() {
                return this.IsNull(this.tableSOLROTIAOrder.利润Column);
            }
            
            /// <summary>
            ///将 利润 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set利润Null() {
                this[this.tableSOLROTIAOrder.利润Column] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///表示某列的强类型的 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SOLROTIARewardRow : global::System.Data.DataRow {
            
            private SOLROTIARewardDataTable tableSOLROTIAReward;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SOLROTIARewardRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSOLROTIAReward = ((SOLROTIARewardDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 编号 {
                get {
                    try {
                        return ((int)(this[this.tableSOLROTIAReward.编号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAReward”中列“编号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAReward.编号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 员工 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAReward.员工Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAReward”中列“员工”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAReward.员工Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 奖励处罚 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAReward.奖励处罚Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAReward”中列“奖励处罚”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAReward.奖励处罚Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 金额 {
                get {
                    try {
                        return ((decimal)(this[this.tableSOLROTIAReward.金额Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAReward”中列“金额”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAReward.金额Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime 发生日期 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSOLROTIAReward.发生日期Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAReward”中列“发生日期”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAReward.发生日期Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 原因 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAReward.原因Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAReward”中列“原因”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAReward.原因Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 备注 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAReward.备注Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAReward”中列“备注”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAReward.备注Column] = value;
                }
            }
            
            /// <summary>
            ///指示 编号 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is编号Null() {
                return this.IsNull(this.tableSOLROTIAReward.编号Column);
            }
            
            /// <summary>
            ///将 编号 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set编号Null() {
                this[this.tableSOLROTIAReward.编号Column] = global::System.Convert.DBNull;
            }

            /// <summary>
            ///指示 员工 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is员工Null() {
                return this.IsNull(this.tableSOLROTIAReward.员工Column);
            }
            
            /// <summary>
            ///将 员工 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set员工Null() {
                this[this.tableSOLROTIAReward.员工Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 奖励处罚 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is奖励处罚Null() {
                return this.IsNull(this.tableSOLROTIAReward.奖励处罚Column);
            }
            
            /// <summary>
            ///将 奖励处罚 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set奖励处罚Null() {
                this[this.tableSOLROTIAReward.奖励处罚Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 金额 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is金额Null() {
                return this.IsNull(this.tableSOLROTIAReward.金额Column);
            }
            
            /// <summary>
            ///将 金额 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set金额Null() {
                this[this.tableSOLROTIAReward.金额Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 发生日期 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is发生日期Null() {
                return this.IsNull(this.tableSOLROTIAReward.发生日期Column);
            }
            
            /// <summary>
            ///将 发生日期 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set发生日期Null() {
                this[this.tableSOLROTIAReward.发生日期Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 原因 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is原因Null() {
                return this.IsNull(this.tableSOLROTIAReward.原因Column);
            }
            
            /// <summary>
            ///将 原因 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set原因Null() {
                this[this.tableSOLROTIAReward.原因Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 备注 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is备注Null() {
                return this.IsNull(this.tableSOLROTIAReward.备注Column);
            }
            
            /// <summary>
            ///将 备注 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set备注Null() {
                this[this.tableSOLROTIAReward.备注Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示某列的强类型的 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SOLROTIAUserRow : global::System.Data.DataRow {
            
            private SOLROTIAUserDataTable tableSOLROTIAUser;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SOLROTIAUserRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSOLROTIAUser = ((SOLROTIAUserDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 姓名 {
                get {
                    return ((string)(this[this.tableSOLROTIAUser.姓名Column]));
                }
                set {
                    this[this.tableSOLROTIAUser.姓名Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 密码 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAUser.密码Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAUser”中列“密码”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAUser.密码Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 性别 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAUser.性别Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAUser”中列“性别”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAUser.性别Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 部门 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAUser.部门Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAUser”中列“部门”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAUser.部门Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 岗位 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAUser.岗位Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAUser”中列“岗位”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAUser.岗位Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 职务 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAUser.职务Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAUser”中列“职务”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAUser.职务Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 员工证号 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAUser.员工证号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAUser”中列“员工证号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAUser.员工证号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime 入职日期 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSOLROTIAUser.入职日期Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAUser”中列“入职日期”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAUser.入职日期Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime 离职日期 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSOLROTIAUser.离职日期Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAUser”中列“离职日期”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAUser.离职日期Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 手机 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAUser.手机Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAUser”中列“手机”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAUser.手机Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 身份证号 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAUser.身份证号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAUser”中列“身份证号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAUser.身份证号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime 出生日期 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSOLROTIAUser.出生日期Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAUser”中列“出生日期”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAUser.出生日期Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 起薪 {
                get {
                    try {
                        return ((decimal)(this[this.tableSOLROTIAUser.起薪Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAUser”中列“起薪”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAUser.起薪Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 婚否 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAUser.婚否Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAUser”中列“婚否”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAUser.婚否Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 籍贯 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAUser.籍贯Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAUser”中列“籍贯”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAUser.籍贯Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 户籍 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAUser.户籍Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAUser”中列“户籍”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAUser.户籍Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 民族 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAUser.民族Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAUser”中列“民族”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAUser.民族Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 性格 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAUser.性格Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAUser”中列“性格”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAUser.性格Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 爱好 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAUser.爱好Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAUser”中列“爱好”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAUser.爱好Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 家庭电话 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAUser.家庭电话Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAUser”中列“家庭电话”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAUser.家庭电话Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 家庭地址 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAUser.家庭地址Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAUser”中列“家庭地址”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAUser.家庭地址Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 邮编 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAUser.邮编Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAUser”中列“邮编”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAUser.邮编Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 备注 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAUser.备注Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAUser”中列“备注”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAUser.备注Column] = value;
                }
            }
            
            /// <summary>
            ///指示 密码 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is密码Null() {
                return this.IsNull(this.tableSOLROTIAUser.密码Column);
            }
            
            /// <summary>
            ///将 密码 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set密码Null() {
                this[this.tableSOLROTIAUser.密码Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 性别 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is性别Null() {
                return this.IsNull(this.tableSOLROTIAUser.性别Column);
            }
            
            /// <summary>
            ///将 性别 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set性别Null() {
                this[this.tableSOLROTIAUser.性别Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 部门 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is部门Null() {
                return this.IsNull(this.tableSOLROTIAUser.部门Column);
            }
            
            /// <summary>
            ///将 部门 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set部门Null() {
                this[this.tableSOLROTIAUser.部门Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 岗位 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is岗位Null() {
                return this.IsNull(this.tableSOLROTIAUser.岗位Column);
            }
            
            /// <summary>
            ///将 岗位 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set岗位Null() {
                this[this.tableSOLROTIAUser.岗位Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 职务 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is职务Null() {
                return this.IsNull(this.tableSOLROTIAUser.职务Column);
            }
            
            /// <summary>
            ///将 职务 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set职务Null() {
                this[this.tableSOLROTIAUser.职务Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 员工证号 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is员工证号Null() {
                return this.IsNull(this.tableSOLROTIAUser.员工证号Column);
            }
            
            /// <summary>
            ///将 员工证号 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set员工证号Null() {
                this[this.tableSOLROTIAUser.员工证号Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 入职日期 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is入职日期Null() {
                return this.IsNull(this.tableSOLROTIAUser.入职日期Column);
            }
            
            /// <summary>
            ///将 入职日期 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set入职日期Null() {
                this[this.tableSOLROTIAUser.入职日期Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 离职日期 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is离职日期Null() {
                return this.IsNull(this.tableSOLROTIAUser.离职日期Column);
            }
            
            /// <summary>
            ///将 离职日期 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set离职日期Null() {
                this[this.tableSOLROTIAUser.离职日期Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 手机 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is手机Null() {
                return this.IsNull(this.tableSOLROTIAUser.手机Column);
            }
            
            /// <summary>
            ///将 手机 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set手机Null() {
                this[this.tableSOLROTIAUser.手机Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 身份证号 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is身份证号Null() {
                return this.IsNull(this.tableSOLROTIAUser.身份证号Column);
            }
            
            /// <summary>
            ///将 身份证号 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set身份证号Null() {
                this[this.tableSOLROTIAUser.身份证号Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 出生日期 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is出生日期Null() {
                return this.IsNull(this.tableSOLROTIAUser.出生日期Column);
            }
            
            /// <summary>
            ///将 出生日期 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set出生日期Null() {
                this[this.tableSOLROTIAUser.出生日期Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 起薪 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is起薪Null() {
                return this.IsNull(this.tableSOLROTIAUser.起薪Column);
            }
            
            /// <summary>
            ///将 起薪 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set起薪Null() {
                this[this.tableSOLROTIAUser.起薪Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 婚否 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is婚否Null() {
                return this.IsNull(this.tableSOLROTIAUser.婚否Column);
            }
            
            /// <summary>
            ///将 婚否 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set婚否Null() {
                this[this.tableSOLROTIAUser.婚否Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 籍贯 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is籍贯Null() {
                return this.IsNull(this.tableSOLROTIAUser.籍贯Column);
            }
            
            /// <summary>
            ///将 籍贯 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set籍贯Null() {
                this[this.tableSOLROTIAUser.籍贯Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 户籍 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is户籍Null() {
                return this.IsNull(this.tableSOLROTIAUser.户籍Column);
            }
            
            /// <summary>
            ///将 户籍 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set户籍Null() {
                this[this.tableSOLROTIAUser.户籍Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 民族 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is民族Null() {
                return this.IsNull(this.tableSOLROTIAUser.民族Column);
            }
            
            /// <summary>
            ///将 民族 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set民族Null() {
                this[this.tableSOLROTIAUser.民族Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 性格 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is性格Null() {
                return this.IsNull(this.tableSOLROTIAUser.性格Column);
            }
            
            /// <summary>
            ///将 性格 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set性格Null() {
                this[this.tableSOLROTIAUser.性格Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 爱好 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is爱好Null() {
                return this.IsNull(this.tableSOLROTIAUser.爱好Column);
            }
            
            /// <summary>
            ///将 爱好 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set爱好Null() {
                this[this.tableSOLROTIAUser.爱好Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 家庭电话 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is家庭电话Null() {
                return this.IsNull(this.tableSOLROTIAUser.家庭电话Column);
            }
            
            /// <summary>
            ///将 家庭电话 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set家庭电话Null() {
                this[this.tableSOLROTIAUser.家庭电话Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 家庭地址 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is家庭地址Null() {
                return this.IsNull(this.tableSOLROTIAUser.家庭地址Column);
            }
            
            /// <summary>
            ///将 家庭地址 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set家庭地址Null() {
                this[this.tableSOLROTIAUser.家庭地址Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 邮编 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is邮编Null() {
                return this.IsNull(this.tableSOLROTIAUser.邮编Column);
            }
            
            /// <summary>
            ///将 邮编 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set邮编Null() {
                this[this.tableSOLROTIAUser.邮编Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示 备注 是否为 Null。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is备注Null() {
                return this.IsNull(this.tableSOLROTIAUser.备注Column);
            }
            
            /// <summary>
            ///将 备注 设置为 null值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set备注Null() {
                this[this.tableSOLROTIAUser.备注Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示某列的强类型的 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SOLROTIAWorkTimeRow : global::System.Data.DataRow {
            
            private SOLROTIAWorkTimeDataTable tableSOLROTIAWorkTime;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SOLROTIAWorkTimeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSOLROTIAWorkTime = ((SOLROTIAWorkTimeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 编号 {
                get {
                    try {
                        return ((int)(this[this.tableSOLROTIAWorkTime.编号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAWorkTime”中列“编号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAWorkTime.编号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 员工 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAWorkTime.员工Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAWorkTime”中列“员工”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAWorkTime.员工Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 考勤类别 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAWorkTime.考勤类别Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAWorkTime”中列“考勤类别”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAWorkTime.考勤类别Column] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
