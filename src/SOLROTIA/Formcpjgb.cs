/*
 * Shows up to 100 rows of the SOLROTIAPrice table in a read-only grid. The user can filter the
 * rows by five attributes, and add, change or delete rows. Each change is SQL text built with
 * SqlText and SqlNumber and run through a DBConnect made by DBFactory. Load fills the grid and the
 * size, category and stuff combo boxes, and every later change re-runs curselsqlstr so the grid
 * keeps its current filter. Clicking a row copies it into the edit fields and stores its product
 * number in curgdid, which update and delete use as their key. When opened with "FormAddgd" and a
 * line number from 1 to 6, the form acts as a picker: choosing a row writes it into that line of
 * the owning FormAddgd, looks up a customer price, and closes.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace SOLROTIA {
	/// <summary>
	/// Product price list form over SOLROTIAPrice. It lists, filters, adds, changes and deletes
	/// entries. In picker mode it copies a chosen entry into an order line on FormAddgd.
	/// </summary>
	public class Formcpjgb : System.Windows.Forms.Form {
		#region  设计器产生的代码

		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Button cmdfind;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox txtdj;
		private System.Windows.Forms.TextBox txtbh;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button cmdmod;
		private System.Windows.Forms.Button cmddel;
		private System.Windows.Forms.Button cmdadd;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DataGrid dgzdsb;
		private System.Windows.Forms.ComboBox combcl1;
		private System.Windows.Forms.ComboBox combcc1;
		private System.Windows.Forms.ComboBox combdsm1;
		private System.Windows.Forms.ComboBox combys1;
		private System.Windows.Forms.ComboBox combzl1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox combcl;
		private System.Windows.Forms.ComboBox combcc;
		private System.Windows.Forms.ComboBox combdsm;
		private System.Windows.Forms.ComboBox combys;
		private System.Windows.Forms.ComboBox combzl;
		private System.Windows.Forms.Button cmdxd;
		private TextBox txtcbdj;
		private Label label13;
		private System.ComponentModel.IContainer components = null;

		#endregion

		/// <summary>
		/// Connection helper made by dbf in both constructors; every query and command on this form
		/// goes through it.
		/// </summary>
		private DBConnect dbc;
		/// <summary>
		/// Holds only the "zdsb" table bound to the grid, refilled by each loaddatagrid call.
		/// </summary>
		private DataSet dataset;
		/// <summary>
		/// Holds the lookup tables "size", "dc" and "cl", which are read once when the form loads.
		/// </summary>
		private DataSet dataset1;
		/// <summary>
		/// Product number of the last clicked row, and the key used by update and delete. It stays
		/// null until a row is clicked, and SqlText then turns it into an empty string.
		/// </summary>
		private string curgdid;
		/// <summary>
		/// The select text the grid shows. Load sets it, each search replaces it, and every add,
		/// change or delete re-runs it.
		/// </summary>
		private string curselsqlstr;

		private DBFactory dbf = new DBFactory();
		/// <summary>
		/// Name of the form that opened this one as a picker; only the value "FormAddgd" leads to
		/// any copying.
		/// </summary>
		private string formstr="";
		/// <summary>
		/// Which FormAddgd order line, 1 to 6, receives the picked row; any other value copies
		/// nothing.
		/// </summary>
		private int countint=0;

		/// <summary>
		/// Editing mode: the pick button stays hidden, as the designer code sets it.
		/// </summary>
		public Formcpjgb() {
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			dataset = new System.Data.DataSet();
			dataset1 = new System.Data.DataSet();
			dbc = dbf.CreatConnect();

		}
		/// <summary>
		/// Picker mode: shows the pick button and hides add, delete and change, so the list cannot
		/// be edited while picking. Owner must be a FormAddgd before a row is picked, because the
		/// copy casts Owner to that type.
		/// </summary>
		public Formcpjgb(string str,int tempint) {
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			dataset = new System.Data.DataSet();
			dataset1 = new System.Data.DataSet();
			dbc = dbf.CreatConnect();
			formstr = str;
			countint = tempint;
			cmdxd.Visible = true;
			cmdadd.Visible = false;
			cmddel.Visible = false;
			cmdmod.Visible = false;
		}

		/// <summary>
		/// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
		/// a'b becomes a''b; null gives an empty string.
		/// </summary>
		private static string SqlText(string value) {
			return value == null ? "" : value.Replace("'", "''");
		}

		/// <summary>
		/// Text that parses as an invariant-culture float is returned trimmed and unquoted, so "
		/// 12.5 " becomes 12.5. Anything else, empty text included, becomes a quoted, escaped
		/// literal such as '', and the database must convert or reject it.
		/// </summary>
		private static string SqlNumber(string value) {
			double number;
			if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
				return value.Trim();
			return "'" + SqlText(value) + "'";
		}

		//调用加载------------------------------
		private void Formcpjgb_Load(object sender, System.EventArgs e) {
			// The opening list is the 100 rows with the highest product numbers. It is stored in
			// curselsqlstr so refreshes repeat it until a search replaces it.
			curselsqlstr = "select top 100 * from SOLROTIAPrice order by 产品编号 desc";
			loaddatagrid(curselsqlstr);
			// Only the first column of each lookup row is used, and the search box and the edit
			// box for the same attribute get the same items. The colour and sides boxes keep only
			// their fixed designer items.
			dbc.FillDataset("select * from [SOLROTIADetailSize]  ", "size", dataset1);
			foreach (DataRow thisrow in dataset1.Tables["size"].Rows) {
				combcc1.Items.Add(thisrow[0].ToString());
				combcc.Items.Add(thisrow[0].ToString());
			}
			// Category values, loaded into dataset1 beside the size table under their own table
			// name.
			dbc.FillDataset("select * from [SOLROTIADetailCategory]  ", "dc", dataset1);
			foreach (DataRow thisrow in dataset1.Tables["dc"].Rows) {
				combzl1.Items.Add(thisrow[0].ToString());
				combzl.Items.Add(thisrow[0].ToString());
			}
			// Stuff values for the two material boxes.
			dbc.FillDataset("select * from [SOLROTIADetailStuff]  ", "cl", dataset1);
			foreach (DataRow thisrow in dataset1.Tables["cl"].Rows) {
				combcl1.Items.Add(thisrow[0].ToString());
				combcl.Items.Add(thisrow[0].ToString());
			}
		}

		//装入数据网格
		private void loaddatagrid(string selsqlstr) {
			// Runs curselsqlstr, not selsqlstr, so every refresh shows whichever query was stored
			// last: the top-100 list or the latest search. Set curselsqlstr before calling.
			// Unbound while the table refills, or Mono's DataGrid keeps the old rows and no other row can be picked.
			dgzdsb.SetDataBinding(null,"");
			// The result always goes into the table named "zdsb", the name the grid binds to on
			// the next line.
			dbc.FillDataset(curselsqlstr, "zdsb", dataset);
			dgzdsb.SetDataBinding(dataset, "zdsb");
			// Rows change only through the edit fields and buttons, never by typing in the grid.
			dgzdsb.ReadOnly = true;
		}

		//添加记录
		private void cmdadd_Click(object sender, System.EventArgs e) {
			try {
				// The six text columns are quoted and escaped, and only the product number is
				// trimmed. Both prices go through SqlNumber, so "12.5" is written as a bare
				// number. The column order here matches the positions dgzdsb_Click reads.
				string insertstr = "insert into SOLROTIAPrice(产品编号,种类,材料,颜色,单双面,尺寸,单价,成本单价) values('" + SqlText(txtbh.Text.Trim()) + "','" + SqlText(combzl.Text) + "','" + SqlText(combcl.Text) + "','" + SqlText(combys.Text) + "','" + SqlText(combdsm.Text) + "','" + SqlText(combcc.Text) + "'," + SqlNumber(txtdj.Text) + "," + SqlNumber(txtcbdj.Text) + ");";
				// Only the exact string "ok" counts as success; any other result shows the
				// format-or-network message and keeps the fields as typed.
				if (dbc.InsertBySql(insertstr) == "ok") {
					MessageBox.Show("该工作完成");
					// Clears only the number and the price. The attribute boxes and the cost price
					// keep their values, so similar items can be entered one after another.
					txtbh.Text = "";
					txtdj.Text = "0";
					loaddatagrid(curselsqlstr);
				} else MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
				insertstr = "";
			} catch (Exception excep) {
				// Also catches exceptions thrown while building the text or running the insert,
				// and shows their message.
				MessageBox.Show("没有选择产品,或者数据输入错误：" + excep.Message, "错误");
			}
		}

		//删除记录
		private void cmddel_Click(object sender, System.EventArgs e) {
			try {
				// Deletes by curgdid, the row last clicked, and ignores whatever is now in txtbh.
				string delstr = "delete from SOLROTIAPrice where 产品编号='" + SqlText(curgdid) + "'";
				if (dbc.DeleteBySql(delstr) == "ok") {
					MessageBox.Show("删除完成！");
					// Both buttons stay disabled until another row click sets curgdid again.
					cmddel.Enabled = false;
					cmdmod.Enabled = false;
					loaddatagrid(curselsqlstr);
				} else MessageBox.Show("没有删除该记录，请检查所填数据格式是否正确，网络状况是否良好！");
			} catch (Exception) {
				// Any exception ends here with no detail shown, and the grid is not refreshed.
				MessageBox.Show("出错！没有删除该记录！");
			}
		}

		//价格表行点击事件
		private void dgzdsb_Click(object sender, System.EventArgs e) {
			// Guards against a negative current row index, which would make the cell reads below
			// fail.
			if (dgzdsb.CurrentRowIndex >= 0) {
				// Columns are read by position 0 to 7 from a select * result. This assumes
				// SOLROTIAPrice's column order matches the insert list: number, category, material,
				// colour, sides, size, price, cost price.
				curgdid = dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString();
				txtbh.Text = curgdid.ToString();
				combzl.Text = dgzdsb[dgzdsb.CurrentRowIndex, 1].ToString();
				combcl.Text = dgzdsb[dgzdsb.CurrentRowIndex, 2].ToString();
				combys.Text = dgzdsb[dgzdsb.CurrentRowIndex, 3].ToString();
				combdsm.Text = dgzdsb[dgzdsb.CurrentRowIndex, 4].ToString();
				combcc.Text = dgzdsb[dgzdsb.CurrentRowIndex, 5].ToString();
				txtdj.Text = dgzdsb[dgzdsb.CurrentRowIndex, 6].ToString();
				txtcbdj.Text = dgzdsb[dgzdsb.CurrentRowIndex, 7].ToString();
				// A NULL cost cell reads as an empty string. It is shown as 0 so that SqlNumber
				// writes a number on the next change instead of ''.
				if (txtcbdj.Text == "")
					txtcbdj.Text = "0";
				// Change and delete become usable only once curgdid holds a clicked row's number.
				cmdmod.Enabled = true;
				cmddel.Enabled = true;
			}
		}

		//修改记录
		private void cmdmod_Click(object sender, System.EventArgs e) {
			try {
				string updatestr = "update SOLROTIAPrice set ";
				// The number itself can be edited. The where clause uses curgdid, the old number,
				// so changing txtbh renames the row.
				updatestr = updatestr + "产品编号='" + SqlText(txtbh.Text) + "',";
				updatestr = updatestr + "种类='" + SqlText(combzl.Text) + "',";
				updatestr = updatestr + "材料='" + SqlText(combcl.Text) + "',";
				updatestr = updatestr + "颜色='" + SqlText(combys.Text) + "',";
				updatestr = updatestr + "单双面='" + SqlText(combdsm.Text) + "',";
				updatestr = updatestr + "尺寸='" + SqlText(combcc.Text) + "',";
				// Both prices go through SqlNumber, so they are written unquoted when they parse
				// as numbers.
				updatestr = updatestr + "单价=" + SqlNumber(txtdj.Text) + ",";
				updatestr = updatestr + "成本单价=" + SqlNumber(txtcbdj.Text) + " where 产品编号='" + SqlText(curgdid) + "'";
				if (dbc.UpdateBySql(updatestr) == "ok") {
					MessageBox.Show("修改完成！");
					// Disabled after success; the next click on a row enables them again.
					cmdmod.Enabled = false;
					cmddel.Enabled = false;
					loaddatagrid(curselsqlstr);
				} else MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
				updatestr = "";
			} catch (Exception excep) {
				MessageBox.Show("没有选择工作单,或者数据输入错误(" + excep.Message + ")", "错误");
			}
		}

		//查询记录
		private void cmdfind_Click(object sender, System.EventArgs e) {
			// "where 1=1" lets each filter begin with " and " whichever boxes are filled. For
			// example, category A and size B give "where 1=1 and 种类 = 'A' and 尺寸 = 'B' order by
			// 产品编号 desc". Unlike the opening list, this query has no top 100 limit.
			string selectstr = "select * from SOLROTIAPrice where 1=1 ";
			// A box is skipped only when its text is exactly empty; its value is trimmed only
			// after that test.
			if (combzl1.Text != "") {
				selectstr += " and ";
				selectstr = selectstr + @" 种类 = '" + SqlText(combzl1.Text.Trim()) + "' ";
			}
			if (combcl1.Text != "") {
				selectstr += " and ";
				selectstr = selectstr + @" 材料 = '" + SqlText(combcl1.Text.Trim()) + "' ";
			}
			if (combys1.Text != "") {
				selectstr += " and ";
				selectstr = selectstr + @" 颜色 = '" + SqlText(combys1.Text.Trim()) + "' ";
			}
			if (combdsm1.Text != "") {
				selectstr += " and ";
				selectstr = selectstr + @" 单双面 = '" + SqlText(combdsm1.Text.Trim()) + "' ";
			}
			if (combcc1.Text != "") {
				selectstr += " and ";
				selectstr = selectstr + @" 尺寸 = '" + SqlText(combcc1.Text.Trim()) + "' ";
			}
			selectstr += " order by 产品编号 desc";
			// Stored so that later add, change and delete refreshes keep showing this search.
			curselsqlstr = selectstr;
			loaddatagrid(curselsqlstr);
		}

		/// <summary>
		/// Pick button: copies columns 0 to 6 of the current row into order line countint of the
		/// owning FormAddgd. The cost price in column 7 is not copied.
		/// </summary>
		private void cmdxd_Click(object sender, System.EventArgs e) {
			if (dgzdsb.CurrentRowIndex >= 0) {
				// The blocks test formstr and countint in turn, and at most one of them matches.
				if (formstr == "FormAddgd" && countint == 1) {
					((FormAddgd)this.Owner).txtbh1.Text = dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString();
					((FormAddgd)this.Owner).combzl1.Text = dgzdsb[dgzdsb.CurrentRowIndex, 1].ToString();
					((FormAddgd)this.Owner).combcl1.Text = dgzdsb[dgzdsb.CurrentRowIndex, 2].ToString();
					((FormAddgd)this.Owner).combys1.Text = dgzdsb[dgzdsb.CurrentRowIndex, 3].ToString();
					((FormAddgd)this.Owner).combdsm1.Text = dgzdsb[dgzdsb.CurrentRowIndex, 4].ToString();
					((FormAddgd)this.Owner).combcc1.Text = dgzdsb[dgzdsb.CurrentRowIndex, 5].ToString();
					((FormAddgd)this.Owner).txtdj1.Text = dgzdsb[dgzdsb.CurrentRowIndex, 6].ToString();

					// Looks up a price from the owner's customer name text and the product number.
					// A result of -1 ticks the line's check box and keeps the list price from
					// column 6. Any other result clears the box and replaces the price text with
					// price.ToString().
					CustomerProductPrice cp = new CustomerProductPrice();
					float price = cp.Price(((FormAddgd)this.Owner).txtkhmc.Text, dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString());
					if (price == -1) {
						((FormAddgd)this.Owner).checkBox1.Checked = true;
					} else {
						((FormAddgd)this.Owner).checkBox1.Checked = false;
						((FormAddgd)this.Owner).txtdj1.Text = price.ToString();
					}
					// Closing here returns focus to the owner after its line has been filled.
					this.Close();

				}
				if (formstr == "FormAddgd" && countint == 2) {
					((FormAddgd)this.Owner).txtbh2.Text = dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString();
					((FormAddgd)this.Owner).combzl2.Text = dgzdsb[dgzdsb.CurrentRowIndex, 1].ToString();
					((FormAddgd)this.Owner).combcl2.Text = dgzdsb[dgzdsb.CurrentRowIndex, 2].ToString();
					((FormAddgd)this.Owner).combys2.Text = dgzdsb[dgzdsb.CurrentRowIndex, 3].ToString();
					((FormAddgd)this.Owner).combdsm2.Text = dgzdsb[dgzdsb.CurrentRowIndex, 4].ToString();
					((FormAddgd)this.Owner).combcc2.Text = dgzdsb[dgzdsb.CurrentRowIndex, 5].ToString();
					((FormAddgd)this.Owner).txtdj2.Text = dgzdsb[dgzdsb.CurrentRowIndex, 6].ToString();

					CustomerProductPrice cp = new CustomerProductPrice();
					float price = cp.Price(((FormAddgd)this.Owner).txtkhmc.Text, dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString());
					if (price == -1) {
						((FormAddgd)this.Owner).checkBox2.Checked = true;
					} else {
						((FormAddgd)this.Owner).checkBox2.Checked = false;
						((FormAddgd)this.Owner).txtdj2.Text = price.ToString();
					}
					this.Close();
				}
				if (formstr == "FormAddgd" && countint == 3) {
					((FormAddgd)this.Owner).txtbh3.Text = dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString();
					((FormAddgd)this.Owner).combzl3.Text = dgzdsb[dgzdsb.CurrentRowIndex, 1].ToString();
					((FormAddgd)this.Owner).combcl3.Text = dgzdsb[dgzdsb.CurrentRowIndex, 2].ToString();
					((FormAddgd)this.Owner).combys3.Text = dgzdsb[dgzdsb.CurrentRowIndex, 3].ToString();
					((FormAddgd)this.Owner).combdsm3.Text = dgzdsb[dgzdsb.CurrentRowIndex, 4].ToString();
					((FormAddgd)this.Owner).combcc3.Text = dgzdsb[dgzdsb.CurrentRowIndex, 5].ToString();
					((FormAddgd)this.Owner).txtdj3.Text = dgzdsb[dgzdsb.CurrentRowIndex, 6].ToString();

					CustomerProductPrice cp = new CustomerProductPrice();
					float price = cp.Price(((FormAddgd)this.Owner).txtkhmc.Text, dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString());
					if (price == -1) {
						((FormAddgd)this.Owner).checkBox3.Checked = true;
					} else {
						((FormAddgd)this.Owner).checkBox3.Checked = false;
						((FormAddgd)this.Owner).txtdj3.Text = price.ToString();
					}
					this.Close();
				}
				if (formstr == "FormAddgd" && countint == 4) {
					((FormAddgd)this.Owner).txtbh4.Text = dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString();
					((FormAddgd)this.Owner).combzl4.Text = dgzdsb[dgzdsb.CurrentRowIndex, 1].ToString();
					((FormAddgd)this.Owner).combcl4.Text = dgzdsb[dgzdsb.CurrentRowIndex, 2].ToString();
					((FormAddgd)this.Owner).combys4.Text = dgzdsb[dgzdsb.CurrentRowIndex, 3].ToString();
					((FormAddgd)this.Owner).combdsm4.Text = dgzdsb[dgzdsb.CurrentRowIndex, 4].ToString();
					((FormAddgd)this.Owner).combcc4.Text = dgzdsb[dgzdsb.CurrentRowIndex, 5].ToString();
					((FormAddgd)this.Owner).txtdj4.Text = dgzdsb[dgzdsb.CurrentRowIndex, 6].ToString();

					CustomerProductPrice cp = new CustomerProductPrice();
					float price = cp.Price(((FormAddgd)this.Owner).txtkhmc.Text, dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString());
					if (price == -1) {
						((FormAddgd)this.Owner).checkBox4.Checked = true;
					} else {
						((FormAddgd)this.Owner).checkBox4.Checked = false;
						((FormAddgd)this.Owner).txtdj4.Text = price.ToString();
					}
					this.Close();
				}
				if (formstr == "FormAddgd" && countint == 5) {
					((FormAddgd)this.Owner).txtbh5.Text = dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString();
					((FormAddgd)this.Owner).combzl5.Text = dgzdsb[dgzdsb.CurrentRowIndex, 1].ToString();
					((FormAddgd)this.Owner).combcl5.Text = dgzdsb[dgzdsb.CurrentRowIndex, 2].ToString();
					((FormAddgd)this.Owner).combys5.Text = dgzdsb[dgzdsb.CurrentRowIndex, 3].ToString();
					((FormAddgd)this.Owner).combdsm5.Text = dgzdsb[dgzdsb.CurrentRowIndex, 4].ToString();
					((FormAddgd)this.Owner).combcc5.Text = dgzdsb[dgzdsb.CurrentRowIndex, 5].ToString();
					((FormAddgd)this.Owner).txtdj5.Text = dgzdsb[dgzdsb.CurrentRowIndex, 6].ToString();

					CustomerProductPrice cp = new CustomerProductPrice();
					float price = cp.Price(((FormAddgd)this.Owner).txtkhmc.Text, dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString());
					if (price == -1) {
						((FormAddgd)this.Owner).checkBox5.Checked = true;
					} else {
						((FormAddgd)this.Owner).checkBox5.Checked = false;
						((FormAddgd)this.Owner).txtdj5.Text = price.ToString();
					}
					this.Close();
				}
				if (formstr == "FormAddgd" && countint == 6) {
					((FormAddgd)this.Owner).txtbh6.Text = dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString();
					((FormAddgd)this.Owner).combzl6.Text = dgzdsb[dgzdsb.CurrentRowIndex, 1].ToString();
					((FormAddgd)this.Owner).combcl6.Text = dgzdsb[dgzdsb.CurrentRowIndex, 2].ToString();
					((FormAddgd)this.Owner).combys6.Text = dgzdsb[dgzdsb.CurrentRowIndex, 3].ToString();
					((FormAddgd)this.Owner).combdsm6.Text = dgzdsb[dgzdsb.CurrentRowIndex, 4].ToString();
					((FormAddgd)this.Owner).combcc6.Text = dgzdsb[dgzdsb.CurrentRowIndex, 5].ToString();
					((FormAddgd)this.Owner).txtdj6.Text = dgzdsb[dgzdsb.CurrentRowIndex, 6].ToString();

					CustomerProductPrice cp = new CustomerProductPrice();
					float price = cp.Price(((FormAddgd)this.Owner).txtkhmc.Text, dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString());
					if (price == -1) {
						((FormAddgd)this.Owner).checkBox6.Checked = true;
					} else {
						((FormAddgd)this.Owner).checkBox6.Checked = false;
						((FormAddgd)this.Owner).txtdj6.Text = price.ToString();
					}
					this.Close();
				}
				// Reached for any current row, so the button press always ends the picker even
				// when no line block matched.
				this.Close();
			}
		}

		/// <summary>
		/// Double click first runs the click handler so the edit fields and curgdid follow the row,
		/// then makes the same copy as the pick button. The form closes only when a line block
		/// matches, so in editing mode a double click just selects the row.
		/// </summary>
		private void dgzdsb_DoubleClick(object sender, System.EventArgs e) {
			dgzdsb_Click(sender, e);
			if (dgzdsb.CurrentRowIndex >= 0) {
				// Same copy and price lookup as in cmdxd_Click, line by line.
				if (formstr == "FormAddgd" && countint == 1) {
					((FormAddgd)this.Owner).txtbh1.Text = dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString();
					((FormAddgd)this.Owner).combzl1.Text = dgzdsb[dgzdsb.CurrentRowIndex, 1].ToString();
					((FormAddgd)this.Owner).combcl1.Text = dgzdsb[dgzdsb.CurrentRowIndex, 2].ToString();
					((FormAddgd)this.Owner).combys1.Text = dgzdsb[dgzdsb.CurrentRowIndex, 3].ToString();
					((FormAddgd)this.Owner).combdsm1.Text = dgzdsb[dgzdsb.CurrentRowIndex, 4].ToString();
					((FormAddgd)this.Owner).combcc1.Text = dgzdsb[dgzdsb.CurrentRowIndex, 5].ToString();
					((FormAddgd)this.Owner).txtdj1.Text = dgzdsb[dgzdsb.CurrentRowIndex, 6].ToString();


					// Each match makes a new CustomerProductPrice for a single lookup.
					CustomerProductPrice cp = new CustomerProductPrice();
					float price = cp.Price(((FormAddgd)this.Owner).txtkhmc.Text, dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString());
					if (price == -1) {
						((FormAddgd)this.Owner).checkBox1.Checked = true;
					} else {
						((FormAddgd)this.Owner).checkBox1.Checked = false;
						((FormAddgd)this.Owner).txtdj1.Text = price.ToString();
					}
					this.Close();
				}
				if (formstr == "FormAddgd" && countint == 2) {
					((FormAddgd)this.Owner).txtbh2.Text = dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString();
					((FormAddgd)this.Owner).combzl2.Text = dgzdsb[dgzdsb.CurrentRowIndex, 1].ToString();
					((FormAddgd)this.Owner).combcl2.Text = dgzdsb[dgzdsb.CurrentRowIndex, 2].ToString();
					((FormAddgd)this.Owner).combys2.Text = dgzdsb[dgzdsb.CurrentRowIndex, 3].ToString();
					((FormAddgd)this.Owner).combdsm2.Text = dgzdsb[dgzdsb.CurrentRowIndex, 4].ToString();
					((FormAddgd)this.Owner).combcc2.Text = dgzdsb[dgzdsb.CurrentRowIndex, 5].ToString();
					((FormAddgd)this.Owner).txtdj2.Text = dgzdsb[dgzdsb.CurrentRowIndex, 6].ToString();

					CustomerProductPrice cp = new CustomerProductPrice();
					float price = cp.Price(((FormAddgd)this.Owner).txtkhmc.Text, dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString());
					if (price == -1) {
						((FormAddgd)this.Owner).checkBox2.Checked = true;
					} else {
						((FormAddgd)this.Owner).checkBox2.Checked = false;
						((FormAddgd)this.Owner).txtdj2.Text = price.ToString();
					}
					this.Close();
				}
				if (formstr == "FormAddgd" && countint == 3) {
					((FormAddgd)this.Owner).txtbh3.Text = dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString();
					((FormAddgd)this.Owner).combzl3.Text = dgzdsb[dgzdsb.CurrentRowIndex, 1].ToString();
					((FormAddgd)this.Owner).combcl3.Text = dgzdsb[dgzdsb.CurrentRowIndex, 2].ToString();
					((FormAddgd)this.Owner).combys3.Text = dgzdsb[dgzdsb.CurrentRowIndex, 3].ToString();
					((FormAddgd)this.Owner).combdsm3.Text = dgzdsb[dgzdsb.CurrentRowIndex, 4].ToString();
					((FormAddgd)this.Owner).combcc3.Text = dgzdsb[dgzdsb.CurrentRowIndex, 5].ToString();
					((FormAddgd)this.Owner).txtdj3.Text = dgzdsb[dgzdsb.CurrentRowIndex, 6].ToString();

					CustomerProductPrice cp = new CustomerProductPrice();
					float price = cp.Price(((FormAddgd)this.Owner).txtkhmc.Text, dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString());
					if (price == -1) {
						((FormAddgd)this.Owner).checkBox3.Checked = true;
					} else {
						((FormAddgd)this.Owner).checkBox3.Checked = false;
						((FormAddgd)this.Owner).txtdj3.Text = price.ToString();
					}
					this.Close();
				}
				if (formstr == "FormAddgd" && countint == 4) {
					((FormAddgd)this.Owner).txtbh4.Text = dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString();
					((FormAddgd)this.Owner).combzl4.Text = dgzdsb[dgzdsb.CurrentRowIndex, 1].ToString();
					((FormAddgd)this.Owner).combcl4.Text = dgzdsb[dgzdsb.CurrentRowIndex, 2].ToString();
					((FormAddgd)this.Owner).combys4.Text = dgzdsb[dgzdsb.CurrentRowIndex, 3].ToString();
					((FormAddgd)this.Owner).combdsm4.Text = dgzdsb[dgzdsb.CurrentRowIndex, 4].ToString();
					((FormAddgd)this.Owner).combcc4.Text = dgzdsb[dgzdsb.CurrentRowIndex, 5].ToString();
					((FormAddgd)this.Owner).txtdj4.Text = dgzdsb[dgzdsb.CurrentRowIndex, 6].ToString();

					CustomerProductPrice cp = new CustomerProductPrice();
					float price = cp.Price(((FormAddgd)this.Owner).txtkhmc.Text, dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString());
					if (price == -1) {
						((FormAddgd)this.Owner).checkBox4.Checked = true;
					} else {
						((FormAddgd)this.Owner).checkBox4.Checked = false;
						((FormAddgd)this.Owner).txtdj4.Text = price.ToString();
					}
					this.Close();
				}
				if (formstr == "FormAddgd" && countint == 5) {
					((FormAddgd)this.Owner).txtbh5.Text = dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString();
					((FormAddgd)this.Owner).combzl5.Text = dgzdsb[dgzdsb.CurrentRowIndex, 1].ToString();
					((FormAddgd)this.Owner).combcl5.Text = dgzdsb[dgzdsb.CurrentRowIndex, 2].ToString();
					((FormAddgd)this.Owner).combys5.Text = dgzdsb[dgzdsb.CurrentRowIndex, 3].ToString();
					((FormAddgd)this.Owner).combdsm5.Text = dgzdsb[dgzdsb.CurrentRowIndex, 4].ToString();
					((FormAddgd)this.Owner).combcc5.Text = dgzdsb[dgzdsb.CurrentRowIndex, 5].ToString();
					((FormAddgd)this.Owner).txtdj5.Text = dgzdsb[dgzdsb.CurrentRowIndex, 6].ToString();

					CustomerProductPrice cp = new CustomerProductPrice();
					float price = cp.Price(((FormAddgd)this.Owner).txtkhmc.Text, dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString());
					if (price == -1) {
						((FormAddgd)this.Owner).checkBox5.Checked = true;
					} else {
						((FormAddgd)this.Owner).checkBox5.Checked = false;
						((FormAddgd)this.Owner).txtdj5.Text = price.ToString();
					}
					this.Close();
				}
				if (formstr == "FormAddgd" && countint == 6) {
					((FormAddgd)this.Owner).txtbh6.Text = dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString();
					((FormAddgd)this.Owner).combzl6.Text = dgzdsb[dgzdsb.CurrentRowIndex, 1].ToString();
					((FormAddgd)this.Owner).combcl6.Text = dgzdsb[dgzdsb.CurrentRowIndex, 2].ToString();
					((FormAddgd)this.Owner).combys6.Text = dgzdsb[dgzdsb.CurrentRowIndex, 3].ToString();
					((FormAddgd)this.Owner).combdsm6.Text = dgzdsb[dgzdsb.CurrentRowIndex, 4].ToString();
					((FormAddgd)this.Owner).combcc6.Text = dgzdsb[dgzdsb.CurrentRowIndex, 5].ToString();
					((FormAddgd)this.Owner).txtdj6.Text = dgzdsb[dgzdsb.CurrentRowIndex, 6].ToString();

					CustomerProductPrice cp = new CustomerProductPrice();
					float price = cp.Price(((FormAddgd)this.Owner).txtkhmc.Text, dgzdsb[dgzdsb.CurrentRowIndex, 0].ToString());
					if (price == -1) {
						((FormAddgd)this.Owner).checkBox6.Checked = true;
					} else {
						((FormAddgd)this.Owner).checkBox6.Checked = false;
						((FormAddgd)this.Owner).txtdj6.Text = price.ToString();
					}
					this.Close();
				}
			}
		}
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Disposes designer components only on an explicit dispose, not from a finalizer, then
			// lets the base form release its own resources.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent() {
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.combcl1 = new System.Windows.Forms.ComboBox();
			this.combcc1 = new System.Windows.Forms.ComboBox();
			this.combdsm1 = new System.Windows.Forms.ComboBox();
			this.combys1 = new System.Windows.Forms.ComboBox();
			this.combzl1 = new System.Windows.Forms.ComboBox();
			this.cmdfind = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.cmdxd = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.combcl = new System.Windows.Forms.ComboBox();
			this.combcc = new System.Windows.Forms.ComboBox();
			this.combdsm = new System.Windows.Forms.ComboBox();
			this.combys = new System.Windows.Forms.ComboBox();
			this.combzl = new System.Windows.Forms.ComboBox();
			this.txtdj = new System.Windows.Forms.TextBox();
			this.txtbh = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cmdmod = new System.Windows.Forms.Button();
			this.cmddel = new System.Windows.Forms.Button();
			this.cmdadd = new System.Windows.Forms.Button();
			this.label12 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.dgzdsb = new System.Windows.Forms.DataGrid();
			this.txtcbdj = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.groupBox5.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgzdsb)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label11);
			this.groupBox5.Controls.Add(this.label3);
			this.groupBox5.Controls.Add(this.label2);
			this.groupBox5.Controls.Add(this.label1);
			this.groupBox5.Controls.Add(this.label6);
			this.groupBox5.Controls.Add(this.combcl1);
			this.groupBox5.Controls.Add(this.combcc1);
			this.groupBox5.Controls.Add(this.combdsm1);
			this.groupBox5.Controls.Add(this.combys1);
			this.groupBox5.Controls.Add(this.combzl1);
			this.groupBox5.Controls.Add(this.cmdfind);
			this.groupBox5.Location = new System.Drawing.Point(12, 220);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(610, 48);
			this.groupBox5.TabIndex = 21;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "查询条件";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(431, 17);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(31, 20);
			this.label11.TabIndex = 111;
			this.label11.Text = "尺寸";
			this.label11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(317, 18);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(49, 20);
			this.label3.TabIndex = 110;
			this.label3.Text = "单双面";
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(219, 18);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(31, 20);
			this.label2.TabIndex = 109;
			this.label2.Text = "颜色";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(117, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(31, 20);
			this.label1.TabIndex = 108;
			this.label1.Text = "材料";
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(16, 18);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(31, 20);
			this.label6.TabIndex = 107;
			this.label6.Text = "种类";
			this.label6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combcl1
			// 
			this.combcl1.Location = new System.Drawing.Point(152, 20);
			this.combcl1.Name = "combcl1";
			this.combcl1.Size = new System.Drawing.Size(62, 20);
			this.combcl1.TabIndex = 25;
			// 
			// combcc1
			// 
			this.combcc1.Location = new System.Drawing.Point(468, 20);
			this.combcc1.Name = "combcc1";
			this.combcc1.Size = new System.Drawing.Size(58, 20);
			this.combcc1.TabIndex = 28;
			// 
			// combdsm1
			// 
			this.combdsm1.Items.AddRange(new object[] {
            "单面",
            "双面"});
			this.combdsm1.Location = new System.Drawing.Point(366, 20);
			this.combdsm1.Name = "combdsm1";
			this.combdsm1.Size = new System.Drawing.Size(63, 20);
			this.combdsm1.TabIndex = 27;
			// 
			// combys1
			// 
			this.combys1.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
			this.combys1.Location = new System.Drawing.Point(254, 20);
			this.combys1.Name = "combys1";
			this.combys1.Size = new System.Drawing.Size(62, 20);
			this.combys1.TabIndex = 26;
			// 
			// combzl1
			// 
			this.combzl1.Location = new System.Drawing.Point(50, 20);
			this.combzl1.Name = "combzl1";
			this.combzl1.Size = new System.Drawing.Size(64, 20);
			this.combzl1.TabIndex = 24;
			// 
			// cmdfind
			// 
			this.cmdfind.Location = new System.Drawing.Point(532, 17);
			this.cmdfind.Name = "cmdfind";
			this.cmdfind.Size = new System.Drawing.Size(72, 24);
			this.cmdfind.TabIndex = 23;
			this.cmdfind.Text = "查询";
			this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.txtcbdj);
			this.groupBox3.Controls.Add(this.label13);
			this.groupBox3.Controls.Add(this.cmdxd);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.label9);
			this.groupBox3.Controls.Add(this.label10);
			this.groupBox3.Controls.Add(this.combcl);
			this.groupBox3.Controls.Add(this.combcc);
			this.groupBox3.Controls.Add(this.combdsm);
			this.groupBox3.Controls.Add(this.combys);
			this.groupBox3.Controls.Add(this.combzl);
			this.groupBox3.Controls.Add(this.txtdj);
			this.groupBox3.Controls.Add(this.txtbh);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.cmdmod);
			this.groupBox3.Controls.Add(this.cmddel);
			this.groupBox3.Controls.Add(this.cmdadd);
			this.groupBox3.Controls.Add(this.label12);
			this.groupBox3.Location = new System.Drawing.Point(12, 276);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(610, 123);
			this.groupBox3.TabIndex = 20;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "基 本 信 息";
			// 
			// cmdxd
			// 
			this.cmdxd.Location = new System.Drawing.Point(408, 87);
			this.cmdxd.Name = "cmdxd";
			this.cmdxd.Size = new System.Drawing.Size(152, 24);
			this.cmdxd.TabIndex = 122;
			this.cmdxd.Text = "选  定";
			this.cmdxd.Visible = false;
			this.cmdxd.Click += new System.EventHandler(this.cmdxd_Click);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(12, 51);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(31, 20);
			this.label5.TabIndex = 121;
			this.label5.Text = "尺寸";
			this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(483, 18);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(49, 20);
			this.label7.TabIndex = 120;
			this.label7.Text = "单双面";
			this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(389, 18);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(31, 20);
			this.label8.TabIndex = 119;
			this.label8.Text = "颜色";
			this.label8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(265, 18);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(31, 20);
			this.label9.TabIndex = 118;
			this.label9.Text = "材料";
			this.label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(147, 18);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(31, 20);
			this.label10.TabIndex = 117;
			this.label10.Text = "种类";
			this.label10.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combcl
			// 
			this.combcl.Location = new System.Drawing.Point(319, 20);
			this.combcl.Name = "combcl";
			this.combcl.Size = new System.Drawing.Size(62, 20);
			this.combcl.TabIndex = 113;
			// 
			// combcc
			// 
			this.combcc.Location = new System.Drawing.Point(63, 54);
			this.combcc.Name = "combcc";
			this.combcc.Size = new System.Drawing.Size(66, 20);
			this.combcc.TabIndex = 116;
			// 
			// combdsm
			// 
			this.combdsm.Items.AddRange(new object[] {
            "单面",
            "双面"});
			this.combdsm.Location = new System.Drawing.Point(532, 20);
			this.combdsm.Name = "combdsm";
			this.combdsm.Size = new System.Drawing.Size(63, 20);
			this.combdsm.TabIndex = 115;
			// 
			// combys
			// 
			this.combys.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
			this.combys.Location = new System.Drawing.Point(424, 20);
			this.combys.Name = "combys";
			this.combys.Size = new System.Drawing.Size(62, 20);
			this.combys.TabIndex = 114;
			// 
			// combzl
			// 
			this.combzl.Location = new System.Drawing.Point(181, 20);
			this.combzl.Name = "combzl";
			this.combzl.Size = new System.Drawing.Size(64, 20);
			this.combzl.TabIndex = 112;
			// 
			// txtdj
			// 
			this.txtdj.Location = new System.Drawing.Point(181, 55);
			this.txtdj.MaxLength = 14;
			this.txtdj.Name = "txtdj";
			this.txtdj.Size = new System.Drawing.Size(64, 21);
			this.txtdj.TabIndex = 5;
			this.txtdj.Text = "0";
			// 
			// txtbh
			// 
			this.txtbh.Location = new System.Drawing.Point(63, 20);
			this.txtbh.MaxLength = 14;
			this.txtbh.Name = "txtbh";
			this.txtbh.Size = new System.Drawing.Size(66, 21);
			this.txtbh.TabIndex = 2;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(10, 20);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(33, 20);
			this.label4.TabIndex = 85;
			this.label4.Text = "编号";
			this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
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
			this.cmdadd.Location = new System.Drawing.Point(63, 87);
			this.cmdadd.Name = "cmdadd";
			this.cmdadd.Size = new System.Drawing.Size(78, 24);
			this.cmdadd.TabIndex = 14;
			this.cmdadd.Text = "添 加";
			this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(142, 56);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(39, 20);
			this.label12.TabIndex = 39;
			this.label12.Text = "单价";
			this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.dgzdsb);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(610, 200);
			this.groupBox1.TabIndex = 19;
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
			this.dgzdsb.Size = new System.Drawing.Size(596, 176);
			this.dgzdsb.TabIndex = 0;
			this.dgzdsb.DoubleClick += new System.EventHandler(this.dgzdsb_DoubleClick);
			this.dgzdsb.Click += new System.EventHandler(this.dgzdsb_Click);
			// 
			// txtcbdj
			// 
			this.txtcbdj.Location = new System.Drawing.Point(319, 54);
			this.txtcbdj.MaxLength = 14;
			this.txtcbdj.Name = "txtcbdj";
			this.txtcbdj.Size = new System.Drawing.Size(64, 21);
			this.txtcbdj.TabIndex = 123;
			this.txtcbdj.Text = "0";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(251, 56);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(62, 20);
			this.label13.TabIndex = 124;
			this.label13.Text = "成本单价";
			this.label13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// Formcpjgb
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(633, 410);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox1);
			this.MaximizeBox = false;
			this.Name = "Formcpjgb";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "产品价格表";
			this.Load += new System.EventHandler(this.Formcpjgb_Load);
			this.groupBox5.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgzdsb)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
