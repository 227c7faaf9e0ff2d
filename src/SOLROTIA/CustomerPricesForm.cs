/*
 * Maintains the DPSTPrice table of per-customer special prices: a read-only grid shows rows, two
 * list boxes pick the customer and product, and the add, modify and delete buttons write SQL
 * through the DBConnect made in the constructor. The load handler fills the grid and lists, and a
 * grid click copies a row's customer and product into curgdid and curpriceid. Modify and delete
 * key their WHERE clause on that pair. The last query text sits in curselsqlstr, so each
 * successful write refreshes the grid under the current filter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Globalization;

namespace SOLROTIA
{
	public class CustomerPricesForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Button cmdfind;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox txtdj;
		private System.Windows.Forms.Button cmdmod;
		private System.Windows.Forms.Button cmddel;
		private System.Windows.Forms.Button cmdadd;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DataGrid dgzdsb;
		private System.Windows.Forms.ListBox listBoxCustomer;
		private System.Windows.Forms.ListBox listBoxPrice;
		private System.Windows.Forms.TextBox txtbh;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox combgsmc1;
		private System.Windows.Forms.Label label17;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Produces the connection object used for every query and write on this form.
		/// </summary>
		DBFactory dbf = new DBFactory();
		private DBConnect dbc ;
		/// <summary>
		/// dataset backs the grid under table "zdsb"; dataset1 holds the "customer" and "price"
		/// lookup tables used only to fill the lists.
		/// </summary>
		DataSet dataset;
		DataSet dataset1;

		/// <summary>
		/// curgdid and curpriceid are the customer name and product number of the last clicked grid
		/// row, the key for update and delete.
		/// </summary>
		string curgdid,curpriceid,curselsqlstr;
		public CustomerPricesForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			dataset= new DataSet();
			dataset1= new DataSet();
			dbc = dbf.CreatConnect();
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
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.combgsmc1 = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.txtbh = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cmdfind = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.listBoxCustomer = new System.Windows.Forms.ListBox();
			this.listBoxPrice = new System.Windows.Forms.ListBox();
			this.txtdj = new System.Windows.Forms.TextBox();
			this.cmdmod = new System.Windows.Forms.Button();
			this.cmddel = new System.Windows.Forms.Button();
			this.cmdadd = new System.Windows.Forms.Button();
			this.label12 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.dgzdsb = new System.Windows.Forms.DataGrid();
			this.groupBox5.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgzdsb)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.combgsmc1);
			this.groupBox5.Controls.Add(this.label17);
			this.groupBox5.Controls.Add(this.txtbh);
			this.groupBox5.Controls.Add(this.label4);
			this.groupBox5.Controls.Add(this.cmdfind);
			this.groupBox5.Location = new System.Drawing.Point(12, 400);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(286, 48);
			this.groupBox5.TabIndex = 24;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "查询条件";
			// 
			// combgsmc1
			// 
			this.combgsmc1.ItemHeight = 12;
			this.combgsmc1.Location = new System.Drawing.Point(35, 18);
			this.combgsmc1.Name = "combgsmc1";
			this.combgsmc1.Size = new System.Drawing.Size(68, 20);
			this.combgsmc1.TabIndex = 159;
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(3, 18);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(35, 20);
			this.label17.TabIndex = 160;
			this.label17.Text = "客户";
			this.label17.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtbh
			// 
			this.txtbh.Location = new System.Drawing.Point(164, 18);
			this.txtbh.MaxLength = 14;
			this.txtbh.Name = "txtbh";
			this.txtbh.Size = new System.Drawing.Size(65, 21);
			this.txtbh.TabIndex = 86;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(109, 18);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 20);
			this.label4.TabIndex = 87;
			this.label4.Text = "产品编号";
			this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            //
            // cmdfind
            //
			this.cmdfind.Location = new System.Drawing.Point(235, 18);
			this.cmdfind.Name = "cmdfind";
			this.cmdfind.Size = new System.Drawing.Size(44, 24);
			this.cmdfind.TabIndex = 23;
			this.cmdfind.Text = "查询";
			this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.listBoxCustomer);
			this.groupBox3.Controls.Add(this.listBoxPrice);
			this.groupBox3.Controls.Add(this.txtdj);
			this.groupBox3.Controls.Add(this.cmdmod);
			this.groupBox3.Controls.Add(this.cmddel);
			this.groupBox3.Controls.Add(this.cmdadd);
			this.groupBox3.Controls.Add(this.label12);
			this.groupBox3.Location = new System.Drawing.Point(304, 12);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(423, 436);
			this.groupBox3.TabIndex = 23;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "请先选择客户和产品，然后再填写特定价格";
			// 
			// listBoxCustomer
			// 
			this.listBoxCustomer.FormattingEnabled = true;
			this.listBoxCustomer.ItemHeight = 12;
			this.listBoxCustomer.Location = new System.Drawing.Point(6, 19);
			this.listBoxCustomer.Name = "listBoxCustomer";
			this.listBoxCustomer.Size = new System.Drawing.Size(143, 400);
			this.listBoxCustomer.TabIndex = 40;
			// 
			// listBoxPrice
			// 
			this.listBoxPrice.FormattingEnabled = true;
			this.listBoxPrice.ItemHeight = 12;
			this.listBoxPrice.Location = new System.Drawing.Point(155, 19);
			this.listBoxPrice.Name = "listBoxPrice";
			this.listBoxPrice.Size = new System.Drawing.Size(262, 280);
			this.listBoxPrice.TabIndex = 41;
			// 
			// txtdj
			// 
			this.txtdj.Location = new System.Drawing.Point(256, 308);
			this.txtdj.MaxLength = 14;
			this.txtdj.Name = "txtdj";
			this.txtdj.Size = new System.Drawing.Size(78, 21);
			this.txtdj.TabIndex = 5;
			this.txtdj.Text = "0";
			// 
			// cmdmod
			// 
			this.cmdmod.Location = new System.Drawing.Point(256, 365);
			this.cmdmod.Name = "cmdmod";
			this.cmdmod.Size = new System.Drawing.Size(78, 24);
			this.cmdmod.TabIndex = 15;
			this.cmdmod.Text = "修 改";
			this.cmdmod.Click += new System.EventHandler(this.cmdmod_Click);
			// 
			// cmddel
			// 
			this.cmddel.Location = new System.Drawing.Point(256, 395);
			this.cmddel.Name = "cmddel";
			this.cmddel.Size = new System.Drawing.Size(78, 24);
			this.cmddel.TabIndex = 16;
			this.cmddel.Text = "删 除";
			this.cmddel.Click += new System.EventHandler(this.cmddel_Click);
			// 
			// cmdadd
			// 
			this.cmdadd.Location = new System.Drawing.Point(256, 335);
			this.cmdadd.Name = "cmdadd";
			this.cmdadd.Size = new System.Drawing.Size(78, 24);
			this.cmdadd.TabIndex = 14;
			this.cmdadd.Text = "添 加";
			this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(194, 309);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(62, 20);
			this.label12.TabIndex = 39;
			this.label12.Text = "特定单价";
			this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            //
            // groupBox1
            //
			this.groupBox1.Controls.Add(this.dgzdsb);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(286, 382);
			this.groupBox1.TabIndex = 22;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "客户特定产品价格表";
			// 
			// dgzdsb
			// 
			this.dgzdsb.CaptionVisible = false;
			this.dgzdsb.DataMember = "";
			this.dgzdsb.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgzdsb.Location = new System.Drawing.Point(8, 16);
			this.dgzdsb.Name = "dgzdsb";
			this.dgzdsb.Size = new System.Drawing.Size(271, 360);
			this.dgzdsb.TabIndex = 0;
			this.dgzdsb.Click += new System.EventHandler(this.dgzdsb_Click);
			// 
			// CustomerPricesForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(736, 460);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox1);
			this.MaximizeBox = false;
			this.Name = "CustomerPricesForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "客户特定产品价格表";
			this.Load += new System.EventHandler(this.CustomerPricesForm_Load);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgzdsb)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		private void CustomerPricesForm_Load(object sender, System.EventArgs e)
		{
			// Starts with the 100 rows with the highest product numbers; a search later replaces
			// this query.
			curselsqlstr="select top 100 * from DPSTPrice order by 产品编号 desc";
			loaddatagrid(curselsqlstr);
			//处理listbox
			dbc.FillDataset("select * from [SOLROTIACustomer] ","customer",dataset1);
			foreach( DataRow   i   in   dataset1.Tables["customer"].Rows)
			{
				// Only the first column of each customer row is shown, and the same names feed the
				// search combo.
				listBoxCustomer.Items.Add( i[0].ToString());
				combgsmc1.Items.Add( i[0].ToString());
			}
			dbc.FillDataset("select * from [SOLROTIAPrice] ","price",dataset1);
			foreach( DataRow   i   in   dataset1.Tables["price"].Rows)
			{

				// Items read like "A01|...|￥9.5", with the product number before the first '|',
				// which add, modify and grid click split back out.
				listBoxPrice.Items.Add( i[0].ToString()+"|"+i[1].ToString()+"|"+i[2].ToString()+"|"+i[3].ToString()+"|"+i[4].ToString()+"|"+i[5].ToString()+"|￥"+i[6].ToString());
			}


		}

		private static string SqlText(string value)
		{
			// Doubles single quotes so a name like O'Neil stays inside its SQL literal; null
			// becomes an empty string.
			return value == null ? "" : value.Replace("'", "''");
		}

		private static string SqlNumber(string value)
		{
			// Parses in the current culture and writes in invariant form, so " 12.50 " becomes
			// "12.50"; non-numeric text throws, which the click handlers catch.
			return decimal.Parse(value.Trim()).ToString(CultureInfo.InvariantCulture);
		}

		private void loaddatagrid(string selsqlstr)
		{
			
			// Unbound while the table refills, or Mono's DataGrid keeps the old rows and no other row can be picked.
			dgzdsb.SetDataBinding(null,"");
			dbc.FillDataset(selsqlstr,"zdsb",dataset);
			dgzdsb.SetDataBinding(dataset,"zdsb");
			dgzdsb.ReadOnly=true;


		}
	
		private void cmdadd_Click(object sender, System.EventArgs e)
		{
			try
			{
				string inssql;
				inssql="insert into DPSTPrice(客户名称,产品编号,特定单价) values('";
				inssql=inssql+SqlText(listBoxCustomer.SelectedItem.ToString()) +"','";
				// Takes the text before the first '|', so "A01|..." gives "A01".
				inssql=inssql+SqlText(listBoxPrice.SelectedItem.ToString().Substring(0,listBoxPrice.SelectedItem.ToString().IndexOf('|',0))) +"',";
				inssql=inssql+SqlNumber(txtdj.Text) +");";
				// InsertBySql reports success with the string "ok"; the price box is reset to 0
				// only then.
				if (dbc.InsertBySql(inssql)=="ok")
				{
					MessageBox.Show("该工作完成");
					txtdj.Text="0";
					loaddatagrid(curselsqlstr);
				}
				else
					MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
				inssql="";



			}
			catch(Exception err)
			{
				// Reached when no customer or product is selected (null SelectedItem) or the price
				// does not parse.
				MessageBox.Show("没有选择产品,或者数据输入错误："+err.Message,"错误");
			}
			

		}

		private void dgzdsb_Click(object sender, System.EventArgs e)
		{
			// CurrentRowIndex is -1 when the grid has no current row, so nothing is copied then.
			if(dgzdsb.CurrentRowIndex>=0)
			{
				// Columns 0, 1 and 2 are read as customer name, product number and special price.
				curgdid= dgzdsb[dgzdsb.CurrentRowIndex,0].ToString();
				curpriceid= dgzdsb[dgzdsb.CurrentRowIndex,1].ToString();
				for(int i=0;i<listBoxCustomer.Items.Count;i++)
				{
					if(listBoxCustomer.Items[i].ToString()==curgdid)
						listBoxCustomer.SetSelected(i,true);
				}
				for(int i=0;i<listBoxPrice.Items.Count;i++)
				{
					// Matches on the product number before the first '|', the same split used when
					// saving.
					if(listBoxPrice.Items[i].ToString().Substring(0,listBoxPrice.Items[i].ToString().IndexOf('|',0))==dgzdsb[dgzdsb.CurrentRowIndex,1].ToString())
						listBoxPrice.SetSelected(i,true);
				}
				txtdj.Text=dgzdsb[dgzdsb.CurrentRowIndex,2].ToString();
				cmdmod.Enabled=true;
				cmddel.Enabled=true;
			}



		}

		private void cmdmod_Click(object sender, System.EventArgs e)
		{
			try
			{
				

				string udpatesql;
				udpatesql="update DPSTPrice set ";
				udpatesql=udpatesql+"客户名称='"+SqlText(listBoxCustomer.SelectedItem.ToString())+"',";

				udpatesql=udpatesql+"产品编号='"+SqlText(listBoxPrice.SelectedItem.ToString().Substring(0,listBoxPrice.SelectedItem.ToString().IndexOf('|',0)))+"',";
				// The new values come from the lists, but the WHERE uses the pair from the grid
				// click, so a row can be moved to another customer or product.
				udpatesql=udpatesql+"特定单价="+SqlNumber(txtdj.Text)+" where 客户名称='"+SqlText(curgdid)+"' and 产品编号='"+SqlText(curpriceid)+"'";
				if(dbc.UpdateBySql(udpatesql)=="ok")
				{
					MessageBox.Show("修改完成！");
					// Both buttons are turned off after success, so a further change needs a fresh
					// grid click.
					cmdmod.Enabled=false;
					cmddel.Enabled=false;
					loaddatagrid(curselsqlstr);
				}
				else
					MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
				udpatesql="";


			}
			catch(Exception err)
			{
				MessageBox.Show("没有选择工作单,或者数据输入错误("+err.Message+")","错误");
			}
			

		}

		private void cmdfind_Click(object sender, System.EventArgs e)
		{
			string selsql;

			selsql= "select * from DPSTPrice where ";

			// The always-true 1=1 lets each filter below be appended with " and " no matter which
			// are present.
			selsql+=" 1=1 ";

			// An empty box or the word "所有" skips the filter.
			if (combgsmc1.Text!=""&&combgsmc1.Text!="所有")
			{
				selsql+=" and ";
				// Customer matches by substring, while the product number below must match
				// exactly.
				selsql=selsql+" 客户名称 like '%"+SqlText(combgsmc1.Text.Trim())+"%' ";
			}
			if(txtbh.Text!="" &&txtbh.Text!="所有")
			{				
				selsql+=" and ";
				selsql=selsql+"产品编号 ='"+SqlText(txtbh.Text.Trim())+"'";
			}
			// Kept so later refreshes after add, modify or delete show the same filtered rows.
			curselsqlstr=selsql;	
			loaddatagrid(curselsqlstr);

		}

		private void cmddel_Click(object sender, System.EventArgs e)
		{
			try
			{
				string delsql;
				// Deletes by the pair from the last grid click, not by the current list
				// selections.
				delsql="delete from DPSTPrice   where 客户名称='"+SqlText(curgdid)+"' and 产品编号='"+SqlText(curpriceid)+"'";

				if(dbc.DeleteBySql(delsql)=="ok")
				{
					MessageBox.Show("删除完成！");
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
	}
}
