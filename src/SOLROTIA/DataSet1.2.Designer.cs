namespace SOLROTIA {
    
    
    /// <summary>
    ///表示强类型数据集。 请不要直接更改此文件。
    ///</summary>
    public partial class DataSet1 : global::System.Data.DataSet {

        /// <summary>
        ///表示强类型数据行。
        ///</summary>
        public partial class SOLROTIACustomerRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 公司名称 {
                get {
                    return ((string)(this[this.tableSOLROTIACustomer.公司名称Column]));
                }
                set {
                    this[this.tableSOLROTIACustomer.公司名称Column] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 部门 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIACustomer.部门Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIACustomer”中列“部门”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIACustomer.部门Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 联系人 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIACustomer.联系人Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIACustomer”中列“联系人”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIACustomer.联系人Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 年龄 {
                get {
                    try {
                        return ((int)(this[this.tableSOLROTIACustomer.年龄Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIACustomer”中列“年龄”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIACustomer.年龄Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 性别 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIACustomer.性别Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIACustomer”中列“性别”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIACustomer.性别Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 职务 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIACustomer.职务Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIACustomer”中列“职务”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIACustomer.职务Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 手机 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIACustomer.手机Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIACustomer”中列“手机”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIACustomer.手机Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 电话 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIACustomer.电话Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIACustomer”中列“电话”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIACustomer.电话Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 传真 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIACustomer.传真Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIACustomer”中列“传真”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIACustomer.传真Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 地址 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIACustomer.地址Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIACustomer”中列“地址”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIACustomer.地址Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 邮编 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIACustomer.邮编Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIACustomer”中列“邮编”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIACustomer.邮编Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 个性偏好 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIACustomer.个性偏好Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIACustomer”中列“个性偏好”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIACustomer.个性偏好Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string email {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIACustomer.emailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIACustomer”中列“email”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIACustomer.emailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 业务员 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIACustomer.业务员Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIACustomer”中列“业务员”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIACustomer.业务员Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 账号 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIACustomer.账号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIACustomer”中列“账号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIACustomer.账号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 税号 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIACustomer.税号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIACustomer”中列“税号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIACustomer.税号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 信用 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIACustomer.信用Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIACustomer”中列“信用”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIACustomer.信用Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 还款期 {
                get {
                    try {
                        return ((int)(this[this.tableSOLROTIACustomer.还款期Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIACustomer”中列“还款期”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIACustomer.还款期Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 会员级别 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIACustomer.会员级别Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIACustomer”中列“会员级别”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIACustomer.会员级别Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 主营内容 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIACustomer.主营内容Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIACustomer”中列“主营内容”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIACustomer.主营内容Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 公司性质 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIACustomer.公司性质Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIACustomer”中列“公司性质”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIACustomer.公司性质Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 公司规模 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIACustomer.公司规模Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIACustomer”中列“公司规模”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIACustomer.公司规模Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime 登记日期 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSOLROTIACustomer.登记日期Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIACustomer”中列“登记日期”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIACustomer.登记日期Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime 变更日期 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSOLROTIACustomer.变更日期Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIACustomer”中列“变更日期”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIACustomer.变更日期Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 备注 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIACustomer.备注Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIACustomer”中列“备注”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIACustomer.备注Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is部门Null() {
                return this.IsNull(this.tableSOLROTIACustomer.部门Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set部门Null() {
                this[this.tableSOLROTIACustomer.部门Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is联系人Null() {
                return this.IsNull(this.tableSOLROTIACustomer.联系人Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set联系人Null() {
                this[this.tableSOLROTIACustomer.联系人Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is年龄Null() {
                return this.IsNull(this.tableSOLROTIACustomer.年龄Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set年龄Null() {
                this[this.tableSOLROTIACustomer.年龄Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is性别Null() {
                return this.IsNull(this.tableSOLROTIACustomer.性别Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set性别Null() {
                this[this.tableSOLROTIACustomer.性别Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is职务Null() {
                return this.IsNull(this.tableSOLROTIACustomer.职务Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set职务Null() {
                this[this.tableSOLROTIACustomer.职务Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is手机Null() {
                return this.IsNull(this.tableSOLROTIACustomer.手机Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set手机Null() {
                this[this.tableSOLROTIACustomer.手机Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is电话Null() {
                return this.IsNull(this.tableSOLROTIACustomer.电话Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set电话Null() {
                this[this.tableSOLROTIACustomer.电话Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is传真Null() {
                return this.IsNull(this.tableSOLROTIACustomer.传真Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set传真Null() {
                this[this.tableSOLROTIACustomer.传真Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is地址Null() {
                return this.IsNull(this.tableSOLROTIACustomer.地址Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set地址Null() {
                this[this.tableSOLROTIACustomer.地址Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is邮编Null() {
                return this.IsNull(this.tableSOLROTIACustomer.邮编Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set邮编Null() {
                this[this.tableSOLROTIACustomer.邮编Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is个性偏好Null() {
                return this.IsNull(this.tableSOLROTIACustomer.个性偏好Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set个性偏好Null() {
                this[this.tableSOLROTIACustomer.个性偏好Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsemailNull() {
                return this.IsNull(this.tableSOLROTIACustomer.emailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetemailNull() {
                this[this.tableSOLROTIACustomer.emailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is业务员Null() {
                return this.IsNull(this.tableSOLROTIACustomer.业务员Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set业务员Null() {
                this[this.tableSOLROTIACustomer.业务员Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is账号Null() {
                return this.IsNull(this.tableSOLROTIACustomer.账号Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set账号Null() {
                this[this.tableSOLROTIACustomer.账号Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is税号Null() {
                return this.IsNull(this.tableSOLROTIACustomer.税号Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set税号Null() {
                this[this.tableSOLROTIACustomer.税号Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is信用Null() {
                return this.IsNull(this.tableSOLROTIACustomer.信用Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set信用Null() {
                this[this.tableSOLROTIACustomer.信用Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is还款期Null() {
                return this.IsNull(this.tableSOLROTIACustomer.还款期Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set还款期Null() {
                this[this.tableSOLROTIACustomer.还款期Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is会员级别Null() {
                return this.IsNull(this.tableSOLROTIACustomer.会员级别Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set会员级别Null() {
                this[this.tableSOLROTIACustomer.会员级别Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is主营内容Null() {
                return this.IsNull(this.tableSOLROTIACustomer.主营内容Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set主营内容Null() {
                this[this.tableSOLROTIACustomer.主营内容Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is公司性质Null() {
                return this.IsNull(this.tableSOLROTIACustomer.公司性质Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set公司性质Null() {
                this[this.tableSOLROTIACustomer.公司性质Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is公司规模Null() {
                return this.IsNull(this.tableSOLROTIACustomer.公司规模Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set公司规模Null() {
                this[this.tableSOLROTIACustomer.公司规模Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is登记日期Null() {
                return this.IsNull(this.tableSOLROTIACustomer.登记日期Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set登记日期Null() {
                this[this.tableSOLROTIACustomer.登记日期Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is变更日期Null() {
                return this.IsNull(this.tableSOLROTIACustomer.变更日期Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set变更日期Null() {
                this[this.tableSOLROTIACustomer.变更日期Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is备注Null() {
                return this.IsNull(this.tableSOLROTIACustomer.备注Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set备注Null() {
                this[this.tableSOLROTIACustomer.备注Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示强类型数据行。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SOLROTIAExpenseRow : global::System.Data.DataRow {
            
            private SOLROTIAExpenseDataTable tableSOLROTIAExpense;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SOLROTIAExpenseRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSOLROTIAExpense = ((SOLROTIAExpenseDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 编号 {
                get {
                    try {
                        return ((int)(this[this.tableSOLROTIAExpense.编号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAExpense”中列“编号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAExpense.编号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 名称 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAExpense.名称Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAExpense”中列“名称”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAExpense.名称Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 种类 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAExpense.种类Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAExpense”中列“种类”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAExpense.种类Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 收入支出 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAExpense.收入支出Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAExpense”中列“收入支出”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAExpense.收入支出Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 金额 {
                get {
                    try {
                        return ((decimal)(this[this.tableSOLROTIAExpense.金额Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAExpense”中列“金额”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAExpense.金额Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime 发生日期 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSOLROTIAExpense.发生日期Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAExpense”中列“发生日期”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAExpense.发生日期Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 记录人 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAExpense.记录人Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAExpense”中列“记录人”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAExpense.记录人Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 备注 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAExpense.备注Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAExpense”中列“备注”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAExpense.备注Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is编号Null() {
                return this.IsNull(this.tableSOLROTIAExpense.编号Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set编号Null() {
                this[this.tableSOLROTIAExpense.编号Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is名称Null() {
                return this.IsNull(this.tableSOLROTIAExpense.名称Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set名称Null() {
                this[this.tableSOLROTIAExpense.名称Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is种类Null() {
                return this.IsNull(this.tableSOLROTIAExpense.种类Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set种类Null() {
                this[this.tableSOLROTIAExpense.种类Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is收入支出Null() {
                return this.IsNull(this.tableSOLROTIAExpense.收入支出Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set收入支出Null() {
                this[this.tableSOLROTIAExpense.收入支出Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is金额Null() {
                return this.IsNull(this.tableSOLROTIAExpense.金额Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set金额Null() {
                this[this.tableSOLROTIAExpense.金额Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is发生日期Null() {
                return this.IsNull(this.tableSOLROTIAExpense.发生日期Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set发生日期Null() {
                this[this.tableSOLROTIAExpense.发生日期Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is记录人Null() {
                return this.IsNull(this.tableSOLROTIAExpense.记录人Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set记录人Null() {
                this[this.tableSOLROTIAExpense.记录人Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is备注Null() {
                return this.IsNull(this.tableSOLROTIAExpense.备注Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set备注Null() {
                this[this.tableSOLROTIAExpense.备注Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示强类型数据行。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SOLROTIAExpenseCategoryRow : global::System.Data.DataRow {
            
            private SOLROTIAExpenseCategoryDataTable tableSOLROTIAExpenseCategory;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SOLROTIAExpenseCategoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSOLROTIAExpenseCategory = ((SOLROTIAExpenseCategoryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 类别 {
                get {
                    return ((string)(this[this.tableSOLROTIAExpenseCategory.类别Column]));
                }
                set {
                    this[this.tableSOLROTIAExpenseCategory.类别Column] = value;
                }
            }
        }
        
        /// <summary>
        ///表示强类型数据行。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SOLROTIAGrantRow : global::System.Data.DataRow {
            
            private SOLROTIAGrantDataTable tableSOLROTIAGrant;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SOLROTIAGrantRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSOLROTIAGrant = ((SOLROTIAGrantDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 用户名 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAGrant.用户名Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“用户名”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.用户名Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 用户设置 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAGrant.用户设置Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“用户设置”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.用户设置Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 权限设置 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAGrant.权限设置Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“权限设置”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.权限设置Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 材料分类设置 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAGrant.材料分类设置Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“材料分类设置”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.材料分类设置Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 材料设置 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAGrant.材料设置Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“材料设置”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.材料设置Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 客户设置 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAGrant.客户设置Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“客户设置”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.客户设置Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 机器设置 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAGrant.机器设置Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“机器设置”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.机器设置Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 收支种类设置 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAGrant.收支种类设置Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“收支种类设置”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.收支种类设置Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool 新开工单 {
                get {
                    try {
                        return ((bool)(this[this.tableSOLROTIAGrant.新开工单Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGrant”中列“新开工单”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGrant.新开工单Column] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
