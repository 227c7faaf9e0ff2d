/*
 * Lets a user create or edit one print order: header fields, up to six product slots and
 * settlement data, stored in SOLROTIAOrder and SOLROTIAOrderDetail through a DBConnect. The
 * parameterless constructor starts a new order with curgdid "0". The other constructor loads an
 * existing order into the controls, and FormAddgd_Load then fills the drop-down lists and applies
 * the GrantSOLROTIA permission flags. Any change to a quantity, unit price, discount check box or
 * the discount text runs computeprice, which rewrites both totals; a change of the discounted
 * total rewrites the per-piece quote. cmdbc_Click saves the header and then replaces all six
 * detail rows, and after a first insert the form switches itself to edit mode. The print menus
 * reload the stored order into dataset2 and pass it to Formreport with a chosen report layout.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Management;//引入Management命名空间以能让我们查询WMI
using System.Net;//IP地址命名空间
using System.Net.Sockets;//程序集提供了一个托管接口来访问底层 Windows 套接字接口的大部分功能
using System.Text.RegularExpressions; 
namespace SOLROTIA
{
	/// <summary>
	/// Six detail slots share one numbering. Slot n is txtbhN (产品编号), combzlN, combclN, combysN,
	/// combdsmN, combccN, txtslN (数量), txtdjN (单价) and checkBoxN (打折). Rows 0 to 5 of the detail
	/// table map to slots 1 to 6 in the order the rows are read.
	/// </summary>
	public class FormAddgd : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox txtbz;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Button cmdbc;
		private System.Windows.Forms.DateTimePicker dtjhrq;
		private System.Windows.Forms.DateTimePicker dtjdrq;
		/// <summary>
		/// Public. Holds 订单总价, which computeprice sets to the undiscounted sum of quantity × unit
		/// price over all six slots. Its TextChanged handler is the empty txtbjzj_TextChanged.
		/// </summary>
		public System.Windows.Forms.TextBox txtddzj;
		private System.Windows.Forms.ComboBox combjhfs;
		/// <summary>
		/// Read-only and public. It is filled from the stored order or by the card lookup in
		/// txthykh_TextChanged, and each change reruns computeprice through txtkhmc_TextChanged.
		/// </summary>
		public  System.Windows.Forms.TextBox txtkhmc;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button cmdkh;
		private System.Windows.Forms.TextBox txtypmc;

		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox combfkfs;
		private System.Windows.Forms.ComboBox combsdzl;
		private System.Windows.Forms.ComboBox combfkzq;
		private System.Windows.Forms.TextBox txtcpcc;
		private System.Windows.Forms.Label label13;
		/// <summary>
		/// 印品数量, the divisor of the per-piece quote. yanzheng refills a blank box with "1", and the
		/// edit save path reads it with int.Parse, so it must hold a whole number there.
		/// </summary>
		private System.Windows.Forms.TextBox txtypsl;
		private System.Windows.Forms.TextBox txtshr;
		private System.Windows.Forms.Button cmddy;
		private System.Windows.Forms.Label label19;
		/// <summary>
		/// 提成金额, typed in or filled by button7_Click. It is saved through sqlNumber, so text that
		/// does not parse is stored as NULL.
		/// </summary>
		private System.Windows.Forms.TextBox txtsjtc;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox txtsjje;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// Per-piece quote: 报价总价 divided by 印品数量, recomputed by txtypsl_TextChanged and
        /// txtzkzj_TextChanged. cmdbc_Click does not write it to the database.
        /// </summary>
        public System.Windows.Forms.TextBox txtbjdj;
		/// <summary>
		/// Despite the txt prefix this is a ComboBox. FormAddgd_Load fills it with distinct user
		/// names, and its text is saved as 业务员 and used to find a new order's id.
		/// </summary>
		private System.Windows.Forms.ComboBox txtjdr;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label25;
		/// <summary>
		/// 结账状态. cmdbc_Click refuses to save while its text is empty.
		/// </summary>
		private System.Windows.Forms.ComboBox combjzzt;
		/// <summary>
		/// 实结日期. The edit save path stores its date combined with the current time of day.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dtsjrq;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.ComboBox combpjlx;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Its caption is the approval state. "审核" means the order is not approved and a click
		/// approves it; "反审" means it is approved and a click revokes approval.
		/// </summary>
		private System.Windows.Forms.Button cmdsh;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox groupBox1;
		public System.Windows.Forms.ComboBox combdsm1;
		public System.Windows.Forms.ComboBox combys1;
		public System.Windows.Forms.ComboBox combzl1;
		private System.Windows.Forms.TextBox txtsl4;
		private System.Windows.Forms.Label label35;
		
		
		public System.Windows.Forms.ComboBox combcc4;
		public System.Windows.Forms.ComboBox combdsm4;
		public System.Windows.Forms.ComboBox combys4;
		public System.Windows.Forms.ComboBox combzl4;
		private System.Windows.Forms.TextBox txtsl3;
		private System.Windows.Forms.Label label30;
		
		
		public System.Windows.Forms.ComboBox combcc3;
		public System.Windows.Forms.ComboBox combdsm3;
		public System.Windows.Forms.ComboBox combys3;
		public System.Windows.Forms.ComboBox combzl3;
		private System.Windows.Forms.TextBox txtsl2;
		private System.Windows.Forms.Label label23;
		
		
		public System.Windows.Forms.ComboBox combcc2;
		public System.Windows.Forms.ComboBox combdsm2;
		public System.Windows.Forms.ComboBox combys2;
		public System.Windows.Forms.ComboBox combzl2;
		private System.Windows.Forms.TextBox txtsl1;
		private System.Windows.Forms.Label label18;
		public System.Windows.Forms.ComboBox combcc1;
        private System.Windows.Forms.TextBox txtsl6;
        private System.Windows.Forms.Label label45;


        public System.Windows.Forms.ComboBox combcc6;
        public System.Windows.Forms.ComboBox combdsm6;
        public System.Windows.Forms.ComboBox combys6;
        public System.Windows.Forms.ComboBox combzl6;
        private System.Windows.Forms.TextBox txtsl5;
        private System.Windows.Forms.Label label40;

        public System.Windows.Forms.ComboBox combcc5;
        public System.Windows.Forms.ComboBox combdsm5;
        public System.Windows.Forms.ComboBox combys5;
        public System.Windows.Forms.ComboBox combzl5;
		public System.Windows.Forms.TextBox txtdj6;
        public System.Windows.Forms.Label label9;
		public System.Windows.Forms.TextBox txtdj5;
		public System.Windows.Forms.Label label15;
		public System.Windows.Forms.TextBox txtdj4;
		public System.Windows.Forms.Label label27;
		public System.Windows.Forms.TextBox txtdj3;
		public System.Windows.Forms.Label label28;
		public System.Windows.Forms.TextBox txtdj2;
		public System.Windows.Forms.Label label32;
		public System.Windows.Forms.TextBox txtdj1;
		public System.Windows.Forms.Label label33;
        /// <summary>
        /// Order-print layouts, shown just under cmddy. Each item fills dataset2 from the stored
        /// order and opens one report file titled 订单.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem A4尺寸;
        private System.Windows.Forms.ToolStripMenuItem A5尺寸;
        private System.Windows.Forms.ToolStripMenuItem Pos58;
        /// <summary>
        /// Holds 报价总价, the discounted sum from computeprice. Its TextChanged handler is
        /// txtzkzj_TextChanged, which keeps txtbjdj in step.
        /// </summary>
        public System.Windows.Forms.TextBox txtbjzj;
        private System.Windows.Forms.Label label37;
        public System.Windows.Forms.ComboBox combcl6;
        public System.Windows.Forms.ComboBox combcl5;
        public System.Windows.Forms.ComboBox combcl4;
        public System.Windows.Forms.ComboBox combcl3;
        public System.Windows.Forms.ComboBox combcl2;
		public System.Windows.Forms.ComboBox combcl1;
        public System.Windows.Forms.CheckBox checkBox6;
        public System.Windows.Forms.CheckBox checkBox5;
        public System.Windows.Forms.CheckBox checkBox4;
        public System.Windows.Forms.CheckBox checkBox3;
        public System.Windows.Forms.CheckBox checkBox2;
        public System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.TextBox txtbh1;
        public System.Windows.Forms.TextBox txtbh6;
        private System.Windows.Forms.Button button6;
        public System.Windows.Forms.TextBox txtbh5;
        private System.Windows.Forms.Button button5;
        public System.Windows.Forms.TextBox txtbh4;
        private System.Windows.Forms.Button button4;
        public System.Windows.Forms.TextBox txtbh3;
        private System.Windows.Forms.Button button3;
        public System.Windows.Forms.TextBox txtbh2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Discount in tenths, read-only, default "10" meaning no discount. txthykh_TextChanged
        /// sets it from the matched customer's 折扣 column, and computeprice turns it into
        /// discountRate.
        /// </summary>
        public System.Windows.Forms.TextBox txtzk;
        private System.Windows.Forms.ToolStripMenuItem A5纵向;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.TextBox txthykh;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Commission percentage shown with a trailing "%". FormAddgd_Load sets it from the 业务员提成比例
        /// option, and button7_Click strips the sign before parsing.
        /// </summary>
        private System.Windows.Forms.TextBox txtywytcbl;
        private System.Windows.Forms.ToolStripMenuItem A4尺寸2;
        private System.Windows.Forms.ToolStripMenuItem mm240140;
        /// <summary>
        /// Its items open the same report files as contextMenuStrip1 but pass 结算单 as the title.
        /// toolStripMenuItem7 is hidden and has no click handler.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Connection factory. Both constructors call CreatConnect on it before running any query.
        /// </summary>
        private DBFactory dbf = new DBFactory ();

		
		private bool isproduct;
		/// <summary>
		/// The single connection object used by every query and statement in the form.
		/// </summary>
		private DBConnect dbc;
		/// <summary>
		/// Holds the "detail" and "zdsb" tables read by the edit constructor.
		/// </summary>
		private DataSet dataset;
		/// <summary>
		/// Lookup tables loaded in FormAddgd_Load: user1, size, dc and cl.
		/// </summary>
		private DataSet dataset1;
		/// <summary>
		/// Shared by the new-order id query (maxorder) and every print handler. Each print handler
		/// clears its rows before refilling; DataSet.Clear removes rows but keeps the table
		/// definitions.
		/// </summary>
		private DataSet dataset2;
		/// <summary>
		/// Receives the SOLROTIACustomer card-number lookup, which runs again on every change of
		/// txthykh.
		/// </summary>
		private DataSet dataset3;
		private DataTable datatable;
		/// <summary>
		/// Current order number as text, concatenated directly into SQL. A new form holds "0" until
		/// the first save replaces it with the id read back from the database.
		/// </summary>
		string curgdid;
		/// <summary>
		/// "修改" marks edit mode. Any other value, including the initial "", makes cmdbc_Click
		/// insert a new order. It is set by the edit constructor and after a successful insert.
		/// </summary>
		private string selform = "";
		private string curselsqlstr; 


		/// <summary>
		/// The initial 10.0f is replaced on every computeprice run with 1 − txtzk/10, the fraction
		/// taken off a discounted slot. For example, txtzk "8" gives 0.2.
		/// </summary>
		public float discountRate = 10.0f;


		/// <summary>
		/// New-order constructor. The order number stays "0" until cmdbc_Click inserts the header;
		/// the dates and salesperson are set later in FormAddgd_Load.
		/// </summary>
		public FormAddgd()
		{
            InitializeComponent();  
			dataset=new DataSet();
			dataset1=new DataSet();
			dataset2=new DataSet();
			dataset3=new DataSet();
            dbc = dbf.CreatConnect();
			curgdid="0";
		}

		/// <summary>
		/// Edit constructor: loads order gdid into the controls. InitializeComponent has already
		/// wired the handlers, so each Text assignment below can fire computeprice or another
		/// TextChanged handler, and the order of the assignments matters.
		/// </summary>
		public FormAddgd(string gdid)
		{
            InitializeComponent();    
			dataset=new DataSet();
			dataset1=new DataSet();
			dataset2=new DataSet();
			dataset3=new DataSet();
			dbc = dbf.CreatConnect();

			curgdid=gdid;
			// Switches the form to edit mode; FormAddgd_Load and cmdbc_Click both branch on this
			// value.
			this.selform="修改";
			this.Text="修改工单";
			//修改
			dbc.FillDataset ("select * from [SOLROTIAOrderDetail] where 订单号="+gdid, "detail",dataset);
			// Each block fills one slot only if the table has enough rows, and rows past the sixth
			// are not shown. 打折 is unboxed to bool, so the column must hold a non-null boolean.
			if(dataset.Tables["detail"].Rows.Count>0)
			{
				this.txtbh1.Text=dataset.Tables["detail"].Rows[0]["产品编号"].ToString();
				this.combzl1.Text=dataset.Tables["detail"].Rows[0]["种类"].ToString();
				this.combcl1.Text=dataset.Tables["detail"].Rows[0]["材料"].ToString();
				this.combys1.Text=dataset.Tables["detail"].Rows[0]["颜色"].ToString();
				this.combdsm1.Text=dataset.Tables["detail"].Rows[0]["单双面"].ToString();
				this.combcc1.Text=dataset.Tables["detail"].Rows[0]["尺寸"].ToString();
				// Each quantity and price assignment fires computeprice, which rewrites both
				// totals from the slots filled so far. The stored totals assigned further down
				// replace those values.
				this.txtsl1.Text=dataset.Tables["detail"].Rows[0]["数量"].ToString();
				this.txtdj1.Text=dataset.Tables["detail"].Rows[0]["单价"].ToString();
				this.checkBox1.Checked = (bool)dataset.Tables["detail"].Rows[0]["打折"];
			}
			if(dataset.Tables["detail"].Rows.Count>1)
			{
				this.txtbh2.Text=dataset.Tables["detail"].Rows[1]["产品编号"].ToString();
				this.combzl2.Text=dataset.Tables["detail"].Rows[1]["种类"].ToString();
				this.combcl2.Text=dataset.Tables["detail"].Rows[1]["材料"].ToString();
				this.combys2.Text=dataset.Tables["detail"].Rows[1]["颜色"].ToString();
				this.combdsm2.Text=dataset.Tables["detail"].Rows[1]["单双面"].ToString();
				this.combcc2.Text=dataset.Tables["detail"].Rows[1]["尺寸"].ToString();
				this.txtsl2.Text=dataset.Tables["detail"].Rows[1]["数量"].ToString();
				this.txtdj2.Text=dataset.Tables["detail"].Rows[1]["单价"].ToString();
				this.checkBox2.Checked = (bool)dataset.Tables["detail"].Rows[1]["打折"];
			}
			if(dataset.Tables["detail"].Rows.Count>2)
			{
				this.txtbh3.Text=dataset.Tables["detail"].Rows[2]["产品编号"].ToString();
				this.combzl3.Text=dataset.Tables["detail"].Rows[2]["种类"].ToString();
				this.combcl3.Text=dataset.Tables["detail"].Rows[2]["材料"].ToString();
				this.combys3.Text=dataset.Tables["detail"].Rows[2]["颜色"].ToString();
				this.combdsm3.Text=dataset.Tables["detail"].Rows[2]["单双面"].ToString();
				this.combcc3.Text=dataset.Tables["detail"].Rows[2]["尺寸"].ToString();
				this.txtsl3.Text=dataset.Tables["detail"].Rows[2]["数量"].ToString();
				this.txtdj3.Text=dataset.Tables["detail"].Rows[2]["单价"].ToString();
				this.checkBox3.Checked = (bool)dataset.Tables["detail"].Rows[2]["打折"];
			}
			if(dataset.Tables["detail"].Rows.Count>3)
			{
				this.txtbh4.Text=dataset.Tables["detail"].Rows[3]["产品编号"].ToString();
				this.combzl4.Text=dataset.Tables["detail"].Rows[3]["种类"].ToString();
				this.combcl4.Text=dataset.Tables["detail"].Rows[3]["材料"].ToString();
				this.combys4.Text=dataset.Tables["detail"].Rows[3]["颜色"].ToString();
				this.combdsm4.Text=dataset.Tables["detail"].Rows[3]["单双面"].ToString();
				this.combcc4.Text=dataset.Tables["detail"].Rows[3]["尺寸"].ToString();
				this.txtsl4.Text=dataset.Tables["detail"].Rows[3]["数量"].ToString();
				this.txtdj4.Text=dataset.Tables["detail"].Rows[3]["单价"].ToString();
				this.checkBox4.Checked = (bool)dataset.Tables["detail"].Rows[3]["打折"];
			}
			if(dataset.Tables["detail"].Rows.Count>4)
			{
				this.txtbh5.Text=dataset.Tables["detail"].Rows[4]["产品编号"].ToString();
				this.combzl5.Text=dataset.Tables["detail"].Rows[4]["种类"].ToString();
				this.combcl5.Text=dataset.Tables["detail"].Rows[4]["材料"].ToString();
				this.combys5.Text=dataset.Tables["detail"].Rows[4]["颜色"].ToString();
				this.combdsm5.Text=dataset.Tables["detail"].Rows[4]["单双面"].ToString();
				this.combcc5.Text=dataset.Tables["detail"].Rows[4]["尺寸"].ToString();
				this.txtsl5.Text=dataset.Tables["detail"].Rows[4]["数量"].ToString();
				this.txtdj5.Text=dataset.Tables["detail"].Rows[4]["单价"].ToString();
                this.checkBox5.Checked = (bool)dataset.Tables["detail"].Rows[4]["打折"];
			}
			if(dataset.Tables["detail"].Rows.Count>5)
			{
				this.txtbh6.Text=dataset.Tables["detail"].Rows[5]["产品编号"].ToString();
				this.combzl6.Text=dataset.Tables["detail"].Rows[5]["种类"].ToString();
				this.combcl6.Text=dataset.Tables["detail"].Rows[5]["材料"].ToString();
				this.combys6.Text=dataset.Tables["detail"].Rows[5]["颜色"].ToString();
				this.combdsm6.Text=dataset.Tables["detail"].Rows[5]["单双面"].ToString();
				this.combcc6.Text=dataset.Tables["detail"].Rows[5]["尺寸"].ToString();
				this.txtsl6.Text=dataset.Tables["detail"].Rows[5]["数量"].ToString();
				this.txtdj6.Text=dataset.Tables["detail"].Rows[5]["单价"].ToString();
                this.checkBox6.Checked = (bool)dataset.Tables["detail"].Rows[5]["打折"];
			}

			// The header row is used only when exactly one row matches; otherwise the header
			// controls keep their initial values.
			dbc.FillDataset ("select * from [SOLROTIAOrder] where 订单号="+gdid, "zdsb",dataset);
			if(dataset.Tables["zdsb"].Rows.Count == 1)
			{
				this.txtypmc.Text=dataset.Tables["zdsb"].Rows[0]["订单名称"].ToString();
				this.txtkhmc.Text=dataset.Tables["zdsb"].Rows[0]["客户"].ToString();
                Customer customer = new Customer();
                // Assigning txthykh fires txthykh_TextChanged when the text actually changes. That
                // handler looks the card up again and, unless exactly one customer has it, clears
                // txtkhmc and resets txtzk to "10", so the customer name set just above may be
                // replaced.
                txthykh.Text = customer.hykh(txtkhmc.Text).ToString();
				this.txtjdr.Text=dataset.Tables["zdsb"].Rows[0]["业务员"].ToString();

				// Setting 印品数量 fires txtypsl_TextChanged, which recomputes txtbjdj from the
				// current txtbjzj.
				this.txtypsl.Text=dataset.Tables["zdsb"].Rows[0]["印品数量"].ToString();
				this.combsdzl.Text=dataset.Tables["zdsb"].Rows[0]["随单资料"].ToString();
				this.txtcpcc.Text=dataset.Tables["zdsb"].Rows[0]["成品尺寸"].ToString();
				this.combfkfs.Text=dataset.Tables["zdsb"].Rows[0]["付款方式"].ToString();
				this.combfkzq.Text=dataset.Tables["zdsb"].Rows[0]["付款周期"].ToString();
				this.combjhfs.Text=dataset.Tables["zdsb"].Rows[0]["交货方式"].ToString();
                this.combpjlx.Text = dataset.Tables["zdsb"].Rows[0]["票据类型"].ToString();
				// These assignments come after all slot and discount changes, so the stored 订单总价
				// and 报价总价 override whatever computeprice produced while the form was being
				// filled. Setting txtbjzj also recomputes txtbjdj through txtzkzj_TextChanged.
				this.txtddzj.Text=dataset.Tables["zdsb"].Rows[0]["订单总价"].ToString();
				this.txtbjzj.Text=dataset.Tables["zdsb"].Rows[0]["报价总价"].ToString();

				this.txtshr.Text=dataset.Tables["zdsb"].Rows[0]["审核人"].ToString();
				this.txtbz.Text=dataset.Tables["zdsb"].Rows[0]["备注"].ToString();
								
				// Each date goes through ToString and DateTime.Parse under the current culture.
				// The three date columns must be non-null, because an empty string does not parse.
				this.dtjdrq.Value=DateTime.Parse(dataset.Tables["zdsb"].Rows[0]["接单日期"].ToString());
				this.dtjhrq.Value=DateTime.Parse(dataset.Tables["zdsb"].Rows[0]["交货日期"].ToString());
				this.dtsjrq.Value=DateTime.Parse(dataset.Tables["zdsb"].Rows[0]["实结日期"].ToString());

                this.txtsjje.Text = dataset.Tables["zdsb"].Rows[0]["实结金额"].ToString();
				this.combjzzt.Text=dataset.Tables["zdsb"].Rows[0]["结账状态"].ToString();
                this.txtsjtc.Text = dataset.Tables["zdsb"].Rows[0]["提成金额"].ToString();

                // The flag is compared with the text "True", which is how a boolean column prints.
                // An approved order starts with the button offering 反审, and FormAddgd_Load may
                // then disable it.
                if (dataset.Tables["zdsb"].Rows[0]["是否审核"].ToString()== "True") cmdsh.Text = "反审";
 			}

			// The group title shows the order number; cmdbc_Click rewrites it after each save
			// attempt.
			this.groupBox3.Text="基 本 信 息    订单号："+this.curgdid.ToString();
		}
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the components container, which owns the tool tip and both context menus,
			// before the base form disposes the controls.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txthykh = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtzk = new System.Windows.Forms.TextBox();
            this.txtbjzj = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtjdr = new System.Windows.Forms.ComboBox();
            this.txtbjdj = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtshr = new System.Windows.Forms.TextBox();
            this.txtypsl = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtcpcc = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.combfkzq = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.combsdzl = new System.Windows.Forms.ComboBox();
            this.txtypmc = new System.Windows.Forms.TextBox();
            this.dtjhrq = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dtjdrq = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.txtddzj = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.combjhfs = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtkhmc = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtbz = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmdkh = new System.Windows.Forms.Button();
            this.combpjlx = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.combfkfs = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtsjje = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtsjtc = new System.Windows.Forms.TextBox();
            this.cmdbc = new System.Windows.Forms.Button();
            this.cmddy = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtywytcbl = new System.Windows.Forms.TextBox();
            this.button7 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.combjzzt = new System.Windows.Forms.ComboBox();
            this.dtsjrq = new System.Windows.Forms.DateTimePicker();
            this.label24 = new System.Windows.Forms.Label();
            this.cmdsh = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtbh6 = new System.Windows.Forms.TextBox();
            this.button6 = new System.Windows.Forms.Button();
            this.txtbh5 = new System.Windows.Forms.TextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.txtbh4 = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.txtbh3 = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.txtbh2 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.txtbh1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.combcl6 = new System.Windows.Forms.ComboBox();
            this.combcl5 = new System.Windows.Forms.ComboBox();
            this.combcl4 = new System.Windows.Forms.ComboBox();
            this.combcl3 = new System.Windows.Forms.ComboBox();
            this.combcl2 = new System.Windows.Forms.ComboBox();
            this.combcl1 = new System.Windows.Forms.ComboBox();
            this.txtdj6 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtdj5 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtdj4 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtdj3 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtdj2 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtdj1 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtsl6 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.combcc6 = new System.Windows.Forms.ComboBox();
            this.combdsm6 = new System.Windows.Forms.ComboBox();
            this.combys6 = new System.Windows.Forms.ComboBox();
            this.combzl6 = new System.Windows.Forms.ComboBox();
            this.txtsl5 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.combcc5 = new System.Windows.Forms.ComboBox();
            this.combdsm5 = new System.Windows.Forms.ComboBox();
            this.combys5 = new System.Windows.Forms.ComboBox();
            this.combzl5 = new System.Windows.Forms.ComboBox();
            this.txtsl4 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.combcc4 = new System.Windows.Forms.ComboBox();
            this.combdsm4 = new System.Windows.Forms.ComboBox();
            this.combys4 = new System.Windows.Forms.ComboBox();
            this.combzl4 = new System.Windows.Forms.ComboBox();
            this.txtsl3 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.combcc3 = new System.Windows.Forms.ComboBox();
            this.combdsm3 = new System.Windows.Forms.ComboBox();
            this.combys3 = new System.Windows.Forms.ComboBox();
            this.combzl3 = new System.Windows.Forms.ComboBox();
            this.txtsl2 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.combcc2 = new System.Windows.Forms.ComboBox();
            this.combdsm2 = new System.Windows.Forms.ComboBox();
            this.combys2 = new System.Windows.Forms.ComboBox();
            this.combzl2 = new System.Windows.Forms.ComboBox();
            this.txtsl1 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.combcc1 = new System.Windows.Forms.ComboBox();
            this.combdsm1 = new System.Windows.Forms.ComboBox();
            this.combys1 = new System.Windows.Forms.ComboBox();
            this.combzl1 = new System.Windows.Forms.ComboBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.A4尺寸 = new System.Windows.Forms.ToolStripMenuItem();
            this.A4尺寸2 = new System.Windows.Forms.ToolStripMenuItem();
            this.A5尺寸 = new System.Windows.Forms.ToolStripMenuItem();
            this.A5纵向 = new System.Windows.Forms.ToolStripMenuItem();
            this.Pos58 = new System.Windows.Forms.ToolStripMenuItem();
            this.mm240140 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.button8 = new System.Windows.Forms.Button();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txthykh);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.txtzk);
            this.groupBox3.Controls.Add(this.txtbjzj);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.txtjdr);
            this.groupBox3.Controls.Add(this.txtbjdj);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.txtshr);
            this.groupBox3.Controls.Add(this.txtypsl);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.txtcpcc);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.combfkzq);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.combsdzl);
            this.groupBox3.Controls.Add(this.txtypmc);
            this.groupBox3.Controls.Add(this.dtjhrq);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.dtjdrq);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.txtddzj);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.combjhfs);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.txtkhmc);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.txtbz);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.cmdkh);
            this.groupBox3.Location = new System.Drawing.Point(18, 16);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(633, 167);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "基 本 信 息";
            // 
            // txthykh
            // 
            this.txthykh.Location = new System.Drawing.Point(276, 16);
            this.txthykh.MaxLength = 20;
            this.txthykh.Name = "txthykh";
            this.txthykh.Size = new System.Drawing.Size(112, 21);
            this.txthykh.TabIndex = 2;
            this.txthykh.TextChanged += new System.EventHandler(this.txthykh_TextChanged);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(213, 16);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 20);
            this.label17.TabIndex = 201;
            this.label17.Text = "会员卡号";
            this.label17.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(177, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 199;
            this.label6.Text = "折";
            // 
            // txtzk
            // 
            this.txtzk.BackColor = System.Drawing.SystemColors.Info;
            this.txtzk.Location = new System.Drawing.Point(152, 16);
            this.txtzk.MaxLength = 20;
            this.txtzk.Name = "txtzk";
            this.txtzk.ReadOnly = true;
            this.txtzk.Size = new System.Drawing.Size(23, 21);
            this.txtzk.TabIndex = 198;
            this.txtzk.Text = "10";
            this.txtzk.TextChanged += new System.EventHandler(this.txtzk_TextChanged);
            // 
            // txtbjzj
            // 
            this.txtbjzj.Location = new System.Drawing.Point(470, 61);
            this.txtbjzj.MaxLength = 14;
            this.txtbjzj.Name = "txtbjzj";
            this.txtbjzj.Size = new System.Drawing.Size(143, 21);
            this.txtbjzj.TabIndex = 196;
            this.txtbjzj.Text = "0";
            this.txtbjzj.TextChanged += new System.EventHandler(this.txtzkzj_TextChanged);
            // 
            // label37
            // 
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(407, 61);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(56, 20);
            this.label37.TabIndex = 197;
            this.label37.Text = "报价总价";
            this.label37.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(13, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 20);
            this.label4.TabIndex = 195;
            this.label4.Text = "审核人";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtjdr
            // 
            this.txtjdr.Location = new System.Drawing.Point(470, 108);
            this.txtjdr.Name = "txtjdr";
            this.txtjdr.Size = new System.Drawing.Size(143, 20);
            this.txtjdr.TabIndex = 13;
            // 
            // txtbjdj
            // 
            this.txtbjdj.Location = new System.Drawing.Point(80, 86);
            this.txtbjdj.MaxLength = 14;
            this.txtbjdj.Name = "txtbjdj";
            this.txtbjdj.Size = new System.Drawing.Size(112, 21);
            this.txtbjdj.TabIndex = 9;
            this.txtbjdj.Text = "0";
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(15, 86);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(56, 20);
            this.label22.TabIndex = 194;
            this.label22.Text = "报价单价";
            this.label22.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtshr
            // 
            this.txtshr.BackColor = System.Drawing.SystemColors.Info;
            this.txtshr.Location = new System.Drawing.Point(80, 110);
            this.txtshr.MaxLength = 20;
            this.txtshr.Name = "txtshr";
            this.txtshr.ReadOnly = true;
            this.txtshr.Size = new System.Drawing.Size(112, 21);
            this.txtshr.TabIndex = 13;
            this.txtshr.TextChanged += new System.EventHandler(this.txtshr_TextChanged);
            // 
            // txtypsl
            // 
            this.txtypsl.Location = new System.Drawing.Point(80, 40);
            this.txtypsl.MaxLength = 20;
            this.txtypsl.Name = "txtypsl";
            this.txtypsl.Size = new System.Drawing.Size(112, 21);
            this.txtypsl.TabIndex = 4;
            this.txtypsl.Text = "1";
            this.txtypsl.TextChanged += new System.EventHandler(this.txtypsl_TextChanged);
            this.txtypsl.Leave += new System.EventHandler(this.txtypsl_Leave);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(16, 40);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 20);
            this.label13.TabIndex = 182;
            this.label13.Text = "印品数量";
            this.label13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtcpcc
            // 
            this.txtcpcc.Location = new System.Drawing.Point(276, 40);
            this.txtcpcc.MaxLength = 20;
            this.txtcpcc.Name = "txtcpcc";
            this.txtcpcc.Size = new System.Drawing.Size(112, 21);
            this.txtcpcc.TabIndex = 5;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(214, 40);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 20);
            this.label11.TabIndex = 180;
            this.label11.Text = "成品尺寸";
            this.label11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(407, 85);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 20);
            this.label8.TabIndex = 179;
            this.label8.Text = "付款周期";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combfkzq
            // 
            this.combfkzq.Items.AddRange(new object[] {
            "现结",
            "预付",
            "月结",
            "物流代收"});
            this.combfkzq.Location = new System.Drawing.Point(470, 85);
            this.combfkzq.Name = "combfkzq";
            this.combfkzq.Size = new System.Drawing.Size(143, 20);
            this.combfkzq.TabIndex = 11;
            this.combfkzq.Text = "现结";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(407, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 20);
            this.label7.TabIndex = 177;
            this.label7.Text = "随单资料";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combsdzl
            // 
            this.combsdzl.Items.AddRange(new object[] {
            "U盘",
            "光盘",
            "原稿",
            "其他"});
            this.combsdzl.Location = new System.Drawing.Point(471, 39);
            this.combsdzl.Name = "combsdzl";
            this.combsdzl.Size = new System.Drawing.Size(143, 20);
            this.combsdzl.TabIndex = 6;
            // 
            // txtypmc
            // 
            this.txtypmc.Location = new System.Drawing.Point(471, 15);
            this.txtypmc.MaxLength = 20;
            this.txtypmc.Name = "txtypmc";
            this.txtypmc.Size = new System.Drawing.Size(143, 21);
            this.txtypmc.TabIndex = 3;
            // 
            // dtjhrq
            // 
            this.dtjhrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtjhrq.Location = new System.Drawing.Point(276, 86);
            this.dtjhrq.Name = "dtjhrq";
            this.dtjhrq.Size = new System.Drawing.Size(112, 21);
            this.dtjhrq.TabIndex = 10;
            this.dtjhrq.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(214, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 20);
            this.label1.TabIndex = 162;
            this.label1.Text = "交货日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtjdrq
            // 
            this.dtjdrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtjdrq.Location = new System.Drawing.Point(275, 109);
            this.dtjdrq.Name = "dtjdrq";
            this.dtjdrq.Size = new System.Drawing.Size(113, 21);
            this.dtjdrq.TabIndex = 12;
            this.dtjdrq.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
            this.dtjdrq.ValueChanged += new System.EventHandler(this.dtjdrq_ValueChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(214, 111);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 20);
            this.label14.TabIndex = 160;
            this.label14.Text = "接单日期";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtddzj
            // 
            this.txtddzj.Location = new System.Drawing.Point(276, 63);
            this.txtddzj.MaxLength = 14;
            this.txtddzj.Name = "txtddzj";
            this.txtddzj.Size = new System.Drawing.Size(112, 21);
            this.txtddzj.TabIndex = 8;
            this.txtddzj.Text = "0";
            this.txtddzj.TextChanged += new System.EventHandler(this.txtbjzj_TextChanged);
            // 
            // label16
            // 
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(214, 63);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 20);
            this.label16.TabIndex = 141;
            this.label16.Text = "订单总价";
            this.label16.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(16, 63);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 20);
            this.label12.TabIndex = 139;
            this.label12.Text = "交货方式";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combjhfs
            // 
            this.combjhfs.Items.AddRange(new object[] {
            "自取",
            "送货",
            "通知业务员"});
            this.combjhfs.Location = new System.Drawing.Point(80, 64);
            this.combjhfs.Name = "combjhfs";
            this.combjhfs.Size = new System.Drawing.Size(112, 20);
            this.combjhfs.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(405, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 20);
            this.label2.TabIndex = 137;
            this.label2.Text = "业务员";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtkhmc
            // 
            this.txtkhmc.BackColor = System.Drawing.SystemColors.Info;
            this.txtkhmc.Location = new System.Drawing.Point(80, 16);
            this.txtkhmc.MaxLength = 20;
            this.txtkhmc.Name = "txtkhmc";
            this.txtkhmc.ReadOnly = true;
            this.txtkhmc.Size = new System.Drawing.Size(68, 21);
            this.txtkhmc.TabIndex = 1;
            this.txtkhmc.TextChanged += new System.EventHandler(this.txtkhmc_TextChanged);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(407, 15);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 20);
            this.label21.TabIndex = 104;
            this.label21.Text = "订单名称";
            this.label21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtbz
            // 
            this.txtbz.Location = new System.Drawing.Point(80, 134);
            this.txtbz.MaxLength = 200;
            this.txtbz.Name = "txtbz";
            this.txtbz.Size = new System.Drawing.Size(533, 21);
            this.txtbz.TabIndex = 14;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(17, 136);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 20);
            this.label10.TabIndex = 72;
            this.label10.Text = "备注";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdkh
            // 
            this.cmdkh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdkh.Location = new System.Drawing.Point(16, 16);
            this.cmdkh.Name = "cmdkh";
            this.cmdkh.Size = new System.Drawing.Size(56, 24);
            this.cmdkh.TabIndex = 1;
            this.cmdkh.Text = "客户";
            this.cmdkh.Click += new System.EventHandler(this.cmdkh_Click);
            // 
            // combpjlx
            // 
            this.combpjlx.Items.AddRange(new object[] {
            "普通发票",
            "增值发票",
            "收据"});
            this.combpjlx.Location = new System.Drawing.Point(79, 47);
            this.combpjlx.Name = "combpjlx";
            this.combpjlx.Size = new System.Drawing.Size(112, 20);
            this.combpjlx.TabIndex = 56;
            this.combpjlx.Text = "普通发票";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(416, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 20);
            this.label3.TabIndex = 165;
            this.label3.Text = "付款方式";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combfkfs
            // 
            this.combfkfs.Items.AddRange(new object[] {
            "现金",
            "支票",
            "信用卡"});
            this.combfkfs.Location = new System.Drawing.Point(479, 20);
            this.combfkfs.Name = "combfkfs";
            this.combfkfs.Size = new System.Drawing.Size(135, 20);
            this.combfkfs.TabIndex = 55;
            this.combfkfs.Text = "现金";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(206, 20);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(64, 20);
            this.label20.TabIndex = 192;
            this.label20.Text = "实结金额";
            this.label20.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtsjje
            // 
            this.txtsjje.Location = new System.Drawing.Point(276, 21);
            this.txtsjje.MaxLength = 20;
            this.txtsjje.Name = "txtsjje";
            this.txtsjje.Size = new System.Drawing.Size(117, 21);
            this.txtsjje.TabIndex = 54;
            this.txtsjje.Text = "0";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(413, 46);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(64, 20);
            this.label19.TabIndex = 190;
            this.label19.Text = "提成金额";
            this.label19.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtsjtc
            // 
            this.txtsjtc.Location = new System.Drawing.Point(479, 46);
            this.txtsjtc.MaxLength = 20;
            this.txtsjtc.Name = "txtsjtc";
            this.txtsjtc.Size = new System.Drawing.Size(74, 21);
            this.txtsjtc.TabIndex = 58;
            this.txtsjtc.Text = "0";
            this.txtsjtc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtsjtc_MouseDown);
            // 
            // cmdbc
            // 
            this.cmdbc.Location = new System.Drawing.Point(57, 449);
            this.cmdbc.Name = "cmdbc";
            this.cmdbc.Size = new System.Drawing.Size(88, 24);
            this.cmdbc.TabIndex = 59;
            this.cmdbc.Text = "添加";
            this.cmdbc.Click += new System.EventHandler(this.cmdbc_Click);
            // 
            // cmddy
            // 
            this.cmddy.Location = new System.Drawing.Point(357, 449);
            this.cmddy.Name = "cmddy";
            this.cmddy.Size = new System.Drawing.Size(88, 24);
            this.cmddy.TabIndex = 61;
            this.cmddy.Text = "打印订单";
            this.cmddy.Click += new System.EventHandler(this.cmddy_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtywytcbl);
            this.groupBox2.Controls.Add(this.button7);
            this.groupBox2.Controls.Add(this.txtsjtc);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.combpjlx);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.combjzzt);
            this.groupBox2.Controls.Add(this.dtsjrq);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.combfkfs);
            this.groupBox2.Controls.Add(this.txtsjje);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Location = new System.Drawing.Point(18, 366);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(633, 75);
            this.groupBox2.TabIndex = 52;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "结 账 信 息";
            // 
            // txtywytcbl
            // 
            this.txtywytcbl.BackColor = System.Drawing.SystemColors.Info;
            this.txtywytcbl.Location = new System.Drawing.Point(559, 47);
            this.txtywytcbl.MaxLength = 20;
            this.txtywytcbl.Name = "txtywytcbl";
            this.txtywytcbl.ReadOnly = true;
            this.txtywytcbl.Size = new System.Drawing.Size(25, 21);
            this.txtywytcbl.TabIndex = 202;
            this.txtywytcbl.Text = "5%";
            this.toolTip1.SetToolTip(this.txtywytcbl, "业务员提成比例");
            // 
            // button7
            // 
            this.button7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button7.Location = new System.Drawing.Point(590, 45);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(24, 24);
            this.button7.TabIndex = 201;
            this.button7.Text = "算";
            this.toolTip1.SetToolTip(this.button7, "计算业务员的提成，提成=产品利润的合计*提成比例，产品利润=(报价单价-成本单价)*数量");
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(16, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 20);
            this.label5.TabIndex = 200;
            this.label5.Text = "发票类型";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(211, 44);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(56, 20);
            this.label25.TabIndex = 198;
            this.label25.Text = "结账状态";
            this.label25.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combjzzt
            // 
            this.combjzzt.Items.AddRange(new object[] {
            "未结账",
            "已结账"});
            this.combjzzt.Location = new System.Drawing.Point(276, 47);
            this.combjzzt.Name = "combjzzt";
            this.combjzzt.Size = new System.Drawing.Size(119, 20);
            this.combjzzt.TabIndex = 57;
            this.combjzzt.Text = "未结账";
            // 
            // dtsjrq
            // 
            this.dtsjrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtsjrq.Location = new System.Drawing.Point(79, 20);
            this.dtsjrq.Name = "dtsjrq";
            this.dtsjrq.Size = new System.Drawing.Size(112, 21);
            this.dtsjrq.TabIndex = 53;
            this.dtsjrq.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtsjrq.ValueChanged += new System.EventHandler(this.dtsjrq_ValueChanged);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(15, 20);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(56, 20);
            this.label24.TabIndex = 196;
            this.label24.Text = "实结日期";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdsh
            // 
            this.cmdsh.Location = new System.Drawing.Point(211, 449);
            this.cmdsh.Name = "cmdsh";
            this.cmdsh.Size = new System.Drawing.Size(80, 24);
            this.cmdsh.TabIndex = 60;
            this.cmdsh.Text = "审核";
            this.cmdsh.Click += new System.EventHandler(this.cmdsh_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtbh6);
            this.groupBox1.Controls.Add(this.button6);
            this.groupBox1.Controls.Add(this.txtbh5);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.txtbh4);
            this.groupBox1.Controls.Add(this.button4);
            this.groupBox1.Controls.Add(this.txtbh3);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.txtbh2);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.txtbh1);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.checkBox6);
            this.groupBox1.Controls.Add(this.checkBox5);
            this.groupBox1.Controls.Add(this.checkBox4);
            this.groupBox1.Controls.Add(this.checkBox3);
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.combcl6);
            this.groupBox1.Controls.Add(this.combcl5);
            this.groupBox1.Controls.Add(this.combcl4);
            this.groupBox1.Controls.Add(this.combcl3);
            this.groupBox1.Controls.Add(this.combcl2);
            this.groupBox1.Controls.Add(this.combcl1);
            this.groupBox1.Controls.Add(this.txtdj6);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtdj5);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtdj4);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.txtdj3);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.txtdj2);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.txtdj1);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.txtsl6);
            this.groupBox1.Controls.Add(this.label45);
            this.groupBox1.Controls.Add(this.combcc6);
            this.groupBox1.Controls.Add(this.combdsm6);
            this.groupBox1.Controls.Add(this.combys6);
            this.groupBox1.Controls.Add(this.combzl6);
            this.groupBox1.Controls.Add(this.txtsl5);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.combcc5);
            this.groupBox1.Controls.Add(this.combdsm5);
            this.groupBox1.Controls.Add(this.combys5);
            this.groupBox1.Controls.Add(this.combzl5);
            this.groupBox1.Controls.Add(this.txtsl4);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.combcc4);
            this.groupBox1.Controls.Add(this.combdsm4);
            this.groupBox1.Controls.Add(this.combys4);
            this.groupBox1.Controls.Add(this.combzl4);
            this.groupBox1.Controls.Add(this.txtsl3);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.combcc3);
            this.groupBox1.Controls.Add(this.combdsm3);
            this.groupBox1.Controls.Add(this.combys3);
            this.groupBox1.Controls.Add(this.combzl3);
            this.groupBox1.Controls.Add(this.txtsl2);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.combcc2);
            this.groupBox1.Controls.Add(this.combdsm2);
            this.groupBox1.Controls.Add(this.combys2);
            this.groupBox1.Controls.Add(this.combzl2);
            this.groupBox1.Controls.Add(this.txtsl1);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.combcc1);
            this.groupBox1.Controls.Add(this.combdsm1);
            this.groupBox1.Controls.Add(this.combys1);
            this.groupBox1.Controls.Add(this.combzl1);
            this.groupBox1.Location = new System.Drawing.Point(18, 189);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(633, 171);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "订单细节";
            // 
            // txtbh6
            // 
            this.txtbh6.Location = new System.Drawing.Point(62, 134);
            this.txtbh6.Name = "txtbh6";
            this.txtbh6.Size = new System.Drawing.Size(46, 21);
            this.txtbh6.TabIndex = 284;
            this.txtbh6.TextChanged += new System.EventHandler(this.txtbh6_TextChanged);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(6, 134);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(52, 23);
            this.button6.TabIndex = 283;
            this.button6.Text = "产品";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // txtbh5
            // 
            this.txtbh5.Location = new System.Drawing.Point(62, 109);
            this.txtbh5.Name = "txtbh5";
            this.txtbh5.Size = new System.Drawing.Size(46, 21);
            this.txtbh5.TabIndex = 282;
            this.txtbh5.TextChanged += new System.EventHandler(this.txtbh5_TextChanged);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(6, 109);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(52, 23);
            this.button5.TabIndex = 281;
            this.button5.Text = "产品";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // txtbh4
            // 
            this.txtbh4.Location = new System.Drawing.Point(62, 84);
            this.txtbh4.Name = "txtbh4";
            this.txtbh4.Size = new System.Drawing.Size(46, 21);
            this.txtbh4.TabIndex = 280;
            this.txtbh4.TextChanged += new System.EventHandler(this.txtbh4_TextChanged);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(6, 84);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(52, 23);
            this.button4.TabIndex = 279;
            this.button4.Text = "产品";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // txtbh3
            // 
            this.txtbh3.Location = new System.Drawing.Point(62, 61);
            this.txtbh3.Name = "txtbh3";
            this.txtbh3.Size = new System.Drawing.Size(46, 21);
            this.txtbh3.TabIndex = 278;
            this.txtbh3.TextChanged += new System.EventHandler(this.txtbh3_TextChanged);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(6, 61);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(52, 23);
            this.button3.TabIndex = 277;
            this.button3.Text = "产品";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // txtbh2
            // 
            this.txtbh2.Location = new System.Drawing.Point(62, 38);
            this.txtbh2.Name = "txtbh2";
            this.txtbh2.Size = new System.Drawing.Size(46, 21);
            this.txtbh2.TabIndex = 276;
            this.txtbh2.TextChanged += new System.EventHandler(this.txtbh2_TextChanged);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(6, 38);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(52, 23);
            this.button2.TabIndex = 275;
            this.button2.Text = "产品";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // txtbh1
            // 
            this.txtbh1.Location = new System.Drawing.Point(62, 15);
            this.txtbh1.Name = "txtbh1";
            this.txtbh1.Size = new System.Drawing.Size(46, 21);
            this.txtbh1.TabIndex = 274;
            this.txtbh1.TextChanged += new System.EventHandler(this.txtbh1_TextChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(6, 15);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(52, 23);
            this.button1.TabIndex = 273;
            this.button1.Text = "产品";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(570, 138);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(48, 16);
            this.checkBox6.TabIndex = 272;
            this.checkBox6.Text = "打折";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(570, 113);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(48, 16);
            this.checkBox5.TabIndex = 271;
            this.checkBox5.Text = "打折";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(570, 88);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(48, 16);
            this.checkBox4.TabIndex = 270;
            this.checkBox4.Text = "打折";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(570, 64);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(48, 16);
            this.checkBox3.TabIndex = 269;
            this.checkBox3.Text = "打折";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(570, 41);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(48, 16);
            this.checkBox2.TabIndex = 268;
            this.checkBox2.Text = "打折";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(570, 17);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(48, 16);
            this.checkBox1.TabIndex = 267;
            this.checkBox1.Text = "打折";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // combcl6
            // 
            this.combcl6.Location = new System.Drawing.Point(180, 135);
            this.combcl6.Name = "combcl6";
            this.combcl6.Size = new System.Drawing.Size(62, 20);
            this.combcl6.TabIndex = 52;
            // 
            // combcl5
            // 
            this.combcl5.Location = new System.Drawing.Point(180, 110);
            this.combcl5.Name = "combcl5";
            this.combcl5.Size = new System.Drawing.Size(62, 20);
            this.combcl5.TabIndex = 45;
            // 
            // combcl4
            // 
            this.combcl4.Location = new System.Drawing.Point(180, 86);
            this.combcl4.Name = "combcl4";
            this.combcl4.Size = new System.Drawing.Size(62, 20);
            this.combcl4.TabIndex = 38;
            // 
            // combcl3
            // 
            this.combcl3.Location = new System.Drawing.Point(179, 61);
            this.combcl3.Name = "combcl3";
            this.combcl3.Size = new System.Drawing.Size(62, 20);
            this.combcl3.TabIndex = 31;
            // 
            // combcl2
            // 
            this.combcl2.Location = new System.Drawing.Point(179, 38);
            this.combcl2.Name = "combcl2";
            this.combcl2.Size = new System.Drawing.Size(62, 20);
            this.combcl2.TabIndex = 24;
            // 
            // combcl1
            // 
            this.combcl1.Location = new System.Drawing.Point(179, 14);
            this.combcl1.Name = "combcl1";
            this.combcl1.Size = new System.Drawing.Size(62, 20);
            this.combcl1.TabIndex = 17;
            // 
            // txtdj6
            // 
            this.txtdj6.Location = new System.Drawing.Point(450, 135);
            this.txtdj6.MaxLength = 20;
            this.txtdj6.Name = "txtdj6";
            this.txtdj6.Size = new System.Drawing.Size(40, 21);
            this.txtdj6.TabIndex = 57;
            this.txtdj6.Text = "0";
            this.txtdj6.TextChanged += new System.EventHandler(this.txtdj6_TextChanged);
            this.txtdj6.Leave += new System.EventHandler(this.txtdj6_Leave);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(419, 133);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 20);
            this.label9.TabIndex = 266;
            this.label9.Text = "单价";
            this.label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtdj5
            // 
            this.txtdj5.Location = new System.Drawing.Point(450, 110);
            this.txtdj5.MaxLength = 20;
            this.txtdj5.Name = "txtdj5";
            this.txtdj5.Size = new System.Drawing.Size(40, 21);
            this.txtdj5.TabIndex = 50;
            this.txtdj5.Text = "0";
            this.txtdj5.TextChanged += new System.EventHandler(this.txtdj5_TextChanged);
            this.txtdj5.Leave += new System.EventHandler(this.txtdj5_Leave);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(419, 108);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 20);
            this.label15.TabIndex = 264;
            this.label15.Text = "单价";
            this.label15.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtdj4
            // 
            this.txtdj4.Location = new System.Drawing.Point(450, 86);
            this.txtdj4.MaxLength = 20;
            this.txtdj4.Name = "txtdj4";
            this.txtdj4.Size = new System.Drawing.Size(40, 21);
            this.txtdj4.TabIndex = 43;
            this.txtdj4.Text = "0";
            this.txtdj4.TextChanged += new System.EventHandler(this.txtdj4_TextChanged);
            this.txtdj4.Leave += new System.EventHandler(this.txtdj4_Leave);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(419, 84);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 20);
            this.label27.TabIndex = 262;
            this.label27.Text = "单价";
            this.label27.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtdj3
            // 
            this.txtdj3.Location = new System.Drawing.Point(449, 61);
            this.txtdj3.MaxLength = 20;
            this.txtdj3.Name = "txtdj3";
            this.txtdj3.Size = new System.Drawing.Size(40, 21);
            this.txtdj3.TabIndex = 36;
            this.txtdj3.Text = "0";
            this.txtdj3.TextChanged += new System.EventHandler(this.txtdj3_TextChanged);
            this.txtdj3.Leave += new System.EventHandler(this.txtdj3_Leave);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(418, 59);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(29, 20);
            this.label28.TabIndex = 260;
            this.label28.Text = "单价";
            this.label28.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtdj2
            // 
            this.txtdj2.Location = new System.Drawing.Point(449, 38);
            this.txtdj2.MaxLength = 20;
            this.txtdj2.Name = "txtdj2";
            this.txtdj2.Size = new System.Drawing.Size(40, 21);
            this.txtdj2.TabIndex = 29;
            this.txtdj2.Text = "0";
            this.txtdj2.TextChanged += new System.EventHandler(this.txtdj2_TextChanged);
            this.txtdj2.Leave += new System.EventHandler(this.txtdj2_Leave);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(418, 36);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(29, 20);
            this.label32.TabIndex = 258;
            this.label32.Text = "单价";
            this.label32.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtdj1
            // 
            this.txtdj1.Location = new System.Drawing.Point(449, 14);
            this.txtdj1.MaxLength = 20;
            this.txtdj1.Name = "txtdj1";
            this.txtdj1.Size = new System.Drawing.Size(40, 21);
            this.txtdj1.TabIndex = 22;
            this.txtdj1.Text = "0";
            this.txtdj1.TextChanged += new System.EventHandler(this.txtdj1_TextChanged);
            this.txtdj1.Leave += new System.EventHandler(this.txtdj1_Leave);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(418, 12);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(29, 20);
            this.label33.TabIndex = 256;
            this.label33.Text = "单价";
            this.label33.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtsl6
            // 
            this.txtsl6.Location = new System.Drawing.Point(526, 137);
            this.txtsl6.MaxLength = 20;
            this.txtsl6.Name = "txtsl6";
            this.txtsl6.Size = new System.Drawing.Size(39, 21);
            this.txtsl6.TabIndex = 56;
            this.txtsl6.Text = "0";
            this.txtsl6.TextChanged += new System.EventHandler(this.txtsl6_TextChanged);
            this.txtsl6.Leave += new System.EventHandler(this.txtsl6_Leave);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(494, 133);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(29, 20);
            this.label45.TabIndex = 254;
            this.label45.Text = "数量";
            this.label45.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combcc6
            // 
            this.combcc6.Location = new System.Drawing.Point(358, 134);
            this.combcc6.Name = "combcc6";
            this.combcc6.Size = new System.Drawing.Size(58, 20);
            this.combcc6.TabIndex = 55;
            // 
            // combdsm6
            // 
            this.combdsm6.Items.AddRange(new object[] {
            "单面",
            "双面"});
            this.combdsm6.Location = new System.Drawing.Point(303, 135);
            this.combdsm6.Name = "combdsm6";
            this.combdsm6.Size = new System.Drawing.Size(51, 20);
            this.combdsm6.TabIndex = 54;
            // 
            // combys6
            // 
            this.combys6.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
            this.combys6.Location = new System.Drawing.Point(245, 135);
            this.combys6.Name = "combys6";
            this.combys6.Size = new System.Drawing.Size(52, 20);
            this.combys6.TabIndex = 53;
            // 
            // combzl6
            // 
            this.combzl6.Location = new System.Drawing.Point(113, 135);
            this.combzl6.Name = "combzl6";
            this.combzl6.Size = new System.Drawing.Size(64, 20);
            this.combzl6.TabIndex = 51;
            // 
            // txtsl5
            // 
            this.txtsl5.Location = new System.Drawing.Point(526, 112);
            this.txtsl5.MaxLength = 20;
            this.txtsl5.Name = "txtsl5";
            this.txtsl5.Size = new System.Drawing.Size(39, 21);
            this.txtsl5.TabIndex = 49;
            this.txtsl5.Text = "0";
            this.txtsl5.TextChanged += new System.EventHandler(this.txtsl5_TextChanged);
            this.txtsl5.Leave += new System.EventHandler(this.txtsl5_Leave);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(494, 108);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(29, 20);
            this.label40.TabIndex = 244;
            this.label40.Text = "数量";
            this.label40.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combcc5
            // 
            this.combcc5.Location = new System.Drawing.Point(358, 109);
            this.combcc5.Name = "combcc5";
            this.combcc5.Size = new System.Drawing.Size(58, 20);
            this.combcc5.TabIndex = 48;
            // 
            // combdsm5
            // 
            this.combdsm5.Items.AddRange(new object[] {
            "单面",
            "双面"});
            this.combdsm5.Location = new System.Drawing.Point(303, 110);
            this.combdsm5.Name = "combdsm5";
            this.combdsm5.Size = new System.Drawing.Size(51, 20);
            this.combdsm5.TabIndex = 47;
            // 
            // combys5
            // 
            this.combys5.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
            this.combys5.Location = new System.Drawing.Point(245, 110);
            this.combys5.Name = "combys5";
            this.combys5.Size = new System.Drawing.Size(52, 20);
            this.combys5.TabIndex = 46;
            // 
            // combzl5
            // 
            this.combzl5.Location = new System.Drawing.Point(113, 110);
            this.combzl5.Name = "combzl5";
            this.combzl5.Size = new System.Drawing.Size(64, 20);
            this.combzl5.TabIndex = 44;
            // 
            // txtsl4
            // 
            this.txtsl4.Location = new System.Drawing.Point(526, 88);
            this.txtsl4.MaxLength = 20;
            this.txtsl4.Name = "txtsl4";
            this.txtsl4.Size = new System.Drawing.Size(39, 21);
            this.txtsl4.TabIndex = 42;
            this.txtsl4.Text = "0";
            this.txtsl4.TextChanged += new System.EventHandler(this.txtsl4_TextChanged);
            this.txtsl4.Leave += new System.EventHandler(this.txtsl4_Leave);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(494, 84);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(29, 20);
            this.label35.TabIndex = 234;
            this.label35.Text = "数量";
            this.label35.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combcc4
            // 
            this.combcc4.Location = new System.Drawing.Point(358, 85);
            this.combcc4.Name = "combcc4";
            this.combcc4.Size = new System.Drawing.Size(58, 20);
            this.combcc4.TabIndex = 41;
            this.combcc4.SelectedIndexChanged += new System.EventHandler(this.combcc4_SelectedIndexChanged);
            // 
            // combdsm4
            // 
            this.combdsm4.Items.AddRange(new object[] {
            "单面",
            "双面"});
            this.combdsm4.Location = new System.Drawing.Point(303, 86);
            this.combdsm4.Name = "combdsm4";
            this.combdsm4.Size = new System.Drawing.Size(51, 20);
            this.combdsm4.TabIndex = 40;
            // 
            // combys4
            // 
            this.combys4.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
            this.combys4.Location = new System.Drawing.Point(245, 86);
            this.combys4.Name = "combys4";
            this.combys4.Size = new System.Drawing.Size(52, 20);
            this.combys4.TabIndex = 39;
            // 
            // combzl4
            // 
            this.combzl4.Location = new System.Drawing.Point(113, 86);
            this.combzl4.Name = "combzl4";
            this.combzl4.Size = new System.Drawing.Size(64, 20);
            this.combzl4.TabIndex = 37;
            // 
            // txtsl3
            // 
            this.txtsl3.Location = new System.Drawing.Point(525, 63);
            this.txtsl3.MaxLength = 20;
            this.txtsl3.Name = "txtsl3";
            this.txtsl3.Size = new System.Drawing.Size(39, 21);
            this.txtsl3.TabIndex = 35;
            this.txtsl3.Text = "0";
            this.txtsl3.TextChanged += new System.EventHandler(this.txtsl3_TextChanged);
            this.txtsl3.Leave += new System.EventHandler(this.txtsl3_Leave);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(493, 59);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(29, 20);
            this.label30.TabIndex = 224;
            this.label30.Text = "数量";
            this.label30.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combcc3
            // 
            this.combcc3.Location = new System.Drawing.Point(357, 60);
            this.combcc3.Name = "combcc3";
            this.combcc3.Size = new System.Drawing.Size(58, 20);
            this.combcc3.TabIndex = 34;
            // 
            // combdsm3
            // 
            this.combdsm3.Items.AddRange(new object[] {
            "单面",
            "双面"});
            this.combdsm3.Location = new System.Drawing.Point(302, 61);
            this.combdsm3.Name = "combdsm3";
            this.combdsm3.Size = new System.Drawing.Size(51, 20);
            this.combdsm3.TabIndex = 33;
            this.combdsm3.SelectedIndexChanged += new System.EventHandler(this.combdsm3_SelectedIndexChanged);
            // 
            // combys3
            // 
            this.combys3.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
            this.combys3.Location = new System.Drawing.Point(244, 61);
            this.combys3.Name = "combys3";
            this.combys3.Size = new System.Drawing.Size(52, 20);
            this.combys3.TabIndex = 32;
            // 
            // combzl3
            // 
            this.combzl3.Location = new System.Drawing.Point(112, 61);
            this.combzl3.Name = "combzl3";
            this.combzl3.Size = new System.Drawing.Size(64, 20);
            this.combzl3.TabIndex = 30;
            this.combzl3.SelectedIndexChanged += new System.EventHandler(this.combzl3_SelectedIndexChanged);
            // 
            // txtsl2
            // 
            this.txtsl2.Location = new System.Drawing.Point(525, 40);
            this.txtsl2.MaxLength = 20;
            this.txtsl2.Name = "txtsl2";
            this.txtsl2.Size = new System.Drawing.Size(39, 21);
            this.txtsl2.TabIndex = 28;
            this.txtsl2.Text = "0";
            this.txtsl2.TextChanged += new System.EventHandler(this.txtsl2_TextChanged);
            this.txtsl2.Leave += new System.EventHandler(this.txtsl2_Leave);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(493, 36);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 20);
            this.label23.TabIndex = 214;
            this.label23.Text = "数量";
            this.label23.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combcc2
            // 
            this.combcc2.Location = new System.Drawing.Point(357, 37);
            this.combcc2.Name = "combcc2";
            this.combcc2.Size = new System.Drawing.Size(58, 20);
            this.combcc2.TabIndex = 27;
            // 
            // combdsm2
            // 
            this.combdsm2.Items.AddRange(new object[] {
            "单面",
            "双面"});
            this.combdsm2.Location = new System.Drawing.Point(302, 38);
            this.combdsm2.Name = "combdsm2";
            this.combdsm2.Size = new System.Drawing.Size(51, 20);
            this.combdsm2.TabIndex = 26;
            // 
            // combys2
            // 
            this.combys2.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
            this.combys2.Location = new System.Drawing.Point(244, 38);
            this.combys2.Name = "combys2";
            this.combys2.Size = new System.Drawing.Size(52, 20);
            this.combys2.TabIndex = 25;
            // 
            // combzl2
            // 
            this.combzl2.Location = new System.Drawing.Point(112, 38);
            this.combzl2.Name = "combzl2";
            this.combzl2.Size = new System.Drawing.Size(64, 20);
            this.combzl2.TabIndex = 23;
            // 
            // txtsl1
            // 
            this.txtsl1.Location = new System.Drawing.Point(525, 16);
            this.txtsl1.MaxLength = 20;
            this.txtsl1.Name = "txtsl1";
            this.txtsl1.Size = new System.Drawing.Size(39, 21);
            this.txtsl1.TabIndex = 21;
            this.txtsl1.Text = "0";
            this.txtsl1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.txtsl1.Leave += new System.EventHandler(this.txtsl1_Leave);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(493, 12);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 20);
            this.label18.TabIndex = 204;
            this.label18.Text = "数量";
            this.label18.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combcc1
            // 
            this.combcc1.Location = new System.Drawing.Point(357, 13);
            this.combcc1.Name = "combcc1";
            this.combcc1.Size = new System.Drawing.Size(58, 20);
            this.combcc1.TabIndex = 20;
            // 
            // combdsm1
            // 
            this.combdsm1.Items.AddRange(new object[] {
            "单面",
            "双面"});
            this.combdsm1.Location = new System.Drawing.Point(302, 14);
            this.combdsm1.Name = "combdsm1";
            this.combdsm1.Size = new System.Drawing.Size(51, 20);
            this.combdsm1.TabIndex = 19;
            // 
            // combys1
            // 
            this.combys1.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
            this.combys1.Location = new System.Drawing.Point(244, 14);
            this.combys1.Name = "combys1";
            this.combys1.Size = new System.Drawing.Size(52, 20);
            this.combys1.TabIndex = 18;
            // 
            // combzl1
            // 
            this.combzl1.Location = new System.Drawing.Point(112, 14);
            this.combzl1.Name = "combzl1";
            this.combzl1.Size = new System.Drawing.Size(64, 20);
            this.combzl1.TabIndex = 16;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.A4尺寸,
            this.A4尺寸2,
            this.A5尺寸,
            this.A5纵向,
            this.Pos58,
            this.mm240140,
            this.toolStripMenuItem9});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 180);
            // 
            // A4尺寸
            // 
            this.A4尺寸.Name = "A4尺寸";
            this.A4尺寸.Size = new System.Drawing.Size(124, 22);
            this.A4尺寸.Text = "A4(纵向1)";
            this.A4尺寸.Click += new System.EventHandler(this.A4尺寸_Click);
            // 
            // A4尺寸2
            // 
            this.A4尺寸2.Name = "A4尺寸2";
            this.A4尺寸2.Size = new System.Drawing.Size(124, 22);
            this.A4尺寸2.Text = "A4(纵向2)";
            this.A4尺寸2.Click += new System.EventHandler(this.A4尺寸2_Click);
            // 
            // A5尺寸
            // 
            this.A5尺寸.Name = "A5尺寸";
            this.A5尺寸.Size = new System.Drawing.Size(124, 22);
            this.A5尺寸.Text = "A5(横向)";
            this.A5尺寸.Click += new System.EventHandler(this.A5尺寸_Click);
            // 
            // A5纵向
            // 
            this.A5纵向.Name = "A5纵向";
            this.A5纵向.Size = new System.Drawing.Size(124, 22);
            this.A5纵向.Text = "A5(纵向)";
            this.A5纵向.Click += new System.EventHandler(this.A5纵向_Click);
            // 
            // Pos58
            // 
            this.Pos58.Name = "Pos58";
            this.Pos58.Size = new System.Drawing.Size(124, 22);
            this.Pos58.Text = "Pos58";
            this.Pos58.Click += new System.EventHandler(this.Pos58_Click);
            // 
            // mm240140
            // 
            this.mm240140.Name = "mm240140";
            this.mm240140.Size = new System.Drawing.Size(124, 22);
            this.mm240140.Text = "240*140mm";
            this.mm240140.Click += new System.EventHandler(this.mm240140_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ShowAlways = true;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(143, 180);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItem1.Text = "A4(纵向1)";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItem2.Text = "A4(纵向2)";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItem3.Text = "A5(横向)";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItem4.Text = "A5(纵向)";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItem5.Text = "Pos58";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItem6.Text = "240*140mm";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItem7.Text = "240*140mm(2)";
            this.toolStripMenuItem7.Visible = false;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(513, 449);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(80, 24);
            this.button8.TabIndex = 202;
            this.button8.Text = "打印结算单";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem8.Text = "B5(纵向)";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem9.Text = "B5(纵向)";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // FormAddgd
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(663, 483);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.cmdbc);
            this.Controls.Add(this.cmdsh);
            this.Controls.Add(this.cmddy);
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.MaximizeBox = false;
            this.Name = "FormAddgd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新开订单";
            this.Load += new System.EventHandler(this.FormAddgd_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion

        /// <summary>
        /// Runs after the constructor. It fills the lookups, then sets mode-specific captions,
        /// defaults and permissions. In edit mode the constructor has already set cmdsh's caption,
        /// which the last permission check reads.
        /// </summary>
        private void FormAddgd_Load(object sender, System.EventArgs e)
        {
            OtherOption otheroption = new OtherOption();
             // The option value is shown with a "%" suffix; button7_Click trims the suffix off
             // before multiplying.
             txtywytcbl.Text = otheroption.OptionValue("业务员提成比例")+"%";

            // Only the first column of each lookup row is used, and each query adds a table to
            // dataset1 under its own name.
            dbc.FillDataset("select distinct(姓名) from SOLROTIAUser ", "user1", dataset1);
            foreach (DataRow r in dataset1.Tables["user1"].Rows)
            {
                txtjdr.Items.Add(r[0].ToString());
            }
            // The size, category and stuff lists are copied into the combo boxes of all six slots,
            // so every slot offers the same choices. The combos keep the default editable style,
            // so typed values outside the lists are saved as well.
            dbc.FillDataset("select * from [SOLROTIADetailSize]  ", "size", dataset1);
            foreach (DataRow r1 in dataset1.Tables["size"].Rows)
            {
                combcc1.Items.Add(r1[0].ToString());
                combcc2.Items.Add(r1[0].ToString());
                combcc3.Items.Add(r1[0].ToString());
                combcc4.Items.Add(r1[0].ToString());
                combcc5.Items.Add(r1[0].ToString());
                combcc6.Items.Add(r1[0].ToString());
            }

            dbc.FillDataset("select * from [SOLROTIADetailCategory]  ", "dc", dataset1);
            foreach (DataRow r1 in dataset1.Tables["dc"].Rows)
            {
                combzl1.Items.Add(r1[0].ToString());
                combzl2.Items.Add(r1[0].ToString());
                combzl3.Items.Add(r1[0].ToString());
                combzl4.Items.Add(r1[0].ToString());
                combzl5.Items.Add(r1[0].ToString());
                combzl6.Items.Add(r1[0].ToString());
            }

            dbc.FillDataset("select * from [SOLROTIADetailStuff]  ", "cl", dataset1);
            foreach (DataRow r1 in dataset1.Tables["cl"].Rows)
            {
                combcl1.Items.Add(r1[0].ToString());
                combcl2.Items.Add(r1[0].ToString());
                combcl3.Items.Add(r1[0].ToString());
                combcl4.Items.Add(r1[0].ToString());
                combcl5.Items.Add(r1[0].ToString());
                combcl6.Items.Add(r1[0].ToString());
            }
            // Edit mode: the save button caption becomes "保存", and printing is enabled only when
            // GrantSOLROTIA.dygd equals 1.
            if (this.selform == "修改")
                  {
                      cmdbc.Text = "保存";
                      if (GrantSOLROTIA.dygd == 1)
                      {
                          cmddy.Enabled = true;
                          button8.Enabled = true;
                      }
                      else
                      {
                          cmddy.Enabled = false;
                          button8.Enabled = false;
                      }
                  }
                  else
                  {
                      // New order: the salesperson defaults to the logged-in user name and both
                      // dates default to now. Printing stays off until the order is stored and
                      // curgdid points at a real row.
                      txtjdr.Text = SOLROTIA.connection.curusername;
                      this.dtjdrq.Value = DateTime.Now;
                      this.dtjhrq.Value = DateTime.Now;
                      cmddy.Enabled = false;
                      button8.Enabled = false;
                  }

            // shgd 0 disables approval outright; fsgd 0 disables the button only while its caption
            // offers revoking.
            if (GrantSOLROTIA.shgd == 0) cmdsh.Enabled = false;
            if (cmdsh.Text == "反审" && GrantSOLROTIA.fsgd == 0) cmdsh.Enabled = false;
        }

        private void textBox9_TextChanged(object sender, System.EventArgs e)
        {
        
        }

        /// <summary>
        /// Saves the form. The guards run in this order: view-only connection, empty 结账状态, then
        /// yanzheng fills blank numbers, then all six quantities must parse as float. Unit prices
        /// are not checked here; they go through sqlNumber, which writes NULL for text that does
        /// not parse.
        /// </summary>
        private void cmdbc_Click(object sender, System.EventArgs e)
        {
            float num3;
            if(SOLROTIA.connection.onlyview)
            {
                MessageBox.Show("机器代码不符仅供浏览，请重新申请序列号，support@printdesk.example！");
            }
            else if(combjzzt.Text=="")
            {
                MessageBox.Show("结账状态不能为空！");
            }
            else
            {
                // Runs first, so blank quantity and price boxes become "0" and a blank print count
                // becomes "1" before the parse check below.
                yanzheng();
                // Only the quantity boxes are tested; num3 is discarded.
                if ((float.TryParse(txtsl1.Text, out num3)) && (float.TryParse(txtsl2.Text, out num3)) && (float.TryParse(txtsl3.Text, out num3)) && (float.TryParse(txtsl4.Text, out num3)) && (float.TryParse(txtsl5.Text, out num3)) && (float.TryParse(txtsl6.Text, out num3)))
                {
                    if (this.selform == "修改")
                    {
                        try
                        {
                            // Edit path: one UPDATE for the header, then the detail rows are
                            // replaced as a set rather than updated one by one.
                            string sqlstr = "update [SOLROTIAOrder] set ";
                            sqlstr = sqlstr + "客户='" + sqlText(this.txtkhmc.Text) + "',";
                            sqlstr = sqlstr + "订单名称='" + sqlText(this.txtypmc.Text) + "',";
                            sqlstr = sqlstr + "业务员='" + sqlText(this.txtjdr.Text) + "',";
                            sqlstr = sqlstr + "审核人='" + sqlText(this.txtshr.Text) + "',";
                            // DateTime values are concatenated inside quotes using their default
                            // ToString for the current culture, so the database must accept that
                            // text as a date.
                            sqlstr = sqlstr + "接单日期='" + this.dtjdrq.Value + "',";
                            sqlstr = sqlstr + "交货日期='" + this.dtjhrq.Value + "',";
                            sqlstr = sqlstr + "交货方式='" + sqlText(this.combjhfs.Text) + "',";
                            // decimal.Parse and int.Parse throw on non-numeric text, and the catch
                            // below then shows "出错！" before any SQL runs. For example, a blank
                            // txtddzj stops the save here, because yanzheng does not fill that
                            // box.
                            sqlstr = sqlstr + "订单总价=" + decimal.Parse(this.txtddzj.Text) + ",";
                            sqlstr = sqlstr + "报价总价=" + decimal.Parse(this.txtbjzj.Text) + ",";
                            sqlstr = sqlstr + "印品数量=" + int.Parse(this.txtypsl.Text) + ",";
                            sqlstr = sqlstr + "付款方式='" + sqlText(this.combfkfs.Text) + "',";
                            sqlstr = sqlstr + "付款周期='" + sqlText(this.combfkzq.Text) + "',";
                            sqlstr = sqlstr + "随单资料='" + sqlText(this.combsdzl.Text) + "',";
                            sqlstr = sqlstr + "成品尺寸='" + sqlText(this.txtcpcc.Text) + "',";

                            sqlstr = sqlstr + "票据类型='" + sqlText(this.combpjlx.Text) + "',";
                            // 实结日期 keeps the picker's date but takes the current time of day. A
                            // save made at 14:05 stores the picked date at 14:05.
                            sqlstr = sqlstr + "实结日期='" + this.dtsjrq.Value.Date.Add(System.DateTime.Now.TimeOfDay) + "',";
                            // sqlNumber turns text that is not a number into NULL instead of
                            // throwing.
                            sqlstr = sqlstr + "实结金额=" + sqlNumber(this.txtsjje.Text) + ",";
                            sqlstr = sqlstr + "结账状态='" + sqlText(this.combjzzt.Text) + "',";
                            sqlstr = sqlstr + "提成金额=" + sqlNumber(this.txtsjtc.Text) + ",";


                            // Every text field passes through sqlText, which doubles single
                            // quotes; curgdid is appended as it stands.
                            sqlstr = sqlstr + "备注='" + sqlText(this.txtbz.Text) + "' where 订单号=" + this.curgdid;

                            // All six detail rows are deleted and then reinserted, empty slots
                            // included, so an order saved without insert failures has six detail
                            // rows. The print queries filter out the empty ones.
                            string sqlstr1 = "delete from [SOLROTIAOrderDetail] where 订单号=" + this.curgdid;
                            string sqlstr2, sqlstr3, sqlstr4, sqlstr5, sqlstr6, sqlstr7;
                            // Both branches produce the same values: bool.CompareTo(false) returns
                            // 1 for true and 0 for false, matching the "1"/"0" of the other
                            // branch.
                            if (SOLROTIA.connection.DataType == DataType.Access)
                            {
                                sqlstr2 = "insert into [SOLROTIAOrderDetail](订单号,产品编号,种类,材料,颜色,单双面,尺寸,数量,单价,打折) values(" + this.curgdid + ",'" + sqlText(this.txtbh1.Text) + "','" + sqlText(this.combzl1.Text) + "','" + sqlText(this.combcl1.Text) + "','" + sqlText(this.combys1.Text) + "','" + sqlText(this.combdsm1.Text) + "','" + sqlText(this.combcc1.Text) + "'," + sqlNumber(this.txtsl1.Text) + "," + sqlNumber(this.txtdj1.Text) + "," + this.checkBox1.Checked.CompareTo(false) + ")";
                                sqlstr3 = "insert into [SOLROTIAOrderDetail](订单号,产品编号,种类,材料,颜色,单双面,尺寸,数量,单价,打折) values(" + this.curgdid + ",'" + sqlText(this.txtbh2.Text) + "','" + sqlText(this.combzl2.Text) + "','" + sqlText(this.combcl2.Text) + "','" + sqlText(this.combys2.Text) + "','" + sqlText(this.combdsm2.Text) + "','" + sqlText(this.combcc2.Text) + "'," + sqlNumber(this.txtsl2.Text) + "," + sqlNumber(this.txtdj2.Text) + "," + this.checkBox2.Checked.CompareTo(false) + ")";
                                sqlstr4 = "insert into [SOLROTIAOrderDetail](订单号,产品编号,种类,材料,颜色,单双面,尺寸,数量,单价,打折) values(" + this.curgdid + ",'" + sqlText(this.txtbh3.Text) + "','" + sqlText(this.combzl3.Text) + "','" + sqlText(this.combcl3.Text) + "','" + sqlText(this.combys3.Text) + "','" + sqlText(this.combdsm3.Text) + "','" + sqlText(this.combcc3.Text) + "'," + sqlNumber(this.txtsl3.Text) + "," + sqlNumber(this.txtdj3.Text) + "," + this.checkBox3.Checked.CompareTo(false) + ")";
                                sqlstr5 = "insert into [SOLROTIAOrderDetail](订单号,产品编号,种类,材料,颜色,单双面,尺寸,数量,单价,打折) values(" + this.curgdid + ",'" + sqlText(this.txtbh4.Text) + "','" + sqlText(this.combzl4.Text) + "','" + sqlText(this.combcl4.Text) + "','" + sqlText(this.combys4.Text) + "','" + sqlText(this.combdsm4.Text) + "','" + sqlText(this.combcc4.Text) + "'," + sqlNumber(this.txtsl4.Text) + "," + sqlNumber(this.txtdj4.Text) + "," + this.checkBox4.Checked.CompareTo(false) + ")";
                                sqlstr6 = "insert into [SOLROTIAOrderDetail](订单号,产品编号,种类,材料,颜色,单双面,尺寸,数量,单价,打折) values(" + this.curgdid + ",'" + sqlText(this.txtbh5.Text) + "','" + sqlText(this.combzl5.Text) + "','" + sqlText(this.combcl5.Text) + "','" + sqlText(this.combys5.Text) + "','" + sqlText(this.combdsm5.Text) + "','" + sqlText(this.combcc5.Text) + "'," + sqlNumber(this.txtsl5.Text) + "," + sqlNumber(this.txtdj5.Text) + "," + this.checkBox5.Checked.CompareTo(false) + ")";
                                sqlstr7 = "insert into [SOLROTIAOrderDetail](订单号,产品编号,种类,材料,颜色,单双面,尺寸,数量,单价,打折) values(" + this.curgdid + ",'" + sqlText(this.txtbh6.Text) + "','" + sqlText(this.combzl6.Text) + "','" + sqlText(this.combcl6.Text) + "','" + sqlText(this.combys6.Text) + "','" + sqlText(this.combdsm6.Text) + "','" + sqlText(this.combcc6.Text) + "'," + sqlNumber(this.txtsl6.Text) + "," + sqlNumber(this.txtdj6.Text) + "," + this.checkBox6.Checked.CompareTo(false) + ")";
                            }
                            else
                            {
                                sqlstr2 = "insert into [SOLROTIAOrderDetail](订单号,产品编号,种类,材料,颜色,单双面,尺寸,数量,单价,打折) values(" + this.curgdid + ",'" + sqlText(this.txtbh1.Text) + "','" + sqlText(this.combzl1.Text) + "','" + sqlText(this.combcl1.Text) + "','" + sqlText(this.combys1.Text) + "','" + sqlText(this.combdsm1.Text) + "','" + sqlText(this.combcc1.Text) + "'," + sqlNumber(this.txtsl1.Text) + "," + sqlNumber(this.txtdj1.Text) + "," + (checkBox1.Checked ? "1" : "0") + ")";
                                sqlstr3 = "insert into [SOLROTIAOrderDetail](订单号,产品编号,种类,材料,颜色,单双面,尺寸,数量,单价,打折) values(" + this.curgdid + ",'" + sqlText(this.txtbh2.Text) + "','" + sqlText(this.combzl2.Text) + "','" + sqlText(this.combcl2.Text) + "','" + sqlText(this.combys2.Text) + "','" + sqlText(this.combdsm2.Text) + "','" + sqlText(this.combcc2.Text) + "'," + sqlNumber(this.txtsl2.Text) + "," + sqlNumber(this.txtdj2.Text) + "," + (checkBox2.Checked ? "1" : "0") + ")";
                                sqlstr4 = "insert into [SOLROTIAOrderDetail](订单号,产品编号,种类,材料,颜色,单双面,尺寸,数量,单价,打折) values(" + this.curgdid + ",'" + sqlText(this.txtbh3.Text) + "','" + sqlText(this.combzl3.Text) + "','" + sqlText(this.combcl3.Text) + "','" + sqlText(this.combys3.Text) + "','" + sqlText(this.combdsm3.Text) + "','" + sqlText(this.combcc3.Text) + "'," + sqlNumber(this.txtsl3.Text) + "," + sqlNumber(this.txtdj3.Text) + "," + (checkBox3.Checked ? "1" : "0") + ")";
                                sqlstr5 = "insert into [SOLROTIAOrderDetail](订单号,产品编号,种类,材料,颜色,单双面,尺寸,数量,单价,打折) values(" + this.curgdid + ",'" + sqlText(this.txtbh4.Text) + "','" + sqlText(this.combzl4.Text) + "','" + sqlText(this.combcl4.Text) + "','" + sqlText(this.combys4.Text) + "','" + sqlText(this.combdsm4.Text) + "','" + sqlText(this.combcc4.Text) + "'," + sqlNumber(this.txtsl4.Text) + "," + sqlNumber(this.txtdj4.Text) + "," + (checkBox4.Checked ? "1" : "0") + ")";
                                sqlstr6 = "insert into [SOLROTIAOrderDetail](订单号,产品编号,种类,材料,颜色,单双面,尺寸,数量,单价,打折) values(" + this.curgdid + ",'" + sqlText(this.txtbh5.Text) + "','" + sqlText(this.combzl5.Text) + "','" + sqlText(this.combcl5.Text) + "','" + sqlText(this.combys5.Text) + "','" + sqlText(this.combdsm5.Text) + "','" + sqlText(this.combcc5.Text) + "'," + sqlNumber(this.txtsl5.Text) + "," + sqlNumber(this.txtdj5.Text) + "," + (checkBox5.Checked ? "1" : "0") + ")";
                                sqlstr7 = "insert into [SOLROTIAOrderDetail](订单号,产品编号,种类,材料,颜色,单双面,尺寸,数量,单价,打折) values(" + this.curgdid + ",'" + sqlText(this.txtbh6.Text) + "','" + sqlText(this.combzl6.Text) + "','" + sqlText(this.combcl6.Text) + "','" + sqlText(this.combys6.Text) + "','" + sqlText(this.combdsm6.Text) + "','" + sqlText(this.combcc6.Text) + "'," + sqlNumber(this.txtsl6.Text) + "," + sqlNumber(this.txtdj6.Text) + "," + (checkBox6.Checked ? "1" : "0") + ")";
                            }

                            // Detail rows are changed only when the header update reports "ok".
                            // The delete's result is not checked, and saved turns false if any of
                            // the six inserts does not return "ok".
                            bool saved = dbc.UpdateBySql(sqlstr) == "ok";
                            if (saved)
                            {
                                dbc.DeleteBySql(sqlstr1);
                                saved &= dbc.InsertBySql(sqlstr2) == "ok";
                                saved &= dbc.InsertBySql(sqlstr3) == "ok";
                                saved &= dbc.InsertBySql(sqlstr4) == "ok";
                                saved &= dbc.InsertBySql(sqlstr5) == "ok";
                                saved &= dbc.InsertBySql(sqlstr6) == "ok";
                                saved &= dbc.InsertBySql(sqlstr7) == "ok";
                            }
                            if (saved)
                            {
                                MessageBox.Show("修改完成！");
                                // The action names and the header SQL go to connection.aqsj only
                                // after the whole save succeeded.
                                SOLROTIA.connection.aqsj("修改工单", "保存", sqlstr);
                            }
                            else MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
                            sqlstr = "";
                        }
                        catch (Exception e1)
                        {
                            MessageBox.Show("出错！");
                        }
                    }
                    else
                    {
                        try
                        {
                            // New path: the values appended below must follow this column list one
                            // for one, so a column added to the list needs its value added at the
                            // same position.
                            string sqlstr = "insert into [SOLROTIAOrder] (订单名称,业务员,接单日期,客户,交货日期,交货方式,订单总价,报价总价,是否审核,付款方式,付款周期,印品数量,随单资料,成品尺寸,审核人,提成金额,实结金额,结账状态,票据类型,实结日期,备注)  values ('";
                            sqlstr = sqlstr + sqlText(this.txtypmc.Text.Trim()) + "','";
                            sqlstr = sqlstr + sqlText(this.txtjdr.Text.Trim()) + "','";
                            sqlstr = sqlstr + this.dtjdrq.Value + "','";
                            sqlstr = sqlstr + sqlText(this.txtkhmc.Text) + "','";
                            sqlstr = sqlstr + this.dtjhrq.Value + "','";
                            sqlstr = sqlstr + sqlText(this.combjhfs.Text) + "',";
                            sqlstr = sqlstr + sqlNumber(this.txtddzj.Text) + ",";
                            sqlstr = sqlstr + sqlNumber(this.txtbjzj.Text) + ",";
                            // A new order starts unapproved: Access takes the literal false, other
                            // databases take 0.
                            if (SOLROTIA.connection.DataType == DataType.Access)
                            {
                                sqlstr = sqlstr + "false,'";
                            }
                            else
                            {
                                sqlstr = sqlstr + "0,'";
                            }

                            sqlstr = sqlstr + sqlText(this.combfkfs.Text) + "','";
                            sqlstr = sqlstr + sqlText(this.combfkzq.Text) + "',";
                            sqlstr = sqlstr + sqlNumber(this.txtypsl.Text) + ",'";
                            sqlstr = sqlstr + sqlText(this.combsdzl.Text) + "','";
                            sqlstr = sqlstr + sqlText(this.txtcpcc.Text) + "','";
                            sqlstr = sqlstr + sqlText(this.txtshr.Text) + "',";
                            sqlstr = sqlstr + sqlNumber(this.txtsjtc.Text) + ",";
                            sqlstr = sqlstr + sqlNumber(this.txtsjje.Text) + ",'";
                            sqlstr = sqlstr + sqlText(this.combjzzt.Text) + "','";
                            sqlstr = sqlstr + sqlText(this.combpjlx.Text) + "','";
                            // Unlike the edit path, the insert stores the picker's full value for
                            // 实结日期.
                            sqlstr = sqlstr + this.dtsjrq.Value + "','";

                            sqlstr = sqlstr + sqlText(this.txtbz.Text) + "');";

                            // A failed header insert throws, so the catch shows the message and no
                            // detail rows are written.
                            if (dbc.InsertBySql(sqlstr) != "ok") throw new Exception("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
                            // The new order number is read back as the largest 订单号 with the same
                            // salesperson and the exact order-date text just inserted. Access
                            // needs # around date literals; other databases take quotes. Two
                            // orders with the same salesperson and timestamp would both resolve to
                            // the larger number.
                            string maxsql = "select max(订单号)  from SOLROTIAOrder where 业务员='" + sqlText(this.txtjdr.Text.Trim()) + "' and 接单日期=" + (SOLROTIA.connection.DataType == DataType.Access ? "#" + this.dtjdrq.Value + "#" : "'" + this.dtjdrq.Value + "'");
                            dbc.FillDataset(maxsql, "maxorder", dataset2);
                            // curgdid now holds the stored id, which is used for the detail rows,
                            // the print handlers and the next save.
                            this.curgdid = dataset2.Tables["maxorder"].Rows[0][0].ToString();
                            string sqlstr1 = "delete from [SOLROTIAOrderDetail] where 订单号=" + this.curgdid;
                            string sqlstr2, sqlstr3, sqlstr4, sqlstr5, sqlstr6, sqlstr7;
                            // Same Access and non-Access split as the edit path, with identical
                            // results for the 打折 value.
                            if (SOLROTIA.connection.DataType == DataType.Access)
                            {
                                sqlstr2 = "insert into [SOLROTIAOrderDetail](订单号,产品编号,种类,材料,颜色,单双面,尺寸,数量,单价,打折) values(" + this.curgdid + ",'" + sqlText(this.txtbh1.Text) + "','" + sqlText(this.combzl1.Text) + "','" + sqlText(this.combcl1.Text) + "','" + sqlText(this.combys1.Text) + "','" + sqlText(this.combdsm1.Text) + "','" + sqlText(this.combcc1.Text) + "'," + sqlNumber(this.txtsl1.Text) + "," + sqlNumber(this.txtdj1.Text) + "," + this.checkBox1.Checked.CompareTo(false) + ")";
                                sqlstr3 = "insert into [SOLROTIAOrderDetail](订单号,产品编号,种类,材料,颜色,单双面,尺寸,数量,单价,打折) values(" + this.curgdid + ",'" + sqlText(this.txtbh2.Text) + "','" + sqlText(this.combzl2.Text) + "','" + sqlText(this.combcl2.Text) + "','" + sqlText(this.combys2.Text) + "','" + sqlText(this.combdsm2.Text) + "','" + sqlText(this.combcc2.Text) + "'," + sqlNumber(this.txtsl2.Text) + "," + sqlNumber(this.txtdj2.Text) + "," + this.checkBox2.Checked.CompareTo(false) + ")";
                                sqlstr4 = "insert into [SOLROTIAOrderDetail](订单号,产品编号,种类,材料,颜色,单双面,尺寸,数量,单价,打折) values(" + this.curgdid + ",'" + sqlText(this.txtbh3.Text) + "','" + sqlText(this.combzl3.Text) + "','" + sqlText(this.combcl3.Text) + "','" + sqlText(this.combys3.Text) + "','" + sqlText(this.combdsm3.Text) + "','" + sqlText(this.combcc3.Text) + "'," + sqlNumber(this.txtsl3.Text) + "," + sqlNumber(this.txtdj3.Text) + "," + this.checkBox3.Checked.CompareTo(false) + ")";
                                sqlstr5 = "insert into [SOLROTIAOrderDetail](订单号,产品编号,种类,材料,颜色,单双面,尺寸,数量,单价,打折) values(" + this.curgdid + ",'" + sqlText(this.txtbh4.Text) + "','" + sqlText(this.combzl4.Text) + "','" + sqlText(this.combcl4.Text) + "','" + sqlText(this.combys4.Text) + "','" + sqlText(this.combdsm4.Text) + "','" + sqlText(this.combcc4.Text) + "'," + sqlNumber(this.txtsl4.Text) + "," + sqlNumber(this.txtdj4.Text) + "," + this.checkBox4.Checked.CompareTo(false) + ")";
                                sqlstr6 = "insert into [SOLROTIAOrderDetail](订单号,产品编号,种类,材料,颜色,单双面,尺寸,数量,单价,打折) values(" + this.curgdid + ",'" + sqlText(this.txtbh5.Text) + "','" + sqlText(this.combzl5.Text) + "','" + sqlText(this.combcl5.Text) + "','" + sqlText(this.combys5.Text) + "','" + sqlText(this.combdsm5.Text) + "','" + sqlText(this.combcc5.Text) + "'," + sqlNumber(this.txtsl5.Text) + "," + sqlNumber(this.txtdj5.Text) + "," + this.checkBox5.Checked.CompareTo(false) + ")";
                                sqlstr7 = "insert into [SOLROTIAOrderDetail](订单号,产品编号,种类,材料,颜色,单双面,尺寸,数量,单价,打折) values(" + this.curgdid + ",'" + sqlText(this.txtbh6.Text) + "','" + sqlText(this.combzl6.Text) + "','" + sqlText(this.combcl6.Text) + "','" + sqlText(this.combys6.Text) + "','" + sqlText(this.combdsm6.Text) + "','" + sqlText(this.combcc6.Text) + "'," + sqlNumber(this.txtsl6.Text) + "," + sqlNumber(this.txtdj6.Text) + "," + this.checkBox6.Checked.CompareTo(false) + ")";
                            }
                            else
                            {
                                sqlstr2 = "insert into [SOLROTIAOrderDetail](订单号,产品编号,种类,材料,颜色,单双面,尺寸,数量,单价,打折) values(" + this.curgdid + ",'" + sqlText(this.txtbh1.Text) + "','" + sqlText(this.combzl1.Text) + "','" + sqlText(this.combcl1.Text) + "','" + sqlText(this.combys1.Text) + "','" + sqlText(this.combdsm1.Text) + "','" + sqlText(this.combcc1.Text) + "'," + sqlNumber(this.txtsl1.Text) + "," + sqlNumber(this.txtdj1.Text) + "," + (checkBox1.Checked ? "1" : "0") + ")";
                                sqlstr3 = "insert into [SOLROTIAOrderDetail](订单号,产品编号,种类,材料,颜色,单双面,尺寸,数量,单价,打折) values(" + this.curgdid + ",'" + sqlText(this.txtbh2.Text) + "','" + sqlText(this.combzl2.Text) + "','" + sqlText(this.combcl2.Text) + "','" + sqlText(this.combys2.Text) + "','" + sqlText(this.combdsm2.Text) + "','" + sqlText(this.combcc2.Text) + "'," + sqlNumber(this.txtsl2.Text) + "," + sqlNumber(this.txtdj2.Text) + "," + (checkBox2.Checked ? "1" : "0") + ")";
                                sqlstr4 = "insert into [SOLROTIAOrderDetail](订单号,产品编号,种类,材料,颜色,单双面,尺寸,数量,单价,打折) values(" + this.curgdid + ",'" + sqlText(this.txtbh3.Text) + "','" + sqlText(this.combzl3.Text) + "','" + sqlText(this.combcl3.Text) + "','" + sqlText(this.combys3.Text) + "','" + sqlText(this.combdsm3.Text) + "','" + sqlText(this.combcc3.Text) + "'," + sqlNumber(this.txtsl3.Text) + "," + sqlNumber(this.txtdj3.Text) + "," + (checkBox3.Checked ? "1" : "0") + ")";
                                sqlstr5 = "insert into [SOLROTIAOrderDetail](订单号,产品编号,种类,材料,颜色,单双面,尺寸,数量,单价,打折) values(" + this.curgdid + ",'" + sqlText(this.txtbh4.Text) + "','" + sqlText(this.combzl4.Text) + "','" + sqlText(this.combcl4.Text) + "','" + sqlText(this.combys4.Text) + "','" + sqlText(this.combdsm4.Text) + "','" + sqlText(this.combcc4.Text) + "'," + sqlNumber(this.txtsl4.Text) + "," + sqlNumber(this.txtdj4.Text) + "," + (checkBox4.Checked ? "1" : "0") + ")";
                                sqlstr6 = "insert into [SOLROTIAOrderDetail](订单号,产品编号,种类,材料,颜色,单双面,尺寸,数量,单价,打折) values(" + this.curgdid + ",'" + sqlText(this.txtbh5.Text) + "','" + sqlText(this.combzl5.Text) + "','" + sqlText(this.combcl5.Text) + "','" + sqlText(this.combys5.Text) + "','" + sqlText(this.combdsm5.Text) + "','" + sqlText(this.combcc5.Text) + "'," + sqlNumber(this.txtsl5.Text) + "," + sqlNumber(this.txtdj5.Text) + "," + (checkBox5.Checked ? "1" : "0") + ")";
                                sqlstr7 = "insert into [SOLROTIAOrderDetail](订单号,产品编号,种类,材料,颜色,单双面,尺寸,数量,单价,打折) values(" + this.curgdid + ",'" + sqlText(this.txtbh6.Text) + "','" + sqlText(this.combzl6.Text) + "','" + sqlText(this.combcl6.Text) + "','" + sqlText(this.combys6.Text) + "','" + sqlText(this.combdsm6.Text) + "','" + sqlText(this.combcc6.Text) + "'," + sqlNumber(this.txtsl6.Text) + "," + sqlNumber(this.txtdj6.Text) + "," + (checkBox6.Checked ? "1" : "0") + ")";
                            }

                            // The delete clears any detail rows already under this number before
                            // the six inserts. Only the sixth insert's result decides between the
                            // success message and the failure message.
                            dbc.DeleteBySql(sqlstr1);
                            dbc.InsertBySql(sqlstr2);
                            dbc.InsertBySql(sqlstr3);
                            dbc.InsertBySql(sqlstr4);
                            dbc.InsertBySql(sqlstr5);
                            dbc.InsertBySql(sqlstr6);
                            if (dbc.InsertBySql(sqlstr7) == "ok")
                            {
                                SOLROTIA.connection.aqsj("新开工单", "添加", sqlstr);
                                MessageBox.Show("该工作完成");
                                if (GrantSOLROTIA.dygd == 0)
                                {
                                    cmddy.Enabled = false;
                                    button8.Enabled = false;
                                }
                                else
                                {
                                    cmddy.Enabled = true;
                                    button8.Enabled = true;
                                }
                                // Setting selform to "修改" makes the next click run the UPDATE path
                                // for this order instead of inserting a second order. xggd 0 then
                                // locks the button.
                                cmdbc.Text = "保存";
                                this.selform = "修改";
                                sqlstr = "";
                                if (GrantSOLROTIA.xggd == 0) cmdbc.Enabled = false;
                            }
                            else MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
                        }
                        catch (Exception e1)
                        {
                            // On the new path, parse and database exceptions show their own
                            // message text.
                            MessageBox.Show("数据输入错误：" + e1.Message, "错误");
                        }

                    }
                    // Runs after either path, whether or not the save succeeded.
                    groupBox3.Text = "基 本 信 息    订单号：" + this.curgdid.ToString();

                }
                else
                {
                    // Reached when any quantity box holds text that float.TryParse rejects, such
                    // as "10件".
                    MessageBox.Show("数量不能为字符串！");
                }

            }

        }

		private void cmdgdxj_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Opens FormKhgl without blocking, with this form as Owner and "FormAddgd" as the
		/// constructor argument; nothing is read back here.
		/// </summary>
		private void cmdkh_Click(object sender, System.EventArgs e)
		{
			FormKhgl FormKhgl1=new FormKhgl("FormAddgd");
			FormKhgl1.Owner=this;
			FormKhgl1.Show();
		}

		/// <summary>
		/// Shows the order-print menu 10 px right of and 24 px below the button's top-left corner;
		/// the button is 24 px tall, so the menu appears just under it.
		/// </summary>
		private void cmddy_Click(object sender, System.EventArgs e)
		{
            Point xyz = new Point(10, 24);
            contextMenuStrip1.Show(cmddy, xyz);
		}

		/// <summary>
		/// Wired to dtjdrq.ValueChanged; changing the order date has no other effect.
		/// </summary>
		private void dtjdrq_ValueChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Wired to txtddzj's TextChanged despite its name. It does nothing, so a change of 订单总价
		/// leaves the per-piece quote alone.
		/// </summary>
		private void txtbjzj_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void ckbsfsh_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void txtshr_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void txtsjtc_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void ckbsfwc_CheckedChanged(object sender, System.EventArgs e)
		{
			
		}

		private void ckbsfwc_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			
		}

		private void txtyjtc_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void txtkk_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void cmdgdsc_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Toggles approval in the database based on the caption: "审核" writes true or 1, "反审"
		/// writes false or 0, and both set 审核人 to the logged-in user name. The caption flips only
		/// after an "ok" result, so a failed update leaves the form's state unchanged.
		/// </summary>
		private void cmdsh_Click(object sender, System.EventArgs e)
		{
			try
			{
				string sqlstr="update [SOLROTIAOrder] set ";
                    // Access takes true/false literals; other databases take 1/0.
                    if (SOLROTIA.connection.DataType == DataType.Access)
                    {
                        if (this.cmdsh.Text == "审核") sqlstr = sqlstr + "是否审核=true,";
                        else sqlstr = sqlstr + "是否审核=false,";
                    }
                    else
                    {
                        if (this.cmdsh.Text == "审核") sqlstr = sqlstr + "是否审核=1,";
                        else sqlstr = sqlstr + "是否审核=0,";
                    }
			        sqlstr=sqlstr+"审核人='"+SOLROTIA.connection.curusername+"' where 订单号="+this.curgdid;
				if (dbc.UpdateBySql(sqlstr)=="ok")
				{
					MessageBox.Show("修改完成！");
					if(this.cmdsh.Text=="审核")this.cmdsh.Text="反审";
					else this.cmdsh.Text="审核";
					SOLROTIA.connection.aqsj("审核订单", "审核", sqlstr);
					// After approving, a user without fsgd cannot revoke approval from this form
					// instance.
					if(this.cmdsh.Text=="反审" && GrantSOLROTIA.fsgd==0)this.cmdsh.Enabled=false;
				}
				else MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
				sqlstr="";
			}
			catch (Exception e1)
			{
				MessageBox.Show("出错！");
			}
		}

		/// <summary>
		/// Wired to txtsl1's TextChanged. The other quantity boxes and all six price boxes reach
		/// computeprice through their own handlers.
		/// </summary>
		private void textBox1_TextChanged(object sender, System.EventArgs e)
		{
           
            computeprice();
		}

        private void combzl3_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void combcc4_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

  

        /// <summary>
        /// Recomputes both totals from the six slots. 订单总价 (txtddzj) is the sum of quantity ×
        /// price, and 报价总价 (txtbjzj) multiplies each checked slot by 1 − discountRate. Example with
        /// txtzk "8": slot 1 is 100 × 2 checked and slot 2 is 50 × 1 unchecked, so txtddzj = 250
        /// and txtbjzj = 200 × 0.8 + 50 = 210.
        /// </summary>
        private void computeprice()
        {
            try
            {
                // txtzk is in tenths: "10" gives discountRate 0 and "8.5" gives 0.15. Any text
                // that float.Parse rejects, including a box emptied while typing, jumps to the
                // catch and leaves both totals as they were.
                discountRate = 1.0f - float.Parse(txtzk.Text) / 10.0f;
                float num2 = 0.0f;
                float num1 = 0.0f;
                num1 = float.Parse(this.txtsl1.Text) * float.Parse(this.txtdj1.Text);
                num1 = num1 + float.Parse(this.txtsl2.Text) * float.Parse(this.txtdj2.Text);
                num1 = num1 + float.Parse(this.txtsl3.Text) * float.Parse(this.txtdj3.Text);
                num1 = num1 + float.Parse(this.txtsl4.Text) * float.Parse(this.txtdj4.Text);
                num1 = num1 + float.Parse(this.txtsl5.Text) * float.Parse(this.txtdj5.Text);
                num1 = num1 + float.Parse(this.txtsl6.Text) * float.Parse(this.txtdj6.Text);


                // CompareTo(false) turns the check box into 1 or 0, so an unchecked slot keeps its
                // full amount.
                num2 = num2 + float.Parse(this.txtdj1.Text.Trim()) * float.Parse(this.txtsl1.Text.Trim()) * (1.0f - discountRate * checkBox1.Checked.CompareTo(false));
                num2 = num2 + float.Parse(this.txtdj2.Text.Trim()) * float.Parse(this.txtsl2.Text.Trim()) * (1 - discountRate * checkBox2.Checked.CompareTo(false));
                num2 = num2 + float.Parse(this.txtdj3.Text.Trim()) * float.Parse(this.txtsl3.Text.Trim()) * (1 - discountRate * checkBox3.Checked.CompareTo(false));
                num2 = num2 + float.Parse(this.txtdj4.Text.Trim()) * float.Parse(this.txtsl4.Text.Trim()) * (1 - discountRate * checkBox4.Checked.CompareTo(false));
                num2 = num2 + float.Parse(this.txtdj5.Text.Trim()) * float.Parse(this.txtsl5.Text.Trim()) * (1 - discountRate * checkBox5.Checked.CompareTo(false));
                num2 = num2 + float.Parse(this.txtdj6.Text.Trim()) * float.Parse(this.txtsl6.Text.Trim()) * (1 - discountRate * checkBox6.Checked.CompareTo(false));

                // Setting txtbjzj fires txtzkzj_TextChanged, which recomputes txtbjdj; setting
                // txtddzj reaches only the empty txtbjzj_TextChanged.
                this.txtbjzj.Text = num2.ToString();
                this.txtddzj.Text = num1.ToString();
            }
            catch (Exception e1)
            {
                MessageBox.Show("数量和单价必须是数字!");
            }
        }

        private void txtdj1_TextChanged(object sender, System.EventArgs e)
        {
            computeprice();
        }

        private void txtsl2_TextChanged(object sender, System.EventArgs e)
        {
            computeprice();
        }

        private void txtdj2_TextChanged(object sender, System.EventArgs e)
        {
            computeprice();
        }

        private void txtsl3_TextChanged(object sender, System.EventArgs e)
        {
            computeprice();
        }

        private void txtsl4_TextChanged(object sender, System.EventArgs e)
        {
            computeprice();
        }

        private void txtsl5_TextChanged(object sender, System.EventArgs e)
        {
            computeprice();
        }

        private void txtsl6_TextChanged(object sender, System.EventArgs e)
        {
            computeprice();
        }
		private void txtdj3_TextChanged(object sender, System.EventArgs e)
		{
			computeprice();
		}

		private void txtdj4_TextChanged(object sender, System.EventArgs e)
		{
			computeprice();
		}

		private void txtdj5_TextChanged(object sender, System.EventArgs e)
		{
			computeprice();
		}

        private void txtdj6_TextChanged(object sender, System.EventArgs e)
        {
            computeprice();
        }

		/// <summary>
		/// Keeps txtbjdj equal to 报价总价 / 印品数量; for example, 210 / 100 gives 2.1. Float division by
		/// "0" yields infinity or NaN rather than an exception, while an empty or non-numeric box
		/// shows the message on each change.
		/// </summary>
		private void txtypsl_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				float num1=float.Parse(this.txtbjzj.Text)/float.Parse(this.txtypsl.Text);
				this.txtbjdj.Text=num1.ToString();
			}
			catch(Exception e1)
			{MessageBox.Show("出错！价格请填写数字！");}
		}


		/// <summary>
		/// Normalises blank numeric boxes: quantities and unit prices become "0" and 印品数量 becomes
		/// "1", which keeps the per-piece division defined. It runs on every Leave of those boxes
		/// and before saving, and each change fires that box's TextChanged handler.
		/// </summary>
		private void yanzheng()
		{
			if(this.txtsl1.Text.Trim()=="")this.txtsl1.Text="0";
			if(this.txtsl2.Text.Trim()=="")this.txtsl2.Text="0";
			if(this.txtsl3.Text.Trim()=="")this.txtsl3.Text="0";
			if(this.txtsl4.Text.Trim()=="")this.txtsl4.Text="0";
			if(this.txtsl5.Text.Trim()=="")this.txtsl5.Text="0";
            if (this.txtsl6.Text.Trim() == "") this.txtsl6.Text = "0";
			if(this.txtdj1.Text.Trim()=="")this.txtdj1.Text="0";
			if(this.txtdj2.Text.Trim()=="")this.txtdj2.Text="0";
			if(this.txtdj3.Text.Trim()=="")this.txtdj3.Text="0";
			if(this.txtdj4.Text.Trim()=="")this.txtdj4.Text="0";
			if(this.txtdj5.Text.Trim()=="")this.txtdj5.Text="0";
            if (this.txtdj6.Text.Trim() == "") this.txtdj6.Text = "0";

			if(this.txtypsl.Text.Trim()=="")this.txtypsl.Text="1";
		}

        /// <summary>
        /// Doubles single quotes so the value stays inside its quoted SQL literal, turning a'b into
        /// a''b; null becomes an empty string.
        /// </summary>
        private static string sqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns a number formatted for SQL, or the literal NULL. Parsing and output both use the
        /// current culture and allow a sign, decimal point, exponent and thousands separators.
        /// Under a culture with ',' for thousands, "1,200.50" becomes 1200.50, while "abc" or null
        /// becomes NULL.
        /// </summary>
        private static string sqlNumber(string value)
        {
            decimal number;
            if (value != null && decimal.TryParse(value.Trim(), System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.CurrentCulture, out number))
                return number.ToString(System.Globalization.CultureInfo.CurrentCulture);
            return "NULL";
        }

		/// <summary>
		/// Each Leave handler reruns yanzheng over all the boxes, not only the one being left.
		/// </summary>
		private void txtsl1_Leave(object sender, System.EventArgs e)
		{
			this.yanzheng();
		}

		private void txtdj1_Leave(object sender, System.EventArgs e)
		{
			this.yanzheng();
		}

		private void txtdj2_Leave(object sender, System.EventArgs e)
		{
			this.yanzheng();
		}

		private void txtsl2_Leave(object sender, System.EventArgs e)
		{
			this.yanzheng();
		}

		private void txtsl3_Leave(object sender, System.EventArgs e)
		{
			this.yanzheng();
		}

		private void txtdj3_Leave(object sender, System.EventArgs e)
		{
			this.yanzheng();
		}

		private void txtsl4_Leave(object sender, System.EventArgs e)
		{
			this.yanzheng();
		}

		private void txtdj4_Leave(object sender, System.EventArgs e)
		{
			this.yanzheng();
		}

		private void txtsl5_Leave(object sender, System.EventArgs e)
		{
			this.yanzheng();
		}

		private void txtdj5_Leave(object sender, System.EventArgs e)
		{
			this.yanzheng();
		}

        private void txtsl6_Leave(object sender, System.EventArgs e)
        {
            this.yanzheng();
        }

        private void txtdj6_Leave(object sender, System.EventArgs e)
        {
            this.yanzheng();
        }

		private void txtypsl_Leave(object sender, System.EventArgs e)
		{
			this.yanzheng();
		}

		private void dtsjrq_ValueChanged(object sender, System.EventArgs e)
		{
		
		}




        /// <summary>
        /// Order print in the A4 layout. It reads the stored order, not the controls, into dataset2
        /// under the table names the report expects, then opens Formreport with Reportshd1.rdlc and
        /// the title 订单. Unsaved edits therefore do not appear in the printout.
        /// </summary>
        private void A4尺寸_Click(object sender, EventArgs e)
        {
            // Clears the rows of the previous print so they are not carried into this one.
            dataset2.Clear();
            dbc.FillDataset("select * from SOLROTIAOrder where 订单号=" + curgdid + "", "DataSet1_SOLROTIAOrder", dataset2);
            // The customer is found by joining 公司名称 to the order's 客户 text, so the match depends
            // on the exact company name stored in the order.
            dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号=" + curgdid + "", "DataSet1_SOLROTIACustomer", dataset2);
            dbc.FillDataset("select * from SOLROTIAAbout", "DataSet1_SOLROTIAAbout", dataset2);
            // Empty slots are saved as rows too. This filter keeps a row only if some descriptive
            // field is non-empty or its quantity or price is non-zero.
            dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号=" + curgdid + " and (种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 )", "DataSet1_SOLROTIAOrderDetail", dataset2);
            Formreport fr = new Formreport(dataset2, "DataSet1_SOLROTIAOrder", "DataSet1_SOLROTIACustomer", "DataSet1_SOLROTIAAbout", "DataSet1_SOLROTIAOrderDetail", "SOLROTIA.Reportshd1.rdlc", "订单");
            fr.Show();
        }

        /// <summary>
        /// Same data as A4尺寸_Click, with report Reportfhd2.rdlc.
        /// </summary>
        private void A5尺寸_Click(object sender, EventArgs e)
        {
            dataset2.Clear();
            dbc.FillDataset("select * from SOLROTIAOrder where 订单号=" + curgdid + "", "DataSet1_SOLROTIAOrder", dataset2);
            dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号=" + curgdid + "", "DataSet1_SOLROTIACustomer", dataset2);
            dbc.FillDataset("select * from SOLROTIAAbout", "DataSet1_SOLROTIAAbout", dataset2);
            dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号=" + curgdid + " and (种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 )", "DataSet1_SOLROTIAOrderDetail", dataset2);
            Formreport fr = new Formreport(dataset2, "DataSet1_SOLROTIAOrder", "DataSet1_SOLROTIACustomer", "DataSet1_SOLROTIAAbout", "DataSet1_SOLROTIAOrderDetail", "SOLROTIA.Reportfhd2.rdlc", "订单");
            fr.Show();
        }

        /// <summary>
        /// Same data as A4尺寸_Click, with report Reportfhd3.rdlc.
        /// </summary>
        private void Pos58_Click(object sender, EventArgs e)
        {
            dataset2.Clear();
            dbc.FillDataset("select * from SOLROTIAOrder where 订单号=" + curgdid + "", "DataSet1_SOLROTIAOrder", dataset2);
            dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号=" + curgdid + "", "DataSet1_SOLROTIACustomer", dataset2);
            dbc.FillDataset("select * from SOLROTIAAbout", "DataSet1_SOLROTIAAbout", dataset2);
            dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号=" + curgdid + " and (种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 )", "DataSet1_SOLROTIAOrderDetail", dataset2);
            Formreport fr = new Formreport(dataset2, "DataSet1_SOLROTIAOrder", "DataSet1_SOLROTIACustomer", "DataSet1_SOLROTIAAbout", "DataSet1_SOLROTIAOrderDetail", "SOLROTIA.Reportfhd3.rdlc", "订单");
            fr.Show();
        }

        /// <summary>
        /// Wired to txtbjzj's TextChanged. It recomputes txtbjdj as 报价总价 / 印品数量, the same formula
        /// as txtypsl_TextChanged, so the quote stays current whichever of the two values changes.
        /// </summary>
        private void txtzkzj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                float shu = float.Parse(this.txtbjzj.Text) / float.Parse(this.txtypsl.Text);
                this.txtbjdj.Text = shu.ToString();
            }
            catch (Exception error)
            {
                MessageBox.Show("出错！价格请填写数字！");
            }
        }

        private void combdsm3_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recomputes the totals whenever the customer name changes, which includes every card
        /// lookup. computeprice catches its own parse errors, so this catch is a second guard.
        /// </summary>
        private void txtkhmc_TextChanged(object sender, EventArgs e)
        {
            try
            {
                computeprice();
            }
            catch (Exception e1)
            {
                MessageBox.Show("出错！价格请填写数字！");
            }
        }

        /// <summary>
        /// Opens Formcpjgb for slot 1 with this form as Owner. The slot number is the second
        /// constructor argument, and the slot controls are public fields.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Formcpjgb kh = new Formcpjgb("FormAddgd", 1);
            kh.Owner = this;
            kh.Show();
        }

        /// <summary>
        /// Same as button1_Click for slot 2.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Formcpjgb kh = new Formcpjgb("FormAddgd", 2);
            kh.Owner = this;
            kh.Show();
        }

        /// <summary>
        /// Same as button1_Click for slot 3.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Formcpjgb kh = new Formcpjgb("FormAddgd", 3);
            kh.Owner = this;
            kh.Show();
        }

        /// <summary>
        /// Same as button1_Click for slot 4.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            Formcpjgb kh = new Formcpjgb("FormAddgd", 4);
            kh.Owner = this;
            kh.Show();
        }

        /// <summary>
        /// Same as button1_Click for slot 5.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            Formcpjgb kh = new Formcpjgb("FormAddgd", 5);
            kh.Owner = this;
            kh.Show();
        }

        /// <summary>
        /// Same as button1_Click for slot 6.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            Formcpjgb kh = new Formcpjgb("FormAddgd", 6);
            kh.Owner = this;
            kh.Show();
        }



        /// <summary>
        /// Clearing a slot's 产品编号 resets the whole slot: text fields emptied, price and quantity
        /// set to "0", discount off. Each assignment fires computeprice, so the totals drop the
        /// slot at once; a non-empty code changes nothing here.
        /// </summary>
        private void txtbh1_TextChanged(object sender, EventArgs e)
        {
            if (txtbh1.Text.Trim() == "")
            {
                combzl1.Text = "";
                combcl1.Text = "";
                combys1.Text = "";
                combdsm1.Text = "";
                combcc1.Text = "";
                txtdj1.Text = "0";
                txtsl1.Text = "0";
                checkBox1.Checked = false;
            }
        }

        /// <summary>
        /// Same reset as txtbh1_TextChanged for slot 2.
        /// </summary>
        private void txtbh2_TextChanged(object sender, EventArgs e)
        {
            if (txtbh2.Text.Trim() == "")
            {
                combzl2.Text = "";
                combcl2.Text = "";
                combys2.Text = "";
                combdsm2.Text = "";
                combcc2.Text = "";
                txtdj2.Text = "0";
                txtsl2.Text = "0";
                checkBox2.Checked = false;
            }
        }

        /// <summary>
        /// Same reset as txtbh1_TextChanged for slot 3.
        /// </summary>
        private void txtbh3_TextChanged(object sender, EventArgs e)
        {
            if (txtbh3.Text.Trim() == "")
            {
                combzl3.Text = "";
                combcl3.Text = "";
                combys3.Text = "";
                combdsm3.Text = "";
                combcc3.Text = "";
                txtdj3.Text = "0";
                txtsl3.Text = "0";
                checkBox3.Checked = false;
            }
        }

        /// <summary>
        /// Same reset as txtbh1_TextChanged for slot 4.
        /// </summary>
        private void txtbh4_TextChanged(object sender, EventArgs e)
        {
            if (txtbh4.Text.Trim() == "")
            {
                combzl4.Text = "";
                combcl4.Text = "";
                combys4.Text = "";
                combdsm4.Text = "";
                combcc4.Text = "";
                txtdj4.Text = "0";
                txtsl4.Text = "0";
                checkBox4.Checked = false;
            }
        }

        /// <summary>
        /// Same reset as txtbh1_TextChanged for slot 5.
        /// </summary>
        private void txtbh5_TextChanged(object sender, EventArgs e)
        {
            if (txtbh5.Text.Trim() == "")
            {
                combzl5.Text = "";
                combcl5.Text = "";
                combys5.Text = "";
                combdsm5.Text = "";
                combcc5.Text = "";
                txtdj5.Text = "0";
                txtsl5.Text = "0";
                checkBox5.Checked = false;
            }
        }

        /// <summary>
        /// Same reset as txtbh1_TextChanged for slot 6.
        /// </summary>
        private void txtbh6_TextChanged(object sender, EventArgs e)
        {
            if (txtbh6.Text.Trim() == "")
            {
                combzl6.Text = "";
                combcl6.Text = "";
                combys6.Text = "";
                combdsm6.Text = "";
                combcc6.Text = "";
                txtdj6.Text = "0";
                txtsl6.Text = "0";
                checkBox6.Checked = false;
            }
        }

        /// <summary>
        /// A new discount from the card lookup reruns computeprice, so the checked slots are
        /// repriced.
        /// </summary>
        private void txtzk_TextChanged(object sender, EventArgs e)
        {
            computeprice();
        }

        /// <summary>
        /// Ticking or clearing a slot's 打折 box moves that slot in or out of the discount applied to
        /// 报价总价.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            computeprice();
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            computeprice();
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            computeprice();
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            computeprice();
        }

        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            computeprice();
        }

        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            computeprice();
        }

        /// <summary>
        /// Order print in the A5 portrait layout: same data as A4尺寸_Click, with report
        /// Reportfhd4.rdlc.
        /// </summary>
        private void A5纵向_Click(object sender, EventArgs e)
        {
            dataset2.Clear();
            dbc.FillDataset("select * from SOLROTIAOrder where 订单号=" + curgdid + "", "DataSet1_SOLROTIAOrder", dataset2);
            dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号=" + curgdid + "", "DataSet1_SOLROTIACustomer", dataset2);
            dbc.FillDataset("select * from SOLROTIAAbout", "DataSet1_SOLROTIAAbout", dataset2);
            dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号=" + curgdid + " and (种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 )", "DataSet1_SOLROTIAOrderDetail", dataset2);
            Formreport fr = new Formreport(dataset2, "DataSet1_SOLROTIAOrder", "DataSet1_SOLROTIACustomer", "DataSet1_SOLROTIAAbout", "DataSet1_SOLROTIAOrderDetail", "SOLROTIA.Reportfhd4.rdlc", "订单");
            fr.Show();
        }











        /// <summary>
        /// Runs on every change in the card box. If the text is not made up purely of letters,
        /// digits and underscores, it strips ';' and '?', then looks the card up in
        /// SOLROTIACustomer.
        /// </summary>
        private void txthykh_TextChanged(object sender, EventArgs e)
        {
            System.Text.RegularExpressions.Regex isNumber = new System.Text.RegularExpressions.Regex("^[a-zA-Z_0-9]+$");
            if (!isNumber.IsMatch(txthykh.Text))
            {
                // Assigning Text here re-enters this handler once with the stripped value. A value
                // that still fails the pattern comes back unchanged from Replace, and assigning an
                // unchanged Text raises no further event.
                this.txthykh.Text = txthykh.Text.Replace(";", "").Replace("?", "");
            }

            string sql;
            // An empty box still runs the query, which then matches customers whose card number is
            // the empty string.
            sql = "select * from SOLROTIACustomer where 会员卡号='"+sqlText(txthykh.Text.Trim())+"'";
            dbc.FillDataset(sql, "SOLROTIACustomer", dataset3);
            // Exactly one match fills the company name and its 折扣, with a blank 折扣 treated as "10"
            // (no discount). Zero or several matches clear the name and reset the discount, which
            // also empties txtkhmc while a card number is only partly typed.
            if (dataset3.Tables["SOLROTIACustomer"].Rows.Count == 1)
            {
                this.txtkhmc.Text = dataset3.Tables["SOLROTIACustomer"].Rows[0]["公司名称"].ToString();
                txtzk.Text = dataset3.Tables["SOLROTIACustomer"].Rows[0]["折扣"].ToString();
                if (txtzk.Text.Trim() == "") txtzk.Text = "10";
            }
            else
            {
                txtkhmc.Text = "";
                txtzk.Text = "10";
            }

                
        }

        /// <summary>
        /// Computes the salesperson's commission into txtsjtc. For each slot with a code, profit is
        /// (unit price − ProductPrice.Price(code)) × quantity; the sum is reduced by the discount
        /// (订单总价 − 报价总价) and multiplied by the percentage. Example: one slot at price 2 with Price
        /// returning 1.5 and quantity 100 gives 50; totals 250 and 210 leave 10; at "5%" the result
        /// is 0.5.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            float yeji = 0;

            ProductPrice productprice = new ProductPrice();

            // Slots without a code are skipped even if they hold a price and quantity. The used
            // slots and both totals must hold numeric text.
            if (this.txtbh1.Text.Trim() != "")
            {
                yeji = yeji + (float.Parse(this.txtdj1.Text.Trim()) - productprice.Price(txtbh1.Text.Trim())) * float.Parse(this.txtsl1.Text.Trim());
            }

            if (this.txtbh2.Text.Trim() != "")
            {
                yeji = yeji + (float.Parse(this.txtdj2.Text.Trim()) - productprice.Price(txtbh2.Text.Trim())) * float.Parse(this.txtsl2.Text.Trim());
            }

            if (this.txtbh3.Text.Trim() != "")
            {
                yeji = yeji + (float.Parse(this.txtdj3.Text.Trim()) - productprice.Price(txtbh3.Text.Trim())) * float.Parse(this.txtsl3.Text.Trim());
            }

            if (this.txtbh4.Text.Trim() != "")
            {
                yeji = yeji + (float.Parse(this.txtdj4.Text.Trim()) - productprice.Price(txtbh4.Text.Trim())) * float.Parse(this.txtsl4.Text.Trim());
            }

            if (this.txtbh5.Text.Trim() != "")
            {
                yeji = yeji + (float.Parse(this.txtdj5.Text.Trim()) - productprice.Price(txtbh5.Text.Trim())) * float.Parse(this.txtsl5.Text.Trim());
            }
            if (this.txtbh6.Text.Trim() != "")
            {
                yeji = yeji + (float.Parse(this.txtdj6.Text.Trim()) - productprice.Price(txtbh6.Text.Trim())) * float.Parse(this.txtsl6.Text.Trim());
            }



            yeji = yeji - float.Parse(this.txtddzj.Text.Trim()) + float.Parse(this.txtbjzj.Text.Trim());

            // TrimEnd('%') removes the suffix added in FormAddgd_Load; the percentage is then
            // divided by 100.
            yeji = yeji * float.Parse(txtywytcbl.Text.TrimEnd('%'));
            yeji = yeji / 100;

            // The result is only displayed here; it reaches the database as 提成金额 on the next
            // cmdbc_Click.
            txtsjtc.Text = yeji.ToString();
        }

        /// <summary>
        /// Order print in the second A4 portrait layout: same data as A4尺寸_Click, with report
        /// Reportfhd5.rdlc.
        /// </summary>
        private void A4尺寸2_Click(object sender, EventArgs e)
        {
            dataset2.Clear();
            dbc.FillDataset("select * from SOLROTIAOrder where 订单号=" + curgdid + "", "DataSet1_SOLROTIAOrder", dataset2);
            dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号=" + curgdid + "", "DataSet1_SOLROTIACustomer", dataset2);
            dbc.FillDataset("select * from SOLROTIAAbout", "DataSet1_SOLROTIAAbout", dataset2);
            dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号=" + curgdid + " and (种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 )", "DataSet1_SOLROTIAOrderDetail", dataset2);
            Formreport fr = new Formreport(dataset2, "DataSet1_SOLROTIAOrder", "DataSet1_SOLROTIACustomer", "DataSet1_SOLROTIAAbout", "DataSet1_SOLROTIAOrderDetail", "SOLROTIA.Reportfhd5.rdlc", "订单");
            fr.Show();
        }

        /// <summary>
        /// Order print in the 240×140 mm layout: same data as A4尺寸_Click, with report
        /// Reportfhd6.rdlc.
        /// </summary>
        private void mm240140_Click(object sender, EventArgs e)
        {
            dataset2.Clear();
            dbc.FillDataset("select * from SOLROTIAOrder where 订单号=" + curgdid + "", "DataSet1_SOLROTIAOrder", dataset2);
            dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号=" + curgdid + "", "DataSet1_SOLROTIACustomer", dataset2);
            dbc.FillDataset("select * from SOLROTIAAbout", "DataSet1_SOLROTIAAbout", dataset2);
            dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号=" + curgdid + " and (种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 )", "DataSet1_SOLROTIAOrderDetail", dataset2);
            Formreport fr = new Formreport(dataset2, "DataSet1_SOLROTIAOrder", "DataSet1_SOLROTIACustomer", "DataSet1_SOLROTIAAbout", "DataSet1_SOLROTIAOrderDetail", "SOLROTIA.Reportfhd6.rdlc", "订单");
            fr.Show();
        }

        /// <summary>
        /// Shows the settlement-print menu just under button8, placed the same way as in
        /// cmddy_Click.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            Point xyz = new Point(10, 24);

            contextMenuStrip2.Show(button8, xyz);
        }

        /// <summary>
        /// Settlement print in A4: the same four tables as the order prints, with Reportshd1.rdlc.
        /// Only the title 结算单 passed to Formreport differs from A4尺寸_Click.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dataset2.Clear();
            dbc.FillDataset("select * from SOLROTIAOrder where 订单号=" + curgdid + "", "DataSet1_SOLROTIAOrder", dataset2);
            dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号=" + curgdid + "", "DataSet1_SOLROTIACustomer", dataset2);
            dbc.FillDataset("select * from SOLROTIAAbout", "DataSet1_SOLROTIAAbout", dataset2);
            dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号=" + curgdid + " and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ", "DataSet1_SOLROTIAOrderDetail", dataset2);
            Formreport fr = new Formreport(dataset2, "DataSet1_SOLROTIAOrder", "DataSet1_SOLROTIACustomer", "DataSet1_SOLROTIAAbout", "DataSet1_SOLROTIAOrderDetail", "SOLROTIA.Reportshd1.rdlc", "结算单");
            fr.Show();
        }

        /// <summary>
        /// Settlement print with Reportfhd5.rdlc, the report used by A4尺寸2_Click.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            dataset2.Clear();
            dbc.FillDataset("select * from SOLROTIAOrder where 订单号=" + curgdid + "", "DataSet1_SOLROTIAOrder", dataset2);
            dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号=" + curgdid + "", "DataSet1_SOLROTIACustomer", dataset2);
            dbc.FillDataset("select * from SOLROTIAAbout", "DataSet1_SOLROTIAAbout", dataset2);
            dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号=" + curgdid + " and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ", "DataSet1_SOLROTIAOrderDetail", dataset2);
            Formreport fr = new Formreport(dataset2, "DataSet1_SOLROTIAOrder", "DataSet1_SOLROTIACustomer", "DataSet1_SOLROTIAAbout", "DataSet1_SOLROTIAOrderDetail", "SOLROTIA.Reportfhd5.rdlc", "结算单");
            fr.Show();
        }

        /// <summary>
        /// Settlement print with Reportfhd2.rdlc, the report used by A5尺寸_Click.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            dataset2.Clear();
            dbc.FillDataset("select * from SOLROTIAOrder where 订单号=" + curgdid + "", "DataSet1_SOLROTIAOrder", dataset2);
            dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号=" + curgdid + "", "DataSet1_SOLROTIACustomer", dataset2);
            dbc.FillDataset("select * from SOLROTIAAbout", "DataSet1_SOLROTIAAbout", dataset2);
            dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号=" + curgdid + " and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ", "DataSet1_SOLROTIAOrderDetail", dataset2);
            Formreport fr = new Formreport(dataset2, "DataSet1_SOLROTIAOrder", "DataSet1_SOLROTIACustomer", "DataSet1_SOLROTIAAbout", "DataSet1_SOLROTIAOrderDetail", "SOLROTIA.Reportfhd2.rdlc", "结算单");
            fr.Show();
        }

        /// <summary>
        /// Settlement print with Reportfhd4.rdlc, the report used by A5纵向_Click.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            dataset2.Clear();
            dbc.FillDataset("select * from SOLROTIAOrder where 订单号=" + curgdid + "", "DataSet1_SOLROTIAOrder", dataset2);
            dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号=" + curgdid + "", "DataSet1_SOLROTIACustomer", dataset2);
            dbc.FillDataset("select * from SOLROTIAAbout", "DataSet1_SOLROTIAAbout", dataset2);
            dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号=" + curgdid + " and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ", "DataSet1_SOLROTIAOrderDetail", dataset2);
            Formreport fr = new Formreport(dataset2, "DataSet1_SOLROTIAOrder", "DataSet1_SOLROTIACustomer", "DataSet1_SOLROTIAAbout", "DataSet1_SOLROTIAOrderDetail", "SOLROTIA.Reportfhd4.rdlc", "结算单");
            fr.Show();
        }

        /// <summary>
        /// Settlement print with Reportfhd3.rdlc, the report used by Pos58_Click.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            dataset2.Clear();
            dbc.FillDataset("select * from SOLROTIAOrder where 订单号=" + curgdid + "", "DataSet1_SOLROTIAOrder", dataset2);
            dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号=" + curgdid + "", "DataSet1_SOLROTIACustomer", dataset2);
            dbc.FillDataset("select * from SOLROTIAAbout", "DataSet1_SOLROTIAAbout", dataset2);
            dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号=" + curgdid + " and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ", "DataSet1_SOLROTIAOrderDetail", dataset2);
            Formreport fr = new Formreport(dataset2, "DataSet1_SOLROTIAOrder", "DataSet1_SOLROTIACustomer", "DataSet1_SOLROTIAAbout", "DataSet1_SOLROTIAOrderDetail", "SOLROTIA.Reportfhd3.rdlc", "结算单");
            fr.Show();
        }

        /// <summary>
        /// Settlement print with Reportfhd6.rdlc, the report used by mm240140_Click.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            dataset2.Clear();
            dbc.FillDataset("select * from SOLROTIAOrder where 订单号=" + curgdid + "", "DataSet1_SOLROTIAOrder", dataset2);
            dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号=" + curgdid + "", "DataSet1_SOLROTIACustomer", dataset2);
            dbc.FillDataset("select * from SOLROTIAAbout", "DataSet1_SOLROTIAAbout", dataset2);
            dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号=" + curgdid + " and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ", "DataSet1_SOLROTIAOrderDetail", dataset2);
            Formreport fr = new Formreport(dataset2, "DataSet1_SOLROTIAOrder", "DataSet1_SOLROTIACustomer", "DataSet1_SOLROTIAAbout", "DataSet1_SOLROTIAOrderDetail", "SOLROTIA.Reportfhd6.rdlc", "结算单");
            fr.Show();
        }

        /// <summary>
        /// Settlement print in the B5 portrait layout with Reportfhd8.rdlc.
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            dataset2.Clear();
            dbc.FillDataset("select * from SOLROTIAOrder where 订单号=" + curgdid + "", "DataSet1_SOLROTIAOrder", dataset2);
            dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号=" + curgdid + "", "DataSet1_SOLROTIACustomer", dataset2);
            dbc.FillDataset("select * from SOLROTIAAbout", "DataSet1_SOLROTIAAbout", dataset2);
            dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号=" + curgdid + " and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ", "DataSet1_SOLROTIAOrderDetail", dataset2);
            Formreport fr = new Formreport(dataset2, "DataSet1_SOLROTIAOrder", "DataSet1_SOLROTIACustomer", "DataSet1_SOLROTIAAbout", "DataSet1_SOLROTIAOrderDetail", "SOLROTIA.Reportfhd8.rdlc", "结算单");
            fr.Show();
        }

        /// <summary>
        /// B5 portrait order print from contextMenuStrip1. It uses the same report file as
        /// toolStripMenuItem8_Click but is titled 订单.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            dataset2.Clear();
            dbc.FillDataset("select * from SOLROTIAOrder where 订单号=" + curgdid + "", "DataSet1_SOLROTIAOrder", dataset2);
            dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号=" + curgdid + "", "DataSet1_SOLROTIACustomer", dataset2);
            dbc.FillDataset("select * from SOLROTIAAbout", "DataSet1_SOLROTIAAbout", dataset2);
            dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号=" + curgdid + " and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ", "DataSet1_SOLROTIAOrderDetail", dataset2);
            Formreport fr = new Formreport(dataset2, "DataSet1_SOLROTIAOrder", "DataSet1_SOLROTIACustomer", "DataSet1_SOLROTIAAbout", "DataSet1_SOLROTIAOrderDetail", "SOLROTIA.Reportfhd8.rdlc", "订单");
            fr.Show();
        }
	}
}
