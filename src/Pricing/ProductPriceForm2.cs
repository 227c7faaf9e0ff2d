/*
 * Maintains the SOLROTIAPrice2 price table through a grid and edit fields, and can also act as a
 * picker that copies a chosen row into an owning order or quote form. Load runs the first query
 * and fills the drop-downs from distinct column values. Every later reload reuses the query text
 * held in curselsqlstr, so a search filter stays in force after add, modify and delete. Selecting
 * a grid row copies its nine columns into the edit fields and records its product number in
 * curgdid, which the update and delete statements use as their key. SQL is built as text, with
 * SqlText and SqlNumber formatting each value, and a result of "ok" from DBConnect is treated as
 * success.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Data;

using SOLROTIA;
namespace Pricing
{
	public class ProductPriceForm2 : System.Windows.Forms.Form
	{
		private DBConnect dbc;//数据连接对象
		/// <summary>
		/// Holds the "zdsb" table that the grid is bound to; each reload refills it.
		/// </summary>
		private DataSet dataset;
		/// <summary>
		/// Holds one table per lookup column, filled once in Load to seed the drop-downs.
		/// </summary>
		private DataSet dataset1;
		/// <summary>
		/// Set only by dgzdsb_Click and used as the key of the update and delete; until a row is
		/// selected it is null, which SqlText turns into an empty key.
		/// </summary>
		private string curgdid;//当前的产品编号
		/// <summary>
		/// Query last run into the grid; loaddatagrid reads this field, so it must be set before
		/// any reload.
		/// </summary>
		private string curselsqlstr;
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

        private DBFactory dbf = new DBFactory();
		/// <summary>
		/// formstr and countint decide in cmdxd_Click which owner form receives the selection; with
		/// these defaults nothing is copied.
		/// </summary>
		private string formstr="";
		private int countint = 0;
		private System.ComponentModel.IContainer components = null;
		public ProductPriceForm2()
		{			
			InitializeComponent();
			dataset=new DataSet();
			dataset1 = new DataSet();
			dbc = dbf.CreatConnect();
		}
		/// <summary>
		/// Opens the form as a picker: only the select button is shown, str names the owner form
		/// type (FormOrderAdd or FormQuoteAdd), and tempint must be 1 for the selection to be
		/// copied.
		/// </summary>
		public ProductPriceForm2(string str,int tempint)
		{			
			InitializeComponent();
			dataset=new DataSet();
			dataset1 = new DataSet();
			dbc = dbf.CreatConnect();
			formstr = str ; 
			countint = tempint;
			cmdxd.Visible = true;
			cmdadd.Visible = false;
			cmddel.Visible = false;
			cmdmod.Visible = false;
		}
		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
		/// a'b becomes a''b; null yields an empty string.
		/// </summary>
		private static string SqlText(string value)//转义SQL字符串中的单引号
		{
			return value == null ? "" : value.Replace("'", "''");
		}
		/// <summary>
		/// Parses with NumberStyles.Float and the invariant culture, so surrounding spaces, a sign,
		/// a dot decimal point and an exponent are accepted, e.g. " 2e3 " gives 2000. A comma
		/// separator, blank or non-numeric text throws, and the caller's catch shows the error. The
		/// output always uses a dot, whatever the user's culture.
		/// </summary>
		private static string SqlNumber(string value)//校验并格式化SQL数值
		{
			return decimal.Parse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
		}
		private void dgzdsb_Click(object sender, System.EventArgs e)
		{

			if(dgzdsb.CurrentRowIndex>=0)
			{
				// The column indices assume the table order 产品编号, 产品名称, 规格, 颜色, 单位, 单价, 成本单价, 起价,
				// 数量相关, the same order as the insert column list.
				curgdid=dgzdsb[dgzdsb.CurrentRowIndex,0].ToString();//获得当前产品编号
				txtbh.Text=curgdid.ToString();
				combcpmc.Text=dgzdsb[dgzdsb.CurrentRowIndex,1].ToString();
				combgg.Text=dgzdsb[dgzdsb.CurrentRowIndex,2].ToString();
				combys.Text=dgzdsb[dgzdsb.CurrentRowIndex,3].ToString();
				combdw.Text=dgzdsb[dgzdsb.CurrentRowIndex,4].ToString();
				txtdj.Text=dgzdsb[dgzdsb.CurrentRowIndex,5].ToString();
				txtcbdj.Text=dgzdsb[dgzdsb.CurrentRowIndex,6].ToString();
				txtqj.Text=dgzdsb[dgzdsb.CurrentRowIndex,7].ToString();
				combslxg.Text=dgzdsb[dgzdsb.CurrentRowIndex,8].ToString();
				// Blank cost and starting price become 0 so a later modify does not fail in
				// SqlNumber.
				if(txtcbdj.Text == "")
					txtcbdj.Text = "0";
				if(txtqj.Text == "")
					txtqj.Text = "0";
				
				// Re-enabled here because a successful modify or delete disables them until
				// another row is picked.
				cmdmod.Enabled=true;
				cmddel.Enabled=true;
			}
		}

		private void ProductPriceForm2_Load(object sender, System.EventArgs e)
		{
			//初始化窗体界面
			curselsqlstr="select top 100 * from SOLROTIAPrice2 order by 产品编号 desc";
			// Shows at most the 100 rows with the highest product numbers; a search replaces this
			// query and drops the limit.
			loaddatagrid(curselsqlstr);
			// Distinct values are appended after the items set in InitializeComponent, so a value
			// already preset there can appear twice in a list.
			dbc.FillDataset("select distinct 产品名称 from [SOLROTIAPrice2]  ","产品名称", dataset1);
			foreach (DataRow cpmc in dataset1.Tables["产品名称"].Rows )
			{
				combcpmc1.Items.Add(cpmc[0].ToString());
				combcpmc.Items.Add(cpmc[0].ToString());
			}

			dbc.FillDataset("select distinct 规格 from [SOLROTIAPrice2]  ","规格", dataset1);
			foreach (DataRow gg in dataset1.Tables["规格"].Rows )
			{
				combgg1.Items.Add(gg[0].ToString());
				combgg.Items.Add(gg[0].ToString());
			}
			dbc.FillDataset("select distinct 颜色 from [SOLROTIAPrice2]  ","颜色", dataset1);
			foreach (DataRow ys in dataset1.Tables["颜色"].Rows )
			{
				combys1.Items.Add(ys[0].ToString());
				combys.Items.Add(ys[0].ToString());
			}
			// Units go only to the edit list; the search has no unit filter.
			dbc.FillDataset("select distinct 单位 from [SOLROTIAPrice2]  ","单位", dataset1);
			foreach (DataRow dw in dataset1.Tables["单位"].Rows )
			{
				combdw.Items.Add(dw[0].ToString());
			}
		}
		/// <summary>
		/// Refills the "zdsb" table from curselsqlstr and rebinds the grid, which stays read-only
		/// so changes go through the fields below it.
		/// </summary>
		private void loaddatagrid(string selsqlstr)//查询出数据并将其装入datagrid中
		{
			dbc.FillDataset(curselsqlstr,"zdsb",dataset);
			dgzdsb.SetDataBinding(dataset,"zdsb");
			dgzdsb.ReadOnly=true;			
		}
		private void cmdadd_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Blank cost and starting price are stored as 0; a blank unit price is not
				// defaulted and makes SqlNumber throw.
				if(txtcbdj.Text== "")
					txtcbdj.Text="0";
				if(txtqj.Text== "")
					txtqj.Text="0";
				string  insertsqlstr="insert into SOLROTIAPrice2(产品编号,产品名称,规格,颜色,单位,单价,成本单价,起价,数量相关) values('";
				{
					insertsqlstr=insertsqlstr+SqlText(txtbh.Text.Trim())+"','";//产品编号
					insertsqlstr=insertsqlstr+SqlText(combcpmc.Text)+"','";//产品名称
					insertsqlstr=insertsqlstr+SqlText(combgg.Text)+"','";//规格
					insertsqlstr=insertsqlstr+SqlText(combys.Text)+"','";//颜色
					insertsqlstr=insertsqlstr+SqlText(combdw.Text)+"',";//单位
					insertsqlstr=insertsqlstr+SqlNumber(txtdj.Text)+",";//单价
					insertsqlstr=insertsqlstr+SqlNumber(txtcbdj.Text)+",";//成本单价
					insertsqlstr=insertsqlstr+SqlNumber(txtqj.Text)+",'";//起价
					insertsqlstr=insertsqlstr+SqlText(combslxg.Text)+"');";//数量相关				
				}
				// On success the number field is cleared and the grid reloaded with the current
				// query, so an active search filter is kept.
				if(dbc.InsertBySql(insertsqlstr)=="ok")
				{
					MessageBox.Show("该工作完成");
					txtbh.Text="";
					txtdj.Text="0";
					loaddatagrid(curselsqlstr);//重新加载datagrid信息
				}
				else MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
				insertsqlstr="";

			}
			catch(Exception caa)
			{
				System.Windows.Forms.MessageBox.Show("没有选择产品,或者数据输入错误："+caa.Message,"错误");
			}
		}

		private void cmdmod_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(txtcbdj.Text== "")
					txtcbdj.Text="0";
				if(txtqj.Text== "")
					txtqj.Text="0";
				string modsqlstr="update SOLROTIAPrice2 set ";
				modsqlstr=modsqlstr+"产品编号='"+SqlText(txtbh.Text)+"',";
				modsqlstr=modsqlstr+"产品名称='"+SqlText(combcpmc.Text)+"',";
				modsqlstr=modsqlstr+"规格='"+SqlText(combgg.Text)+"',";
				modsqlstr=modsqlstr+"颜色='"+SqlText(combys.Text)+"',";
				modsqlstr=modsqlstr+"单位='"+SqlText(combdw.Text)+"',";
				modsqlstr=modsqlstr+"单价="+SqlNumber(txtdj.Text)+",";
				modsqlstr=modsqlstr+"成本单价="+SqlNumber(txtcbdj.Text)+",";
				modsqlstr=modsqlstr+"起价="+SqlNumber(txtqj.Text)+",";
				// The WHERE uses curgdid, the number of the selected row, so txtbh can change the
				// product number itself; with no row selected the key is an empty string.
				modsqlstr=modsqlstr+"数量相关='"+SqlText(combslxg.Text)+"' where 产品编号='"+SqlText(curgdid)+"'";
				if(dbc.UpdateBySql(modsqlstr)=="ok")
				{
					System.Windows.Forms.MessageBox.Show("修改完成！");	
					cmdmod.Enabled=false;
					cmddel.Enabled=false;
					loaddatagrid(curselsqlstr);//重新加载datagrid信息
				}
				else MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
				modsqlstr="";
			}
			catch(Exception caa)
			{
				System.Windows.Forms.MessageBox.Show("没有选择工作单,或者数据输入错误("+caa.Message+")","错误");
			}
			
		}

		private void cmddel_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Removes every row whose product number equals curgdid, so duplicates of a number
				// are deleted together.
				string delsqlstr="delete from SOLROTIAPrice2 where 产品编号='"+SqlText(curgdid)+"'";
				if(dbc.DeleteBySql(delsqlstr)=="ok")
				{
					System.Windows.Forms.MessageBox.Show("删除完成！");
					cmddel.Enabled=false;
					cmdmod.Enabled=false;
					loaddatagrid(curselsqlstr);//重新加载datagrid信息
				}
				else 
					MessageBox.Show("没有删除该记录，请检查所填数据格式是否正确，网络状况是否良好！");
			}
			catch(Exception)
			{
				System.Windows.Forms.MessageBox.Show("出错！没有删除该记录！");
			}			
		}

		private void cmdxd_Click(object sender, System.EventArgs e)
		{
			// Copies nothing unless a row is current and the form was opened through the picker
			// constructor with a matching owner name and count 1; this.Owner must then be of that
			// form type, or the cast throws.
			if(dgzdsb.CurrentRowIndex>=0)
			{
				if(formstr== "FormOrderAdd" && countint == 1)
				{
					((FormOrderAdd)(this.Owner)).txtcpbh_plate.Text = dgzdsb[dgzdsb.CurrentRowIndex,0].ToString();
					((FormOrderAdd)(this.Owner)).combcpmc_plate.Text = dgzdsb[dgzdsb.CurrentRowIndex,1].ToString();
					((FormOrderAdd)(this.Owner)).combgg_plate.Text = dgzdsb[dgzdsb.CurrentRowIndex,2].ToString();
					((FormOrderAdd)(this.Owner)).combys_plate.Text = dgzdsb[dgzdsb.CurrentRowIndex,3].ToString();
					((FormOrderAdd)(this.Owner)).combdw_plate.Text = dgzdsb[dgzdsb.CurrentRowIndex,4].ToString();
					((FormOrderAdd)(this.Owner)).txtdj_plate.Text = dgzdsb[dgzdsb.CurrentRowIndex,5].ToString();
					string  jisuanfs = dgzdsb[dgzdsb.CurrentRowIndex,8].ToString();
					// The quantity follows column 8: the print quantity, the page count, or their
					// product; any other value leaves the owner's quantity as it was.
					switch(jisuanfs)
					{
						case "与印品数量成正比":
							((FormOrderAdd)(this.Owner)).txtsl_plate.Text = ((FormOrderAdd)(this.Owner)).txtypsl.Text;
							break;
						case "与页数成正比":
							((FormOrderAdd)(this.Owner)).txtsl_plate.Text = ((FormOrderAdd)(this.Owner)).txtym.Text;
							break;
						// Quantity is print run times pages, for example 500 × 16 = 8000.
						// If either owner field is blank or not a number, the quantity is left
						// untouched.
						case "与印品数量*页数成正比":
							ProductPrice.SetCopiesTimesPages(((FormOrderAdd)(this.Owner)).txtsl_plate, ((FormOrderAdd)(this.Owner)).txtypsl.Text, ((FormOrderAdd)(this.Owner)).txtym.Text);
						
							break;
					
					}
					// The form closes after the copy whatever the quantity rule.
					this.Close();
				
				}
				if(formstr== "FormQuoteAdd" && countint == 1)
				{
					((FormQuoteAdd)(this.Owner)).txtcpbh_plate.Text = dgzdsb[dgzdsb.CurrentRowIndex,0].ToString();
					((FormQuoteAdd)(this.Owner)).combcpmc_plate.Text = dgzdsb[dgzdsb.CurrentRowIndex,1].ToString();
					((FormQuoteAdd)(this.Owner)).combgg_plate.Text = dgzdsb[dgzdsb.CurrentRowIndex,2].ToString();
					((FormQuoteAdd)(this.Owner)).combys_plate.Text = dgzdsb[dgzdsb.CurrentRowIndex,3].ToString();
					((FormQuoteAdd)(this.Owner)).combdw_plate.Text = dgzdsb[dgzdsb.CurrentRowIndex,4].ToString();
					((FormQuoteAdd)(this.Owner)).txtdj_plate.Text = dgzdsb[dgzdsb.CurrentRowIndex,5].ToString();
					string  jisuanfs = dgzdsb[dgzdsb.CurrentRowIndex,8].ToString();
					switch(jisuanfs)
					{
						// The quote form takes its counts from PrintProcessQuantity and
						// PlateNumber in place of txtypsl and txtym.
						case "与印品数量成正比":
							((FormQuoteAdd)(this.Owner)).txtsl_plate.Text = ((FormQuoteAdd)(this.Owner)).PrintProcessQuantity.Text;
							break;
						case "与页数成正比":
							((FormQuoteAdd)(this.Owner)).txtsl_plate.Text = ((FormQuoteAdd)(this.Owner)).PlateNumber.Text;
							break;
						case "与印品数量*页数成正比":
							ProductPrice.SetCopiesTimesPages(((FormQuoteAdd)(this.Owner)).txtsl_plate, ((FormQuoteAdd)(this.Owner)).PrintProcessQuantity.Text, ((FormQuoteAdd)(this.Owner)).PlateNumber.Text);
						
							break;
					
					}
					this.Close();
				
				}
			}
		}

		private void cmdfind_Click(object sender, System.EventArgs e)
		{
			// 1=1 lets each filter be appended with a leading "and" whether or not an earlier one
			// was added; empty boxes add no filter, so with all three empty every row is listed.
			string selsqls="select * from SOLROTIAPrice2 where 1=1 ";				
			if(combcpmc1.Text!="")
			{
				selsqls+=" and ";
				selsqls=selsqls+" 产品名称 = '"+SqlText(combcpmc1.Text.Trim())+"' ";
			}
			if(combgg1.Text!="")
			{
				selsqls+=" and ";
				selsqls=selsqls+" 规格 = '"+SqlText(combgg1.Text.Trim())+"' ";
			}
			if(combys1.Text!="")
			{
				selsqls+=" and ";
				selsqls=selsqls+" 颜色 = '"+SqlText(combys1.Text.Trim())+"' ";
			}
			selsqls+=" order by 产品编号 desc";
			// Saved so that reloads after add, modify or delete keep this filter.
			this.curselsqlstr=selsqls;
			loaddatagrid(curselsqlstr);
		}

		/// <summary>
		/// Refreshes the edit fields and then tries the selection, so a double-click picks a row in
		/// picker mode and only fills the fields otherwise.
		/// </summary>
		private void dgzdsb_DoubleClick(object sender, System.EventArgs e)
		{
			dgzdsb_Click(sender,e);
			cmdxd_Click(sender,e);
		}

		/// <summary>
		/// Keeps the edit fields in step when the current cell moves by keyboard as well as by
		/// mouse.
		/// </summary>
		private void dgzdsb_CurrentCellChanged(object sender, System.EventArgs e)
		{
			dgzdsb_Click(sender,e);
		}

		private void txtdj_TextChanged(object sender, System.EventArgs e)
		{
			// Half-width text matters because decimal.Parse in SqlNumber accepts only ASCII
			// digits.
			txtdj.Text = connection.ToDBC(txtdj.Text);//转换输入数据为半角
			txtdj.SelectionStart = txtdj.TextLength; //设置光标位置
		}

		private void txtcbdj_TextChanged(object sender, System.EventArgs e)
		{
			txtcbdj.Text = connection.ToDBC(txtcbdj.Text);//转换输入数据为半角
			txtcbdj.SelectionStart = txtcbdj.TextLength; //设置光标位置
		}

		private void txtqj_TextChanged(object sender, System.EventArgs e)
		{
			txtqj.Text = connection.ToDBC(txtqj.Text);//转换输入数据为半角
			txtqj.SelectionStart = txtqj.TextLength; //设置光标位置	
		}


		/// <summary>
		/// Releases the designer components, then lets the base form dispose.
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

		/// <summary>
		/// Builds the layout; the three combslxg entries are the exact strings cmdxd_Click compares
		/// against, so rows saved with other text set no quantity.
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
			this.groupBox5.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.label2,
																					this.label1,
																					this.label6,
																					this.combgg1,
																					this.combys1,
																					this.combcpmc1,
																					this.cmdfind});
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
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.dgzdsb});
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
			this.groupBox3.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.label7,
																					this.combslxg,
																					this.txtqj,
																					this.label3,
																					this.txtcbdj,
																					this.label13,
																					this.cmdxd,
																					this.label5,
																					this.label8,
																					this.label9,
																					this.label10,
																					this.combgg,
																					this.combdw,
																					this.combys,
																					this.combcpmc,
																					this.txtdj,
																					this.txtbh,
																					this.label4,
																					this.cmdmod,
																					this.cmddel,
																					this.cmdadd,
																					this.label12});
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
														"16开",
														"八开",
														"四开",
														"对开",
														"全开"});
			this.combgg.Location = new System.Drawing.Point(345, 21);
			this.combgg.Name = "combgg";
			this.combgg.Size = new System.Drawing.Size(73, 20);
			this.combgg.TabIndex = 4;
			// 
			// combdw
			// 
			this.combdw.Items.AddRange(new object[] {
														"张",
														"个",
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
														"专色"});
			this.combys.Location = new System.Drawing.Point(483, 22);
			this.combys.Name = "combys";
			this.combys.Size = new System.Drawing.Size(78, 20);
			this.combys.TabIndex = 5;
			// 
			// combcpmc
			// 
			this.combcpmc.Items.AddRange(new object[] {
														  "菲林",
														  "打样",
														  "制版",
														  "晒版",
														  "拼版"});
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
			// ProductPriceForm2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(725, 528);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.groupBox5,
																		  this.groupBox1,
																		  this.groupBox3});
			this.MaximizeBox = false;
			this.Name = "ProductPriceForm2";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "产品价格表_制版_";
			this.Load += new System.EventHandler(this.ProductPriceForm2_Load);
			this.groupBox5.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgzdsb)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);

		}

	}
}
