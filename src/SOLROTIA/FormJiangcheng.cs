/*
 * Lists, adds, edits and deletes reward and penalty records in SOLROTIAReward, and filters them by
 * date range, employee and type. On load the grid shows the 30 newest records and both employee
 * drop-downs are filled from SOLROTIAUser names. Picking a grid row copies its columns into the
 * edit fields and keeps the record number in curgdid, which update and delete put in their where
 * clause. Each successful write reloads the grid with curselsqlstr and logs the statement through
 * connection.aqsj. Searching replaces curselsqlstr, so later reloads keep the filter.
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
	/// 奖惩管理。
	/// </summary>
	public class FormJiangcheng : System.Windows.Forms.Form
	{
		/// <summary>
		/// Used only in the constructor to create dbc, which every query and write on this form
		/// goes through.
		/// </summary>
		private DBFactory dbf = new DBFactory();
		 
		private DBConnect dbc;
		private DataSet dataset;//当前数据集
		/// <summary>
		/// Holds the "user" table of employee names read at load time, kept apart from dataset so
		/// the grid table is never mixed with it.
		/// </summary>
		private DataSet dataset1;//自定义数据集
		private DataTable  datatable;//当前数据集
		/// <summary>
		/// Set only by the grid row events, from column 0 of the current row; update and delete
		/// append it after 编号= without quotes.
		/// </summary>
		private string	curgdid;		//当前记录编号
		/// <summary>
		/// Starts as the 30 newest records; cmdsearch_Click replaces it, and every reload after a
		/// write reruns it.
		/// </summary>
		private string curselsqlstr;        //当前查询的SQL语句
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button cmddel;
		private System.Windows.Forms.Button cmdcls;
		private System.Windows.Forms.Button cmdmod;
		private System.Windows.Forms.Button cmdadd;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label13;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button cmdsearch;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label8;
		public System.Windows.Forms.ComboBox combyg;
		public System.Windows.Forms.ComboBox combjlcf;
		private System.Windows.Forms.TextBox txtje;
		private System.Windows.Forms.ComboBox combjlcf1;
		private System.Windows.Forms.ComboBox combyg1;
		private System.Windows.Forms.DateTimePicker dtfsrq;
		private System.Windows.Forms.DateTimePicker dtfsrq2;
		private System.Windows.Forms.DateTimePicker dtfsrq1;
		private System.Windows.Forms.DataGrid dgscsg;
		private System.Windows.Forms.TextBox txtbz;

		public FormJiangcheng()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			dataset=new DataSet();
			dataset1=new DataSet();
			dbc=dbf.CreatConnect();
			// Newest first by 发生日期, so the first screen shows recent entries.
			curselsqlstr="select top 30 * from [SOLROTIAReward] order by 发生日期 desc";
		}

		/// <summary>
		/// Clean up any resources being used.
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.txtbz = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.dtfsrq = new System.Windows.Forms.DateTimePicker();
			this.combyg = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.combjlcf = new System.Windows.Forms.ComboBox();
			this.cmddel = new System.Windows.Forms.Button();
			this.cmdcls = new System.Windows.Forms.Button();
			this.cmdmod = new System.Windows.Forms.Button();
			this.cmdadd = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.txtje = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.dgscsg = new System.Windows.Forms.DataGrid();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.combjlcf1 = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.dtfsrq2 = new System.Windows.Forms.DateTimePicker();
			this.dtfsrq1 = new System.Windows.Forms.DateTimePicker();
			this.label15 = new System.Windows.Forms.Label();
			this.combyg1 = new System.Windows.Forms.ComboBox();
			this.cmdsearch = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgscsg)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.txtbz);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.dtfsrq);
			this.groupBox3.Controls.Add(this.combyg);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.combjlcf);
			this.groupBox3.Controls.Add(this.cmddel);
			this.groupBox3.Controls.Add(this.cmdcls);
			this.groupBox3.Controls.Add(this.cmdmod);
			this.groupBox3.Controls.Add(this.cmdadd);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.txtje);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.label13);
			this.groupBox3.Location = new System.Drawing.Point(12, 252);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(608, 109);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "基 本 信 息";
			// 
			// txtbz
			// 
			this.txtbz.Location = new System.Drawing.Point(53, 47);
			this.txtbz.MaxLength = 14;
			this.txtbz.Name = "txtbz";
			this.txtbz.Size = new System.Drawing.Size(528, 21);
			this.txtbz.TabIndex = 5;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(2, 43);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(48, 20);
			this.label5.TabIndex = 69;
			this.label5.Text = "备注";
			this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// dtfsrq
			// 
			this.dtfsrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtfsrq.Location = new System.Drawing.Point(480, 16);
			this.dtfsrq.Name = "dtfsrq";
			this.dtfsrq.Size = new System.Drawing.Size(101, 21);
			this.dtfsrq.TabIndex = 4;
			// 
			// combyg
			// 
			this.combyg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combyg.Location = new System.Drawing.Point(53, 20);
			this.combyg.Name = "combyg";
			this.combyg.Size = new System.Drawing.Size(77, 20);
			this.combyg.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.Firebrick;
			this.label3.Location = new System.Drawing.Point(136, 19);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(32, 20);
			this.label3.TabIndex = 63;
			this.label3.Text = "奖惩";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// combjlcf
			// 
			this.combjlcf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combjlcf.Items.AddRange(new object[] {
														  "奖励",
														  "处罚"});
			this.combjlcf.Location = new System.Drawing.Point(168, 19);
			this.combjlcf.Name = "combjlcf";
			this.combjlcf.Size = new System.Drawing.Size(77, 20);
			this.combjlcf.TabIndex = 2;
			// 
			// cmddel
			// 
			this.cmddel.Location = new System.Drawing.Point(335, 74);
			this.cmddel.Name = "cmddel";
			this.cmddel.Size = new System.Drawing.Size(64, 24);
			this.cmddel.TabIndex = 8;
			this.cmddel.Text = "删 除";
			this.cmddel.Click += new System.EventHandler(this.cmddel_Click);
			// 
			// cmdcls
			// 
			this.cmdcls.Location = new System.Drawing.Point(447, 74);
			this.cmdcls.Name = "cmdcls";
			this.cmdcls.Size = new System.Drawing.Size(64, 24);
			this.cmdcls.TabIndex = 9;
			this.cmdcls.Text = "打印列表";
			this.cmdcls.Click += new System.EventHandler(this.cmdcls_Click);
			// 
			// cmdmod
			// 
			this.cmdmod.Location = new System.Drawing.Point(223, 74);
			this.cmdmod.Name = "cmdmod";
			this.cmdmod.Size = new System.Drawing.Size(64, 24);
			this.cmdmod.TabIndex = 7;
			this.cmdmod.Text = "修 改";
			this.cmdmod.Click += new System.EventHandler(this.cmdmod_Click);
			// 
			// cmdadd
			// 
			this.cmdadd.Location = new System.Drawing.Point(111, 74);
			this.cmdadd.Name = "cmdadd";
			this.cmdadd.Size = new System.Drawing.Size(64, 24);
			this.cmdadd.TabIndex = 6;
			this.cmdadd.Text = "添 加";
			this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
			// 
			// label6
			// 
			this.label6.ForeColor = System.Drawing.Color.Firebrick;
			this.label6.Location = new System.Drawing.Point(269, 16);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(48, 20);
			this.label6.TabIndex = 50;
			this.label6.Text = "金额";
			this.label6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtje
			// 
			this.txtje.Location = new System.Drawing.Point(323, 16);
			this.txtje.MaxLength = 14;
			this.txtje.Name = "txtje";
			this.txtje.Size = new System.Drawing.Size(89, 21);
			this.txtje.TabIndex = 3;
			this.txtje.Text = "0";
			// 
			// label4
			// 
			this.label4.ForeColor = System.Drawing.Color.Firebrick;
			this.label4.Location = new System.Drawing.Point(10, 20);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(40, 20);
			this.label4.TabIndex = 41;
			this.label4.Text = "员工";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(418, 15);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(56, 20);
			this.label13.TabIndex = 37;
			this.label13.Text = "发生日期";
			this.label13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.dgscsg);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(608, 182);
			this.groupBox1.TabIndex = 11;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "员 工 奖 罚 列 表";
			// 
			// dgscsg
			// 
			this.dgscsg.CaptionVisible = false;
			this.dgscsg.DataMember = "";
			this.dgscsg.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgscsg.LinkColor = System.Drawing.Color.MidnightBlue;
			this.dgscsg.Location = new System.Drawing.Point(8, 16);
			this.dgscsg.Name = "dgscsg";
			this.dgscsg.Size = new System.Drawing.Size(594, 152);
			this.dgscsg.TabIndex = 0;
			this.dgscsg.Navigate += new System.Windows.Forms.NavigateEventHandler(this.dgscsg_Navigate);
			this.dgscsg.CurrentCellChanged += new System.EventHandler(this.dgscsg_CurrentCellChanged);
			this.dgscsg.Click += new System.EventHandler(this.dgscsg_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.combjlcf1);
			this.groupBox2.Controls.Add(this.label18);
			this.groupBox2.Controls.Add(this.dtfsrq2);
			this.groupBox2.Controls.Add(this.dtfsrq1);
			this.groupBox2.Controls.Add(this.label15);
			this.groupBox2.Controls.Add(this.combyg1);
			this.groupBox2.Controls.Add(this.cmdsearch);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Location = new System.Drawing.Point(12, 196);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(608, 48);
			this.groupBox2.TabIndex = 12;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "查 询 条 件";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(136, 21);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(32, 20);
			this.label8.TabIndex = 83;
			this.label8.Text = "奖惩";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// combjlcf1
			// 
			this.combjlcf1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combjlcf1.Items.AddRange(new object[] {
														   "奖励",
														   "处罚"});
			this.combjlcf1.Location = new System.Drawing.Point(168, 19);
			this.combjlcf1.Name = "combjlcf1";
			this.combjlcf1.Size = new System.Drawing.Size(77, 20);
			this.combjlcf1.TabIndex = 14;
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(419, 24);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(24, 16);
			this.label18.TabIndex = 81;
			this.label18.Text = "到";
			// 
			// dtfsrq2
			// 
			this.dtfsrq2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtfsrq2.Location = new System.Drawing.Point(443, 16);
			this.dtfsrq2.Name = "dtfsrq2";
			this.dtfsrq2.Size = new System.Drawing.Size(93, 21);
			this.dtfsrq2.TabIndex = 16;
			this.dtfsrq2.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			// 
			// dtfsrq1
			// 
			this.dtfsrq1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtfsrq1.Location = new System.Drawing.Point(323, 16);
			this.dtfsrq1.Name = "dtfsrq1";
			this.dtfsrq1.Size = new System.Drawing.Size(89, 21);
			this.dtfsrq1.TabIndex = 15;
			this.dtfsrq1.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(251, 19);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(72, 20);
			this.label15.TabIndex = 80;
			this.label15.Text = "发生日期 从";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// combyg1
			// 
			this.combyg1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combyg1.Location = new System.Drawing.Point(53, 19);
			this.combyg1.Name = "combyg1";
			this.combyg1.Size = new System.Drawing.Size(77, 20);
			this.combyg1.TabIndex = 13;
			this.combyg1.SelectedIndexChanged += new System.EventHandler(this.combyg1_SelectedIndexChanged);
			// 
			// cmdsearch
			// 
			this.cmdsearch.Location = new System.Drawing.Point(544, 16);
			this.cmdsearch.Name = "cmdsearch";
			this.cmdsearch.Size = new System.Drawing.Size(56, 24);
			this.cmdsearch.TabIndex = 17;
			this.cmdsearch.Text = "查询";
			this.cmdsearch.Click += new System.EventHandler(this.cmdsearch_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(13, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "员工";
			// 
			// FormJiangcheng
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(634, 371);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.MaximizeBox = false;
			this.Name = "FormJiangcheng";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "奖惩管理";
			this.Load += new System.EventHandler(this.FormJiangcheng_Load);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgscsg)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void txtyg_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		/*********SQL字符串转义*************/
		private static string sqlquote(string value)
		{
			// A null value becomes an empty string, so the literal turns into ''.
			if(value==null)
				return "";
			// Doubling each single quote keeps it inside the SQL literal, e.g. it's becomes it''s.
			return value.Replace("'","''");
		}

		private void FormJiangcheng_Load(object sender, System.EventArgs e)
		{
			//载入gridview
			this.loaddatagrid(curselsqlstr);
			//载入组合框
			dbc.FillDataset("select distinct(姓名) from SOLROTIAUser ", "user", dataset1);
			// Names come back distinct, and each one goes into both the edit and the search list
			// in the same order.
			foreach(DataRow dr in dataset1.Tables["user"].Rows)
				{
					combyg.Items.Add(dr[0].ToString());
					combyg1.Items.Add(dr[0].ToString());
				}
			// Default search range is one month back to now; set after the first load, so that
			// list is not limited by it.
			dtfsrq1.Value=DateTime.Now.AddMonths(-1);
			dtfsrq2.Value=DateTime.Now;
			dtfsrq.Value=DateTime.Now;
		}
		/*********载入DATAGRID*************/
		private void loaddatagrid(string selsqlstr)
		{
			// Each load refills the same named table in dataset. The print report reads that
			// table, so it shows what the list shows.
			// Unbound while the table refills, or Mono's DataGrid keeps the old rows and no other row can be picked.
			dgscsg.SetDataBinding(null,"");
			dbc.FillDataset(selsqlstr,"DataSet1_SOLROTIAReward",dataset);
			dgscsg.SetDataBinding(dataset,"DataSet1_SOLROTIAReward");
			dgscsg.ReadOnly=true;
		}
		/************添加记录********/
		private void cmdadd_Click(object sender, System.EventArgs e)
		{
			try
			{
				string sql_str="";
				sql_str=sql_str+"insert into SOLROTIAReward(员工,奖励处罚,金额,发生日期,备注) values('";
				sql_str=sql_str+""+sqlquote(combyg.Text.Trim())+"','";
				sql_str=sql_str+""+sqlquote(combjlcf.Text.Trim())+"',";
				// float.Parse throws on text such as abc, and the catch below shows the error
				// message instead of running the insert.
				sql_str=sql_str+""+float.Parse(txtje.Text.Trim())+",'";
				// The date is written with DateTime's default string form, time of day included,
				// inside quotes.
				sql_str=sql_str+""+dtfsrq.Value+"','";
				sql_str=sql_str+""+sqlquote(txtbz.Text)+"');";
				string add_result=dbc.InsertBySql(sql_str);
				// Any result other than "ok" counts as failure, and then the grid is not reloaded
				// and nothing is logged.
				if( add_result == "ok")
				{
					MessageBox.Show("添加完成");
					this.loaddatagrid(curselsqlstr);
					connection.aqsj("奖惩管理","添加",sql_str);		//添加记录到日志中

				}
				else
					MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
				sql_str="";
			}
			catch(Exception error)
			{
				MessageBox.Show("没有选择,或者数据输入错误："+error.Message,"错误");
			}
		
		}
		/**********修改记录*******/
		private void cmdmod_Click(object sender, System.EventArgs e)
		{
			try
			{
				string cmod_str="";
				cmod_str=cmod_str+"update SOLROTIAReward set ";
				cmod_str=cmod_str+"发生日期='"+dtfsrq.Value+"'," ;
				cmod_str=cmod_str+"员工='"+sqlquote(combyg.Text.Trim())+"'," ;
				cmod_str=cmod_str+"奖励处罚='"+sqlquote(combjlcf.Text.Trim())+"'," ;
				cmod_str=cmod_str+"金额="+float.Parse(txtje.Text.Trim())+"," ;
				cmod_str=cmod_str+"备注='"+sqlquote(txtbz.Text)+"'";
				cmod_str=cmod_str+"   where 编号="+curgdid;
				string mod_result=dbc.UpdateBySql(cmod_str);
				if( mod_result == "ok")
				{
					MessageBox.Show("修改完成！");
					this.loaddatagrid(curselsqlstr);
					// Disabling both buttons means a row must be picked again before the next edit
					// or delete.
					cmdmod.Enabled=false;
					cmddel.Enabled=false;
					this.loaddatagrid(curselsqlstr);
					connection.aqsj("奖惩管理","修改",cmod_str);		//添加记录到日志中

				}
				else
					MessageBox.Show("无法完成工作单调度，请检查所填数据格式是否正确，网络状况是否良好！");
				cmod_str="";
			}
			catch(Exception error)
			{
				MessageBox.Show("没有选择工单,或者数据输入错误："+error.Message,"错误");
			}
		}

		/************删除记录**********/
		private void cmddel_Click(object sender, System.EventArgs e)
		{
			try
			{
				string cdel_str="";
				cdel_str="delete from SOLROTIAReward where 编号="+curgdid;
				string del_result=dbc.DeleteBySql(cdel_str);
				if( del_result == "ok")
				{
					MessageBox.Show("删除完成！");
					// The deleted row is gone after the reload, so the buttons stay off until
					// another row is picked.
					cmddel.Enabled=false;
					cmdmod.Enabled=false;
					this.loaddatagrid(curselsqlstr);
					connection.aqsj("奖惩管理","删除",cdel_str);		//添加记录到日志中

				}
				else
					MessageBox.Show("没有删除该记录，请检查所填数据格式是否正确，网络状况是否良好！");
			}
			catch(Exception)
			{
				
				MessageBox.Show("出错！没有删除该记录！");
			}
			

		}

		private void dgscsg_Click(object sender, System.EventArgs e)
		{
			// CurrentRowIndex is -1 when the grid has no current row, so the fields are left as
			// they are.
			if(dgscsg.CurrentRowIndex>=0)
			{
				// The column positions follow the column order of SOLROTIAReward, because the list is
				// loaded with select *. Column 0 is the record number that edit and delete use.
				curgdid=dgscsg[dgscsg.CurrentRowIndex,0].ToString();
				combyg.Text=dgscsg[dgscsg.CurrentRowIndex,1].ToString();
				combjlcf.Text=dgscsg[dgscsg.CurrentRowIndex,2].ToString();
				txtje.Text=dgscsg[dgscsg.CurrentRowIndex,3].ToString();
				// The cell text is parsed back into a DateTime; a cell that does not parse throws
				// here.
				dtfsrq.Value=DateTime.Parse(dgscsg[dgscsg.CurrentRowIndex,4].ToString());
				txtbz.Text=dgscsg[dgscsg.CurrentRowIndex,5].ToString();
				cmddel.Enabled=true;
				cmdmod.Enabled=true;
			}

		}

		/***********查询记录****************/
		private void cmdsearch_Click(object sender, System.EventArgs e)
		{
	
			string cselsq_str="select  * from SOLROTIAReward where ";


			// The datediff interval is written differently for Access ('d') and for other
			// databases (day). Both compare whole days, so a record at 08:00 on the start date
			// still passes a start value of 10:00 that day, because the day difference is 0.
			if(connection.DataType==DataType.Access)
			cselsq_str=cselsq_str+" datediff('d',发生日期,'"+dtfsrq1.Value+"')<=0 and datediff('d',发生日期,'"+dtfsrq2.Value+"')>=0 ";
				

			else
			cselsq_str=cselsq_str+" datediff(day,发生日期,'"+dtfsrq1.Value+"')<=0 and datediff(day,发生日期,'"+dtfsrq2.Value+"')>=0 ";

			// An empty selection adds no employee condition, so all employees match.
			if(combyg1.Text!="")
			{
				cselsq_str=cselsq_str+" and ";
				cselsq_str=cselsq_str+" 员工 = '"+sqlquote(combyg1.Text.Trim())+"' ";
			}
			// Same rule for the reward or penalty type: empty means both kinds.
			if(combjlcf1.Text!="")
			{
				cselsq_str=cselsq_str+" and ";
				cselsq_str=cselsq_str+" 奖励处罚 = '"+sqlquote(combjlcf1.Text.Trim())+"' ";
			}

			// Ties on date are ordered by 编号 so the row order stays stable between reloads.
			cselsq_str=cselsq_str+"  order by 发生日期 desc,编号";
			// Stored before loading so that later adds, edits and deletes reload with this same
			// filter.
			curselsqlstr=cselsq_str;
			this.loaddatagrid(curselsqlstr);


		
		}
		//reportview显示奖惩列表
		private void cmdcls_Click(object sender, System.EventArgs e)
		{
			// Gets the form's dataset and the table name that loaddatagrid fills, with the report
			// layout named as an embedded resource.
			Formreport freport=new Formreport(dataset,"DataSet1_SOLROTIAReward","SOLROTIA.ReportReward.rdlc");
			// Show is modeless, so each click opens another report window and the form stays
			// usable.
			freport.Show();	
		}

		/// <summary>
		/// Same field copy as dgscsg_Click, so moving rows with the keyboard also loads the edit
		/// fields and enables edit and delete.
		/// </summary>
		private void dgscsg_CurrentCellChanged(object sender, System.EventArgs e)
		{
			if(dgscsg.CurrentRowIndex>=0)
			{
				curgdid=dgscsg[dgscsg.CurrentRowIndex,0].ToString();
				combyg.Text=dgscsg[dgscsg.CurrentRowIndex,1].ToString();
				combjlcf.Text=dgscsg[dgscsg.CurrentRowIndex,2].ToString();
				txtje.Text=dgscsg[dgscsg.CurrentRowIndex,3].ToString();
				dtfsrq.Value=DateTime.Parse(dgscsg[dgscsg.CurrentRowIndex,4].ToString());
				txtbz.Text=dgscsg[dgscsg.CurrentRowIndex,5].ToString();
				cmddel.Enabled=true;
				cmdmod.Enabled=true;
			}

		}

		private void dgscsg_Navigate(object sender, System.Windows.Forms.NavigateEventArgs ne)
		{
		
		}

		private void combyg1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		

	}
}
