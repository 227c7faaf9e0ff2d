/*
 * Lets a user filter price quotes, list them in a read-only grid, and act on the selected quote:
 * edit, approve or reverse approval, delete, turn it into an order, or print it in one of several
 * report layouts. The search button builds a SQL query from the filter controls, saves it in
 * curselsqlstr, and loaddatagrid fills table "zdsb" of dataset and binds it to the grid. Clicking
 * a row, or moving the current cell, stores the row's order number in curgdid and sets each button
 * from the row's approval flag and the static permission flags. Delete and approve both act on
 * curgdid and then rerun curselsqlstr, so the grid shows the new state. Each print handler first
 * clears dataset2, then refills it with the quote, customer, company and detail tables, and passes
 * those table names and a report resource name to Formreport.
 */
using System;
using System.Drawing;
using System.Data; 
using System.Windows.Forms;
using System.Data.SqlClient; 
using System.Data.OleDb;

using SOLROTIA;
namespace Pricing
{
	public class FormBjdcx : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DataGrid dgscsg;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label label77;
		private System.Windows.Forms.Label label47;
	    private System.Windows.Forms.Label label70;
		private System.Windows.Forms.Label label72;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Button cmddel;
		private System.Windows.Forms.ComboBox combkh;
		private System.Windows.Forms.ComboBox combjdr;
		private System.Windows.Forms.DateTimePicker dtjdrq1;
		private System.Windows.Forms.DateTimePicker dtjdrq2;
		private System.Windows.Forms.TextBox txtgdh;
		private System.Windows.Forms.ComboBox combsfsc;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button cmdmod;
		private System.Windows.Forms.TextBox txtypmc;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox combwczt;
		private System.Windows.Forms.Button search;
		private System.Windows.Forms.Button button1;
		
		
		//数据连接
		private System.Windows.Forms.Button cmdsh;
		/// <summary>
		/// Created in the constructor by dbf; every query and update in this form goes through it.
		/// </summary>
		private DBConnect dbc;
		/// <summary>
		/// Holds table "zdsb", which is bound to the grid and read by QuoteIdSet.
		/// </summary>
		private System.Data.DataSet dataset;
		/// <summary>
		/// Holds the lookup tables "user1" and "customer1" that Load uses to fill the salesperson
		/// and customer drop-downs.
		/// </summary>
		private System.Data.DataSet dataset1;
		private DBFactory dbf=new DBFactory();  
		private System.Data.DataTable datatable;
		/// <summary>
		/// Report data for printing. Each print handler clears it first, so rows from an earlier
		/// print do not mix into the next report.
		/// </summary>
		private System.Data.DataSet dataset2;
		/// <summary>
		/// Text of column 0 of the selected grid row. It stays null until a row is selected, and it
		/// goes into WHERE clauses without quotes, so it must hold the numeric order number.
		/// </summary>
		private string curgdid;
		/// <summary>
		/// The last query that was run. Delete and approval rerun it so the grid reflects the
		/// change without the filters being entered again.
		/// </summary>
		private string curselsqlstr;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox combpjlx;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox combjhfs;
		private System.Windows.Forms.ComboBox combfkfs;
		private System.Windows.Forms.ToolStripMenuItem A4尺寸;
		private System.Windows.Forms.ToolStripMenuItem mm240140;
		private System.Windows.Forms.ToolStripMenuItem mm2401401;
		private System.Windows.Forms.Button cmdCreateOrder;
		private System.Windows.Forms.ToolStripMenuItem B5尺寸;
		private System.Windows.Forms.ToolStripMenuItem A5横向精简;
		private System.Windows.Forms.ToolStripMenuItem A5纵向精简;
		private System.ComponentModel.IContainer components;
		OtherOption oo=new OtherOption();

