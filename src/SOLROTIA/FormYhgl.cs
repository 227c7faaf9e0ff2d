/*
 * Keeps the SOLROTIAUser table and a grid view of it in step. loaddatagrid fills the grid from
 * curselsqlstr. Selecting a row copies its 23 cells into the edit controls and keeps its 姓名 value
 * in curgdid. The add, modify and delete buttons build SQL text from those controls and reload the
 * grid when the database call returns "ok". Update and delete find rows by 姓名 equal to curgdid, so
 * a row must be selected first. Text values pass through Esc before being quoted, and successful
 * writes are sent to connection.aqsj with the statement text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;


namespace SOLROTIA
{
	/// <summary>
	/// Staff list form. It lists SOLROTIAUser rows, shows the selected row in the edit fields, and runs
	/// add, modify, delete and print against the same table.
	/// </summary>
	public class FormYhgl : System.Windows.Forms.Form
	{
		/// <summary>
		/// Used only in the constructor, to create dbc, the connection that every query and write
		/// on this form goes through.
		/// </summary>
		DBFactory dbf=new DBFactory();
		 DBConnect dbc;
		 /// <summary>
		 /// Holds the grid's table under the name "zdsb"; the list print button also fills a second
		 /// table into this same DataSet.
		 /// </summary>
		 DataSet dataset;	
		 DataSet dataset1;	
		 DataSet dataset2;	
		 /// <summary>
		 /// One style object reused across reloads; loaddatagrid adds it to the grid only once and
		 /// sets the hidden column widths on it.
		 /// </summary>
		 DataGridTableStyle ts=new DataGridTableStyle();
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DataGrid dgscsg;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtbz;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button cmdhz;
		private System.Windows.Forms.Button cmdmod;
		private System.Windows.Forms.Button cmddel;
		private System.Windows.Forms.Button cmdadd;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtjtdz;
		private System.Windows.Forms.ComboBox combmz;
		private System.Windows.Forms.TextBox txtxg;
		private System.Windows.Forms.TextBox txthj;
		private System.Windows.Forms.TextBox txtjg;
		private System.Windows.Forms.ComboBox combhf;
		private System.Windows.Forms.TextBox txtqx;
		private System.Windows.Forms.DateTimePicker dtcsrq;
		private System.Windows.Forms.TextBox txtsfzh;
		private System.Windows.Forms.TextBox txtsj;
		private System.Windows.Forms.DateTimePicker dtlcrq;
		private System.Windows.Forms.TextBox txtygzh;
		private System.Windows.Forms.TextBox txtgw;
		private System.Windows.Forms.ComboBox combxb;
		private System.Windows.Forms.TextBox txtxm;
		private System.Windows.Forms.TextBox txtyb;
		private System.Windows.Forms.TextBox txtjtdh;
		private System.Windows.Forms.TextBox txtah;
		private System.Windows.Forms.DateTimePicker dtrcrq;
		private System.Windows.Forms.TextBox txtbm;
		private System.Windows.Forms.ComboBox combzw;
		/// <summary>
		/// 姓名 value of the row last copied into the edit fields; it is the match key for the
		/// update, the SOLROTIAGrant rename and the delete.
		/// </summary>
		private string curgdid;
		/// <summary>
		/// Query rerun after each successful add, modify or delete, so the grid shows the same
		/// selection it was first loaded with.
		/// </summary>
		private string curselsqlstr;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormYhgl()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			dataset =new DataSet();
			dataset1 =new DataSet();
			dataset2 =new DataSet();

			// Must run before Load, since FormYhgl_Load immediately queries through dbc.
			dbc = dbf.CreatConnect();
			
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.dgscsg = new System.Windows.Forms.DataGrid();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.txtjtdz = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.combmz = new System.Windows.Forms.ComboBox();
			this.txtxg = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.txthj = new System.Windows.Forms.TextBox();
			this.txtjg = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.combhf = new System.Windows.Forms.ComboBox();
			this.txtqx = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.dtcsrq = new System.Windows.Forms.DateTimePicker();
			this.label20 = new System.Windows.Forms.Label();
			this.txtsfzh = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtsj = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.dtlcrq = new System.Windows.Forms.DateTimePicker();
			this.label19 = new System.Windows.Forms.Label();
			this.txtygzh = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.txtgw = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.combxb = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.txtxm = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.txtyb = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtjtdh = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtah = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.dtrcrq = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.txtbz = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.cmdhz = new System.Windows.Forms.Button();
			this.cmdmod = new System.Windows.Forms.Button();
			this.cmddel = new System.Windows.Forms.Button();
			this.cmdadd = new System.Windows.Forms.Button();
			this.txtbm = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.combzw = new System.Windows.Forms.ComboBox();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgscsg)).BeginInit();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.dgscsg);
			this.groupBox1.Location = new System.Drawing.Point(16, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(688, 163);
			this.groupBox1.TabIndex = 1111;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "员工列表　(新建用户的默认密码是：888，在职员工默认离职日期是1900年1月1日，如果员工离职，需要修改离职日期)";
			// 
			// dgscsg
			// 
			this.dgscsg.CaptionVisible = false;
			this.dgscsg.DataMember = "";
			this.dgscsg.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgscsg.Location = new System.Drawing.Point(8, 16);
			this.dgscsg.Name = "dgscsg";
			this.dgscsg.Size = new System.Drawing.Size(672, 137);
			this.dgscsg.TabIndex = 1111;
			this.dgscsg.CurrentCellChanged += new System.EventHandler(this.dgscsg_CurrentCellChanged);
			this.dgscsg.Navigate += new System.Windows.Forms.NavigateEventHandler(this.dgscsg_Navigate);
			this.dgscsg.Click += new System.EventHandler(this.dgscsg_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.txtjtdz);
			this.groupBox3.Controls.Add(this.label11);
			this.groupBox3.Controls.Add(this.label27);
			this.groupBox3.Controls.Add(this.combmz);
			this.groupBox3.Controls.Add(this.txtxg);
			this.groupBox3.Controls.Add(this.label26);
			this.groupBox3.Controls.Add(this.txthj);
			this.groupBox3.Controls.Add(this.txtjg);
			this.groupBox3.Controls.Add(this.label25);
			this.groupBox3.Controls.Add(this.label24);
			this.groupBox3.Controls.Add(this.combhf);
			this.groupBox3.Controls.Add(this.txtqx);
			this.groupBox3.Controls.Add(this.label23);
			this.groupBox3.Controls.Add(this.dtcsrq);
			this.groupBox3.Controls.Add(this.label20);
			this.groupBox3.Controls.Add(this.txtsfzh);
			this.groupBox3.Controls.Add(this.label13);
			this.groupBox3.Controls.Add(this.txtsj);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.dtlcrq);
			this.groupBox3.Controls.Add(this.label19);
			this.groupBox3.Controls.Add(this.txtygzh);
			this.groupBox3.Controls.Add(this.label22);
			this.groupBox3.Controls.Add(this.txtgw);
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Controls.Add(this.combxb);
			this.groupBox3.Controls.Add(this.label18);
			this.groupBox3.Controls.Add(this.txtxm);
			this.groupBox3.Controls.Add(this.label21);
			this.groupBox3.Controls.Add(this.txtyb);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.txtjtdh);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.txtah);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.label9);
			this.groupBox3.Controls.Add(this.dtrcrq);
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Controls.Add(this.txtbz);
			this.groupBox3.Controls.Add(this.label10);
			this.groupBox3.Controls.Add(this.cmdhz);
			this.groupBox3.Controls.Add(this.cmdmod);
			this.groupBox3.Controls.Add(this.cmddel);
			this.groupBox3.Controls.Add(this.cmdadd);
			this.groupBox3.Controls.Add(this.txtbm);
			this.groupBox3.Controls.Add(this.label14);
			this.groupBox3.Controls.Add(this.combzw);
			this.groupBox3.Location = new System.Drawing.Point(16, 177);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(688, 216);
			this.groupBox3.TabIndex = 7;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "基 本 信 息";
			// 
			// txtjtdz
			// 
			this.txtjtdz.Location = new System.Drawing.Point(412, 136);
			this.txtjtdz.MaxLength = 50;
			this.txtjtdz.Name = "txtjtdz";
			this.txtjtdz.Size = new System.Drawing.Size(252, 21);
			this.txtjtdz.TabIndex = 28;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(348, 136);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(56, 20);
			this.label11.TabIndex = 135;
			this.label11.Text = "家庭地址";
			this.label11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(8, 112);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(56, 20);
			this.label27.TabIndex = 133;
			this.label27.Text = "民族";
			this.label27.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combmz
			// 
			this.combmz.Items.AddRange(new object[] {
														"汉",
														"满",
														"回",
														"蒙古",
														"其他"});
			this.combmz.Location = new System.Drawing.Point(72, 112);
			this.combmz.Name = "combmz";
			this.combmz.Size = new System.Drawing.Size(97, 20);
			this.combmz.TabIndex = 23;
			// 
			// txtxg
			// 
			this.txtxg.Location = new System.Drawing.Point(244, 112);
			this.txtxg.MaxLength = 20;
			this.txtxg.Name = "txtxg";
			this.txtxg.Size = new System.Drawing.Size(91, 21);
			this.txtxg.TabIndex = 24;
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(180, 112);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(56, 20);
			this.label26.TabIndex = 131;
			this.label26.Text = "性格";
			this.label26.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txthj
			// 
			this.txthj.Location = new System.Drawing.Point(412, 88);
			this.txthj.MaxLength = 50;
			this.txthj.Name = "txthj";
			this.txthj.Size = new System.Drawing.Size(252, 21);
			this.txthj.TabIndex = 22;
			// 
			// txtjg
			// 
			this.txtjg.Location = new System.Drawing.Point(244, 88);
			this.txtjg.MaxLength = 20;
			this.txtjg.Name = "txtjg";
			this.txtjg.Size = new System.Drawing.Size(91, 21);
			this.txtjg.TabIndex = 21;
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(180, 88);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(56, 20);
			this.label25.TabIndex = 128;
			this.label25.Text = "籍贯";
			this.label25.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(8, 88);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(56, 20);
			this.label24.TabIndex = 126;
			this.label24.Text = "婚否";
			this.label24.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combhf
			// 
			this.combhf.Items.AddRange(new object[] {
														"已婚",
														"未婚"});
			this.combhf.Location = new System.Drawing.Point(72, 88);
			this.combhf.Name = "combhf";
			this.combhf.Size = new System.Drawing.Size(97, 20);
			this.combhf.TabIndex = 20;
			// 
			// txtqx
			// 
			this.txtqx.Location = new System.Drawing.Point(576, 63);
			this.txtqx.MaxLength = 14;
			this.txtqx.Name = "txtqx";
			this.txtqx.Size = new System.Drawing.Size(88, 21);
			this.txtqx.TabIndex = 19;
			this.txtqx.Text = "0";
			// 
			// label23
			// 
			this.label23.ForeColor = System.Drawing.Color.Black;
			this.label23.Location = new System.Drawing.Point(512, 63);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(48, 20);
			this.label23.TabIndex = 124;
			this.label23.Text = "起薪";
			this.label23.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// dtcsrq
			// 
			this.dtcsrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtcsrq.Location = new System.Drawing.Point(412, 64);
			this.dtcsrq.Name = "dtcsrq";
			this.dtcsrq.Size = new System.Drawing.Size(93, 21);
			this.dtcsrq.TabIndex = 18;
			this.dtcsrq.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(348, 64);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(56, 20);
			this.label20.TabIndex = 122;
			this.label20.Text = "出生日期";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtsfzh
			// 
			this.txtsfzh.Location = new System.Drawing.Point(244, 64);
			this.txtsfzh.MaxLength = 20;
			this.txtsfzh.Name = "txtsfzh";
			this.txtsfzh.Size = new System.Drawing.Size(91, 21);
			this.txtsfzh.TabIndex = 17;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(180, 64);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(56, 20);
			this.label13.TabIndex = 120;
			this.label13.Text = "身份证号";
			this.label13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtsj
			// 
			this.txtsj.Location = new System.Drawing.Point(72, 64);
			this.txtsj.MaxLength = 20;
			this.txtsj.Name = "txtsj";
			this.txtsj.Size = new System.Drawing.Size(97, 21);
			this.txtsj.TabIndex = 16;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 64);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(56, 20);
			this.label4.TabIndex = 118;
			this.label4.Text = "手机";
			this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// dtlcrq
			// 
			this.dtlcrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtlcrq.Location = new System.Drawing.Point(576, 39);
			this.dtlcrq.Name = "dtlcrq";
			this.dtlcrq.Size = new System.Drawing.Size(88, 21);
			this.dtlcrq.TabIndex = 15;
			this.dtlcrq.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(512, 39);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(56, 20);
			this.label19.TabIndex = 116;
			this.label19.Text = "离职日期";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtygzh
			// 
			this.txtygzh.Location = new System.Drawing.Point(244, 40);
			this.txtygzh.MaxLength = 20;
			this.txtygzh.Name = "txtygzh";
			this.txtygzh.Size = new System.Drawing.Size(91, 21);
			this.txtygzh.TabIndex = 13;
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(180, 40);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(56, 20);
			this.label22.TabIndex = 114;
			this.label22.Text = "员工证号";
			this.label22.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtgw
			// 
			this.txtgw.Location = new System.Drawing.Point(576, 15);
			this.txtgw.MaxLength = 14;
			this.txtgw.Name = "txtgw";
			this.txtgw.Size = new System.Drawing.Size(88, 21);
			this.txtgw.TabIndex = 11;
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(512, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 20);
			this.label1.TabIndex = 112;
			this.label1.Text = "岗位";
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combxb
			// 
			this.combxb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combxb.Items.AddRange(new object[] {
														"男",
														"女"});
			this.combxb.Location = new System.Drawing.Point(244, 16);
			this.combxb.Name = "combxb";
			this.combxb.Size = new System.Drawing.Size(91, 20);
			this.combxb.TabIndex = 9;
			// 
			// label18
			// 
			this.label18.ForeColor = System.Drawing.Color.IndianRed;
			this.label18.Location = new System.Drawing.Point(180, 16);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(56, 20);
			this.label18.TabIndex = 109;
			this.label18.Text = "性别";
			this.label18.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtxm
			// 
			this.txtxm.Location = new System.Drawing.Point(72, 16);
			this.txtxm.MaxLength = 20;
			this.txtxm.Name = "txtxm";
			this.txtxm.Size = new System.Drawing.Size(97, 21);
			this.txtxm.TabIndex = 8;
			// 
			// label21
			// 
			this.label21.ForeColor = System.Drawing.Color.Firebrick;
			this.label21.Location = new System.Drawing.Point(8, 16);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(56, 20);
			this.label21.TabIndex = 104;
			this.label21.Text = "姓名";
			this.label21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtyb
			// 
			this.txtyb.Location = new System.Drawing.Point(244, 136);
			this.txtyb.MaxLength = 14;
			this.txtyb.Name = "txtyb";
			this.txtyb.Size = new System.Drawing.Size(91, 21);
			this.txtyb.TabIndex = 27;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(180, 136);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(56, 20);
			this.label7.TabIndex = 90;
			this.label7.Text = "邮编";
			this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtjtdh
			// 
			this.txtjtdh.Location = new System.Drawing.Point(72, 136);
			this.txtjtdh.MaxLength = 14;
			this.txtjtdh.Name = "txtjtdh";
			this.txtjtdh.Size = new System.Drawing.Size(97, 21);
			this.txtjtdh.TabIndex = 26;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 136);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(56, 20);
			this.label6.TabIndex = 88;
			this.label6.Text = "家庭电话";
			this.label6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtah
			// 
			this.txtah.Location = new System.Drawing.Point(412, 112);
			this.txtah.MaxLength = 50;
			this.txtah.Name = "txtah";
			this.txtah.Size = new System.Drawing.Size(252, 21);
			this.txtah.TabIndex = 25;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(348, 112);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(56, 20);
			this.label5.TabIndex = 86;
			this.label5.Text = "爱好";
			this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(348, 88);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 20);
			this.label3.TabIndex = 82;
			this.label3.Text = "户籍";
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label9
			// 
			this.label9.ForeColor = System.Drawing.Color.Firebrick;
			this.label9.Location = new System.Drawing.Point(8, 40);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(56, 20);
			this.label9.TabIndex = 80;
			this.label9.Text = "职务";
			this.label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// dtrcrq
			// 
			this.dtrcrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtrcrq.Location = new System.Drawing.Point(412, 40);
			this.dtrcrq.Name = "dtrcrq";
			this.dtrcrq.Size = new System.Drawing.Size(93, 21);
			this.dtrcrq.TabIndex = 14;
			this.dtrcrq.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			this.dtrcrq.ValueChanged += new System.EventHandler(this.dtjjrq_ValueChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(348, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 20);
			this.label2.TabIndex = 78;
			this.label2.Text = "入职日期";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtbz
			// 
			this.txtbz.Location = new System.Drawing.Point(72, 159);
			this.txtbz.MaxLength = 100;
			this.txtbz.Name = "txtbz";
			this.txtbz.Size = new System.Drawing.Size(592, 21);
			this.txtbz.TabIndex = 29;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(16, 160);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(40, 20);
			this.label10.TabIndex = 72;
			this.label10.Text = "备注";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmdhz
			// 
			this.cmdhz.Location = new System.Drawing.Point(576, 186);
			this.cmdhz.Name = "cmdhz";
			this.cmdhz.Size = new System.Drawing.Size(64, 24);
			this.cmdhz.TabIndex = 33;
			this.cmdhz.Text = "打印列表";
			this.cmdhz.Click += new System.EventHandler(this.cmdhz_Click);
			// 
			// cmdmod
			// 
			this.cmdmod.Location = new System.Drawing.Point(244, 186);
			this.cmdmod.Name = "cmdmod";
			this.cmdmod.Size = new System.Drawing.Size(64, 24);
			this.cmdmod.TabIndex = 31;
			this.cmdmod.Text = "修 改";
			this.cmdmod.Click += new System.EventHandler(this.cmdmod_Click);
			// 
			// cmddel
			// 
			this.cmddel.Location = new System.Drawing.Point(412, 186);
			this.cmddel.Name = "cmddel";
			this.cmddel.Size = new System.Drawing.Size(72, 24);
			this.cmddel.TabIndex = 32;
			this.cmddel.Text = "删 除";
			this.cmddel.Click += new System.EventHandler(this.cmddel_Click);
			// 
			// cmdadd
			// 
			this.cmdadd.Location = new System.Drawing.Point(72, 186);
			this.cmdadd.Name = "cmdadd";
			this.cmdadd.Size = new System.Drawing.Size(64, 24);
			this.cmdadd.TabIndex = 30;
			this.cmdadd.Text = "添 加";
			this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
			// 
			// txtbm
			// 
			this.txtbm.Location = new System.Drawing.Point(412, 16);
			this.txtbm.MaxLength = 14;
			this.txtbm.Name = "txtbm";
			this.txtbm.Size = new System.Drawing.Size(93, 21);
			this.txtbm.TabIndex = 10;
			// 
			// label14
			// 
			this.label14.ForeColor = System.Drawing.Color.Black;
			this.label14.Location = new System.Drawing.Point(348, 16);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(48, 20);
			this.label14.TabIndex = 35;
			this.label14.Text = "部门";
			this.label14.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combzw
			// 
			this.combzw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combzw.Items.AddRange(new object[] {
														"总经理",
														"经理",
														"员工"});
			this.combzw.Location = new System.Drawing.Point(72, 40);
			this.combzw.Name = "combzw";
			this.combzw.Size = new System.Drawing.Size(97, 20);
			this.combzw.TabIndex = 12;
			// 
			// FormYhgl
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(722, 402);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox1);
			this.MaximizeBox = false;
			this.Name = "FormYhgl";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "用户设置 ";
			this.Load += new System.EventHandler(this.FormYhgl_Load);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgscsg)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Doubles each single quote so a value stays one SQL string literal, e.g. O'Hara becomes
		/// O''Hara; null is returned as null, which concatenates as an empty string.
		/// </summary>
		private static string Esc(string s)
		{
			return s==null ? s : s.Replace("'","''");
		}

		private void dtjjrq_ValueChanged(object sender, System.EventArgs e)
		{
		
		}

		private void FormYhgl_Load(object sender, System.EventArgs e)
		{
			// Hire and birth date pickers start at today, replacing the designer values; the leave
			// date picker keeps its designer value of 1 January 1900, which the list caption
			// describes as the default for staff still employed.
			dtrcrq.Value=System.DateTime.Now;
			dtcsrq.Value=System.DateTime.Now;
			curselsqlstr="select * from SOLROTIAUser";
			loaddatagrid(curselsqlstr);
		}
		private void loaddatagrid(string selsqlstr)
		{
			// Unbound while the table refills, or Mono's DataGrid keeps the old rows and no other row can be picked.
			dgscsg.SetDataBinding(null,"");
			// The result table is named "zdsb"; the binding, the style's MappingName and the
			// TableStyles lookups below all depend on that same name.
			dbc.FillDataset(selsqlstr,"zdsb",dataset);
			dgscsg.SetDataBinding(dataset,"zdsb");
			dgscsg.ReadOnly=true;
			ts.MappingName="zdsb";
			// Contains stops the style from being added a second time on later reloads.
			if(!dgscsg.TableStyles.Contains(ts)) dgscsg.TableStyles.Add(ts);
			// Zero width hides column 1 (the second value written by insert, built with
			// GrantSOLROTIA.MD5) and columns 9 to 22. That leaves 0 and 2 to 8 visible, 8 columns.
			// These indexes need the query to return at least 23 columns.
			dgscsg.TableStyles["zdsb"].GridColumnStyles[1].Width=0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[9].Width=0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[10].Width=0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[11].Width=0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[12].Width=0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[13].Width=0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[14].Width=0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[15].Width=0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[16].Width=0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[17].Width=0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[18].Width=0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[19].Width=0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[20].Width=0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[21].Width=0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[22].Width=0;
		}


		private void cmdadd_Click(object sender, System.EventArgs e)
		{
			// Both lists use DropDownList style, so their Text is empty until an item is picked;
			// this blocks the insert before any SQL is built.
			if(combzw.Text==""||combxb.Text=="") 
			{MessageBox.Show("请输入性别和职务！");return;}

			try
			{
                
				// The insert lists no column names, so values are taken by position: 23 values in
				// the same order as grid columns 0 to 22, which dgscsg_Click reads back by index.
				// Adding or reordering a table column shifts every value.
				string insStr="insert into SOLROTIAUser  values('";
				insStr=insStr+Esc(txtxm.Text.Trim())+"','";
				// A new user gets a fixed default password, passed through GrantSOLROTIA.MD5
				// before storage.
				insStr=insStr+GrantSOLROTIA.MD5("888")+"','";
				insStr=insStr+Esc(combxb.Text.Trim())+"','";
				insStr=insStr+Esc(txtbm.Text)+"','";
				insStr=insStr+Esc(txtgw.Text)+"','";
				insStr=insStr+Esc(combzw.Text)+"','";

				insStr=insStr+Esc(txtygzh.Text)+"','";
				// DateTime values are concatenated through their default ToString, so the text
				// follows the current culture, and the server must be able to read that format.
				insStr=insStr+dtrcrq.Value+"','";
				insStr=insStr+dtlcrq.Value+"','";
				insStr=insStr+Esc(txtsj.Text)+"','";
				insStr=insStr+Esc(txtsfzh.Text)+"','";
				insStr=insStr+dtcsrq.Value+"',";
				// Single.Parse throws on empty or non-numeric text, e.g. "abc". Nothing is sent in
				// that case, and the catch below shows the message.
				insStr=insStr+System.Single.Parse(txtqx.Text.Trim())+",'";
				insStr=insStr+Esc(combhf.Text)+"','";
				insStr=insStr+Esc(txtjg.Text)+"','";
				insStr=insStr+Esc(txthj.Text)+"','";
				insStr=insStr+Esc(combmz.Text)+"','";
				insStr=insStr+Esc(txtxg.Text)+"','";
				insStr=insStr+Esc(txtah.Text)+"','";
				insStr=insStr+Esc(txtjtdh.Text)+"','";
				insStr=insStr+Esc(txtjtdz.Text)+"','";
				insStr=insStr+Esc(txtyb.Text)+"','";
				insStr=insStr+Esc(txtbz.Text)+"');";

				// The grid reloads and the statement goes to connection.aqsj only after
				// InsertBySql returns "ok"; any other result just shows a message.
				if(dbc.InsertBySql(insStr)=="ok")
				{
					MessageBox.Show("该工作完成");
					loaddatagrid(curselsqlstr);
					connection.aqsj("用户设置","添加",insStr);
				}
				else MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
				insStr="";
			}
			catch(Exception ex)
			{
				MessageBox.Show("没有选择工单,或者数据输入错误："+ex.Message,"错误");
			}

		}

		private void cmdmod_Click(object sender, System.EventArgs e)
		{
			if(combzw.Text==""||combxb.Text=="") 
			{MessageBox.Show("请输入性别和职务！");return;}
			try
			{
				// Sets the same 22 editable columns as insert, leaving column 1 (the stored
				// password value) unchanged.
				string updStr="update SOLROTIAUser set ";
				updStr=updStr+"姓名='"+Esc(txtxm.Text)+"',";
				updStr=updStr+"性别='"+Esc(combxb.Text)+"',";
				updStr=updStr+"部门='"+Esc(txtbm.Text)+"',";
				updStr=updStr+"岗位='"+Esc(txtgw.Text)+"',";
				updStr=updStr+"职务='"+Esc(combzw.Text)+"',";

				updStr=updStr+"员工证号='"+Esc(txtygzh.Text)+"',";
				updStr=updStr+"入职日期='"+dtrcrq.Value+"',";
				updStr=updStr+"离职日期='"+dtlcrq.Value+"',";
				updStr=updStr+"手机='"+Esc(txtsj.Text)+"',";
				updStr=updStr+"身份证号='"+Esc(txtsfzh.Text)+"',";
				updStr=updStr+"出生日期='"+dtcsrq.Value+"',";
				updStr=updStr+"起薪="+Single.Parse(txtqx.Text)+",";
				updStr=updStr+"婚否='"+Esc(combhf.Text)+"',";
				updStr=updStr+"籍贯='"+Esc(txtjg.Text)+"',";
				updStr=updStr+"户籍='"+Esc(txthj.Text)+"',";
				updStr=updStr+"民族='"+Esc(combmz.Text)+"',";

				updStr=updStr+"性格='"+Esc(txtxg.Text)+"',";
				updStr=updStr+"爱好='"+Esc(txtah.Text)+"',";
				updStr=updStr+"家庭电话='"+Esc(txtjtdh.Text)+"',";
				updStr=updStr+"家庭地址='"+Esc(txtjtdz.Text)+"',";
				updStr=updStr+"邮编='"+Esc(txtyb.Text)+"',";
				updStr=updStr+"备注='"+Esc(txtbz.Text)+"'";

				// Matches on the name loaded when the row was selected, not the edited name, so
				// renaming a user still finds the original row.
				updStr=updStr+" where 姓名='"+Esc(curgdid)+"'";
				if(dbc.UpdateBySql(updStr)=="ok")
				{
					// Moves SOLROTIAGrant rows from the old name to the new one so they follow the
					// renamed user; its return value is not checked.
					dbc.UpdateBySql("update SOLROTIAGrant set 用户名='"+Esc(txtxm.Text)+"' where 用户名='"+Esc(curgdid)+"'");
					MessageBox.Show("修改完成！");
					// Both buttons are disabled until the user picks a row again and dgscsg_Click
					// or dgscsg_CurrentCellChanged re-enables them.
					cmdmod.Enabled=false;
					cmddel.Enabled=false;
					loaddatagrid(curselsqlstr);
					connection.aqsj("用户设置","修改",updStr);
				}
				else MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
				updStr="";
			}
			catch (Exception ex)
			{
				MessageBox.Show("没有选择工作单,或者数据输入错误("+ex.Message+")","错误");
			}
		}

		private void cmddel_Click(object sender, System.EventArgs e)
		{
			// Checks the selected name, not the text box, so editing the name field cannot get
			// round this guard.
			if(curgdid=="admin")
			{
				MessageBox.Show("用户名admin不允许删除！");
				return;
			}
			try
			{
				// Deletes every row whose 姓名 equals curgdid, so two users with the same name are
				// removed together.
				string delStr="delete from SOLROTIAUser where 姓名='"+Esc(curgdid)+"'";
				if(dbc.DeleteBySql(delStr)=="ok")
				{
					MessageBox.Show("删除完成！");
					cmddel.Enabled=false;
					cmdmod.Enabled=false;
					loaddatagrid(curselsqlstr);
					connection.aqsj("用户管理","删除",delStr);

				}
				else MessageBox.Show("没有删除该记录，请检查所填数据格式是否正确，网络状况是否良好！");
			}
			catch (Exception ex)
			{
				MessageBox.Show("出错！没有删除该记录！"+ex.Message.ToString());
			}
		}

		private void dgscsg_Click(object sender, System.EventArgs e)
		{
			// CurrentRowIndex is -1 when no row is current, for example on an empty table, and
			// then nothing is copied.
			if(dgscsg.CurrentRowIndex>=0)
			{
				// Cell indexes follow the query's column order; index 1 is skipped, so the stored
				// password value never reaches an edit field.
				txtxm.Text=dgscsg[dgscsg.CurrentRowIndex,0].ToString();
				curgdid=txtxm.Text;
				combxb.Text=dgscsg[dgscsg.CurrentRowIndex,2].ToString();
				txtbm.Text=dgscsg[dgscsg.CurrentRowIndex,3].ToString();
				txtgw.Text=dgscsg[dgscsg.CurrentRowIndex,4].ToString();
				combzw.Text=dgscsg[dgscsg.CurrentRowIndex,5].ToString();

				txtygzh.Text=dgscsg[dgscsg.CurrentRowIndex,6].ToString();
				// DateTime.Parse reads the cell's string form back; a null cell gives an empty
				// string, and Parse throws on it.
				dtrcrq.Value=DateTime.Parse(dgscsg[dgscsg.CurrentRowIndex,7].ToString());
				dtlcrq.Value=DateTime.Parse(dgscsg[dgscsg.CurrentRowIndex,8].ToString());
				txtsj.Text=dgscsg[dgscsg.CurrentRowIndex,9].ToString();
				txtsfzh.Text=dgscsg[dgscsg.CurrentRowIndex,10].ToString();
				dtcsrq.Value=DateTime.Parse(dgscsg[dgscsg.CurrentRowIndex,11].ToString());
				txtqx.Text=dgscsg[dgscsg.CurrentRowIndex,12].ToString();
				combhf.Text=dgscsg[dgscsg.CurrentRowIndex,13].ToString();
				txtjg.Text=dgscsg[dgscsg.CurrentRowIndex,14].ToString();
				txthj.Text=dgscsg[dgscsg.CurrentRowIndex,15].ToString();
				combmz.Text=dgscsg[dgscsg.CurrentRowIndex,16].ToString();
				txtxg.Text=dgscsg[dgscsg.CurrentRowIndex,17].ToString();
				txtah.Text=dgscsg[dgscsg.CurrentRowIndex,18].ToString();
				txtjtdh.Text=dgscsg[dgscsg.CurrentRowIndex,19].ToString();
				txtjtdz.Text=dgscsg[dgscsg.CurrentRowIndex,20].ToString();
				txtyb.Text=dgscsg[dgscsg.CurrentRowIndex,21].ToString();
				txtbz.Text=dgscsg[dgscsg.CurrentRowIndex,22].ToString();
				cmdmod.Enabled=true;
				cmddel.Enabled=true;
				// The delete button stays disabled for the admin row, in addition to the name
				// check in cmddel_Click.
				if(txtxm.Text=="admin") cmddel.Enabled=false;
			}
		}

		private void dgscsg_Navigate(object sender, System.Windows.Forms.NavigateEventArgs ne)
		{
		
		}

		private void cmdhz_Click(object sender, System.EventArgs e)
		{
			// Fills a second table, under the name the report expects, into the grid's DataSet,
			// then passes that DataSet, the table name and the embedded report resource name to
			// Formreport.
			dbc.FillDataset("select * from SOLROTIAUser","DataSet1_VDPSUser",dataset);
			Formreport fm=new Formreport(dataset,"DataSet1_VDPSUser","SOLROTIA.Reportyh.rdlc");
			
			
			fm.Show();

		}

		private void cmddy_Click(object sender, System.EventArgs e)
		{
			// Selects only the rows matching curgdid, so a row must be selected first.
			dbc.FillDataset("select * from SOLROTIAUser where 姓名='"+Esc(curgdid)+"'","DataSet1_VDPSUser",dataset2);
			Formreport fm=new Formreport(dataset2,"DataSet1_SOLROTIAUser","SOLROTIA.ReportUser.rdlc");
			fm.Show();
		}

		private void dgscsg_CurrentCellChanged(object sender, System.EventArgs e)
		{
			// Does the same copy as dgscsg_Click, so the edit fields also follow keyboard moves
			// between cells and not only mouse clicks.
			if(dgscsg.CurrentRowIndex>=0)
			{
				txtxm.Text=dgscsg[dgscsg.CurrentRowIndex,0].ToString();
				curgdid=txtxm.Text;
				combxb.Text=dgscsg[dgscsg.CurrentRowIndex,2].ToString();
				txtbm.Text=dgscsg[dgscsg.CurrentRowIndex,3].ToString();
				txtgw.Text=dgscsg[dgscsg.CurrentRowIndex,4].ToString();
				combzw.Text=dgscsg[dgscsg.CurrentRowIndex,5].ToString();

				txtygzh.Text=dgscsg[dgscsg.CurrentRowIndex,6].ToString();
				dtrcrq.Value=DateTime.Parse(dgscsg[dgscsg.CurrentRowIndex,7].ToString());
				dtlcrq.Value=DateTime.Parse(dgscsg[dgscsg.CurrentRowIndex,8].ToString());
				txtsj.Text=dgscsg[dgscsg.CurrentRowIndex,9].ToString();
				txtsfzh.Text=dgscsg[dgscsg.CurrentRowIndex,10].ToString();
				dtcsrq.Value=DateTime.Parse(dgscsg[dgscsg.CurrentRowIndex,11].ToString());
				txtqx.Text=dgscsg[dgscsg.CurrentRowIndex,12].ToString();
				combhf.Text=dgscsg[dgscsg.CurrentRowIndex,13].ToString();
				txtjg.Text=dgscsg[dgscsg.CurrentRowIndex,14].ToString();
				txthj.Text=dgscsg[dgscsg.CurrentRowIndex,15].ToString();
				combmz.Text=dgscsg[dgscsg.CurrentRowIndex,16].ToString();
				txtxg.Text=dgscsg[dgscsg.CurrentRowIndex,17].ToString();
				txtah.Text=dgscsg[dgscsg.CurrentRowIndex,18].ToString();
				txtjtdh.Text=dgscsg[dgscsg.CurrentRowIndex,19].ToString();
				txtjtdz.Text=dgscsg[dgscsg.CurrentRowIndex,20].ToString();
				txtyb.Text=dgscsg[dgscsg.CurrentRowIndex,21].ToString();
				txtbz.Text=dgscsg[dgscsg.CurrentRowIndex,22].ToString();
				cmdmod.Enabled=true;
				cmddel.Enabled=true;
				if(txtxm.Text=="admin") cmddel.Enabled=false;
			}
		}

	}
}
