#pragma warning disable 1591

namespace SOLROTIA {
    
    
    /// <summary>
    ///DataSet1 的类型化数据集类。
    ///</summary>
    public partial class DataSet1 : global::System.Data.DataSet {
        public partial class VDPSOrderDetailRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 审核人 {
                get {
                    try {
                        return ((string)(this[this.tableVDPSOrderDetail.审核人Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VDPSOrderDetail”中列“审核人”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVDPSOrderDetail.审核人Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 提成金额 {
                get {
                    try {
                        return ((decimal)(this[this.tableVDPSOrderDetail.提成金额Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VDPSOrderDetail”中列“提成金额”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVDPSOrderDetail.提成金额Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 实结金额 {
                get {
                    try {
                        return ((decimal)(this[this.tableVDPSOrderDetail.实结金额Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VDPSOrderDetail”中列“实结金额”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVDPSOrderDetail.实结金额Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 结账状态 {
                get {
                    try {
                        return ((string)(this[this.tableVDPSOrderDetail.结账状态Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VDPSOrderDetail”中列“结账状态”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVDPSOrderDetail.结账状态Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 票据类型 {
                get {
                    try {
                        return ((string)(this[this.tableVDPSOrderDetail.票据类型Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VDPSOrderDetail”中列“票据类型”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVDPSOrderDetail.票据类型Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime 实结日期 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableVDPSOrderDetail.实结日期Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VDPSOrderDetail”中列“实结日期”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVDPSOrderDetail.实结日期Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 备注 {
                get {
                    try {
                        return ((string)(this[this.tableVDPSOrderDetail.备注Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VDPSOrderDetail”中列“备注”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVDPSOrderDetail.备注Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 种类
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableVDPSOrderDetail.种类Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“VDPSOrderDetail”中列“种类”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableVDPSOrderDetail.种类Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 材料
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableVDPSOrderDetail.材料Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“VDPSOrderDetail”中列“材料”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableVDPSOrderDetail.材料Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 颜色
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableVDPSOrderDetail.颜色Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“VDPSOrderDetail”中列“颜色”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableVDPSOrderDetail.颜色Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 单双面
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableVDPSOrderDetail.单双面Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“VDPSOrderDetail”中列“单双面”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableVDPSOrderDetail.单双面Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 尺寸
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableVDPSOrderDetail.尺寸Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“VDPSOrderDetail”中列“尺寸”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableVDPSOrderDetail.尺寸Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 数量
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableVDPSOrderDetail.数量Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“VDPSOrderDetail”中列“数量”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableVDPSOrderDetail.数量Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float 单价
            {
                get
                {
                    try
                    {
                        return ((float)(this[this.tableVDPSOrderDetail.单价Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“VDPSOrderDetail”中列“单价”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableVDPSOrderDetail.单价Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is订单号Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.订单号Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set订单号Null()
            {
                this[this.tableVDPSOrderDetail.订单号Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is订单名称Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.订单名称Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set订单名称Null()
            {
                this[this.tableVDPSOrderDetail.订单名称Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is业务员Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.业务员Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set业务员Null()
            {
                this[this.tableVDPSOrderDetail.业务员Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is接单日期Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.接单日期Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set接单日期Null()
            {
                this[this.tableVDPSOrderDetail.接单日期Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is客户Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.客户Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set客户Null()
            {
                this[this.tableVDPSOrderDetail.客户Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is交货日期Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.交货日期Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set交货日期Null()
            {
                this[this.tableVDPSOrderDetail.交货日期Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is交货方式Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.交货方式Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set交货方式Null()
            {
                this[this.tableVDPSOrderDetail.交货方式Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is订单总价Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.订单总价Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set订单总价Null()
            {
                this[this.tableVDPSOrderDetail.订单总价Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is报价总价Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.报价总价Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set报价总价Null()
            {
                this[this.tableVDPSOrderDetail.报价总价Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is是否审核Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.是否审核Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set是否审核Null()
            {
                this[this.tableVDPSOrderDetail.是否审核Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is付款方式Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.付款方式Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set付款方式Null()
            {
                this[this.tableVDPSOrderDetail.付款方式Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is付款周期Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.付款周期Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set付款周期Null()
            {
                this[this.tableVDPSOrderDetail.付款周期Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is印品数量Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.印品数量Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set印品数量Null()
            {
                this[this.tableVDPSOrderDetail.印品数量Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is随单资料Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.随单资料Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set随单资料Null()
            {
                this[this.tableVDPSOrderDetail.随单资料Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is成品尺寸Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.成品尺寸Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set成品尺寸Null()
            {
                this[this.tableVDPSOrderDetail.成品尺寸Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is审核人Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.审核人Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set审核人Null()
            {
                this[this.tableVDPSOrderDetail.审核人Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is提成金额Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.提成金额Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set提成金额Null()
            {
                this[this.tableVDPSOrderDetail.提成金额Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is实结金额Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.实结金额Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set实结金额Null()
            {
                this[this.tableVDPSOrderDetail.实结金额Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is结账状态Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.结账状态Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set结账状态Null()
            {
                this[this.tableVDPSOrderDetail.结账状态Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is票据类型Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.票据类型Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set票据类型Null()
            {
                this[this.tableVDPSOrderDetail.票据类型Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is实结日期Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.实结日期Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set实结日期Null()
            {
                this[this.tableVDPSOrderDetail.实结日期Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is备注Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.备注Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set备注Null()
            {
                this[this.tableVDPSOrderDetail.备注Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is种类Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.种类Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set种类Null()
            {
                this[this.tableVDPSOrderDetail.种类Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is材料Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.材料Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set材料Null()
            {
                this[this.tableVDPSOrderDetail.材料Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is颜色Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.颜色Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set颜色Null()
            {
                this[this.tableVDPSOrderDetail.颜色Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is单双面Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.单双面Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set单双面Null()
            {
                this[this.tableVDPSOrderDetail.单双面Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is尺寸Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.尺寸Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set尺寸Null()
            {
                this[this.tableVDPSOrderDetail.尺寸Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is数量Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.数量Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set数量Null()
            {
                this[this.tableVDPSOrderDetail.数量Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is单价Null()
            {
                return this.IsNull(this.tableVDPSOrderDetail.单价Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set单价Null()
            {
                this[this.tableVDPSOrderDetail.单价Column] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SOLROTIAGdslzsRow : global::System.Data.DataRow {
            
            private SOLROTIAGdslzsDataTable tableSOLROTIAGdslzs;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SOLROTIAGdslzsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSOLROTIAGdslzs = ((SOLROTIAGdslzsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 接单日期 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAGdslzs.接单日期Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGdslzs”中列“接单日期”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGdslzs.接单日期Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 订单数 {
                get {
                    try {
                        return ((int)(this[this.tableSOLROTIAGdslzs.订单数Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGdslzs”中列“订单数”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGdslzs.订单数Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 折扣总价 {
                get {
                    try {
                        return ((decimal)(this[this.tableSOLROTIAGdslzs.折扣总价Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAGdslzs”中列“折扣总价”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAGdslzs.折扣总价Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is接单日期Null() {
                return this.IsNull(this.tableSOLROTIAGdslzs.接单日期Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set接单日期Null() {
                this[this.tableSOLROTIAGdslzs.接单日期Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is订单数Null() {
                return this.IsNull(this.tableSOLROTIAGdslzs.订单数Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set订单数Null() {
                this[this.tableSOLROTIAGdslzs.订单数Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is折扣总价Null() {
                return this.IsNull(this.tableSOLROTIAGdslzs.折扣总价Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set折扣总价Null() {
                this[this.tableSOLROTIAGdslzs.折扣总价Column] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SOLROTIAZdkhbzcxRow : global::System.Data.DataRow {
            
            private SOLROTIAZdkhbzcxDataTable tableSOLROTIAZdkhbzcx;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SOLROTIAZdkhbzcxRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSOLROTIAZdkhbzcx = ((SOLROTIAZdkhbzcxDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 客户 {
                get {
                    try {
                        return ((string)(this[this.tableSOLROTIAZdkhbzcx.客户Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAZdkhbzcx”中列“客户”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAZdkhbzcx.客户Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float 销售额 {
                get {
                    try {
                        return ((float)(this[this.tableSOLROTIAZdkhbzcx.销售额Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAZdkhbzcx”中列“销售额”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAZdkhbzcx.销售额Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float 比例 {
                get {
                    try {
                        return ((float)(this[this.tableSOLROTIAZdkhbzcx.比例Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SOLROTIAZdkhbzcx”中列“比例”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSOLROTIAZdkhbzcx.比例Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is客户Null() {
                return this.IsNull(this.tableSOLROTIAZdkhbzcx.客户Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set客户Null() {
                this[this.tableSOLROTIAZdkhbzcx.客户Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is销售额Null() {
                return this.IsNull(this.tableSOLROTIAZdkhbzcx.销售额Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set销售额Null() {
                this[this.tableSOLROTIAZdkhbzcx.销售额Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is比例Null() {
                return this.IsNull(this.tableSOLROTIAZdkhbzcx.比例Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set比例Null() {
                this[this.tableSOLROTIAZdkhbzcx.比例Column] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SOLROTIAAboutRowChangeEvent : global::System.EventArgs {
            
            private SOLROTIAAboutRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SOLROTIAAboutRowChangeEvent(SOLROTIAAboutRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SOLROTIAAboutRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SOLROTIAAuditRowChangeEvent : global::System.EventArgs {
            
            private SOLROTIAAuditRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SOLROTIAAuditRowChangeEvent(SOLROTIAAuditRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SOLROTIAAuditRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SOLROTIACustomerRowChangeEvent : global::System.EventArgs {
            
            private SOLROTIACustomerRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SOLROTIACustomerRowChangeEvent(SOLROTIACustomerRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SOLROTIACustomerRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SOLROTIAExpenseRowChangeEvent : global::System.EventArgs {
            
            private SOLROTIAExpenseRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SOLROTIAExpenseRowChangeEvent(SOLROTIAExpenseRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SOLROTIAExpenseRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SOLROTIAExpenseCategoryRowChangeEvent : global::System.EventArgs {
            
            private SOLROTIAExpenseCategoryRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SOLROTIAExpenseCategoryRowChangeEvent(SOLROTIAExpenseCategoryRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SOLROTIAExpenseCategoryRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SOLROTIAGrantRowChangeEvent : global::System.EventArgs {
            
            private SOLROTIAGrantRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SOLROTIAGrantRowChangeEvent(SOLROTIAGrantRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SOLROTIAGrantRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SOLROTIAOrderRowChangeEvent : global::System.EventArgs {
            
            private SOLROTIAOrderRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SOLROTIAOrderRowChangeEvent(SOLROTIAOrderRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SOLROTIAOrderRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SOLROTIARewardRowChangeEvent : global::System.EventArgs {
            
            private SOLROTIARewardRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SOLROTIARewardRowChangeEvent(SOLROTIARewardRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SOLROTIARewardRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SOLROTIAUserRowChangeEvent : global::System.EventArgs {
            
            private SOLROTIAUserRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SOLROTIAUserRowChangeEvent(SOLROTIAUserRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SOLROTIAUserRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SOLROTIAWorkTimeRowChangeEvent : global::System.EventArgs {
            
            private SOLROTIAWorkTimeRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SOLROTIAWorkTimeRowChangeEvent(SOLROTIAWorkTimeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SOLROTIAWorkTimeRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
