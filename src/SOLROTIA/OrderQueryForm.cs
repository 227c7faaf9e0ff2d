/*
 * Lets a user filter orders in SOLROTIAOrder, list them in a read-only grid, and act on the
 * selected one: edit it in FormAddgd, delete it, approve or reverse approval, or print it as an
 * order or settlement report. search_Click builds a SQL string from the filter controls, saves it
 * in curselsqlstr and passes it to loaddatagrid, and delete and approval rerun that saved string.
 * The grid selection handlers set curgdid and enable buttons from the approval flag and
 * GrantSOLROTIA permissions, so each action handler works on the order last selected. Print
 * handlers load four tables into dataset2 and open Formreport.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;



namespace SOLROTIA
{
	public class OrderQueryForm : System.Windows.Forms.Form
	{	
		/// <summary>
		/// Used only in the constructor, to create dbc.
		/// </summary>
		private DBFactory dbf=new DBFactory();
		/// <summary>
		/// Runs every query of this form: FillDataset for reads, DeleteBySql and UpdateBySql for
		/// writes, the last two reporting success by returning "ok".
		/// </summary>
		private DBConnect dbc;
		/// <summary>
		/// Holds table "zdsb", the search result that the grid binds to and OrderIdSet reads.
		/// </summary>
		private DataSet dataset;//需要显示的数据表
		/// <summary>
		/// dataset1 receives the lookup tables "user1" and "customer1" in Load; dataset2 is cleared
		/// and refilled by each print handler before it is passed to Formreport.
		/// </summary>
		private DataSet dataset1,dataset2;//存放基础信息
		private DataTable datatable;
		/// <summary>
		/// Set by dgscsg_Click and dgscsg_CurrentCellChanged from column 0 of the current row, then
		/// concatenated unquoted into the delete, approval and print SQL, so it must hold a bare
		/// number.
		/// </summary>
		private string curgdid;//工单的编号
		/// <summary>
		/// Last query sent to loaddatagrid; delete and approval rerun it so the grid keeps the
		/// user's filter. Until the first search it holds the constructor's top-100 query.
		/// </summary>
		private string curselsqlstr;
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
		private System.Windows.Forms.ComboBox combfkzq;
		private System.Windows.Forms.Button search;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button cmdsh;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem A4尺寸;
		private System.Windows.Forms.ToolStripMenuItem A5尺寸;
		private System.Windows.Forms.ToolStripMenuItem pos58ToolStripMenuItem;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox combpjlx;
		private System.Windows.Forms.ToolStripMenuItem A5纵向;
		private System.Windows.Forms.ToolStripMenuItem A4尺寸2;
		private System.Windows.Forms.ToolStripMenuItem mm2401401;
		private System.Windows.Forms.ToolStripMenuItem mm2401402;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
		/// <summary>
		/// Owns both context menus, which are created with it, and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Creates the controls first, then the datasets and the connection wrapper. The grid is
		/// not filled here or in Load; rows appear once search_Click runs.
		/// </summary>
		public OrderQueryForm()
		{

			InitializeComponent();
			dataset=new DataSet();
			dataset1=new DataSet();
			dataset2=new DataSet();
			dbc=this.dbf.CreatConnect();
			this.curselsqlstr="select top 100 * from [SOLROTIAOrder]  order by 订单号 desc";		
		}

		/// <summary>
		/// Disposing components also disposes the two context menus registered with it.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds and places the controls and wires their events. The fixed combo lists, such as
		/// 是/否, supply the exact strings search_Click compares and writes into SQL.
		/// contextMenuStrip1 holds the order print formats, including toolStripMenuItem8 for B5;
		/// contextMenuStrip2 holds the settlement formats, including toolStripMenuItem9. mm2401402
		/// and toolStripMenuItem7 start hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.dgscsg = new System.Windows.Forms.DataGrid();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.combpjlx = new System.Windows.Forms.ComboBox();
			this.search = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.combfkzq = new System.Windows.Forms.ComboBox();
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
			this.A4尺寸2 = new System.Windows.Forms.ToolStripMenuItem();
			this.A5尺寸 = new System.Windows.Forms.ToolStripMenuItem();
			this.A5纵向 = new System.Windows.Forms.ToolStripMenuItem();
			this.pos58ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mm2401401 = new System.Windows.Forms.ToolStripMenuItem();
			this.mm2401402 = new System.Windows.Forms.ToolStripMenuItem();
			this.button2 = new System.Windows.Forms.Button();
			this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgscsg)).BeginInit();
			this.groupBox7.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.contextMenuStrip2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.dgscsg);
			this.groupBox1.Location = new System.Drawing.Point(19, 114);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(736, 320);
			this.groupBox1.TabIndex = 19;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "工单列表";
			// 
			// dgscsg
			// 
			this.dgscsg.CaptionVisible = false;
			this.dgscsg.DataMember = "";
			this.dgscsg.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgscsg.Location = new System.Drawing.Point(8, 16);
			this.dgscsg.Name = "dgscsg";
			this.dgscsg.ReadOnly = true;
			this.dgscsg.Size = new System.Drawing.Size(720, 296);
			this.dgscsg.TabIndex = 0;
			this.dgscsg.CurrentCellChanged += new System.EventHandler(this.dgscsg_CurrentCellChanged);
			this.dgscsg.Navigate += new System.Windows.Forms.NavigateEventHandler(this.dgscsg_Navigate);
			this.dgscsg.Click += new System.EventHandler(this.dgscsg_Click);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.label5);
			this.groupBox7.Controls.Add(this.combpjlx);
			this.groupBox7.Controls.Add(this.search);
			this.groupBox7.Controls.Add(this.label8);
			this.groupBox7.Controls.Add(this.combfkzq);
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
			this.groupBox7.Size = new System.Drawing.Size(736, 87);
			this.groupBox7.TabIndex = 0;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "查询条件";
			this.groupBox7.Enter += new System.EventHandler(this.groupBox7_Enter);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(278, 54);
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
			this.combpjlx.Location = new System.Drawing.Point(334, 53);
			this.combpjlx.Name = "combpjlx";
			this.combpjlx.Size = new System.Drawing.Size(80, 20);
			this.combpjlx.TabIndex = 201;
			// 
			// search
			// 
			this.search.Location = new System.Drawing.Point(594, 53);
			this.search.Name = "search";
			this.search.Size = new System.Drawing.Size(93, 24);
			this.search.TabIndex = 9;
			this.search.Text = "查　询";
			this.search.Click += new System.EventHandler(this.search_Click);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(12, 55);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(56, 20);
			this.label8.TabIndex = 183;
			this.label8.Text = "付款周期";
			this.label8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combfkzq
			// 
			this.combfkzq.Items.AddRange(new object[] {
            "现结",
            "预付",
            "月结"});
			this.combfkzq.Location = new System.Drawing.Point(76, 56);
			this.combfkzq.Name = "combfkzq";
			this.combfkzq.Size = new System.Drawing.Size(68, 20);
			this.combfkzq.TabIndex = 6;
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
			this.label21.Text = "订单名称";
			this.label21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combsfsc
			// 
			this.combsfsc.Items.AddRange(new object[] {
            "是",
            "否"});
			this.combsfsc.Location = new System.Drawing.Point(193, 56);
			this.combsfsc.Name = "combsfsc";
			this.combsfsc.Size = new System.Drawing.Size(80, 20);
			this.combsfsc.TabIndex = 7;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(150, 55);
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
			this.label47.Location = new System.Drawing.Point(473, 24);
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
			this.txtgdh.Location = new System.Drawing.Point(499, 55);
			this.txtgdh.MaxLength = 14;
			this.txtgdh.Name = "txtgdh";
			this.txtgdh.Size = new System.Drawing.Size(79, 21);
			this.txtgdh.TabIndex = 8;
			// 
			// label72
			// 
			this.label72.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label72.Location = new System.Drawing.Point(449, 56);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(48, 20);
			this.label72.TabIndex = 58;
			this.label72.Text = "订单号";
			this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label73
			// 
			this.label73.Location = new System.Drawing.Point(417, 24);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(64, 20);
			this.label73.TabIndex = 25;
			this.label73.Text = "接单日期";
			this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label75
			// 
			this.label75.Location = new System.Drawing.Point(279, 24);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(44, 20);
			this.label75.TabIndex = 15;
			this.label75.Text = "业务员";
			this.label75.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// cmddel
			// 
			this.cmddel.Location = new System.Drawing.Point(341, 441);
			this.cmddel.Name = "cmddel";
			this.cmddel.Size = new System.Drawing.Size(80, 24);
			this.cmddel.TabIndex = 200;
			this.cmddel.Text = "删除";
			this.cmddel.Click += new System.EventHandler(this.cmddel_Click);
			// 
			// cmdmod
			// 
			this.cmdmod.Location = new System.Drawing.Point(83, 441);
			this.cmdmod.Name = "cmdmod";
			this.cmdmod.Size = new System.Drawing.Size(80, 24);
			this.cmdmod.TabIndex = 195;
			this.cmdmod.Text = "修改";
			this.cmdmod.Click += new System.EventHandler(this.cmdmod_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(470, 441);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(80, 24);
			this.button1.TabIndex = 197;
			this.button1.Text = "打印订单";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// cmdsh
			// 
			this.cmdsh.Location = new System.Drawing.Point(212, 441);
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
            this.A4尺寸2,
            this.A5尺寸,
            this.A5纵向,
            this.pos58ToolStripMenuItem,
            this.mm2401401,
            this.mm2401402,
            this.toolStripMenuItem8});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(143, 180);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // A4尺寸
            // 
            this.A4尺寸.Name = "A4尺寸";
            this.A4尺寸.Size = new System.Drawing.Size(152, 22);
            this.A4尺寸.Text = "A4(纵向1)";
            this.A4尺寸.Click += new System.EventHandler(this.A4尺寸_Click);
            // 
            // A4尺寸2
            // 
            this.A4尺寸2.Name = "A4尺寸2";
            this.A4尺寸2.Size = new System.Drawing.Size(152, 22);
            this.A4尺寸2.Text = "A4(纵向2)";
            this.A4尺寸2.Click += new System.EventHandler(this.A4尺寸2_Click);
            // 
            // A5尺寸
            // 
            this.A5尺寸.Name = "A5尺寸";
            this.A5尺寸.Size = new System.Drawing.Size(152, 22);
            this.A5尺寸.Text = "A5(横向)";
            this.A5尺寸.Click += new System.EventHandler(this.A5尺寸_Click);
            // 
            // A5纵向
            // 
            this.A5纵向.Name = "A5纵向";
            this.A5纵向.Size = new System.Drawing.Size(152, 22);
            this.A5纵向.Text = "A5(纵向)";
            this.A5纵向.Click += new System.EventHandler(this.A5纵向_Click);
            // 
            // pos58ToolStripMenuItem
            // 
            this.pos58ToolStripMenuItem.Name = "pos58ToolStripMenuItem";
            this.pos58ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.pos58ToolStripMenuItem.Text = "Pos58";
            this.pos58ToolStripMenuItem.Click += new System.EventHandler(this.pos58ToolStripMenuItem_Click);
            // 
            // mm2401401
            // 
            this.mm2401401.Name = "mm2401401";
            this.mm2401401.Size = new System.Drawing.Size(152, 22);
            this.mm2401401.Text = "240*140mm";
            this.mm2401401.Click += new System.EventHandler(this.mm2401401_Click);
            // 
            // mm2401402
            // 
            this.mm2401402.Name = "mm2401402";
            this.mm2401402.Size = new System.Drawing.Size(152, 22);
            this.mm2401402.Text = "240*140mm(2)";
            this.mm2401402.Visible = false;
            this.mm2401402.Click += new System.EventHandler(this.mm2401402_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(600, 440);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 24);
            this.button2.TabIndex = 201;
            this.button2.Text = "打印结算单";
            this.button2.Click += new System.EventHandler(this.button2_Click);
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
            this.toolStripMenuItem9});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(153, 202);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem1.Text = "A4(纵向1)";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem2.Text = "A4(纵向2)";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem3.Text = "A5(横向)";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem4.Text = "A5(纵向)";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem5.Text = "Pos58";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem6.Text = "240*140mm";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem7.Text = "240*140mm(2)";
            this.toolStripMenuItem7.Visible = false;
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(152, 22);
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
            // OrderQueryForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(772, 477);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.cmdmod);
            this.Controls.Add(this.cmdsh);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmddel);
            this.MaximizeBox = false;
            this.Name = "OrderQueryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "订单查询";
            this.Load += new System.EventHandler(this.OrderQueryForm_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgscsg)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);

		}


		/// <summary>
		/// Opens the edit form for curgdid without blocking, with this form as owner; this handler
		/// does not reload the grid.
		/// </summary>
		private void cmdmod_Click(object sender, System.EventArgs e)
		{
			FormAddgd formaddgd=new FormAddgd(this.curgdid);
			formaddgd.Owner=this; 

			formaddgd.Show();
		}

		/// <summary>
		/// Applies role and permission rules to the controls, sets a one-month default date range,
		/// and fills the salesperson and customer combos from the database.
		/// </summary>
		private void OrderQueryForm_Load(object sender, System.EventArgs e)//初始化下拉列表
		{
			// Managers keep combjdr blank and editable, so they can search any salesperson or all
			// of them.
			if(connection.curzw=="总经理" || connection.curzw=="经理")
			{
			}
			else
			{
				// Other users get their own name locked in, which search_Click turns into an exact
				// 业务员 filter, so they see only their own orders.
				combjdr.Text=connection.curusername;
				combjdr.Enabled=false;	
			}
		  
			// Print permission: only the value 1 enables both print buttons; any other value
			// disables them.
			if (GrantSOLROTIA.dygd==1)
			{
				this.button1.Enabled=true;
				button2.Enabled=true;
			}
			else
			{
				this.button1.Enabled=false;
				button2.Enabled=false;
			}
			// Here only 0 disables; any other value leaves the button enabled. The grid handlers
			// later enable these buttons only on 1.
			if (GrantSOLROTIA.shgd==0)
				this.cmdsh.Enabled=false;
			if (GrantSOLROTIA.xggd==0)
				this.cmdmod.Enabled=false;
			if (GrantSOLROTIA.scgd==0)
				this.cmddel.Enabled=false;

			// Example: opened on day D, the range runs from the same day one month earlier through
			// D.
			this.dtjdrq1.Value=System.DateTime.Now.AddMonths(-1);
			this.dtjdrq2.Value=System.DateTime.Now;
			// One item per distinct user name, appended after any existing items.
			this.dbc.FillDataset("select distinct(姓名) from [SOLROTIAUser]  ","user1",this.dataset1); 
			foreach (DataRow dr in this.dataset1.Tables["user1"].Rows)
			{
				this.combjdr.Items.Add(dr[0].ToString());
			}

			
			// Customer names come from the same column that the print queries join to the order's
			// 客户 field.
			this.dbc.FillDataset("select distinct(公司名称) from [SOLROTIACustomer]   ","customer1",this.dataset1); 
			foreach (DataRow dr in this.dataset1.Tables["customer1"].Rows)
			{
				this.combkh.Items.Add( dr[0].ToString());
			}
		}

		/// <summary>
		/// Runs a query into dataset table zdsb and binds the grid to it, unless the trial-edition
		/// limits reject the result.
		/// </summary>
		private void loaddatagrid(string selsqlstr)
		{
		  
			//检查所有的订单的总数
			// Unbound while the table refills, or Mono's DataGrid keeps the old rows and no other row can be picked.
			dgscsg.SetDataBinding(null,"");
			// The result goes into table "zdsb" of dataset, the name every later reader of the
			// search result uses.
			dbc.FillDataset(selsqlstr,"zdsb",dataset);

			// Trial limit on order numbers: under 试用版, any row whose 订单号 is above 99, for example
			// 100, rejects the whole result. The unboxing cast needs the column to come back as a
			// 32-bit int.
			for(int i=0;i<dataset.Tables["zdsb"].Rows.Count;i++)
			{
				if((int)(dataset.Tables["zdsb"].Rows[i]["订单号"])>99 && connection.curbb=="试用版")
				{
					MessageBox.Show("试用版订单数量不能超过100，请注册后再使用，注册方法请参考帮助文件");
					// Clearing empties every table in dataset; the grid was unbound above and is
					// not rebound, so it shows nothing.
					this.dataset.Clear();
					return ;
				}
			}
			// Trial limit on row count: 100 or more rows are rejected as well, so a trial result
			// can show at most 99 orders.
			if(dataset.Tables["zdsb"].Rows.Count>99 && connection.curbb=="试用版")
			{
				MessageBox.Show("试用版订单数量不能超过100，请注册后再使用，注册方法请参考帮助文件");
				this.dataset.Clear();
				return ;
			}
			// Reached only when both checks pass or the edition is not 试用版.
			this.dgscsg.SetDataBinding(this.dataset,"zdsb");

		}
     	
		/// <summary>
		/// Builds the search SQL from the filter controls, always starting with the date range so
		/// each later filter can be appended with and.
		/// </summary>
		private void search_Click(object sender, System.EventArgs e)
		{
			// Caps the result at 1000 rows; the ordering added at the end puts the newest order
			// numbers first.
			string selsqlstr="select top 1000 * from SOLROTIAOrder where ";
			// Keeps orders whose 接单日期 falls on or between the two picked days: the first datediff
			// is zero or negative when the order day is on or after the start day, the second zero
			// or positive when it is on or before the end day. Access takes the interval as the
			// quoted 'd', SQL Server as the keyword day. The DateTime values are inserted as text,
			// so their culture format must be one the database parses.
			if(connection.DataType==DataType.Access)
				selsqlstr=selsqlstr+" datediff('d',接单日期,'"+this.dtjdrq1.Value+"')<=0 and datediff('d',接单日期,'"+this.dtjdrq2.Value+"')>=0 ";
			else
				selsqlstr=selsqlstr+" datediff(day,接单日期,'"+this.dtjdrq1.Value+"')<=0 and datediff(day,接单日期,'"+this.dtjdrq2.Value+"')>=0 ";

			// Blank or 所有 means no filter. Customer and order name match anywhere in the field
			// through % on both sides; single quotes are doubled so they stay inside the SQL
			// literal.
			if(combkh.Text!="" && combkh.Text!="所有")
			{
				selsqlstr=selsqlstr+" and ";
				selsqlstr=selsqlstr+" 客户 like '%"+combkh.Text.Trim().Replace("'","''")+"%' ";
			}
			
			if(this.txtypmc.Text!="" && this.txtypmc.Text!="所有")
			{
				selsqlstr=selsqlstr+" and ";
				selsqlstr=selsqlstr+" 订单名称 like '%"+txtypmc.Text.Trim().Replace("'","''")+"%' "; 
			}
			
			// Salesperson, payment period and invoice type match exactly, not by substring.
			if(this.combjdr.Text!="" && this.combjdr.Text!="所有")
			{
				selsqlstr=selsqlstr+" and ";
				selsqlstr=selsqlstr+"业务员 ='"+combjdr.Text.Trim().Replace("'","''")+"'";//业务员，业务经理，老板
			}
			if(this.combfkzq.Text!="" && this.combfkzq.Text!="所有")//付款周期
			{
				selsqlstr=selsqlstr+" and ";
				selsqlstr=selsqlstr+"付款周期 ='"+combfkzq.Text.Trim().Replace("'","''")+"'";
			}
			if(this.combpjlx.Text!="" && this.combpjlx.Text!="所有")//票据类型
			{
				selsqlstr=selsqlstr+" and ";
				selsqlstr=selsqlstr+"票据类型 ='"+combpjlx.Text.Trim().Replace("'","''")+"'";
			}
			// Text that parses as long becomes an exact match; anything else, such as 12a, appends
			// 1=0 so the search returns no rows instead of malformed SQL.
			if(this.txtgdh.Text!="" && this.txtgdh.Text!="所有")
			{
				selsqlstr=selsqlstr+" and ";
				long gdh;
				if(long.TryParse(this.txtgdh.Text.Trim(),out gdh))
					selsqlstr=selsqlstr+"订单号 ="+gdh;
				else
					selsqlstr=selsqlstr+"1=0";
			}
			//按是否审核进行筛选
			if(combsfsc.Text=="是")
			{
				// Approval filter: Access compares with true/false, SQL Server with 1/0; any other
				// combsfsc text, including blank, leaves approval unfiltered.
				selsqlstr=selsqlstr+" and ";
				if(connection.DataType==DataType.Access)
					selsqlstr=selsqlstr+"是否审核 =true";
				else
					selsqlstr=selsqlstr+"是否审核 =1";
			}
			else if(combsfsc.Text=="否")
			{
					selsqlstr=selsqlstr+" and ";
					if(connection.DataType==DataType.Access)
					selsqlstr=selsqlstr+"是否审核 =false";
					else
						selsqlstr=selsqlstr+"是否审核 =0";
			}

			// The string is saved before loading so delete and approval can rerun exactly this
			// search.
			selsqlstr=selsqlstr+" order by 订单号 desc ";
			this.curselsqlstr=selsqlstr;
			this.loaddatagrid(curselsqlstr);
		}

		/// <summary>
		/// Reads the clicked row's order number into curgdid and sets the buttons from its approval
		/// state and the user's permissions; dgscsg_CurrentCellChanged repeats the same logic for
		/// selection changes.
		/// </summary>
		private void dgscsg_Click(object sender, System.EventArgs e)
		{
			
			if(this.dgscsg.CurrentRowIndex>=0) 
			{
				// Column 0 holds the order number and column 9 the approval flag. Both depend on
				// the column order of SOLROTIAOrder, because the grid shows select *.
				curgdid=this.dgscsg[this.dgscsg.CurrentRowIndex,0].ToString();//工单号
				// A bool cell prints as True; a null flag prints as an empty string and counts as
				// not approved. An approved order cannot be edited or deleted, and the approval
				// button turns into reversal, enabled only with the fsgd permission.
				if (dgscsg[dgscsg.CurrentRowIndex,9].ToString()=="True")//已经审核通过
				{
					this.cmdmod.Enabled=false;
					this.cmddel.Enabled=false;

					this.cmdsh.Text="反审";
					this.cmdsh.Enabled=(GrantSOLROTIA.fsgd!=0);
				}
				else
				{
					// Unapproved orders get the edit, delete and approve buttons only when the
					// matching permission equals 1.
					if (GrantSOLROTIA.xggd==1)	
						this.cmdmod.Enabled=true;
					else
						this.cmdmod.Enabled=false;

					if (GrantSOLROTIA.scgd==1)	
						this.cmddel.Enabled=true;
					else
						this.cmddel.Enabled=false;

					this.cmdsh.Text="审核";
					if (GrantSOLROTIA.shgd==1)	
						this.cmdsh.Enabled=true;
					else
						this.cmdsh.Enabled=false;

				}
			}
		}

		/// <summary>
		/// Deletes the selected order after confirmation, then reloads the saved search.
		/// </summary>
		private void cmddel_Click(object sender, System.EventArgs e)
		{

			// Cancel stops here; OK proceeds.
			if (MessageBox.Show("删除操作将不可恢复，确定将"+curgdid+"号工单删除吗？","提示",MessageBoxButtons.OKCancel)==DialogResult.Cancel)
			{				
				return;//取消删除
			}
			try
			{
				// curgdid goes in as a number literal, so it must be the bare order number read
				// from column 0.
				string sql="delete from  [SOLROTIAOrder] where 订单号="+curgdid;
				// DeleteBySql signals success with the string "ok"; any other result is reported
				// as a failure without reloading.
				if(this.dbc.DeleteBySql(sql)=="ok" )
				{
					MessageBox.Show("删除完成！");
					// Both buttons are disabled because the deleted row no longer exists; loading
					// the saved query then removes it from the grid.
					this.cmddel.Enabled=false;
					this.cmdmod.Enabled=false;
					loaddatagrid(this.curselsqlstr);
				}
				else
					MessageBox.Show("没有删除该记录，请检查所填数据格式是否正确，网络状况是否良好！");
				
			}
			catch(Exception)
			{
				// Any exception from building or running the delete ends here with a generic
				// message.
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
		/// Opens the order print menu at (10, 24) relative to the button; the button is 24 pixels
		/// high, so the menu appears just below it, 10 pixels in.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			Point p = new Point(10, 24);  
			contextMenuStrip1.Show((Control)button1,p);
		}

		/// <summary>
		/// Same as dgscsg_Click but also fires on keyboard and programmatic moves; CurrentRowIndex
		/// is -1 when there is no current row, which the check skips.
		/// </summary>
		private void dgscsg_CurrentCellChanged(object sender, EventArgs e)
		{
			if(this.dgscsg.CurrentRowIndex>=0) 
			{
				curgdid=this.dgscsg[this.dgscsg.CurrentRowIndex,0].ToString();//工单号
				// Column 9 is the approval flag, as in dgscsg_Click.
				if (dgscsg[dgscsg.CurrentRowIndex,9].ToString()=="True")//已经审核通过
				{
					this.cmdmod.Enabled=false;
					this.cmddel.Enabled=false;

					this.cmdsh.Text="反审";
					this.cmdsh.Enabled=(GrantSOLROTIA.fsgd!=0);
				}
				else
				{
					if (GrantSOLROTIA.xggd==1)	
						this.cmdmod.Enabled=true;
					else
						this.cmdmod.Enabled=false;

					if (GrantSOLROTIA.scgd==1)	
						this.cmddel.Enabled=true;
					else
						this.cmddel.Enabled=false;

					this.cmdsh.Text="审核";
					if (GrantSOLROTIA.shgd==1)	
						this.cmdsh.Enabled=true;
					else
						this.cmdsh.Enabled=false;

				}
			}

		}

		/// <summary>
		/// Returns the column-0 values of all rows in zdsb joined by commas. Example: rows 12 and 7
		/// build "12,7," and trimming the trailing comma yields "12,7"; an empty table gives "". It
		/// expects table zdsb, which exists only after loaddatagrid has filled it.
		/// </summary>
		public string OrderIdSet()
		{
			string rtn="";
			for (int i=0;i<dataset.Tables["zdsb"].Rows.Count;i++)
			{
				rtn=rtn+dataset.Tables["zdsb"].Rows[i][0].ToString()+",";
			}
			rtn=rtn.TrimEnd(",".ToCharArray());
			return rtn;
		}
		/// <summary>
		/// Toggles the selected order's approval, choosing the direction from the button text: 审核
		/// approves, 反审 reverses.
		/// </summary>
		private void cmdsh_Click(object sender, System.EventArgs e)
		{

			try
			{
				string sql="update [SOLROTIAOrder] set ";			
				// Access stores the flag as true/false, SQL Server as 1/0.
				if(connection.DataType==DataType.Access)
				{
					if(this.cmdsh.Text=="审核")
						sql=sql+"是否审核=true,";
					else
						sql=sql+"是否审核=false,";
				}
				else
				{
					if(this.cmdsh.Text=="审核")
						sql=sql+"是否审核=1,";
					else
						sql=sql+"是否审核=0,";				
				}
				// Records the current user as 审核人 in both directions. A null user name
				// concatenates as an empty string, giving 审核人=''.
				sql=sql+"审核人='"+(connection.curusername==null?null:connection.curusername.Replace("'","''"))+"'";
				sql=sql+" where 订单号 ="+curgdid;
				// On "ok" the button text flips to the opposite action, the saved search reloads,
				// and connection.aqsj receives the executed SQL.
				if(this.dbc.UpdateBySql(sql)=="ok")
				{
					MessageBox.Show("修改完成！");
					if(this.cmdsh.Text=="审核")
						this.cmdsh.Text="反审";
					else
						cmdsh.Text="审核";
					loaddatagrid(curselsqlstr);
					connection.aqsj("审核订单","审核",sql);
					// After approving, a user without the fsgd permission cannot undo it, so the
					// button is disabled.
					if(this.cmdsh.Text=="反审" && GrantSOLROTIA.fsgd==0 )
						this.cmdsh.Enabled=false;
				}
                else
                    MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
               sql="";
			
			}
			catch(Exception)
			{
				// Exceptions from the update, the reload or aqsj all end here with one message.
				MessageBox.Show("出错！");
			}
		
		}

		private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
		    
		}
  
		/// <summary>
		/// Every print handler follows this pattern and differs only in the report resource and the
		/// title passed last. dataset2 is cleared first so no rows from the previous print remain.
		/// The four queries fetch the order row, its customer joined on 公司名称 = 客户, every
		/// SOLROTIAAbout row, and the detail lines.
		/// </summary>
		private void A4尺寸_Click(object sender, System.EventArgs e)
		{
			 dataset2.Clear();
			 this.dbc.FillDataset("select * from SOLROTIAOrder where 订单号="+curgdid+"","DataSet1_SOLROTIAOrder",this.dataset2);
			 this.dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号="+curgdid+"","DataSet1_SOLROTIACustomer",this.dataset2);
			 this.dbc.FillDataset("select * from SOLROTIAAbout","DataSet1_SOLROTIAAbout",this.dataset2);
			 // A detail line is kept only if at least one field has content: a line with blank 种类,
			 // 颜色, 单双面 and 尺寸, 数量 '0' and 单价 0 is dropped. Null fields never satisfy <>, so an
			 // all-null line is dropped too.
			 this.dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号="+curgdid+" and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ","DataSet1_SOLROTIAOrderDetail",this.dataset2);
			 
			 // Reportshd1 with title 订单. Formreport receives the names of the four tables just
			 // filled and is shown without blocking.
			 Formreport fmreport=new Formreport(dataset2,"DataSet1_SOLROTIAOrder","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAOrderDetail","SOLROTIA.Reportshd1.rdlc","订单");
			 fmreport.Show();
		}

		/// <summary>
		/// Same as A4尺寸_Click with Reportfhd2, for the A5(横向) item.
		/// </summary>
		private void A5尺寸_Click(object sender, System.EventArgs e)
		{
			dataset2.Clear();
			this.dbc.FillDataset("select * from SOLROTIAOrder where 订单号="+curgdid+"","DataSet1_SOLROTIAOrder",this.dataset2);
			this.dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号="+curgdid+"","DataSet1_SOLROTIACustomer",this.dataset2);
			this.dbc.FillDataset("select * from SOLROTIAAbout","DataSet1_SOLROTIAAbout",this.dataset2);
			this.dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号="+curgdid+" and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ","DataSet1_SOLROTIAOrderDetail",this.dataset2);
			
			Formreport fmreport=new Formreport(dataset2,"DataSet1_SOLROTIAOrder","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAOrderDetail","SOLROTIA.Reportfhd2.rdlc","订单");
			fmreport.Show();
		}

		/// <summary>
		/// Same pattern with Reportfhd3, for the Pos58 item.
		/// </summary>
		private void pos58ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            dataset2.Clear();
            this.dbc.FillDataset("select * from SOLROTIAOrder where 订单号="+curgdid+"","DataSet1_SOLROTIAOrder",this.dataset2);
            this.dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号="+curgdid+"","DataSet1_SOLROTIACustomer",this.dataset2);
            this.dbc.FillDataset("select * from SOLROTIAAbout","DataSet1_SOLROTIAAbout",this.dataset2);
            this.dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号="+curgdid+" and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ","DataSet1_SOLROTIAOrderDetail",this.dataset2);
			
            Formreport fmreport=new Formreport(dataset2,"DataSet1_SOLROTIAOrder","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAOrderDetail","SOLROTIA.Reportfhd3.rdlc","订单");
            fmreport.Show();
		}

		/// <summary>
		/// Same pattern with Reportfhd4, for the A5(纵向) item.
		/// </summary>
		private void A5纵向_Click(object sender, System.EventArgs e)
		{
			dataset2.Clear();
			this.dbc.FillDataset("select * from SOLROTIAOrder where 订单号="+curgdid+"","DataSet1_SOLROTIAOrder",this.dataset2);
			this.dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号="+curgdid+"","DataSet1_SOLROTIACustomer",this.dataset2);
			this.dbc.FillDataset("select * from SOLROTIAAbout","DataSet1_SOLROTIAAbout",this.dataset2);
			this.dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号="+curgdid+" and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ","DataSet1_SOLROTIAOrderDetail",this.dataset2);
			
			Formreport fmreport=new Formreport(dataset2,"DataSet1_SOLROTIAOrder","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAOrderDetail","SOLROTIA.Reportfhd4.rdlc","订单");
			fmreport.Show();
		}

		/// <summary>
		/// Same pattern with Reportfhd5, for the A4(纵向2) item.
		/// </summary>
		private void A4尺寸2_Click(object sender, System.EventArgs e)
		{
			dataset2.Clear();
			this.dbc.FillDataset("select * from SOLROTIAOrder where 订单号="+curgdid+"","DataSet1_SOLROTIAOrder",this.dataset2);
			this.dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号="+curgdid+"","DataSet1_SOLROTIACustomer",this.dataset2);
			this.dbc.FillDataset("select * from SOLROTIAAbout","DataSet1_SOLROTIAAbout",this.dataset2);
			this.dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号="+curgdid+" and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ","DataSet1_SOLROTIAOrderDetail",this.dataset2);
			
			Formreport fmreport=new Formreport(dataset2,"DataSet1_SOLROTIAOrder","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAOrderDetail","SOLROTIA.Reportfhd5.rdlc","订单");
			fmreport.Show();		
		}

		/// <summary>
		/// Same pattern with Reportfhd6, for the 240*140mm item.
		/// </summary>
		private void mm2401401_Click(object sender, System.EventArgs e)
		{
			dataset2.Clear();
			this.dbc.FillDataset("select * from SOLROTIAOrder where 订单号="+curgdid+"","DataSet1_SOLROTIAOrder",this.dataset2);
			this.dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号="+curgdid+"","DataSet1_SOLROTIACustomer",this.dataset2);
			this.dbc.FillDataset("select * from SOLROTIAAbout","DataSet1_SOLROTIAAbout",this.dataset2);
			this.dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号="+curgdid+" and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ","DataSet1_SOLROTIAOrderDetail",this.dataset2);
			
			Formreport fmreport=new Formreport(dataset2,"DataSet1_SOLROTIAOrder","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAOrderDetail","SOLROTIA.Reportfhd6.rdlc","订单");
			fmreport.Show();		
		}

		/// <summary>
		/// Same pattern with Reportfhd7; its menu item starts hidden, so it runs only once the item
		/// is made visible.
		/// </summary>
		private void mm2401402_Click(object sender, System.EventArgs e)
		{
			dataset2.Clear();
			this.dbc.FillDataset("select * from SOLROTIAOrder where 订单号="+curgdid+"","DataSet1_SOLROTIAOrder",this.dataset2);
			this.dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号="+curgdid+"","DataSet1_SOLROTIACustomer",this.dataset2);
			this.dbc.FillDataset("select * from SOLROTIAAbout","DataSet1_SOLROTIAAbout",this.dataset2);
			this.dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号="+curgdid+" and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ","DataSet1_SOLROTIAOrderDetail",this.dataset2);
			
			Formreport fmreport=new Formreport(dataset2,"DataSet1_SOLROTIAOrder","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAOrderDetail","SOLROTIA.Reportfhd7.rdlc","订单");
			fmreport.Show();		
		}
     
		/// <summary>
		/// Same placement as button1_Click, for the settlement menu.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			Point p = new Point(10, 24);  
			contextMenuStrip2.Show((Control)button2,p);		
		}

		/// <summary>
		/// Settlement prints reuse the order report layouts and change only the title passed last,
		/// to 结算单. This one uses Reportshd1, like A4尺寸_Click.
		/// </summary>
		private void toolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			dataset2.Clear();
			this.dbc.FillDataset("select * from SOLROTIAOrder where 订单号="+curgdid+"","DataSet1_SOLROTIAOrder",this.dataset2);
			this.dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号="+curgdid+"","DataSet1_SOLROTIACustomer",this.dataset2);
			this.dbc.FillDataset("select * from SOLROTIAAbout","DataSet1_SOLROTIAAbout",this.dataset2);
			this.dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号="+curgdid+" and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ","DataSet1_SOLROTIAOrderDetail",this.dataset2);
			
            Formreport fmreport=new Formreport(dataset2,"DataSet1_SOLROTIAOrder","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAOrderDetail","SOLROTIA.Reportshd1.rdlc","结算单");
            fmreport.Show();
		}

		/// <summary>
		/// Reportfhd5, the layout A4尺寸2_Click uses.
		/// </summary>
		private void toolStripMenuItem2_Click(object sender, System.EventArgs e)
		{
			dataset2.Clear();
			this.dbc.FillDataset("select * from SOLROTIAOrder where 订单号="+curgdid+"","DataSet1_SOLROTIAOrder",this.dataset2);
			this.dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号="+curgdid+"","DataSet1_SOLROTIACustomer",this.dataset2);
			this.dbc.FillDataset("select * from SOLROTIAAbout","DataSet1_SOLROTIAAbout",this.dataset2);
			this.dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号="+curgdid+" and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ","DataSet1_SOLROTIAOrderDetail",this.dataset2);
			
			Formreport fmreport=new Formreport(dataset2,"DataSet1_SOLROTIAOrder","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAOrderDetail","SOLROTIA.Reportfhd5.rdlc","结算单");
			fmreport.Show();
		}

		/// <summary>
		/// Reportfhd2, the layout A5尺寸_Click uses.
		/// </summary>
		private void toolStripMenuItem3_Click(object sender, System.EventArgs e)
		{
            dataset2.Clear();
            this.dbc.FillDataset("select * from SOLROTIAOrder where 订单号="+curgdid+"","DataSet1_SOLROTIAOrder",this.dataset2);
            this.dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号="+curgdid+"","DataSet1_SOLROTIACustomer",this.dataset2);
            this.dbc.FillDataset("select * from SOLROTIAAbout","DataSet1_SOLROTIAAbout",this.dataset2);
            this.dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号="+curgdid+" and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ","DataSet1_SOLROTIAOrderDetail",this.dataset2);
			
            Formreport fmreport=new Formreport(dataset2,"DataSet1_SOLROTIAOrder","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAOrderDetail","SOLROTIA.Reportfhd2.rdlc","结算单");
            fmreport.Show();
		}

		/// <summary>
		/// Reportfhd4, the layout A5纵向_Click uses.
		/// </summary>
		private void toolStripMenuItem4_Click(object sender, System.EventArgs e)
		{
            dataset2.Clear();
            this.dbc.FillDataset("select * from SOLROTIAOrder where 订单号="+curgdid+"","DataSet1_SOLROTIAOrder",this.dataset2);
            this.dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号="+curgdid+"","DataSet1_SOLROTIACustomer",this.dataset2);
            this.dbc.FillDataset("select * from SOLROTIAAbout","DataSet1_SOLROTIAAbout",this.dataset2);
            this.dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号="+curgdid+" and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ","DataSet1_SOLROTIAOrderDetail",this.dataset2);
			
            Formreport fmreport=new Formreport(dataset2,"DataSet1_SOLROTIAOrder","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAOrderDetail","SOLROTIA.Reportfhd4.rdlc","结算单");
            fmreport.Show();
		}

		/// <summary>
		/// Reportfhd3, the layout pos58ToolStripMenuItem_Click uses.
		/// </summary>
		private void toolStripMenuItem5_Click(object sender, System.EventArgs e)
		{
            dataset2.Clear();
            this.dbc.FillDataset("select * from SOLROTIAOrder where 订单号="+curgdid+"","DataSet1_SOLROTIAOrder",this.dataset2);
            this.dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号="+curgdid+"","DataSet1_SOLROTIACustomer",this.dataset2);
            this.dbc.FillDataset("select * from SOLROTIAAbout","DataSet1_SOLROTIAAbout",this.dataset2);
            this.dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号="+curgdid+" and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ","DataSet1_SOLROTIAOrderDetail",this.dataset2);
			
            Formreport fmreport=new Formreport(dataset2,"DataSet1_SOLROTIAOrder","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAOrderDetail","SOLROTIA.Reportfhd3.rdlc","结算单");
            fmreport.Show();
		}

		/// <summary>
		/// Reportfhd6, the layout mm2401401_Click uses.
		/// </summary>
		private void toolStripMenuItem6_Click(object sender, System.EventArgs e)
		{
            dataset2.Clear();
            this.dbc.FillDataset("select * from SOLROTIAOrder where 订单号="+curgdid+"","DataSet1_SOLROTIAOrder",this.dataset2);
            this.dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号="+curgdid+"","DataSet1_SOLROTIACustomer",this.dataset2);
            this.dbc.FillDataset("select * from SOLROTIAAbout","DataSet1_SOLROTIAAbout",this.dataset2);
            this.dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号="+curgdid+" and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ","DataSet1_SOLROTIAOrderDetail",this.dataset2);
			
            Formreport fmreport=new Formreport(dataset2,"DataSet1_SOLROTIAOrder","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAOrderDetail","SOLROTIA.Reportfhd6.rdlc","结算单");
            fmreport.Show();		
		}

		/// <summary>
		/// B5 item of the order menu: Reportfhd8 with title 订单.
		/// </summary>
		private void toolStripMenuItem8_Click(object sender, System.EventArgs e)
		{
            dataset2.Clear();
            this.dbc.FillDataset("select * from SOLROTIAOrder where 订单号="+curgdid+"","DataSet1_SOLROTIAOrder",this.dataset2);
            this.dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号="+curgdid+"","DataSet1_SOLROTIACustomer",this.dataset2);
            this.dbc.FillDataset("select * from SOLROTIAAbout","DataSet1_SOLROTIAAbout",this.dataset2);
            this.dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号="+curgdid+" and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ","DataSet1_SOLROTIAOrderDetail",this.dataset2);
			
            Formreport fmreport=new Formreport(dataset2,"DataSet1_SOLROTIAOrder","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAOrderDetail","SOLROTIA.Reportfhd8.rdlc","订单");
            fmreport.Show();
		}

		/// <summary>
		/// B5 item of the settlement menu: the same Reportfhd8 layout with title 结算单.
		/// </summary>
		private void toolStripMenuItem9_Click(object sender, System.EventArgs e)
		{
            dataset2.Clear();
            this.dbc.FillDataset("select * from SOLROTIAOrder where 订单号="+curgdid+"","DataSet1_SOLROTIAOrder",this.dataset2);
            this.dbc.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号="+curgdid+"","DataSet1_SOLROTIACustomer",this.dataset2);
            this.dbc.FillDataset("select * from SOLROTIAAbout","DataSet1_SOLROTIAAbout",this.dataset2);
            this.dbc.FillDataset("select * from SOLROTIAOrderDetail where 订单号="+curgdid+" and ( 种类<>'' or 颜色<>'' or 单双面<>'' or 尺寸<>'' or 数量<>'0' or 单价<>0 ) ","DataSet1_SOLROTIAOrderDetail",this.dataset2);
			
            Formreport fmreport=new Formreport(dataset2,"DataSet1_SOLROTIAOrder","DataSet1_SOLROTIACustomer","DataSet1_SOLROTIAAbout","DataSet1_SOLROTIAOrderDetail","SOLROTIA.Reportfhd8.rdlc","结算单");
            fmreport.Show();
		}
   
		
	}
}
