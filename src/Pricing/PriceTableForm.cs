/*
 * Maintains the SOLROTIAPrice5 price table in a grid. On load the form shows the newest 100 rows
 * and fills the search and edit combo boxes with the table's distinct values. The user can then
 * add, update, delete and filter rows through SQL text built with sqlstr and sqlnum. Clicking or
 * moving through the grid copies the current row into the edit fields and records its product
 * number in curgdid, which update and delete use as their key. curselsqlstr holds the last query,
 * and every change reloads the grid with it, so an active filter survives. Opened through the
 * two-argument constructor, the form works as a picker instead: it writes the chosen row and a
 * derived quantity into its owner form and closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;

using SOLROTIA;
namespace Pricing
{
	public class PriceTableForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtcbdj;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button cmdxd;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox combslxg;
		private System.Windows.Forms.TextBox txtqj;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox combgg1;
		private System.Windows.Forms.ComboBox combys1;
		private System.Windows.Forms.ComboBox combcpmc1;
		private System.Windows.Forms.Button cmdfind;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DataGrid dgzdsb;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox combgg;
		private System.Windows.Forms.ComboBox combdw;
		private System.Windows.Forms.ComboBox combys;
		private System.Windows.Forms.ComboBox combcpmc;
		private System.Windows.Forms.TextBox txtdj;
		private System.Windows.Forms.TextBox txtbh;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button cmdmod;
		private System.Windows.Forms.Button cmddel;
		private System.Windows.Forms.Button cmdadd;
		private DBConnect dbc;
		/// <summary>
		/// Holds the grid's table zdsb; dataset1 holds the distinct-value tables that feed the
		/// combo boxes.
		/// </summary>
		private DataSet dataset;
		private DataSet dataset1;
		private DBFactory dbf=new DBFactory();
		/// <summary>
		/// Product number of the row last loaded from the grid. Update and delete use it as the
		/// WHERE key, and it stays null until a row is chosen.
		/// </summary>
		private string curgdid;
		/// <summary>
		/// Picker settings from the second constructor. cmdxd_Click acts only when formstr names
		/// the owner's form type and countint is 1.
		/// </summary>
		private string formstr="";
		private int countint=0;
		/// <summary>
		/// Query the grid was last loaded with. It starts as the newest-100 query and is replaced
		/// by each search.
		/// </summary>
		private string curselsqlstr;
		private System.ComponentModel.IContainer components = null;

		public PriceTableForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			dataset=new DataSet();
			dataset1=new DataSet();
			dbc=dbf.CreatConnect();
		}
		/// <summary>
		/// Picker-mode constructor: shows the select button and hides add, delete and modify, so
		/// the form can only hand a row back to its owner.
		/// </summary>
		public PriceTableForm(string str,int tempint)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			dataset=new DataSet();
			dataset1=new DataSet();
			dbc=dbf.CreatConnect();

			formstr=str;
			countint=tempint;
			cmdxd.Visible=true;
			cmdadd.Visible=false;
			cmddel.Visible=false;
			cmdmod.Visible=false;
		}

		/// <summary>
		/// 清理所有正在使用的资源。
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

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.label7 = new System.Windows.Forms.Label();
			this.txtcbdj = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.cmdxd = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.combslxg = new System.Windows.Forms.ComboBox();
			this.txtqj = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.combgg1 = new System.Windows.Forms.ComboBox();
			this.combys1 = new System.Windows.Forms.ComboBox();
			this.combcpmc1 = new System.Windows.Forms.ComboBox();
			this.cmdfind = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.dgzdsb = new System.Windows.Forms.DataGrid();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.combgg = new System.Windows.Forms.ComboBox();
			this.combdw = new System.Windows.Forms.ComboBox();
			this.combys = new System.Windows.Forms.ComboBox();
			this.combcpmc = new System.Windows.Forms.ComboBox();
			this.txtdj = new System.Windows.Forms.TextBox();
			this.txtbh = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cmdmod = new System.Windows.Forms.Button();
			this.cmddel = new System.Windows.Forms.Button();
			this.cmdadd = new System.Windows.Forms.Button();
			this.groupBox5.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgzdsb)).BeginInit();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(424, 47);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(54, 20);
			this.label7.TabIndex = 128;
			this.label7.Text = "数量相关";
			this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtcbdj
			// 
			this.txtcbdj.Location = new System.Drawing.Point(193, 48);
			this.txtcbdj.MaxLength = 14;
			this.txtcbdj.Name = "txtcbdj";
			this.txtcbdj.Size = new System.Drawing.Size(94, 21);
			this.txtcbdj.TabIndex = 8;
			this.txtcbdj.Text = "0";
			this.txtcbdj.TextChanged += new System.EventHandler(this.txtcbdj_TextChanged);
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(132, 45);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(62, 20);
			this.label13.TabIndex = 124;
			this.label13.Text = "成本单价";
			this.label13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// cmdxd
			// 
			this.cmdxd.Location = new System.Drawing.Point(410, 75);
			this.cmdxd.Name = "cmdxd";
			this.cmdxd.Size = new System.Drawing.Size(152, 24);
			this.cmdxd.TabIndex = 122;
			this.cmdxd.Text = "选  定";
			this.cmdxd.Visible = false;
			this.cmdxd.Click += new System.EventHandler(this.cmdxd_Click);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(272, 19);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(31, 20);
			this.label2.TabIndex = 109;
			this.label2.Text = "颜色";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(160, 19);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(31, 20);
			this.label1.TabIndex = 108;
			this.label1.Text = "规格";
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combslxg
			// 
			this.combslxg.Items.AddRange(new object[] {
														  "与印品数量成正比",
														  "与页数成正比",
														  "与印品数量*页数成正比"});
			this.combslxg.Location = new System.Drawing.Point(483, 49);
			this.combslxg.Name = "combslxg";
			this.combslxg.Size = new System.Drawing.Size(128, 20);
			this.combslxg.TabIndex = 10;
			// 
			// txtqj
			// 
			this.txtqj.Location = new System.Drawing.Point(345, 48);
			this.txtqj.MaxLength = 14;
			this.txtqj.Name = "txtqj";
			this.txtqj.Size = new System.Drawing.Size(73, 21);
			this.txtqj.TabIndex = 9;
			this.txtqj.Text = "0";
			this.txtqj.TextChanged += new System.EventHandler(this.txtqj_TextChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(304, 47);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(33, 20);
			this.label3.TabIndex = 126;
			this.label3.Text = "起价";
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label2);
			this.groupBox5.Controls.Add(this.label1);
			this.groupBox5.Controls.Add(this.label6);
			this.groupBox5.Controls.Add(this.combgg1);
			this.groupBox5.Controls.Add(this.combys1);
			this.groupBox5.Controls.Add(this.combcpmc1);
			this.groupBox5.Controls.Add(this.cmdfind);
			this.groupBox5.Location = new System.Drawing.Point(10, 355);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(705, 48);
			this.groupBox5.TabIndex = 27;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "查询条件";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(12, 18);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(61, 20);
			this.label6.TabIndex = 107;
			this.label6.Text = "产品名称";
			this.label6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combgg1
			// 
			this.combgg1.Location = new System.Drawing.Point(195, 21);
			this.combgg1.Name = "combgg1";
			this.combgg1.Size = new System.Drawing.Size(62, 20);
			this.combgg1.TabIndex = 25;
			// 
			// combys1
			// 
			this.combys1.Items.AddRange(new object[] {
														 "黑白",
														 "彩色",
														 "专色"});
			this.combys1.Location = new System.Drawing.Point(307, 21);
			this.combys1.Name = "combys1";
			this.combys1.Size = new System.Drawing.Size(62, 20);
			this.combys1.TabIndex = 26;
			// 
			// combcpmc1
			// 
			this.combcpmc1.Location = new System.Drawing.Point(76, 20);
			this.combcpmc1.Name = "combcpmc1";
			this.combcpmc1.Size = new System.Drawing.Size(64, 20);
			this.combcpmc1.TabIndex = 24;
			// 
			// cmdfind
			// 
			this.cmdfind.Location = new System.Drawing.Point(615, 18);
			this.cmdfind.Name = "cmdfind";
			this.cmdfind.Size = new System.Drawing.Size(72, 24);
			this.cmdfind.TabIndex = 23;
			this.cmdfind.Text = "查询";
			this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(570, 20);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(31, 20);
			this.label5.TabIndex = 121;
			this.label5.Text = "单位";
			this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(6, 47);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(39, 20);
			this.label12.TabIndex = 39;
			this.label12.Text = "单价";
			this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.dgzdsb);
			this.groupBox1.Location = new System.Drawing.Point(10, 9);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(705, 340);
			this.groupBox1.TabIndex = 25;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "产品价格表";
			// 
			// dgzdsb
			// 
			this.dgzdsb.CaptionVisible = false;
			this.dgzdsb.DataMember = "";
			this.dgzdsb.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgzdsb.Location = new System.Drawing.Point(8, 16);
			this.dgzdsb.Name = "dgzdsb";
			this.dgzdsb.Size = new System.Drawing.Size(688, 318);
			this.dgzdsb.TabIndex = 0;
			this.dgzdsb.DoubleClick += new System.EventHandler(this.dgzdsb_DoubleClick);
			this.dgzdsb.CurrentCellChanged += new System.EventHandler(this.dgzdsb_CurrentCellChanged);
			this.dgzdsb.Click += new System.EventHandler(this.dgzdsb_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.combslxg);
			this.groupBox3.Controls.Add(this.txtqj);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.txtcbdj);
			this.groupBox3.Controls.Add(this.label13);
			this.groupBox3.Controls.Add(this.cmdxd);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.label9);
			this.groupBox3.Controls.Add(this.label10);
			this.groupBox3.Controls.Add(this.combgg);
			this.groupBox3.Controls.Add(this.combdw);
			this.groupBox3.Controls.Add(this.combys);
			this.groupBox3.Controls.Add(this.combcpmc);
			this.groupBox3.Controls.Add(this.txtdj);
			this.groupBox3.Controls.Add(this.txtbh);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.cmdmod);
			this.groupBox3.Controls.Add(this.cmddel);
			this.groupBox3.Controls.Add(this.cmdadd);
			this.groupBox3.Controls.Add(this.label12);
			this.groupBox3.Location = new System.Drawing.Point(10, 411);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(705, 108);
			this.groupBox3.TabIndex = 1;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "基 本 信 息";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(424, 21);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(31, 20);
			this.label8.TabIndex = 119;
			this.label8.Text = "颜色";
			this.label8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(305, 20);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(31, 20);
			this.label9.TabIndex = 118;
			this.label9.Text = "规格";
			this.label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(136, 20);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(54, 20);
			this.label10.TabIndex = 117;
			this.label10.Text = "产品名称";
			this.label10.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combgg
			// 
			this.combgg.Items.AddRange(new object[] {
														"对开",
														"四开",
														"八开",
														"16开"});
			this.combgg.Location = new System.Drawing.Point(345, 21);
			this.combgg.Name = "combgg";
			this.combgg.Size = new System.Drawing.Size(73, 20);
			this.combgg.TabIndex = 4;
			// 
			// combdw
			// 
			this.combdw.Items.AddRange(new object[] {
														"本",
														"手",
														"折",
														"个",
														"CM2",
														"M2",
														"令",
														"套"});
			this.combdw.Location = new System.Drawing.Point(607, 21);
			this.combdw.Name = "combdw";
			this.combdw.Size = new System.Drawing.Size(66, 20);
			this.combdw.TabIndex = 6;
			// 
			// combys
			// 
			this.combys.Items.AddRange(new object[] {
														"黑白",
														"彩色",
														"专色",
														"单面",
														"双面"});
			this.combys.Location = new System.Drawing.Point(483, 22);
			this.combys.Name = "combys";
			this.combys.Size = new System.Drawing.Size(78, 20);
			this.combys.TabIndex = 5;
			// 
			// combcpmc
			// 
			this.combcpmc.Items.AddRange(new object[] {
														  "亚膜",
														  "亮膜",
														  "折页",
														  "烫金",
														  "烫银",
														  "骑马钉",
														  "胶钉",
														  "UV"});
			this.combcpmc.Location = new System.Drawing.Point(193, 22);
			this.combcpmc.Name = "combcpmc";
			this.combcpmc.Size = new System.Drawing.Size(94, 20);
			this.combcpmc.TabIndex = 3;
			// 
			// txtdj
			// 
			this.txtdj.Location = new System.Drawing.Point(62, 47);
			this.txtdj.MaxLength = 14;
			this.txtdj.Name = "txtdj";
			this.txtdj.Size = new System.Drawing.Size(64, 21);
			this.txtdj.TabIndex = 7;
			this.txtdj.Text = "0";
			this.txtdj.TextChanged += new System.EventHandler(this.txtdj_TextChanged);
			// 
			// txtbh
			// 
			this.txtbh.Location = new System.Drawing.Point(62, 21);
			this.txtbh.MaxLength = 14;
			this.txtbh.Name = "txtbh";
			this.txtbh.Size = new System.Drawing.Size(66, 21);
			this.txtbh.TabIndex = 2;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(10, 20);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(58, 20);
			this.label4.TabIndex = 85;
			this.label4.Text = "产品编号";
			this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// cmdmod
			// 
			this.cmdmod.Location = new System.Drawing.Point(267, 75);
			this.cmdmod.Name = "cmdmod";
			this.cmdmod.Size = new System.Drawing.Size(76, 24);
			this.cmdmod.TabIndex = 15;
			this.cmdmod.Text = "修 改";
			this.cmdmod.Click += new System.EventHandler(this.cmdmod_Click);
			// 
			// cmddel
			// 
			this.cmddel.Location = new System.Drawing.Point(513, 75);
			this.cmddel.Name = "cmddel";
			this.cmddel.Size = new System.Drawing.Size(71, 24);
			this.cmddel.TabIndex = 16;
			this.cmddel.Text = "删 除";
			this.cmddel.Click += new System.EventHandler(this.cmddel_Click);
			// 
			// cmdadd
			// 
			this.cmdadd.Location = new System.Drawing.Point(62, 75);
			this.cmdadd.Name = "cmdadd";
			this.cmdadd.Size = new System.Drawing.Size(78, 24);
			this.cmdadd.TabIndex = 14;
			this.cmdadd.Text = "添 加";
			this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
			// 
			// PriceTableForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(725, 528);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox3);
			this.MaximizeBox = false;
			this.Name = "PriceTableForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "产品价格表_印后_";
			this.Load += new System.EventHandler(this.PriceTableForm_Load);
			this.groupBox5.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgzdsb)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private void PriceTableForm_Load(object sender, System.EventArgs e)
		{
			// Rows come back newest product number first, capped at 100, until a search replaces
			// this query.
			curselsqlstr="select top 100 * from SOLROTIAPrice5 order by 产品编号 desc";
			loaddatagrid(curselsqlstr);

			//初始化combcpmc的值
			dbc.FillDataset("select distinct 产品名称 from [SOLROTIAPrice5]  ","产品名称",dataset1);
			
			// Distinct values are appended after the designer's preset items, to both the search
			// box and the edit box.
			foreach(DataRow dr in dataset1.Tables["产品名称"].Rows)
			{
				combcpmc1.Items.Add(dr[0].ToString());
				combcpmc.Items.Add(dr[0].ToString());
			}

			//初始化combgg的值
			dbc.FillDataset("select distinct 规格 from [SOLROTIAPrice5]  ","规格",dataset1);
			
			foreach(DataRow dr in dataset1.Tables["规格"].Rows)
			{
				combgg1.Items.Add(dr[0].ToString());
				combgg.Items.Add(dr[0].ToString());
			}

			//初始化combys的值
			dbc.FillDataset("select distinct 颜色 from [SOLROTIAPrice5]  ","颜色",dataset1);
			
			foreach(DataRow dr in dataset1.Tables["颜色"].Rows)
			{
				combys1.Items.Add(dr[0].ToString());
				combys.Items.Add(dr[0].ToString());
			}

			//初始化combdw的值
			dbc.FillDataset("select distinct 单位 from [SOLROTIAPrice5]  ","单位",dataset1);
			
			// Unit has no search box, so only the edit combo gets these values.
			foreach(DataRow dr in dataset1.Tables["单位"].Rows)
			{
				combdw.Items.Add(dr[0].ToString());
			}

		}

		/// <summary>
		/// Runs the query into table zdsb and rebinds the grid read-only, so rows change only
		/// through the edit fields and buttons.
		/// </summary>
		private void loaddatagrid(string selsqlstr)
		{
			dbc.FillDataset(curselsqlstr,"zdsb",dataset);
			dgzdsb.SetDataBinding(dataset,"zdsb");
			dgzdsb.ReadOnly=true;
		}

		/// <summary>
		/// Doubles single quotes so the text stays inside one SQL string literal, e.g. O'Neil
		/// becomes O''Neil; null becomes empty text.
		/// </summary>
		private static string sqlstr(string str)
		{
			if(str==null)
				return "";
			return str.Replace("'","''");
		}

		/// <summary>
		/// Emits the text unquoted when it parses under the invariant culture, e.g. " 12.5 "
		/// becomes 12.5. Anything else becomes a quoted literal, e.g. "1,5" becomes '1,5', because
		/// NumberStyles.Float does not allow thousands separators.
		/// </summary>
		private static string sqlnum(string str)
		{
			double value;
			if(str!=null&&double.TryParse(str,NumberStyles.Float,CultureInfo.InvariantCulture,out value))
				return str.Trim();
			return "'"+sqlstr(str)+"'";
		}

		private void cmdadd_Click(object sender, System.EventArgs e)
		{
			try
			{
				string tempstr="";

				// Empty cost and start price default to 0 before the SQL is built. An empty unit
				// price is not defaulted and goes in as ''.
				if(txtcbdj.Text=="")
					txtcbdj.Text="0";
				if(txtqj.Text=="")
					txtqj.Text="0";

				// dgzdsb_Click and cmdxd_Click read grid columns by position in this same column
				// order.
				tempstr="insert into SOLROTIAPrice5(产品编号,产品名称,规格,颜色,单位,单价,成本单价,起价,数量相关) values('";
				tempstr+=sqlstr(txtbh.Text.Trim())+"','";
				tempstr+=sqlstr(combcpmc.Text)+"','";
				tempstr+=sqlstr(combgg.Text)+"','";
				tempstr+=sqlstr(combys.Text)+"','";
				tempstr+=sqlstr(combdw.Text)+"',";
				tempstr+=sqlnum(txtdj.Text)+",";
				tempstr+=sqlnum(txtcbdj.Text)+",";
				tempstr+=sqlnum(txtqj.Text)+",'";
				tempstr+=sqlstr(combslxg.Text)+"');";
				// Only the string ok counts as success. On success the number and unit price are
				// cleared, the other fields stay for the next entry, and the grid reloads with the
				// current query.
				if(dbc.InsertBySql(tempstr)=="ok")
				{
					MessageBox.Show("该工作完成");
					txtbh.Text="";
					txtdj.Text="0";
					loaddatagrid(curselsqlstr);
				}
				else
					MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
				tempstr="";
			}
			catch(Exception er)
			{
				System.Windows.Forms.MessageBox.Show("没有选择产品,或者数据输入错误："+er.Message,"错误");
			}	
		}

		private void cmddel_Click(object sender, System.EventArgs e)
		{
			try
			{

				// Deletes by curgdid, the last selected row, not by the number typed in txtbh.
				// Before any row is selected the key is empty text.
				string str="delete from SOLROTIAPrice5 where 产品编号='"+sqlstr(this.curgdid)+"'";
				if(dbc.DeleteBySql(str)=="ok")
				{
					MessageBox.Show("删除完成！");
					// Both buttons stay disabled until another row is selected, since curgdid
					// still names the deleted row.
					cmddel.Enabled=false;
					cmdmod.Enabled=false;
					loaddatagrid(curselsqlstr);
				}
				else
					MessageBox.Show("没有删除该记录，请检查所填数据格式是否正确，网络状况是否良好！");
			}
			catch(Exception)
			{
				MessageBox.Show("出错！没有删除该记录！");
			}
		}

		private void dgzdsb_Click(object sender, System.EventArgs e)
		{
			// CurrentRowIndex is -1 when the grid has no current row, so nothing is copied then.
			if(this.dgzdsb.CurrentRowIndex>=0)
			{
				// Columns 0 to 8 are read by position. Database nulls become empty text, which the
				// checks below reset to 0 for cost and start price.
				this.curgdid=dgzdsb[dgzdsb.CurrentRowIndex,0].ToString();
				this.txtbh.Text=this.curgdid.ToString();
				this.combcpmc.Text=dgzdsb[dgzdsb.CurrentRowIndex,1].ToString();
				this.combgg.Text=dgzdsb[dgzdsb.CurrentRowIndex,2].ToString();
				this.combys.Text=dgzdsb[dgzdsb.CurrentRowIndex,3].ToString();
				this.combdw.Text=dgzdsb[dgzdsb.CurrentRowIndex,4].ToString();
				this.txtdj.Text=dgzdsb[dgzdsb.CurrentRowIndex,5].ToString();
				this.txtcbdj.Text=dgzdsb[dgzdsb.CurrentRowIndex,6].ToString();
				this.txtqj.Text=dgzdsb[dgzdsb.CurrentRowIndex,7].ToString();
				this.combslxg.Text=dgzdsb[dgzdsb.CurrentRowIndex,8].ToString();
				if(this.txtcbdj.Text=="")
					txtcbdj.Text="0";
				if(this.txtqj.Text=="")
					txtqj.Text="0";
				cmdmod.Enabled=true;
				cmddel.Enabled=true;			
			}
		}

		private void cmdmod_Click(object sender, System.EventArgs e)
		{
			try
			{
				string tempstr="";
				
				if(txtcbdj.Text=="")
					txtcbdj.Text="0";
				if(txtqj.Text=="")
					txtqj.Text="0";

				tempstr="update SOLROTIAPrice5 set ";
				// txtbh supplies the new product number, while curgdid in the WHERE clause is the
				// old one, so a row can be renumbered. Every row sharing the old number is
				// updated.
				tempstr+="产品编号='"+sqlstr(txtbh.Text)+"',";
				tempstr+="产品名称='"+sqlstr(combcpmc.Text)+"',";
				tempstr+="规格='"+sqlstr(combgg.Text)+"',";
				tempstr+="颜色='"+sqlstr(combys.Text)+"',";
				tempstr+="单位='"+sqlstr(combdw.Text)+"',";
				tempstr+="单价="+sqlnum(txtdj.Text)+",";
				tempstr+="成本单价="+sqlnum(txtcbdj.Text)+",";
				tempstr+="起价="+sqlnum(txtqj.Text)+",";
				tempstr+="数量相关='"+sqlstr(combslxg.Text)+"'";
				tempstr+=" where 产品编号='"+sqlstr(curgdid)+"'";
				if(dbc.UpdateBySql(tempstr)=="ok")
				{
					MessageBox.Show("修改完成！");
					cmdmod.Enabled=false;
					cmddel.Enabled=false;
					loaddatagrid(curselsqlstr);
				}
				else
					MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
				tempstr="";
			}
			catch(Exception er)
			{
				System.Windows.Forms.MessageBox.Show("没有选择工作单,或者数据输入错误("+er.Message+")","错误");
			}	
		}

		private void cmdfind_Click(object sender, System.EventArgs e)
		{
			// The 1=1 clause lets each filter be appended with and. For example, name 亚膜 and
			// colour 彩色 give where 1=1 and 产品名称 = '亚膜' and 颜色 = '彩色' order by 产品编号 desc, with no
			// 100-row cap.
			string str="select * from SOLROTIAPrice5 where 1=1 ";
		
			if(combcpmc1.Text!="")
			{
				str+=" and ";
				str+=" 产品名称 = '"+sqlstr(combcpmc1.Text.Trim())+"' ";
			}
			if(combgg1.Text!="")
			{
				str+=" and ";
				str+=" 规格 = '"+sqlstr(combgg1.Text.Trim())+"' ";
			}
			if(combys1.Text!="")
			{
				str+=" and ";
				str+=" 颜色 = '"+sqlstr(combys1.Text.Trim())+"' ";
			}
			str+=" order by 产品编号 desc";
			// Saved so the reloads after add, update and delete keep this filter.
			curselsqlstr=str;
			loaddatagrid(curselsqlstr);
		}

		private void cmdxd_Click(object sender, System.EventArgs e)
		{
			// Acts only in picker mode with a matching owner; otherwise nothing happens and the
			// form stays open. Owner must be of the cast type, or the cast throws.
			if (this.dgzdsb.CurrentRowIndex>=0)
			{
				// Copies columns 0 to 5 into the owner, then derives the quantity from column 8:
				// copy count, page count, or their product. Any other value leaves the quantity
				// box as it was.
				if(this.formstr=="FormOrderAdd"&&this.countint==1)
				{
					((FormOrderAdd)(this.Owner)).txtcpbh_after.Text=dgzdsb[dgzdsb.CurrentRowIndex,0].ToString();
					((FormOrderAdd)(this.Owner)).combcpmc_after.Text=dgzdsb[dgzdsb.CurrentRowIndex,1].ToString();
					((FormOrderAdd)(this.Owner)).combgg_after.Text=dgzdsb[dgzdsb.CurrentRowIndex,2].ToString();
					((FormOrderAdd)(this.Owner)).combys_after.Text=dgzdsb[dgzdsb.CurrentRowIndex,3].ToString();
					((FormOrderAdd)(this.Owner)).combdw_after.Text=dgzdsb[dgzdsb.CurrentRowIndex,4].ToString();
					((FormOrderAdd)(this.Owner)).txtdj_after.Text=dgzdsb[dgzdsb.CurrentRowIndex,5].ToString();
					switch(dgzdsb[dgzdsb.CurrentRowIndex,8].ToString())
					{
						case "与印品数量成正比":
							((FormOrderAdd)(this.Owner)).txtsl_after.Text=((FormOrderAdd)(this.Owner)).txtypsl.Text;
							break;
						case "与页数成正比":
							((FormOrderAdd)(this.Owner)).txtsl_after.Text=((FormOrderAdd)(this.Owner)).txtym.Text;
							break;
						// Quantity is copies times pages, e.g. 500 * 32 gives "16000"; an empty or
						// non-numeric box leaves the quantity unfilled.
						case "与印品数量*页数成正比":
							ProductPrice.SetCopiesTimesPages(((FormOrderAdd)(this.Owner)).txtsl_after, ((FormOrderAdd)(this.Owner)).txtypsl.Text, ((FormOrderAdd)(this.Owner)).txtym.Text);
							break;
						default:
							break;
					}
					this.Close();
				}
				// Same mapping for a quote owner, whose copy count and page count come from
				// PrintProcessQuantity and PlateNumber.
				if(this.formstr=="FormQuoteAdd"&&this.countint==1)
				{
					((FormQuoteAdd)(this.Owner)).txtcpbh_after.Text=dgzdsb[dgzdsb.CurrentRowIndex,0].ToString();
					((FormQuoteAdd)(this.Owner)).combcpmc_after.Text=dgzdsb[dgzdsb.CurrentRowIndex,1].ToString();
					((FormQuoteAdd)(this.Owner)).combgg_after.Text=dgzdsb[dgzdsb.CurrentRowIndex,2].ToString();
					((FormQuoteAdd)(this.Owner)).combys_after.Text=dgzdsb[dgzdsb.CurrentRowIndex,3].ToString();
					((FormQuoteAdd)(this.Owner)).combdw_after.Text=dgzdsb[dgzdsb.CurrentRowIndex,4].ToString();
					((FormQuoteAdd)(this.Owner)).txtdj_after.Text=dgzdsb[dgzdsb.CurrentRowIndex,5].ToString();
					switch(dgzdsb[dgzdsb.CurrentRowIndex,8].ToString())
					{
						case "与印品数量成正比":
							((FormQuoteAdd)(this.Owner)).txtsl_after.Text=((FormQuoteAdd)(this.Owner)).PrintProcessQuantity.Text;
							break;
						case "与页数成正比":
							((FormQuoteAdd)(this.Owner)).txtsl_after.Text=((FormQuoteAdd)(this.Owner)).PlateNumber.Text;
							break;
						case "与印品数量*页数成正比":
							ProductPrice.SetCopiesTimesPages(((FormQuoteAdd)(this.Owner)).txtsl_after, ((FormQuoteAdd)(this.Owner)).PrintProcessQuantity.Text, ((FormQuoteAdd)(this.Owner)).PlateNumber.Text);
							break;
						default:
							break;
					}
					this.Close();
				}
			}
		}

		/// <summary>
		/// Fills the edit fields, then tries the pick. Outside picker mode only the first step has
		/// an effect.
		/// </summary>
		private void dgzdsb_DoubleClick(object sender, System.EventArgs e)
		{
			this.dgzdsb_Click(sender,e);
			this.cmdxd_Click(sender,e);
		}

		/// <summary>
		/// Moving between rows with the keyboard loads the fields just as a click does.
		/// </summary>
		private void dgzdsb_CurrentCellChanged(object sender, System.EventArgs e)
		{
			this.dgzdsb_Click(sender,e);
		}

		private void txtdj_TextChanged(object sender, System.EventArgs e)
		{
			// Replacing Text moves the caret to the start, so it is put back at the end to keep
			// typing in order.
			txtdj.Text = connection.ToDBC(txtdj.Text);
			txtdj.SelectionStart=txtdj.TextLength;
		}

		private void txtcbdj_TextChanged(object sender, System.EventArgs e)
		{
			// Same conversion and caret reset as txtdj_TextChanged.
			txtcbdj.Text = connection.ToDBC(txtcbdj.Text);
			txtcbdj.SelectionStart=txtcbdj.TextLength;
		}
		private void txtqj_TextChanged(object sender, System.EventArgs e)
		{
			txtqj.Text = connection.ToDBC(txtqj.Text);
			txtqj.SelectionStart=txtqj.TextLength;
		}

	}
}
