/*
 * Lists audited orders whose 结账状态 is '已结账' and whose 实结日期 falls in a chosen range, with margin
 * figures for five cost areas. On load, the form fills the customer and salesperson combo boxes.
 * It also reads all rows of the four detail tables into dataset1, replacing each price with that
 * price minus a cost from ProductPrice. cmdfind_Click builds the SQL from the filters and hands it
 * to loaddatagrid, which sums those adjusted prices times quantities per order, writes them into
 * the result table in dataset and binds it to the grid. cmddy_Click_1 prints that same table.
 * loaddatagrid depends on the load step having run first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;

using SOLROTIA;
namespace Pricing
{
	public class Formddlrcx : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button cmdfind;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.ComboBox combkh;
		private System.Windows.Forms.ComboBox combjdr;
		private System.Windows.Forms.Label label77;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.DateTimePicker dtjdrq1;
		private System.Windows.Forms.DateTimePicker dtjdrq2;

		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.Label label75;
		private System.Windows.Forms.Button cmddy;
		private System.Windows.Forms.DataGridView dataGridView1;

	
		/// <summary>
		/// Connection made by dbf.CreatConnect in the constructor; every query of this form goes
		/// through it.
		/// </summary>
		private DBConnect dbc;
		/// <summary>
		/// Holds the DataSet1_SOLROTIAOrderlirun result table that the grid shows and the print
		/// button passes to Formreport.
		/// </summary>
		private DataSet dataset ;
		/// <summary>
		/// Holds the combo lists and the four detail tables whose price columns Formddlrcx_Load
		/// turns into unit margins.
		/// </summary>
		private DataSet dataset1 ;
		private DataSet dataset2 ;private DataTable datatable;
		private string curgdid;
		private string curselsqlstr;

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
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.cmdfind = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.combkh = new System.Windows.Forms.ComboBox();
            this.combjdr = new System.Windows.Forms.ComboBox();
            this.label77 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.dtjdrq1 = new System.Windows.Forms.DateTimePicker();
            this.dtjdrq2 = new System.Windows.Forms.DateTimePicker();
            this.label70 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.cmddy = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdfind
            // 
            this.cmdfind.Location = new System.Drawing.Point(756, 17);
            this.cmdfind.Name = "cmdfind";
            this.cmdfind.Size = new System.Drawing.Size(86, 25);
            this.cmdfind.TabIndex = 100;
            this.cmdfind.Text = "查询";
            this.cmdfind.UseVisualStyleBackColor = true;
            this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Location = new System.Drawing.Point(12, 71);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(868, 453);
            this.groupBox1.TabIndex = 215;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "工单列表";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(9, 20);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(853, 427);
            this.dataGridView1.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cmdfind);
            this.groupBox7.Controls.Add(this.combkh);
            this.groupBox7.Controls.Add(this.combjdr);
            this.groupBox7.Controls.Add(this.label77);
            this.groupBox7.Controls.Add(this.label47);
            this.groupBox7.Controls.Add(this.dtjdrq1);
            this.groupBox7.Controls.Add(this.dtjdrq2);
            this.groupBox7.Controls.Add(this.label70);
            this.groupBox7.Controls.Add(this.label73);
            this.groupBox7.Controls.Add(this.label75);
            this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox7.Location = new System.Drawing.Point(12, 12);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(868, 53);
            this.groupBox7.TabIndex = 214;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "查询条件";
            // 
            // combkh
            // 
            this.combkh.Location = new System.Drawing.Point(47, 22);
            this.combkh.Name = "combkh";
            this.combkh.Size = new System.Drawing.Size(80, 20);
            this.combkh.TabIndex = 1;
            // 
            // combjdr
            // 
            this.combjdr.Location = new System.Drawing.Point(183, 22);
            this.combjdr.Name = "combjdr";
            this.combjdr.Size = new System.Drawing.Size(64, 20);
            this.combjdr.TabIndex = 2;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(436, 22);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(24, 20);
            this.label77.TabIndex = 91;
            this.label77.Text = "到";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(311, 22);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(24, 20);
            this.label47.TabIndex = 90;
            this.label47.Text = "从";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtjdrq1
            // 
            this.dtjdrq1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtjdrq1.Location = new System.Drawing.Point(335, 22);
            this.dtjdrq1.Name = "dtjdrq1";
            this.dtjdrq1.Size = new System.Drawing.Size(95, 21);
            this.dtjdrq1.TabIndex = 3;
            this.dtjdrq1.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // dtjdrq2
            // 
            this.dtjdrq2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtjdrq2.Location = new System.Drawing.Point(466, 21);
            this.dtjdrq2.Name = "dtjdrq2";
            this.dtjdrq2.Size = new System.Drawing.Size(89, 21);
            this.dtjdrq2.TabIndex = 4;
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(7, 22);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(40, 20);
            this.label70.TabIndex = 82;
            this.label70.Text = "客户";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(255, 22);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(64, 20);
            this.label73.TabIndex = 25;
            this.label73.Text = "实结日期";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(135, 22);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(44, 20);
            this.label75.TabIndex = 15;
            this.label75.Text = "业务员";
            this.label75.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cmddy
            // 
            this.cmddy.Location = new System.Drawing.Point(666, 530);
            this.cmddy.Name = "cmddy";
            this.cmddy.Size = new System.Drawing.Size(96, 24);
            this.cmddy.TabIndex = 216;
            this.cmddy.Text = "打印列表";
            this.cmddy.Click += new System.EventHandler(this.cmddy_Click_1);
            // 
            // Formddlrcx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 566);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.cmddy);
            this.Name = "Formddlrcx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "订单利润查询";
            this.Load += new System.EventHandler(this.Formddlrcx_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		private System.ComponentModel.IContainer components = null;
		private DBFactory dbf=new DBFactory();
		private System.Windows.Forms.DataGridTableStyle ts = new System.Windows.Forms.DataGridTableStyle();

		public Formddlrcx()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			dataset=new DataSet();
			dataset1 = new DataSet();
			dataset2 = new DataSet();

			dbc=dbf.CreatConnect();
		}


		/// <summary>
		/// The selected profit columns are constant 0.1 placeholders that give the result table
		/// numeric columns for loaddatagrid to overwrite.
		/// </summary>
		private void cmdfind_Click(object sender, System.EventArgs e)
		{
			string selsqlstr=" ";

			// Access compares the 是否审核 flag with true, while other databases use 1. The trailing
			// "and" joins the date condition added next.
			if (connection.DataType==DataType.Access)
			{
				selsqlstr="select  dpsorder.订单号,印品名称 as 订单名称,业务员,接单日期,客户,订单总价,报价总价,印品数量,提成金额,实结金额,实结日期,印前费用,制版费用,纸张费用,印刷费用,印后费用,0.1 as 印前利润,0.1 as 制版利润,0.1 as 纸张利润,0.1 as 印刷利润,0.1 as 印后利润  from dpsorder  where ";
				selsqlstr+=" 是否审核 =true and 结账状态='已结账' and";
			}
			else
			{
				selsqlstr="select  dpsorder.订单号,印品名称 as 订单名称,业务员,接单日期,客户,订单总价,报价总价,印品数量,提成金额,实结金额,实结日期,印前费用,制版费用,纸张费用,印刷费用,印后费用,0.1 as 印前利润,0.1 as 制版利润,0.1 as 纸张利润,0.1 as 印刷利润,0.1 as 印后利润  from dpsorder  where ";
				selsqlstr+=" 是否审核 =1 and 结账状态='已结账' and";
			}

			
			// Both datediff tests count whole days from 实结日期 to a picker value. The first is zero
			// or negative when 实结日期 is on or after the start; the second is zero or positive when
			// it is on or before the end. Both ends are therefore included, and the time of day
			// does not matter. If 实结日期 is two days after the start, the first test gives -2 and
			// passes.
			if (connection.DataType==DataType.Access)
				selsqlstr=selsqlstr+" datediff('d',实结日期,'"+dtjdrq1.Value	+"')<=0 and datediff('d',实结日期,'"+dtjdrq2.Value	+"')>=0 ";
			else 
				selsqlstr=selsqlstr+" datediff(day,实结日期,'"+dtjdrq1.Value	+"')<=0 and datediff(day,实结日期,'"+dtjdrq2.Value	+"')>=0 ";

			// An empty box or 所有 adds no condition. The customer matches as a substring via LIKE,
			// with single quotes doubled so the typed text stays inside the SQL string literal.
			if(combkh.Text !="" && combkh.Text !="所有")
			{selsqlstr=selsqlstr+" and ";
				selsqlstr=selsqlstr+" 客户 like '%"+combkh.Text.Trim().Replace("'","''")+"%' ";
			}

			// The salesperson must match exactly, unlike the customer.
			if(combjdr.Text !="" && combjdr.Text !="所有")
			{selsqlstr=selsqlstr+" and ";
				selsqlstr=selsqlstr+"业务员 ='"+combjdr.Text.Trim().Replace("'","''")+"'";
			}

			selsqlstr=selsqlstr+" order by dpsorder.订单号 desc ";
			curselsqlstr=selsqlstr;
			loaddatagrid(curselsqlstr);
		
		}

		/// <summary>
		/// Users whose role is neither 总经理 nor 经理 get their own name fixed in the salesperson box,
		/// so each query they run is limited to their orders.
		/// </summary>
		private void Formddlrcx_Load(object sender, System.EventArgs e)
		{
			if (!(connection.curzw =="总经理" || connection.curzw =="经理"))
			{
				combjdr.Text=connection.curusername;
				combjdr.Enabled=false;
			}

			// The default range runs from one month ago to now, replacing the 1900 designer value.
			dtjdrq1.Value=System.DateTime.Now.AddMonths(-1);
			dtjdrq2.Value=System.DateTime.Now;

			dbc.FillDataset("select distinct(姓名) from SOLROTIAUser ","user1",dataset1);
			foreach (DataRow i in dataset1.Tables["user1"].Rows)
			{
				combjdr.Items.Add(i[0].ToString());
			}

			dbc.FillDataset("select distinct(公司名称) from [SOLROTIACustomer] ","customer1",dataset1);
			foreach (DataRow i in dataset1.Tables["customer1"].Rows)
			{
				combkh.Items.Add(i[0].ToString());
			}

			//							成本计算   印前
			dbc.FillDataset("select * from [SOLROTIAOrderDetail1] ","SOLROTIAOrderDetail_pre",dataset1);
			// Each row's 单价 becomes sale price minus the ProductPrice cost, so loaddatagrid only
			// has to multiply it by the quantity. For example, 12.5 minus a cost of 8 leaves 4.5.
			// Rows without 产品编号 get 0 and add nothing.
			foreach (DataRow i in dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows)
			{
				if(i["产品编号"].ToString()=="") {i["单价"]="0"; continue;}
				i["单价"]=float.Parse(i["单价"].ToString())-ProductPrice.PreCostPrice(i["产品编号"].ToString());
			}
		
			//							成本计算   晒版
			dbc.FillDataset("select * from [SOLROTIAOrderDetail2] ","SOLROTIAOrderDetail_plate",dataset1);
			foreach (DataRow i in dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows)
			{
				if(i["产品编号"].ToString()=="") {i["单价"]="0"; continue;}
				i["单价"]=float.Parse(i["单价"].ToString())-ProductPrice.PlateCostPrice(i["产品编号"].ToString());
			}
			
			//							成本计算   印刷
			dbc.FillDataset("select * from [SOLROTIAOrderDetail3] ","SOLROTIAOrderDetail_print",dataset1);
			foreach (DataRow i in dataset1.Tables["SOLROTIAOrderDetail_print"].Rows)
			{
				// Print rows carry two margins: paper in 单价, and press work in 印刷单价. The paper
				// margin is zeroed when there is no 纸张编号 or 自带纸 is True; the press margin is
				// zeroed without a 机器编号. The paper margin is set before the continue, so a row
				// without a machine still keeps it.
				if(i["纸张编号"].ToString()=="" || i["自带纸"].ToString()=="True") i["单价"]="0";
				else i["单价"]=float.Parse(i["单价"].ToString())-ProductPrice.PaperCostPrice(i["纸张编号"].ToString());

				if(i["机器编号"].ToString()=="") {i["印刷单价"]="0"; continue;}
				i["印刷单价"]=float.Parse(i["印刷单价"].ToString())-ProductPrice.PrintCostPrice(i["机器编号"].ToString());
			}
			
			//							成本计算   印后加工
			dbc.FillDataset("select * from [SOLROTIAOrderDetail5] ","SOLROTIAOrderDetail_after",dataset1);
			foreach (DataRow i in dataset1.Tables["SOLROTIAOrderDetail_after"].Rows)
			{
				if(i["产品编号"].ToString()=="") {i["单价"]="0"; continue;}
				i["单价"]=float.Parse(i["单价"].ToString())-ProductPrice.AfterCostPrice(i["产品编号"].ToString());
			}
			

		}

		/// <summary>
		/// For each order row, scans every adjusted detail row with the same 订单号 and writes the
		/// sums into the placeholder columns. With a 单价 of 4.5 and a 数量 of 100, a pre-press row
		/// adds 450 to 印前利润.
		/// </summary>
		private void loaddatagrid(string selsqlstr)
	
		{
			//						填  订单利润计算
			dbc.FillDataset(selsqlstr	,"DataSet1_SOLROTIAOrderlirun",dataset);			
			foreach (DataRow i in dataset.Tables["DataSet1_SOLROTIAOrderlirun"].Rows)
			{
				//						  印前成本
				float c112=0;
				foreach (DataRow i2 in dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows)
				{
					if(i2["订单号"].ToString()==i["订单号"].ToString())
					{
						c112+=float.Parse(i2["单价"].ToString())*float.Parse(i2["数量"].ToString());
					}
				}
				i["印前利润"]=c112;

				//						  晒版成本
				float c113=0;
				foreach (DataRow i2 in dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows)
				{
					if(i2["订单号"].ToString()==i["订单号"].ToString())
					{
						c113+=float.Parse(i2["单价"].ToString())*float.Parse(i2["数量"].ToString());
					}
				}
				i["制版利润"]=c113;


				//						  印刷成本
				float c114=0;
				// 纸张利润 uses the paper margin in 单价 times 数量, while 印刷利润 below uses 印刷单价 times 印刷数量
				// from the same print rows.
				foreach (DataRow i2 in dataset1.Tables["SOLROTIAOrderDetail_print"].Rows)
				{
					if(i2["订单号"].ToString()==i["订单号"].ToString())
					{
						c114+=float.Parse(i2["单价"].ToString())*float.Parse(i2["数量"].ToString());
					}
				}
				i["纸张利润"]=c114;

				//						 印刷工费成本
				float c116=0;
				foreach (DataRow i2 in dataset1.Tables["SOLROTIAOrderDetail_print"].Rows)
				{
					if(i2["订单号"].ToString()==i["订单号"].ToString())
					{
						c116+=float.Parse(i2["印刷单价"].ToString())*float.Parse(i2["印刷数量"].ToString());
					}
				}
				i["印刷利润"]=c116;


				//						  印后加工成本
				float c115=0;
				foreach (DataRow i2 in dataset1.Tables["SOLROTIAOrderDetail_after"].Rows)
				{
					if(i2["订单号"].ToString()==i["订单号"].ToString())
					{
						c115+=float.Parse(i2["单价"].ToString())*float.Parse(i2["数量"].ToString());
					}
				}
				i["印后利润"]=c115;

			
			}
			// The grid is read-only, so the computed margins can only be viewed, not edited.
			dataGridView1.DataSource=dataset.Tables["DataSet1_SOLROTIAOrderlirun"];
			dataGridView1.ReadOnly=true;

		}

		/// <summary>
		/// Passes the table last filled by loaddatagrid, together with the Reportddlrlb report
		/// resource, so the printout follows the last query run.
		/// </summary>
		private void cmddy_Click_1(object sender, System.EventArgs e)
		{
			//打印报表
            Formreport Formreport1 = new Formreport(dataset, "DataSet1_SOLROTIAOrderlirun", "SOLROTIA.Reportddlrlb.rdlc");
			Formreport1.Show();
		}
	}
}
