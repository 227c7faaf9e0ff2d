/*
 * Records and edits income and expense entries in the SOLROTIAExpense table through a grid plus a
 * form of edit controls. The grid shows the result of the query kept in curselsqlstr. Picking a
 * row copies its fields into the controls and stores its key in curgdid, which modify and delete
 * then use. After a successful add, modify or delete, the grid reruns that same query and the
 * statement is logged through connection.aqsj. Find replaces the kept query with a date-range
 * filter, and print passes the grid's current dataset to a report window.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace  SOLROTIA
{
	/// <summary>
	/// Formszgl 的摘要说明。
	/// </summary>
	public class Formszgl : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox5;
		/// <summary>
		/// The constructor uses this factory to create dbc, and the Load handler and every button
		/// rely on that connection existing.
		/// </summary>
		private DBFactory dbf=new DBFactory();
	
		private System.Windows.Forms.Label label18;		
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Button cmdfind;
	
		private System.Data.DataSet dataset;
		private System.Data.DataSet dataset1;
		private System.Data.DataTable datatable;
			
		/// <summary>
		/// A single table style is reused across every reload; the Contains check in loaddatagrid
		/// stops it from being added a second time.
		/// </summary>
		System.Windows.Forms.DataGridTableStyle ts=new System.Windows.Forms.DataGridTableStyle();
	
		private DBConnect dbc;
		/// <summary>
		/// Holds the column 0 key of the selected grid row, set by both grid handlers; it stays
		/// null until a row is picked.
		/// </summary>
		private string curgdid;
		/// <summary>
		/// Holds the last query shown in the grid, so reloads after an edit keep the current
		/// filter.
		/// </summary>
		private string curselsqlstr;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.DateTimePicker dtfsrq;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtbz;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button cmdmod;
		private System.Windows.Forms.Button cmddel;
		private System.Windows.Forms.Button cmdadd;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DataGrid dgscsg;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox combsrzc1;
		private System.Windows.Forms.TextBox txtmc;
		private System.Windows.Forms.ComboBox combzl;
		private System.Windows.Forms.ComboBox combjlr;
		private System.Windows.Forms.TextBox txtje;
		private System.Windows.Forms.ComboBox combsrzc;
		private System.Windows.Forms.DateTimePicker dtfsrq2;
		private System.Windows.Forms.DateTimePicker dtfsrq1;
		private System.Windows.Forms.Button cmddy;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Formszgl()
		{
			
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			dataset=new DataSet();	
			dataset1=new DataSet();
			dbc=dbf.CreatConnect();
			// Before any search, the grid shows the 30 newest entries by date.
			curselsqlstr="select top 30 * from [SOLROTIAExpense] order by 发生日期 desc";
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
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.combsrzc1 = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.dtfsrq2 = new System.Windows.Forms.DateTimePicker();
			this.dtfsrq1 = new System.Windows.Forms.DateTimePicker();
			this.label15 = new System.Windows.Forms.Label();
			this.cmdfind = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.cmddy = new System.Windows.Forms.Button();
			this.label12 = new System.Windows.Forms.Label();
			this.txtmc = new System.Windows.Forms.TextBox();
			this.combzl = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.combjlr = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtje = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.dtfsrq = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.txtbz = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.cmdmod = new System.Windows.Forms.Button();
			this.cmddel = new System.Windows.Forms.Button();
			this.cmdadd = new System.Windows.Forms.Button();
			this.combsrzc = new System.Windows.Forms.ComboBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.dgscsg = new System.Windows.Forms.DataGrid();
			this.groupBox5.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgscsg)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label2);
			this.groupBox5.Controls.Add(this.combsrzc1);
			this.groupBox5.Controls.Add(this.label18);
			this.groupBox5.Controls.Add(this.dtfsrq2);
			this.groupBox5.Controls.Add(this.dtfsrq1);
			this.groupBox5.Controls.Add(this.label15);
			this.groupBox5.Controls.Add(this.cmdfind);
			this.groupBox5.Location = new System.Drawing.Point(12, 245);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(590, 48);
			this.groupBox5.TabIndex = 20;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "查询条件";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(13, 17);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(61, 20);
			this.label2.TabIndex = 82;
			this.label2.Text = "收入支出";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combsrzc1
			// 
			this.combsrzc1.Items.AddRange(new object[] {
            "收入",
            "支出"});
			this.combsrzc1.Location = new System.Drawing.Point(75, 17);
			this.combsrzc1.Name = "combsrzc1";
			this.combsrzc1.Size = new System.Drawing.Size(99, 20);
			this.combsrzc1.TabIndex = 81;
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(345, 24);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(24, 16);
			this.label18.TabIndex = 77;
			this.label18.Text = "到";
			// 
			// dtfsrq2
			// 
			this.dtfsrq2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtfsrq2.Location = new System.Drawing.Point(369, 16);
			this.dtfsrq2.Name = "dtfsrq2";
			this.dtfsrq2.Size = new System.Drawing.Size(89, 21);
			this.dtfsrq2.TabIndex = 83;
			this.dtfsrq2.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			// 
			// dtfsrq1
			// 
			this.dtfsrq1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtfsrq1.Location = new System.Drawing.Point(252, 16);
			this.dtfsrq1.Name = "dtfsrq1";
			this.dtfsrq1.Size = new System.Drawing.Size(87, 21);
			this.dtfsrq1.TabIndex = 82;
			this.dtfsrq1.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(180, 18);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(72, 20);
			this.label15.TabIndex = 74;
			this.label15.Text = "发生日期 从";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmdfind
			// 
			this.cmdfind.Location = new System.Drawing.Point(485, 13);
			this.cmdfind.Name = "cmdfind";
			this.cmdfind.Size = new System.Drawing.Size(66, 24);
			this.cmdfind.TabIndex = 84;
			this.cmdfind.Text = "查询";
			this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.cmddy);
			this.groupBox3.Controls.Add(this.label12);
			this.groupBox3.Controls.Add(this.txtmc);
			this.groupBox3.Controls.Add(this.combzl);
			this.groupBox3.Controls.Add(this.label19);
			this.groupBox3.Controls.Add(this.combjlr);
			this.groupBox3.Controls.Add(this.label11);
			this.groupBox3.Controls.Add(this.txtje);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.label9);
			this.groupBox3.Controls.Add(this.dtfsrq);
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Controls.Add(this.txtbz);
			this.groupBox3.Controls.Add(this.label10);
			this.groupBox3.Controls.Add(this.cmdmod);
			this.groupBox3.Controls.Add(this.cmddel);
			this.groupBox3.Controls.Add(this.cmdadd);
			this.groupBox3.Controls.Add(this.combsrzc);
			this.groupBox3.Location = new System.Drawing.Point(14, 299);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(588, 133);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "基 本 信 息";
			this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
			// 
			// cmddy
			// 
			this.cmddy.Location = new System.Drawing.Point(462, 96);
			this.cmddy.Name = "cmddy";
			this.cmddy.Size = new System.Drawing.Size(72, 24);
			this.cmddy.TabIndex = 11;
			this.cmddy.Text = "打印列表";
			this.cmddy.Click += new System.EventHandler(this.cmddy_Click);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(8, 16);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(56, 20);
			this.label12.TabIndex = 108;
			this.label12.Text = "名称";
			this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtmc
			// 
			this.txtmc.Location = new System.Drawing.Point(72, 16);
			this.txtmc.MaxLength = 20;
			this.txtmc.Name = "txtmc";
			this.txtmc.Size = new System.Drawing.Size(112, 21);
			this.txtmc.TabIndex = 1;
			// 
			// combzl
			// 
			this.combzl.Location = new System.Drawing.Point(256, 16);
			this.combzl.Name = "combzl";
			this.combzl.Size = new System.Drawing.Size(104, 20);
			this.combzl.TabIndex = 2;
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(194, 16);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(35, 20);
			this.label19.TabIndex = 101;
			this.label19.Text = "种类";
			this.label19.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combjlr
			// 
			this.combjlr.Location = new System.Drawing.Point(445, 42);
			this.combjlr.Name = "combjlr";
			this.combjlr.Size = new System.Drawing.Size(104, 20);
			this.combjlr.TabIndex = 6;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(381, 40);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(44, 20);
			this.label11.TabIndex = 94;
			this.label11.Text = "记录人";
			this.label11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtje
			// 
			this.txtje.Location = new System.Drawing.Point(72, 42);
			this.txtje.MaxLength = 14;
			this.txtje.Name = "txtje";
			this.txtje.Size = new System.Drawing.Size(112, 21);
			this.txtje.TabIndex = 4;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(17, 41);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(40, 20);
			this.label7.TabIndex = 90;
			this.label7.Text = "金额";
			this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(381, 16);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(56, 20);
			this.label9.TabIndex = 80;
			this.label9.Text = "收入支出";
			this.label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// dtfsrq
			// 
			this.dtfsrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtfsrq.Location = new System.Drawing.Point(256, 42);
			this.dtfsrq.Name = "dtfsrq";
			this.dtfsrq.Size = new System.Drawing.Size(104, 21);
			this.dtfsrq.TabIndex = 5;
			this.dtfsrq.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.Brown;
			this.label1.Location = new System.Drawing.Point(194, 43);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 20);
			this.label1.TabIndex = 76;
			this.label1.Text = "发生日期";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtbz
			// 
			this.txtbz.Location = new System.Drawing.Point(72, 69);
			this.txtbz.MaxLength = 100;
			this.txtbz.Name = "txtbz";
			this.txtbz.Size = new System.Drawing.Size(477, 21);
			this.txtbz.TabIndex = 7;
			this.txtbz.TextChanged += new System.EventHandler(this.txtbz_TextChanged);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(22, 70);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(40, 20);
			this.label10.TabIndex = 72;
			this.label10.Text = "备注";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmdmod
			// 
			this.cmdmod.Location = new System.Drawing.Point(201, 96);
			this.cmdmod.Name = "cmdmod";
			this.cmdmod.Size = new System.Drawing.Size(72, 24);
			this.cmdmod.TabIndex = 9;
			this.cmdmod.Text = "修 改";
			this.cmdmod.Click += new System.EventHandler(this.cmdmod_Click);
			// 
			// cmddel
			// 
			this.cmddel.Location = new System.Drawing.Point(339, 96);
			this.cmddel.Name = "cmddel";
			this.cmddel.Size = new System.Drawing.Size(72, 24);
			this.cmddel.TabIndex = 10;
			this.cmddel.Text = "删 除";
			this.cmddel.Click += new System.EventHandler(this.cmddel_Click);
			// 
			// cmdadd
			// 
			this.cmdadd.Location = new System.Drawing.Point(58, 96);
			this.cmdadd.Name = "cmdadd";
			this.cmdadd.Size = new System.Drawing.Size(72, 24);
			this.cmdadd.TabIndex = 8;
			this.cmdadd.Text = "添 加";
			this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
			// 
			// combsrzc
			// 
			this.combsrzc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combsrzc.Items.AddRange(new object[] {
            "收入",
            "支出"});
			this.combsrzc.Location = new System.Drawing.Point(443, 17);
			this.combsrzc.Name = "combsrzc";
			this.combsrzc.Size = new System.Drawing.Size(104, 20);
			this.combsrzc.TabIndex = 3;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.dgscsg);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(588, 227);
			this.groupBox1.TabIndex = 19;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "收入支出列表";
			// 
			// dgscsg
			// 
			this.dgscsg.CaptionVisible = false;
			this.dgscsg.DataMember = "";
			this.dgscsg.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgscsg.Location = new System.Drawing.Point(8, 16);
			this.dgscsg.Name = "dgscsg";
			this.dgscsg.Size = new System.Drawing.Size(573, 200);
			this.dgscsg.TabIndex = 0;
			this.dgscsg.CurrentCellChanged += new System.EventHandler(this.dgscsg_CurrentCellChanged);
			this.dgscsg.Navigate += new System.Windows.Forms.NavigateEventHandler(this.dgscsg_Navigate);
			this.dgscsg.Click += new System.EventHandler(this.dgscsg_Click);
			// 
			// Formszgl
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(615, 442);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox1);
			this.MaximizeBox = false;
			this.Name = "Formszgl";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "收支管理";
			this.Load += new System.EventHandler(this.FormCbzc_Load);
			this.groupBox5.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgscsg)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void FormCbzc_Load(object sender, System.EventArgs e)
		{
			// The grid loads first, then the pickers default to a range from one month ago to
			// today, and the category list is filled from the distinct categories in the database.
			loaddatagrid(curselsqlstr);
			dtfsrq1.Value=System.DateTime.Now.AddMonths(-1);
			dtfsrq2.Value=System.DateTime.Now;
			dtfsrq.Value=System.DateTime.Now;
			// Each row's first column, the category, becomes one item in the kind combo box.
			dbc.FillDataset("select distinct(类别) from [SOLROTIAExpenseCategory]  ","user",dataset1);
			foreach(DataRow dr in dataset1.Tables["user"].Rows)
			{
				combzl.Items.Add(dr[0].ToString());
			}
			combsrzc.Text="支出";
			// The recorder defaults to the user name held by connection.
			combjlr.Text=connection.curusername;
		}

		/// <summary>
		/// Doubles every single quote so the text can sit inside a quoted SQL literal; for example
		/// O'Neil becomes O''Neil.
		/// </summary>
		private static string sqlstr(string s)
		{
			return s.Replace("'", "''");
		}

		private void loaddatagrid(string selsqlstr)
		{
			// Unbound while the table refills, or Mono's DataGrid keeps the old rows and no other row can be picked.
			dgscsg.SetDataBinding(null,"");
			// The table name used here must match the table style mapping and the name passed to
			// the report window.
			dbc.FillDataset(selsqlstr,"DataSet1_VDPSExpense",dataset);
			dgscsg.SetDataBinding(dataset,"DataSet1_VDPSExpense");
			dgscsg.ReadOnly=true;
			//设置dgdata的表类型
			ts.MappingName="DataSet1_VDPSExpense";
			dgscsg.SetDataBinding(dataset,"DataSet1_VDPSExpense");
			if(!dgscsg.TableStyles.Contains(ts)) dgscsg.TableStyles.Add(ts);
			// A width of 0 hides column 7 in the grid, while the row handlers still read it into
			// the remarks box.
			dgscsg.TableStyles["DataSet1_VDPSExpense"].GridColumnStyles[7].Width=0;
		}



        private void cmdfind_Click(object sender, System.EventArgs e)
        {
            string strsql = "select * from [SOLROTIAExpense] where ";
            // Access takes the interval as the string 'd', and the other branch uses the day
            // keyword. The two comparisons keep entries dated on or after the start day and on or
            // before the end day, so both ends are included whatever the time of day.
            if (connection.DataType == DataType.Access)
                strsql = strsql + " datediff('d',发生日期,'" + dtfsrq1.Value + "')<=0 and datediff('d',发生日期,'" + dtfsrq2.Value + "')>=0 ";
            else
                strsql = strsql + " datediff(day,发生日期,'" + dtfsrq1.Value + "')<=0 and datediff(day,发生日期,'" + dtfsrq2.Value + "')>=0 ";
            // An empty income/expense box adds no type filter, so both kinds are listed.
            if (combsrzc1.Text != "")
            {
                strsql = strsql + " and ";
                strsql = strsql + "收入支出 ='" + sqlstr(combsrzc1.Text.Trim()) + "'";
            }
            // Stored so that later add, modify and delete reloads show the same filtered list.
            curselsqlstr = strsql;
            loaddatagrid(curselsqlstr);
        }

		private void cmdadd_Click(object sender, System.EventArgs e)
		{
            try
            {
                string strsql = "insert into [SOLROTIAExpense] (名称,种类,收入支出,金额,发生日期,记录人,备注)  values('";
                strsql = strsql + sqlstr(txtmc.Text.Trim()) + "','";
                strsql = strsql + sqlstr(combzl.Text.Trim()) + "','";
                strsql = strsql + sqlstr(combsrzc.Text) + "',";
                // Parses the amount in the current culture and writes it with invariant
                // formatting, so the SQL always gets a dot decimal. For example, "12,5" in a comma
                // culture becomes 12.5. Text that is not a number throws and ends in the catch
                // below.
                strsql = strsql + decimal.Parse(txtje.Text.Trim()).ToString(CultureInfo.InvariantCulture) + ",'";
                strsql = strsql + dtfsrq.Value + "','";
                strsql = strsql + sqlstr(combjlr.Text) + "','";
                strsql = strsql + sqlstr(txtbz.Text) + "');";

                // dbc reports success as the string "ok"; only in that case does the grid reload
                // and the statement get logged.
                if (dbc.InsertBySql(strsql) == "ok")
                {
                    MessageBox.Show("该工作完成");
                    loaddatagrid(curselsqlstr);
                    // The log entry records a module label, the action and the full SQL text.
                    connection.aqsj("成本支出", "添加", strsql);
                }
                else
                    MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
                strsql = "";
            }
            catch (Exception exc)
            {
                MessageBox.Show("没有选择材料,或者数据输入错误：" + exc.Message, "错误");
            }
		}

		private void cmdmod_Click(object sender, System.EventArgs e)
		{
			try
			{
                string strsql = "update [SOLROTIAExpense] set ";
                 strsql=strsql+"名称='"+sqlstr(txtmc.Text)+"',";
                 strsql=strsql+"种类='"+sqlstr(combzl.Text)+"',";
                 strsql=strsql+"收入支出='"+sqlstr(combsrzc.Text)+"',";
                 strsql=strsql+"金额="+decimal.Parse(txtje.Text.Trim()).ToString(CultureInfo.InvariantCulture)+",";
                 strsql=strsql+"发生日期='"+dtfsrq.Value+"',";
                 strsql=strsql+"记录人='"+sqlstr(combjlr.Text)+"',";
                 // The key is placed without quotes, so the filter compares 编号 as a number.
                 strsql=strsql+"备注='"+sqlstr(txtbz.Text)+"'" +" where 编号="+curgdid;

				if(dbc.UpdateBySql(strsql)=="ok")
				{
					MessageBox.Show("修改完成！");
					// Modify and delete stay disabled until a grid handler re-enables them when a
					// row is selected.
					cmdmod.Enabled=false;
					cmddel.Enabled=false;
					loaddatagrid(curselsqlstr);
                    connection.aqsj("成本支出","修改",strsql);
				}
				else
					MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
                strsql = "";
			}
			catch(Exception exc)
			{
                MessageBox.Show("没有选择工作单,或者数据输入错误(" + exc.Message + ")", "错误");
			}
		}

		private void cmddel_Click(object sender, System.EventArgs e)
		{
			try
			{
				string strsql="delete from  [SOLROTIAExpense] where 编号="+curgdid;
				if(dbc.DeleteBySql(strsql)=="ok")
				{
					MessageBox.Show("删除完成！");
					cmddel.Enabled=false;
					cmdmod.Enabled=false;
					loaddatagrid(curselsqlstr);
					connection.aqsj("成本支出","删除",strsql);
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
			if(dgscsg.CurrentRowIndex>=0)
			{
				// Reads cells by position: 0 key, 1 name, 2 kind, 3 income/expense, 4 amount, 5
				// date, 6 recorder, 7 remarks. The same order appears in the insert and update
				// statements.
				curgdid=dgscsg[dgscsg.CurrentRowIndex,0].ToString();
				txtmc.Text=dgscsg[dgscsg.CurrentRowIndex,1].ToString();
				combzl.Text=dgscsg[dgscsg.CurrentRowIndex,2].ToString();
				combsrzc.Text=dgscsg[dgscsg.CurrentRowIndex,3].ToString();
				txtje.Text=dgscsg[dgscsg.CurrentRowIndex,4].ToString();
				dtfsrq.Value=DateTime.Parse(dgscsg[dgscsg.CurrentRowIndex,5].ToString());
				combjlr.Text=dgscsg[dgscsg.CurrentRowIndex,6].ToString();
				txtbz.Text=dgscsg[dgscsg.CurrentRowIndex,7].ToString();
				cmdmod.Enabled=true;
				cmddel.Enabled=true;
			}
		}


		private void cmdsh_Click(object sender, System.EventArgs e)
		{
		}

		private void dgscsg_Navigate(object sender, System.Windows.Forms.NavigateEventArgs ne)
		{
		
		}

		private void cmddy_Click(object sender, System.EventArgs e)
		{
			// The report gets whatever rows the grid currently holds, plus the embedded report
			// definition by resource name.
			Formreport fd=new Formreport(dataset,"DataSet1_VDPSExpense","SOLROTIA.ReportExpense.rdlc"); 
			fd.Show();


		}

		private void dgscsg_CurrentCellChanged(object sender, System.EventArgs e)
		{
			// Does the same copy as the click handler, so moving between rows with the keyboard
			// also fills the edit controls.
			if(dgscsg.CurrentRowIndex>=0)
			{
				curgdid=dgscsg[dgscsg.CurrentRowIndex,0].ToString();
				txtmc.Text=dgscsg[dgscsg.CurrentRowIndex,1].ToString();
				combzl.Text=dgscsg[dgscsg.CurrentRowIndex,2].ToString();
				combsrzc.Text=dgscsg[dgscsg.CurrentRowIndex,3].ToString();
				txtje.Text=dgscsg[dgscsg.CurrentRowIndex,4].ToString();
				dtfsrq.Value=DateTime.Parse(dgscsg[dgscsg.CurrentRowIndex,5].ToString());
				combjlr.Text=dgscsg[dgscsg.CurrentRowIndex,6].ToString();
				txtbz.Text=dgscsg[dgscsg.CurrentRowIndex,7].ToString();
				cmdmod.Enabled=true;
				cmddel.Enabled=true;
			}
		
		}

		private void groupBox3_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void txtbz_TextChanged(object sender, System.EventArgs e)
		{
		
		}


	}
}
