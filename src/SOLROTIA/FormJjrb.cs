/*
 * Lists, adds, edits and deletes piece-work records in the SOLROTIAPiecework table from one
 * Windows Forms screen. On load it fills the grid with up to 100 records, fills both operator
 * combos from SOLROTIAUser names and fills the work-step list from SOLROTIAPieceRate. Picking a
 * grid row copies its seven columns into the edit fields and keeps its 编号 in curgdid, which update
 * and delete use in their where clause. After a successful change and after each search,
 * curselsqlstr is run again through loaddatagrid, so the grid keeps the last query's filter. SQL
 * is built as strings: numeric inputs are parsed first and text values have their single quotes
 * doubled.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace SOLROTIA
{
	/// <summary>
	/// 计件日报
	/// </summary>
	public class FormJjrb : System.Windows.Forms.Form
	{
		private DataGridTableStyle ts= new DataGridTableStyle();
		private DataGridTableStyle ts1=new DataGridTableStyle();

		DBFactory dbf=new DBFactory();//数据库访问
		/// <summary>
		/// Created in the constructor by dbf; every query on this form goes through it.
		/// </summary>
		DBConnect dbc;
		/// <summary>
		/// Holds the "zdsb" table the grid is bound to; dataset1 holds the "user1" and "gx" lookup
		/// tables.
		/// </summary>
		DataSet dataset;
		DataSet dataset1;

		#region
		/// <summary>
		/// Stays 0 until a grid row is picked, so delete or update before that target 编号=0.
		/// </summary>
		private int curgdid;//当前记录编号
		/// <summary>
		/// The query currently shown in the grid; reloads after add, change or delete use it so the
		/// search filter is kept.
		/// </summary>
		private string curselsqlstr;

		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.DateTimePicker dtsbrq2;
		private System.Windows.Forms.DateTimePicker dtsbrq1;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Button cmdfind;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox txtbz;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button cmdmod;
		private System.Windows.Forms.Button cmddel;
		private System.Windows.Forms.Button cmdadd;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DataGrid dgzdsb;
		private System.Windows.Forms.ComboBox combyg1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtbh;
		private System.Windows.Forms.TextBox txtddh;
		private System.Windows.Forms.TextBox txtsl;
		private System.Windows.Forms.DateTimePicker dtjlrq;
		private System.Windows.Forms.ComboBox combgx;
		private System.Windows.Forms.ComboBox combczy;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtddh1;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion

		public FormJjrb()
		{
			InitializeComponent();
			dataset=new DataSet();
			dataset1=new DataSet();
			dbc=dbf.CreatConnect();
		}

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
		/// <summary>   计件日报
		/// 
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label18 = new System.Windows.Forms.Label();
			this.dtsbrq2 = new System.Windows.Forms.DateTimePicker();
			this.dtsbrq1 = new System.Windows.Forms.DateTimePicker();
			this.label15 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.cmdfind = new System.Windows.Forms.Button();
			this.combyg1 = new System.Windows.Forms.ComboBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.combczy = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.combgx = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.dtjlrq = new System.Windows.Forms.DateTimePicker();
			this.txtsl = new System.Windows.Forms.TextBox();
			this.txtddh = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtbh = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtbz = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.cmdmod = new System.Windows.Forms.Button();
			this.cmddel = new System.Windows.Forms.Button();
			this.cmdadd = new System.Windows.Forms.Button();
			this.label12 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.dgzdsb = new System.Windows.Forms.DataGrid();
			this.label1 = new System.Windows.Forms.Label();
			this.txtddh1 = new System.Windows.Forms.TextBox();
			this.groupBox5.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgzdsb)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.txtddh1);
			this.groupBox5.Controls.Add(this.label1);
			this.groupBox5.Controls.Add(this.label18);
			this.groupBox5.Controls.Add(this.dtsbrq2);
			this.groupBox5.Controls.Add(this.dtsbrq1);
			this.groupBox5.Controls.Add(this.label15);
			this.groupBox5.Controls.Add(this.label17);
			this.groupBox5.Controls.Add(this.cmdfind);
			this.groupBox5.Controls.Add(this.combyg1);
			this.groupBox5.Location = new System.Drawing.Point(18, 222);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(610, 48);
			this.groupBox5.TabIndex = 18;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "查询条件";
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(410, 24);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(24, 16);
			this.label18.TabIndex = 77;
			this.label18.Text = "到";
			// 
			// dtsbrq2
			// 
			this.dtsbrq2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtsbrq2.Location = new System.Drawing.Point(434, 16);
			this.dtsbrq2.Name = "dtsbrq2";
			this.dtsbrq2.Size = new System.Drawing.Size(88, 21);
			this.dtsbrq2.TabIndex = 22;
			this.dtsbrq2.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			this.dtsbrq2.ValueChanged += new System.EventHandler(this.dtsbrq2_ValueChanged);
			// 
			// dtsbrq1
			// 
			this.dtsbrq1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtsbrq1.Location = new System.Drawing.Point(321, 16);
			this.dtsbrq1.Name = "dtsbrq1";
			this.dtsbrq1.Size = new System.Drawing.Size(87, 21);
			this.dtsbrq1.TabIndex = 21;
			this.dtsbrq1.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(242, 17);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(73, 20);
			this.label15.TabIndex = 74;
			this.label15.Text = "记录日期 从";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(8, 16);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(53, 20);
			this.label17.TabIndex = 72;
			this.label17.Text = "操作员";
			this.label17.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// cmdfind
			// 
			this.cmdfind.Location = new System.Drawing.Point(532, 14);
			this.cmdfind.Name = "cmdfind";
			this.cmdfind.Size = new System.Drawing.Size(72, 24);
			this.cmdfind.TabIndex = 23;
			this.cmdfind.Text = "查询";
			this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
			// 
			// combyg1
			// 
			this.combyg1.Location = new System.Drawing.Point(67, 16);
			this.combyg1.Name = "combyg1";
			this.combyg1.Size = new System.Drawing.Size(79, 20);
			this.combyg1.TabIndex = 19;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.combczy);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.combgx);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.dtjlrq);
			this.groupBox3.Controls.Add(this.txtsl);
			this.groupBox3.Controls.Add(this.txtddh);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.txtbh);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.txtbz);
			this.groupBox3.Controls.Add(this.label10);
			this.groupBox3.Controls.Add(this.label9);
			this.groupBox3.Controls.Add(this.cmdmod);
			this.groupBox3.Controls.Add(this.cmddel);
			this.groupBox3.Controls.Add(this.cmdadd);
			this.groupBox3.Controls.Add(this.label12);
			this.groupBox3.Location = new System.Drawing.Point(18, 278);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(610, 123);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "基 本 信 息";
			this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
			// 
			// combczy
			// 
			this.combczy.Location = new System.Drawing.Point(67, 61);
			this.combczy.Name = "combczy";
			this.combczy.Size = new System.Drawing.Size(70, 20);
			this.combczy.TabIndex = 12;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(16, 61);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(42, 20);
			this.label8.TabIndex = 95;
			this.label8.Text = "操作员";
			this.label8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combgx
			// 
			this.combgx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combgx.Location = new System.Drawing.Point(321, 32);
			this.combgx.Name = "combgx";
			this.combgx.Size = new System.Drawing.Size(124, 20);
			this.combgx.TabIndex = 4;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(138, 60);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(30, 20);
			this.label7.TabIndex = 91;
			this.label7.Text = "日期";
			this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// dtjlrq
			// 
			this.dtjlrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtjlrq.Location = new System.Drawing.Point(182, 60);
			this.dtjlrq.Name = "dtjlrq";
			this.dtjlrq.Size = new System.Drawing.Size(87, 21);
			this.dtjlrq.TabIndex = 11;
			this.dtjlrq.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			// 
			// txtsl
			// 
			this.txtsl.Location = new System.Drawing.Point(501, 32);
			this.txtsl.MaxLength = 14;
			this.txtsl.Name = "txtsl";
			this.txtsl.Size = new System.Drawing.Size(78, 21);
			this.txtsl.TabIndex = 5;
			this.txtsl.Text = "0";
			this.txtsl.Enter += new System.EventHandler(this.txtsl_Enter);
			// 
			// txtddh
			// 
			this.txtddh.Location = new System.Drawing.Point(182, 32);
			this.txtddh.MaxLength = 14;
			this.txtddh.Name = "txtddh";
			this.txtddh.Size = new System.Drawing.Size(87, 21);
			this.txtddh.TabIndex = 3;
			this.txtddh.Text = "0";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(135, 32);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(50, 20);
			this.label5.TabIndex = 87;
			this.label5.Text = "订单号";
			this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtbh
			// 
			this.txtbh.Location = new System.Drawing.Point(67, 32);
			this.txtbh.MaxLength = 14;
			this.txtbh.Name = "txtbh";
			this.txtbh.ReadOnly = true;
			this.txtbh.Size = new System.Drawing.Size(66, 21);
			this.txtbh.TabIndex = 2;
			this.txtbh.Validating += new System.ComponentModel.CancelEventHandler(this.txtddh_Validating);
			this.txtbh.TextChanged += new System.EventHandler(this.txtddh_TextChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(14, 32);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(33, 20);
			this.label4.TabIndex = 85;
			this.label4.Text = "编号";
			this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtbz
			// 
			this.txtbz.Location = new System.Drawing.Point(321, 58);
			this.txtbz.MaxLength = 14;
			this.txtbz.Name = "txtbz";
			this.txtbz.Size = new System.Drawing.Size(258, 21);
			this.txtbz.TabIndex = 13;
			this.txtbz.Enter += new System.EventHandler(this.txtbz_Enter);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(285, 60);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(43, 20);
			this.label10.TabIndex = 72;
			this.label10.Text = "备注";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(278, 32);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(43, 20);
			this.label9.TabIndex = 70;
			this.label9.Text = "工序";
			this.label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.label9.Click += new System.EventHandler(this.label9_Click);
			// 
			// cmdmod
			// 
			this.cmdmod.Location = new System.Drawing.Point(267, 87);
			this.cmdmod.Name = "cmdmod";
			this.cmdmod.Size = new System.Drawing.Size(76, 24);
			this.cmdmod.TabIndex = 15;
			this.cmdmod.Text = "修 改";
			this.cmdmod.Click += new System.EventHandler(this.cmdmod_Click);
			// 
			// cmddel
			// 
			this.cmddel.Location = new System.Drawing.Point(464, 87);
			this.cmddel.Name = "cmddel";
			this.cmddel.Size = new System.Drawing.Size(71, 24);
			this.cmddel.TabIndex = 16;
			this.cmddel.Text = "删 除";
			this.cmddel.Click += new System.EventHandler(this.cmddel_Click);
			// 
			// cmdadd
			// 
			this.cmdadd.Location = new System.Drawing.Point(78, 87);
			this.cmdadd.Name = "cmdadd";
			this.cmdadd.Size = new System.Drawing.Size(78, 24);
			this.cmdadd.TabIndex = 14;
			this.cmdadd.Text = "添 加";
			this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(462, 33);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(39, 20);
			this.label12.TabIndex = 39;
			this.label12.Text = "数量";
			this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.dgzdsb);
			this.groupBox1.Location = new System.Drawing.Point(18, 14);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(610, 200);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "计件日报";
			// 
			// dgzdsb
			// 
			this.dgzdsb.CaptionVisible = false;
			this.dgzdsb.DataMember = "";
			this.dgzdsb.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgzdsb.Location = new System.Drawing.Point(8, 16);
			this.dgzdsb.Name = "dgzdsb";
			this.dgzdsb.Size = new System.Drawing.Size(596, 176);
			this.dgzdsb.TabIndex = 0;
			this.dgzdsb.CurrentCellChanged += new System.EventHandler(this.dgzdsb_CurrentCellChanged);
			this.dgzdsb.Navigate += new System.Windows.Forms.NavigateEventHandler(this.dgzdsb_Navigate);
			this.dgzdsb.Click += new System.EventHandler(this.dgzdsb_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(148, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 20);
			this.label1.TabIndex = 79;
			this.label1.Text = "订单号";
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtddh1
			// 
			this.txtddh1.Location = new System.Drawing.Point(193, 15);
			this.txtddh1.MaxLength = 14;
			this.txtddh1.Name = "txtddh1";
			this.txtddh1.Size = new System.Drawing.Size(43, 21);
			this.txtddh1.TabIndex = 96;
			// 
			// FormJjrb
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(640, 409);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox1);
			this.MaximizeBox = false;
			this.Name = "FormJjrb";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "计件日报";
			this.Load += new System.EventHandler(this.Form_zdsb_Load);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgzdsb)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion



		private void groupBox3_Enter(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// 画面初始化
		/// </summary>
		private void Form_zdsb_Load(object sender, System.EventArgs e)
		{
			// The 100 rows with the highest 编号 come first.
			curselsqlstr="select top 100 * from SOLROTIAPiecework order by 编号 desc";
			loaddatagrid(curselsqlstr);
			// The search range defaults to one month back through today.
			dtsbrq1.Value=System.DateTime.Now.AddMonths(-1);//开始日期
			dtsbrq2.Value=System.DateTime.Now;
			dtjlrq.Value=System.DateTime.Now;
			// The operator defaults to the logged-in user; only 总经理 or 经理 may change it, and for
			// anyone else the combo is disabled.
			combczy.Text=connection.curusername;
			if (connection.curzw=="总经理" || connection.curzw=="经理") 
			{	
			}
			else
			{
				combczy.Enabled=false;
			}
				// One distinct name list feeds both the entry combo and the search combo.
				dbc.FillDataset("select distinct(姓名) from [SOLROTIAUser] ","user1",dataset1);
				foreach(DataRow row in dataset1.Tables["user1"].Rows)//操作员
				{
					combczy.Items.Add(row[0].ToString());
					combyg1.Items.Add(row[0].ToString());
				}
			//工序
			dbc.FillDataset("select * from SOLROTIAPieceRate","gx",dataset1);
			foreach(DataRow row in dataset1.Tables["gx"].Rows)
			{
				// Only the first column of each SOLROTIAPieceRate row becomes a work-step choice;
				// combgx is a drop-down list, so steps cannot be typed freely.
				combgx.Items.Add(row[0].ToString());
			}
			}

		/// <summary>
		/// 装载页面并画出相应的表格
		/// </summary>
		private void loaddatagrid(string selsqlstr)
		{
			// Filling into the same "zdsb" table each time, then rebinding, refreshes the grid
			// after every change or search.
			// Unbound while the table refills, or Mono's DataGrid keeps the old rows and no other row can be picked.
			dgzdsb.SetDataBinding(null,"");
			dbc.FillDataset(selsqlstr,"zdsb",dataset);
			dgzdsb.SetDataBinding(dataset,"zdsb");
			dgzdsb.ReadOnly=true;
		}
		/// <summary>
		/// 添加
		/// </summary>

		private void cmdadd_Click(object sender, System.EventArgs e)
		{
			try
			{
				string updatesqlstr="insert into SOLROTIAPiecework(订单号,工序,数量,操作员,记录日期,备注) values(";
				// A non-numeric order number or quantity throws here and ends in the catch
				// message, so nothing is inserted.
				updatesqlstr=updatesqlstr+int.Parse(txtddh.Text.Trim())+",'";
				updatesqlstr=updatesqlstr+combgx.Text.Replace("'","''")+"',";
				updatesqlstr=updatesqlstr+float.Parse(txtsl.Text.Trim())+",'";
				updatesqlstr=updatesqlstr+combczy.Text.Replace("'","''")+"','";
				// The date goes into the SQL as its default string form inside quotes.
				updatesqlstr=updatesqlstr+dtjlrq.Value+"','";
				updatesqlstr=updatesqlstr+txtbz.Text.Replace("'","''")+"');";
				
				// InsertBySql reports success only as the string "ok"; any other result counts as
				// failure.
				if(dbc.InsertBySql(updatesqlstr)=="ok")
				{
					MessageBox.Show("该工作完成");
					// Only step and quantity are cleared, so order number, operator, date and
					// remark carry over to the next entry.
					combgx.Text="";
					txtsl.Text="";
					loaddatagrid(curselsqlstr);
				}
				else
					MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
				updatesqlstr="";
			}
			catch(Exception ex)
			{
				MessageBox.Show("没有选择工单,或者数据输入错误："+ex.Message,"错误");
			}
		}

		/// <summary>
		/// 删除
		/// </summary>
		private void cmddel_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The target is curgdid, the last row picked in the grid, not what the edit fields
				// hold.
				string updatesql="delete from SOLROTIAPiecework where 编号="+curgdid;
				if(dbc.DeleteBySql(updatesql)=="ok")
				{
					MessageBox.Show("删除完成！");
					// Both buttons stay off until a row is picked again, since curgdid still holds
					// the removed 编号.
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

		private void dgzdsb_Navigate(object sender, System.Windows.Forms.NavigateEventArgs ne)
		{
		}

		private void dgzdsb_Click(object sender, System.EventArgs e)
		{
			// CurrentRowIndex is -1 when the grid has no current row, such as when it is empty.
			if (dgzdsb.CurrentRowIndex<0)
				return;
			// Cells 0 to 6 are read as 编号, 订单号, 工序, 数量, 操作员, 记录日期, 备注, so every grid query must
			// return the columns in that order.
			curgdid=int.Parse(dgzdsb[dgzdsb.CurrentRowIndex,0].ToString());
			txtbh.Text=curgdid.ToString();
			txtddh.Text=dgzdsb[dgzdsb.CurrentRowIndex,1].ToString();
			combgx.Text=dgzdsb[dgzdsb.CurrentRowIndex,2].ToString();
			txtsl.Text=dgzdsb[dgzdsb.CurrentRowIndex,3].ToString();
			combczy.Text=dgzdsb[dgzdsb.CurrentRowIndex,4].ToString();
			dtjlrq.Value=DateTime.Parse(dgzdsb[dgzdsb.CurrentRowIndex,5].ToString());
			txtbz.Text=dgzdsb[dgzdsb.CurrentRowIndex,6].ToString();
			cmdmod.Enabled	=true;
			cmddel.Enabled=true;
		}

		/// <summary>
		/// 修改
		/// </summary>
		private void cmdmod_Click(object sender, System.EventArgs e)
		{
			try
			{
				string updatesql="update SOLROTIAPiecework set ";
				// The where clause uses curgdid; txtbh is read-only and only shows that number.
				updatesql=updatesql+"订单号="+int.Parse(txtddh.Text)+",";
				updatesql=updatesql+"工序='"+combgx.Text.Replace("'","''")+"',";
				updatesql=updatesql+"数量="+float.Parse(txtsl.Text)+",";
				updatesql=updatesql+"操作员='"+combczy.Text.Replace("'","''")+"',";
				updatesql=updatesql+"记录日期='"+dtjlrq.Value+"',";
				updatesql=updatesql+"备注='"+txtbz.Text.Replace("'","''")+"' where 编号="+curgdid;
				if(dbc.UpdateBySql(updatesql)=="ok")
				{
					MessageBox.Show("修改完成！");
					cmdmod.Enabled=false;
					cmddel.Enabled=false;
					loaddatagrid(curselsqlstr);
				}
				else
					MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
				updatesql="";
			}
			catch(Exception ex)
			{
				MessageBox.Show("没有选择工作单,或者数据输入错误("+ex.Message+")","错误");
			}
		}

		/// <summary>
		/// 查询
		/// </summary>
		private void cmdfind_Click(object sender, System.EventArgs e)
		{
			string selsqlstr_temp="select * from SOLROTIAPiecework where ";
			// Access takes the day interval as the string 'd', while the other branch uses the day
			// keyword.
			if (connection.DataType==DataType.Access )
			{
				// Record date at or after the start day gives datediff(start) <= 0, and at or
				// before the end day gives datediff(end) >= 0. Days are counted whole, so times
				// are ignored. For a range of day 10 to day 12, a record on day 10 gives 0 and 2
				// and is kept.
				selsqlstr_temp=selsqlstr_temp+" datediff('d',记录日期,'"+dtsbrq1.Value+"')<=0 and datediff('d',记录日期,'"+dtsbrq2.Value+"')>=0 ";
			}
			else
			{
				selsqlstr_temp=selsqlstr_temp+" datediff(day,记录日期,'"+dtsbrq1.Value+"')<=0 and datediff(day,记录日期,'"+dtsbrq2.Value+"')>=0 ";
			}
			// The operator filter is added only when a name is given.
			if(combyg1.Text!="")
			{
				selsqlstr_temp=selsqlstr_temp+" and ";
				selsqlstr_temp=selsqlstr_temp+" 操作员 = '"+combyg1.Text.Trim().Replace("'","''")+"' ";
			}
			int ddh1;
			// Text that is not a whole number is passed over, so the search runs without an
			// order-number filter.
			if(txtddh1.Text!="" && int.TryParse(txtddh1.Text.Trim(),out ddh1))
			{
				selsqlstr_temp=selsqlstr_temp+" and ";
				selsqlstr_temp=selsqlstr_temp+" 订单号 = "+ddh1+" ";
			}
			selsqlstr_temp=selsqlstr_temp+" order by 记录日期 desc";
			// Kept so later reloads repeat this search.
			curselsqlstr=selsqlstr_temp;
			loaddatagrid(curselsqlstr);
		}

		private void dtsbrq2_ValueChanged(object sender, System.EventArgs e)
		{
		
		}

		private void cmdcz_Click(object sender, System.EventArgs e)
		{
			
		}

		private void reset()
		{
			// Empties every edit field and sets the date back to now.
			txtbh.Text="";
			txtddh.Text="";
			txtsl.Text="";
			combgx.Text="";
			combczy.Text="";
			dtjlrq.Value=System.DateTime.Now;
			txtbz.Text="";
		}

		private void label9_Click(object sender, System.EventArgs e)
		{
			
		}

		private void txtsl_Enter(object sender, System.EventArgs e)
		{
			// Selecting all on entry lets typing replace the default "0" quantity.
			txtsl.SelectAll();
		}

		private void txtbz_Enter(object sender, System.EventArgs e)
		{
			txtbz.SelectAll();
		}

		private void txtddh_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
		}

		private void txtddh_TextChanged(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Applies the same copy as dgzdsb_Click when the current cell moves, including by
		/// keyboard; the two handlers must read the same columns.
		/// </summary>
		private void dgzdsb_CurrentCellChanged(object sender, System.EventArgs e)
		{
			if (dgzdsb.CurrentRowIndex<0)
				return;
			curgdid=int.Parse(dgzdsb[dgzdsb.CurrentRowIndex,0].ToString());
			txtbh.Text=curgdid.ToString();
			txtddh.Text=dgzdsb[dgzdsb.CurrentRowIndex,1].ToString();
			combgx.Text=dgzdsb[dgzdsb.CurrentRowIndex,2].ToString();
			txtsl.Text=dgzdsb[dgzdsb.CurrentRowIndex,3].ToString();
			combczy.Text=dgzdsb[dgzdsb.CurrentRowIndex,4].ToString();
			dtjlrq.Value=DateTime.Parse(dgzdsb[dgzdsb.CurrentRowIndex,5].ToString());
			txtbz.Text=dgzdsb[dgzdsb.CurrentRowIndex,6].ToString();
			cmdmod.Enabled	=true;
			cmddel.Enabled=true;
		}

	}
}
