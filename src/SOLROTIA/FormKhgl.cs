/*
 * Keeps the SOLROTIACustomer table in step with a Windows Forms window that has a grid list,
 * filter combos and a block of detail fields. Load fills the filters with distinct column values,
 * builds a SELECT, keeps it in curselsqlstr and hands it to loaddatagrid, which fills table "zdsb"
 * and binds the grid. Picking a row copies its 26 columns into the detail fields and keeps the
 * company name in curgdid. Add, modify and delete build SQL from those fields, run it through dbc,
 * reload the grid with curselsqlstr and log through connection.aqsj. Opened through the string
 * constructor with "FormAddgd", the form returns the picked customer to its owner.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;


namespace SOLROTIA
{
	public class FormKhgl : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DataGrid dgscsg;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Button cmdfind;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtbz;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button cmdmod;
		private System.Windows.Forms.Button cmddel;
		private System.Windows.Forms.Button cmdadd;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.ComboBox combxy1;
		private System.Windows.Forms.ComboBox comblxr1;
		private System.Windows.Forms.ComboBox combgsmc1;
		private System.Windows.Forms.TextBox txtgsgm;
		private System.Windows.Forms.TextBox txtzynr;
		private System.Windows.Forms.TextBox txtsh;
		private System.Windows.Forms.TextBox txtzh;
		private System.Windows.Forms.TextBox txtdh;
		private System.Windows.Forms.TextBox txtsj;
		private System.Windows.Forms.ComboBox combxb;
		private System.Windows.Forms.TextBox txtbm;
		private System.Windows.Forms.TextBox txthkq;
		private System.Windows.Forms.TextBox txtywy;
		private System.Windows.Forms.TextBox txtgxph;
		private System.Windows.Forms.TextBox txtdz;
		private System.Windows.Forms.TextBox txtcz;
		private System.Windows.Forms.TextBox txtzw;
		private System.Windows.Forms.TextBox txtnl;
		private System.Windows.Forms.TextBox txtgsmc;
		private System.Windows.Forms.TextBox txtyb;
		private System.Windows.Forms.TextBox txtlxr;
		private System.Windows.Forms.DateTimePicker dtbgrq;
		private System.Windows.Forms.DateTimePicker dtdjrq;
		private System.Windows.Forms.ComboBox combxy;
		private System.Windows.Forms.ComboBox combhyjb;
		private System.Windows.Forms.ComboBox combhyjb1;
		private System.Windows.Forms.Button cmdxd;
		/// <summary>
		/// Holds table "zdsb", which the grid shows, and also the table that cmddylb and cmddy pass
		/// to Formreport.
		/// </summary>
		private System.Data.DataSet dataset;
		
		/// <summary>
		/// Receives the four distinct-value lookup tables ("user", "bm", "gw", "hy") that fill the
		/// filter combos at load time.
		/// </summary>
		private System.Data.DataSet dataset1;
		/// <summary>
		/// Receives table "yzkh" with the order count that cmddel checks before it deletes.
		/// </summary>
		private System.Data.DataSet dataset2;
		/// <summary>
		/// One table style shared by every grid reload; its MappingName ties it to table "zdsb",
		/// and the column width lines in loaddatagrid act on it.
		/// </summary>
		private DataGridTableStyle ts = new DataGridTableStyle();
		/// <summary>
		/// Company name of the selected row, used as the key by update, delete, the order check and
		/// the single-customer report. It is null until a row is picked, and sqlstr then turns it
		/// into "".
		/// </summary>
		private string curgdid;
		/// <summary>
		/// The last list query. Add, modify and delete rerun it after they succeed, and the
		/// print-list button reports on it, so the active filter survives those actions.
		/// </summary>
		private string curselsqlstr;
		private DBFactory dbf=new DBFactory();
		private DBConnect dbc;
		/// <summary>
		/// Name of the calling form; only "FormAddgd" makes selection write back into Owner.
		/// </summary>
		private string formstr;
		private System.Windows.Forms.TextBox txtemail;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Button cmddylb;
		private System.Windows.Forms.ComboBox txtgsxz;
		private System.Windows.Forms.TextBox txthykh;
        private System.Windows.Forms.Label label30;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;
		/// <summary>
		/// Standard mode: the buttons keep their designer visibility, so the select button stays
		/// hidden.
		/// </summary>
		public FormKhgl()
		{			
			InitializeComponent();
			dataset=new DataSet();
			dataset1=new DataSet();
			dataset2=new DataSet();
			

			dbc=dbf.CreatConnect();
		}

		/// <summary>
		/// Picker mode: only select and add remain visible, and str is kept in formstr so that the
		/// select and double-click handlers know the owner form's type.
		/// </summary>
		public FormKhgl(string str)
		{
			InitializeComponent();
			dataset=new DataSet();
			dataset1=new DataSet();
			dataset2=new DataSet();
			dbc=dbf.CreatConnect();
			cmdxd.Visible=true;
			cmdadd.Visible=true;
			cmddel.Visible=false;
			cmdmod.Visible=false;
			cmddylb.Visible=false;
			formstr=str;
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgscsg = new System.Windows.Forms.DataGrid();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.combhyjb1 = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.combxy1 = new System.Windows.Forms.ComboBox();
            this.comblxr1 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.combgsmc1 = new System.Windows.Forms.ComboBox();
            this.cmdfind = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txthykh = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtgsxz = new System.Windows.Forms.ComboBox();
            this.cmddylb = new System.Windows.Forms.Button();
            this.txtemail = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cmdxd = new System.Windows.Forms.Button();
            this.combhyjb = new System.Windows.Forms.ComboBox();
            this.dtbgrq = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.dtdjrq = new System.Windows.Forms.DateTimePicker();
            this.label28 = new System.Windows.Forms.Label();
            this.txtgsgm = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtzynr = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtsh = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtzh = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtdh = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtsj = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.combxb = new System.Windows.Forms.ComboBox();
            this.txtbm = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.combxy = new System.Windows.Forms.ComboBox();
            this.txthkq = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtywy = new System.Windows.Forms.TextBox();
            this.txtgxph = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtdz = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtcz = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtzw = new System.Windows.Forms.TextBox();
            this.txtnl = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtgsmc = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtyb = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtbz = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmdmod = new System.Windows.Forms.Button();
            this.cmddel = new System.Windows.Forms.Button();
            this.cmdadd = new System.Windows.Forms.Button();
            this.txtlxr = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgscsg)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgscsg);
            this.groupBox1.Location = new System.Drawing.Point(19, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(662, 178);
            this.groupBox1.TabIndex = 1111;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "客户列表　（客户折扣值为1-10,10表示没有折扣）";
            // 
            // dgscsg
            // 
            this.dgscsg.CaptionVisible = false;
            this.dgscsg.DataMember = "";
            this.dgscsg.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgscsg.Location = new System.Drawing.Point(8, 16);
            this.dgscsg.Name = "dgscsg";
            this.dgscsg.ReadOnly = true;
            this.dgscsg.Size = new System.Drawing.Size(646, 156);
            this.dgscsg.TabIndex = 1111;
            this.dgscsg.DoubleClick += new System.EventHandler(this.dgscsg_DoubleClick);
            this.dgscsg.CurrentCellChanged += new System.EventHandler(this.dgscsg_CurrentCellChanged);
            this.dgscsg.Navigate += new System.Windows.Forms.NavigateEventHandler(this.dgscsg_Navigate);
            this.dgscsg.Click += new System.EventHandler(this.dgscsg_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.combhyjb1);
            this.groupBox5.Controls.Add(this.label29);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.combxy1);
            this.groupBox5.Controls.Add(this.comblxr1);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.combgsmc1);
            this.groupBox5.Controls.Add(this.cmdfind);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Location = new System.Drawing.Point(17, 197);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(664, 48);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "查询条件";
            // 
            // combhyjb1
            // 
            this.combhyjb1.Location = new System.Drawing.Point(501, 16);
            this.combhyjb1.Name = "combhyjb1";
            this.combhyjb1.Size = new System.Drawing.Size(72, 20);
            this.combhyjb1.TabIndex = 5;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(445, 16);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(56, 20);
            this.label29.TabIndex = 163;
            this.label29.Text = "会员级别";
            this.label29.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(315, 16);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(40, 20);
            this.label18.TabIndex = 162;
            this.label18.Text = "折扣";
            this.label18.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combxy1
            // 
            this.combxy1.Location = new System.Drawing.Point(355, 16);
            this.combxy1.Name = "combxy1";
            this.combxy1.Size = new System.Drawing.Size(84, 20);
            this.combxy1.TabIndex = 4;
            // 
            // comblxr1
            // 
            this.comblxr1.ItemHeight = 12;
            this.comblxr1.Location = new System.Drawing.Point(229, 16);
            this.comblxr1.Name = "comblxr1";
            this.comblxr1.Size = new System.Drawing.Size(84, 20);
            this.comblxr1.TabIndex = 3;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(177, 16);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 20);
            this.label15.TabIndex = 160;
            this.label15.Text = "联系人";
            this.label15.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combgsmc1
            // 
            this.combgsmc1.ItemHeight = 12;
            this.combgsmc1.Location = new System.Drawing.Point(72, 16);
            this.combgsmc1.Name = "combgsmc1";
            this.combgsmc1.Size = new System.Drawing.Size(103, 20);
            this.combgsmc1.TabIndex = 2;
            // 
            // cmdfind
            // 
            this.cmdfind.Location = new System.Drawing.Point(584, 12);
            this.cmdfind.Name = "cmdfind";
            this.cmdfind.Size = new System.Drawing.Size(72, 24);
            this.cmdfind.TabIndex = 6;
            this.cmdfind.Text = "查询";
            this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(16, 16);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 20);
            this.label17.TabIndex = 158;
            this.label17.Text = "公司名称";
            this.label17.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txthykh);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.txtgsxz);
            this.groupBox3.Controls.Add(this.cmddylb);
            this.groupBox3.Controls.Add(this.txtemail);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.cmdxd);
            this.groupBox3.Controls.Add(this.combhyjb);
            this.groupBox3.Controls.Add(this.dtbgrq);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.dtdjrq);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.txtgsgm);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.txtzynr);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.txtsh);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.txtzh);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.txtdh);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.txtsj);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.combxb);
            this.groupBox3.Controls.Add(this.txtbm);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.combxy);
            this.groupBox3.Controls.Add(this.txthkq);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.txtywy);
            this.groupBox3.Controls.Add(this.txtgxph);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.txtdz);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.txtcz);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.txtzw);
            this.groupBox3.Controls.Add(this.txtnl);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.txtgsmc);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.txtyb);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.txtbz);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.cmdmod);
            this.groupBox3.Controls.Add(this.cmddel);
            this.groupBox3.Controls.Add(this.cmdadd);
            this.groupBox3.Controls.Add(this.txtlxr);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Location = new System.Drawing.Point(18, 251);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(663, 216);
            this.groupBox3.TabIndex = 15;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "基 本 信 息";
            // 
            // txthykh
            // 
            this.txthykh.Location = new System.Drawing.Point(550, 17);
            this.txthykh.MaxLength = 14;
            this.txthykh.Name = "txthykh";
            this.txthykh.Size = new System.Drawing.Size(91, 21);
            this.txthykh.TabIndex = 164;
            this.txthykh.TextChanged += new System.EventHandler(this.txthykh_TextChanged);
            // 
            // label30
            // 
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(486, 17);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(57, 20);
            this.label30.TabIndex = 165;
            this.label30.Text = "会员卡号";
            this.label30.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtgsxz
            // 
            this.txtgsxz.Items.AddRange(new object[] {
            "中外合资",
            "外商独资",
            "国企",
            "民营",
            "个体",
            "事业单位",
            "其他"});
            this.txtgsxz.Location = new System.Drawing.Point(72, 137);
            this.txtgsxz.Name = "txtgsxz";
            this.txtgsxz.Size = new System.Drawing.Size(102, 20);
            this.txtgsxz.TabIndex = 21;
            // 
            // cmddylb
            // 
            this.cmddylb.Location = new System.Drawing.Point(569, 186);
            this.cmddylb.Name = "cmddylb";
            this.cmddylb.Size = new System.Drawing.Size(72, 24);
            this.cmddylb.TabIndex = 163;
            this.cmddylb.Text = "打印列表";
            this.cmddylb.Click += new System.EventHandler(this.cmddylb_Click);
            // 
            // txtemail
            // 
            this.txtemail.Location = new System.Drawing.Point(72, 88);
            this.txtemail.MaxLength = 20;
            this.txtemail.Name = "txtemail";
            this.txtemail.Size = new System.Drawing.Size(102, 21);
            this.txtemail.TabIndex = 13;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(8, 88);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(56, 20);
            this.label24.TabIndex = 161;
            this.label24.Text = "email";
            this.label24.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cmdxd
            // 
            this.cmdxd.Location = new System.Drawing.Point(489, 186);
            this.cmdxd.Name = "cmdxd";
            this.cmdxd.Size = new System.Drawing.Size(152, 24);
            this.cmdxd.TabIndex = 29;
            this.cmdxd.Text = "选  定";
            this.cmdxd.Visible = false;
            this.cmdxd.Click += new System.EventHandler(this.cmdxd_Click);
            // 
            // combhyjb
            // 
            this.combhyjb.Location = new System.Drawing.Point(393, 113);
            this.combhyjb.Name = "combhyjb";
            this.combhyjb.Size = new System.Drawing.Size(86, 20);
            this.combhyjb.TabIndex = 19;
            // 
            // dtbgrq
            // 
            this.dtbgrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtbgrq.Location = new System.Drawing.Point(72, 161);
            this.dtbgrq.Name = "dtbgrq";
            this.dtbgrq.Size = new System.Drawing.Size(102, 21);
            this.dtbgrq.TabIndex = 24;
            this.dtbgrq.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 161);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 20);
            this.label11.TabIndex = 157;
            this.label11.Text = "变更日期";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtdjrq
            // 
            this.dtdjrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtdjrq.Location = new System.Drawing.Point(550, 136);
            this.dtdjrq.Name = "dtdjrq";
            this.dtdjrq.Size = new System.Drawing.Size(92, 21);
            this.dtdjrq.TabIndex = 23;
            this.dtdjrq.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
            this.dtdjrq.ValueChanged += new System.EventHandler(this.dtjjrq_ValueChanged);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(486, 136);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(56, 20);
            this.label28.TabIndex = 155;
            this.label28.Text = "登记日期";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtgsgm
            // 
            this.txtgsgm.Location = new System.Drawing.Point(244, 136);
            this.txtgsgm.MaxLength = 20;
            this.txtgsgm.Name = "txtgsgm";
            this.txtgsgm.Size = new System.Drawing.Size(79, 21);
            this.txtgsgm.TabIndex = 22;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(180, 136);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(56, 20);
            this.label25.TabIndex = 153;
            this.label25.Text = "公司规模";
            this.label25.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtzynr
            // 
            this.txtzynr.Location = new System.Drawing.Point(550, 113);
            this.txtzynr.MaxLength = 14;
            this.txtzynr.Name = "txtzynr";
            this.txtzynr.Size = new System.Drawing.Size(91, 21);
            this.txtzynr.TabIndex = 20;
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(487, 113);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(56, 20);
            this.label22.TabIndex = 151;
            this.label22.Text = "主营内容";
            this.label22.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtsh
            // 
            this.txtsh.Location = new System.Drawing.Point(393, 136);
            this.txtsh.MaxLength = 14;
            this.txtsh.Name = "txtsh";
            this.txtsh.Size = new System.Drawing.Size(87, 21);
            this.txtsh.TabIndex = 16;
            // 
            // label20
            // 
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(329, 136);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(56, 20);
            this.label20.TabIndex = 148;
            this.label20.Text = "税号";
            this.label20.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtzh
            // 
            this.txtzh.Location = new System.Drawing.Point(393, 89);
            this.txtzh.MaxLength = 14;
            this.txtzh.Name = "txtzh";
            this.txtzh.Size = new System.Drawing.Size(86, 21);
            this.txtzh.TabIndex = 15;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(172, 88);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(72, 20);
            this.label19.TabIndex = 145;
            this.label19.Text = "业务员";
            this.label19.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtdh
            // 
            this.txtdh.Location = new System.Drawing.Point(550, 41);
            this.txtdh.MaxLength = 14;
            this.txtdh.Name = "txtdh";
            this.txtdh.Size = new System.Drawing.Size(91, 21);
            this.txtdh.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(487, 41);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 20);
            this.label8.TabIndex = 143;
            this.label8.Text = "电话";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtsj
            // 
            this.txtsj.Location = new System.Drawing.Point(393, 41);
            this.txtsj.MaxLength = 14;
            this.txtsj.Name = "txtsj";
            this.txtsj.Size = new System.Drawing.Size(86, 21);
            this.txtsj.TabIndex = 7;
            // 
            // label16
            // 
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(329, 41);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(46, 20);
            this.label16.TabIndex = 141;
            this.label16.Text = "手机";
            this.label16.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 40);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 20);
            this.label12.TabIndex = 139;
            this.label12.Text = "性别";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combxb
            // 
            this.combxb.Items.AddRange(new object[] {
            "男",
            "女"});
            this.combxb.Location = new System.Drawing.Point(72, 40);
            this.combxb.Name = "combxb";
            this.combxb.Size = new System.Drawing.Size(102, 20);
            this.combxb.TabIndex = 5;
            // 
            // txtbm
            // 
            this.txtbm.Location = new System.Drawing.Point(244, 16);
            this.txtbm.MaxLength = 20;
            this.txtbm.Name = "txtbm";
            this.txtbm.Size = new System.Drawing.Size(79, 21);
            this.txtbm.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(180, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 20);
            this.label2.TabIndex = 137;
            this.label2.Text = "部门";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(8, 112);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(56, 20);
            this.label27.TabIndex = 133;
            this.label27.Text = "折扣";
            this.label27.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combxy
            // 
            this.combxy.Items.AddRange(new object[] {
            "10",
            "9.5",
            "9",
            "8.5",
            "8",
            "7.5",
            "7",
            "6.5",
            "6",
            "5.5",
            "5"});
            this.combxy.Location = new System.Drawing.Point(72, 112);
            this.combxy.Name = "combxy";
            this.combxy.Size = new System.Drawing.Size(102, 20);
            this.combxy.TabIndex = 17;
            this.combxy.Text = "10";
            this.combxy.SelectedIndexChanged += new System.EventHandler(this.combxy_SelectedIndexChanged);
            // 
            // txthkq
            // 
            this.txthkq.Location = new System.Drawing.Point(244, 112);
            this.txthkq.MaxLength = 20;
            this.txthkq.Name = "txthkq";
            this.txthkq.Size = new System.Drawing.Size(79, 21);
            this.txthkq.TabIndex = 18;
            this.txthkq.Text = "60";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(180, 112);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(56, 20);
            this.label26.TabIndex = 131;
            this.label26.Text = "还款期";
            this.label26.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtywy
            // 
            this.txtywy.Location = new System.Drawing.Point(244, 88);
            this.txtywy.MaxLength = 20;
            this.txtywy.Name = "txtywy";
            this.txtywy.Size = new System.Drawing.Size(79, 21);
            this.txtywy.TabIndex = 14;
            // 
            // txtgxph
            // 
            this.txtgxph.Location = new System.Drawing.Point(550, 89);
            this.txtgxph.MaxLength = 14;
            this.txtgxph.Name = "txtgxph";
            this.txtgxph.Size = new System.Drawing.Size(91, 21);
            this.txtgxph.TabIndex = 12;
            // 
            // label23
            // 
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(486, 89);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(56, 20);
            this.label23.TabIndex = 124;
            this.label23.Text = "个性偏好";
            this.label23.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtdz
            // 
            this.txtdz.Location = new System.Drawing.Point(244, 64);
            this.txtdz.MaxLength = 20;
            this.txtdz.Name = "txtdz";
            this.txtdz.Size = new System.Drawing.Size(79, 21);
            this.txtdz.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(180, 64);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 20);
            this.label13.TabIndex = 120;
            this.label13.Text = "地址";
            this.label13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtcz
            // 
            this.txtcz.Location = new System.Drawing.Point(72, 64);
            this.txtcz.MaxLength = 20;
            this.txtcz.Name = "txtcz";
            this.txtcz.Size = new System.Drawing.Size(102, 21);
            this.txtcz.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 20);
            this.label4.TabIndex = 118;
            this.label4.Text = "传真";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtzw
            // 
            this.txtzw.Location = new System.Drawing.Point(244, 40);
            this.txtzw.MaxLength = 20;
            this.txtzw.Name = "txtzw";
            this.txtzw.Size = new System.Drawing.Size(79, 21);
            this.txtzw.TabIndex = 6;
            // 
            // txtnl
            // 
            this.txtnl.Location = new System.Drawing.Point(550, 65);
            this.txtnl.MaxLength = 14;
            this.txtnl.Name = "txtnl";
            this.txtnl.Size = new System.Drawing.Size(91, 21);
            this.txtnl.TabIndex = 4;
            this.txtnl.Text = "0";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(486, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 20);
            this.label1.TabIndex = 112;
            this.label1.Text = "年龄";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtgsmc
            // 
            this.txtgsmc.Location = new System.Drawing.Point(72, 16);
            this.txtgsmc.MaxLength = 20;
            this.txtgsmc.Name = "txtgsmc";
            this.txtgsmc.Size = new System.Drawing.Size(102, 21);
            this.txtgsmc.TabIndex = 1;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 16);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 20);
            this.label21.TabIndex = 104;
            this.label21.Text = "公司名称";
            this.label21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtyb
            // 
            this.txtyb.Location = new System.Drawing.Point(393, 65);
            this.txtyb.MaxLength = 14;
            this.txtyb.Name = "txtyb";
            this.txtyb.Size = new System.Drawing.Size(86, 21);
            this.txtyb.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(329, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 20);
            this.label7.TabIndex = 90;
            this.label7.Text = "邮编";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 136);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 20);
            this.label6.TabIndex = 88;
            this.label6.Text = "公司性质";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(329, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 20);
            this.label5.TabIndex = 86;
            this.label5.Text = "会员级别";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(329, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 20);
            this.label3.TabIndex = 82;
            this.label3.Text = "帐号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(180, 40);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 20);
            this.label9.TabIndex = 80;
            this.label9.Text = "职务";
            this.label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtbz
            // 
            this.txtbz.Location = new System.Drawing.Point(244, 160);
            this.txtbz.MaxLength = 100;
            this.txtbz.Name = "txtbz";
            this.txtbz.Size = new System.Drawing.Size(398, 21);
            this.txtbz.TabIndex = 25;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(185, 161);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 20);
            this.label10.TabIndex = 72;
            this.label10.Text = "备注";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdmod
            // 
            this.cmdmod.Location = new System.Drawing.Point(228, 187);
            this.cmdmod.Name = "cmdmod";
            this.cmdmod.Size = new System.Drawing.Size(64, 24);
            this.cmdmod.TabIndex = 27;
            this.cmdmod.Text = "修 改";
            this.cmdmod.Click += new System.EventHandler(this.cmdmod_Click);
            // 
            // cmddel
            // 
            this.cmddel.Location = new System.Drawing.Point(393, 187);
            this.cmddel.Name = "cmddel";
            this.cmddel.Size = new System.Drawing.Size(72, 24);
            this.cmddel.TabIndex = 28;
            this.cmddel.Text = "删 除";
            this.cmddel.Click += new System.EventHandler(this.cmddel_Click);
            // 
            // cmdadd
            // 
            this.cmdadd.Location = new System.Drawing.Point(72, 187);
            this.cmdadd.Name = "cmdadd";
            this.cmdadd.Size = new System.Drawing.Size(64, 24);
            this.cmdadd.TabIndex = 26;
            this.cmdadd.Text = "添 加";
            this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
            // 
            // txtlxr
            // 
            this.txtlxr.Location = new System.Drawing.Point(393, 17);
            this.txtlxr.MaxLength = 14;
            this.txtlxr.Name = "txtlxr";
            this.txtlxr.Size = new System.Drawing.Size(86, 21);
            this.txtlxr.TabIndex = 3;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(329, 17);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(48, 20);
            this.label14.TabIndex = 35;
            this.label14.Text = "联系人";
            this.label14.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // FormKhgl
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(698, 471);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox5);
            this.MaximizeBox = false;
            this.Name = "FormKhgl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户设置";
            this.Load += new System.EventHandler(this.FormKhgl_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgscsg)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

		}


		#endregion

		/// <summary>
		/// Doubles each single quote so the value can sit inside a '...' SQL literal, and maps null
		/// to "". For example, O'Neil becomes O''Neil.
		/// </summary>
		private string sqlstr(string s)
		{
			if(s==null)
				return "";
			return s.Replace("'","''");
		}

		/// <summary>
		/// Both dates start at today, so a new record gets today as its registration and change
		/// date unless the user changes them.
		/// </summary>
		private void FormKhgl_Load(object sender, System.EventArgs e)
		{
			dtdjrq.Value=System.DateTime.Now;
			dtbgrq.Value=System.DateTime.Now;
			// Every user except "admin" gets their own name as the salesperson of a new record.
			if(connection.curusername!="admin")
				txtywy.Text=connection.curusername;
			if(connection.curzw!="总经理"&&connection.curzw!="经理")
			{
				curselsqlstr+=" where ";
				curselsqlstr+="业务员 ='"+sqlstr(connection.curusername)+"' ";
			}
			// The filter combos are filled once here, so values from records added later show up
			// only after the form is reopened.
			dbc.FillDataset("select distinct(公司名称) from SOLROTIACustomer  ","user",dataset1);

			foreach(System.Data.DataRow dr in dataset1.Tables["user"].Rows)
				combgsmc1.Items.Add(dr[0].ToString());
			dbc.FillDataset("select distinct(联系人) from SOLROTIACustomer  ","bm",dataset1);
			foreach(System.Data.DataRow dr in dataset1.Tables["bm"].Rows)
				comblxr1.Items.Add(dr[0].ToString());
			dbc.FillDataset("select distinct(折扣) from SOLROTIACustomer  ","gw",dataset1);
			foreach(System.Data.DataRow dr in dataset1.Tables["gw"].Rows)
				combxy1.Items.Add(dr[0].ToString());

            dbc.FillDataset("select distinct(会员级别) from SOLROTIACustomer  ", "hy", dataset1);
			foreach(System.Data.DataRow dr in dataset1.Tables["hy"].Rows)
                combhyjb1.Items.Add(dr[0].ToString());
            // Only 总经理 and 经理 may edit.
            if (connection.curzw != "总经理" && connection.curzw != "经理") {
                    cmdmod.Enabled=false;
            } else {
                    cmdmod.Enabled=true;
            }
			// This query differs from cmdfind's in one way: it stops at 1000 rows. The filter
			// branches add a condition only if a combo already holds text.
			string newstr="select top 1000 * from SOLROTIACustomer where ";
			// " 1=1 " lets each optional condition begin with " and ", whichever ones are present.
			// With only 联系人 = X set, the result is "... where 1=1 and 联系人 ='X' order by 登记日期
			// desc".
			newstr+=" 1=1 ";
			if(combgsmc1.Text!=""&&combgsmc1.Text!="所有")
			{
				newstr+=" and ";
                // The company name is a substring match, while the other three filters must match
                // exactly; "所有" or an empty combo means no filter.
                newstr = newstr + " 公司名称 like '%" + sqlstr(combgsmc1.Text.Trim()) + "%' ";
			}
			if(comblxr1.Text!=""&&comblxr1.Text!="所有")
			{
				newstr+=" and ";
                newstr = newstr + "联系人 ='" + sqlstr(comblxr1.Text.Trim()) + "'";
			}
			if(combxy1.Text!=""&&combxy1.Text!="所有")
			{
				newstr+=" and ";
                newstr = newstr + "折扣 ='" + sqlstr(combxy1.Text.Trim()) + "'";
			}
			if(combhyjb1.Text!=""&&combhyjb1.Text!="所有")
			{
				newstr+=" and ";
                newstr = newstr + "会员级别 ='" + sqlstr(combhyjb1.Text.Trim()) + "'";
			}
			if(connection.curzw=="总经理"||connection.curzw=="经理")
			{
				
			}
			else
			{
				// Any position other than 总经理 or 经理 sees only customers with no salesperson or
				// with their own user name as salesperson.
				newstr+=" and  (业务员 ='' or ";
				newstr = newstr + "业务员 ='" + sqlstr(connection.curusername) + "')";
			}
			// Newest registrations come first.
			newstr += "  order by  登记日期 desc";
			curselsqlstr=newstr;
			
			loaddatagrid(curselsqlstr);
		}
		/// <summary>
		/// Runs selsqlstr into dataset table "zdsb" and shows it in the grid through the shared
		/// table style ts.
		/// </summary>
		private void loaddatagrid(string selsqlstr)
		{
			// Unbound while the table refills, or Mono's DataGrid keeps the old rows and no other row can be picked.
			dgscsg.SetDataBinding(null,"");
			dbc.FillDataset(selsqlstr,"zdsb",dataset);
			dgscsg.SetDataBinding(dataset,"zdsb");
			dgscsg.ReadOnly = true;
			// The style applies only because its MappingName equals the table name that the grid
			// is bound to.
			ts.MappingName = "zdsb";
			dgscsg.SetDataBinding(dataset,"zdsb");
			// The Contains check keeps ts in the collection once, although this method runs on
			// every reload.
			if(!dgscsg.TableStyles.Contains(ts))
				dgscsg.TableStyles.Add(ts);
			// The widths assume the column order of SOLROTIACustomer as returned by "select *": columns
			// 1, 9 to 15 and 17 to 24 are hidden. Columns 0, 2 to 8, 16 and 25 stay visible. A
			// table with fewer than 25 columns makes these lines throw.
			dgscsg.TableStyles["zdsb"].GridColumnStyles[1].Width = 0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[9].Width = 0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[10].Width = 0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[11].Width = 0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[12].Width = 0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[13].Width = 0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[14].Width = 0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[15].Width = 0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[17].Width =0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[18].Width = 0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[19].Width = 0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[20].Width = 0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[21].Width = 0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[22].Width = 0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[23].Width = 0;
			dgscsg.TableStyles["zdsb"].GridColumnStyles[24].Width = 0;
		}

		/// <summary>
		/// Inserts a new customer. The values are taken in the same column order in which
		/// dgscsg_Click reads grid columns 0 to 25.
		/// </summary>
		private void cmdadd_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The values are listed without column names, so their order must match the
				// SOLROTIACustomer column order exactly. The repayment period is the only unquoted
				// value, and int.Parse throws on a non-numeric entry, which the catch below
				// reports.
				string addstr="insert into SOLROTIACustomer  values('";
				// The company name and the card number are trimmed; the other text fields are
				// stored as typed.
				addstr=addstr+sqlstr(txtgsmc.Text.Trim())+"','";
				addstr=addstr+sqlstr(txtbm.Text)+"','";
				addstr=addstr+sqlstr(txtlxr.Text)+"','";
                // The age is inserted as a quoted string, while cmdmod parses it as an int.
                addstr = addstr + sqlstr(txtnl.Text) + "','";
				addstr=addstr+sqlstr(combxb.Text)+"','";
				addstr=addstr+sqlstr(txtzw.Text)+"','";
				addstr=addstr+sqlstr(txtsj.Text)+"','";
				addstr=addstr+sqlstr(txtdh.Text)+"','";
				addstr=addstr+sqlstr(txtcz.Text)+"','";
				addstr=addstr+sqlstr(txtdz.Text)+"','";
				addstr=addstr+sqlstr(txtyb.Text)+"','";
				addstr=addstr+sqlstr(txtgxph.Text)+"','";
				addstr=addstr+sqlstr(txtemail.Text)+"','";
                addstr = addstr + sqlstr(txtywy.Text) + "','";
                addstr = addstr + sqlstr(txtzh.Text) + "','";
				addstr=addstr+sqlstr(txtsh.Text)+"','";
				addstr=addstr+sqlstr(combxy.Text)+"',";
				addstr=addstr+int.Parse(txthkq.Text)+",'";
				addstr=addstr+sqlstr(combhyjb.Text)+"','";
				addstr=addstr+sqlstr(txtzynr.Text)+"','";
				addstr=addstr+sqlstr(txtgsxz.Text)+"','";
				addstr=addstr+sqlstr(txtgsgm.Text)+"','";
				// Both dates are put into the SQL through DateTime's default string form, so their
				// format follows the current culture.
				addstr=addstr+dtdjrq.Value+"','";
				addstr=addstr+dtbgrq.Value+"','";
				addstr=addstr+sqlstr(txtbz.Text)+"','";
                addstr = addstr + sqlstr(txthykh.Text.Trim()) + "');";

				// The data layer reports success as the string "ok". After success the fields are
				// cleared, the grid reruns the last query, and the full SQL is logged.
				if(dbc.InsertBySql(addstr)=="ok"){			
					MessageBox.Show("该工作完成");
					cls();
					loaddatagrid(curselsqlstr);
                    connection.aqsj("客户设置", "添加", addstr);
				}
				else MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
				addstr="";
			}
			catch(Exception wrong)
			{
				MessageBox.Show("没有选择工单,或者数据输入错误："+wrong.Message,"错误");
			}
		}

		/// <summary>
		/// Saves the detail fields over the customer whose name is in curgdid, and then carries a
		/// name change over to its orders.
		/// </summary>
		private void cmdmod_Click(object sender, System.EventArgs e)
		{
			
			try{
                string modstr = "update SOLROTIACustomer set ";
				modstr=modstr+"公司名称='"+sqlstr(txtgsmc.Text)+"',";
				modstr=modstr+"部门='"+sqlstr(txtbm.Text)+"',";
				modstr=modstr+"联系人='"+sqlstr(txtlxr.Text)+"',";
				// Age and repayment period go in unquoted through int.Parse, so a non-numeric
				// value in either throws before any SQL runs and ends in the catch below.
				modstr=modstr+"年龄="+int.Parse(txtnl.Text)+",";
				modstr=modstr+"性别='"+sqlstr(combxb.Text)+"',";				
				modstr=modstr+"职务='"+sqlstr(txtzw.Text)+"',";
				modstr=modstr+"手机='"+sqlstr(txtsj.Text)+"',";
				modstr=modstr+"电话='"+sqlstr(txtdh.Text)+"',";
				modstr=modstr+"传真='"+sqlstr(txtcz.Text)+"',";
				modstr=modstr+"地址='"+sqlstr(txtdz.Text)+"',";
				modstr=modstr+"邮编='"+sqlstr(txtyb.Text)+"',";
				modstr=modstr+"个性偏好='"+sqlstr(txtgxph.Text)+"',";
				modstr=modstr+"email='"+sqlstr(txtemail.Text)+"',";
                modstr = modstr + "业务员='" + sqlstr(txtywy.Text) + "',";
                modstr = modstr + "账号='" + sqlstr(txtzh.Text) + "',";
				modstr=modstr+"税号='"+sqlstr(txtsh.Text)+"',";
				modstr=modstr+"折扣='"+sqlstr(combxy.Text)+"',";
				modstr=modstr+"还款期="+int.Parse(txthkq.Text)+",";
				modstr=modstr+"会员级别='"+sqlstr(combhyjb.Text)+"',";
				modstr=modstr+"主营内容='"+sqlstr(txtzynr.Text)+"',";
				modstr=modstr+"公司性质='"+sqlstr(txtgsxz.Text)+"',";
				modstr=modstr+"公司规模='"+sqlstr(txtgsgm.Text)+"',";
				modstr=modstr+"登记日期='"+dtdjrq.Value+"',";
				// The change date is always set to the current time; whatever dtbgrq holds is
				// ignored here.
				modstr=modstr+"变更日期='"+DateTime.Now+"',";
                modstr = modstr + "会员卡号='" + sqlstr(txthykh.Text.Trim()) + "',";
				// The WHERE uses curgdid, the name loaded from the grid, rather than the edited
				// text box. Example: select "A Co", change the name to "B Co", and the row that is
				// still named "A Co" gets updated. Every row with that name is updated.
				modstr=modstr+"备注='"+sqlstr(txtbz.Text)+"' where 公司名称='"+sqlstr(curgdid)+"';";
				if(dbc.UpdateBySql(modstr)=="ok")
				{
                    // Orders refer to a customer by company name, so a rename is copied onto
                    // SOLROTIAOrder rows that carry the old name. This runs only after the customer
                    // update returns "ok", and its own result is not checked.
                    modstr = " update [SOLROTIAOrder] set 客户='" + sqlstr(txtgsmc.Text) +
                      "' where 客户='" + sqlstr(curgdid) + "';";
                    dbc.UpdateBySql(modstr);
					MessageBox.Show("修改完成！");
					// Both buttons stay disabled until another row is selected, which sets curgdid
					// again.
					cmdmod.Enabled=false;
					cmddel.Enabled=false;
					cls();
					loaddatagrid(curselsqlstr);
                    // modstr holds the order update at this point, so that statement is the one
                    // passed to the log.
                    connection.aqsj("客户设置", "修改", modstr);
				}

				modstr="";
			}
			catch(Exception wrong)
			{
				MessageBox.Show("没有选择工作单,或者数据输入错误("+wrong.Message+")","错误");
			}
			
		}

		/// <summary>
		/// Deletes every customer row whose company name equals curgdid, unless some order still
		/// names it.
		/// </summary>
		private void cmddel_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Deletion is refused while any SOLROTIAOrder row names this customer. count() returns
				// one row even when there are no matches, so the check rests on the value, not on
				// the row count.
				dbc.FillDataset("select count(客户) from [SOLROTIAOrder] where 客户='"+sqlstr(curgdid)+"'", "yzkh", dataset2);
				if(dataset2.Tables["yzkh"].Rows.Count>0)
				{
					// The count arrives as an object and is read through its string form; any
					// value above zero stops the delete.
					int i=int.Parse(dataset2.Tables["yzkh"].Rows[0][0].ToString());
					if(i>0)
					{
						MessageBox.Show("该客户有工单，不允许删除！");
						return;
					}
				}
                string scstr = "delete from SOLROTIACustomer where 公司名称='" + sqlstr(curgdid) + "'";
				if(dbc.DeleteBySql(scstr)=="ok")
				{
					MessageBox.Show("删除完成！");
					// The detail fields keep the deleted customer's values; only the buttons are
					// disabled.
					cmddel.Enabled=false;
					cmdmod.Enabled=false;
					loaddatagrid(curselsqlstr);
                    connection.aqsj("客户设置", "删除", scstr);
				}
				else MessageBox.Show("没有删除该记录，请检查所填数据格式是否正确，网络状况是否良好！");
			}
			catch(Exception wrong)
			{
				MessageBox.Show("出错！没有删除该记录！"+wrong.Message.ToString());
			} 
		}

		/// <summary>
		/// Copies the current grid row, column by column, into the detail fields, using the same
		/// index order as the insert values.
		/// </summary>
		private void dgscsg_Click(object sender, System.EventArgs e)
		{
			if(this.dgscsg.CurrentRowIndex>=0)
			{
				this.txtgsmc.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,0].ToString();
                // curgdid is taken from column 0 before the user can edit the text box, and update
                // and delete depend on this.
                curgdid = txtgsmc.Text;
				this.txtbm.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,1].ToString();
				this.txtlxr.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,2].ToString();
				this.txtnl.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,3].ToString();
				// Empty age, discount and repayment cells fall back to "0", "10" and "60". Age and
				// repayment then pass int.Parse if the record is saved.
				if(this.txtnl.Text=="")
					this.txtnl.Text="0";
				this.combxb.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,4].ToString();
				this.txtzw.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,5].ToString();
				this.txtsj.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,6].ToString();
				this.txtdh.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,7].ToString();
				this.txtcz.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,8].ToString();
				this.txtdz.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,9].ToString();
				this.txtyb.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,10].ToString();
				this.txtgxph.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,11].ToString();
				this.txtemail.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,12].ToString();
				this.txtywy.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,13].ToString();
				this.txtzh.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,14].ToString();
				this.txtsh.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,15].ToString();
				this.combxy.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,16].ToString();
				if(this.combxy.Text=="")
					this.combxy.Text="10";
				this.txthkq.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,17].ToString();
				if(this.txthkq.Text=="")
					this.txthkq.Text="60";
				this.combhyjb.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,18].ToString();
				this.txtzynr.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,19].ToString();
				this.txtgsxz.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,20].ToString();
				this.txtgsgm.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,21].ToString();
				// An empty date cell turns into an empty string, and DateTime.Parse throws on it.
				// This handler has no catch.
				this.dtdjrq.Value=DateTime.Parse(this.dgscsg[this.dgscsg.CurrentRowIndex,22].ToString());
				this.dtbgrq.Value=DateTime.Parse(this.dgscsg[this.dgscsg.CurrentRowIndex,23].ToString());
				this.txtbz.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,24].ToString();
                txthykh.Text = dgscsg[dgscsg.CurrentRowIndex, 25].ToString();
				// Only 总经理 and 经理 get the modify button; delete is enabled for every user.
				cmdmod.Enabled=connection.curzw=="总经理"||connection.curzw=="经理";
				cmddel.Enabled=true;
			}
		}

		/// <summary>
		/// Builds the same filtered query as FormKhgl_Load, without the 1000-row limit, and makes
		/// it the current list query.
		/// </summary>
		private void cmdfind_Click(object sender, System.EventArgs e)
		{
			string newstr="select * from SOLROTIACustomer where ";
			newstr+=" 1=1 ";
			if(combgsmc1.Text!=""&&combgsmc1.Text!="所有")
			{
				newstr+=" and ";
				newstr=newstr+" 公司名称 like '%"+sqlstr(combgsmc1.Text.Trim())+"%' ";
			}
			if(comblxr1.Text!=""&&comblxr1.Text!="所有")
			{
				newstr+=" and ";
				newstr=newstr+"联系人 ='"+sqlstr(comblxr1.Text.Trim())+"'";
			}
			if(combxy1.Text!=""&&combxy1.Text!="所有")
			{
				newstr+=" and ";
				newstr=newstr+"折扣 ='"+sqlstr(combxy1.Text.Trim())+"'";
			}
			if(combhyjb1.Text!=""&&combhyjb1.Text!="所有")
			{
				newstr+=" and ";
				newstr=newstr+"会员级别 ='"+sqlstr(combhyjb1.Text.Trim())+"'";
			}
			if(connection.curzw=="总经理"||connection.curzw=="经理")
			{
				
			}
			else
			{
				newstr+=" and  (业务员 ='' or ";
				newstr=newstr+"业务员 ='"+sqlstr(connection.curusername)+"')";
			}
			newstr += "  order by  登记日期 desc";
			// Stored so that later reloads and the print-list report keep this filter.
			curselsqlstr=newstr;
			
			loaddatagrid(curselsqlstr);
		}

		/// <summary>
		/// Wired to dtdjrq.ValueChanged but empty; the picked date is read only when add or modify
		/// builds its SQL.
		/// </summary>
		private void dtjjrq_ValueChanged(object sender, System.EventArgs e)
		{
		
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			
		}
		/// <summary>
		/// Blanks the detail fields for the next entry. Age resets to "0" and repayment to "30";
		/// both date pickers and curgdid keep their values.
		/// </summary>
		public void cls()
		{
			txtgsmc.Text="";
			txtbm.Text="";
			txtlxr.Text="";
			txtnl.Text="0";
			combxb.Text="";
			txtzw.Text="";
			txtsj.Text="";
			txtdh.Text="";
			txtcz.Text="";
			txtdz.Text="";
			txtyb.Text="";
			txtgxph.Text="";
			txtemail.Text="";
			txtywy.Text="";
			txtzh.Text="";
			txtsh.Text="";
			combxy.Text="";
			txthkq.Text="30";
			combhyjb.Text="";
			txtzynr.Text="";
			txtgsxz.Text="";
			txtgsgm.Text="";
            txthykh.Text = "";
			txtbz.Text="";


		}

		/// <summary>
		/// Picker action: writes the current row's card number, name and discount into the
		/// FormAddgd owner. The cast throws if Owner is not a FormAddgd, and this code has no catch
		/// around it.
		/// </summary>
		private void cmdxd_Click(object sender, System.EventArgs e)
		{
			if(this.dgscsg.CurrentRowIndex>=0)
			{
				if(formstr=="FormAddgd")
				{
					// The card number goes first: FormAddgd looks the customer up by it and clears
					// the customer when the card finds no single row.
					((FormAddgd)Owner).txthykh.Text = this.dgscsg[this.dgscsg.CurrentRowIndex, 25].ToString();
					((FormAddgd)Owner).txtkhmc.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,0].ToString();
					try
					{
						((FormAddgd)Owner).txtzk.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,16].ToString();
					}
					catch(Exception eka)
					{
						MessageBox.Show("找不到客户折扣："+eka.Message);
					}
				}
				// The form closes whenever a row is current, whether or not formstr named
				// FormAddgd.
				Close();
			}
		}

		/// <summary>
		/// Reruns the current list query into a separate table of the same dataset, whose name the
		/// report definition expects, and opens the customer list report on it. Table "zdsb" is not
		/// changed.
		/// </summary>
		private void cmddylb_Click(object sender, System.EventArgs e)
		{
			dbc.FillDataset(curselsqlstr,"DataSet1_SOLROTIACustomer",dataset);
			Formreport f=new Formreport(dataset,"DataSet1_SOLROTIACustomer","SOLROTIA.Reportcustomerlist.rdlc");
			
			f.Show();
		}

		/// <summary>
		/// Opens the single-customer report for curgdid. It uses the same table name as the list
		/// report, with a different report definition.
		/// </summary>
		private void cmddy_Click(object sender, System.EventArgs e)
		{
            dbc.FillDataset("select * from SOLROTIACustomer where 公司名称='" + sqlstr(curgdid) + "'", "DataSet1_SOLROTIACustomer", dataset);
			Formreport f=new Formreport(dataset,"DataSet1_SOLROTIACustomer","SOLROTIA.Reportcustomer.rdlc");
			f.Show();
		}

		/// <summary>
		/// Does the same column copy as dgscsg_Click, but without the fallback defaults for empty
		/// age, discount and repayment cells. It also runs each time the current cell moves,
		/// including moves made by the keyboard.
		/// </summary>
		private void dgscsg_CurrentCellChanged(object sender, System.EventArgs e)
		{
			if(this.dgscsg.CurrentRowIndex>=0)
			{
				this.txtgsmc.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,0].ToString();
				curgdid=txtgsmc.Text;
				this.txtbm.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,1].ToString();
				this.txtlxr.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,2].ToString();
				this.txtnl.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,3].ToString();
				this.combxb.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,4].ToString();
				this.txtzw.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,5].ToString();
				this.txtsj.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,6].ToString();
				this.txtdh.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,7].ToString();
				this.txtcz.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,8].ToString();
				this.txtdz.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,9].ToString();
				this.txtyb.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,10].ToString();
				this.txtgxph.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,11].ToString();
				this.txtemail.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,12].ToString();
				this.txtywy.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,13].ToString();
				this.txtzh.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,14].ToString();
				this.txtsh.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,15].ToString();
				this.combxy.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,16].ToString();
				this.txthkq.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,17].ToString();
				this.combhyjb.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,18].ToString();
				this.txtzynr.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,19].ToString();
				this.txtgsxz.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,20].ToString();
				this.txtgsgm.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,21].ToString();
				this.dtdjrq.Value=DateTime.Parse(this.dgscsg[this.dgscsg.CurrentRowIndex,22].ToString());
				this.dtbgrq.Value=DateTime.Parse(this.dgscsg[this.dgscsg.CurrentRowIndex,23].ToString());
				this.txtbz.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,24].ToString();
                txthykh.Text = dgscsg[dgscsg.CurrentRowIndex, 25].ToString();
				cmdmod.Enabled=connection.curzw=="总经理"||connection.curzw=="经理";
				cmddel.Enabled=true;
			}
		}

		private void dgscsg_Navigate(object sender, System.Windows.Forms.NavigateEventArgs ne)
		{
		
		}

		private void label3_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Runs the click copy first and then, in picker mode only, hands the row to FormAddgd and
		/// closes. Unlike cmdxd, it closes nothing in standard mode.
		/// </summary>
		private void dgscsg_DoubleClick(object sender, System.EventArgs e)
		{
			dgscsg_Click(sender,e);
			if(this.dgscsg.CurrentRowIndex>=0)
			{
				if(formstr=="FormAddgd")
				{
					// The card number goes first: FormAddgd looks the customer up by it and clears
					// the customer when the card finds no single row.
					((FormAddgd)Owner).txthykh.Text = this.dgscsg[this.dgscsg.CurrentRowIndex, 25].ToString();
					((FormAddgd)Owner).txtkhmc.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,0].ToString();
					try
					{
						((FormAddgd)Owner).txtzk.Text=this.dgscsg[this.dgscsg.CurrentRowIndex,16].ToString();
					}
					catch(Exception eka)
					{
						MessageBox.Show("找不到客户折扣："+eka.Message);
					}
					Close();
				}
			}
		}

        private void combxy_SelectedIndexChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Any text that is not entirely letters, digits or underscores loses its ';' and '?'
        /// characters, and all other characters stay. For example, "A1;B?" becomes "A1B" and "A-1"
        /// stays "A-1". Empty text fails the regex, and the Replace calls leave it empty.
        /// </summary>
        private void txthykh_TextChanged(object sender, EventArgs e) {
            System.Text.RegularExpressions.Regex reg11 = new System.Text.RegularExpressions.Regex("^[a-zA-Z_0-9]+$");
            if (reg11.IsMatch(txthykh.Text)) {
            } else {
                string mystr = txthykh.Text;
                mystr = mystr.Replace(";", "");
                mystr = mystr.Replace("?", "");
                txthykh.Text = mystr;
            }
        }
	}
}
