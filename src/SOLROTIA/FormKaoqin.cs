/*
 * Shows attendance records from the SOLROTIAWorkTime table in a grid and lets the user filter,
 * add, change, delete and print them. On Load, the role check picks the starting query. Restricted
 * users get the employee boxes locked to their own name, and the grid fills through loaddatagrid.
 * The query last used is kept in curselsqlstr, and each add, change or delete reruns it, so the
 * current filter survives a refresh. Selecting a grid row copies its values into the entry fields
 * and stores its 编号 in curgdid, which the change and delete statements then use.
 */
namespace SOLROTIA
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data ;

	public class FormKaoqin : System.Windows.Forms.Form
	{
		/// <summary>
		/// Factory for dbc, which the constructor creates; every query on the form goes through
		/// dbc.
		/// </summary>
		DBFactory dbf = new DBFactory();
		DBConnect dbc ;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txtbz;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dtfsrq;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox combyg;
		private System.Windows.Forms.Button cmdmod;
		private System.Windows.Forms.Button cmddel;
		private System.Windows.Forms.Button cmdadd;
		private System.Windows.Forms.ComboBox comblb;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// dataset holds the grid's table and is also handed to the print report; dataset1 only
		/// holds the employee name list.
		/// </summary>
		DataSet dataset,dataset1;
		DataTable datatable;
		/// <summary>
		/// Column 0 of the last selected grid row. It is spliced unquoted into the where clause of
		/// the update and delete statements.
		/// </summary>
		string curgdid;
		/// <summary>
		/// Last query used to fill the grid. Refreshes rerun it, so a filter set by cmdfind stays
		/// in force after edits.
		/// </summary>
		string curselsqlstr;
		private System.Windows.Forms.DataGrid dgscsg;
		private System.Windows.Forms.Button cmdfind;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.DateTimePicker dtsbrq1;
		private System.Windows.Forms.DateTimePicker dtsbrq2;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox txtzrr1;
		private System.Windows.Forms.ComboBox combsfdx;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtts;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox comblb1;
		private System.Windows.Forms.Button cmddy;
		private System.ComponentModel.Container components = null;

		public FormKaoqin()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			dataset = new DataSet();
			dataset1 = new DataSet();
			dbc = dbf.CreatConnect() ;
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
			this.label10 = new System.Windows.Forms.Label();
			this.txtbz = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.dtfsrq = new System.Windows.Forms.DateTimePicker();
			this.label9 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.combyg = new System.Windows.Forms.ComboBox();
			this.cmdmod = new System.Windows.Forms.Button();
			this.cmddel = new System.Windows.Forms.Button();
			this.cmdadd = new System.Windows.Forms.Button();
			this.comblb = new System.Windows.Forms.ComboBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.cmddy = new System.Windows.Forms.Button();
			this.txtts = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.combsfdx = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.cmdfind = new System.Windows.Forms.Button();
			this.label17 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.dtsbrq1 = new System.Windows.Forms.DateTimePicker();
			this.dtsbrq2 = new System.Windows.Forms.DateTimePicker();
			this.label18 = new System.Windows.Forms.Label();
			this.txtzrr1 = new System.Windows.Forms.ComboBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.comblb1 = new System.Windows.Forms.ComboBox();
			this.dgscsg = new System.Windows.Forms.DataGrid();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox3.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgscsg)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(160, 49);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(40, 20);
			this.label10.TabIndex = 72;
			this.label10.Text = "备注";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtbz
			// 
			this.txtbz.Location = new System.Drawing.Point(222, 50);
			this.txtbz.MaxLength = 100;
			this.txtbz.Name = "txtbz";
			this.txtbz.Size = new System.Drawing.Size(362, 21);
			this.txtbz.TabIndex = 6;
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.Brown;
			this.label1.Location = new System.Drawing.Point(430, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 20);
			this.label1.TabIndex = 76;
			this.label1.Text = "发生日期";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dtfsrq
			// 
			this.dtfsrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtfsrq.Location = new System.Drawing.Point(492, 23);
			this.dtfsrq.Name = "dtfsrq";
			this.dtfsrq.Size = new System.Drawing.Size(92, 21);
			this.dtfsrq.TabIndex = 4;
			this.dtfsrq.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			this.dtfsrq.ValueChanged += new System.EventHandler(this.dtfsrq_ValueChanged);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(150, 24);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(64, 20);
			this.label9.TabIndex = 80;
			this.label9.Text = "考勤类别";
			this.label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 20);
			this.label3.TabIndex = 109;
			this.label3.Text = "员工";
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combyg
			// 
			this.combyg.ItemHeight = 12;
			this.combyg.Location = new System.Drawing.Point(67, 24);
			this.combyg.Name = "combyg";
			this.combyg.Size = new System.Drawing.Size(77, 20);
			this.combyg.TabIndex = 1;
			// 
			// cmdmod
			// 
			this.cmdmod.Location = new System.Drawing.Point(196, 77);
			this.cmdmod.Name = "cmdmod";
			this.cmdmod.Size = new System.Drawing.Size(64, 24);
			this.cmdmod.TabIndex = 8;
			this.cmdmod.Text = "修 改";
			this.cmdmod.Click += new System.EventHandler(this.cmdmod_Click);
			// 
			// cmddel
			// 
			this.cmddel.Location = new System.Drawing.Point(329, 77);
			this.cmddel.Name = "cmddel";
			this.cmddel.Size = new System.Drawing.Size(72, 24);
			this.cmddel.TabIndex = 9;
			this.cmddel.Text = "删 除";
			this.cmddel.Click += new System.EventHandler(this.cmddel_Click);
			// 
			// cmdadd
			// 
			this.cmdadd.Location = new System.Drawing.Point(65, 77);
			this.cmdadd.Name = "cmdadd";
			this.cmdadd.Size = new System.Drawing.Size(64, 24);
			this.cmdadd.TabIndex = 7;
			this.cmdadd.Text = "添 加";
			this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
			// 
			// comblb
			// 
			this.comblb.ItemHeight = 12;
			this.comblb.Items.AddRange(new object[] {
														"迟到",
														"早退",
														"加班",
														"病假",
														"事假",
														"年假",
														"倒休"});
			this.comblb.Location = new System.Drawing.Point(222, 24);
			this.comblb.Name = "comblb";
			this.comblb.Size = new System.Drawing.Size(77, 20);
			this.comblb.TabIndex = 2;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.cmddy);
			this.groupBox3.Controls.Add(this.txtts);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.combsfdx);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.combyg);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.label9);
			this.groupBox3.Controls.Add(this.dtfsrq);
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Controls.Add(this.txtbz);
			this.groupBox3.Controls.Add(this.label10);
			this.groupBox3.Controls.Add(this.cmdmod);
			this.groupBox3.Controls.Add(this.cmddel);
			this.groupBox3.Controls.Add(this.cmdadd);
			this.groupBox3.Controls.Add(this.comblb);
			this.groupBox3.Location = new System.Drawing.Point(7, 264);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(605, 117);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "基 本 信 息";
			this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
			// 
			// cmddy
			// 
			this.cmddy.Location = new System.Drawing.Point(477, 77);
			this.cmddy.Name = "cmddy";
			this.cmddy.Size = new System.Drawing.Size(64, 24);
			this.cmddy.TabIndex = 10;
			this.cmddy.Text = "打印列表";
			this.cmddy.Click += new System.EventHandler(this.cmddy_Click);
			// 
			// txtts
			// 
			this.txtts.Location = new System.Drawing.Point(344, 23);
			this.txtts.MaxLength = 200;
			this.txtts.Name = "txtts";
			this.txtts.Size = new System.Drawing.Size(77, 21);
			this.txtts.TabIndex = 3;
			this.txtts.Text = "0";
			// 
			// label4
			// 
			this.label4.ForeColor = System.Drawing.Color.Firebrick;
			this.label4.Location = new System.Drawing.Point(305, 24);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(44, 20);
			this.label4.TabIndex = 128;
			this.label4.Text = "天数";
			this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combsfdx
			// 
			this.combsfdx.Items.AddRange(new object[] {
														  "是",
														  "否"});
			this.combsfdx.Location = new System.Drawing.Point(67, 49);
			this.combsfdx.Name = "combsfdx";
			this.combsfdx.Size = new System.Drawing.Size(77, 20);
			this.combsfdx.TabIndex = 5;
			// 
			// label8
			// 
			this.label8.ForeColor = System.Drawing.Color.Firebrick;
			this.label8.Location = new System.Drawing.Point(14, 46);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(56, 20);
			this.label8.TabIndex = 123;
			this.label8.Text = "是否带薪";
			this.label8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// cmdfind
			// 
			this.cmdfind.Location = new System.Drawing.Point(523, 15);
			this.cmdfind.Name = "cmdfind";
			this.cmdfind.Size = new System.Drawing.Size(72, 24);
			this.cmdfind.TabIndex = 25;
			this.cmdfind.Text = "查询";
			this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(8, 16);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(48, 20);
			this.label17.TabIndex = 72;
			this.label17.Text = "员工";
			this.label17.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(257, 19);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(73, 20);
			this.label15.TabIndex = 74;
			this.label15.Text = "发生日期 从";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dtsbrq1
			// 
			this.dtsbrq1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtsbrq1.Location = new System.Drawing.Point(326, 15);
			this.dtsbrq1.Name = "dtsbrq1";
			this.dtsbrq1.Size = new System.Drawing.Size(85, 21);
			this.dtsbrq1.TabIndex = 23;
			this.dtsbrq1.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			// 
			// dtsbrq2
			// 
			this.dtsbrq2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtsbrq2.Location = new System.Drawing.Point(430, 15);
			this.dtsbrq2.Name = "dtsbrq2";
			this.dtsbrq2.Size = new System.Drawing.Size(86, 21);
			this.dtsbrq2.TabIndex = 24;
			this.dtsbrq2.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(411, 23);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(14, 16);
			this.label18.TabIndex = 77;
			this.label18.Text = "到";
			// 
			// txtzrr1
			// 
			this.txtzrr1.ItemHeight = 12;
			this.txtzrr1.Location = new System.Drawing.Point(48, 18);
			this.txtzrr1.Name = "txtzrr1";
			this.txtzrr1.Size = new System.Drawing.Size(64, 20);
			this.txtzrr1.TabIndex = 21;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label2);
			this.groupBox5.Controls.Add(this.comblb1);
			this.groupBox5.Controls.Add(this.txtzrr1);
			this.groupBox5.Controls.Add(this.label18);
			this.groupBox5.Controls.Add(this.dtsbrq2);
			this.groupBox5.Controls.Add(this.dtsbrq1);
			this.groupBox5.Controls.Add(this.label15);
			this.groupBox5.Controls.Add(this.label17);
			this.groupBox5.Controls.Add(this.cmdfind);
			this.groupBox5.Location = new System.Drawing.Point(7, 212);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(607, 48);
			this.groupBox5.TabIndex = 20;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "查询条件";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(114, 15);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 20);
			this.label2.TabIndex = 82;
			this.label2.Text = "考勤类别";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// comblb1
			// 
			this.comblb1.ItemHeight = 12;
			this.comblb1.Items.AddRange(new object[] {
														 "迟到",
														 "早退",
														 "加班",
														 "病假",
														 "事假",
														 "年假",
														 "倒休"});
			this.comblb1.Location = new System.Drawing.Point(179, 17);
			this.comblb1.Name = "comblb1";
			this.comblb1.Size = new System.Drawing.Size(71, 20);
			this.comblb1.TabIndex = 22;
			// 
			// dgscsg
			// 
			this.dgscsg.CaptionVisible = false;
			this.dgscsg.DataMember = "";
			this.dgscsg.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgscsg.Location = new System.Drawing.Point(8, 16);
			this.dgscsg.Name = "dgscsg";
			this.dgscsg.Size = new System.Drawing.Size(585, 168);
			this.dgscsg.TabIndex = 0;
			this.dgscsg.CurrentCellChanged += new System.EventHandler(this.dgscsg_CurrentCellChanged);
			this.dgscsg.Navigate += new System.Windows.Forms.NavigateEventHandler(this.dgscsg_Navigate);
			this.dgscsg.Click += new System.EventHandler(this.dgscsg_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.dgscsg);
			this.groupBox1.Location = new System.Drawing.Point(7, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(605, 194);
			this.groupBox1.TabIndex = 19;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "考勤记录列表";
			// 
			// FormKaoqin
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(622, 391);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox1);
			this.MaximizeBox = false;
			this.Name = "FormKaoqin";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "考勤管理";
			this.Load += new System.EventHandler(this.FormKaoqin_Load);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgscsg)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void groupBox3_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void label21_Click(object sender, System.EventArgs e)
		{
		
		}

		private void FormKaoqin_Load(object sender, System.EventArgs e)
		{
			// A user whose connection.curzw equals either of these two strings, or who has
			// GrantSOLROTIA.kqsh set to 1, sees the latest 30 records of all staff. Every other
			// user is limited to records for their own name.
			if( connection.curzw=="总经理" || connection.curzw=="经理" || GrantSOLROTIA.kqsh == 1)
			{
				curselsqlstr = "select top 30 * from [SOLROTIAWorkTime] order by 发生日期 desc";

			}
			else
			{
				// Both the filter box and the entry box are disabled and fixed to the current
				// user, so such a user can only query and enter their own records.
				txtzrr1.Enabled = false ;
				txtzrr1.Text = connection.curusername ;
				combyg.Enabled = false;
				combyg.Text = connection.curusername ;
				curselsqlstr = "select top 30 * from [SOLROTIAWorkTime] where 员工='"+safestr(connection.curusername)+"' order by 发生日期 desc";
			}
			loaddatagrid(curselsqlstr);
			// Each distinct 姓名 becomes an item in both employee combo boxes.
			dbc.FillDataset("select distinct(姓名) from SOLROTIAUser ","user",dataset1);
			foreach( DataRow dr in dataset1.Tables["user"].Rows )
			{
				txtzrr1.Items.Add(dr[0].ToString());
				combyg.Items.Add(dr[0].ToString());
			}

			// The filter defaults to a range running from one month ago to now.
			dtsbrq1.Value = System.DateTime.Now.AddMonths(-1);
			dtsbrq2.Value = System.DateTime.Now ;
			dtfsrq.Value = System.DateTime.Now ;
		}

		private void loaddatagrid(string selsqlstr)
		{
			// The table name must match the one passed to the print report, which reads this same
			// dataset.
			// Unbound while the table refills, or Mono's DataGrid keeps the old rows and no other row can be picked.
			dgscsg.SetDataBinding(null,"");
			dbc.FillDataset(selsqlstr,"DataSet1_SOLROTIAWorkTime",dataset);
			dgscsg.SetDataBinding(dataset,"DataSet1_SOLROTIAWorkTime");
			dgscsg.ReadOnly = true ;
		}

		/// <summary>
		/// Null becomes "" and each single quote is doubled, so O'Neil becomes O''Neil and the
		/// value stays inside its SQL quoted literal.
		/// </summary>
		private static string safestr(string s)
		{
			return s == null ? "" : s.Replace("'", "''");
		}

		/// <summary>
		/// The date is written as DateTime's default text. float.Parse throws on a non-numeric 天数,
		/// which the catch turns into an error message before anything is sent.
		/// </summary>
		private void cmdadd_Click(object sender, System.EventArgs e)
		{
			try
			{
				string str= @"insert into SOLROTIAWorkTime(员工,考勤类别,发生日期,天数,备注,是否带薪) values('";
				str=str+safestr(combyg.Text.Trim())+@"','";
				str=str+safestr(comblb.Text.Trim())+@"','";
				str=str+dtfsrq.Value+@"',";
				str=str+float.Parse(txtts.Text.Trim())+@",'";
				str=str+safestr(txtbz.Text.Trim())+@"','";
				str=str+safestr(combsfdx.Text)+@"');";
				// The DB helpers report success as the string "ok". Only then is the grid reloaded
				// and the SQL text passed to connection.aqsj together with the form and action
				// names.
				if(dbc.InsertBySql(str)=="ok")
				{
					MessageBox.Show("添加完成") ;
					loaddatagrid(curselsqlstr);
					connection.aqsj("考勤管理","添加",str);
				}
				else MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
				str="";
			}
			catch( Exception ee)
			{
				MessageBox.Show("没有选择,或者数据输入错误："+ee.Message,"错误");
			}
		}

		private void cmdmod_Click(object sender, System.EventArgs e)
		{
			try
			{
				string str= @"update SOLROTIAWorkTime set " ;
				str=str+@"发生日期='"+dtfsrq.Value+@"',";
				str=str+@"员工='"+safestr(combyg.Text.Trim())+@"',";
				str=str+@"考勤类别='"+safestr(comblb.Text.Trim())+"',";
				str=str+@"天数="+float.Parse(txtts.Text.Trim())+@",";
				str=str+@"备注='"+safestr(txtbz.Text)+@"', ";
				str=str+@"是否带薪 ='"+safestr(combsfdx.Text)+@"' where 编号="+curgdid;

				if(dbc.UpdateBySql(str)=="ok")
				{
					MessageBox.Show("修改完成！");
					loaddatagrid(curselsqlstr);
					// Both buttons stay disabled until another row is selected, which sets curgdid
					// again.
					cmdmod.Enabled = false ;
					cmddel.Enabled = false ;
					loaddatagrid(curselsqlstr);
					connection.aqsj("考勤管理","修改",str);
				}
				else MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");

				str = "";
			}
			catch( Exception ee)
			{
				MessageBox.Show("没有选择,或者数据输入错误："+ee.Message,"错误");
			}		
		}
		
		private void cmddel_Click(object sender, System.EventArgs e)
		{
			try
			{
				string str = @"delete from SOLROTIAWorkTime where 编号="+curgdid ;
				if(dbc.DeleteBySql(str)=="ok")
				{
					MessageBox.Show("删除完成！");
					cmddel.Enabled =false ;
					cmdmod.Enabled = false ;
					loaddatagrid(curselsqlstr);
					connection.aqsj("考勤管理","删除",str);
				}
				else MessageBox.Show("没有删除该记录，请检查所填数据格式是否正确，网络状况是否良好！");
			}	
			catch(Exception)
			{
				MessageBox.Show("出错！没有删除该记录！");
			}
		}

		private void cmdfind_Click(object sender, System.EventArgs e)
		{
			// datediff(unit, 发生日期, start) <= 0 keeps rows on or after the start day, and the
			// second test keeps rows on or before the end day. For example, a record two days
			// after the start gives -2 and passes. Access needs the unit written as 'd', while the
			// other branch uses day.
			string str = "select  * from SOLROTIAWorkTime where " ;
			if(connection.DataType == DataType.Access)
			{
				str = str+ @" datediff('d',发生日期,'"+dtsbrq1.Value+@"')<=0 and datediff('d',发生日期,'"+dtsbrq2.Value+@"')>=0 " ;
			}
			else 
			{
				str = str+ @" datediff(day,发生日期,'"+dtsbrq1.Value+@"')<=0 and datediff(day,发生日期,'"+dtsbrq2.Value+@"')>=0 " ;
			}
			// An empty box skips that condition; each condition that is present is joined with
			// "and".
			if(txtzrr1.Text!="")
			{
				str = str + " and "  ;
				str = str+ " 员工 = '"+safestr(txtzrr1.Text.Trim())+"' " ;
			}
			if(comblb1.Text!="")
			{
				str = str + " and "  ;
				str = str+ " 考勤类别 = '"+safestr(comblb1.Text.Trim())+"' " ;
			}
			str = str+"  order by 发生日期 desc,编号";	
			// Unlike the Load query, this one has no top 30 limit.
			curselsqlstr = str ;
			loaddatagrid(curselsqlstr);		
		}

		private void cmdqr_Click(object sender, System.EventArgs e)
		{
		}

		private void dgscsg_Click(object sender, System.EventArgs e)
		{
			// CurrentRowIndex is -1 when no row is current. Columns are read by position: 0 goes
			// to curgdid, 1 to 员工, 2 to 考勤类别, 3 to 发生日期, 4 to 天数, 5 to 是否带薪 and 6 to 备注.
			if(dgscsg.CurrentRowIndex>=0)
			{
				curgdid = dgscsg[dgscsg.CurrentRowIndex,0].ToString();
				combyg.Text = dgscsg[dgscsg.CurrentRowIndex,1].ToString();
				comblb.Text = dgscsg[dgscsg.CurrentRowIndex,2].ToString();
				dtfsrq.Value = DateTime.Parse(dgscsg[dgscsg.CurrentRowIndex,3].ToString());
				txtts.Text =dgscsg[dgscsg.CurrentRowIndex,4].ToString();
				txtbz.Text = dgscsg[dgscsg.CurrentRowIndex,6].ToString();
				combsfdx.Text = dgscsg[dgscsg.CurrentRowIndex,5].ToString();
				cmddel.Enabled = true ;
				cmdmod.Enabled = true ;
			}
		}

		private void dgscsg_Navigate(object sender, System.Windows.Forms.NavigateEventArgs ne)
		{
		
		}

		private void cmddy_Click(object sender, System.EventArgs e)
		{
			// The report gets the same dataset and table name that loaddatagrid fills, so it
			// prints exactly the rows the grid currently shows.
			Formreport f=new Formreport(dataset,"DataSet1_SOLROTIAWorkTime","SOLROTIA.ReportWorkTime.rdlc");
			f.Show();
		}

		/// <summary>
		/// Runs the same copy as the click handler. This event also fires when the current cell
		/// moves by keyboard, so the entry fields follow arrow-key moves.
		/// </summary>
		private void dgscsg_CurrentCellChanged(object sender, System.EventArgs e)
		{
			if(dgscsg.CurrentRowIndex>=0)
			{
				curgdid = dgscsg[dgscsg.CurrentRowIndex,0].ToString();
				combyg.Text = dgscsg[dgscsg.CurrentRowIndex,1].ToString();
				comblb.Text = dgscsg[dgscsg.CurrentRowIndex,2].ToString();
				dtfsrq.Value = DateTime.Parse(dgscsg[dgscsg.CurrentRowIndex,3].ToString());
				txtts.Text =dgscsg[dgscsg.CurrentRowIndex,4].ToString();
				txtbz.Text = dgscsg[dgscsg.CurrentRowIndex,6].ToString();
				combsfdx.Text = dgscsg[dgscsg.CurrentRowIndex,5].ToString();
				cmddel.Enabled = true ;
				cmdmod.Enabled = true ;
			}
		}

		private void dtfsrq_ValueChanged(object sender, System.EventArgs e)
		{
		
		}
	}
}
