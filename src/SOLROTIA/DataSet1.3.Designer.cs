#pragma warning disable 1591

namespace SOLROTIA {
    
    
    /// <summary>
    ///表示强类型化 DataSet。
    ///</summary>
    public partial class DataSet1 : global::System.Data.DataSet {
        
        /// <summary>
        ///表示 SOLROTIAGrant 行的强类型化行。
        ///</summary>
        public partial class SOLROTIAGrantRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 审核工单 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAGrant.审核工单Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“审核工单”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.审核工单Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 打印工单 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAGrant.打印工单Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“打印工单”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.打印工单Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 工单查询 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAGrant.工单查询Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“工单查询”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.工单查询Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 修改工单 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAGrant.修改工单Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“修改工单”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.修改工单Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 删除工单 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAGrant.删除工单Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“删除工单”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.删除工单Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 销售额查询 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAGrant.销售额查询Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“销售额查询”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.销售额查询Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 业务员提成查询 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAGrant.业务员提成查询Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“业务员提成查询”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.业务员提成查询Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 客户欠款查询 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAGrant.客户欠款查询Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“客户欠款查询”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.客户欠款查询Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 工单送货查询 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAGrant.工单送货查询Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“工单送货查询”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.工单送货查询Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 收支管理 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAGrant.收支管理Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“收支管理”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.收支管理Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 收支统计 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAGrant.收支统计Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“收支统计”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.收支统计Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 工单收款查询 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAGrant.工单收款查询Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“工单收款查询”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.工单收款查询Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 考勤管理 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAGrant.考勤管理Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“考勤管理”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.考勤管理Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 奖惩管理 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAGrant.奖惩管理Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“奖惩管理”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.奖惩管理Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 安全审计 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAGrant.安全审计Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“安全审计”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.安全审计Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 基本信息设置 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAGrant.基本信息设置Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“基本信息设置”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.基本信息设置Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 工单销售走势 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAGrant.工单销售走势Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“工单销售走势”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.工单销售走势Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 新增客户走势 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAGrant.新增客户走势Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“新增客户走势”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.新增客户走势Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 重点客户销售额比重 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAGrant.重点客户销售额比重Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“重点客户销售额比重”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.重点客户销售额比重Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is用户名Null() {
                return this.IsNull(this.tableSOLROTIAGrant.用户名Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set用户名Null() {
                this[this.tableSOLROTIAGrant.用户名Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is用户设置Null() {
                return this.IsNull(this.tableSOLROTIAGrant.用户设置Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set用户设置Null() {
                this[this.tableSOLROTIAGrant.用户设置Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is权限设置Null() {
                return this.IsNull(this.tableSOLROTIAGrant.权限设置Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set权限设置Null() {
                this[this.tableSOLROTIAGrant.权限设置Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is材料分类设置Null() {
                return this.IsNull(this.tableSOLROTIAGrant.材料分类设置Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set材料分类设置Null() {
                this[this.tableSOLROTIAGrant.材料分类设置Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is材料设置Null() {
                return this.IsNull(this.tableSOLROTIAGrant.材料设置Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set材料设置Null() {
                this[this.tableSOLROTIAGrant.材料设置Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is客户设置Null() {
                return this.IsNull(this.tableSOLROTIAGrant.客户设置Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set客户设置Null() {
                this[this.tableSOLROTIAGrant.客户设置Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is机器设置Null() {
                return this.IsNull(this.tableSOLROTIAGrant.机器设置Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set机器设置Null() {
                this[this.tableSOLROTIAGrant.机器设置Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is收支种类设置Null() {
                return this.IsNull(this.tableSOLROTIAGrant.收支种类设置Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set收支种类设置Null() {
                this[this.tableSOLROTIAGrant.收支种类设置Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is新开工单Null() {
                return this.IsNull(this.tableSOLROTIAGrant.新开工单Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set新开工单Null() {
                this[this.tableSOLROTIAGrant.新开工单Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is审核工单Null() {
                return this.IsNull(this.tableSOLROTIAGrant.审核工单Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set审核工单Null() {
                this[this.tableSOLROTIAGrant.审核工单Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is打印工单Null() {
                return this.IsNull(this.tableSOLROTIAGrant.打印工单Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set打印工单Null() {
                this[this.tableSOLROTIAGrant.打印工单Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is工单查询Null() {
                return this.IsNull(this.tableSOLROTIAGrant.工单查询Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set工单查询Null() {
                this[this.tableSOLROTIAGrant.工单查询Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is修改工单Null() {
                return this.IsNull(this.tableSOLROTIAGrant.修改工单Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set修改工单Null() {
                this[this.tableSOLROTIAGrant.修改工单Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is删除工单Null() {
                return this.IsNull(this.tableSOLROTIAGrant.删除工单Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set删除工单Null() {
                this[this.tableSOLROTIAGrant.删除工单Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is销售额查询Null() {
                return this.IsNull(this.tableSOLROTIAGrant.销售额查询Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set销售额查询Null() {
                this[this.tableSOLROTIAGrant.销售额查询Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is业务员提成查询Null() {
                return this.IsNull(this.tableSOLROTIAGrant.业务员提成查询Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set业务员提成查询Null() {
                this[this.tableSOLROTIAGrant.业务员提成查询Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is客户欠款查询Null() {
                return this.IsNull(this.tableSOLROTIAGrant.客户欠款查询Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set客户欠款查询Null() {
                this[this.tableSOLROTIAGrant.客户欠款查询Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is工单送货查询Null() {
                return this.IsNull(this.tableSOLROTIAGrant.工单送货查询Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set工单送货查询Null() {
                this[this.tableSOLROTIAGrant.工单送货查询Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is收支管理Null() {
                return this.IsNull(this.tableSOLROTIAGrant.收支管理Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set收支管理Null() {
                this[this.tableSOLROTIAGrant.收支管理Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is收支统计Null() {
                return this.IsNull(this.tableSOLROTIAGrant.收支统计Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set收支统计Null() {
                this[this.tableSOLROTIAGrant.收支统计Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is工单收款查询Null() {
                return this.IsNull(this.tableSOLROTIAGrant.工单收款查询Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set工单收款查询Null() {
                this[this.tableSOLROTIAGrant.工单收款查询Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is考勤管理Null() {
                return this.IsNull(this.tableSOLROTIAGrant.考勤管理Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set考勤管理Null() {
                this[this.tableSOLROTIAGrant.考勤管理Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is奖惩管理Null() {
                return this.IsNull(this.tableSOLROTIAGrant.奖惩管理Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set奖惩管理Null() {
                this[this.tableSOLROTIAGrant.奖惩管理Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is安全审计Null() {
                return this.IsNull(this.tableSOLROTIAGrant.安全审计Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set安全审计Null() {
                this[this.tableSOLROTIAGrant.安全审计Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is基本信息设置Null() {
                return this.IsNull(this.tableSOLROTIAGrant.基本信息设置Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set基本信息设置Null() {
                this[this.tableSOLROTIAGrant.基本信息设置Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is工单销售走势Null() {
                return this.IsNull(this.tableSOLROTIAGrant.工单销售走势Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set工单销售走势Null() {
                this[this.tableSOLROTIAGrant.工单销售走势Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is新增客户走势Null() {
                return this.IsNull(this.tableSOLROTIAGrant.新增客户走势Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set新增客户走势Null() {
                this[this.tableSOLROTIAGrant.新增客户走势Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is重点客户销售额比重Null() {
                return this.IsNull(this.tableSOLROTIAGrant.重点客户销售额比重Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set重点客户销售额比重Null() {
                this[this.tableSOLROTIAGrant.重点客户销售额比重Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示 SOLROTIAOrder 行的强类型化行。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SOLROTIAOrderRow : global::System.Data.DataRow {
            
            private SOLROTIAOrderDataTable tableSOLROTIAOrder;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SOLROTIAOrderRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSOLROTIAOrder = ((SOLROTIAOrderDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 订单号 {
                get {
                    try {
                        return ((int)(this[this.tableSOLROTIAOrder.订单号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAOrder”中列“订单号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAOrder.订单号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 订单名称 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAOrder.订单名称Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAOrder”中列“订单名称”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAOrder.订单名称Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 业务员 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAOrder.业务员Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAOrder”中列“业务员”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAOrder.业务员Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime 接单日期 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSOLROTIAOrder.接单日期Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAOrder”中列“接单日期”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAOrder.接单日期Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 客户 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAOrder.客户Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAOrder”中列“客户”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAOrder.客户Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime 交货日期 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSOLROTIAOrder.交货日期Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAOrder”中列“交货日期”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAOrder.交货日期Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 交货方式 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAOrder.交货方式Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAOrder”中列“交货方式”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAOrder.交货方式Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 订单总价 {
                get {
                    try {
                        return ((decimal)(this[this.tableSOLROTIAOrder.订单总价Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAOrder”中列“订单总价”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAOrder.订单总价Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 报价总价 {
                get {
                    try {
                        return ((decimal)(this[this.tableSOLROTIAOrder.报价总价Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAOrder”中列“报价总价”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAOrder.报价总价Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 是否审核 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAOrder.是否审核Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAOrder”中列“是否审核”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAOrder.是否审核Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 付款方式 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAOrder.付款方式Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAOrder”中列“付款方式”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAOrder.付款方式Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 付款周期 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAOrder.付款周期Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAOrder”中列“付款周期”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAOrder.付款周期Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 印品数量 {
                get {
                    try {
                        return ((int)(this[this.tableSOLROTIAOrder.印品数量Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAOrder”中列“印品数量”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAOrder.印品数量Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 随单资料 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAOrder.随单资料Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAOrder”中列“随单资料”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAOrder.随单资料Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 成品尺寸 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAOrder.成品尺寸Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAOrder”中列“成品尺寸”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAOrder.成品尺寸Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 审核人 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAOrder.审核人Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAOrder”中列“审核人”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAOrder.审核人Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 提成金额 {
                get {
                    try {
                        return ((decimal)(this[this.tableSOLROTIAOrder.提成金额Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAOrder”中列“提成金额”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAOrder.提成金额Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 实结金额 {
                get {
                    try {
                        return ((decimal)(this[this.tableSOLROTIAOrder.实结金额Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAOrder”中列“实结金额”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAOrder.实结金额Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 结账状态 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAOrder.结账状态Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAOrder”中列“结账状态”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAOrder.结账状态Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 票据类型 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAOrder.票据类型Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAOrder”中列“票据类型”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAOrder.票据类型Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime 实结日期 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSOLROTIAOrder.实结日期Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAOrder”中列“实结日期”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAOrder.实结日期Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 备注 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAOrder.备注Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAOrder”中列“备注”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAOrder.备注Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 利润 {
                get {
                    try {
                        return ((decimal)(this[this.tableSOLROTIAOrder.利润Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAOrder”中列“利润”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAOrder.利润Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is订单号Null() {
                return this.IsNull(this.tableSOLROTIAOrder.订单号Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set订单号Null() {
                this[this.tableSOLROTIAOrder.订单号Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is订单名称Null() {
                return this.IsNull(this.tableSOLROTIAOrder.订单名称Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set订单名称Null() {
                this[this.tableSOLROTIAOrder.订单名称Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is业务员Null() {
                return this.IsNull(this.tableSOLROTIAOrder.业务员Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set业务员Null() {
                this[this.tableSOLROTIAOrder.业务员Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is接单日期Null() {
                return this.IsNull(this.tableSOLROTIAOrder.接单日期Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set接单日期Null() {
                this[this.tableSOLROTIAOrder.接单日期Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is客户Null() {
                return this.IsNull(this.tableSOLROTIAOrder.客户Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set客户Null() {
                this[this.tableSOLROTIAOrder.客户Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is交货日期Null() {
                return this.IsNull(this.tableSOLROTIAOrder.交货日期Column);
            }
        }
    }
}

#pragma warning restore 1591
