/*
 * Shows the outsourcing order table in a grid and lets the user filter it, add rows, and update or
 * delete the selected row, all through SQL strings built from the edit fields. curselsqlstr holds
 * the last select run. Each successful write runs it again, so the grid keeps its current filter.
 * curgdid is set when a grid row is picked and must be set before modify or delete. Each
 * successful write is passed with its SQL text to connection.aqsj, and printing hands the grid's
 * dataset to a report form.
 */
namespace SOLROTIA
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Globalization;
	using System.Windows.Forms;
	using System.Data.OleDb;
	using System.Data ;
	/// <summary>
	/// 外协管理 的摘要说明。
	/// </summary>
	public class FormOutOrder : System.Windows.Forms.Form
	{
		/// <summary>
		/// Column-0 value of the picked grid row, concatenated unquoted into the update and delete
		/// where clauses; it stays null until a row is picked.
		/// </summary>
		private string curgdid;
		/// <summary>
		/// Starts as the 30 newest orders by send date, is replaced by each query, and is rerun
		/// after every add, modify or delete.
		/// </summary>
		private string curselsqlstr;
		private DBConnect dbc;
		private DBFactory dbf=new DBFactory();
		private System.Data.DataSet dataset;
		/// <summary>
		/// Holds only the "user" table of distinct suppliers that fills combgys on load; the grid
		/// uses dataset.
		/// </summary>
		private System.Data.DataSet dataset1 ;
		private System.Data.DataTable datatable;
		private System.Windows.Forms.DataGrid dgscsg;
		private System.Windows.Forms.Button cmdmod;
		private System.Windows.Forms.Button cmddel;
		private System.Windows.Forms.Button cmdadd;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox combfkzt1;
		private System.Windows.Forms.Button cmddy;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.DateTimePicker dtfsrq2;
		private System.Windows.Forms.DateTimePicker dtfsrq1;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Button cmdfind;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DataGridTableStyle ts=new System.Windows.Forms.DataGridTableStyle();
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ComboBox combgys;
		private System.Windows.Forms.TextBox txtypsl;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox txtcpcc;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtwxmc;
		private System.Windows.Forms.DateTimePicker dtjhrq;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dtfdrq;
		private System.Windows.Forms.Label label14;
		public System.Windows.Forms.TextBox txtzj;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox txtbz;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox combfkzt;
		private System.Windows.Forms.Label label4;
		public	System.Windows.Forms.TextBox txtwxdh;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormOutOrder()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			dataset=new System.Data.DataSet ();
			dataset1=new System.Data .DataSet ();

			dbc=dbf.CreatConnect();				
			// Until a query is run, the grid shows only the 30 most recent orders.
			curselsqlstr="select top 30 * from [SOLROTIAOutOrder] order by 发单日期 desc";
		}

		//SQL文本值转义
		private static string SqlText(string value)
		{
			// Doubles single quotes so they stay text inside a '...' literal, e.g. O'Neil becomes
			// O''Neil; null becomes an empty string.
			return value==null ? "" : value.Replace("'","''");
		}

		//SQL数值校验
		private static string SqlNumber(string value)
		{
			// Non-numeric or empty input makes decimal.Parse throw before any SQL is sent, and the
			// caller's catch shows the message. Formatting back with the invariant culture gives a
			// '.' decimal point on any machine, e.g. " 12.50 " becomes 12.50.
			return decimal.Parse(value.Trim(),CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
		}

		private void 外协管理_Load(object sender, System.EventArgs e)
		{
			loaddatagrid(curselsqlstr);
			// Only the filter pickers get the last-month range here; the grid still shows the
			// initial top-30 query until Find is pressed.
			dtfsrq1.Value=System.DateTime.Now.AddMonths (-1);
			dtfsrq2.Value=System.DateTime.Now;
			dtfdrq.Value=System.DateTime.Now;

			// Suppliers are listed only here, so a new supplier typed into the combo appears in
			// its list only when the form is next loaded.
			dbc.FillDataset("select distinct(供应商) from [SOLROTIAOutOrder]  ","user",dataset1);			
			foreach(System.Data .DataRow row in dataset1.Tables["user"].Rows )
			{
				combgys.Items.Add (row[0].ToString());
			}						
		}
		//加载数据列表
		private void loaddatagrid(string selsqlstr)
		{
			
			// The report in cmddy_Click reads the same table name, so a rename must be made in
			// both places.
			// Unbound while the table refills, or Mono's DataGrid keeps the old rows and no other row can be picked.
			dgscsg.SetDataBinding(null,"");
			dbc.FillDataset(selsqlstr,"DataSet1_SOLROTIAOutOrder",dataset);	
			dgscsg.SetDataBinding(dataset,"DataSet1_SOLROTIAOutOrder");
			// The grid is display-only, so edits go through the fields below it and the buttons.
			dgscsg.ReadOnly=true;
		}
		//查询
		private void cmdfind_Click(object sender, System.EventArgs e)
		{ 
			// Unlike the initial query there is no row limit here.
			string queryCondition="select * from [SOLROTIAOutOrder] where ";
			//Access数据类型
			if(connection.DataType==DataType.Access)
			{
				// datediff counts whole days, so the time part of the pickers does not matter. A
				// row sent on the from day gives 0 on the first test and one sent on the to day
				// gives 0 on the second, so both ends of the range are included.
				queryCondition=queryCondition +" datediff('d',发单日期,'"+dtfsrq1.Value+"')<=0 and datediff('d',发单日期,'"+dtfsrq2.Value+"')>=0 ";
			}
			else //Sqlserver数据类型
			{
				queryCondition=queryCondition +" datediff(day,发单日期,'"+dtfsrq1.Value+"')<=0 and datediff(day,发单日期,'"+dtfsrq2.Value+"')>=0 ";
			}
			// An empty status box leaves payment status unfiltered.
			if(combfkzt1.Text!="")
			{
				queryCondition=queryCondition+" and ";
				queryCondition=queryCondition+"付款状态 ='"+SqlText(combfkzt1.Text.Trim())+"'";
			}

			
			curselsqlstr=queryCondition;
			loaddatagrid(curselsqlstr);

		}
		//添加
		private void cmdadd_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The values below must follow this column order one for one.
				string selstr="insert into [SOLROTIAOutOrder] (外协名称,供应商,发单日期,印品数量,成品尺寸,交货日期,总价,付款状态,备注)  values('";
				selstr=selstr+SqlText(txtwxmc.Text.Trim())+"','";
				selstr=selstr+SqlText(combgys.Text.Trim())+"','"; 	   
				selstr=selstr+dtfdrq.Value+"',"; 
				selstr=selstr+SqlNumber(txtypsl.Text)+",'";    
				selstr=selstr+SqlText(txtcpcc.Text)+"','";    
				selstr=selstr+dtjhrq.Value+"',"; 	
				selstr=selstr+SqlNumber(txtzj.Text)+",'";    
				selstr=selstr+SqlText(combfkzt.Text)+"','";     
				selstr=selstr+SqlText(txtbz.Text)+"');";
				// Only the exact result "ok" counts as success, and only then is the grid
				// refreshed and the SQL logged.
				if(dbc.InsertBySql(selstr)=="ok")
				{
					MessageBox.Show("该工作完成");
					loaddatagrid(curselsqlstr);
					SOLROTIA.connection .aqsj("外协管理","添加",selstr);
				}
				else
					MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
				selstr="";
			}
			catch(Exception ex)
			{
				// Also catches the parse errors raised by SqlNumber.
				MessageBox.Show("没有选择材料,或者数据输入错误："+ ex.Message ,"错误");
			}
			
		}
		//修改
		private void cmdmod_Click(object sender, System.EventArgs e)
		{
			try
			{
				string selstr="update [SOLROTIAOutOrder] set ";
				selstr=selstr + "外协名称='"+SqlText(txtwxmc.Text)+"',";
				selstr=selstr + "供应商='"+SqlText(combgys.Text)+"',";
				selstr=selstr + "发单日期='"+dtfdrq.Value+"',";
				selstr=selstr + "印品数量="+SqlNumber(txtypsl.Text)+",";
				selstr=selstr + "成品尺寸='"+SqlText(txtcpcc.Text)+"',";
				selstr=selstr + "交货日期='"+dtjhrq.Value+"',";
				selstr=selstr + "总价="+SqlNumber(txtzj.Text)+",";
				selstr=selstr + "付款状态='"+SqlText(combfkzt.Text)+"',";
				// Updates the row whose id was last picked in the grid.
				selstr=selstr + "备注='"+SqlText(txtbz.Text)+"' where 外协单号="+curgdid;
		
				if(dbc.UpdateBySql(selstr)=="ok")
				{
					MessageBox.Show("修改完成！");
					// After a change both buttons stay off until another row is picked, because
					// only the grid handlers turn them back on.
					cmdmod.Enabled=false;
					cmddel.Enabled=false;
					loaddatagrid(curselsqlstr);
					SOLROTIA.connection .aqsj("外协管理","修改",selstr);
				}
				else
					MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
				selstr="";
			}
			catch(Exception ex)
			{
				MessageBox.Show("没有选择工作单,或者数据输入错误("+ex.Message +")","错误");
			}
		}
		//删除
		private void cmddel_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Deletes the row whose id was last picked in the grid.
				string selstr="delete from  [SOLROTIAOutOrder] where 外协单号="+curgdid ;
				if(dbc.DeleteBySql(selstr)=="ok")
				{
					MessageBox.Show("删除完成！");
					cmddel.Enabled=false;
					cmdmod.Enabled=false;
					loaddatagrid(curselsqlstr);
					SOLROTIA.connection .aqsj("外协管理","删除",selstr);
				} 
				else
				{
					MessageBox.Show("没有删除该记录，请检查所填数据格式是否正确，网络状况是否良好！");
				}
			}
			catch (Exception)
			{
				MessageBox.Show("出错！没有删除该记录！");
			}				
		}
		//打印
		private void cmddy_Click(object sender, System.EventArgs e)
		{
			// The report reads the table currently bound to the grid, so it prints whatever the
			// last query returned.
			Formreport form=new Formreport(dataset,"DataSet1_SOLROTIAOutOrder","SOLROTIA.Reportwxlb.rdlc");
			form.Show();
		}

		private void dgscsg_CurrentCellChanged(object sender, System.EventArgs e)
		{
			// CurrentRowIndex is -1 when the grid has no current row.
			if(dgscsg.CurrentRowIndex>-1)
			{
				// Cells are read by position: id at 0, then the nine columns in the same order the
				// insert and update write them.
				this.curgdid=dgscsg[dgscsg.CurrentRowIndex,0].ToString();              
				txtwxdh.Text=curgdid;
				txtwxmc.Text=dgscsg[dgscsg.CurrentRowIndex,1].ToString();
				combgys.Text=dgscsg[dgscsg.CurrentRowIndex,2].ToString();
				// The cell text is parsed back to DateTime with the current culture.
				dtfdrq.Value=DateTime.Parse(dgscsg[dgscsg.CurrentRowIndex,3].ToString());
				txtypsl.Text=dgscsg[dgscsg.CurrentRowIndex,4].ToString();
				txtcpcc.Text=dgscsg[dgscsg.CurrentRowIndex,5].ToString();
				dtjhrq.Value=DateTime.Parse(dgscsg[dgscsg.CurrentRowIndex,6].ToString());
				txtzj.Text=dgscsg[dgscsg.CurrentRowIndex,7].ToString();
				combfkzt.Text=dgscsg[dgscsg.CurrentRowIndex,8].ToString(); 
				txtbz.Text=dgscsg[dgscsg.CurrentRowIndex,9].ToString(); 
				this.cmdmod.Enabled=true;
				this.cmddel.Enabled=true; 
			}
		}

		/// <summary>
		/// Repeats the CurrentCellChanged fill so that clicking a row again, which leaves the
		/// current cell unchanged, still reloads its values over edited fields. Column changes must
		/// be made in both handlers.
		/// </summary>
		private void dgscsg_Click(object sender, System.EventArgs e)
		{
			if(dgscsg.CurrentRowIndex >-1)
			{
				this.curgdid=dgscsg[dgscsg.CurrentRowIndex ,0].ToString();                
				txtwxdh.Text=curgdid; 
				txtwxmc.Text=dgscsg[dgscsg.CurrentRowIndex,1].ToString();
				combgys.Text=dgscsg[dgscsg.CurrentRowIndex,2].ToString();
				dtfdrq.Value=DateTime.Parse(dgscsg[dgscsg.CurrentRowIndex,3].ToString());
				txtypsl.Text=dgscsg[dgscsg.CurrentRowIndex,4].ToString();
				txtcpcc.Text=dgscsg[dgscsg.CurrentRowIndex,5].ToString();
				dtjhrq.Value=DateTime.Parse(dgscsg[dgscsg.CurrentRowIndex,6].ToString());
				txtzj.Text=dgscsg[dgscsg.CurrentRowIndex,7].ToString();
				combfkzt.Text=dgscsg[dgscsg.CurrentRowIndex,8].ToString(); 
				txtbz.Text=dgscsg[dgscsg.CurrentRowIndex,9].ToString(); 
				this.cmdmod.Enabled=true;
				this.cmddel.Enabled=true; 
			}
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
			this.dgscsg = new System.Windows.Forms.DataGrid();
			this.cmdmod = new System.Windows.Forms.Button();
			this.cmddel = new System.Windows.Forms.Button();
			this.cmdadd = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.combfkzt1 = new System.Windows.Forms.ComboBox();
			this.cmddy = new System.Windows.Forms.Button();
			this.label18 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.dtfsrq2 = new System.Windows.Forms.DateTimePicker();
			this.dtfsrq1 = new System.Windows.Forms.DateTimePicker();
			this.label15 = new System.Windows.Forms.Label();
			this.cmdfind = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txtwxdh = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.combfkzt = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.combgys = new System.Windows.Forms.ComboBox();
			this.txtypsl = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtcpcc = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtwxmc = new System.Windows.Forms.TextBox();
			this.dtjhrq = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.dtfdrq = new System.Windows.Forms.DateTimePicker();
			this.label14 = new System.Windows.Forms.Label();
			this.txtzj = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.txtbz = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dgscsg)).BeginInit();
			this.groupBox5.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// dgscsg
			// 
			this.dgscsg.CaptionVisible = false;
			this.dgscsg.DataMember = "";
			this.dgscsg.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgscsg.Location = new System.Drawing.Point(8, 16);
			this.dgscsg.Name = "dgscsg";
			this.dgscsg.Size = new System.Drawing.Size(537, 200);
			this.dgscsg.TabIndex = 0;
			this.dgscsg.CurrentCellChanged += new System.EventHandler(this.dgscsg_CurrentCellChanged);
			this.dgscsg.Click += new System.EventHandler(this.dgscsg_Click);
			// 
			// cmdmod
			// 
			this.cmdmod.Location = new System.Drawing.Point(182, 116);
			this.cmdmod.Name = "cmdmod";
			this.cmdmod.Size = new System.Drawing.Size(72, 24);
			this.cmdmod.TabIndex = 16;
			this.cmdmod.Text = "修 改";
			this.cmdmod.Click += new System.EventHandler(this.cmdmod_Click);
			// 
			// cmddel
			// 
			this.cmddel.Location = new System.Drawing.Point(313, 116);
			this.cmddel.Name = "cmddel";
			this.cmddel.Size = new System.Drawing.Size(72, 24);
			this.cmddel.TabIndex = 17;
			this.cmddel.Text = "删 除";
			this.cmddel.Click += new System.EventHandler(this.cmddel_Click);
			// 
			// cmdadd
			// 
			this.cmdadd.Location = new System.Drawing.Point(56, 116);
			this.cmdadd.Name = "cmdadd";
			this.cmdadd.Size = new System.Drawing.Size(72, 24);
			this.cmdadd.TabIndex = 15;
			this.cmdadd.Text = "添 加";
			this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(13, 17);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(61, 20);
			this.label2.TabIndex = 82;
			this.label2.Text = "付款状态";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combfkzt1
			// 
			this.combfkzt1.Items.AddRange(new object[] {
															"已付款",
															"未付款"});
			this.combfkzt1.Location = new System.Drawing.Point(75, 17);
			this.combfkzt1.Name = "combfkzt1";
			this.combfkzt1.Size = new System.Drawing.Size(87, 20);
			this.combfkzt1.TabIndex = 81;
			// 
			// cmddy
			// 
			this.cmddy.Location = new System.Drawing.Point(440, 116);
			this.cmddy.Name = "cmddy";
			this.cmddy.Size = new System.Drawing.Size(72, 24);
			this.cmddy.TabIndex = 18;
			this.cmddy.Text = "打印列表";
			this.cmddy.Click += new System.EventHandler(this.cmddy_Click);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(345, 24);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(24, 16);
			this.label18.TabIndex = 77;
			this.label18.Text = "到";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label2);
			this.groupBox5.Controls.Add(this.combfkzt1);
			this.groupBox5.Controls.Add(this.label18);
			this.groupBox5.Controls.Add(this.dtfsrq2);
			this.groupBox5.Controls.Add(this.dtfsrq1);
			this.groupBox5.Controls.Add(this.label15);
			this.groupBox5.Controls.Add(this.cmdfind);
			this.groupBox5.Location = new System.Drawing.Point(12, 244);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(556, 48);
			this.groupBox5.TabIndex = 23;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "查询条件";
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
			this.label15.Text = "发单日期 从";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmdfind
			// 
			this.cmdfind.Location = new System.Drawing.Point(470, 13);
			this.cmdfind.Name = "cmdfind";
			this.cmdfind.Size = new System.Drawing.Size(66, 24);
			this.cmdfind.TabIndex = 84;
			this.cmdfind.Text = "查询";
			this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.dgscsg);
			this.groupBox1.Location = new System.Drawing.Point(12, 11);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(556, 227);
			this.groupBox1.TabIndex = 22;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "外协管理列表";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.txtwxdh);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.combfkzt);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.cmddy);
			this.groupBox2.Controls.Add(this.cmdmod);
			this.groupBox2.Controls.Add(this.cmddel);
			this.groupBox2.Controls.Add(this.combgys);
			this.groupBox2.Controls.Add(this.cmdadd);
			this.groupBox2.Controls.Add(this.txtypsl);
			this.groupBox2.Controls.Add(this.label13);
			this.groupBox2.Controls.Add(this.txtcpcc);
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Controls.Add(this.txtwxmc);
			this.groupBox2.Controls.Add(this.dtjhrq);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.dtfdrq);
			this.groupBox2.Controls.Add(this.label14);
			this.groupBox2.Controls.Add(this.txtzj);
			this.groupBox2.Controls.Add(this.label16);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.label21);
			this.groupBox2.Controls.Add(this.txtbz);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Location = new System.Drawing.Point(12, 298);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(556, 148);
			this.groupBox2.TabIndex = 24;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "基 本 信 息";
			// 
			// txtwxdh
			// 
			this.txtwxdh.Enabled = false;
			this.txtwxdh.Location = new System.Drawing.Point(75, 16);
			this.txtwxdh.MaxLength = 14;
			this.txtwxdh.Name = "txtwxdh";
			this.txtwxdh.ReadOnly = true;
			this.txtwxdh.Size = new System.Drawing.Size(96, 21);
			this.txtwxdh.TabIndex = 197;
			this.txtwxdh.Text = "0";
			// 
			// label5
			// 
			this.label5.ForeColor = System.Drawing.Color.Black;
			this.label5.Location = new System.Drawing.Point(12, 16);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(55, 20);
			this.label5.TabIndex = 198;
			this.label5.Text = "外协单号";
			this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combfkzt
			// 
			this.combfkzt.Items.AddRange(new object[] {
														  "已付款",
														  "未付款"});
			this.combfkzt.Location = new System.Drawing.Point(440, 65);
			this.combfkzt.Name = "combfkzt";
			this.combfkzt.Size = new System.Drawing.Size(96, 20);
			this.combfkzt.TabIndex = 9;
			this.combfkzt.Text = "未付款";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(374, 61);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(60, 20);
			this.label4.TabIndex = 196;
			this.label4.Text = "付款状态";
			this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combgys
			// 
			this.combgys.Location = new System.Drawing.Point(261, 14);
			this.combgys.Name = "combgys";
			this.combgys.Size = new System.Drawing.Size(95, 20);
			this.combgys.TabIndex = 2;
			// 
			// txtypsl
			// 
			this.txtypsl.Location = new System.Drawing.Point(261, 40);
			this.txtypsl.MaxLength = 20;
			this.txtypsl.Name = "txtypsl";
			this.txtypsl.Size = new System.Drawing.Size(95, 21);
			this.txtypsl.TabIndex = 5;
			this.txtypsl.Text = "1";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(197, 40);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(56, 20);
			this.label13.TabIndex = 182;
			this.label13.Text = "印品数量";
			this.label13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtcpcc
			// 
			this.txtcpcc.Location = new System.Drawing.Point(440, 38);
			this.txtcpcc.MaxLength = 20;
			this.txtcpcc.Name = "txtcpcc";
			this.txtcpcc.Size = new System.Drawing.Size(96, 21);
			this.txtcpcc.TabIndex = 6;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(376, 37);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(56, 20);
			this.label11.TabIndex = 180;
			this.label11.Text = "成品尺寸";
			this.label11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtwxmc
			// 
			this.txtwxmc.Location = new System.Drawing.Point(75, 41);
			this.txtwxmc.MaxLength = 20;
			this.txtwxmc.Name = "txtwxmc";
			this.txtwxmc.Size = new System.Drawing.Size(96, 21);
			this.txtwxmc.TabIndex = 4;
			// 
			// dtjhrq
			// 
			this.dtjhrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtjhrq.Location = new System.Drawing.Point(261, 65);
			this.dtjhrq.Name = "dtjhrq";
			this.dtjhrq.Size =new System.Drawing.Size(96, 21);
			this.dtjhrq.TabIndex = 8;
			this.dtjhrq.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(198, 69);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 20);
			this.label1.TabIndex = 162;
			this.label1.Text = "交货日期";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dtfdrq
			// 
			this.dtfdrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtfdrq.Location = new System.Drawing.Point(440, 15);
			this.dtfdrq.Name = "dtfdrq";
			this.dtfdrq.Size = new System.Drawing.Size(96, 21);
			this.dtfdrq.TabIndex = 3;
			this.dtfdrq.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(377, 17);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(56, 20);
			this.label14.TabIndex = 160;
			this.label14.Text = "发单日期";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtzj
			// 
			this.txtzj.Location = new System.Drawing.Point(75, 65);
			this.txtzj.MaxLength = 14;
			this.txtzj.Name = "txtzj";
			this.txtzj.Size = new System.Drawing.Size(96, 21);
			this.txtzj.TabIndex = 7;
			this.txtzj.Text = "0";
			// 
			// label16
			// 
			this.label16.ForeColor = System.Drawing.Color.Black;
			this.label16.Location = new System.Drawing.Point(12, 63);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(30, 20);
			this.label16.TabIndex = 141;
			this.label16.Text = "总价";
			this.label16.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(195, 14);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(50, 20);
			this.label3.TabIndex = 137;
			this.label3.Text = "供应商";
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(11, 41);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(56, 20);
			this.label21.TabIndex = 104;
			this.label21.Text = "外协名称";
			this.label21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtbz
			// 
			this.txtbz.Location = new System.Drawing.Point(75, 89);
			this.txtbz.MaxLength = 100;
			this.txtbz.Name = "txtbz";
			this.txtbz.Size = new System.Drawing.Size(461, 21);
			this.txtbz.TabIndex = 14;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(13, 89);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(40, 20);
			this.label10.TabIndex = 72;
			this.label10.Text = "备注";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FormOutOrder
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(580, 455);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox1);
			this.MaximizeBox = false;
			this.Name = "FormOutOrder";
			this.Text = "外协管理";
			this.Load += new System.EventHandler(this.外协管理_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgscsg)).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		
	}
}
