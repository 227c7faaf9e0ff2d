/*
 * Shows and edits rows of the SOLROTIAPrice3 paper price table in a grid, and lets an order or
 * quote form pick a row. The two-string constructor switches to picking mode: it shows the select
 * button, hides add, modify and delete, and uses the passed query in place of the default one.
 * Load fills the grid from curselsqlstr and fills the combo lists with distinct column values.
 * Clicking a grid row copies it into the edit fields and sets curgdid. Add, modify and delete
 * build SQL with SqlText and SqlNumber, then reload the grid through curselsqlstr, so any filter
 * set by cmdfind_Click stays in force.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data; 
using System.Globalization;
using System.Windows.Forms;

using SOLROTIA;
namespace Pricing
{
	public class ProductPriceForm3 : System.Windows.Forms.Form
	{
		private DBConnect dbc;//定义数据库基本操作对象
		private DBFactory dbf=new DBFactory();//定义DB操作的工厂操作对象
		/// <summary>
		/// Holds the grid's "zdsb" table, refilled by each loaddatagrid call.
		/// </summary>
		private System.Data.DataSet dataset;
		/// <summary>
		/// Holds one table per column (纸张, 规格, 克重, 单位), each filled with that column's distinct
		/// values to feed the combo lists.
		/// </summary>
		private System.Data.DataSet dataset1;
		/// <summary>
		/// Number of the row last loaded by dgzdsb_Click; it is the key in the where clause of both
		/// delete and update.
		/// </summary>
		private string curgdid="";//记录当前所编辑记录的缺省条件
		/// <summary>
		/// Name of the calling form type. cmdxd_Click casts Owner to that type, so Owner must
		/// really be a FormOrderAdd or FormQuoteAdd.
		/// </summary>
		private string formstr="";
		private string curselsqlstr="";//存储当前选择的工作单的查询结果的sql语句
		private string tempselect="";//临时存储查询条件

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
		private System.Windows.Forms.ComboBox combkz1;
		private System.Windows.Forms.ComboBox combzzmc1;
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
		private System.Windows.Forms.ComboBox combkz;
		private System.Windows.Forms.ComboBox combzzmc;
		private System.Windows.Forms.TextBox txtdj;
		private System.Windows.Forms.TextBox txtbh;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button cmdmod;
		private System.Windows.Forms.Button cmddel;
		private System.Windows.Forms.Button cmdadd;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private TextBox textBox1;
        private Label label11;
        private ComboBox combpp;
        private Label label14;
        private ComboBox combpp1;

		/// <summary>
		/// Editing mode: formstr stays "", so cmdxd_Click does nothing and the edit buttons stay
		/// visible.
		/// </summary>
		public ProductPriceForm3()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			dataset =new DataSet();
			dataset1 =new DataSet();
			// The connection must exist before Load runs, because Load queries through it at once.
			dbc=dbf.CreatConnect();

		}
		public ProductPriceForm3(string str,string tempstr)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			dataset =new DataSet();
			dataset1 =new DataSet();
			dbc=dbf.CreatConnect();
			this.formstr=str;
			this.tempselect=tempstr;
			cmdxd.Visible=true;
			cmdadd.Visible=false;
			cmddel.Visible=false;
			cmdmod.Visible=false;
		}
		private void ProductPriceForm3_Load(object sender, System.EventArgs e)
		{
			// With no passed query, the grid shows the 100 rows with the highest 纸张编号.
			if(tempselect=="")
			{
				curselsqlstr="select top 100 * from SOLROTIAPrice3 order by 纸张编号 desc";
			}
			else curselsqlstr=tempselect;
			loaddatagrid(curselsqlstr);
			// Distinct values are appended after the items the designer put in the lists, so one
			// value can appear twice in a list.
			this.dbc.FillDataset("select distinct 纸张 from [SOLROTIAPrice3]  ","纸张",dataset1);
			foreach(System.Data.DataRow dr in this.dataset1.Tables["纸张"].Rows)
			{
				this.combzzmc1.Items.Add(dr[0].ToString());
				this.combzzmc.Items.Add(dr[0].ToString());
			}
			this.dbc.FillDataset("select distinct 规格 from [SOLROTIAPrice3]  ","规格",dataset1);
			foreach(System.Data.DataRow dr in this.dataset1.Tables["规格"].Rows)
			{
				this.combgg1.Items.Add(dr[0].ToString());
				this.combgg.Items.Add(dr[0].ToString());
			}
			this.dbc.FillDataset("select distinct 克重 from [SOLROTIAPrice3]  ","克重",dataset1);
			foreach(System.Data.DataRow dr in this.dataset1.Tables["克重"].Rows)
			{
				this.combkz1.Items.Add(dr[0].ToString());
				this.combkz.Items.Add(dr[0].ToString());
			}
			this.dbc.FillDataset("select distinct 单位 from [SOLROTIAPrice3]  ","单位",dataset1);
			foreach(System.Data.DataRow dr in this.dataset1.Tables["单位"].Rows)
			{
				this.combdw.Items.Add(dr[0].ToString());
			}
		}

		//报价单显示函数
		private void loaddatagrid(string selsqlstr)
		{
			// Reads curselsqlstr rather than the argument, so a caller that wants a new query must
			// store it there first, as cmdfind_Click does.
			this.dbc.FillDataset(curselsqlstr,"zdsb",dataset);
			this.dgzdsb.SetDataBinding(dataset,"zdsb");
			this.dgzdsb.ReadOnly =true;
		}

		#region 私有函数
		//SQL字符串值转义
		private static string SqlText(string s)
		{
			// Doubling each quote keeps the text inside one quoted literal, e.g. a'b becomes a''b.
			// A null input becomes an empty string.
			return s==null ? "" : s.Replace("'","''");
		}
		//SQL数值：非数字按字符串处理
		private static string SqlNumber(string s)
		{
			decimal d;
			// Text that parses as a decimal (sign, point and exponent allowed, no thousands
			// separator) is returned unchanged and unquoted. Anything else is quoted as text, e.g.
			// "12.5" gives 12.5, "12,5" gives '12,5', and "" gives ''.
			if(decimal.TryParse(s,NumberStyles.Float,CultureInfo.InvariantCulture,out d)) return s;
			return "'"+SqlText(s)+"'";
		}
		//添加产品
		private void cmdadd_Click(object sender, System.EventArgs e)
		{
			try
			{
				string str;
				// Blank cost and minimum become "0" so they pass SqlNumber as numbers. A blank
				// unit price is not defaulted and goes in as ''.
				if(txtcbdj.Text=="") txtcbdj.Text="0";
				if(txtqj.Text=="") txtqj.Text="0";
				// The column list and the values appended below must stay in the same order.
				// Numeric columns are left unquoted and the rest are quoted.
				str="insert into SOLROTIAPrice3(纸张编号,纸张,规格,克重,品牌,单位,单价,成本单价,起价,数量相关) values('";
				str=str+SqlText(this.txtbh.Text.Trim()) +"','";
				str=str+SqlText(this.combzzmc.Text) +"','";
				str=str+SqlText(this.combgg.Text) +"','";
				str=str+SqlText(this.combkz.Text) +"','";
                str = str + SqlText(this.combpp.Text) + "','";
				str=str+SqlText(this.combdw.Text) +"',";
				str=str+SqlNumber(this.txtdj.Text) +",";
				str=str+SqlNumber(this.txtcbdj.Text) +",";
				str=str+SqlNumber(this.txtqj.Text) +",'";
				str=str+SqlText(this.combslxg.Text) +"');";
				
				if(dbc.InsertBySql(str)=="ok")//===
				{
					MessageBox.Show("该工作完成");//"添加记录成功"
					txtbh.Text="";
					txtdj.Text="0";
					// Reloads with curselsqlstr so the current filter survives the insert.
					loaddatagrid(curselsqlstr);
				}
				else MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
				str="";
			}
			catch(Exception ex)
			{
				MessageBox.Show("没有选择产品,或者数据输入错误："+ex.Message,"错误");
			}
		}
		//删除产品
		private void cmddel_Click(object sender, System.EventArgs e)
		{
			try
			{
				// curgdid is set only by dgzdsb_Click. After a successful delete, modify and
				// delete are disabled until another row is chosen.
				string sqldel="delete from SOLROTIAPrice3 where 纸张编号='"+SqlText(curgdid)+"'";
				if(dbc.DeleteBySql(sqldel)=="ok")
				{
					MessageBox.Show("删除完成！");
					cmddel.Enabled=false;
					cmdmod.Enabled=false;
					loaddatagrid(curselsqlstr);
				}
				else MessageBox.Show("没有删除该记录，请检查所填数据格式是否正确，网络状况是否良好！");
			}
			catch(Exception)
			{
				MessageBox.Show("出错！没有删除该记录！");
			}
		}
		//数据表加载产品
		private void dgzdsb_Click(object sender, System.EventArgs e)
		{
			// CurrentRowIndex is -1 when the grid has no current row, so nothing is copied.
			if(dgzdsb.CurrentRowIndex>=0)
			{
				// Columns are read by position, so this relies on the SOLROTIAPrice3 column order: 0
				// number, 1 paper, 2 size, 3 weight, 4 brand, 5 unit, 6 price, 7 cost, 8 minimum,
				// 9 quantity rule. This holds for the select * queries the form builds; a query
				// passed in through tempstr must return the same order.
				curgdid= dgzdsb[dgzdsb.CurrentRowIndex,0].ToString();
				txtbh.Text = curgdid.ToString();
				this.combzzmc.Text=dgzdsb[dgzdsb.CurrentRowIndex,1].ToString();
				this.combgg.Text=dgzdsb[dgzdsb.CurrentRowIndex,2].ToString();
				this.combkz.Text=dgzdsb[dgzdsb.CurrentRowIndex,3].ToString();
                this.combpp.Text = dgzdsb[dgzdsb.CurrentRowIndex, 4].ToString();
				this.combdw.Text=dgzdsb[dgzdsb.CurrentRowIndex,5].ToString();
				this.txtdj.Text=dgzdsb[dgzdsb.CurrentRowIndex,6].ToString();
				this.txtcbdj.Text=dgzdsb[dgzdsb.CurrentRowIndex,7].ToString();
				this.txtqj.Text=dgzdsb[dgzdsb.CurrentRowIndex,8].ToString();
				this.combslxg.Text=dgzdsb[dgzdsb.CurrentRowIndex,9].ToString();
				// Empty database values turn into "" through ToString. Those are reset to "0" to
				// match the add and modify defaults.
				if(txtcbdj.Text=="") txtcbdj.Text="0";
				if(txtqj.Text=="") txtqj.Text="0";
				cmdmod.Enabled=true;
				cmddel.Enabled=true;
			}
		}
		//修改产品
		private void cmdmod_Click(object sender, System.EventArgs e)
		{
			try
			{
				string str;
				if(txtcbdj.Text=="") txtcbdj.Text="0";
				if(txtqj.Text=="") txtqj.Text="0";
				str="update SOLROTIAPrice3 set ";
				// The number column takes the edited txtbh text, while the where clause uses
				// curgdid from the selected row. For example, selecting row A1 and typing A2
				// renames A1 to A2.
				str=str+"纸张编号='"+SqlText(this.txtbh.Text) +"',";
				str=str+"纸张='"+SqlText(this.combzzmc.Text) +"',";
				str=str+"规格='"+SqlText(this.combgg.Text) +"',";
				str=str+"克重='"+SqlText(this.combkz.Text) +"',";
                str = str + "品牌='" + SqlText(this.combpp.Text) + "',";
				str=str+"单位='"+SqlText(this.combdw.Text) +"',";
				str=str+"单价="+SqlNumber(this.txtdj.Text) +",";
				str=str+"成本单价="+SqlNumber(this.txtcbdj.Text) +",";
				str=str+"起价="+SqlNumber(this.txtqj.Text) +",";
				str=str+"数量相关='"+SqlText(this.combslxg.Text) +"' where 纸张编号='"+ SqlText(curgdid) +"'";
				
				if(dbc.UpdateBySql(str)=="ok")
				{
					MessageBox.Show("修改完成！");
					cmdmod.Enabled=false;
					cmddel.Enabled=false;
					loaddatagrid(curselsqlstr);
				}
				else MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
				str="";
			}
			catch(Exception ex)
			{
				MessageBox.Show("没有选择工作单,或者数据输入错误("+ex.Message+")","错误");
			}
		}
		#endregion

		//条件查询
		private void cmdfind_Click(object sender, System.EventArgs e)
		{
			// "1=1" lets each non-empty filter be appended with " and " without tracking whether
			// it is the first. With all filters blank, every row is returned.
			string sqlstr="select * from SOLROTIAPrice3 where 1=1 ";
			if(this.combzzmc1.Text!="")
			{
				sqlstr+=" and ";			
				sqlstr=sqlstr +" 纸张 = '" + SqlText(this.combzzmc1.Text.Trim())+ "' ";
			}
			if(this.combgg1.Text!="")
			{
				sqlstr+=" and ";			
				sqlstr=sqlstr +" 规格 = '" + SqlText(this.combgg1.Text.Trim())+ "' ";
			}
			if(this.combkz1.Text!="")
			{
				sqlstr+=" and ";			
				sqlstr=sqlstr +" 克重 = '" + SqlText(this.combkz1.Text.Trim())+ "' ";
			}
            if (this.combpp1.Text != "")
            {
                sqlstr += " and ";
                sqlstr = sqlstr + " 品牌 = '" + SqlText(this.combpp1.Text.Trim()) + "' ";
            }
			sqlstr+=" order by 纸张编号 desc";
			// Storing the query makes later reloads after add, modify or delete keep the same
			// filter.
			curselsqlstr=sqlstr;
			loaddatagrid(sqlstr);
		}
		//在开单中选择产品
		private void cmdxd_Click(object sender, System.EventArgs e)
		{
			if(dgzdsb.CurrentRowIndex>=0)
			{		
				// Copies columns 0 to 6 into the owner's print fields and leaves cost and minimum
				// behind. Column 9 then decides where the quantity comes from: copy count, pages,
				// or both through ProductPrice.SetCopiesTimesPages. Any other value leaves the
				// quantity as it was.
				if(formstr=="FormOrderAdd")
				{
					((FormOrderAdd)this.Owner).txtzzbh_print.Text = dgzdsb[dgzdsb.CurrentRowIndex,0].ToString();
					((FormOrderAdd)this.Owner).combzzmc_print.Text=dgzdsb[dgzdsb.CurrentRowIndex,1].ToString();
					((FormOrderAdd)this.Owner).combgg_print.Text=dgzdsb[dgzdsb.CurrentRowIndex,2].ToString();
					((FormOrderAdd)this.Owner).combkz_print.Text=dgzdsb[dgzdsb.CurrentRowIndex,3].ToString();
					((FormOrderAdd)this.Owner).combpp_print.Text = dgzdsb[dgzdsb.CurrentRowIndex, 4].ToString();
					((FormOrderAdd)this.Owner).combdw_print.Text=dgzdsb[dgzdsb.CurrentRowIndex,5].ToString();
					((FormOrderAdd)this.Owner).txtdj_print.Text=dgzdsb[dgzdsb.CurrentRowIndex,6].ToString();
					switch(dgzdsb[dgzdsb.CurrentRowIndex,9].ToString())
					{
						case "与印品数量成正比":
							((FormOrderAdd)this.Owner).txtsl_print.Text = ((FormOrderAdd)this.Owner).txtypsl.Text;
							break;
						case "与页数成正比":
							((FormOrderAdd)this.Owner).txtsl_print.Text = ((FormOrderAdd)this.Owner).txtym.Text;
							break;
						case "与印品数量*页数成正比":
							ProductPrice.SetCopiesTimesPages(((FormOrderAdd)this.Owner).txtsl_print, ((FormOrderAdd) this.Owner).txtypsl.Text, ((FormOrderAdd) this.Owner).txtym.Text);
							break;
						default:
							break;
					}
					this.Close();
				}
				// Same copy as above, but the quote form supplies quantity from
				// PrintProcessQuantity and pages from PlateNumber.
				if(formstr=="FormQuoteAdd")
				{
					((FormQuoteAdd)this.Owner).txtzzbh_print.Text = dgzdsb[dgzdsb.CurrentRowIndex,0].ToString();
					((FormQuoteAdd)this.Owner).combzzmc_print.Text=dgzdsb[dgzdsb.CurrentRowIndex,1].ToString();
					((FormQuoteAdd)this.Owner).combgg_print.Text=dgzdsb[dgzdsb.CurrentRowIndex,2].ToString();
					((FormQuoteAdd)this.Owner).combkz_print.Text=dgzdsb[dgzdsb.CurrentRowIndex,3].ToString();
                    ((FormQuoteAdd)this.Owner).combpp_print.Text = dgzdsb[dgzdsb.CurrentRowIndex, 4].ToString();
					((FormQuoteAdd)this.Owner).combdw_print.Text=dgzdsb[dgzdsb.CurrentRowIndex,5].ToString();
					((FormQuoteAdd)this.Owner).txtdj_print.Text=dgzdsb[dgzdsb.CurrentRowIndex,6].ToString();
					switch(dgzdsb[dgzdsb.CurrentRowIndex,9].ToString())
					{
						case "与印品数量成正比":
							((FormQuoteAdd)this.Owner).txtsl_print.Text = ((FormQuoteAdd)this.Owner).PrintProcessQuantity.Text;
							break;
						case "与页数成正比":
							((FormQuoteAdd)this.Owner).txtsl_print.Text = ((FormQuoteAdd)this.Owner).PlateNumber.Text;
							break;
						case "与印品数量*页数成正比":
							ProductPrice.SetCopiesTimesPages(((FormQuoteAdd)this.Owner).txtsl_print, ((FormQuoteAdd) this.Owner).PrintProcessQuantity.Text, ((FormQuoteAdd) this.Owner).PlateNumber.Text);
							break;
						default:
							break;
					}
					this.Close();
				}
			}
		}

		/// <summary>
		/// Loads the row into the fields first, then selects it. In editing mode formstr matches
		/// neither branch, so only the load happens.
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

		private void combgg_SelectedIndexChanged(object sender, System.EventArgs e)
		{
						
		}


		#region 验证码
		private void txtdj_TextChanged(object sender, System.EventArgs e)
		{
			// Runs again whenever dgzdsb_Click fills this field, so database values are converted
			// too.
			this.txtdj.Text = connection.ToDBC(txtdj.Text.ToString());//半角强制
			// Assigning Text resets the caret to the start, so without this the next typed
			// character would go in front of the old text.
			txtdj.SelectionStart = txtdj.TextLength;//将光标移到最右
		}

		private void txtcbdj_TextChanged(object sender, System.EventArgs e)
		{
            this.txtcbdj.Text = connection.ToDBC(txtcbdj.Text.ToString());//半角强制
			txtcbdj.SelectionStart = txtcbdj.TextLength;//将光标移到最右
		}

		private void txtqj_TextChanged(object sender, System.EventArgs e)
		{
            this.txtqj.Text = connection.ToDBC(txtqj.Text.ToString());//半角强制
			txtqj.SelectionStart = txtqj.TextLength;//将光标移到最右
		}
		#endregion


		#region Windows 窗体设计器生成的代码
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


		/// <summary>
		/// Sets the starting state the code depends on: the three price boxes start at "0" and
		/// accept at most 14 characters, the select button is hidden, and the unit list is disabled
		/// and shows "张". Load and the grid click events are wired here too.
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
            this.label14 = new System.Windows.Forms.Label();
            this.combpp1 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.combgg1 = new System.Windows.Forms.ComboBox();
            this.combkz1 = new System.Windows.Forms.ComboBox();
            this.combzzmc1 = new System.Windows.Forms.ComboBox();
            this.cmdfind = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgzdsb = new System.Windows.Forms.DataGrid();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.combpp = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.combgg = new System.Windows.Forms.ComboBox();
            this.combdw = new System.Windows.Forms.ComboBox();
            this.combkz = new System.Windows.Forms.ComboBox();
            this.combzzmc = new System.Windows.Forms.ComboBox();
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
            this.label7.Location = new System.Drawing.Point(549, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 20);
            this.label7.TabIndex = 128;
            this.label7.Text = "数量相关";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtcbdj
            // 
            this.txtcbdj.Location = new System.Drawing.Point(345, 47);
            this.txtcbdj.MaxLength = 14;
            this.txtcbdj.Name = "txtcbdj";
            this.txtcbdj.Size = new System.Drawing.Size(73, 21);
            this.txtcbdj.TabIndex = 7;
            this.txtcbdj.Text = "0";
            this.txtcbdj.TextChanged += new System.EventHandler(this.txtcbdj_TextChanged);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(287, 45);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 20);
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
            this.label2.Text = "克重";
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
            this.combslxg.Location = new System.Drawing.Point(608, 47);
            this.combslxg.Name = "combslxg";
            this.combslxg.Size = new System.Drawing.Size(79, 20);
            this.combslxg.TabIndex = 9;
            // 
            // txtqj
            // 
            this.txtqj.Location = new System.Drawing.Point(461, 49);
            this.txtqj.MaxLength = 14;
            this.txtqj.Name = "txtqj";
            this.txtqj.Size = new System.Drawing.Size(78, 21);
            this.txtqj.TabIndex = 8;
            this.txtqj.Text = "0";
            this.txtqj.TextChanged += new System.EventHandler(this.txtqj_TextChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(422, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 20);
            this.label3.TabIndex = 126;
            this.label3.Text = "起价";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.combpp1);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.combgg1);
            this.groupBox5.Controls.Add(this.combkz1);
            this.groupBox5.Controls.Add(this.combzzmc1);
            this.groupBox5.Controls.Add(this.cmdfind);
            this.groupBox5.Location = new System.Drawing.Point(10, 355);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(705, 48);
            this.groupBox5.TabIndex = 27;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "查询条件";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(382, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(31, 20);
            this.label14.TabIndex = 133;
            this.label14.Text = "品牌";
            this.label14.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combpp1
            // 
            this.combpp1.Items.AddRange(new object[] {
            "国产",
            "国外",
            "合资"});
            this.combpp1.Location = new System.Drawing.Point(426, 20);
            this.combpp1.Name = "combpp1";
            this.combpp1.Size = new System.Drawing.Size(78, 20);
            this.combpp1.TabIndex = 132;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 20);
            this.label6.TabIndex = 107;
            this.label6.Text = "纸张名称";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combgg1
            // 
            this.combgg1.Location = new System.Drawing.Point(195, 21);
            this.combgg1.Name = "combgg1";
            this.combgg1.Size = new System.Drawing.Size(62, 20);
            this.combgg1.TabIndex = 25;
            // 
            // combkz1
            // 
            this.combkz1.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
            this.combkz1.Location = new System.Drawing.Point(307, 21);
            this.combkz1.Name = "combkz1";
            this.combkz1.Size = new System.Drawing.Size(62, 20);
            this.combkz1.TabIndex = 26;
            // 
            // combzzmc1
            // 
            this.combzzmc1.Location = new System.Drawing.Point(76, 20);
            this.combzzmc1.Name = "combzzmc1";
            this.combzzmc1.Size = new System.Drawing.Size(64, 20);
            this.combzzmc1.TabIndex = 24;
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
            this.label5.Location = new System.Drawing.Point(12, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 20);
            this.label5.TabIndex = 121;
            this.label5.Text = "单位";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(137, 47);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(39, 20);
            this.label12.TabIndex = 39;
            this.label12.Text = "单价";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgzdsb);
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
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.combpp);
            this.groupBox3.Controls.Add(this.textBox1);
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
            this.groupBox3.Controls.Add(this.combkz);
            this.groupBox3.Controls.Add(this.combzzmc);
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
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(549, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 20);
            this.label11.TabIndex = 131;
            this.label11.Text = "品牌";
            this.label11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combpp
            // 
            this.combpp.Items.AddRange(new object[] {
            "国产",
            "国外",
            "合资"});
            this.combpp.Location = new System.Drawing.Point(608, 20);
            this.combpp.Name = "combpp";
            this.combpp.Size = new System.Drawing.Size(78, 20);
            this.combpp.TabIndex = 130;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.MenuBar;
            this.textBox1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.textBox1.Location = new System.Drawing.Point(14, 72);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(118, 36);
            this.textBox1.TabIndex = 129;
            this.textBox1.Text = "\"张\"表示全开的纸,便于开单时计算印费";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(424, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 20);
            this.label8.TabIndex = 119;
            this.label8.Text = "克重";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(287, 20);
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
            this.label10.Text = "纸张名称";
            this.label10.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combgg
            // 
            this.combgg.Items.AddRange(new object[] {
            "大度",
            "正度"});
            this.combgg.Location = new System.Drawing.Point(345, 21);
            this.combgg.Name = "combgg";
            this.combgg.Size = new System.Drawing.Size(73, 20);
            this.combgg.TabIndex = 3;
            this.combgg.SelectedIndexChanged += new System.EventHandler(this.combgg_SelectedIndexChanged);
            // 
            // combdw
            // 
            this.combdw.Enabled = false;
            this.combdw.Location = new System.Drawing.Point(62, 47);
            this.combdw.Name = "combdw";
            this.combdw.Size = new System.Drawing.Size(66, 20);
            this.combdw.TabIndex = 5;
            this.combdw.Text = "张";
            // 
            // combkz
            // 
            this.combkz.Items.AddRange(new object[] {
            "60g",
            "70g",
            "80g",
            "90g",
            "100g",
            "105g",
            "110g",
            "120g",
            "140g",
            "150g",
            "180g",
            "190g",
            "200g",
            "250g",
            "300g",
            "350g",
            "400g",
            "",
            ""});
            this.combkz.Location = new System.Drawing.Point(461, 22);
            this.combkz.Name = "combkz";
            this.combkz.Size = new System.Drawing.Size(78, 20);
            this.combkz.TabIndex = 4;
            // 
            // combzzmc
            // 
            this.combzzmc.Items.AddRange(new object[] {
            "铜版纸",
            "胶版纸",
            "不干胶",
            "双面铜版纸",
            "牛皮纸",
            "轻涂纸"});
            this.combzzmc.Location = new System.Drawing.Point(193, 22);
            this.combzzmc.Name = "combzzmc";
            this.combzzmc.Size = new System.Drawing.Size(88, 20);
            this.combzzmc.TabIndex = 2;
            // 
            // txtdj
            // 
            this.txtdj.Location = new System.Drawing.Point(193, 47);
            this.txtdj.MaxLength = 14;
            this.txtdj.Name = "txtdj";
            this.txtdj.Size = new System.Drawing.Size(88, 21);
            this.txtdj.TabIndex = 6;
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
            this.label4.Text = "纸张编号";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cmdmod
            // 
            this.cmdmod.Location = new System.Drawing.Point(306, 75);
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
            this.cmdadd.Location = new System.Drawing.Point(138, 75);
            this.cmdadd.Name = "cmdadd";
            this.cmdadd.Size = new System.Drawing.Size(78, 24);
            this.cmdadd.TabIndex = 14;
            this.cmdadd.Text = "添 加";
            this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
            // 
            // ProductPriceForm3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 528);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.MaximizeBox = false;
            this.Name = "ProductPriceForm3";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "产品价格表_纸张_";
            this.Load += new System.EventHandler(this.ProductPriceForm3_Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgzdsb)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
