/*
 * Event handlers for the order form: they edit detail lists held in dataset1 and switch the
 * order's review flag in the database. The prepress, printing and finishing lists each have add,
 * cell-click, modify and delete handlers, and the printing-materials list has add and cell-click
 * handlers. Add copies the input controls into a new DataRow, a cell click copies the selected row
 * back into those controls, modify overwrites the selected row in place, and delete removes it.
 * After each change, computeprice() runs only when yanzheng() returns true. The review handler
 * builds an UPDATE statement from the button caption, sets the button states, and restores them if
 * the update fails.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Microsoft.Reporting.WinForms;
using System.Management;         //管理硬件设备并获取硬件设备的服务

using SOLROTIA;
namespace Pricing
{
    /// <summary>
    /// 订单详细信息显示窗口。
    /// </summary>
    public partial class FormOrderAdd : System.Windows.Forms.Form
    {
        #region 该部分包括管理该窗口的按钮与方法。
        //添加新客户。
        private void cmdkh_Click(object sender, System.EventArgs e)
        {
            ///根据窗口名称FormOrderAdd，产生相应写入的窗体；
            FormKhgl bb = new FormKhgl("FormOrderAdd");
            // Setting Owner lets the customer window reach this form through its Owner property.
            // Show() is modeless, so this form stays usable while the customer window is open.
            bb.Owner = this;
            bb.Show();
        }
        #endregion

        #region 事件处理
        //审核操作
        private void cmdsh_Click(object sender, System.EventArgs e)
        {
            // Snapshot of the three button states. They are restored on both failure paths below,
            // so a failed update leaves the buttons as they were before the click.
            bool printWas = PrintOrderButton.Enabled, saveWas = SaveButton.Enabled, reviewWas = ReviewButton.Enabled;
            try
            {
                string mystr = "update [SOLROTIAOrder] set ";
                // Access takes true/false literals for the flag column, and the other branch
                // writes 1/0. Apart from those literals the two branches are the same, so any
                // change to the button logic has to be made in both.
                if (connection.DataType == DataType.Access)
                {
                    // The button caption decides the direction. "审核" sets the flag, and any other
                    // caption, such as "反审" after a successful review, clears it.
                    if (ReviewButton.Text == "审核")
                    {
                        mystr = mystr + "是否审核=true,";
                        PrintOrderButton.Enabled = true;
                        SaveButton.Enabled = false;
                        if (GrantSOLROTIA.fsgd == 1)
                            ReviewButton.Enabled = true;
                        else
                            ReviewButton.Enabled = false;
                    }
                    else
                    {
                        mystr = mystr + "是否审核=false,";
                        // Clearing the flag disables Print when GrantSOLROTIA.dygd is 0 or when
                        // the option "审核前订单允许打印" reads "否". In any other case Print keeps its
                        // current state. Save is always re-enabled.
                        if (GrantSOLROTIA.dygd == 0 || OtherOptions.OptionValue("审核前订单允许打印") == "否")
                        {
                            PrintOrderButton.Enabled = false;
                        }
                        SaveButton.Enabled = true;
                    }

                }
                else
                {
                    // Non-Access branch: this is the same decision tree as above, but the flag is
                    // written as an integer.
                    if (ReviewButton.Text == "审核")
                    {
                        mystr = mystr + "是否审核=1,";
                        PrintOrderButton.Enabled = true;
                        SaveButton.Enabled = false;
                        if (GrantSOLROTIA.fsgd == 1)
                            ReviewButton.Enabled = true;
                        else
                            ReviewButton.Enabled = false;
                    }
                    else
                    {
                        mystr = mystr + "是否审核=0,";
                        if (GrantSOLROTIA.dygd == 0 || OtherOptions.OptionValue("审核前订单允许打印") == "否")
                        {
                            PrintOrderButton.Enabled = false;
                        }
                        SaveButton.Enabled = true;
                    }
                }

                // Single quotes in the user name are doubled so the name stays inside the SQL
                // string literal. For example, user a'b on order 42 under Access gives: update
                // [SOLROTIAOrder] set 是否审核=true,审核人='a''b' where 订单号=42. A null user name becomes
                // an empty string.
                mystr = mystr + "审核人='" + (connection.curusername ?? "").Replace("'", "''") + "' where 订单号=" + curgdid;
                // Database.UpdateBySql signals success with the exact string "ok". Any other
                // return value is treated as failure and the buttons are rolled back.
                if (Database.UpdateBySql(mystr) == "ok")
                {
                    MessageBox.Show("修改完成！");
                    // The caption is flipped only after the database accepts the change, so the
                    // caption always matches the stored flag and sets the direction of the next
                    // click.
                    if (ReviewButton.Text == "审核")
                        ReviewButton.Text = "反审";
                    else
                        ReviewButton.Text = "审核";
                    // The executed SQL text is passed to connection.aqsj together with two fixed
                    // labels.
                    connection.aqsj("审核订单", "审核", mystr);
                    // After a successful review the caption is "反审". Without fsgd the button is
                    // disabled, so a user who lacks it cannot clear the flag.
                    if (ReviewButton.Text == "反审" && GrantSOLROTIA.fsgd == 0)
                        ReviewButton.Enabled = false;
                }
                else
                {
                    // Roll back the optimistic button changes made before the update ran.
                    PrintOrderButton.Enabled = printWas; SaveButton.Enabled = saveWas; ReviewButton.Enabled = reviewWas;
                    MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
                }
                mystr = "";
            }
            catch (Exception e1)
            {
                // Any exception, including one thrown by UpdateBySql, restores the snapshot and
                // shows a generic error. The caption is not touched, because the flip happens only
                // on success.
                PrintOrderButton.Enabled = printWas; SaveButton.Enabled = saveWas; ReviewButton.Enabled = reviewWas;
                MessageBox.Show("出错！");
            }
        }

        private void combjzzt_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        //将结账状态与结账时间联系起来。
        private void combjzzt_TextChanged(object sender, EventArgs e)
        {
            // The payment date is filled with the current time only when the status text is "已结账"
            // and the date picker still shows 1900-01-01. Any other date already shown is kept.
            if (combjzzt.Text == "已结账" && dtsjrq.Text=="1900-01-01")
                dtsjrq.Value = System.DateTime.Now;
        }
        #endregion

        

        #region 印前
        //印前管理
        //印前产品价格添加
        private void cmdcp_pre_Click(object sender, System.EventArgs e)
        {
            ///根据窗口名称FormOrderAdd，产生相应写入的窗体；
            ProductPriceForm bb = new ProductPriceForm("FormOrderAdd", 1);
            // The owner link and the "FormOrderAdd" argument together let the price window write
            // the chosen product into this form's prepress inputs.
            bb.Owner = this;
            bb.Show();
        }
        //印前列表管理
        private void cmdadd_pre_Click(object sender, System.EventArgs e)
        {
            // NewRow() gives a row with the table's schema. It joins the table only at Rows.Add
            // below, so a failure while filling the columns leaves the table unchanged.
            DataRow dr = dataset1.Tables["SOLROTIAOrderDetail_pre"].NewRow();
            // Column 0 holds the order number (curgdid) as text. DataRow converts the string to
            // the column's type on assignment. The other columns are addressed by name.
            dr[0] = curgdid.ToString();
            dr["产品编号"] = txtcpbh_pre.Text.Trim();
            dr["产品名称"] = combcpmc_pre.Text.Trim();
            dr["规格"] = combgg_pre.Text.Trim();
            dr["颜色"] = combys_pre.Text.Trim();
            dr["单位"] = combdw_pre.Text.Trim();
            // Price and quantity are assigned as trimmed text. If the column is numeric, text that
            // cannot be converted makes this assignment throw. This handler has no try block
            // around it.
            dr["单价"] = txtdj_pre.Text.Trim();
            dr["数量"] = txtsl_pre.Text.Trim();
            // The discount flag is stored as "True"/"False" text. The cell-click handler later
            // casts this column straight to bool, which succeeds when the column type is boolean
            // and converts the text on assignment.
            dr["打折"] = ckbdz_pre.Checked.ToString();
            dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows.Add(dr);
            // Totals are recalculated only when yanzheng() returns true. A row that fails that
            // check stays in the list with the previous totals.
            if (yanzheng())
                computeprice();
        }
        private void cmddel_pre_Click(object sender, System.EventArgs e)
        {
            try
            {
                // When full rows are selected the current row is used; otherwise the row of the
                // first selected cell is used. The grid index is used directly as the DataTable
                // row index, so the grid and table must list rows in the same order.
                if (dataGridView_pre.SelectedRows.Count > 0)
                {
                    dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows.RemoveAt(dataGridView_pre.CurrentRow.Index);
                }
                else
                    if (dataGridView_pre.SelectedCells.Count > 0)
                    {
                        dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows.RemoveAt(dataGridView_pre.SelectedCells[0].RowIndex);
                    }
                // Recalculate after deletion so the totals no longer include the removed line.
                if (yanzheng())
                    computeprice();
            }
            catch (Exception e1)
            {
                // Any exception here, such as an index out of range, is reported as a missing
                // selection.
                MessageBox.Show("请选择列表中的某一行！");
            }
        }

        private void dataGridView_pre_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

            try
            {
                if (dataGridView_pre.SelectedRows.Count > 0)
                {
                    // Loads the selected row's fields into the prepress input controls, the
                    // reverse of the add handler. Editing those controls and then clicking modify
                    // writes them back to this same row.
                    txtcpbh_pre.Text = dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows[dataGridView_pre.CurrentRow.Index]["产品编号"].ToString();
                    combcpmc_pre.Text = dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows[dataGridView_pre.CurrentRow.Index]["产品名称"].ToString();
                    combgg_pre.Text = dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows[dataGridView_pre.CurrentRow.Index]["规格"].ToString();
                    combys_pre.Text = dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows[dataGridView_pre.CurrentRow.Index]["颜色"].ToString();
                    combdw_pre.Text = dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows[dataGridView_pre.CurrentRow.Index]["单位"].ToString();
                    txtdj_pre.Text = dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows[dataGridView_pre.CurrentRow.Index]["单价"].ToString();
                    txtsl_pre.Text = dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows[dataGridView_pre.CurrentRow.Index]["数量"].ToString();
                    // A direct cast: a non-boolean value in 打折, for example DBNull, throws and
                    // falls into the catch below.
                    ckbdz_pre.Checked = (bool)dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows[dataGridView_pre.CurrentRow.Index]["打折"];
                }
                else
                    if (dataGridView_pre.SelectedCells.Count > 0)
                    {
                        // Cell-selection path. It is identical to the full-row path but takes the
                        // row index from the first selected cell.
                        txtcpbh_pre.Text = dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows[dataGridView_pre.SelectedCells[0].RowIndex]["产品编号"].ToString();
                        combcpmc_pre.Text = dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows[dataGridView_pre.SelectedCells[0].RowIndex]["产品名称"].ToString();
                        combgg_pre.Text = dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows[dataGridView_pre.SelectedCells[0].RowIndex]["规格"].ToString();
                        combys_pre.Text = dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows[dataGridView_pre.SelectedCells[0].RowIndex]["颜色"].ToString();
                        combdw_pre.Text = dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows[dataGridView_pre.SelectedCells[0].RowIndex]["单位"].ToString();
                        txtdj_pre.Text = dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows[dataGridView_pre.SelectedCells[0].RowIndex]["单价"].ToString();
                        txtsl_pre.Text = dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows[dataGridView_pre.SelectedCells[0].RowIndex]["数量"].ToString();
                        ckbdz_pre.Checked = (bool)dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows[dataGridView_pre.SelectedCells[0].RowIndex]["打折"];
                    }

            }
            catch (Exception e1)
            {
                MessageBox.Show("请选择列表中的某一行！");
            }
        }

        private void cmdmod_pre_Click(object sender, System.EventArgs e)
        {
            try
            {
                // dr stays null when neither rows nor cells are selected. The first assignment
                // below then throws NullReferenceException, which the catch turns into the
                // select-a-row message.
                DataRow dr = null;
                if (dataGridView_pre.SelectedRows.Count > 0)
                {
                    dr = dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows[dataGridView_pre.CurrentRow.Index];
                }
                else
                    if (dataGridView_pre.SelectedCells.Count > 0)
                    {
                        dr = dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows[dataGridView_pre.SelectedCells[0].RowIndex];
                    }
                // The row is edited in place. It is already in the table, so no Rows.Add is
                // needed, and the DataTable records the change as a modification.
                dr[0] = curgdid.ToString();
                dr["产品编号"] = txtcpbh_pre.Text.Trim();
                dr["产品名称"] = combcpmc_pre.Text.Trim();
                dr["规格"] = combgg_pre.Text.Trim();
                dr["颜色"] = combys_pre.Text.Trim();
                dr["单位"] = combdw_pre.Text.Trim();
                dr["单价"] = txtdj_pre.Text.Trim();
                dr["数量"] = txtsl_pre.Text.Trim();
                dr["打折"] = ckbdz_pre.Checked.ToString();
                //修改后计算单价修改后的价格。
                if (yanzheng())
                    computeprice();
            }
            catch (Exception e1)
            {
                MessageBox.Show("请选择列表中的某一行！");
            }
        }
        #endregion
       
        #region 印刷
        //印刷
        //打开印刷基础价格数据表窗口。
        private void cmdcp3_Click(object sender, System.EventArgs e)
        {
            // Opens the printing base-price window modelessly, owned by this form, so the choice
            // can be written back to the printing inputs. The second argument is passed as 1, as
            // in the prepress price window.
            ProductPriceForm2 bb = new ProductPriceForm2("FormOrderAdd", 1);
            bb.Owner = this;
            bb.Show();
        }

        //添加印刷列表
        private void cmdadd_plate_Click(object sender, System.EventArgs e)
        {
            // Printing lines use the same columns and the same text-to-column conversion as
            // prepress lines. Only the table and the input controls (suffix _plate) differ.
            DataRow dr = dataset1.Tables["SOLROTIAOrderDetail_plate"].NewRow();
            dr[0] = curgdid.ToString();
            dr["产品编号"] = txtcpbh_plate.Text.Trim();
            dr["产品名称"] = combcpmc_plate.Text.Trim();
            dr["规格"] = combgg_plate.Text.Trim();
            dr["颜色"] = combys_plate.Text.Trim();
            dr["单位"] = combdw_plate.Text.Trim();
            dr["单价"] = txtdj_plate.Text.Trim();
            dr["数量"] = txtsl_plate.Text.Trim();
            dr["打折"] = ckbdz_plate.Checked.ToString();
            dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows.Add(dr);
            // The same yanzheng() gate as the other lists. Every list change goes through
            // computeprice(), so totals for all lists are recalculated together.
            if (yanzheng())
                computeprice();
        }

        private void cmdmod_plate_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The same selection rule as prepress: the current row when rows are selected,
                // otherwise the first selected cell's row, and null when there is no selection,
                // which the catch handles.
                DataRow dr = null;
                if (dataGridView_plate.SelectedRows.Count > 0)
                {
                    dr = dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows[dataGridView_plate.CurrentRow.Index];
                }
                else
                    if (dataGridView_plate.SelectedCells.Count > 0)
                    {
                        dr = dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows[dataGridView_plate.SelectedCells[0].RowIndex];
                    }
                // Overwrites every editable column, including the order number, from the _plate
                // input controls.
                dr[0] = curgdid.ToString();
                dr["产品编号"] = txtcpbh_plate.Text.Trim();
                dr["产品名称"] = combcpmc_plate.Text.Trim();
                dr["规格"] = combgg_plate.Text.Trim();
                dr["颜色"] = combys_plate.Text.Trim();
                dr["单位"] = combdw_plate.Text.Trim();
                dr["单价"] = txtdj_plate.Text.Trim();
                dr["数量"] = txtsl_plate.Text.Trim();
                dr["打折"] = ckbdz_plate.Checked.ToString();
                //修改后计算单价修改后的价格。
                if (yanzheng())
                    computeprice();
            }
            catch (Exception e1)
            {
                MessageBox.Show("请选择列表中的某一行！");
            }
        }

        private void cmddel_plate_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Deletion uses the grid index as the table index, so the grid must not be sorted
                // differently from dataset1's printing table.
                if (dataGridView_plate.SelectedRows.Count > 0)
                {
                    dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows.RemoveAt(dataGridView_plate.CurrentRow.Index);
                }
                else
                    if (dataGridView_plate.SelectedCells.Count > 0)
                    {
                        dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows.RemoveAt(dataGridView_plate.SelectedCells[0].RowIndex);
                    }
                // Recalculate so the removed printing line drops out of the totals.
                if (yanzheng())
                    computeprice();
            }
            catch (Exception e1)
            {
                MessageBox.Show("请选择列表中的某一行！");
            }
        }

        private void dataGridView_plate_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                if (dataGridView_plate.SelectedRows.Count > 0)
                {
                    // Fills the printing input controls from the selected row so they can be
                    // edited and written back through the modify handler.
                    txtcpbh_plate.Text = dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows[dataGridView_plate.CurrentRow.Index]["产品编号"].ToString();
                    combcpmc_plate.Text = dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows[dataGridView_plate.CurrentRow.Index]["产品名称"].ToString();
                    combgg_plate.Text = dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows[dataGridView_plate.CurrentRow.Index]["规格"].ToString();
                    combys_plate.Text = dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows[dataGridView_plate.CurrentRow.Index]["颜色"].ToString();
                    combdw_plate.Text = dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows[dataGridView_plate.CurrentRow.Index]["单位"].ToString();
                    txtdj_plate.Text = dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows[dataGridView_plate.CurrentRow.Index]["单价"].ToString();
                    txtsl_plate.Text = dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows[dataGridView_plate.CurrentRow.Index]["数量"].ToString();
                    // The cast requires a boolean in 打折; anything else throws and shows the
                    // selection message.
                    ckbdz_plate.Checked = (bool)dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows[dataGridView_plate.CurrentRow.Index]["打折"];
                }
                else
                    if (dataGridView_plate.SelectedCells.Count > 0)
                    {
                        // Cell-based selection fallback for the printing grid.
                        txtcpbh_plate.Text = dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows[dataGridView_plate.SelectedCells[0].RowIndex]["产品编号"].ToString();
                        combcpmc_plate.Text = dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows[dataGridView_plate.SelectedCells[0].RowIndex]["产品名称"].ToString();
                        combgg_plate.Text = dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows[dataGridView_plate.SelectedCells[0].RowIndex]["规格"].ToString();
                        combys_plate.Text = dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows[dataGridView_plate.SelectedCells[0].RowIndex]["颜色"].ToString();
                        combdw_plate.Text = dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows[dataGridView_plate.SelectedCells[0].RowIndex]["单位"].ToString();
                        txtdj_plate.Text = dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows[dataGridView_plate.SelectedCells[0].RowIndex]["单价"].ToString();
                        txtsl_plate.Text = dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows[dataGridView_plate.SelectedCells[0].RowIndex]["数量"].ToString();
                        ckbdz_plate.Checked = (bool)dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows[dataGridView_plate.SelectedCells[0].RowIndex]["打折"];
                    }

            }
            catch (Exception e1)
            {
                MessageBox.Show("请选择列表中的某一行！");
            }
        }
        #endregion

        #region 印中
        private void dataGridView_pre_Click(object sender, System.EventArgs e)
        {
        }

        private void dataGridView_after_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                // Loads the selected finishing row into the _after input controls. The row is
                // chosen the same way as in the other grids.
                if (dataGridView_after.SelectedRows.Count > 0)
                {
                    txtcpbh_after.Text = dataset1.Tables["SOLROTIAOrderDetail_after"].Rows[dataGridView_after.CurrentRow.Index]["产品编号"].ToString();
                    combcpmc_after.Text = dataset1.Tables["SOLROTIAOrderDetail_after"].Rows[dataGridView_after.CurrentRow.Index]["产品名称"].ToString();
                    combgg_after.Text = dataset1.Tables["SOLROTIAOrderDetail_after"].Rows[dataGridView_after.CurrentRow.Index]["规格"].ToString();
                    combys_after.Text = dataset1.Tables["SOLROTIAOrderDetail_after"].Rows[dataGridView_after.CurrentRow.Index]["颜色"].ToString();
                    combdw_after.Text = dataset1.Tables["SOLROTIAOrderDetail_after"].Rows[dataGridView_after.CurrentRow.Index]["单位"].ToString();
                    txtdj_after.Text = dataset1.Tables["SOLROTIAOrderDetail_after"].Rows[dataGridView_after.CurrentRow.Index]["单价"].ToString();
                    txtsl_after.Text = dataset1.Tables["SOLROTIAOrderDetail_after"].Rows[dataGridView_after.CurrentRow.Index]["数量"].ToString();
                    // A direct bool cast of 打折, as in the other lists.
                    ckbdz_after.Checked = (bool)dataset1.Tables["SOLROTIAOrderDetail_after"].Rows[dataGridView_after.CurrentRow.Index]["打折"];
                }
                else
                    if (dataGridView_after.SelectedCells.Count > 0)
                    {
                        // Cell-based selection fallback for the finishing grid.
                        txtcpbh_after.Text = dataset1.Tables["SOLROTIAOrderDetail_after"].Rows[dataGridView_after.SelectedCells[0].RowIndex]["产品编号"].ToString();
                        combcpmc_after.Text = dataset1.Tables["SOLROTIAOrderDetail_after"].Rows[dataGridView_after.SelectedCells[0].RowIndex]["产品名称"].ToString();
                        combgg_after.Text = dataset1.Tables["SOLROTIAOrderDetail_after"].Rows[dataGridView_after.SelectedCells[0].RowIndex]["规格"].ToString();
                        combys_after.Text = dataset1.Tables["SOLROTIAOrderDetail_after"].Rows[dataGridView_after.SelectedCells[0].RowIndex]["颜色"].ToString();
                        combdw_after.Text = dataset1.Tables["SOLROTIAOrderDetail_after"].Rows[dataGridView_after.SelectedCells[0].RowIndex]["单位"].ToString();
                        txtdj_after.Text = dataset1.Tables["SOLROTIAOrderDetail_after"].Rows[dataGridView_after.SelectedCells[0].RowIndex]["单价"].ToString();
                        txtsl_after.Text = dataset1.Tables["SOLROTIAOrderDetail_after"].Rows[dataGridView_after.SelectedCells[0].RowIndex]["数量"].ToString();
                        ckbdz_after.Checked = (bool)dataset1.Tables["SOLROTIAOrderDetail_after"].Rows[dataGridView_after.SelectedCells[0].RowIndex]["打折"];
                    }

            }
            catch (Exception e1)
            {
                MessageBox.Show("请选择列表中的某一行！");
            }
        }



        #endregion
       
        #region 印后
        //添加印后明细
        private void cmdadd_after_Click(object sender, System.EventArgs e)
        {
            // Finishing detail lines are stored in SOLROTIAOrderDetail_after with the same columns
            // as the prepress and printing lists.
            DataRow dr = dataset1.Tables["SOLROTIAOrderDetail_after"].NewRow();
            // Column 0 gets the current order number, matching the other detail tables.
            dr[0] = curgdid.ToString();
            dr["产品编号"] = txtcpbh_after.Text.Trim();
            dr["产品名称"] = combcpmc_after.Text.Trim();
            dr["规格"] = combgg_after.Text.Trim();
            dr["颜色"] = combys_after.Text.Trim();
            dr["单位"] = combdw_after.Text.Trim();
            dr["单价"] = txtdj_after.Text.Trim();
            dr["数量"] = txtsl_after.Text.Trim();
            // Stored as "True"/"False" text, like the other lists' discount flags.
            dr["打折"] = ckbdz_after.Checked.ToString();
            dataset1.Tables["SOLROTIAOrderDetail_after"].Rows.Add(dr);
            // The yanzheng() check guards the recalculation after adding the finishing line.
            if (yanzheng())
                computeprice();
        }

        //修改印后明细列表
        private void cmdmod_after_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Null when nothing is selected. The assignments below then throw and the catch
                // reports the missing selection.
                DataRow dr = null;
                if (dataGridView_after.SelectedRows.Count > 0)
                {
                    dr = dataset1.Tables["SOLROTIAOrderDetail_after"].Rows[dataGridView_after.CurrentRow.Index];
                }
                else
                    if (dataGridView_after.SelectedCells.Count > 0)
                    {
                        dr = dataset1.Tables["SOLROTIAOrderDetail_after"].Rows[dataGridView_after.SelectedCells[0].RowIndex];
                    }
                // Writes the finishing input controls back into the selected row in place.
                dr[0] = curgdid.ToString();
                dr["产品编号"] = txtcpbh_after.Text.Trim();
                dr["产品名称"] = combcpmc_after.Text.Trim();
                dr["规格"] = combgg_after.Text.Trim();
                dr["颜色"] = combys_after.Text.Trim();
                dr["单位"] = combdw_after.Text.Trim();
                dr["单价"] = txtdj_after.Text.Trim();
                dr["数量"] = txtsl_after.Text.Trim();
                dr["打折"] = ckbdz_after.Checked.ToString();
                //修改后计算单价修改后的价格。
                if (yanzheng())
                    computeprice();
            }
            catch (Exception e1)
            {
                MessageBox.Show("请选择列表中的某一行！");
            }

        }

        //删除印后明细列表
        private void cmddel_after_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Uses the current row when full rows are selected, otherwise the first selected
                // cell's row, and removes that index from the finishing table.
                if (dataGridView_after.SelectedRows.Count > 0)
                {
                    dataset1.Tables["SOLROTIAOrderDetail_after"].Rows.RemoveAt(dataGridView_after.CurrentRow.Index);
                }
                else
                    if (dataGridView_after.SelectedCells.Count > 0)
                    {
                        dataset1.Tables["SOLROTIAOrderDetail_after"].Rows.RemoveAt(dataGridView_after.SelectedCells[0].RowIndex);
                    }
                // Recalculate after the finishing line is removed.
                if (yanzheng())
                    computeprice();
            }
            catch (Exception e1)
            {
                MessageBox.Show("请选择列表中的某一行！");
            }

        }
        #endregion
       
        #region 印刷对应印刷材料报价
        //印刷企业印刷材料报价
        //印刷材料列表
        private void dataGridView_print_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The materials list carries paper fields (component, paper, grammage, brand,
                // extras, sheet count) and press fields (colours, method, machine, press price and
                // quantity) in one row. This handler fills both groups of controls.
                if (dataGridView_print.SelectedRows.Count > 0)
                {
                    combgj_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["构件"].ToString();
                    txtzzbh_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["纸张编号"].ToString();
                    combzzmc_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["纸张"].ToString();
                    combgg_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["规格"].ToString();
                    combkz_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["克重"].ToString();
                    combpp_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["品牌"].ToString();
                    combdw_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["单位"].ToString();
                    txtdj_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["单价"].ToString();
                    txtsl_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["数量"].ToString();
                    txtyj_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["印加"].ToString();
                    txtzj_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["装加"].ToString();
                    // On this path 自带纸 is cast directly to bool. The cell path below parses its
                    // text instead, so both accept a boolean column, and only the cell path also
                    // accepts "True"/"False" text.
                    ckbzdz_print.Checked = (bool)dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["自带纸"];
                    combks_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["开数"].ToString();
                    combzs_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["正色"].ToString();
                    combbs_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["背色"].ToString();
                    combysfs_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["印刷方式"].ToString();
                    txtjqbh_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["机器编号"].ToString();
                    combjqmc_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["机器名称"].ToString();
                    combysgg_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["印刷规格"].ToString();
                    combysdw_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["印刷单位"].ToString();
                    txtysdj_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["印刷单价"].ToString();
                    txtyssl_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["印刷数量"].ToString();
                    // The press discount flag is read the same way as 自带纸 on this path.
                    ckbdz_print.Checked = (bool)dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.CurrentRow.Index]["印刷打折"];
                }
                else
                    if (dataGridView_print.SelectedCells.Count > 0)
                    {
                        // Cell-based selection fallback. Its field order differs slightly (单位
                        // before 品牌), but it fills the same controls.
                        combgj_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["构件"].ToString();
                        txtzzbh_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["纸张编号"].ToString();
                        combzzmc_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["纸张"].ToString();
                        combgg_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["规格"].ToString();
                        combkz_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["克重"].ToString();
                        combdw_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["单位"].ToString();
                        combpp_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["品牌"].ToString();
                        txtdj_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["单价"].ToString();
                        txtsl_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["数量"].ToString();
                        txtyj_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["印加"].ToString();
                        txtzj_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["装加"].ToString();
                        // bool.Parse accepts only "True"/"False" text, case-insensitive. Any other
                        // text throws FormatException and the selection message is shown.
                        ckbzdz_print.Checked = bool.Parse(dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["自带纸"].ToString());
                        combks_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["开数"].ToString();
                        combzs_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["正色"].ToString();
                        combbs_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["背色"].ToString();
                        combysfs_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["印刷方式"].ToString();
                        txtjqbh_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["机器编号"].ToString();
                        combjqmc_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["机器名称"].ToString();
                        combysgg_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["印刷规格"].ToString();
                        combysdw_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["印刷单位"].ToString();
                        txtysdj_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["印刷单价"].ToString();
                        txtyssl_print.Text = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["印刷数量"].ToString();
                        ckbdz_print.Checked = bool.Parse(dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex]["印刷打折"].ToString());
                    }
            
            }
            catch (Exception e1)
            {
                MessageBox.Show("请选择列表中的某一行！");
            }
        }

        //添加印刷材料明细
        private void cmdadd_print_Click(object sender, EventArgs e)
        {
            // Unlike the other lists, the materials list stores control text untrimmed. The two
            // check boxes are stored as bool values rather than strings.
            DataRow dr = dataset1.Tables["SOLROTIAOrderDetail_print"].NewRow();
            dr[0] = curgdid.ToString();
            dr["构件"] = combgj_print.Text;
            dr["纸张编号"] = txtzzbh_print.Text;
            dr["纸张"] = combzzmc_print.Text;
            dr["规格"] = combgg_print.Text;
            dr["克重"] = combkz_print.Text;
            dr["品牌"] = combpp_print.Text;
            dr["单位"] = combdw_print.Text;
            dr["单价"] = txtdj_print.Text;
            dr["数量"] = txtsl_print.Text;
            // 正数 is written from txtzs_print. The cell-click handler above does not copy it back
            // into any control.
            dr["正数"] = txtzs_print.Text;
            dr["印加"] = txtyj_print.Text;
            dr["装加"] = txtzj_print.Text;
            dr["自带纸"] = ckbzdz_print.Checked;
            dr["开数"] = combks_print.Text;
            dr["正色"] = combzs_print.Text;
            dr["背色"] = combbs_print.Text;
            dr["印刷方式"] = combysfs_print.Text;
            dr["机器编号"] = txtjqbh_print.Text;
            dr["机器名称"] = combjqmc_print.Text;
            dr["印刷规格"] = combysgg_print.Text;
            dr["印刷单位"] = combysdw_print.Text;
            dr["印刷单价"] = txtysdj_print.Text;
            dr["印刷数量"] = txtyssl_print.Text;
            // The press discount is stored as a bool, which matches the direct cast in the
            // row-selection path of the cell-click handler.
            dr["印刷打折"] = ckbdz_print.Checked;
            dataset1.Tables["SOLROTIAOrderDetail_print"].Rows.Add(dr);
            // The same yanzheng()/computeprice() gate as every other list change.
            if (yanzheng())
                computeprice();
        }
        #endregion
    
    }
}