		public FormBjdcx()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			// All three sets are created before Load runs, because Load fills dataset1 right away.
			dataset=new System.Data.DataSet();
			dataset1=new System.Data.DataSet();		
            dataset2 = new System.Data.DataSet();
			dbc=dbf.CreatConnect(); 
			// Refresh query used until the first search: the 100 highest order numbers. Load does
			// not run it, so the grid is empty until the user searches.
			curselsqlstr="select top 100 * from [SOLROTIAQuote]  Order by 订单号 desc";
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer's components are disposed here; the data sets and dbc are not
			// released in this method.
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgscsg = new System.Windows.Forms.DataGrid();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.combfkfs = new System.Windows.Forms.ComboBox();
            this.combjhfs = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.combpjlx = new System.Windows.Forms.ComboBox();
            this.search = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.combwczt = new System.Windows.Forms.ComboBox();
            this.txtypmc = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.combsfsc = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.combkh = new System.Windows.Forms.ComboBox();
            this.combjdr = new System.Windows.Forms.ComboBox();
            this.label77 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.dtjdrq1 = new System.Windows.Forms.DateTimePicker();
            this.dtjdrq2 = new System.Windows.Forms.DateTimePicker();
            this.label70 = new System.Windows.Forms.Label();
            this.txtgdh = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.cmddel = new System.Windows.Forms.Button();
            this.cmdmod = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.cmdsh = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.A4尺寸 = new System.Windows.Forms.ToolStripMenuItem();
            this.mm240140 = new System.Windows.Forms.ToolStripMenuItem();
            this.B5尺寸 = new System.Windows.Forms.ToolStripMenuItem();
            this.mm2401401 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdCreateOrder = new System.Windows.Forms.Button();
            this.A5横向精简 = new System.Windows.Forms.ToolStripMenuItem();
            this.A5纵向精简 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgscsg)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgscsg);
            this.groupBox1.Location = new System.Drawing.Point(19, 114);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(861, 410);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "报价单列表";
            // 
            // dgscsg
            // 
            this.dgscsg.CaptionVisible = false;
            this.dgscsg.DataMember = "";
            this.dgscsg.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgscsg.Location = new System.Drawing.Point(8, 16);
            this.dgscsg.Name = "dgscsg";
            this.dgscsg.ReadOnly = true;
            this.dgscsg.Size = new System.Drawing.Size(847, 388);
            this.dgscsg.TabIndex = 0;
            this.dgscsg.CurrentCellChanged += new System.EventHandler(this.dgscsg_CurrentCellChanged);
            this.dgscsg.Navigate += new System.Windows.Forms.NavigateEventHandler(this.dgscsg_Navigate);
            this.dgscsg.Click += new System.EventHandler(this.dgscsg_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.combfkfs);
            this.groupBox7.Controls.Add(this.combjhfs);
            this.groupBox7.Controls.Add(this.label2);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.label5);
            this.groupBox7.Controls.Add(this.combpjlx);
            this.groupBox7.Controls.Add(this.search);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Controls.Add(this.combwczt);
            this.groupBox7.Controls.Add(this.txtypmc);
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Controls.Add(this.combsfsc);
            this.groupBox7.Controls.Add(this.label3);
            this.groupBox7.Controls.Add(this.combkh);
            this.groupBox7.Controls.Add(this.combjdr);
            this.groupBox7.Controls.Add(this.label77);
            this.groupBox7.Controls.Add(this.label47);
            this.groupBox7.Controls.Add(this.dtjdrq1);
            this.groupBox7.Controls.Add(this.dtjdrq2);
            this.groupBox7.Controls.Add(this.label70);
            this.groupBox7.Controls.Add(this.txtgdh);
            this.groupBox7.Controls.Add(this.label72);
            this.groupBox7.Controls.Add(this.label73);
            this.groupBox7.Controls.Add(this.label75);
            this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox7.Location = new System.Drawing.Point(19, 16);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(861, 87);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "查询条件";
            this.groupBox7.Enter += new System.EventHandler(this.groupBox7_Enter);
            // 
            // combfkfs
            // 
            this.combfkfs.Items.AddRange(new object[] {
            "现金",
            "支票",
            "信用卡"});
            this.combfkfs.Location = new System.Drawing.Point(648, 53);
            this.combfkfs.Name = "combfkfs";
            this.combfkfs.Size = new System.Drawing.Size(70, 20);
            this.combfkfs.TabIndex = 208;
            // 
            // combjhfs
            // 
            this.combjhfs.Items.AddRange(new object[] {
            "自取",
            "送货",
            "通知业务员"});
            this.combjhfs.Location = new System.Drawing.Point(484, 52);
            this.combjhfs.Name = "combjhfs";
            this.combjhfs.Size = new System.Drawing.Size(93, 20);
            this.combjhfs.TabIndex = 207;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(586, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 20);
            this.label2.TabIndex = 206;
            this.label2.Text = "付款方式";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(422, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 20);
            this.label1.TabIndex = 204;
            this.label1.Text = "交货方式";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(13, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 20);
            this.label5.TabIndex = 202;
            this.label5.Text = "发票类型";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combpjlx
            // 
            this.combpjlx.Items.AddRange(new object[] {
            "普通发票",
            "增值发票",
            "收据"});
            this.combpjlx.Location = new System.Drawing.Point(74, 52);
            this.combpjlx.Name = "combpjlx";
            this.combpjlx.Size = new System.Drawing.Size(70, 20);
            this.combpjlx.TabIndex = 201;
            // 
            // search
            // 
            this.search.Location = new System.Drawing.Point(749, 52);
            this.search.Name = "search";
            this.search.Size = new System.Drawing.Size(93, 24);
            this.search.TabIndex = 9;
            this.search.Text = "查\u3000询";
            this.search.Click += new System.EventHandler(this.search_Click);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(723, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 20);
            this.label8.TabIndex = 183;
            this.label8.Text = "完成状态";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combwczt
            // 
            this.combwczt.Items.AddRange(new object[] {
            "未完成",
            "已完成"});
            this.combwczt.Location = new System.Drawing.Point(787, 25);
            this.combwczt.Name = "combwczt";
            this.combwczt.Size = new System.Drawing.Size(68, 20);
            this.combwczt.TabIndex = 6;
            // 
            // txtypmc
            // 
            this.txtypmc.Location = new System.Drawing.Point(74, 25);
            this.txtypmc.MaxLength = 20;
            this.txtypmc.Name = "txtypmc";
            this.txtypmc.Size = new System.Drawing.Size(70, 21);
            this.txtypmc.TabIndex = 1;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(12, 24);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 20);
            this.label21.TabIndex = 169;
            this.label21.Text = "印品名称";
            this.label21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combsfsc
            // 
            this.combsfsc.Items.AddRange(new object[] {
            "是",
            "否"});
            this.combsfsc.Location = new System.Drawing.Point(193, 53);
            this.combsfsc.Name = "combsfsc";
            this.combsfsc.Size = new System.Drawing.Size(80, 20);
            this.combsfsc.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(150, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 20);
            this.label3.TabIndex = 100;
            this.label3.Text = "审核";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combkh
            // 
            this.combkh.Location = new System.Drawing.Point(193, 24);
            this.combkh.Name = "combkh";
            this.combkh.Size = new System.Drawing.Size(80, 20);
            this.combkh.TabIndex = 2;
            // 
            // combjdr
            // 
            this.combjdr.Location = new System.Drawing.Point(334, 25);
            this.combjdr.Name = "combjdr";
            this.combjdr.Size = new System.Drawing.Size(79, 20);
            this.combjdr.TabIndex = 3;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(592, 24);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(24, 20);
            this.label77.TabIndex = 91;
            this.label77.Text = "到";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(473, 25);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(24, 20);
            this.label47.TabIndex = 90;
            this.label47.Text = "从";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtjdrq1
            // 
            this.dtjdrq1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtjdrq1.Location = new System.Drawing.Point(499, 24);
            this.dtjdrq1.Name = "dtjdrq1";
            this.dtjdrq1.Size = new System.Drawing.Size(93, 21);
            this.dtjdrq1.TabIndex = 4;
            // 
            // dtjdrq2
            // 
            this.dtjdrq2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtjdrq2.Location = new System.Drawing.Point(616, 24);
            this.dtjdrq2.Name = "dtjdrq2";
            this.dtjdrq2.Size = new System.Drawing.Size(93, 21);
            this.dtjdrq2.TabIndex = 5;
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(157, 24);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(34, 20);
            this.label70.TabIndex = 82;
            this.label70.Text = "客户";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtgdh
            // 
            this.txtgdh.Location = new System.Drawing.Point(334, 52);
            this.txtgdh.MaxLength = 14;
            this.txtgdh.Name = "txtgdh";
            this.txtgdh.Size = new System.Drawing.Size(79, 21);
            this.txtgdh.TabIndex = 8;
            // 
            // label72
            // 
            this.label72.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label72.Location = new System.Drawing.Point(284, 53);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(48, 20);
            this.label72.TabIndex = 58;
            this.label72.Text = "订单号";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(417, 25);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(64, 20);
            this.label73.TabIndex = 25;
            this.label73.Text = "接单日期";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(282, 25);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(44, 20);
            this.label75.TabIndex = 15;
            this.label75.Text = "业务员";
            this.label75.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cmddel
            // 
            this.cmddel.Location = new System.Drawing.Point(285, 531);
            this.cmddel.Name = "cmddel";
            this.cmddel.Size = new System.Drawing.Size(80, 24);
            this.cmddel.TabIndex = 200;
            this.cmddel.Text = "删除";
            this.cmddel.Click += new System.EventHandler(this.cmddel_Click);
            // 
            // cmdmod
            // 
            this.cmdmod.Location = new System.Drawing.Point(85, 531);
            this.cmdmod.Name = "cmdmod";
            this.cmdmod.Size = new System.Drawing.Size(80, 24);
            this.cmdmod.TabIndex = 195;
            this.cmdmod.Text = "修改";
            this.cmdmod.Click += new System.EventHandler(this.cmdmod_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(744, 531);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 24);
            this.button1.TabIndex = 197;
            this.button1.Text = "打印报价单";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cmdsh
            // 
            this.cmdsh.Location = new System.Drawing.Point(185, 531);
            this.cmdsh.Name = "cmdsh";
            this.cmdsh.Size = new System.Drawing.Size(80, 24);
            this.cmdsh.TabIndex = 198;
            this.cmdsh.Text = "审核";
            this.cmdsh.Click += new System.EventHandler(this.cmdsh_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.A4尺寸,
            this.mm240140,
            this.B5尺寸,
            this.A5横向精简,
            this.A5纵向精简});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 136);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // A4尺寸
            // 
            this.A4尺寸.Name = "A4尺寸";
            this.A4尺寸.Size = new System.Drawing.Size(142, 22);
            this.A4尺寸.Text = "A4(纵向)";
            this.A4尺寸.Click += new System.EventHandler(this.A4尺寸_Click);
            // 
            // mm240140
            // 
            this.mm240140.Name = "mm240140";
            this.mm240140.Size = new System.Drawing.Size(142, 22);
            this.mm240140.Text = "240mm(宽)";
            this.mm240140.Click += new System.EventHandler(this.mm240140_Click);
            // 
            // B5尺寸
            // 
            this.B5尺寸.Name = "B5尺寸";
            this.B5尺寸.Size = new System.Drawing.Size(142, 22);
            this.B5尺寸.Text = "B5(纵向)";
            this.B5尺寸.Click += new System.EventHandler(this.B5尺寸_Click);
            // 
            // mm2401401
            // 
            this.mm2401401.Name = "mm2401401";
            this.mm2401401.Size = new System.Drawing.Size(152, 22);
            this.mm2401401.Text = "240*140mm";
            this.mm2401401.Click += new System.EventHandler(this.mm240140_Click);
            // 
            // cmdCreateOrder
            // 
            this.cmdCreateOrder.Location = new System.Drawing.Point(385, 531);
            this.cmdCreateOrder.Name = "cmdCreateOrder";
            this.cmdCreateOrder.Size = new System.Drawing.Size(80, 24);
            this.cmdCreateOrder.TabIndex = 201;
            this.cmdCreateOrder.Text = "生成订单";
            this.cmdCreateOrder.Click += new System.EventHandler(this.cmdCreateOrder_Click);
            // 
            // A5横向精简
            // 
            this.A5横向精简.Name = "A5横向精简";
            this.A5横向精简.Size = new System.Drawing.Size(152, 22);
            this.A5横向精简.Text = "A5(横向精简)";
            this.A5横向精简.Click += new System.EventHandler(this.A5横向精简_Click);
            // 
            // A5纵向精简
            // 
            this.A5纵向精简.Name = "A5纵向精简";
            this.A5纵向精简.Size = new System.Drawing.Size(152, 22);
            this.A5纵向精简.Text = "A5(纵向精简)";
            this.A5纵向精简.Click += new System.EventHandler(this.A5纵向精简_Click);
            // 
            // FormBjdcx
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(892, 566);
            this.Controls.Add(this.cmdCreateOrder);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdmod);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cmdsh);
            this.Controls.Add(this.cmddel);
            this.MaximizeBox = false;
            this.Name = "FormBjdcx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "报价单查询";
            this.Load += new System.EventHandler(this.FormBjdcx_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgscsg)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		//修改订单
		private void cmdmod_Click(object sender, System.EventArgs e)
		{
			// curgdid is null until a grid row has been clicked, so this check blocks editing
			// before any selection.
			if(curgdid==null)
				MessageBox.Show("请选择一个订单！");
			else
			{
			
				// Opens the quote editor in mode "修改" for the selected order. Show is modeless, so
				// this method returns at once and does not refresh the grid itself.
				FormQuoteAdd frm=new FormQuoteAdd(curgdid,"修改");
				frm.Owner=this;
				frm.Show();
			}
		}

		private void FormBjdcx_Load(object sender, System.EventArgs e)
		{
		
            // Used only for the user count in the licence check below.
            Reg reg = new Reg();
          
			//检查个人版本用户数量
			if(connection.FreeType==0&&reg.UserNum()>1)
			{
				// Only direct children of the form are looped over; the filter and grid controls
				// are disabled through their group boxes.
				MessageBox.Show("个人版仅能一个用户使用，不能设置多个用户！");
				foreach(Control enablecontrol in this.Controls)
					enablecontrol.Enabled=false;
			}
	
			// Managers keep the salesperson filter open. Anyone else has it fixed to their own
			// name, and search_Click then adds 业务员 = that name, so they only see their own quotes.
			if(connection.curzw=="总经理"||connection.curzw=="经理")
			{}
			else
			{
				combjdr.Text=connection.curusername;
				combjdr.Enabled=false;
			}
			if (GrantSOLROTIA.dybjd == 1) //如果用户有打印报价单的权限
			{
				button1.Enabled = true;
				cmdCreateOrder.Enabled = true;
			}
			else
			{
				button1.Enabled = false;
				cmdCreateOrder.Enabled = false;
			}
	
			// Each remaining action button is disabled when its permission flag is 0. dgscsg_Click
			// applies these flags again when a row is selected.
			if(GrantSOLROTIA.shbjd==0)
				cmdsh.Enabled=false;
			if(GrantSOLROTIA.xgbjd==0)
				cmdmod.Enabled=false;
			if(GrantSOLROTIA.scbjd==0)
				cmddel.Enabled=false;
			if(GrantSOLROTIA.xkbjd==0)//如果用户没开单的权限
				cmdCreateOrder.Enabled = false;
		



			// The default date range runs from one month ago to now, and search_Click reads it
			// directly.
			dtjdrq1.Value=System.DateTime.Now.AddMonths(-1);
			dtjdrq2.Value=System.DateTime.Now;

			//数据库

			dbc.FillDataset("select distinct(姓名) from [SOLROTIAUser]  ","user1",dataset1);
			// Fills the salesperson drop-down with each distinct user name, in the order the query
			// returns them.
			foreach(System.Data.DataRow dataRow in dataset1.Tables["user1"].Rows)
			{
				combjdr.Items.Add(dataRow[0].ToString());
			}
		
			// Fills the customer drop-down with each distinct company name. The customer filter
			// matches on part of a name, so any text from this list works.
			dbc.FillDataset("select distinct(公司名称) from [SOLROTIACustomer]   ","customer1",dataset1);
			foreach(System.Data.DataRow dataRow in dataset1.Tables["customer1"].Rows)
			{
				combkh.Items.Add(dataRow[0].ToString());
			}
		}
		//按查询条件查找记录条数
		private void loaddatagrid(string selsqlstr)
		{
			// Loads the query result into table "zdsb". Every check below reads that table before
			// anything is bound.
			dbc.FillDataset(selsqlstr,"zdsb",dataset);

			// Trial check, by row: if any order number is above 99, the data is cleared and the
			// method returns without binding. The column must come back as Int32, because unboxing
			// with (int) fails for any other boxed type.
			for(int i=0;i<dataset.Tables["zdsb"].Rows.Count;i++)
			{
			
				if((int)dataset.Tables["zdsb"].Rows[i]["订单号"]> 99 && connection.curbb == "试用版") //收费问题
				{
					MessageBox.Show("试用版订单数量不能超过100，请注册后再使用，注册方法请参考帮助文件");
					dataset.Clear();	
					return;
				}
	
			}
			// Trial check, by count: 100 or more rows also clears the data. Example: 100 rows
			// numbered 1 to 100 are already stopped by the loop at number 100, but this check is
			// the one that would catch 100 rows numbered below 100.
			if(dataset.Tables["zdsb"].Rows.Count > 99 && connection.curbb == "试用版")
			{
				MessageBox.Show("试用版订单数量不能超过100，请注册后再使用，注册方法请参考帮助文件");
				dataset.Clear();	
			}
			else
			{
				// The personal edition only shows a warning above 3000 rows and still binds the
				// result.
				if(dataset.Tables["zdsb"].Rows.Count > 3000 && connection.curbb == "个人版" ) //个人版用户数量提醒
				{
				MessageBox.Show("订单数量已经超过3000，个人版是免费版，虽然仍可继续使用，但最好购买付费版本软件以便获得最新更强大的功能！");
				}

				// The grid is bound only when the trial checks pass; on failure it shows the
				// cleared set.
				dgscsg.SetDataBinding(dataset,"zdsb");
			}
		}
		//查询
		private void search_Click(object sender, System.EventArgs e)
		{
			
			// The base query returns at most 1000 rows. Each filter below is appended with " and
			// ", so the date clause must always come first.
			string selsqlstr1 = "select top 1000 * from SOLROTIAQuote where ";
			if(connection.DataType==DataType.Access)
			{
		
				// datediff(d, a, b) is b minus a in whole days. The first test keeps 接单日期 on or
				// after the start day and the second keeps it on or before the end day, so both
				// ends count and the time of day is ignored. Example: with the range 1st to 31st,
				// a quote taken on the 31st at 14:00 gives 0 and is kept. The picker values are
				// written with the local date format, so the database has to read that format.
				selsqlstr1 =selsqlstr1+ " datediff('d',接单日期,'"+dtjdrq1.Value+"')<=0 and datediff('d',接单日期,'"+dtjdrq2.Value+"')>=0 ";
			}
			else
			{
		
				// SQL Server spells the day unit as day, without quotes. The date logic is the
				// same as on the Access branch.
				selsqlstr1 =selsqlstr1+ " datediff(day,接单日期,'"+dtjdrq1.Value+"')<=0 and datediff(day,接单日期,'"+dtjdrq2.Value+"')>=0 ";
			}

			// An empty box or the word 所有 means no filter. Customer and print name match any part
			// of the text, and single quotes are doubled so the text stays a SQL literal.
			if(combkh.Text!=""&&combkh.Text!="所有")
			{
				selsqlstr1=selsqlstr1+" and ";
				selsqlstr1=selsqlstr1+ " 客户 like '%"+combkh.Text.Trim().Replace("'","''")+"%' ";
			}
			if(txtypmc.Text!=""&&txtypmc.Text!="所有")
			{
				selsqlstr1=selsqlstr1+" and ";
				selsqlstr1=selsqlstr1+ " 订单名称 like '%"+txtypmc.Text.Trim().Replace("'","''")+"%' ";
			}
			// The salesperson must match exactly, unlike the partial customer match.
			if(combjdr.Text!=""&&combjdr.Text!="所有")
			{
				selsqlstr1=selsqlstr1+" and ";
				selsqlstr1=selsqlstr1+"业务员 ='"+combjdr.Text.Trim().Replace("'","''")+"'";
			}
			
			// 已完成 matches only that exact value. 未完成 also matches rows with a null status, so
			// quotes that never had a status set count as unfinished. Any other text adds no
			// status filter.
			if(combwczt.Text=="已完成")
			{
				selsqlstr1=selsqlstr1+" and ";
				selsqlstr1=selsqlstr1+" 完成状态 ='"+combwczt.Text.Trim()+"'";
			}
			else if(combwczt.Text=="未完成")
			{
				selsqlstr1=selsqlstr1+" and ";
				selsqlstr1 = selsqlstr1 + " (完成状态 = '未完成' or 完成状态 is null) ";
			}
			// Invoice type, delivery method and payment method are each an exact match when given.
			if(combpjlx.Text!=""&&combpjlx.Text!="所有")
			{
				selsqlstr1=selsqlstr1+" and ";
				selsqlstr1=selsqlstr1+"票据类型 ='"+combpjlx.Text.Trim().Replace("'","''")+"'";
			}
			if(combjhfs.Text!=""&&combjhfs.Text!="所有")
			{
				selsqlstr1=selsqlstr1+" and ";
				selsqlstr1=selsqlstr1+"交货方式 ='"+combjhfs.Text.Trim().Replace("'","''")+"'";
			}
			if(combfkfs.Text!=""&&combfkfs.Text!="所有")
			{
				selsqlstr1=selsqlstr1+" and ";
				selsqlstr1=selsqlstr1+"付款方式 ='"+combfkfs.Text.Trim().Replace("'","''")+"'";
			}
			// A number that does not parse leaves gdh at 0, so the filter becomes 订单号 = 0.
			// Example: "abc" gives 0.
			if(txtgdh.Text!=""&&txtgdh.Text!="所有")
			{
				long gdh;
				long.TryParse(txtgdh.Text.Trim(), out gdh);
				selsqlstr1=selsqlstr1+" and ";
				selsqlstr1=selsqlstr1+"订单号 ="+gdh;
			}
			// Access takes true and false for the approval column; the SQL Server branch compares
			// it with 1 and 0.
			if(combsfsc.Text=="是")
			{
				selsqlstr1=selsqlstr1+" and ";
				if(connection.DataType==DataType.Access)
				{
					selsqlstr1=selsqlstr1+"是否审核 =true";
				}
				else
				{
					selsqlstr1=selsqlstr1+"是否审核 =1";
				}
			}
			else if(combsfsc.Text=="否")
			{
				selsqlstr1=selsqlstr1+" and ";
				if(connection.DataType==DataType.Access)
				{
					selsqlstr1=selsqlstr1+"是否审核 =false";
				}
				else
				{
					selsqlstr1=selsqlstr1+"是否审核 =0";
				}
			}
			// Highest order number first, the same order as the default query.
			selsqlstr1=selsqlstr1+" Order by 订单号 desc ";
			//存储当前字符串以便修改订单状态后重新刷新显示订单
			curselsqlstr=selsqlstr1;
			loaddatagrid(curselsqlstr);
		}

		//用户点击某个订单记录后记录该订单号并按状态设置按钮状态
		private void dgscsg_Click(object sender, System.EventArgs e)
		{
			// CurrentRowIndex is -1 when the grid has no current row, and in that case nothing
			// changes.
			if(dgscsg.CurrentRowIndex>=0)
			{
				// Column 0 must be the order number. The grid shows select * from the quote table,
				// so the column position depends on the table's own column order.
				curgdid=dgscsg[dgscsg.CurrentRowIndex,0].ToString();
				// Column 6 is read as the approval flag; a boolean true displays as "True". Moving
				// that column in the table would change which column this test reads.
				if(dgscsg[dgscsg.CurrentRowIndex,6].ToString()=="True")//如果报价单已审核
					{
						// An approved quote cannot be edited or deleted. The approval button
						// becomes 反审, and cmdsh_Click reads that caption to decide which way to
						// switch the flag.
						cmdmod.Enabled=false;
						cmddel.Enabled=false;
						cmdsh.Text ="反审";
						if(cmdsh.Text == "反审"&&GrantSOLROTIA.fsbjd==0 ) //反审权限检查没通过
						cmdsh.Enabled = false;
						else
						cmdsh.Enabled = true;
					    // Printing an approved quote depends only on the print permission.
					    button1.Enabled = GrantSOLROTIA.dybjd == 1;

					}
					else
					{
						// For an unapproved quote, edit, delete and approve each follow their own
						// permission flag.
						if(GrantSOLROTIA.xgbjd==1)//如果通过修改报价单权限
							cmdmod.Enabled=true;
						else
							cmdmod.Enabled=false;
						if(GrantSOLROTIA.scbjd==1)//如果通过删除报价单权限
							cmddel.Enabled=true;
						else
							cmddel.Enabled=false;
						// The caption must be set back to 审核 so that cmdsh_Click approves rather
						// than reverses.
						cmdsh.Text ="审核";
						if(GrantSOLROTIA.shbjd==1)
							cmdsh.Enabled=true;
						else
							cmdsh.Enabled=false;  //审核权限检查不通过
						
						//如果选项设置为未审核的报价单不能打印
						if (oo.OptionValue("审核前报价单允许打印") == "否")
						{
							// When the option "审核前报价单允许打印" is "否", an unapproved quote cannot be
							// printed at all; otherwise the print permission decides.
							button1.Enabled = false;
						}
						else
						{
							button1.Enabled = GrantSOLROTIA.dybjd == 1;
						}

					}
				
			}

		}
		//删除报价单
		private void cmddel_Click(object sender, System.EventArgs e)
		{
			// The order number is shown in the prompt; Cancel leaves the data unchanged.
			if(MessageBox.Show("删除操作将不可恢复，确定将" +curgdid +"号报价单删除吗？","提示",MessageBoxButtons.OKCancel)==DialogResult.Cancel)
			{return;}
	
			try
			{
				string sql_del1="delete from  [SOLROTIAQuote] where 订单号="+curgdid;
				string sql_del2="delete from  [SOLROTIAQuoteDetail1] where 订单号="+curgdid;
				string sql_del3="delete from  [SOLROTIAQuoteDetail2] where 订单号="+curgdid;
				string sql_del4="delete from  [SOLROTIAQuoteDetail3] where 订单号="+curgdid;
			
				string sql_del5="delete from  [SOLROTIAQuoteDetail5] where 订单号="+curgdid;

				// The main quote row is deleted first. Detail tables 1, 2, 3 and 5 are deleted
				// only when that returns "ok", and their results are not checked.
				if(dbc.DeleteBySql(sql_del1)=="ok")
				
				{		dbc.DeleteBySql(sql_del2);
						dbc.DeleteBySql(sql_del3);
						dbc.DeleteBySql(sql_del4);
						dbc.DeleteBySql(sql_del5);
						MessageBox.Show("删除完成！");
						// The deleted row no longer exists, so edit and delete are disabled before
						// the grid is refreshed with the last query.
						cmddel.Enabled=false;
					cmdmod.Enabled=false;
					loaddatagrid(curselsqlstr);
					
				}
				else
					MessageBox.Show("没有删除该记录，请检查所填数据格式是否正确，网络状况是否良好！");
			}
			catch(Exception)
			{
				// Any exception from the delete calls ends up here with a general message.
				MessageBox.Show("出错！没有删除该记录！");
			}

		}

		private void cmddy_Click(object sender, System.EventArgs e)
		{
		
		}

		private void groupBox7_Enter(object sender, System.EventArgs e)
		{
		
		}

		

		private void dgscsg_Navigate(object sender, System.Windows.Forms.NavigateEventArgs ne)
		{
		
		}

		/// <summary>
		/// Printing is chosen from the layout menu. The offset (10, 24) is relative to the button,
		/// and the button is 24 pixels high, so the menu opens at its lower edge.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			Point pt = new Point(10, 24);
			contextMenuStrip1.Show(button1, pt);
		}

	

		/// <summary>
		/// Moving the current cell, for example with the keyboard, runs the same selection logic as
		/// a mouse click.
		/// </summary>
		private void dgscsg_CurrentCellChanged(object sender, System.EventArgs e)
		{
			dgscsg_Click(sender, e);
		}

		/// <summary>
		/// Joins column 0 of every loaded row with commas and removes the trailing comma. Example:
		/// rows 105 and 104 give "105,104,", which becomes "105,104". With no rows the result is an
		/// empty string.
		/// </summary>
		public string QuoteIdSet()
		{
			string idset = "";
			for (int i = 0; i < dataset.Tables["zdsb"].Rows.Count; i++)
			{
					idset=idset+dataset.Tables["zdsb"].Rows[i][0].ToString()+",";
			}
			idset=idset.TrimEnd(",".ToCharArray());
			return idset;
		}

		//审核或反审报价单
		private void cmdsh_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The caption decides the direction: "审核" sets the approval flag and anything else
				// clears it.
				string sql_update="update [SOLROTIAQuote] set ";
				if(connection.DataType==DataType.Access)
				{
					if(cmdsh.Text=="审核")
						sql_update=sql_update+"是否审核=true,";
					else
						sql_update=sql_update+"是否审核=false,";
				}
				else
				{
					if(cmdsh.Text=="审核")
						sql_update=sql_update+"是否审核=1,";
					else
						sql_update=sql_update+"是否审核=0,";
				}
				// The current user is written as 审核人 in both directions, so a reversal also
				// overwrites the approver.
				sql_update=sql_update+"审核人='"+connection.curusername+"'";
				sql_update=sql_update+" where 订单号 ="+curgdid;

				// On "ok" the caption is flipped before the reload, so it matches the new state of
				// the selected quote. The executed SQL is then passed to connection.aqsj.
				if(dbc.UpdateBySql(sql_update)=="ok")
				{
					MessageBox.Show("修改完成！");
					if(cmdsh.Text=="审核")
						cmdsh.Text ="反审";
					else
						cmdsh.Text ="审核";					
					loaddatagrid(curselsqlstr);
					connection.aqsj("审核订单","审核",sql_update);
					// After approving, the button now reads 反审 and is disabled for users without
					// the reverse permission, the same rule dgscsg_Click applies.
					if(cmdsh.Text == "反审"&&GrantSOLROTIA.fsbjd==0 ) //反审权限检查没通过
						cmdsh.Enabled = false;
				}
				else
					MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
				sql_update="";
			}
			catch(Exception)
			{
				MessageBox.Show("出错！");
			}
		}

		private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
		}

		private void toolStripMenuItemA4纵向_Click(object sender, System.EventArgs e)
		{
			// The customer query returns one row for each customer record whose company name
			// equals the quote's 客户 text, and none when the names differ.
			dataset2.Clear();
			string Where_Select_Str = "select * from SOLROTIAQuote where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAQuote",dataset2);

			Where_Select_Str = "select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAQuote where 公司名称=客户 and 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIACustomer",dataset2);

			Where_Select_Str = "select * from SOLROTIAAbout";	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAAbout",dataset2);

            // Detail rows are kept only when at least one field has content. A row with empty text
            // fields, quantity '0' and price 0 is dropped, and so is a row where all of them are
            // null, because a comparison with null is never true.
            Where_Select_Str = "select * from SOLROTIAQuoteDetail where 订单号=" + curgdid + " and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ";
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAQuoteDetail",dataset2);

			// Opens the Reportfhd5 layout titled 结算单, with the table names in the order Formreport
			// expects.
			Formreport f1 =new Formreport(dataset2,"DataSet1_SOLROTIAQuote","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAQuoteDetail1","DataSet1_SOLROTIAQuoteDetail2","DataSet1_SOLROTIAQuoteDetail3","DataSet1_SOLROTIAQuoteDetail5","SOLROTIA.Reportfhd5.rdlc","结算单");
			f1.Show();
		}

		private void toolStripMenuItem240140_Click(object sender, System.EventArgs e)
		{
			dataset2.Clear();
			string Where_Select_Str = "select * from SOLROTIAQuote where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAQuote",dataset2);

			Where_Select_Str = "select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAQuote where 公司名称=客户 and 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIACustomer",dataset2);

			Where_Select_Str = "select * from SOLROTIAAbout";	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAAbout",dataset2);

            Where_Select_Str = "select * from SOLROTIAQuoteDetail where 订单号=" + curgdid + " and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ";
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAQuoteDetail",dataset2);

			// Same data as the handler above, printed with the Reportfhd6 layout.
			Formreport f1 =new Formreport(dataset2,"DataSet1_SOLROTIAQuote","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAQuoteDetail1","DataSet1_SOLROTIAQuoteDetail2","DataSet1_SOLROTIAQuoteDetail3","DataSet1_SOLROTIAQuoteDetail5","SOLROTIA.Reportfhd6.rdlc","结算单");
			f1.Show();
		}

		//收款
		private void cmdshoukuan_Click(object sender, System.EventArgs e)
		{
			if(curgdid==null)
				MessageBox.Show("请选择一个订单！");
			else
			{
			
				// Opens the quote form for the selected order in mode "收款".
				FormQuoteAdd frm=new FormQuoteAdd(curgdid,"收款");
				frm.Owner=this;
				frm.Show();
			}
		}

		private void toolStripMenuItemgyda4_Click(object sender, System.EventArgs e)
		{
			dataset2.Clear();
			string Where_Select_Str = "select * from SOLROTIAQuote where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAQuote",dataset2);

			Where_Select_Str = "select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAQuote where 公司名称=客户 and 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIACustomer",dataset2);

			Where_Select_Str = "select * from SOLROTIAAbout";	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAAbout",dataset2);

            Where_Select_Str = "select * from SOLROTIAQuoteDetail where 订单号=" + curgdid +" and (种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 )" ;
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAQuoteDetail",dataset2);

			// Same data as the 结算单 handlers, printed with layout Reportgyd1 titled 工艺单.
			Formreport f1 =new Formreport(dataset2,"DataSet1_SOLROTIAQuote","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAQuoteDetail1","DataSet1_SOLROTIAQuoteDetail2","DataSet1_SOLROTIAQuoteDetail3","DataSet1_SOLROTIAQuoteDetail5","SOLROTIA.Reportgyd1.rdlc","工艺单");
			f1.Show();
		}

		private void toolStripMenuItemgydb5_Click(object sender, System.EventArgs e)
		{
			dataset2.Clear();
			string Where_Select_Str = "select * from SOLROTIAQuote where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAQuote",dataset2);

			Where_Select_Str = "select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAQuote where 公司名称=客户 and 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIACustomer",dataset2);

			Where_Select_Str = "select * from SOLROTIAAbout";	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAAbout",dataset2);

            Where_Select_Str = "select * from SOLROTIAQuoteDetail where 订单号=" + curgdid +" and (种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 )" ;
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAQuoteDetail",dataset2);

			// Same data, printed with layout Reportgyd2 titled 工艺单.
			Formreport f1 =new Formreport(dataset2,"DataSet1_SOLROTIAQuote","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAQuoteDetail1","DataSet1_SOLROTIAQuoteDetail2","DataSet1_SOLROTIAQuoteDetail3","DataSet1_SOLROTIAQuoteDetail5","SOLROTIA.Reportgyd2.rdlc","工艺单");
			f1.Show();
		}

		private void A4尺寸_Click(object sender, System.EventArgs e)
		{
			dataset2.Clear();
			string Where_Select_Str = "select * from SOLROTIAQuote where 订单号=" + curgdid ;	
			// Quote data is loaded under the SOLROTIAOrder table names, and the same names go to
			// Formreport. Renaming one side alone breaks the report.
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAOrder",dataset2);

			Where_Select_Str = "select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAQuote where 公司名称=客户 and 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIACustomer",dataset2);

			Where_Select_Str = "select * from SOLROTIAAbout";	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAAbout",dataset2);

			// Each quote detail table is loaded whole for the order, under the detail name the
			// report expects. Unlike the handlers that load a single detail table, these rows are
			// not filtered.
			Where_Select_Str = "select * from SOLROTIAQuoteDetail1 where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAOrderDetail1",dataset2);

			Where_Select_Str = "select * from SOLROTIAQuoteDetail2 where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAOrderDetail2",dataset2);

			Where_Select_Str = "select * from SOLROTIAQuoteDetail3 where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAOrderDetail3",dataset2);

            Where_Select_Str = "select * from SOLROTIAQuoteDetail5 where 订单号=" + curgdid ;
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAOrderDetail5",dataset2);

			// Opens the Reportfhd5 layout titled 报价单.
			Formreport f1 =new Formreport(dataset2,"DataSet1_SOLROTIAOrder","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAOrderDetail1","DataSet1_SOLROTIAOrderDetail2","DataSet1_SOLROTIAOrderDetail3","DataSet1_SOLROTIAOrderDetail5","SOLROTIA.Reportfhd5.rdlc","报价单");
			f1.Show();
		}

		/// <summary>
		/// Both 240 mm menu items call this handler.
		/// </summary>
		private void mm240140_Click(object sender, System.EventArgs e)
		{
			dataset2.Clear();
			string Where_Select_Str = "select * from SOLROTIAQuote where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAOrder",dataset2);

			Where_Select_Str = "select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAQuote where 公司名称=客户 and 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIACustomer",dataset2);

			Where_Select_Str = "select * from SOLROTIAAbout";	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAAbout",dataset2);

			Where_Select_Str = "select * from SOLROTIAQuoteDetail1 where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAOrderDetail1",dataset2);

			Where_Select_Str = "select * from SOLROTIAQuoteDetail2 where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAOrderDetail2",dataset2);

			Where_Select_Str = "select * from SOLROTIAQuoteDetail3 where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAOrderDetail3",dataset2);

            Where_Select_Str = "select * from SOLROTIAQuoteDetail5 where 订单号=" + curgdid ;
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAOrderDetail5",dataset2);

			// Same data as the A4 handler, printed with the Reportfhd6 layout.
			Formreport f1 =new Formreport(dataset2,"DataSet1_SOLROTIAOrder","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAOrderDetail1","DataSet1_SOLROTIAOrderDetail2","DataSet1_SOLROTIAOrderDetail3","DataSet1_SOLROTIAOrderDetail5","SOLROTIA.Reportfhd6.rdlc","报价单");
			f1.Show();
		}

		private void toolStripMenuItemA4纵向_Click_1(object sender, System.EventArgs e)
		{
			dataset2.Clear();
			string Where_Select_Str = "select * from SOLROTIAQuote where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAQuote",dataset2);

			Where_Select_Str = "select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAQuote where 公司名称=客户 and 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIACustomer",dataset2);

			Where_Select_Str = "select * from SOLROTIAAbout";	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAAbout",dataset2);

			Where_Select_Str = "select * from SOLROTIAQuoteDetail1 where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAQuoteDetail1",dataset2);

			Where_Select_Str = "select * from SOLROTIAQuoteDetail2 where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAQuoteDetail2",dataset2);

			Where_Select_Str = "select * from SOLROTIAQuoteDetail3 where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAQuoteDetail3",dataset2);

            Where_Select_Str = "select * from SOLROTIAQuoteDetail5 where 订单号=" + curgdid ;
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAQuoteDetail5",dataset2);

			// Loads detail tables 1, 2, 3 and 5 under their own quote names and prints with
			// Reportfhd5 titled 结算单.
			Formreport f1 =new Formreport(dataset2,"DataSet1_SOLROTIAQuote","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAQuoteDetail1","DataSet1_SOLROTIAQuoteDetail2","DataSet1_SOLROTIAQuoteDetail3","DataSet1_SOLROTIAQuoteDetail5","SOLROTIA.Reportfhd5.rdlc","结算单");
			f1.Show();
		}

		private void toolStripMenuItem6_Click(object sender, System.EventArgs e)
		{
			dataset2.Clear();
			string Where_Select_Str = "select * from SOLROTIAQuote where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAQuote",dataset2);

			Where_Select_Str = "select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAQuote where 公司名称=客户 and 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIACustomer",dataset2);

			Where_Select_Str = "select * from SOLROTIAAbout";	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAAbout",dataset2);

			Where_Select_Str = "select * from SOLROTIAQuoteDetail1 where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAQuoteDetail1",dataset2);

			Where_Select_Str = "select * from SOLROTIAQuoteDetail2 where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAQuoteDetail2",dataset2);

			Where_Select_Str = "select * from SOLROTIAQuoteDetail3 where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAQuoteDetail3",dataset2);

            Where_Select_Str = "select * from SOLROTIAQuoteDetail5 where 订单号=" + curgdid ;
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAQuoteDetail5",dataset2);

			// Same data as the handler above, printed with the Reportfhd6 layout.
			Formreport f1 =new Formreport(dataset2,"DataSet1_SOLROTIAQuote","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAQuoteDetail1","DataSet1_SOLROTIAQuoteDetail2","DataSet1_SOLROTIAQuoteDetail3","DataSet1_SOLROTIAQuoteDetail5","SOLROTIA.Reportfhd6.rdlc","结算单");
			f1.Show();
		}

		private void cmdCreateOrder_Click(object sender, System.EventArgs e)
		{
			if(curgdid==null)
				MessageBox.Show("请选择一个订单！");
			else
			{			
				// Opens the order form filled from the selected quote. The two strings name the
				// source as 报价单 and the mode as 报价单生成订单.
				FormOrderAdd frm=new FormOrderAdd(curgdid,"报价单","报价单生成订单");
				frm.Owner=this;
				frm.Show();
			}
		}

		private void B5尺寸_Click(object sender, System.EventArgs e)
		{
			dataset2.Clear();
			string Where_Select_Str = "select * from SOLROTIAQuote where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAOrder",dataset2);

			Where_Select_Str = "select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAQuote where 公司名称=客户 and 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIACustomer",dataset2);

			Where_Select_Str = "select * from SOLROTIAAbout";	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAAbout",dataset2);

			Where_Select_Str = "select * from SOLROTIAQuoteDetail1 where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAOrderDetail1",dataset2);

			Where_Select_Str = "select * from SOLROTIAQuoteDetail2 where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAOrderDetail2",dataset2);

			Where_Select_Str = "select * from SOLROTIAQuoteDetail3 where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAOrderDetail3",dataset2);

            Where_Select_Str = "select * from SOLROTIAQuoteDetail5 where 订单号=" + curgdid ;
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAOrderDetail5",dataset2);

			// Same data as the A4 handler, printed with the Reportfhd2 layout.
			Formreport f1 =new Formreport(dataset2,"DataSet1_SOLROTIAOrder","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAOrderDetail1","DataSet1_SOLROTIAOrderDetail2","DataSet1_SOLROTIAOrderDetail3","DataSet1_SOLROTIAOrderDetail5","SOLROTIA.Reportfhd2.rdlc","报价单");
			f1.Show();
		}

		private void A5横向精简_Click(object sender, System.EventArgs e)
		{
			dataset2.Clear();
			string Where_Select_Str = "select * from SOLROTIAQuote where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAOrder",dataset2);

			Where_Select_Str = "select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAQuote where 公司名称=客户 and 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIACustomer",dataset2);

			Where_Select_Str = "select * from SOLROTIAAbout";	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAAbout",dataset2);

			Where_Select_Str = "select * from SOLROTIAQuoteDetail1 where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAOrderDetail1",dataset2);

			Where_Select_Str = "select * from SOLROTIAQuoteDetail2 where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAOrderDetail2",dataset2);

			Where_Select_Str = "select * from SOLROTIAQuoteDetail3 where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAOrderDetail3",dataset2);

            Where_Select_Str = "select * from SOLROTIAQuoteDetail5 where 订单号=" + curgdid ;
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAOrderDetail5",dataset2);

			// Same data, printed with the Reportfhd7 layout.
			Formreport f1 =new Formreport(dataset2,"DataSet1_SOLROTIAOrder","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAOrderDetail1","DataSet1_SOLROTIAOrderDetail2","DataSet1_SOLROTIAOrderDetail3","DataSet1_SOLROTIAOrderDetail5","SOLROTIA.Reportfhd7.rdlc","报价单");
			f1.Show();
		}

		private void A5纵向精简_Click(object sender, System.EventArgs e)
		{
			dataset2.Clear();
			string Where_Select_Str = "select * from SOLROTIAQuote where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAOrder",dataset2);

			Where_Select_Str = "select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAQuote where 公司名称=客户 and 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIACustomer",dataset2);

			Where_Select_Str = "select * from SOLROTIAAbout";	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAAbout",dataset2);

			Where_Select_Str = "select * from SOLROTIAQuoteDetail1 where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAOrderDetail1",dataset2);

			Where_Select_Str = "select * from SOLROTIAQuoteDetail2 where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAOrderDetail2",dataset2);

			Where_Select_Str = "select * from SOLROTIAQuoteDetail3 where 订单号=" + curgdid ;	
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAOrderDetail3",dataset2);

            Where_Select_Str = "select * from SOLROTIAQuoteDetail5 where 订单号=" + curgdid ;
			dbc.FillDataset(Where_Select_Str,"DataSet1_SOLROTIAOrderDetail5",dataset2);

			// Same data, printed with the Reportfhd8 layout.
			Formreport f1 =new Formreport(dataset2,"DataSet1_SOLROTIAOrder","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAOrderDetail1","DataSet1_SOLROTIAOrderDetail2","DataSet1_SOLROTIAOrderDetail3","DataSet1_SOLROTIAOrderDetail5","SOLROTIA.Reportfhd8.rdlc","报价单");
			f1.Show();
		}
	}
}
