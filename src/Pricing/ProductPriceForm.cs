/*
 * Lists rows of the SOLROTIAPrice1 table in a read-only grid, fills the search and edit drop-downs
 * with the distinct values already in the table, and either edits rows with SQL built by string
 * concatenation or, in pick mode, copies the chosen row into the owning order or quote form. Two
 * fields carry state between handlers. curselsqlstr holds the query last shown, and every add,
 * change or delete reruns it. curgdid holds the item number of the row last selected and is the
 * key for update and delete, so a row must be clicked before those buttons act.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using SOLROTIA;
namespace Pricing
{
	/// <summary>
	/// Price list for pre-press items in the SOLROTIAPrice1 table. The parameterless constructor opens
	/// it for editing; the other one opens it to pick an item for an order or quote form.
	/// </summary>
	public class ProductPriceForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox combgg;
		private System.Windows.Forms.ComboBox combdw;
		private System.Windows.Forms.ComboBox combys;
		private System.Windows.Forms.ComboBox combcpmc;
		private System.Windows.Forms.DataGrid dgzdsb;
		private System.Windows.Forms.TextBox txtdj;
		private System.Windows.Forms.TextBox txtbh;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button cmdmod;
		private System.Windows.Forms.Button cmddel;
		private System.Windows.Forms.Button cmdadd;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtcbdj;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.ComboBox combgg1;
		private System.Windows.Forms.ComboBox combys1;
		private System.Windows.Forms.ComboBox combcpmc1;
		private System.Windows.Forms.Button cmdfind;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button cmdxd;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox combslxg;
		private System.Windows.Forms.TextBox txtqj;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The connection is created once in each constructor, and every query in this form goes
		/// through it.
		/// </summary>
		private DBFactory dbf=new DBFactory();
		private DBConnect dbc=null;
		/// <summary>
		/// dataset holds only the grid table "zdsb"; dataset1 holds one table per drop-down lookup,
		/// named after its column.
		/// </summary>
		private DataSet dataset=null;
		private DataSet dataset1=null;
		/// <summary>
		/// Pick-mode inputs. cmdxd_Click acts only when formstr names one of two owner forms and
		/// countint is 1; with the defaults "" and 0, selecting does nothing.
		/// </summary>
		private string formstr="";
		private int countint=0;
		public ProductPriceForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			dataset=new DataSet();
			dataset1=new DataSet();
			dbc=dbf.CreatConnect();
		}

		/// <summary>
		/// Pick mode shows the select button and hides add, delete and modify, so the table cannot
		/// be edited here.
		/// </summary>
		public	ProductPriceForm(string str,int tempint):base()
		{
			//
			// Required for Windows Form Designer support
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
		/// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. a'b becomes
		/// a''b; null becomes "".
		/// </summary>
		private static string SqlText(string value)
		{
			return value==null?"":value.Replace("'","''");
		}

		/// <summary>
		/// Returns the trimmed text only if it parses as an invariant-culture decimal: " 2 " gives
		/// "2" and "1.5" gives "1.5", but "1,5" fails because Float does not allow thousands
		/// separators. Callers place the result unquoted, so a failed parse leaves that value slot
		/// empty.
		/// </summary>
		private static string SqlNumber(string value)
		{
			decimal number;
			if (value!=null&&decimal.TryParse(value,NumberStyles.Float,CultureInfo.InvariantCulture,out number))
				return value.Trim();
			return "";
		}

		private void ProductPriceForm_Load(object sender, System.EventArgs e)
		{
			// Starts with the 100 highest item numbers. Storing the query here is what later
			// refreshes reuse until a search replaces it.
			curselsqlstr="select top 100 * from SOLROTIAPrice1 order by 产品编号 desc"; 
			loaddatagrid(curselsqlstr);
			
			// Each value goes into both the search combo and the edit combo. The values are
			// appended after the designer's preset items, so a preset value that is also stored in
			// the table appears twice.
			dbc.FillDataset("select distinct 产品名称 from [SOLROTIAPrice1]  ","产品名称",dataset1);
			foreach(DataRow dr in dataset1.Tables["产品名称"].Rows)
			{
				combcpmc1.Items.Add(dr[0].ToString());
				combcpmc.Items.Add(dr[0].ToString());
			}
			
			dbc.FillDataset("select distinct 规格 from [SOLROTIAPrice1]  ","规格",dataset1);
			foreach(DataRow dr in dataset1.Tables["规格"].Rows)
			{
				combgg1.Items.Add(dr[0].ToString());
				combgg.Items.Add(dr[0].ToString());
			}
			
			dbc.FillDataset("select distinct 颜色 from [SOLROTIAPrice1]  ","颜色",dataset1);
			foreach(DataRow dr in dataset1.Tables["颜色"].Rows)
			{
				combys1.Items.Add(dr[0].ToString());
				combys.Items.Add(dr[0].ToString());
			}
			
			// Units are loaded only into the edit combo, because there is no unit filter in the
			// search.
			dbc.FillDataset("select distinct 单位 from [SOLROTIAPrice1]  ","单位",dataset1);
			foreach(DataRow dr in dataset1.Tables["单位"].Rows)
			{
				combdw.Items.Add(dr[0].ToString());
			}
		}

		/// <summary>
		/// Runs curselsqlstr rather than selsqlstr; every caller here passes curselsqlstr, so the
		/// two agree.
		/// </summary>
		private void loaddatagrid(string selsqlstr)
		{

			dbc.FillDataset(curselsqlstr,"zdsb",dataset);
			dgzdsb.SetDataBinding(dataset,"zdsb");
			dgzdsb.ReadOnly=true;

		}
		private void cmdadd_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Blank cost price and starting price become "0" in the boxes themselves, so
				// SqlNumber sees a number; the unit price box gets no such default.
				if (txtcbdj.Text=="")txtcbdj.Text="0";
				if (txtqj.Text=="")txtqj.Text="0";
				string strsql;
				// The values follow the nine listed columns in order; text columns are quoted and
				// the three prices are not.
				strsql="insert into SOLROTIAPrice1(产品编号,产品名称,规格,颜色,单位,单价,成本单价,起价,数量相关) values('";	
				strsql=strsql+SqlText(txtbh.Text.Trim())+"','";
				strsql=strsql+SqlText(combcpmc.Text)+"','";
				strsql=strsql+SqlText(combgg.Text)+"','";
				strsql=strsql+SqlText(combys.Text)+"','";
				strsql=strsql+SqlText(combdw.Text)+"',";
				strsql=strsql+SqlNumber(txtdj.Text)+",";
				strsql=strsql+SqlNumber(txtcbdj.Text)+",";
				strsql=strsql+SqlNumber(txtqj.Text)+",'";
				strsql=strsql+SqlText(combslxg.Text)+"');";
		
				// Success is the literal "ok" from InsertBySql. Only the item number and the unit
				// price are reset, so the drop-downs keep their values for entering a similar item
				// next.
				if (dbc.InsertBySql(strsql)=="ok")
				{	
					System.Windows.Forms.MessageBox.Show("该工作完成");
					txtbh.Text="";
					txtdj.Text="0";
					loaddatagrid(curselsqlstr);
				}
				else
					System.Windows.Forms.MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
				strsql="";
				
				
			}
			catch(System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show("没有选择产品,或者数据输入错误："+ex.Message,"错误");
			}

		}

		private void cmddel_Click(object sender, System.EventArgs e)
		{
			try
			{
				string strsql;

				// Deletes by curgdid, the number of the row last clicked, not by the text now in
				// the item-number box. Before any click, curgdid is "".
				strsql="delete from SOLROTIAPrice1 where 产品编号='"+SqlText(curgdid)+"'";			
				if (dbc.DeleteBySql(strsql)=="ok") 
				{
					System.Windows.Forms.MessageBox.Show("删除完成！");
					// Both buttons are disabled so that another row must be selected before the
					// next delete or change.
					cmddel.Enabled=false;
					cmdmod.Enabled=false;
					loaddatagrid(curselsqlstr);
				}
				else
					System.Windows.Forms.MessageBox.Show("没有删除该记录，请检查所填数据格式是否正确，网络状况是否良好！");
			}
			catch(System.Exception)
			{
				System.Windows.Forms.MessageBox.Show("出错！没有删除该记录！");
			}
		}

		private void dgzdsb_Click(object sender, System.EventArgs e)
		{
		
			// CurrentRowIndex is -1 when the grid has no current row, which skips the copy.
			if (dgzdsb.CurrentRowIndex>=0)
			{
				// Columns are read by position. Indices 0 to 8 follow the SOLROTIAPrice1 column order
				// returned by "select *".
				curgdid=dgzdsb[dgzdsb.CurrentRowIndex,0].ToString();
				txtbh.Text=curgdid.ToString();
				combcpmc.Text=dgzdsb[dgzdsb.CurrentRowIndex,1].ToString();
				combgg.Text=dgzdsb[dgzdsb.CurrentRowIndex,2].ToString();
				combys.Text=dgzdsb[dgzdsb.CurrentRowIndex,3].ToString();
				combdw.Text=dgzdsb[dgzdsb.CurrentRowIndex,4].ToString();
				txtdj.Text=dgzdsb[dgzdsb.CurrentRowIndex,5].ToString();
				txtcbdj.Text=dgzdsb[dgzdsb.CurrentRowIndex,6].ToString();
				txtqj.Text=dgzdsb[dgzdsb.CurrentRowIndex,7].ToString();
				combslxg.Text=dgzdsb[dgzdsb.CurrentRowIndex,8].ToString();
				// A database null reads back as "", so it is shown as "0", the same default the
				// add and modify paths use.
				if (txtcbdj.Text=="")txtcbdj.Text="0";
				if (txtqj.Text=="")txtqj.Text="0";
				cmdmod.Enabled=true;
				cmddel.Enabled=true;
				
			}

		}

		private void cmdmod_Click(object sender, System.EventArgs e)
		{	
			try
			{
				if (txtcbdj.Text=="")txtcbdj.Text="0";
				if (txtqj.Text=="")txtqj.Text="0";
				string strsql;
				// All nine columns are rewritten, and the WHERE clause uses the old number in
				// curgdid, so every row with that number gets these values.
				strsql="update SOLROTIAPrice1 set ";
				strsql=strsql+"产品编号='"+SqlText(txtbh.Text)+"',";
				strsql=strsql+"产品名称='"+SqlText(combcpmc.Text)+"',";
				strsql=strsql+"规格='"+SqlText(combgg.Text)+"',";
				strsql=strsql+"颜色='"+SqlText(combys.Text)+"',";
				strsql=strsql+"单位='"+SqlText(combdw.Text)+"',";
				strsql=strsql+"单价="+SqlNumber(txtdj.Text)+",";
				strsql=strsql+"成本单价="+SqlNumber(txtcbdj.Text)+",";
				strsql=strsql+"起价="+SqlNumber(txtqj.Text)+",";
				strsql=strsql+"数量相关='"+SqlText(combslxg.Text)+"' where 产品编号='"+SqlText(curgdid)+"'";			
				if (dbc.UpdateBySql(strsql)=="ok")
				{
					System.Windows.Forms.MessageBox.Show("修改完成！");
					cmdmod.Enabled=false;
					cmddel.Enabled=false;
					loaddatagrid(curselsqlstr);
				}
				else
					System.Windows.Forms.MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
				strsql="";
			}
			catch(System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show("没有选择工作单,或者数据输入错误("+ex.Message+")","错误");
			}
			
		}

		private void cmdfind_Click(object sender, System.EventArgs e)
		{
			string tempstr;
			// "where 1=1" lets each optional filter start with " and ". If only the name and
			// colour combos are filled, the result is where 1=1 and 产品名称='…' and 颜色='…' order by
			// 产品编号 desc. Empty combos add no filter, and unlike the initial load, no row limit
			// applies.
			tempstr="select * from SOLROTIAPrice1 where 1=1 ";
			
			if(combcpmc1.Text!="")
			{
				tempstr=tempstr + " and ";
				tempstr=tempstr+" 产品名称 = '" + SqlText(combcpmc1.Text.Trim())+"' ";
			}
			if(combgg1.Text!="")
			{
				tempstr=tempstr + " and ";
				tempstr=tempstr+" 规格 = '" + SqlText(combgg1.Text.Trim())+"' ";
			}
			if(combys1.Text!="")
			{
				tempstr=tempstr + " and ";
				tempstr=tempstr+" 颜色 = '" + SqlText(combys1.Text.Trim())+"' ";
			}
			tempstr=tempstr+" order by 产品编号 desc";
			// Saved so that later add, change and delete refreshes keep this filter.
			curselsqlstr=tempstr;
			loaddatagrid(curselsqlstr);
		}



		private void cmdxd_Click(object sender, System.EventArgs e)
		{
			if (dgzdsb.CurrentRowIndex>=0)
			{
				// The Owner cast requires that the caller set Owner to a form of the named type;
				// the text fields are copied by grid column position.
				if (formstr=="FormOrderAdd"&&countint==1)
				{
					((FormOrderAdd)Owner).txtcpbh_pre.Text=dgzdsb[dgzdsb.CurrentRowIndex,0].ToString();
					((FormOrderAdd)Owner).combcpmc_pre.Text=dgzdsb[dgzdsb.CurrentRowIndex,1].ToString();
					((FormOrderAdd)Owner).combgg_pre.Text=dgzdsb[dgzdsb.CurrentRowIndex,2].ToString();
					((FormOrderAdd)Owner).combys_pre.Text=dgzdsb[dgzdsb.CurrentRowIndex,3].ToString();
					((FormOrderAdd)Owner).combdw_pre.Text=dgzdsb[dgzdsb.CurrentRowIndex,4].ToString();
					((FormOrderAdd)Owner).txtdj_pre.Text=dgzdsb[dgzdsb.CurrentRowIndex,5].ToString();
					// Column 8 chooses where the quantity comes from. Any other value, including
					// "", leaves the owner's quantity unchanged.
					switch (dgzdsb[dgzdsb.CurrentRowIndex,8].ToString())
					{
						case "与印品数量成正比":((FormOrderAdd)Owner).txtsl_pre.Text=((FormOrderAdd)Owner).txtypsl.Text;break;
						case "与页数成正比":((FormOrderAdd)Owner).txtsl_pre.Text=((FormOrderAdd)Owner).txtym.Text;break;
						case "与印品数量*页数成正比":ProductPrice.SetCopiesTimesPages(((FormOrderAdd)Owner).txtsl_pre, ((FormOrderAdd)Owner).txtypsl.Text, ((FormOrderAdd)Owner).txtym.Text);break;
					}
					
					// Closing happens only inside a matched branch; otherwise the picker stays
					// open.
					Close();
				}
				// The quote form takes its quantities from PrintProcessQuantity and PlateNumber,
				// where the order form uses txtypsl and txtym.
				if (formstr=="FormQuoteAdd"&&countint==1)
				{
					((FormQuoteAdd)Owner).PrePressCode.Text=dgzdsb[dgzdsb.CurrentRowIndex,0].ToString();
					((FormQuoteAdd)Owner).PrePressName.Text=dgzdsb[dgzdsb.CurrentRowIndex,1].ToString();
					((FormQuoteAdd)Owner).combgg_pre.Text=dgzdsb[dgzdsb.CurrentRowIndex,2].ToString();
					((FormQuoteAdd)Owner).combys_pre.Text=dgzdsb[dgzdsb.CurrentRowIndex,3].ToString();
					((FormQuoteAdd)Owner).combdw_pre.Text=dgzdsb[dgzdsb.CurrentRowIndex,4].ToString();
					((FormQuoteAdd)Owner).PrePressPrice.Text=dgzdsb[dgzdsb.CurrentRowIndex,5].ToString();
					switch (dgzdsb[dgzdsb.CurrentRowIndex,8].ToString())
					{
						case "与印品数量成正比":((FormQuoteAdd)Owner).PrePressQuantity.Text=((FormQuoteAdd)Owner).PrintProcessQuantity.Text;break;
						case "与页数成正比":((FormQuoteAdd)Owner).PrePressQuantity.Text=((FormQuoteAdd)Owner).PlateNumber.Text;break;
						case "与印品数量*页数成正比":ProductPrice.SetCopiesTimesPages(((FormQuoteAdd)Owner).PrePressQuantity, ((FormQuoteAdd)Owner).PrintProcessQuantity.Text, ((FormQuoteAdd)Owner).PlateNumber.Text);break;
					}
					Close();
				}
			}
				
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.combgg = new System.Windows.Forms.ComboBox();
			this.combdw = new System.Windows.Forms.ComboBox();
			this.combys = new System.Windows.Forms.ComboBox();
			this.combcpmc = new System.Windows.Forms.ComboBox();
			this.dgzdsb = new System.Windows.Forms.DataGrid();
			this.txtdj = new System.Windows.Forms.TextBox();
			this.txtbh = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cmdmod = new System.Windows.Forms.Button();
			this.cmddel = new System.Windows.Forms.Button();
			this.cmdadd = new System.Windows.Forms.Button();
			this.label12 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.txtcbdj = new System.Windows.Forms.TextBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.combgg1 = new System.Windows.Forms.ComboBox();
			this.combys1 = new System.Windows.Forms.ComboBox();
			this.combcpmc1 = new System.Windows.Forms.ComboBox();
			this.cmdfind = new System.Windows.Forms.Button();
			this.label13 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cmdxd = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label7 = new System.Windows.Forms.Label();
			this.combslxg = new System.Windows.Forms.ComboBox();
			this.txtqj = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dgzdsb)).BeginInit();
			this.groupBox5.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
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
															"16开",
															"32开"});
			this.combgg.Location = new System.Drawing.Point(345, 21);
			this.combgg.Name = "combgg";
			this.combgg.Size = new System.Drawing.Size(73, 20);
			this.combgg.TabIndex = 4;
			this.combgg.SelectedIndexChanged += new System.EventHandler(this.combgg_SelectedIndexChanged);
			// 
			// combdw
			// 
			this.combdw.Items.AddRange(new object[] {
															"P",
															"页",
															"兆"});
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
															"设计",
															"制作",
															"排版",
															"扫描"});
			this.combcpmc.Location = new System.Drawing.Point(193, 22);
			this.combcpmc.Name = "combcpmc";
			this.combcpmc.Size = new System.Drawing.Size(94, 20);
			this.combcpmc.TabIndex = 3;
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
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(6, 47);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(39, 20);
			this.label12.TabIndex = 39;
			this.label12.Text = "单价";
			this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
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
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(12, 18);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(61, 20);
			this.label6.TabIndex = 107;
			this.label6.Text = "产品名称";
			this.label6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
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
			this.groupBox5.TabIndex = 24;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "查询条件";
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
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(132, 45);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(62, 20);
			this.label13.TabIndex = 124;
			this.label13.Text = "成本单价";
			this.label13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.dgzdsb);
			this.groupBox1.Location = new System.Drawing.Point(10, 9);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(705, 340);
			this.groupBox1.TabIndex = 22;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "产品价格表";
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
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(424, 47);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(54, 20);
			this.label7.TabIndex = 128;
			this.label7.Text = "数量相关";
			this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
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
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(570, 20);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(31, 20);
			this.label5.TabIndex = 121;
			this.label5.Text = "单位";
			this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// ProductPriceForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(725, 528);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox3);
			this.MaximizeBox = false;
			this.Name = "ProductPriceForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "产品价格表_印前_";
			this.Load += new System.EventHandler(this.ProductPriceForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgzdsb)).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Empty until a grid row is selected; after that it is the key for update and delete.
		/// </summary>
		private string curgdid="";
		private string curselsqlstr="";

		private void dgzdsb_DoubleClick(object sender, System.EventArgs e)
		{
			// Fields and curgdid are synced first, so the selection reads the row that was
			// double-clicked. In edit mode the second call does nothing.
			dgzdsb_Click(sender,e);
			this.cmdxd_Click(sender,e);
			
		}

		private void dgzdsb_CurrentCellChanged(object sender, System.EventArgs e)
		{
			// Moving with the keyboard loads the edit fields the same way a click does.
			dgzdsb_Click(sender,e);
		}

		private void combgg_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void txtdj_TextChanged(object sender, System.EventArgs e)
		{
			// The text is passed through connection.ToDBC and written back. Setting Text moves the
			// caret to the start, so it is then placed at the end so typing continues normally.
			txtdj.Text=connection.ToDBC(txtdj.Text);
			txtdj.SelectionStart=txtdj.TextLength;
		}

		private void txtcbdj_TextChanged(object sender, System.EventArgs e)
		{
			// Same conversion and caret handling as the unit-price box.
			txtcbdj.Text=connection.ToDBC(txtcbdj.Text);
			txtcbdj.SelectionStart=txtcbdj.TextLength;
		}

		private void txtqj_TextChanged(object sender, System.EventArgs e)
		{
			// Same conversion and caret handling as the unit-price box.
			txtqj.Text=connection.ToDBC(txtqj.Text);
			txtqj.SelectionStart=txtqj.TextLength;
		}


	}
}
