/*
 * Saves the quote that the form is editing, in one of two ways. If selform is "修改", it rewrites
 * the existing header row in SOLROTIAQuote. Otherwise it inserts a new header row and reads back
 * the highest 订单号 stored for the same salesperson and order date. In both cases it then deletes
 * and rewrites the four detail tables for that number from the four in-memory tables in dataset1.
 * curgdid, selform and dataset1 are shared with the rest of the form. The Access check picks
 * between true/false and 1/0 literals, and after an insert the form switches itself into "修改"
 * mode.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

using SOLROTIA;
namespace Pricing
{
    public partial class FormQuoteAdd : System.Windows.Forms.Form
    {
        /// <summary>
        /// Turns any value into text for use inside single-quoted SQL literals. Null becomes an
        /// empty string, and each single quote is doubled, so O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(object value)
        {
            // Only a C# null takes this branch. A DBNull cell goes through ToString below, which
            // gives an empty string.
            if (value == null)
                return "";
            // Only quotes are escaped. Other characters are passed through as typed.
            return value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Checks that text is a number in invariant-culture form and hands it back unchanged. For
        /// example, "12.50" returns "12.50", " 7 " keeps its spaces, "1e3" passes because Float
        /// allows exponents, and "1,5" or "" throws FormatException.
        /// </summary>
        private static string SqlNumber(string text)
        {
            // The parsed value is thrown away. This call exists only to throw on bad input,
            // including OverflowException for values beyond the decimal range.
            decimal.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
            // The caller gets the user's own text, so the SQL contains exactly what was typed, not
            // a re-formatted decimal.
            return text;
        }

        /// <summary>
        /// Reads every flag cell of the in-memory detail rows, so a cell that cannot be read
        /// throws here, before anything is written.
        /// </summary>
        private void CheckDetailFlags()
        {
            // The pre, plate and after tables each carry one flag column, 打折. bool.Parse accepts
            // "True" or "False" in any case, with surrounding spaces allowed. An empty table
            // checks nothing, a missing table gives a null reference, and a missing column makes
            // the indexer throw.
            foreach (string t in new string[] { "SOLROTIAQuoteDetail_pre", "SOLROTIAQuoteDetail_plate", "SOLROTIAQuoteDetail_after" })
                foreach (DataRow dr in dataset1.Tables[t].Rows)
                    bool.Parse(dr["打折"].ToString());
            // Rows of the print table carry two flags, and both are read here because the insert
            // loops read both.
            foreach (DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows)
            {
                bool.Parse(dr["自带纸"].ToString());
                bool.Parse(dr["印刷打折"].ToString());
            }
        }

        /// <summary>
        /// Save button handler. Three guards run first, in order, and each one returns before
        /// anything is written. After that, selform chooses between the update branch and the
        /// insert branch.
        /// </summary>
        private void cmdbc_Click(object sender, EventArgs e)
        {
            #region 修改报价单记录
            // One variable holds the header statement first. In the insert branch it is reused for
            // the lookup query, then cleared.
            string sql;
            // In view-only mode the handler stops before any validation.
            if (connection.onlyview ==true)
            {
                MessageBox.Show("机器代码不符仅供浏览，请重新申请序列号，help@vendor.example！");
                return;
            }
            // An empty settlement status is refused before yanzheng runs, so yanzheng never sees
            // that case.
            if (settlementStatus.Text =="")
            {
                MessageBox.Show("结账状态不能为空！");
                return;
            }
            // A false result from yanzheng stops the save, and nothing has been written at this
            // point.
            if (yanzheng() == false)
            {
                MessageBox.Show("请修改后再点击 添加 或者 保存 按钮");
                return;
            }
            // "修改" means a saved quote is loaded and curgdid holds its number. Every other value
            // except "收款" goes to the insert branch.
            if (selform == "修改")
            {
                // Any exception from the parsing, the flag checks or the database calls ends in
                // the generic message below. Statements that already ran are not undone.
                try
                {
                    // Builds one UPDATE covering every header column except 是否审核 and 完成人, and
                    // keyed on curgdid.
                    sql = "update [SOLROTIAQuote] set ";
                    sql = sql + "印件种类='" + SqlText(sampleType.Text) + "',";
                    sql = sql + "印品名称='" + SqlText(printProductName.Text) + "',";
                    sql = sql + "业务员='" + SqlText(salesperson.Text) + "',";
                    // DateTimePicker values are concatenated through DateTime.ToString in the
                    // current culture and wrapped in quotes as text.
                    sql = sql + "接单日期='" + orderDate.Value + "',";
                    sql = sql + "客户='" + SqlText(CustomerName.Text) + "',";
                    sql = sql + "审核人='" + SqlText(consignee.Text) + "',";
                    // int.Parse and decimal.Parse use the current culture for both parsing and
                    // formatting. The number written into the SQL is whatever decimal.ToString
                    // produces.
                    sql = sql + "印品数量=" + int.Parse(PrintProcessQuantity.Text) + ",";
                    sql = sql + "页码=" + int.Parse(PlateNumber.Text) + ",";
                    sql = sql + "成品尺寸='" + SqlText(productSize.Text) + "',";
                    sql = sql + "随单资料='" + SqlText(materialType.Text) + "',";
                    sql = sql + "是否新印='" + SqlText(combsfxy.Text) + "',";
                    sql = sql + "包装要求='" + SqlText(RemarkRequirement.Text) + "',";
                    sql = sql + "交货日期='" + deliveryDate.Value + "',";
                    sql = sql + "交货方式='" + SqlText(combjhfs.Text) + "',";
                    sql = sql + "交货状态='" + SqlText(deliveryStatus.Text) + "',";
                    sql = sql + "付款期限='" + paymentDeadline.Value + "',";
                    sql = sql + "票据类型='" + SqlText(invoiceType.Text) + "',";
                    // Tax and tax ratio are written as quoted text, not as numbers, so SqlText is
                    // applied to them.
                    sql = sql + "税金='" + SqlText(txtshuijin.Text) + "',";
                    sql = sql + "税金比例='" + SqlText(actualRatio.Text) + "',";
                    sql = sql + "印前费用=" + decimal.Parse(OtherFee.Text) + ",";
                    sql = sql + "制版费用=" + decimal.Parse(BindingFee.Text) + ",";
                    sql = sql + "纸张费用=" + decimal.Parse(ProductionFee.Text) + ",";
                    sql = sql + "印刷费用=" + decimal.Parse(printingFee.Text) + ",";
                    sql = sql + "印后费用=" + decimal.Parse(FinishingFee.Text) + ",";
                    sql = sql + "订单总价=" + decimal.Parse(OrderTotal.Text) + ",";
                    sql = sql + "报价总价=" + decimal.Parse(QuoteTotal.Text) + ",";
                    // Keeps the picker's day and adds the current clock time. A picked day at
                    // 00:00 that is saved at 14:30 is stored as that day at 14:30.
                    sql = sql + "实结日期='" + actualDate.Value.Date.Add(System.DateTime.Now.TimeOfDay) + "',";
                    sql = sql + "结账状态='" + SqlText(settlementStatus.Text) + "',";
                    sql = sql + "付款方式='" + SqlText(paymentMethod.Text) + "',";
                    // These two amounts go through SqlNumber, so here they keep the typed text and
                    // must use invariant format, unlike the fees parsed just above.
                    sql = sql + "实结金额=" + SqlNumber(actualAmount.Text) + ",";
                    sql = sql + "提成金额=" + SqlNumber(commissionAmount.Text) + ",";
                    sql = sql + "完成状态='" + SqlText(completionStatus.Text) + "',";
                    sql = sql + "完成日期='" + completionDate.Value + "',";
                    // curgdid is appended bare, as a numeric key, so it must hold a plain number.
                    sql = sql + "备注='" + SqlText(remark.Text) + "' where 订单号=" + curgdid;
                    // Runs after the statement is built but before any write. A bad flag therefore
                    // throws into the catch with the header and details untouched.
                    CheckDetailFlags();
                    // Only the exact string "ok" counts as success. Anything else skips the whole
                    // detail rewrite and shows the failure message.
                    if (databaseConnection.InsertBySql(sql) == "ok")
                    {
                        ///删除原有细节记录
                        string sql1 = "delete from [SOLROTIAQuoteDetail1] where 订单号=" + curgdid;
                        string sql2 = "delete from [SOLROTIAQuoteDetail2] where 订单号=" + curgdid;
                        string sql3 = "delete from [SOLROTIAQuoteDetail3] where 订单号=" + curgdid;
                        string sql5 = "delete from [SOLROTIAQuoteDetail5] where 订单号=" + curgdid;
                        // All four detail tables are cleared for this quote and then refilled from
                        // dataset1, so the saved details always mirror the grids and are never
                        // merged. The delete results are not checked.
                        databaseConnection.DeleteBySql(sql1);
                        databaseConnection.DeleteBySql(sql2);
                        databaseConnection.DeleteBySql(sql3);
                        databaseConnection.DeleteBySql(sql5);
                        //插入印前报价细节
                        string sqll1 = "";
                        // Each of these holds the latest statement of its section only so that a
                        // failure message can show it.
                        string sqll2 = "";
                        string sqll3 = "";
                        string sqll5 = "";
                        // For Access the flag is written as true/false. For every other DataType
                        // it is written as 1/0, and each of the four sections repeats this split.
                        if (connection.DataType == DataType.Access)
                        {
                            foreach (DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows)
                            {
                                // bool.Parse needs 打折 to read "True" or "False". CheckDetailFlags
                                // has already read every flag, so an empty or DBNull value threw
                                // before the old rows were deleted.
                                sqll1 = " insert into [SOLROTIAQuoteDetail1](订单号,产品编号,产品名称,规格,颜色,单位,单价,数量,打折) values(" + curgdid + ",'" +
                                SqlText(dr["产品编号"]) + "','" + SqlText(dr["产品名称"]) + "','" + SqlText(dr["规格"]) + "','" +
                                SqlText(dr["颜色"]) + "','" + SqlText(dr["单位"]) + "','" + SqlText(dr["单价"]) + "','" + SqlText(dr["数量"]) + "'," + (bool.Parse(dr["打折"].ToString()) ? "true" : "false") + ");";
                                // A failed row shows the statement and the loop goes on with the
                                // next row. Rows written before it stay, and no rollback is done.
                                if (databaseConnection.InsertBySql(sqll1) != "ok")
                                    MessageBox.Show("订单细节中印前部分内容未正常添加!" + sqll1);
                            }
                        }
                        else
                        {
                            // Same columns as the Access loop above. Only the flag literal
                            // differs.
                            foreach (DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows)
                            {
                                sqll1 = " insert into [SOLROTIAQuoteDetail1](订单号,产品编号,产品名称,规格,颜色,单位,单价,数量,打折) values(" + curgdid + ",'" +
                                SqlText(dr["产品编号"]) + "','" + SqlText(dr["产品名称"]) + "','" + SqlText(dr["规格"]) + "','" +
                                SqlText(dr["颜色"]) + "','" + SqlText(dr["单位"]) + "','" + SqlText(dr["单价"]) + "','" + SqlText(dr["数量"]) + "'," + (bool.Parse(dr["打折"].ToString()) ? "1" : "0") + ");";
                                if (databaseConnection.InsertBySql(sqll1) != "ok")
                                    MessageBox.Show("订单细节中印前部分内容未正常添加!" + sqll1);
                            }
                        }
                        //插入制版报价细节
                        if (connection.DataType == DataType.Access)
                        {
                            // Plate details use the same nine columns as the pre section, in the
                            // same order, and go into SQLROTIAQuoteDetail2.
                            foreach (DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows)
                            {
                                sqll2 = " insert into [SOLROTIAQuoteDetail2](订单号,产品编号,产品名称,规格,颜色,单位,单价,数量,打折) values(" + curgdid + ",'" +
                                SqlText(dr["产品编号"]) + "','" + SqlText(dr["产品名称"]) + "','" + SqlText(dr["规格"]) + "','" +
                                SqlText(dr["颜色"]) + "','" + SqlText(dr["单位"]) + "','" + SqlText(dr["单价"]) + "','" + SqlText(dr["数量"]) + "'," + (bool.Parse(dr["打折"].ToString()) ? "true" : "false") + ");";
                                if (databaseConnection.InsertBySql(sqll2) != "ok")
                                    MessageBox.Show("订单细节中制版部分内容未正常添加!" + sqll2);
                            }
                        }
                        else
                        {
                            // Non-Access form of the plate loop, with 1/0 flags.
                            foreach (DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows)
                            {
                                sqll2 = " insert into [SOLROTIAQuoteDetail2](订单号,产品编号,产品名称,规格,颜色,单位,单价,数量,打折) values(" + curgdid + ",'" +
                                SqlText(dr["产品编号"]) + "','" + SqlText(dr["产品名称"]) + "','" + SqlText(dr["规格"]) + "','" +
                                SqlText(dr["颜色"]) + "','" + SqlText(dr["单位"]) + "','" + SqlText(dr["单价"]) + "','" + SqlText(dr["数量"]) + "'," + (bool.Parse(dr["打折"].ToString()) ? "1" : "0") + ");";
                                if (databaseConnection.InsertBySql(sqll2) != "ok")
                                    MessageBox.Show("订单细节中制版部分内容未正常添加!" + sqll2);
                            }
                        }
                        //插入印刷报价细节
                        if (connection.DataType == DataType.Access)
                        {
                            // Print details carry 25 columns. 自带纸 and 印刷打折 are the two boolean
                            // columns, and every other cell is written as quoted text.
                            foreach (DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows)
                            {
                                // The values follow the column list one to one, so a column added
                                // or moved here must move in both places.
                                sqll3 = " insert into [SOLROTIAQuoteDetail3](订单号,构件,纸张编号,纸张,规格,克重,品牌,单位,单价,数量,正数,印加,装加,自带纸,开数,正色,背色,印刷方式,机器编号,机器名称,印刷规格,印刷单位,印刷单价,印刷数量,印刷打折) values(" + curgdid + ",'" +
                                SqlText(dr["构件"]) + "','" + SqlText(dr["纸张编号"]) + "','" + SqlText(dr["纸张"]) + "','" + SqlText(dr["规格"]) + "','" +
                                SqlText(dr["克重"]) + "','" + SqlText(dr["品牌"]) + "','" + SqlText(dr["单位"]) + "','" + SqlText(dr["单价"]) + "','" + SqlText(dr["数量"]) + "','" +
                                SqlText(dr["正数"]) + "','" + SqlText(dr["印加"]) + "','" + SqlText(dr["装加"]) + "'," +
                                (bool.Parse(dr["自带纸"].ToString()) ? "true" : "false") + ",'" + SqlText(dr["开数"]) + "','" + SqlText(dr["正色"]) + "','" +
                                SqlText(dr["背色"]) + "','" + SqlText(dr["印刷方式"]) + "','" + SqlText(dr["机器编号"]) + "','" +
                                SqlText(dr["机器名称"]) + "','" + SqlText(dr["印刷规格"]) + "','" + SqlText(dr["印刷单位"]) + "','" +
                                SqlText(dr["印刷单价"]) + "','" + SqlText(dr["印刷数量"]) + "'," + (bool.Parse(dr["印刷打折"].ToString()) ? "true" : "false") + ");";
                                // The failure message includes the full 25-value statement for
                                // that row.
                                if (databaseConnection.InsertBySql(sqll3) != "ok")
                                    MessageBox.Show("订单细节中印刷部分内容未正常添加!" + sqll3);
                            }
                        }
                        else
                        {
                            // Non-Access form of the print loop. Only the two flag literals
                            // differ.
                            foreach (DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows)
                            {
                                sqll3 = " insert into [SOLROTIAQuoteDetail3](订单号,构件,纸张编号,纸张,规格,克重,品牌,单位,单价,数量,正数,印加,装加,自带纸,开数,正色,背色,印刷方式,机器编号,机器名称,印刷规格,印刷单位,印刷单价,印刷数量,印刷打折) values(" + curgdid + ",'" +
                                SqlText(dr["构件"]) + "','" + SqlText(dr["纸张编号"]) + "','" + SqlText(dr["纸张"]) + "','" + SqlText(dr["规格"]) + "','" +
                                SqlText(dr["克重"]) + "','" + SqlText(dr["品牌"]) + "','" + SqlText(dr["单位"]) + "','" + SqlText(dr["单价"]) + "','" + SqlText(dr["数量"]) + "','" +
                                SqlText(dr["正数"]) + "','" + SqlText(dr["印加"]) + "','" + SqlText(dr["装加"]) + "'," +
                                (bool.Parse(dr["自带纸"].ToString()) ? "1" : "0") + ",'" + SqlText(dr["开数"]) + "','" + SqlText(dr["正色"]) + "','" +
                                SqlText(dr["背色"]) + "','" + SqlText(dr["印刷方式"]) + "','" + SqlText(dr["机器编号"]) + "','" +
                                SqlText(dr["机器名称"]) + "','" + SqlText(dr["印刷规格"]) + "','" + SqlText(dr["印刷单位"]) + "','" +
                                SqlText(dr["印刷单价"]) + "','" + SqlText(dr["印刷数量"]) + "'," + (bool.Parse(dr["印刷打折"].ToString()) ? "1" : "0") + ");";
                                // The rows are independent, so one rejected row does not stop the
                                // others.
                                if (databaseConnection.InsertBySql(sqll3) != "ok")
                                    MessageBox.Show("订单细节中印刷部分内容未正常添加!" + sqll3);
                            }
                        }
                        //插入印后报价细节
                        if (connection.DataType == DataType.Access)
                        {
                            // After-process details go into SQLROTIAQuoteDetail5 with the same
                            // nine-column layout as pre and plate.
                            foreach (DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows)
                            {
                                sqll5 = " insert into [SOLROTIAQuoteDetail5](订单号,产品编号,产品名称,规格,颜色,单位,单价,数量,打折) values(" + curgdid + ",'" +
                                SqlText(dr["产品编号"]) + "','" + SqlText(dr["产品名称"]) + "','" + SqlText(dr["规格"]) + "','" +
                                SqlText(dr["颜色"]) + "','" + SqlText(dr["单位"]) + "','" + SqlText(dr["单价"]) + "','" + SqlText(dr["数量"]) + "'," + (bool.Parse(dr["打折"].ToString()) ? "true" : "false") + ");";
                                if (databaseConnection.InsertBySql(sqll5) != "ok")
                                    MessageBox.Show("订单细节中印后部分内容未正常添加!" + sqll5);
                            }
                        }
                        else
                        {
                            // Non-Access form of the after-process loop.
                            foreach (DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows)
                            {
                                sqll5 = " insert into [SOLROTIAQuoteDetail5](订单号,产品编号,产品名称,规格,颜色,单位,单价,数量,打折) values(" + curgdid + ",'" +
                                SqlText(dr["产品编号"]) + "','" + SqlText(dr["产品名称"]) + "','" + SqlText(dr["规格"]) + "','" +
                                SqlText(dr["颜色"]) + "','" + SqlText(dr["单位"]) + "','" + SqlText(dr["单价"]) + "','" + SqlText(dr["数量"]) + "'," + (bool.Parse(dr["打折"].ToString()) ? "1" : "0") + ");";
                                // As in the other sections, a failure is reported per row and then
                                // skipped.
                                if (databaseConnection.InsertBySql(sqll5) != "ok")
                                    MessageBox.Show("订单细节中印后部分内容未正常添加!" + sqll5);
                            }
                        }
                        // This is shown even if some detail rows reported failures above, because
                        // the loops do not track failure.
                        MessageBox.Show("修改完成！");
                        // Only the header UPDATE text and two labels go to connection.aqsj. The
                        // detail statements are not passed.
                        connection.aqsj("修改报价单", "保存", sql);
                    }
                    else
                        MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
                    // Clears the header statement once the branch has finished with it.
                    sql = "";
                }
                catch (Exception er)
                {
                    // The exception itself is not shown. Rows deleted or inserted before the throw
                    // stay as they are.
                    MessageBox.Show("出错！");
                }
                #endregion
            }
            else
            {
                #region 添加新报价单记录
                // In "收款" mode the handler has already passed the guards above, but it saves
                // nothing and leaves the group title unchanged.
                if (selform == "收款")
                {
                    return;
                }
                // From here on, failures show the exception message instead of the generic one.
                try
                {
                    sql = "insert into [SOLROTIAQuote] ";
                    // There are 36 columns. Unlike the UPDATE, 交货方式 comes before 交货日期 here, and
                    // the value lines below follow this exact order.
                    sql = sql + "(印件种类,印品名称,业务员,接单日期,客户,是否审核,印品数量,页码,成品尺寸,随单资料,是否新印,包装要求,交货方式,交货日期,交货状态,付款期限,票据类型,税金,税金比例,印前费用,制版费用,纸张费用,印刷费用,印后费用,订单总价,报价总价,审核人,实结日期,结账状态,付款方式,实结金额,提成金额,完成状态,完成人,完成日期,备注) ";
                    sql = sql + " values ('";
                    // Only some fields are trimmed, namely type, name, salesperson and the two
                    // totals. The salesperson is trimmed the same way again in the lookup query so
                    // that the two match.
                    sql = sql + SqlText(sampleType.Text.Trim()) + "','";
                    sql = sql + SqlText(printProductName.Text.Trim()) + "','";
                    sql = sql + SqlText(salesperson.Text.Trim()) + "','";
                    sql = sql + orderDate.Value + "','";
                    sql = sql + SqlText(CustomerName.Text) + "',";
                    // A new quote always starts with 是否审核 unset. The Access/other split mirrors
                    // the flag literals used for the details.
                    if (connection.DataType == DataType.Access)
                    {
                        sql = sql + "false,";
                    }
                    else
                    {
                        sql = sql + "0,";
                    }
                    // In this path, SqlNumber puts the typed text into the SQL unchanged once it
                    // has parsed. The update path re-formats numbers with int and decimal instead.
                    sql = sql + SqlNumber(PrintProcessQuantity.Text) + ",";
                    // Page count and quantity are checked by SqlNumber, so they must be in
                    // invariant format. A decimal such as "2.5" passes here even though the column
                    // receives the text unchanged.
                    sql = sql + SqlNumber(PlateNumber.Text) + ",'";
                    sql = sql + SqlText(productSize.Text) + "','";
                    sql = sql + SqlText(materialType.Text) + "','";
                    sql = sql + SqlText(combsfxy.Text) + "','";
                    sql = sql + SqlText(RemarkRequirement.Text) + "','";
                    sql = sql + SqlText(combjhfs.Text) + "','";
                    // Delivery date is placed after delivery method to keep the column order of
                    // the list.
                    sql = sql + deliveryDate.Value + "','";
                    sql = sql + SqlText(deliveryStatus.Text) + "','";
                    sql = sql + paymentDeadline.Value + "','";
                    sql = sql + SqlText(invoiceType.Text) + "','";
                    sql = sql + SqlText(txtshuijin.Text) + "','";
                    sql = sql + SqlText(actualRatio.Text) + "',";
                    sql = sql + SqlNumber(OtherFee.Text) + ",";
                    sql = sql + SqlNumber(BindingFee.Text) + ",";
                    sql = sql + SqlNumber(ProductionFee.Text) + ",";
                    sql = sql + SqlNumber(printingFee.Text) + ",";
                    sql = sql + SqlNumber(FinishingFee.Text) + ",";
                    sql = sql + SqlNumber(OrderTotal.Text.Trim()) + ",";
                    sql = sql + SqlNumber(QuoteTotal.Text.Trim()) + ",'";
                    sql = sql + SqlText(consignee.Text) + "','";
                    // Here the settlement date is the picker's display text, quoted. The update
                    // branch instead stores the picked day plus the current time.
                    sql = sql + SqlText(actualDate.Text) + "','";
                    sql = sql + SqlText(settlementStatus.Text) + "','";
                    sql = sql + SqlText(paymentMethod.Text) + "',";
                    sql = sql + SqlNumber(actualAmount.Text) + ",";
                    sql = sql + SqlNumber(commissionAmount.Text) + ",'";
                    // The empty literal fills 完成人, which the form never sets in this branch.
                    sql = sql + SqlText(completionStatus.Text) + "','','";
                    sql = sql + completionDate.Value + "','";
                    sql = sql + SqlText(remark.Text) + "');";
                    // Detail rows and the form switch happen only after the header insert returns
                    // "ok".
                    if (databaseConnection.InsertBySql(sql) == "ok")
                    {
                        // The header statement goes to connection.aqsj before the new number is
                        // known.
                        connection.aqsj("新开报价单", "添加", sql);
                        if (connection.DataType == DataType.Access)
                        {
                            // Access date literals need # delimiters, and the other types take a
                            // quoted string. orderDate.Value is formatted the same way as in the
                            // INSERT, so the text matches the stored value.
                            sql = "select top 1 订单号 from [SOLROTIAQuote] where 业务员='" + SqlText(salesperson.Text.Trim()) + "' and 接单日期=#" + orderDate.Value + "# order by 订单号 desc";
                        }
                        else
                        {
                            sql = "select top 1 订单号 from [SOLROTIAQuote] where 业务员='" + SqlText(salesperson.Text.Trim()) + "' and 接单日期='" + orderDate.Value + "' order by 订单号 desc";
                        }
                        // The lookup fills table "zdsb" in dataset, which is separate from
                        // dataset1 and its detail grids.
                        databaseConnection.FillDataset(sql, "zdsb", dataset);
                        // Takes the newest matching quote. If no row matches, Rows[0] throws and the
                        // catch block reports it. By then the header row already exists, but it
                        // has no details.
                        curgdid = dataset.Tables["zdsb"].Rows[0][0].ToString();
                        // From here on the form acts as an editor for the saved quote, even when
                        // saving its details fails below.
                        cmdSave.Text = "保存";
                        selform = "修改";
                        // If xgbjd is 0, the user can create a quote but cannot save it again once
                        // it exists.
                        if (GrantSOLROTIA.xgbjd == 0)
                            cmdSave.Enabled = false;
                        ///删除原有细节记录
                        string sql1 = "delete from [SOLROTIAQuoteDetail1] where 订单号=" + curgdid;
                        string sql2 = "delete from [SOLROTIAQuoteDetail2] where 订单号=" + curgdid;
                        string sql3 = "delete from [SOLROTIAQuoteDetail3] where 订单号=" + curgdid;
                        string sql5 = "delete from [SOLROTIAQuoteDetail5] where 订单号=" + curgdid;
                        // The number is new, so these deletes normally find nothing. They keep
                        // this path the same as the update path.
                        databaseConnection.DeleteBySql(sql1);
                        databaseConnection.DeleteBySql(sql2);
                        databaseConnection.DeleteBySql(sql3);
                        databaseConnection.DeleteBySql(sql5);
                        //插入印前报价细节
                        string sqll1 = "";
                        string sqll2 = "";
                        string sqll3 = "";
                        string sqll5 = "";
                        // This branch never calls CheckDetailFlags. An unreadable flag throws
                        // inside these loops after the header row and any earlier detail rows are
                        // written, and the catch then shows its message.
                        if (connection.DataType == DataType.Access)
                        {
                            foreach (DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows)
                            {
                                sqll1 = " insert into [SOLROTIAQuoteDetail1](订单号,产品编号,产品名称,规格,颜色,单位,单价,数量,打折) values(" + curgdid + ",'" +
                                SqlText(dr["产品编号"]) + "','" + SqlText(dr["产品名称"]) + "','" + SqlText(dr["规格"]) + "','" +
                                SqlText(dr["颜色"]) + "','" + SqlText(dr["单位"]) + "','" + SqlText(dr["单价"]) + "','" + SqlText(dr["数量"]) + "'," + (bool.Parse(dr["打折"].ToString()) ? "true" : "false") + ");";
                                // Same per-row report-and-continue rule as in the update branch.
                                if (databaseConnection.InsertBySql(sqll1) != "ok")
                                    MessageBox.Show("订单细节中印前部分内容未正常添加!" + sqll1);
                            }
                        }
                        else
                        {
                            // Non-Access form of the pre loop, with 1/0 flags.
                            foreach (DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows)
                            {
                                sqll1 = " insert into [SOLROTIAQuoteDetail1](订单号,产品编号,产品名称,规格,颜色,单位,单价,数量,打折) values(" + curgdid + ",'" +
                                SqlText(dr["产品编号"]) + "','" + SqlText(dr["产品名称"]) + "','" + SqlText(dr["规格"]) + "','" +
                                SqlText(dr["颜色"]) + "','" + SqlText(dr["单位"]) + "','" + SqlText(dr["单价"]) + "','" + SqlText(dr["数量"]) + "'," + (bool.Parse(dr["打折"].ToString()) ? "1" : "0") + ");";
                                if (databaseConnection.InsertBySql(sqll1) != "ok")
                                    MessageBox.Show("订单细节中印前部分内容未正常添加!" + sqll1);
                            }
                        }
                        //插入制版报价细节
                        if (connection.DataType == DataType.Access)
                        {
                            // Plate rows for the new quote, Access form.
                            foreach (DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows)
                            {
                                sqll2 = " insert into [SOLROTIAQuoteDetail2](订单号,产品编号,产品名称,规格,颜色,单位,单价,数量,打折) values(" + curgdid + ",'" +
                                SqlText(dr["产品编号"]) + "','" + SqlText(dr["产品名称"]) + "','" + SqlText(dr["规格"]) + "','" +
                                SqlText(dr["颜色"]) + "','" + SqlText(dr["单位"]) + "','" + SqlText(dr["单价"]) + "','" + SqlText(dr["数量"]) + "'," + (bool.Parse(dr["打折"].ToString()) ? "true" : "false") + ");";
                                if (databaseConnection.InsertBySql(sqll2) != "ok")
                                    MessageBox.Show("订单细节中制版部分内容未正常添加!" + sqll2);
                            }
                        }
                        else
                        {
                            // Plate rows for the new quote, with 1/0 flags.
                            foreach (DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows)
                            {
                                sqll2 = " insert into [SOLROTIAQuoteDetail2](订单号,产品编号,产品名称,规格,颜色,单位,单价,数量,打折) values(" + curgdid + ",'" +
                                SqlText(dr["产品编号"]) + "','" + SqlText(dr["产品名称"]) + "','" + SqlText(dr["规格"]) + "','" +
                                SqlText(dr["颜色"]) + "','" + SqlText(dr["单位"]) + "','" + SqlText(dr["单价"]) + "','" + SqlText(dr["数量"]) + "'," + (bool.Parse(dr["打折"].ToString()) ? "1" : "0") + ");";
                                if (databaseConnection.InsertBySql(sqll2) != "ok")
                                    MessageBox.Show("订单细节中制版部分内容未正常添加!" + sqll2);
                            }
                        }
                        //插入印刷报价细节
                        if (connection.DataType == DataType.Access)
                        {
                            // Print rows for the new quote. The 25 columns and values follow the
                            // same layout as in the update branch.
                            foreach (DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows)
                            {
                                sqll3 = " insert into [SOLROTIAQuoteDetail3](订单号,构件,纸张编号,纸张,规格,克重,品牌,单位,单价,数量,正数,印加,装加,自带纸,开数,正色,背色,印刷方式,机器编号,机器名称,印刷规格,印刷单位,印刷单价,印刷数量,印刷打折) values(" + curgdid + ",'" +
                                SqlText(dr["构件"]) + "','" + SqlText(dr["纸张编号"]) + "','" + SqlText(dr["纸张"]) + "','" + SqlText(dr["规格"]) + "','" +
                                SqlText(dr["克重"]) + "','" + SqlText(dr["品牌"]) + "','" + SqlText(dr["单位"]) + "','" + SqlText(dr["单价"]) + "','" + SqlText(dr["数量"]) + "','" +
                                SqlText(dr["正数"]) + "','" + SqlText(dr["印加"]) + "','" + SqlText(dr["装加"]) + "'," +
                                (bool.Parse(dr["自带纸"].ToString()) ? "true" : "false") + ",'" + SqlText(dr["开数"]) + "','" + SqlText(dr["正色"]) + "','" +
                                SqlText(dr["背色"]) + "','" + SqlText(dr["印刷方式"]) + "','" + SqlText(dr["机器编号"]) + "','" +
                                SqlText(dr["机器名称"]) + "','" + SqlText(dr["印刷规格"]) + "','" + SqlText(dr["印刷单位"]) + "','" +
                                SqlText(dr["印刷单价"]) + "','" + SqlText(dr["印刷数量"]) + "'," + (bool.Parse(dr["印刷打折"].ToString()) ? "true" : "false") + ");";
                                if (databaseConnection.InsertBySql(sqll3) != "ok")
                                    MessageBox.Show("订单细节中印刷部分内容未正常添加!" + sqll3);
                            }
                        }
                        else
                        {
                            // Print rows for the new quote, with 1/0 for both flags.
                            foreach (DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows)
                            {
                                sqll3 = " insert into [SOLROTIAQuoteDetail3](订单号,构件,纸张编号,纸张,规格,克重,品牌,单位,单价,数量,正数,印加,装加,自带纸,开数,正色,背色,印刷方式,机器编号,机器名称,印刷规格,印刷单位,印刷单价,印刷数量,印刷打折) values(" + curgdid + ",'" +
                                SqlText(dr["构件"]) + "','" + SqlText(dr["纸张编号"]) + "','" + SqlText(dr["纸张"]) + "','" + SqlText(dr["规格"]) + "','" +
                                SqlText(dr["克重"]) + "','" + SqlText(dr["品牌"]) + "','" + SqlText(dr["单位"]) + "','" + SqlText(dr["单价"]) + "','" + SqlText(dr["数量"]) + "','" +
                                SqlText(dr["正数"]) + "','" + SqlText(dr["印加"]) + "','" + SqlText(dr["装加"]) + "'," +
                                (bool.Parse(dr["自带纸"].ToString()) ? "1" : "0") + ",'" + SqlText(dr["开数"]) + "','" + SqlText(dr["正色"]) + "','" +
                                SqlText(dr["背色"]) + "','" + SqlText(dr["印刷方式"]) + "','" + SqlText(dr["机器编号"]) + "','" +
                                SqlText(dr["机器名称"]) + "','" + SqlText(dr["印刷规格"]) + "','" + SqlText(dr["印刷单位"]) + "','" +
                                SqlText(dr["印刷单价"]) + "','" + SqlText(dr["印刷数量"]) + "'," + (bool.Parse(dr["印刷打折"].ToString()) ? "1" : "0") + ");";
                                if (databaseConnection.InsertBySql(sqll3) != "ok")
                                    MessageBox.Show("订单细节中印刷部分内容未正常添加!" + sqll3);
                            }
                        }
                        //插入印后报价细节
                        if (connection.DataType == DataType.Access)
                        {
                            // After-process rows for the new quote, Access form.
                            foreach (DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows)
                            {
                                sqll5 = " insert into [SOLROTIAQuoteDetail5](订单号,产品编号,产品名称,规格,颜色,单位,单价,数量,打折) values(" + curgdid + ",'" +
                                SqlText(dr["产品编号"]) + "','" + SqlText(dr["产品名称"]) + "','" + SqlText(dr["规格"]) + "','" +
                                SqlText(dr["颜色"]) + "','" + SqlText(dr["单位"]) + "','" + SqlText(dr["单价"]) + "','" + SqlText(dr["数量"]) + "'," + (bool.Parse(dr["打折"].ToString()) ? "true" : "false") + ");";
                                if (databaseConnection.InsertBySql(sqll5) != "ok")
                                    MessageBox.Show("订单细节中印后部分内容未正常添加!" + sqll5);
                            }
                        }
                        else
                        {
                            // After-process rows for the new quote, with 1/0 flags.
                            foreach (DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows)
                            {
                                sqll5 = " insert into [SOLROTIAQuoteDetail5](订单号,产品编号,产品名称,规格,颜色,单位,单价,数量,打折) values(" + curgdid + ",'" +
                                SqlText(dr["产品编号"]) + "','" + SqlText(dr["产品名称"]) + "','" + SqlText(dr["规格"]) + "','" +
                                SqlText(dr["颜色"]) + "','" + SqlText(dr["单位"]) + "','" + SqlText(dr["单价"]) + "','" + SqlText(dr["数量"]) + "'," + (bool.Parse(dr["打折"].ToString()) ? "1" : "0") + ");";
                                if (databaseConnection.InsertBySql(sqll5) != "ok")
                                    MessageBox.Show("订单细节中印后部分内容未正常添加!" + sqll5);
                            }
                        }
                        // Shown even when some detail rows failed, because failures are only
                        // reported row by row.
                        MessageBox.Show("该工作完成");
                        // Creating an order is allowed only once the quote has a saved number.
                        cmdCreateOrder.Enabled = true;
                        // The proof button is enabled only when dybjd is nonzero and the value
                        // oo.OptionValue gives for that key is not "否". Either condition alone
                        // disables it.
                        if (GrantSOLROTIA.dybjd == 0 || oo.OptionValue("审核前报价单允许打印") == "否")
                        {
                            cmdProof.Enabled = false;

                        }
                        else
                        {
                            cmdProof.Enabled = true;
                        }
                        // Clears the statement once the insert branch has finished with it.
                        sql = "";
                    }
                    else
                        MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
                }
                catch (Exception er)
                {
                    // Shows the exception text, such as a SqlNumber FormatException, or the
                    // failure of Rows[0] when no header was found.
                    MessageBox.Show("数据输入错误：" + er.Message, "错误");
                }
                // Runs whether or not the try succeeded. After a failed first save it shows
                // whatever curgdid held before, which may be empty.
                groupBox3.Text = "基 本 信 息    报价单号：" + curgdid.ToString();
                #endregion
            }
        }

    }
}
