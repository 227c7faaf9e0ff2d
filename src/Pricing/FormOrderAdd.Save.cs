/*
 * Saves the order form to the database in one of three modes chosen by selform: a full update of
 * an existing order and its line items, a settlement-only update, or inserting a new order with
 * its line items. Each statement is built by string concatenation, with text passed through
 * SqlText and numbers written from int or decimal Parse. Each statement is sent through
 * Database.InsertBySql, and only an "ok" result counts as success. Line items live in four
 * dataset1 tables and are saved by deleting every row for the order number in the four detail
 * tables, then inserting each in-memory row again. connection.DataType decides how booleans and
 * date literals are written. The shared field curgdid carries the order number; after an insert it
 * is read back and selform switches to 修改, so later saves update instead.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Management;

using SOLROTIA;
namespace Pricing
{
	public partial class FormOrderAdd :System.Windows.Forms.Form
	{
		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal, so ab'c
		/// becomes ab''c, and null becomes an empty string. It does not add the surrounding quotes;
		/// every caller writes those itself.
		/// </summary>
		private static string SqlText(string value)
		{
			return value==null?"":value.Replace("'","''");
		}

		/// <summary>
		/// Reads every flag cell of the in-memory line items, so a cell that cannot be read
		/// throws here, before anything is written.
		/// </summary>
		private void CheckDetailFlags()
		{
			// These three tables share the 打折 column. Each cell's text must be True or False in
			// any letter case. A DBNull cell gives an empty string, which makes bool.Parse throw
			// FormatException. The parsed result is discarded; only the throw matters.
			foreach(string t in new string[]{"SOLROTIAOrderDetail_pre","SOLROTIAOrderDetail_plate","SOLROTIAOrderDetail_after"})
				foreach(DataRow dr in dataset1.Tables[t].Rows)
					bool.Parse(dr["打折"].ToString());
			// The print table has two flag columns instead, matching the two bool.Parse calls the
			// save loops make for each print row.
			foreach(DataRow dr in dataset1.Tables["SOLROTIAOrderDetail_print"].Rows)
			{
				bool.Parse(dr["自带纸"].ToString());
				bool.Parse(dr["印刷打折"].ToString());
			}
		}

		/// <summary>
		/// Save button handler. The checks before the mode switch return early with a message and
		/// write nothing.
		/// </summary>
		private void cmdbc_Click(object sender, System.EventArgs e)
		{
			string str;
			// When onlyview is set, no mode may write; the form stays open for viewing.
			if(connection.onlyview)
			{
				System.Windows.Forms.MessageBox.Show("机器代码不符仅供浏览，请重新申请序列号，support@vendor.example！");
				return;
			}
			// An empty settlement status is rejected in every mode, including 收款, before any
			// parsing happens.
			if(combjzzt.Text=="")
			{
				System.Windows.Forms.MessageBox.Show("结账状态不能为空！");
				return;
			}
			// Only the result of yanzheng is used here; false stops the save with a prompt to edit
			// and retry.
			if(!yanzheng())
			{
				System.Windows.Forms.MessageBox.Show("请修改后再点击 添加 或者 保存 按钮");
				return;
			}
			// Edit mode rewrites every header column of order curgdid, then replaces all of its
			// line items.
			if(selform=="修改")
			{
				try
				{
					// Any int or decimal Parse below that fails throws before anything is
					// sent, and the catch shows only a generic error. Nothing is written in that
					// case.
					str="update [SOLROTIAOrder] set ";
					
					// Quotes are written around each SqlText result by hand. Numeric columns below
					// are written bare from Parse, so their text follows the current culture's
					// number format.
					str+="印件种类='"+SqlText(combyjzl.Text)+"',";
					str+="印品名称='"+SqlText(txtypmc.Text)+"',";
					str+="业务员='"+SqlText(SalesmanComboBox.Text)+"',";
					// A DateTime concatenated into the string uses its default ToString for the
					// current culture, so the database must accept that date-time form inside
					// quotes.
					str+="接单日期='"+OrderDatePicker.Value+"',";
					str+="客户='"+SqlText(txtkhmc.Text)+"',";
					str+="审核人='"+SqlText(txtshr.Text)+"',";
					str+="印品数量="+int.Parse(txtypsl.Text)+",";
					str+="页码="+int.Parse(txtym.Text)+",";
					str+="成品尺寸='"+SqlText(txtcpcc.Text)+"',";
					str+="随单资料='"+SqlText(combsdzl.Text)+"',";
					str+="是否新印='"+SqlText(combsfxy.Text)+"',";
					str+="包装要求='"+SqlText(txtbzyq.Text)+"',";
					str+="交货日期='"+DeliveryDatePicker.Value+"',";
					str+="交货方式='"+SqlText(combjhfs.Text)+"',";
					str+="交货状态='"+SqlText(combjhzt.Text)+"',";
					str+="付款期限='"+dtfkqx.Value+"',";
					str+="票据类型='"+SqlText(combpjlx.Text)+"',";
					str+="税金='"+SqlText(txtshuijin.Text)+"',";
					str+="税金比例='"+SqlText(txtsjbl.Text)+"',";
					
					str+="印前费用="+decimal.Parse(txtyqfy.Text)+",";
					str+="制版费用="+decimal.Parse(txtzbfy.Text)+",";
					str+="纸张费用="+decimal.Parse(txtzzfy.Text)+",";
					str+="印刷费用="+decimal.Parse(txtysfy.Text)+",";
					str+="印后费用="+decimal.Parse(txtyhfy.Text)+",";
					str+="订单总价="+decimal.Parse(txtddzj.Text)+",";
					str+="报价总价="+decimal.Parse(txtbjzj.Text)+",";
					// The day comes from dtsjrq and the time of day from the clock at save time.
					// For example, a picked day at 00:00 saved at 14:05:30 is stored as that day
					// at 14:05:30.
					str+="实结日期='"+dtsjrq.Value.Date.Add(System.DateTime.Now.TimeOfDay)+"',";
					str+="结账状态='"+SqlText(combjzzt.Text)+"',";
					str+="付款方式='"+SqlText(combfkfs.Text)+"',";
					str+="实结金额="+decimal.Parse(txtsjje.Text)+",";
					str+="提成金额="+decimal.Parse(txttcje.Text)+",";
					str+="完成状态='"+SqlText(combwczt.Text)+"',";
					str+="完成日期='"+dtwcrq.Value+"',";
					// curgdid is appended without quotes, so it must hold numeric order-number
					// text. The where clause limits the update to that one order.
					str+="备注='"+SqlText(txtbz.Text)+"' where 订单号="+curgdid;
					
					// This must stay ahead of the header update. If it ran later, a bad flag cell
					// would throw after the header was already changed, and the item replacement
					// would not happen.
					CheckDetailFlags();
					// InsertBySql is used for updates too. Any return other than "ok" counts as
					// failure, and no item rows are touched.
					if(Database.InsertBySql(str)=="ok")
					{
						string str1,str2,str3,str4;
						// Items are replaced wholesale: all rows for this order in the four detail
						// tables are removed, then every in-memory row is inserted again. Detail1,
						// 2, 3 and 5 receive the pre, plate, print and after tables in that order.
						// Delete results are not checked.
						str1="delete from [SOLROTIAOrderDetail1] where 订单号="+curgdid;
						str2="delete from [SOLROTIAOrderDetail2] where 订单号="+curgdid;
						str3="delete from [SOLROTIAOrderDetail3] where 订单号="+curgdid;
						str4="delete from [SOLROTIAOrderDetail5] where 订单号="+curgdid;
						Database.DeleteBySql(str1);
						Database.DeleteBySql(str2);
						Database.DeleteBySql(str3);
						Database.DeleteBySql(str4);
						
						// Each variable holds the last statement built for its section and is
						// shown in that section's failure message.
						string m1=""; 		
						string m2=""; 		
						string m3=""; 		
						string m4="";
						
						// Access gets true/false literals for the flag columns; the other branch
						// writes 1 and 0. Apart from that, the two branches build the same
						// statements.
						if(connection.DataType==DataType.Access)
						{
							foreach(DataRow dr in dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows)
							{
								// 单价 and 数量 are sent as quoted text like the other columns, so
								// conversion to the column type is left to the database.
								m1=" insert into [SOLROTIAOrderDetail1](订单号,产品编号,产品名称,规格,颜色,单位,单价,数量,打折) values("
									+curgdid+",'"							
									+SqlText(dr["产品编号"].ToString())+"','"
									+SqlText(dr["产品名称"].ToString())+"','"
									+SqlText(dr["规格"].ToString())+"','"
									+SqlText(dr["颜色"].ToString())+"','"
									+SqlText(dr["单位"].ToString())+"','"
									+SqlText(dr["单价"].ToString())+"','"
									+SqlText(dr["数量"].ToString())+"',"
									+(bool.Parse(dr["打折"].ToString())==true?"true":"false")+");";
								
								// A failed row shows its SQL and the loop goes on, so the
								// remaining rows are still inserted and the final success message
								// still appears.
								if(Database.InsertBySql(m1)!="ok")
									System.Windows.Forms.MessageBox.Show("订单细节中印前部分内容未正常添加!"+m1);
							}
							foreach(DataRow dr in dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows)
							{
								m2=" insert into [SOLROTIAOrderDetail2](订单号,产品编号,产品名称,规格,颜色,单位,单价,数量,打折) values("
									+curgdid+",'"							
									+SqlText(dr["产品编号"].ToString())+"','"
									+SqlText(dr["产品名称"].ToString())+"','"
									+SqlText(dr["规格"].ToString())+"','"
									+SqlText(dr["颜色"].ToString())+"','"
									+SqlText(dr["单位"].ToString())+"','"
									+SqlText(dr["单价"].ToString())+"','"
									+SqlText(dr["数量"].ToString())+"',"
									+(bool.Parse(dr["打折"].ToString())==true?"true":"false")+");";
								
								if(Database.InsertBySql(m2)!="ok")
									System.Windows.Forms.MessageBox.Show("订单细节中制版部分内容未正常添加!"+m2);
							}	
							foreach(DataRow dr in dataset1.Tables["SOLROTIAOrderDetail_print"].Rows)
							{
								// Print rows carry 25 columns. Besides 订单号, only the flags 自带纸 and
								// 印刷打折 are unquoted. The value order must follow the column list
								// exactly.
								m3=" insert into [SOLROTIAOrderDetail3](订单号,构件,纸张编号,纸张,规格,克重,品牌,单位,单价,数量,正数,印加,装加,自带纸,开数,正色,背色,印刷方式,机器编号,机器名称,印刷规格,印刷单位,印刷单价,印刷数量,印刷打折) values("
									+curgdid+",'"							
									+SqlText(dr["构件"].ToString())+"','"
									+SqlText(dr["纸张编号"].ToString())+"','"
									+SqlText(dr["纸张"].ToString())+"','"
									+SqlText(dr["规格"].ToString())+"','"
									+SqlText(dr["克重"].ToString())+"','"
									+SqlText(dr["品牌"].ToString())+"','"
									+SqlText(dr["单位"].ToString())+"','"
									+SqlText(dr["单价"].ToString())+"','"
									+SqlText(dr["数量"].ToString())+"','"
									+SqlText(dr["正数"].ToString())+"','"
									+SqlText(dr["印加"].ToString())+"','"
									+SqlText(dr["装加"].ToString())+"',"
									+(bool.Parse(dr["自带纸"].ToString())==true?"true":"false")+",'"
									+SqlText(dr["开数"].ToString())+"','"
									+SqlText(dr["正色"].ToString())+"','"
									+SqlText(dr["背色"].ToString())+"','"
									+SqlText(dr["印刷方式"].ToString())+"','"
									+SqlText(dr["机器编号"].ToString())+"','"
									+SqlText(dr["机器名称"].ToString())+"','"
									+SqlText(dr["印刷规格"].ToString())+"','"
									+SqlText(dr["印刷单位"].ToString())+"','"
									+SqlText(dr["印刷单价"].ToString())+"','"
									+SqlText(dr["印刷数量"].ToString())+"',"
									+(bool.Parse(dr["印刷打折"].ToString())==true?"true":"false")+");";
								
								if(Database.InsertBySql(m3)!="ok")
									System.Windows.Forms.MessageBox.Show("订单细节中印刷部分内容未正常添加!"+m3);
							}
							foreach(DataRow dr in dataset1.Tables["SOLROTIAOrderDetail_after"].Rows)
							{
								m4=" insert into [SOLROTIAOrderDetail5](订单号,产品编号,产品名称,规格,颜色,单位,单价,数量,打折) values("
									+curgdid+",'"							
									+SqlText(dr["产品编号"].ToString())+"','"
									+SqlText(dr["产品名称"].ToString())+"','"
									+SqlText(dr["规格"].ToString())+"','"
									+SqlText(dr["颜色"].ToString())+"','"
									+SqlText(dr["单位"].ToString())+"','"
									+SqlText(dr["单价"].ToString())+"','"
									+SqlText(dr["数量"].ToString())+"',"
									+(bool.Parse(dr["打折"].ToString())==true?"true":"false")+");";
								
								if(Database.InsertBySql(m4)!="ok")
									System.Windows.Forms.MessageBox.Show("订单细节中印后部分内容未正常添加!"+m4);
							}
						}
						else
						{
							// These are the same statements as the Access branch, except that each
							// flag is written as 1 or 0.
							foreach(DataRow dr in dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows)
							{
								m1=" insert into [SOLROTIAOrderDetail1](订单号,产品编号,产品名称,规格,颜色,单位,单价,数量,打折) values("
									+curgdid+",'"							
									+SqlText(dr["产品编号"].ToString())+"','"
									+SqlText(dr["产品名称"].ToString())+"','"
									+SqlText(dr["规格"].ToString())+"','"
									+SqlText(dr["颜色"].ToString())+"','"
									+SqlText(dr["单位"].ToString())+"','"
									+SqlText(dr["单价"].ToString())+"','"
									+SqlText(dr["数量"].ToString())+"',"
									+(bool.Parse(dr["打折"].ToString())==true?"1":"0")+");";
								
								if(Database.InsertBySql(m1)!="ok")
									System.Windows.Forms.MessageBox.Show("订单细节中印前部分内容未正常添加!"+m1);
							}
							foreach(DataRow dr in dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows)
							{
								m2=" insert into [SOLROTIAOrderDetail2](订单号,产品编号,产品名称,规格,颜色,单位,单价,数量,打折) values("
									+curgdid+",'"							
									+SqlText(dr["产品编号"].ToString())+"','"
									+SqlText(dr["产品名称"].ToString())+"','"
									+SqlText(dr["规格"].ToString())+"','"
									+SqlText(dr["颜色"].ToString())+"','"
									+SqlText(dr["单位"].ToString())+"','"
									+SqlText(dr["单价"].ToString())+"','"
									+SqlText(dr["数量"].ToString())+"',"
									+(bool.Parse(dr["打折"].ToString())==true?"1":"0")+");";
								
								if(Database.InsertBySql(m2)!="ok")
									System.Windows.Forms.MessageBox.Show("订单细节中制版部分内容未正常添加!"+m2);
							}	
							foreach(DataRow dr in dataset1.Tables["SOLROTIAOrderDetail_print"].Rows)
							{
								m3=" insert into [SOLROTIAOrderDetail3](订单号,构件,纸张编号,纸张,规格,克重,品牌,单位,单价,数量,正数,印加,装加,自带纸,开数,正色,背色,印刷方式,机器编号,机器名称,印刷规格,印刷单位,印刷单价,印刷数量,印刷打折) values("
									+curgdid+",'"							
									+SqlText(dr["构件"].ToString())+"','"
									+SqlText(dr["纸张编号"].ToString())+"','"
									+SqlText(dr["纸张"].ToString())+"','"
									+SqlText(dr["规格"].ToString())+"','"
									+SqlText(dr["克重"].ToString())+"','"
									+SqlText(dr["品牌"].ToString())+"','"
									+SqlText(dr["单位"].ToString())+"','"
									+SqlText(dr["单价"].ToString())+"','"
									+SqlText(dr["数量"].ToString())+"','"
									+SqlText(dr["正数"].ToString())+"','"
									+SqlText(dr["印加"].ToString())+"','"
									+SqlText(dr["装加"].ToString())+"',"
									+(bool.Parse(dr["自带纸"].ToString())==true?"1":"0")+",'"
									+SqlText(dr["开数"].ToString())+"','"
									+SqlText(dr["正色"].ToString())+"','"
									+SqlText(dr["背色"].ToString())+"','"
									+SqlText(dr["印刷方式"].ToString())+"','"
									+SqlText(dr["机器编号"].ToString())+"','"
									+SqlText(dr["机器名称"].ToString())+"','"
									+SqlText(dr["印刷规格"].ToString())+"','"
									+SqlText(dr["印刷单位"].ToString())+"','"
									+SqlText(dr["印刷单价"].ToString())+"','"
									+SqlText(dr["印刷数量"].ToString())+"',"
									+(bool.Parse(dr["印刷打折"].ToString())==true?"1":"0")+");";
								
								if(Database.InsertBySql(m3)!="ok")
									System.Windows.Forms.MessageBox.Show("订单细节中印刷部分内容未正常添加!"+m3);
							}
							foreach(DataRow dr in dataset1.Tables["SOLROTIAOrderDetail_after"].Rows)
							{
								m4=" insert into [SOLROTIAOrderDetail5](订单号,产品编号,产品名称,规格,颜色,单位,单价,数量,打折) values("
									+curgdid+",'"							
									+SqlText(dr["产品编号"].ToString())+"','"
									+SqlText(dr["产品名称"].ToString())+"','"
									+SqlText(dr["规格"].ToString())+"','"
									+SqlText(dr["颜色"].ToString())+"','"
									+SqlText(dr["单位"].ToString())+"','"
									+SqlText(dr["单价"].ToString())+"','"
									+SqlText(dr["数量"].ToString())+"',"
									+(bool.Parse(dr["打折"].ToString())==true?"1":"0")+");";
								
								if(Database.InsertBySql(m4)!="ok")
									System.Windows.Forms.MessageBox.Show("订单细节中印后部分内容未正常添加!"+m4);
							}
						}

						// This is reached after the item loops whatever each row's outcome. Only
						// the header statement in str is passed to connection.aqsj, not the item
						// statements. The form stays open in edit mode.
						System.Windows.Forms.MessageBox.Show("修改完成！");
						connection.aqsj("修改订单","保存",str);
					}						
					else
					{
						System.Windows.Forms.MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
					}
					str="";
				}
				catch(Exception err)
				{
					// This catches parse failures, CheckDetailFlags failures and anything the
					// database calls throw, without showing any detail. Statements already sent
					// stay applied, since nothing here undoes them.
					System.Windows.Forms.MessageBox.Show("出错！");
				}
			}
			else if(selform=="收款")
			{
				try
				{
					str="update [SOLROTIAOrder] set ";
					
					// Same day-plus-current-time combination as in edit mode.
					str+="实结日期='"+dtsjrq.Value.Date.Add(System.DateTime.Now.TimeOfDay)+"',";
					str+="实结金额="+decimal.Parse(txtsjje.Text)+",";
					str+="结账状态='"+SqlText(combjzzt.Text)+"',";
					str+="付款方式='"+SqlText(combfkfs.Text)+"',";
					str+="提成金额="+decimal.Parse(txttcje.Text)+",";
					str+="备注='"+SqlText(txtbz.Text)+"' where 订单号="+curgdid;
					
					if(Database.InsertBySql(str)=="ok")
					{
						System.Windows.Forms.MessageBox.Show("收款完成！");
						connection.aqsj("订单收款",selform,str);
						// Only this mode closes the form after a successful save.
						this.Close();
					}						
					else
						System.Windows.Forms.MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
				}
				catch(Exception err)
				{
					// A decimal.Parse failure lands here before the update is sent, so nothing is
					// written.
					System.Windows.Forms.MessageBox.Show("出错！");
				}
			}
			else
			{
				// Add mode inserts a new header row, looks up its order number, then writes the
				// line items under that number.
				try
				{
					// The 36 column names and the values appended below must stay in the same
					// order and count. 是否审核 and 完成人 get fixed values instead of form fields.
					str="insert into [SOLROTIAOrder] (印件种类,印品名称,业务员,接单日期,客户,是否审核,印品数量,页码,成品尺寸,随单资料,是否新印,包装要求,交货方式,交货日期,交货状态,付款期限,票据类型,税金,税金比例,印前费用,制版费用,纸张费用,印刷费用,印后费用,订单总价,报价总价,审核人,实结日期,结账状态,付款方式,实结金额,提成金额,完成状态,完成人,完成日期,备注)  values ('";
					str+=SqlText(combyjzl.Text.Trim())+"','";
					str+=SqlText(txtypmc.Text.Trim())+"','";
					// The trimmed salesman text must match the lookup below, which trims the same
					// way, or the new row cannot be found.
					str+=SqlText(SalesmanComboBox.Text.Trim())+"','";
					str+=OrderDatePicker.Value+"','";
					str+=SqlText(txtkhmc.Text)+"',";
					// A new order always starts with 是否审核 false, written as the literal the
					// database type expects.
					if(connection.DataType==DataType.Access)
					{
						str+="false,";
					}
					else
					{
						str+="0,";
					}
					str+=int.Parse(txtypsl.Text)+",";
					str+=int.Parse(txtym.Text)+",'";
					str+=SqlText(txtcpcc.Text)+"','";
					str+=SqlText(combsdzl.Text)+"','";
					str+=SqlText(combsfxy.Text)+"','";
					str+=SqlText(txtbzyq.Text)+"','";
					str+=SqlText(combjhfs.Text)+"','";
					str+=DeliveryDatePicker.Value+"','";
					str+=SqlText(combjhzt.Text)+"','";
					str+=dtfkqx.Value+"','";
					str+=SqlText(combpjlx.Text)+"','";
					str+=SqlText(txtshuijin.Text)+"','";
					str+=SqlText(txtsjbl.Text)+"',";
					str+=decimal.Parse(txtyqfy.Text)+",";
					str+=decimal.Parse(txtzbfy.Text)+",";
					str+=decimal.Parse(txtzzfy.Text)+",";
					str+=decimal.Parse(txtysfy.Text)+",";
					str+=decimal.Parse(txtyhfy.Text)+",";
					str+=decimal.Parse(txtddzj.Text.Trim())+",";
					str+=decimal.Parse(txtbjzj.Text.Trim())+",'";
					str+=SqlText(txtshr.Text)+"','";
					// Unlike the two update paths, the new row's 实结日期 takes the picker's displayed
					// text, so no current time of day is added.
					str+=dtsjrq.Text+"','";
					str+=SqlText(combjzzt.Text)+"','";
					str+=SqlText(combfkfs.Text)+"',";
					str+=decimal.Parse(txtsjje.Text)+",";
					str+=decimal.Parse(txttcje.Text)+",'";
					// After the closing quote of 完成状态, an empty literal is written for 完成人.
					str+=SqlText(combwczt.Text)+"','','";
					str+=dtwcrq.Value+"','";
					str+=SqlText(txtbz.Text)+"');";

					// On failure nothing further runs: curgdid keeps its earlier value and selform
					// stays unchanged.
					if(Database.InsertBySql(str)=="ok")
					{
						connection.aqsj("新开订单","添加",str);
						
						// The new order number is found again by matching salesman and order date.
						// DataType 0 uses the #...# date literal form, and the other branch uses a
						// quoted string. If several orders match, the highest order number is taken.
						// If none match, Rows[0] throws and the catch reports it.
						if(connection.DataType==DataType.Access)
						{
							// The lookup formats OrderDatePicker.Value the same way as the insert,
							// so the date text sent both times is identical.
							str="select 订单号 from [SOLROTIAOrder] where 业务员='"+SqlText(SalesmanComboBox.Text.Trim())+"' and 接单日期=#"+OrderDatePicker.Value+"# order by 订单号 desc";
						}
						else
						{
							str="select 订单号 from [SOLROTIAOrder] where 业务员='"+SqlText(SalesmanComboBox.Text.Trim())+"' and 接单日期='"+OrderDatePicker.Value+"' order by 订单号 desc";
						}
						// The result goes into table zdsb of dataset, not into dataset1, which
						// holds the line items.
						Database.FillDataset(str,"zdsb",dataset);
						// With descending order, row 0 is the largest order number matching that
						// salesman and order date.
						curgdid=dataset.Tables["zdsb"].Rows[0][0].ToString();
						// Switching to edit mode as soon as the order number is known means a
						// second click updates this order by curgdid instead of inserting a
						// duplicate, even when saving its items fails below.
						SaveButton.Text="保存";
						selform="修改";
						// When xggd is 0, the button is disabled after the first save, so later
						// changes cannot be saved from this form.
						if(GrantSOLROTIA.xggd==0)
							SaveButton.Enabled=false;

						// This clears any rows already stored under the new number before the
						// inserts below.
						string str1,str2,str3,str4;
						str1="delete from [SOLROTIAOrderDetail1] where 订单号="+curgdid;
						str2="delete from [SOLROTIAOrderDetail2] where 订单号="+curgdid;
						str3="delete from [SOLROTIAOrderDetail3] where 订单号="+curgdid;
						str4="delete from [SOLROTIAOrderDetail5] where 订单号="+curgdid;
						Database.DeleteBySql(str1);
						Database.DeleteBySql(str2);
						Database.DeleteBySql(str3);
						Database.DeleteBySql(str4);
						
						string m1=""; 		
						string m2=""; 		
						string m3=""; 		
						string m4="";
						
						if(connection.DataType==DataType.Access)
						{
							// Unlike edit mode, flags are not checked beforehand here. A bad flag
							// cell throws inside these loops after the header and any earlier item
							// rows are written, and the catch then shows the exception message.
							foreach(DataRow dr in dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows)
							{
								m1=" insert into [SOLROTIAOrderDetail1](订单号,产品编号,产品名称,规格,颜色,单位,单价,数量,打折) values("
									+curgdid+",'"							
									+SqlText(dr["产品编号"].ToString())+"','"
									+SqlText(dr["产品名称"].ToString())+"','"
									+SqlText(dr["规格"].ToString())+"','"
									+SqlText(dr["颜色"].ToString())+"','"
									+SqlText(dr["单位"].ToString())+"','"
									+SqlText(dr["单价"].ToString())+"','"
									+SqlText(dr["数量"].ToString())+"',"
									+(bool.Parse(dr["打折"].ToString())==true?"true":"false")+");";
								
								if(Database.InsertBySql(m1)!="ok")
									System.Windows.Forms.MessageBox.Show("订单细节中印前部分内容未正常添加!"+m1);
							}
							foreach(DataRow dr in dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows)
							{
								m2=" insert into [SOLROTIAOrderDetail2](订单号,产品编号,产品名称,规格,颜色,单位,单价,数量,打折) values("
									+curgdid+",'"							
									+SqlText(dr["产品编号"].ToString())+"','"
									+SqlText(dr["产品名称"].ToString())+"','"
									+SqlText(dr["规格"].ToString())+"','"
									+SqlText(dr["颜色"].ToString())+"','"
									+SqlText(dr["单位"].ToString())+"','"
									+SqlText(dr["单价"].ToString())+"','"
									+SqlText(dr["数量"].ToString())+"',"
									+(bool.Parse(dr["打折"].ToString())==true?"true":"false")+");";
								
								if(Database.InsertBySql(m2)!="ok")
									System.Windows.Forms.MessageBox.Show("订单细节中制版部分内容未正常添加!"+m2);
							}	
							foreach(DataRow dr in dataset1.Tables["SOLROTIAOrderDetail_print"].Rows)
							{
								m3=" insert into [SOLROTIAOrderDetail3](订单号,构件,纸张编号,纸张,规格,克重,品牌,单位,单价,数量,正数,印加,装加,自带纸,开数,正色,背色,印刷方式,机器编号,机器名称,印刷规格,印刷单位,印刷单价,印刷数量,印刷打折) values("
									+curgdid+",'"							
									+SqlText(dr["构件"].ToString())+"','"
									+SqlText(dr["纸张编号"].ToString())+"','"
									+SqlText(dr["纸张"].ToString())+"','"
									+SqlText(dr["规格"].ToString())+"','"
									+SqlText(dr["克重"].ToString())+"','"
									+SqlText(dr["品牌"].ToString())+"','"
									+SqlText(dr["单位"].ToString())+"','"
									+SqlText(dr["单价"].ToString())+"','"
									+SqlText(dr["数量"].ToString())+"','"
									+SqlText(dr["正数"].ToString())+"','"
									+SqlText(dr["印加"].ToString())+"','"
									+SqlText(dr["装加"].ToString())+"',"
									+(bool.Parse(dr["自带纸"].ToString())==true?"true":"false")+",'"
									+SqlText(dr["开数"].ToString())+"','"
									+SqlText(dr["正色"].ToString())+"','"
									+SqlText(dr["背色"].ToString())+"','"
									+SqlText(dr["印刷方式"].ToString())+"','"
									+SqlText(dr["机器编号"].ToString())+"','"
									+SqlText(dr["机器名称"].ToString())+"','"
									+SqlText(dr["印刷规格"].ToString())+"','"
									+SqlText(dr["印刷单位"].ToString())+"','"
									+SqlText(dr["印刷单价"].ToString())+"','"
									+SqlText(dr["印刷数量"].ToString())+"',"
									+(bool.Parse(dr["印刷打折"].ToString())==true?"true":"false")+");";
								
								if(Database.InsertBySql(m3)!="ok")
									System.Windows.Forms.MessageBox.Show("订单细节中印刷部分内容未正常添加!"+m3);
							}
							foreach(DataRow dr in dataset1.Tables["SOLROTIAOrderDetail_after"].Rows)
							{
								m4=" insert into [SOLROTIAOrderDetail5](订单号,产品编号,产品名称,规格,颜色,单位,单价,数量,打折) values("
									+curgdid+",'"							
									+SqlText(dr["产品编号"].ToString())+"','"
									+SqlText(dr["产品名称"].ToString())+"','"
									+SqlText(dr["规格"].ToString())+"','"
									+SqlText(dr["颜色"].ToString())+"','"
									+SqlText(dr["单位"].ToString())+"','"
									+SqlText(dr["单价"].ToString())+"','"
									+SqlText(dr["数量"].ToString())+"',"
									+(bool.Parse(dr["打折"].ToString())==true?"true":"false")+");";
								
								if(Database.InsertBySql(m4)!="ok")
									System.Windows.Forms.MessageBox.Show("订单细节中印后部分内容未正常添加!"+m4);
							}
						}
						else
						{
							foreach(DataRow dr in dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows)
							{
								m1=" insert into [SOLROTIAOrderDetail1](订单号,产品编号,产品名称,规格,颜色,单位,单价,数量,打折) values("
									+curgdid+",'"							
									+SqlText(dr["产品编号"].ToString())+"','"
									+SqlText(dr["产品名称"].ToString())+"','"
									+SqlText(dr["规格"].ToString())+"','"
									+SqlText(dr["颜色"].ToString())+"','"
									+SqlText(dr["单位"].ToString())+"','"
									+SqlText(dr["单价"].ToString())+"','"
									+SqlText(dr["数量"].ToString())+"',"
									+(bool.Parse(dr["打折"].ToString())==true?"1":"0")+");";
								
								if(Database.InsertBySql(m1)!="ok")
									System.Windows.Forms.MessageBox.Show("订单细节中印前部分内容未正常添加!"+m1);
							}
							foreach(DataRow dr in dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows)
							{
								m2=" insert into [SOLROTIAOrderDetail2](订单号,产品编号,产品名称,规格,颜色,单位,单价,数量,打折) values("
									+curgdid+",'"							
									+SqlText(dr["产品编号"].ToString())+"','"
									+SqlText(dr["产品名称"].ToString())+"','"
									+SqlText(dr["规格"].ToString())+"','"
									+SqlText(dr["颜色"].ToString())+"','"
									+SqlText(dr["单位"].ToString())+"','"
									+SqlText(dr["单价"].ToString())+"','"
									+SqlText(dr["数量"].ToString())+"',"
									+(bool.Parse(dr["打折"].ToString())==true?"1":"0")+");";
								
								if(Database.InsertBySql(m2)!="ok")
									System.Windows.Forms.MessageBox.Show("订单细节中制版部分内容未正常添加!"+m2);
							}	
							foreach(DataRow dr in dataset1.Tables["SOLROTIAOrderDetail_print"].Rows)
							{
								m3=" insert into [SOLROTIAOrderDetail3](订单号,构件,纸张编号,纸张,规格,克重,品牌,单位,单价,数量,正数,印加,装加,自带纸,开数,正色,背色,印刷方式,机器编号,机器名称,印刷规格,印刷单位,印刷单价,印刷数量,印刷打折) values("
									+curgdid+",'"							
									+SqlText(dr["构件"].ToString())+"','"
									+SqlText(dr["纸张编号"].ToString())+"','"
									+SqlText(dr["纸张"].ToString())+"','"
									+SqlText(dr["规格"].ToString())+"','"
									+SqlText(dr["克重"].ToString())+"','"
									+SqlText(dr["品牌"].ToString())+"','"
									+SqlText(dr["单位"].ToString())+"','"
									+SqlText(dr["单价"].ToString())+"','"
									+SqlText(dr["数量"].ToString())+"','"
									+SqlText(dr["正数"].ToString())+"','"
									+SqlText(dr["印加"].ToString())+"','"
									+SqlText(dr["装加"].ToString())+"',"
									+(bool.Parse(dr["自带纸"].ToString())==true?"1":"0")+",'"
									+SqlText(dr["开数"].ToString())+"','"
									+SqlText(dr["正色"].ToString())+"','"
									+SqlText(dr["背色"].ToString())+"','"
									+SqlText(dr["印刷方式"].ToString())+"','"
									+SqlText(dr["机器编号"].ToString())+"','"
									+SqlText(dr["机器名称"].ToString())+"','"
									+SqlText(dr["印刷规格"].ToString())+"','"
									+SqlText(dr["印刷单位"].ToString())+"','"
									+SqlText(dr["印刷单价"].ToString())+"','"
									+SqlText(dr["印刷数量"].ToString())+"',"
									+(bool.Parse(dr["印刷打折"].ToString())==true?"1":"0")+");";
								
								if(Database.InsertBySql(m3)!="ok")
									System.Windows.Forms.MessageBox.Show("订单细节中印刷部分内容未正常添加!"+m3);
							}
							foreach(DataRow dr in dataset1.Tables["SOLROTIAOrderDetail_after"].Rows)
							{
								m4=" insert into [SOLROTIAOrderDetail5](订单号,产品编号,产品名称,规格,颜色,单位,单价,数量,打折) values("
									+curgdid+",'"							
									+SqlText(dr["产品编号"].ToString())+"','"
									+SqlText(dr["产品名称"].ToString())+"','"
									+SqlText(dr["规格"].ToString())+"','"
									+SqlText(dr["颜色"].ToString())+"','"
									+SqlText(dr["单位"].ToString())+"','"
									+SqlText(dr["单价"].ToString())+"','"
									+SqlText(dr["数量"].ToString())+"',"
									+(bool.Parse(dr["打折"].ToString())==true?"1":"0")+");";
								
								if(Database.InsertBySql(m4)!="ok")
									System.Windows.Forms.MessageBox.Show("订单细节中印后部分内容未正常添加!"+m4);
							}
						}

						// Shown once the item loops end, even if some item rows reported failures.
						System.Windows.Forms.MessageBox.Show("该工作完成");
						// Printing is enabled only when dygd is nonzero and the option 审核前订单允许打印
						// is not 否. At this point the new order's 是否审核 is still false.
						if(GrantSOLROTIA.dygd==0||OtherOptions.OptionValue("审核前订单允许打印")=="否")
						{
							PrintOrderButton.Enabled=false;
						}
						else
						{
							PrintOrderButton.Enabled=true;
						}
						str="";
					}						
					else
					{
						System.Windows.Forms.MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
					}
				}
				catch(Exception err)
				{
					// Unlike the other two modes, this one shows the exception message. Anything
					// already written, such as the header row, stays.
					System.Windows.Forms.MessageBox.Show("数据输入错误："+err.Message,"错误");
				}
				// This runs after success, failure or an exception, so after a failed add the
				// title shows whatever curgdid held before.
				groupBox3.Text="基 本 信 息    订单号："+curgdid.ToString();
			}
		}
	}
}
