/*
 * Handles the quote form's button and grid events: it toggles the stored review flag of quote
 * curgdid, opens the FormKhgl, ProductPriceForm and ProductPriceForm2 windows, and keeps the
 * detail tables in dataset1 in step with their grids and input controls. The _pre, _plate and
 * _after sections share one cycle. A cell click copies a row into the inputs; add builds a new row
 * from the inputs; modify writes the inputs back over the selected row; delete removes that row.
 * Each change then calls computeprice() only when yanzheng() returns true. Every handler picks the
 * grid's current row under whole-row selection, otherwise the row of the first selected cell. It
 * uses that grid index directly as the DataTable row index.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Management;

using SOLROTIA;
namespace Pricing
{
	public partial class FormQuoteAdd : System.Windows.Forms.Form
    {

        /// <summary>
        /// Opens FormKhgl modelessly with the caller tag "FormQuoteAdd". Show returns at once, so
        /// nothing here waits for a choice. Owner is set before Show, which keeps the new window
        /// above this form and lets it reach this form through its Owner property.
        /// </summary>
        private void cmdkh_Click(object sender, System.EventArgs e)
        {
            FormKhgl frm = new FormKhgl("FormQuoteAdd");
            frm.Owner = this;
            frm.Show();
        }

        /// <summary>
        /// Toggles the review flag of quote curgdid. The button caption holds the state: "审核" means
        /// the flag is not set and a click sets it; any other caption clears it. The SQL is
        /// assembled in pieces and run through databaseConnection.UpdateBySql. Only an "ok" result
        /// flips the caption and writes the audit entry through connection.aqsj.
        /// </summary>
        private void cmdsh_Click(object sender, System.EventArgs e)
        {
            try
            {
                string sql = "update [SOLROTIAQuote] set ";
                // Access receives the flag as the literal true/false, while the other database
                // type receives 1/0. Only the SET clause text differs between the two branches;
                // the button handling inside them is the same.
                if (connection.DataType == DataType.Access)
                {
                    if (cmdReview.Text == "审核")
                    {
                        sql += "是否审核=true,";
                        // The button states change here, before the update is sent. They keep
                        // these values even when UpdateBySql does not return "ok" or an exception
                        // jumps to the catch.
                        cmdProof.Enabled = true;
                        cmdSave.Enabled = false;
                        // After marking the quote reviewed, the review button stays clickable only
                        // when GrantSOLROTIA.fsbjd is 1. That is what allows the same button to
                        // un-review later.
                        if (GrantSOLROTIA.fsbjd == 1) cmdReview.Enabled = true;
                        else cmdReview.Enabled = false;
                    }
                    else
                    {
                        sql += "是否审核=false,";
                        // On un-review, the print button is switched off when GrantSOLROTIA.dybjd
                        // is 0 or the option "审核前订单允许打印" reads "否". In every other case the print
                        // button keeps whatever state it already had.
                        if (GrantSOLROTIA.dybjd == 0 || oo.OptionValue("审核前订单允许打印") == "否")
                        {
                            cmdProof.Enabled = false;
                        }
                        // Save is enabled again for an unreviewed quote, mirroring the review
                        // branch, which disables it.
                        cmdSave.Enabled = true;
                    }
                }
                else
                {
                    if (cmdReview.Text == "审核")
                    {
                        sql += "是否审核=1,";
                        cmdProof.Enabled = true;
                        cmdSave.Enabled = false;
                        if (GrantSOLROTIA.fsbjd == 1) cmdReview.Enabled = true;
                        else cmdReview.Enabled = false;
                    }
                    else
                    {
                        // Same un-review step as the Access branch, but the flag is written as 0
                        // instead of false.
                        sql += "是否审核=0,";
                        if (GrantSOLROTIA.dybjd == 0 || oo.OptionValue("审核前订单允许打印") == "否")
                        {
                            cmdProof.Enabled = false;
                        }
                        cmdSave.Enabled = true;
                    }
                }

                // Single quotes in the user name are doubled so the name stays one SQL string
                // literal, and a null name is written as an empty string. curgdid is appended as
                // it is, without quotes. For example, user a'b and curgdid 42 end the statement
                // with 审核人='a''b' where 订单号=42.
                sql += "审核人='" + (connection.curusername ?? "").Replace("'", "''") + "' where 订单号=" + curgdid;
                // Only the exact string "ok" from UpdateBySql counts as success; any other return
                // value leads to the error message in the else branch.
                if (databaseConnection.UpdateBySql(sql) == "ok")
                {
                    MessageBox.Show("修改完成！");
                    // The caption flips only after a successful update, so it follows the stored
                    // flag: "审核" becomes "反审" and the reverse.
                    if (cmdReview.Text == "审核") cmdReview.Text = "反审";
                    else cmdReview.Text = "审核";
                    // The full SQL text is passed as the detail of the audit entry, so the entry
                    // records both the new flag value and the user name written.
                    connection.aqsj("审核订单", "审核", sql);
                    // Without GrantSOLROTIA.fsbjd, a user who has just reviewed the quote cannot
                    // undo it from this form. The button is disabled as soon as the caption reads
                    // "反审".
                    if (cmdReview.Text == "反审" && GrantSOLROTIA.fsbjd == 0) cmdReview.Enabled = false;
                }
                else MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
                sql = "";
            }
            catch (Exception e1)
            {
                // Every exception, including one thrown by UpdateBySql or by the audit call, ends
                // in this generic message. The exception detail is discarded, and the button
                // states set above stay as they are.
                MessageBox.Show("出错！");
            }
        }

        private void combjzzt_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void combjzzt_TextChanged(object sender, System.EventArgs e)
        {
            // When the settlement status reads "已结账" and the actual date control still shows
            // 1900-01-01, the date is filled with the current time. Any other date is left
            // untouched, so an already entered date is not overwritten. The test compares
            // displayed text, so it matches only when the picker's format renders exactly
            // 1900-01-01.
            if (settlementStatus.Text == "已结账" && actualDate.Text == "1900-01-01") actualDate.Value = DateTime.Now;
        }

        private void cmdcp_pre_Click(object sender, System.EventArgs e)
        {
            // Opens ProductPriceForm modelessly with the caller tag "FormQuoteAdd" and the
            // argument 1, owned by this form in the same way as the FormKhgl window above.
            ProductPriceForm frm = new ProductPriceForm("FormQuoteAdd", 1);
            frm.Owner = this;
            frm.Show();
        }

        /// <summary>
        /// Builds a new row in SOLROTIAQuoteDetail_pre from the pre-press input controls and
        /// appends it. Values arrive as trimmed text, and the DataTable converts each one to its
        /// column type on assignment. Text a typed column cannot hold, such as an empty 单价 in a
        /// numeric column, throws during assignment, and this handler has no catch.
        /// </summary>
        private void cmdadd_pre_Click(object sender, System.EventArgs e)
        {

            DataRow dr = dataset1.Tables["SOLROTIAQuoteDetail_pre"].NewRow();
            // Column 0 is set by position to the current quote number. This relies on the quote
            // key being the table's first column.
            dr[0] = curgdid.ToString();
            dr["产品编号"] = PrePressCode.Text.Trim();
            dr["产品名称"] = PrePressName.Text.Trim();
            dr["规格"] = combgg_pre.Text.Trim();
            dr["颜色"] = combys_pre.Text.Trim();
            dr["单位"] = combdw_pre.Text.Trim();
            dr["单价"] = PrePressPrice.Text.Trim();
            dr["数量"] = PrePressQuantity.Text.Trim();
            // The discount flag is written as the text "True" or "False".
            // dataGridView_pre_CellClick reads the column back with a (bool) cast, so the stored
            // value must end up as a bool for that read to succeed.
            dr["打折"] = PrePressOption.Checked.ToString();
            dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows.Add(dr); 
            // Totals are recomputed only when yanzheng() returns true. When it returns false, the
            // new row stays in the table but computeprice() is not called.
            if (yanzheng()) computeprice();

        }

        /// <summary>
        /// Removes the selected pre-press row. The grid index serves directly as the DataTable
        /// index, which matches only while the grid shows the table's rows in table order.
        /// </summary>
        private void cmddel_pre_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dataGridView_pre.SelectedRows.Count > 0)
                {
                    // Rows.RemoveAt takes the row out of the table entirely, rather than marking
                    // it Deleted as DataRow.Delete would.
                    dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows.RemoveAt(dataGridView_pre.CurrentRow.Index);
                }
                else if (dataGridView_pre.SelectedCells.Count > 0)
                {
                    dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows.RemoveAt(dataGridView_pre.SelectedCells[0].RowIndex);
                }
                // This runs even when nothing was selected and nothing was removed, so validation
                // and the price calculation can run on an unchanged table.
                if (yanzheng()) computeprice();
            }
            catch (Exception e1)
            {
                // Any exception lands here with the select-a-row message. For example, RemoveAt(3)
                // on a table of three rows (indexes 0 to 2) throws, as does a failure inside
                // yanzheng() or computeprice().
                MessageBox.Show("请选择列表中的某一行！");
            }
        }

        /// <summary>
        /// Copies the clicked pre-press row into the input controls so cmdmod_pre_Click can later
        /// write the edited values back to the same row. Each field looks the row up again by the
        /// same index. If one read throws, the controls filled before it keep their new text and
        /// the select-a-row message appears.
        /// </summary>
        private void dataGridView_pre_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                if (dataGridView_pre.SelectedRows.Count > 0)
                {
                    PrePressCode.Text = dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows[dataGridView_pre.CurrentRow.Index]["产品编号"].ToString();
                    PrePressName.Text = dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows[dataGridView_pre.CurrentRow.Index]["产品名称"].ToString();
                    combgg_pre.Text = dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows[dataGridView_pre.CurrentRow.Index]["规格"].ToString();
                    combys_pre.Text = dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows[dataGridView_pre.CurrentRow.Index]["颜色"].ToString();
                    combdw_pre.Text = dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows[dataGridView_pre.CurrentRow.Index]["单位"].ToString();
                    PrePressPrice.Text = dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows[dataGridView_pre.CurrentRow.Index]["单价"].ToString();
                    PrePressQuantity.Text = dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows[dataGridView_pre.CurrentRow.Index]["数量"].ToString();
                    // The (bool) cast unboxes the cell. It succeeds only if the cell holds a real
                    // bool; DBNull or a string such as "True" throws InvalidCastException, which
                    // the catch below reports.
                    PrePressOption.Checked = (bool)dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows[dataGridView_pre.CurrentRow.Index]["打折"];
                }
                else if (dataGridView_pre.SelectedCells.Count > 0)
                {
                    PrePressCode.Text = dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows[dataGridView_pre.SelectedCells[0].RowIndex]["产品编号"].ToString();
                    PrePressName.Text = dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows[dataGridView_pre.SelectedCells[0].RowIndex]["产品名称"].ToString();
                    combgg_pre.Text = dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows[dataGridView_pre.SelectedCells[0].RowIndex]["规格"].ToString();
                    combys_pre.Text = dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows[dataGridView_pre.SelectedCells[0].RowIndex]["颜色"].ToString();
                    combdw_pre.Text = dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows[dataGridView_pre.SelectedCells[0].RowIndex]["单位"].ToString();
                    PrePressPrice.Text = dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows[dataGridView_pre.SelectedCells[0].RowIndex]["单价"].ToString();
                    PrePressQuantity.Text = dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows[dataGridView_pre.SelectedCells[0].RowIndex]["数量"].ToString();
                    PrePressOption.Checked = (bool)dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows[dataGridView_pre.SelectedCells[0].RowIndex]["打折"];
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show("请选择列表中的某一行！");
            }
        }

        /// <summary>
        /// Overwrites the selected pre-press row in place with the current input values, then
        /// recomputes under the same yanzheng() check used by add.
        /// </summary>
        private void cmdmod_pre_Click(object sender, System.EventArgs e)
        {
            try
            {
                // dr stays null when neither rows nor cells are selected. The first assignment
                // then throws NullReferenceException, which the catch turns into the select-a-row
                // message.
                DataRow dr = null;
                if (dataGridView_pre.SelectedRows.Count > 0)
                {
                    dr = dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows[dataGridView_pre.CurrentRow.Index];
                }
                else if (dataGridView_pre.SelectedCells.Count > 0)
                {
                    dr = dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows[dataGridView_pre.SelectedCells[0].RowIndex];
                }
                // Column 0 is rewritten as well, so an edited row always carries the current
                // curgdid, even if it held another value before.
                dr[0] = curgdid.ToString();
                dr["产品编号"] = PrePressCode.Text.Trim();
                dr["产品名称"] = PrePressName.Text.Trim();
                dr["规格"] = combgg_pre.Text.Trim();
                dr["颜色"] = combys_pre.Text.Trim();
                dr["单位"] = combdw_pre.Text.Trim();
                dr["单价"] = PrePressPrice.Text.Trim();
                dr["数量"] = PrePressQuantity.Text.Trim();
                // The same "True"/"False" text as in add, so cmdadd_pre_Click and this handler
                // store the flag in one form.
                dr["打折"] = PrePressOption.Checked.ToString();
                if (yanzheng()) computeprice();
            }
            catch (Exception e1)
            {
                MessageBox.Show("请选择列表中的某一行！");
            }
        }

        /// <summary>
        /// Opens ProductPriceForm2 modelessly with the caller tag "FormQuoteAdd" and the argument
        /// 1, owned by this form like the other pickers.
        /// </summary>
        private void cmdcp3_Click(object sender, System.EventArgs e)
        {
            ProductPriceForm2 frm = new ProductPriceForm2("FormQuoteAdd",1);
            frm.Owner = this;
            frm.Show();
        }

        /// <summary>
        /// Plate counterpart of cmdadd_pre_Click: same steps on SOLROTIAQuoteDetail_plate using the
        /// plate controls. The row is appended before yanzheng() runs, so it stays even if
        /// validation fails. There is no catch, so a failed column conversion escapes the handler.
        /// </summary>
        private void cmdadd_plate_Click(object sender, System.EventArgs e)
        {
            
            DataRow dr = dataset1.Tables["SOLROTIAQuoteDetail_plate"].NewRow();
            // As in the pre-press section, the quote number goes into column 0 by position.
            dr[0] = curgdid.ToString();
            dr["产品编号"] = txtcpbh_plate.Text.Trim();
            dr["产品名称"] = combcpmc_plate.Text.Trim();
            dr["规格"] = combgg_plate.Text.Trim();
            dr["颜色"] = combys_plate.Text.Trim();
            dr["单位"] = combdw_plate.Text.Trim();
            dr["单价"] = txtdj_plate.Text.Trim();
            dr["数量"] = txtsl_plate.Text.Trim();
            dr["打折"] = ckbdz_plate.Checked.ToString();
            dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows.Add(dr);
            if (yanzheng()) computeprice();
        }

        /// <summary>
        /// Plate counterpart of cmdmod_pre_Click. It edits the selected SOLROTIAQuoteDetail_plate
        /// row in place. A missing selection leaves dr null and is reported through the catch.
        /// </summary>
        private void cmdmod_plate_Click(object sender, System.EventArgs e)
        {
            try
            {
                DataRow dr = null;
                if (dataGridView_plate.SelectedRows.Count > 0)
                {
                    dr = dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows[dataGridView_plate.CurrentRow.Index];
                }
                else if (dataGridView_plate.SelectedCells.Count > 0)
                {
                    dr = dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows[dataGridView_plate.SelectedCells[0].RowIndex];
                }
                dr[0] = curgdid.ToString();
                dr["产品编号"] = txtcpbh_plate.Text.Trim();
                dr["产品名称"] = combcpmc_plate.Text.Trim();
                dr["规格"] = combgg_plate.Text.Trim();
                dr["颜色"] = combys_plate.Text.Trim();
                dr["单位"] = combdw_plate.Text.Trim();
                dr["单价"] = txtdj_plate.Text.Trim();
                dr["数量"] = txtsl_plate.Text.Trim();
                dr["打折"] = ckbdz_plate.Checked.ToString();
                if (yanzheng() )computeprice();
            }
            catch (Exception e1)
            {
                MessageBox.Show("请选择列表中的某一行！");
            }
        }

        /// <summary>
        /// Plate counterpart of cmddel_pre_Click. It removes the row at the grid's index and then
        /// runs the yanzheng()/computeprice() step even if nothing was removed.
        /// </summary>
        private void cmddel_plate_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dataGridView_plate.SelectedRows.Count > 0)
                {
                    dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows.RemoveAt(dataGridView_plate.CurrentRow.Index);
                }
                else if (dataGridView_plate.SelectedCells.Count > 0)
                {
                    dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows.RemoveAt(dataGridView_plate.SelectedCells[0].RowIndex);
                }
                if (yanzheng()) computeprice();
            }
            catch (Exception e1)
            {
                MessageBox.Show("请选择列表中的某一行！");
            }
        }

        /// <summary>
        /// Plate counterpart of dataGridView_pre_CellClick. It fills the plate controls from the
        /// clicked row, and 打折 must hold a real bool for the cast to pass.
        /// </summary>
        private void dataGridView_plate_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                if (dataGridView_plate.SelectedRows.Count > 0)
                {
                    txtcpbh_plate.Text = dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows[dataGridView_plate.CurrentRow.Index]["产品编号"].ToString();
                    combcpmc_plate.Text = dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows[dataGridView_plate.CurrentRow.Index]["产品名称"].ToString();
                    combgg_plate.Text = dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows[dataGridView_plate.CurrentRow.Index]["规格"].ToString();
                    combys_plate.Text = dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows[dataGridView_plate.CurrentRow.Index]["颜色"].ToString();
                    combdw_plate.Text = dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows[dataGridView_plate.CurrentRow.Index]["单位"].ToString();
                    txtdj_plate.Text = dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows[dataGridView_plate.CurrentRow.Index]["单价"].ToString();
                    txtsl_plate.Text = dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows[dataGridView_plate.CurrentRow.Index]["数量"].ToString();
                    ckbdz_plate.Checked = (bool)dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows[dataGridView_plate.CurrentRow.Index]["打折"];
                }
                else if (dataGridView_plate.SelectedCells.Count > 0)
                {
                    txtcpbh_plate.Text = dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows[dataGridView_plate.SelectedCells[0].RowIndex]["产品编号"].ToString();
                    combcpmc_plate.Text = dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows[dataGridView_plate.SelectedCells[0].RowIndex]["产品名称"].ToString();
                    combgg_plate.Text = dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows[dataGridView_plate.SelectedCells[0].RowIndex]["规格"].ToString();
                    combys_plate.Text = dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows[dataGridView_plate.SelectedCells[0].RowIndex]["颜色"].ToString();
                    combdw_plate.Text = dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows[dataGridView_plate.SelectedCells[0].RowIndex]["单位"].ToString();
                    txtdj_plate.Text = dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows[dataGridView_plate.SelectedCells[0].RowIndex]["单价"].ToString();
                    txtsl_plate.Text = dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows[dataGridView_plate.SelectedCells[0].RowIndex]["数量"].ToString();
                    ckbdz_plate.Checked = (bool)dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows[dataGridView_plate.SelectedCells[0].RowIndex]["打折"];
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show("请选择列表中的某一行！");
            }
        }

        private void dataGridView_pre_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Post-press counterpart of the pre-press cell click. It reads SOLROTIAQuoteDetail_after
        /// into the _after controls with the same row choice and the same (bool) cast on 打折.
        /// </summary>
        private void dataGridView_after_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                if (dataGridView_after.SelectedRows.Count > 0)
                {
                    txtcpbh_after.Text = dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows[dataGridView_after.CurrentRow.Index]["产品编号"].ToString();
                    combcpmc_after.Text = dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows[dataGridView_after.CurrentRow.Index]["产品名称"].ToString();
                    combgg_after.Text = dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows[dataGridView_after.CurrentRow.Index]["规格"].ToString();
                    combys_after.Text = dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows[dataGridView_after.CurrentRow.Index]["颜色"].ToString();
                    combdw_after.Text = dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows[dataGridView_after.CurrentRow.Index]["单位"].ToString();
                    txtdj_after.Text = dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows[dataGridView_after.CurrentRow.Index]["单价"].ToString();
                    txtsl_after.Text = dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows[dataGridView_after.CurrentRow.Index]["数量"].ToString();
                    ckbdz_after.Checked = (bool)dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows[dataGridView_after.CurrentRow.Index]["打折"];
                }
                else if (dataGridView_after.SelectedCells.Count > 0)
                {
                    txtcpbh_after.Text = dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows[dataGridView_after.SelectedCells[0].RowIndex]["产品编号"].ToString();
                    combcpmc_after.Text = dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows[dataGridView_after.SelectedCells[0].RowIndex]["产品名称"].ToString();
                    combgg_after.Text = dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows[dataGridView_after.SelectedCells[0].RowIndex]["规格"].ToString();
                    combys_after.Text = dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows[dataGridView_after.SelectedCells[0].RowIndex]["颜色"].ToString();
                    combdw_after.Text = dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows[dataGridView_after.SelectedCells[0].RowIndex]["单位"].ToString();
                    txtdj_after.Text = dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows[dataGridView_after.SelectedCells[0].RowIndex]["单价"].ToString();
                    txtsl_after.Text = dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows[dataGridView_after.SelectedCells[0].RowIndex]["数量"].ToString();
                    ckbdz_after.Checked = (bool)dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows[dataGridView_after.SelectedCells[0].RowIndex]["打折"];
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show("请选择列表中的某一行！");
            }
        }

        /// <summary>
        /// Post-press counterpart of cmdadd_pre_Click. It appends a row to
        /// SOLROTIAQuoteDetail_after built from the _after controls, with column 0 set to curgdid,
        /// and has no catch.
        /// </summary>
        private void cmdadd_after_Click(object sender, System.EventArgs e)
        {

            DataRow dr = dataset1.Tables["SOLROTIAQuoteDetail_after"].NewRow();
            dr[0] = curgdid.ToString();
            dr["产品编号"] = txtcpbh_after.Text.Trim();
            dr["产品名称"] = combcpmc_after.Text.Trim();
            dr["规格"] = combgg_after.Text.Trim();
            dr["颜色"] = combys_after.Text.Trim();
            dr["单位"] = combdw_after.Text.Trim();
            dr["单价"] = txtdj_after.Text.Trim();
            dr["数量"] = txtsl_after.Text.Trim();
            dr["打折"] = ckbdz_after.Checked.ToString();
            dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows.Add(dr);
            if (yanzheng()) computeprice();
        }

        /// <summary>
        /// Post-press counterpart of cmdmod_pre_Click. It writes the _after controls over the
        /// selected row, and a missing selection is reported through the catch.
        /// </summary>
        private void cmdmod_after_Click(object sender, System.EventArgs e)
        {
            try
            {
                DataRow dr=null;
                if (dataGridView_after.SelectedRows.Count > 0)
                {
                    dr = dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows[dataGridView_after.CurrentRow.Index];
                }
                else if (dataGridView_after.SelectedCells.Count > 0)
                {
                    dr = dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows[dataGridView_after.SelectedCells[0].RowIndex];
                }
                dr[0] = curgdid.ToString();
                dr["产品编号"] = txtcpbh_after.Text.Trim();
                dr["产品名称"] = combcpmc_after.Text.Trim();
                dr["规格"] = combgg_after.Text.Trim();
                dr["颜色"] = combys_after.Text.Trim();
                dr["单位"] = combdw_after.Text.Trim();
                dr["单价"] = txtdj_after.Text.Trim();
                dr["数量"] = txtsl_after.Text.Trim();
                dr["打折"] = ckbdz_after.Checked.ToString();
                if (yanzheng()) computeprice();
            }
            catch (Exception e1)
            {
                MessageBox.Show("请选择列表中的某一行！");
            }
        }

        /// <summary>
        /// Post-press counterpart of cmddel_pre_Click. It removes the row outright with RemoveAt
        /// and recomputes under the yanzheng() check.
        /// </summary>
        private void cmddel_after_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dataGridView_after.SelectedRows.Count > 0)
                {
                    dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows.RemoveAt(dataGridView_after.CurrentRow.Index);
                }
                else if (dataGridView_after.SelectedCells.Count > 0)
                {
                    dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows.RemoveAt(dataGridView_after.SelectedCells[0].RowIndex);
                }
                if (yanzheng()) computeprice();
            }
            catch (Exception e1)
            {
                MessageBox.Show("请选择列表中的某一行！");
            }
        }

        /// <summary>
        /// Fills the print input controls from the selected row of SOLROTIAQuoteDetail_print. That
        /// table has more columns than the other detail tables: the 纸张, 开数, 正色/背色, 机器 and 印刷
        /// columns, plus two flags, 自带纸 and 印刷打折.
        /// </summary>
        private void dataGridView_print_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                if (dataGridView_print.SelectedRows.Count > 0)
                {
                    combgj_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["构件"].ToString();
                    txtzzbh_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["纸张编号"].ToString();
                    combzzmc_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["纸张"].ToString();
                    combgg_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["规格"].ToString();
                    combkz_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["克重"].ToString();
                    combpp_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["品牌"].ToString();
                    combdw_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["单位"].ToString();
                    txtdj_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["单价"].ToString();
                    txtsl_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["数量"].ToString();
                    txtyj_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["印加"].ToString();
                    txtzj_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["装加"].ToString();
                    // Unboxing cast: the 自带纸 cell must hold a real bool here, or the catch shows
                    // the select-a-row message with the earlier controls already filled.
                    ckbzdz_print.Checked = (bool)dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["自带纸"];
                    combks_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["开数"].ToString();
                    combzs_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["正色"].ToString();
                    combbs_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["背色"].ToString();
                    combysfs_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["印刷方式"].ToString();
                    txtjqbh_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["机器编号"].ToString();
                    combjqmc_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["机器名称"].ToString();
                    combysgg_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["印刷规格"].ToString();
                    combysdw_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["印刷单位"].ToString();
                    txtysdj_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["印刷单价"].ToString();
                    txtyssl_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["印刷数量"].ToString();
                    ckbdz_print.Checked = (bool)dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["印刷打折"];
                }
                else if (dataGridView_print.SelectedCells.Count > 0)
                {
                    combgj_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["构件"].ToString();
                    txtzzbh_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["纸张编号"].ToString();
                    combzzmc_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["纸张"].ToString();
                    combgg_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["规格"].ToString();
                    combkz_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["克重"].ToString();
                    combdw_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["单位"].ToString();
                    combpp_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["品牌"].ToString();
                    txtdj_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["单价"].ToString();
                    txtsl_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["数量"].ToString();
                    txtyj_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["印加"].ToString();
                    txtzj_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["装加"].ToString();
                    // This branch parses the cell text with bool.Parse instead of casting. A
                    // stored "True" or "False" string (any case, surrounding spaces allowed) works
                    // here as well as a real bool. DBNull gives empty text, and bool.Parse throws
                    // FormatException on it.
                    ckbzdz_print.Checked = bool.Parse(dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["自带纸"].ToString());
                    combks_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["开数"].ToString();
                    combzs_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["正色"].ToString();
                    combbs_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["背色"].ToString();
                    combysfs_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["印刷方式"].ToString();
                    txtjqbh_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["机器编号"].ToString();
                    combjqmc_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["机器名称"].ToString();
                    combysgg_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["印刷规格"].ToString();
                    combysdw_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["印刷单位"].ToString();
                    txtysdj_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["印刷单价"].ToString();
                    txtyssl_print.Text = dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["印刷数量"].ToString();
                    // Same parsing approach for 印刷打折 as for 自带纸 above, so both flags behave alike
                    // in this branch.
                    ckbdz_print.Checked = bool.Parse(dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["印刷打折"].ToString());
                }
            }
            catch (Exception e1)
            {
                // Any failure here, not only a missing selection, shows this message. Failures
                // include a bad index, a cast or parse error, or a missing column name.
                MessageBox.Show("请选择列表中的某一行！");
            }
        }


    }
}
