/*
 * Handles the print-detail editing, catalogue lookups, quantity arithmetic, field normalising and
 * report printing of the quote form. The add, modify and delete handlers copy the print-section
 * controls into or out of the SOLROTIAQuoteDetail_print table in dataset1, then call computeprice
 * only when yanzheng returns true. Pressing Enter in a code box reads one catalogue table into
 * dataset1; on exactly one match it fills that section's controls and sets its quantity from
 * PrintProcessQuantity, PlateNumber or both, according to 数量相关. The TextChanged handlers pass
 * their boxes through connection.ToDBC, and computepapernum and computeprintnum derive sheet and
 * print counts from those boxes. The two report handlers reload dataset2 from the database for the
 * quote in curgdid and open Formreport with different report definitions.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using SOLROTIA;
namespace Pricing
{
    public partial class FormQuoteAdd : Form
    {
        /// <summary>
        /// Builds a new detail row from every print-section control: text boxes and combo boxes
        /// give their Text, and the two check boxes give bool values. The row is then appended to
        /// SOLROTIAQuoteDetail_print. There is no check for duplicates, so pressing Add twice gives
        /// two identical lines.
        /// </summary>
        private void cmdadd_print_Click(object sender, EventArgs e)
        {
            DataRow dr = this.dataset1.Tables["SOLROTIAQuoteDetail_print"].NewRow();
            // The first column gets the current quote id as text, which ties the line to the quote
            // being edited.
            dr[0] = curgdid.ToString();
            dr["构件"] = this.combgj_print.Text;
            dr["纸张编号"] = this.txtzzbh_print.Text;
            dr["纸张"] = this.combzzmc_print.Text;
            dr["规格"] = this.combgg_print.Text;
            dr["克重"] = this.combkz_print.Text;
            dr["品牌"] = this.combpp_print.Text;
            dr["单位"] = this.combdw_print.Text;
            dr["单价"] = this.txtdj_print.Text;
            dr["数量"] = this.txtsl_print.Text;
            dr["正数"] = this.txtzs_print.Text;
            dr["印加"] = this.txtyj_print.Text;
            dr["装加"] = this.txtzj_print.Text;
            dr["自带纸"] = this.ckbzdz_print.Checked;
            dr["开数"] = this.combks_print.Text;
            dr["正色"] = this.combzs_print.Text;
            dr["背色"] = this.combbs_print.Text;
            dr["印刷方式"] = this.combysfs_print.Text;
            dr["机器编号"] = this.txtjqbh_print.Text;
            dr["机器名称"] = this.combjqmc_print.Text;
            dr["印刷规格"] = this.combysgg_print.Text;
            dr["印刷单位"] = this.combysdw_print.Text;
            dr["印刷单价"] = this.txtysdj_print.Text;
            dr["印刷数量"] = this.txtyssl_print.Text;
            dr["印刷打折"] = this.ckbdz_print.Checked;
            // The row is added before validation. It stays in the table even when yanzheng fails,
            // and in that case the totals are not recomputed.
            this.dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows.Add(dr);
            if (yanzheng())
                this.computeprice();
        }

        /// <summary>
        /// Overwrites the selected detail row in place with the current control values. With
        /// whole-row selection the row is taken from CurrentRow; otherwise it is taken from the
        /// first selected cell. The grid index is used directly as the DataTable row index, so the
        /// grid must list the table's rows in the same order.
        /// </summary>
        private void cmdmod_print_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow dr = null;
                if (this.dataGridView_print.SelectedRows.Count > 0)
                {
                    dr = this.dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[this.dataGridView_print.CurrentRow.Index];
                }
                else
                    if (this.dataGridView_print.SelectedCells.Count > 0)
                    {
                        dr = this.dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows[this.dataGridView_print.SelectedCells[0].RowIndex];

                    }
                // If nothing is selected, dr is still null here. This assignment then throws, and
                // the catch below turns that into the 请选择列表中的某一行！ message, as it does for any
                // other exception in the block.
                dr[0] = curgdid.ToString();
                dr["构件"] = this.combgj_print.Text;
                dr["纸张编号"] = this.txtzzbh_print.Text;
                dr["纸张"] = this.combzzmc_print.Text;
                dr["规格"] = this.combgg_print.Text;
                dr["克重"] = this.combkz_print.Text;
                dr["品牌"] = this.combpp_print.Text;
                dr["单位"] = this.combdw_print.Text;
                dr["单价"] = this.txtdj_print.Text;
                dr["数量"] = this.txtsl_print.Text;
                dr["正数"] = this.txtzs_print.Text;
                dr["印加"] = this.txtyj_print.Text;
                dr["装加"] = this.txtzj_print.Text;
                dr["自带纸"] = this.ckbzdz_print.Checked;
                dr["开数"] = this.combks_print.Text;
                dr["正色"] = this.combzs_print.Text;
                dr["背色"] = this.combbs_print.Text;
                dr["印刷方式"] = this.combysfs_print.Text;
                dr["机器编号"] = this.txtjqbh_print.Text;
                dr["机器名称"] = this.combjqmc_print.Text;
                dr["印刷规格"] = this.combysgg_print.Text;
                dr["印刷单位"] = this.combysdw_print.Text;
                dr["印刷单价"] = this.txtysdj_print.Text;
                dr["印刷数量"] = this.txtyssl_print.Text;
                dr["印刷打折"] = this.ckbdz_print.Checked;
                // The row object is edited directly, so it needs no Rows.Add, and the grid shows
                // the change through its binding to the table.
                if (yanzheng())
                    computeprice();
            }
            catch (Exception ex)
            {
                MessageBox.Show("请选择列表中的某一行！");
            } 
        }

        /// <summary>
        /// Removes the selected detail row using the same selection rule as the modify handler.
        /// DataRowCollection.RemoveAt takes the row out of the collection completely instead of
        /// marking it as deleted.
        /// </summary>
        private void cmddel_print_Click(object sender, EventArgs e)
        {
            try {
                if (this.dataGridView_print.SelectedRows.Count > 0)
                {
                    this.dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows.RemoveAt(this.dataGridView_print.CurrentRow.Index);
                }
                else
                    if (this.dataGridView_print.SelectedCells.Count > 0)
                    {
                        this.dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows.RemoveAt(this.dataGridView_print.SelectedCells[0].RowIndex);
                    }
                // The price check runs even when there was no selection and nothing was removed.
                if(yanzheng())
                computeprice();
            }
            catch (Exception ex)
            {
                MessageBox.Show("请选择列表中的某一行！");
            }
        }

        /// <summary>
        /// Opens PriceTableForm without blocking, passing this form's name and 1. Because Owner is
        /// set, the child window stays in front of this form and closes with it.
        /// </summary>
        private void cmdcp_after_Click(object sender, EventArgs e)
        {
            PriceTableForm f = new PriceTableForm("FormQuoteAdd", 1);
            f.Owner = this;
            f.Show(); 
        }

        /// <summary>
        /// Opens ProductPriceForm4 without blocking, with the same arguments and the same owner
        /// link as the price-table button above.
        /// </summary>
        private void cmdys_print_Click(object sender, EventArgs e)
        {
            ProductPriceForm4 f = new ProductPriceForm4("FormQuoteAdd", 1);
            f.Owner = this;
            f.Show();
        }

        /// <summary>
        /// Builds a SOLROTIAPrice3 query filtered by whichever of the paper name, size and weight
        /// boxes are not empty. Starting with where 1=1 lets every filter begin with and. For
        /// example, name 铜版纸 and weight 157 with size empty give ... where 1=1 and 纸张 = '铜版纸' and
        /// 克重 = '157' Order by 纸张编号 desc.
        /// </summary>
        private void cmdzz_print_Click(object sender, EventArgs e)
        {
            string strsql = "select * from SOLROTIAPrice3 where 1=1 ";
            // The empty test uses the untrimmed Text, while the value in the filter is trimmed. A
            // box that holds only spaces therefore adds a filter that compares against an empty
            // string.
            if (combzzmc_print.Text != "")
            {
                strsql += " and "; strsql = strsql + @" 纸张 = '" + this.combzzmc_print.Text.Trim().Replace("'", "''") + "' ";
            }
            if (combgg_print.Text != "")
            {
                strsql += " and "; strsql = strsql + @" 规格 = '" + this.combgg_print.Text.Trim().Replace("'", "''") + "' ";
            }
            if (combkz_print.Text != "")
            {
                strsql += " and "; strsql = strsql + @" 克重 = '" + this.combkz_print.Text.Trim().Replace("'", "''") + "' ";
            }
            strsql += " Order by 纸张编号 desc";

            // The query is kept in currentSelectSql and also passed to ProductPriceForm3, which
            // lists the matching papers.
            currentSelectSql = strsql;
            ProductPriceForm3 f = new ProductPriceForm3("FormQuoteAdd", strsql);
            f.Owner = this;
            f.Show(); 
        }

        /// <summary>
        /// Only the Enter key does anything. The typed code is matched exactly against 产品编号 in
        /// SOLROTIAPrice1, and the result goes into the pre table of dataset1. Zero or several
        /// matches leave every control unchanged and show no message.
        /// </summary>
        private void txtcpbh_pre_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                string strsql = "select * from SOLROTIAPrice1  where 产品编号='" + this.PrePressCode.Text.Trim().Replace("'", "''") + "'";
                databaseConnection.FillDataset(strsql, "pre", dataset1);
                if (dataset1.Tables["pre"].Rows.Count == 1)
                {
                    // The code box is rewritten with the catalogue value, which makes the typed
                    // code take the catalogue's exact spelling.
                    this.PrePressCode.Text = dataset1.Tables["pre"].Rows[0]["产品编号"].ToString();
                    this.PrePressName.Text = dataset1.Tables["pre"].Rows[0]["产品名称"].ToString();
                    this.combgg_pre.Text = dataset1.Tables["pre"].Rows[0]["规格"].ToString();
                    this.combys_pre.Text = dataset1.Tables["pre"].Rows[0]["颜色"].ToString();
                    this.combdw_pre.Text = dataset1.Tables["pre"].Rows[0]["单位"].ToString();
                    this.PrePressPrice.Text = dataset1.Tables["pre"].Rows[0]["单价"].ToString();
                    // 数量相关 picks how quantity follows the job. Proportional to print count copies
                    // PrintProcessQuantity, proportional to pages copies PlateNumber, and the
                    // product form multiplies the two. Any other value leaves the quantity
                    // unchanged, as does a non-numeric field in the product case.
                    switch (dataset1.Tables["pre"].Rows[0]["数量相关"].ToString())
                    {
                        case "与印品数量成正比":
                            this.PrePressQuantity.Text = this.PrintProcessQuantity.Text; break;
                        case "与页数成正比":
                            this.PrePressQuantity.Text = this.PlateNumber.Text; break;
                        case "与印品数量*页数成正比":
                            ProductPrice.SetCopiesTimesPages(this.PrePressQuantity, this.PrintProcessQuantity.Text, this.PlateNumber.Text);
                            break;
                    }
                }
            }
        }

        private void txtcpbh_plate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Same exact-one-match rule as the prepress lookup, here against SOLROTIAPrice2.
                string strsql = "select * from SOLROTIAPrice2  where 产品编号='" + this.txtcpbh_plate.Text.Trim().Replace("'", "''") + "'";
                databaseConnection.FillDataset(strsql, "plate", dataset1);
                if (dataset1.Tables["plate"].Rows.Count == 1)
                {
                    this.txtcpbh_plate.Text = dataset1.Tables["plate"].Rows[0]["产品编号"].ToString();
                    this.combcpmc_plate.Text = dataset1.Tables["plate"].Rows[0]["产品名称"].ToString();
                    this.combgg_plate.Text = dataset1.Tables["plate"].Rows[0]["规格"].ToString();
                    this.combys_plate.Text = dataset1.Tables["plate"].Rows[0]["颜色"].ToString();
                    this.combdw_plate.Text = dataset1.Tables["plate"].Rows[0]["单位"].ToString();
                    this.txtdj_plate.Text = dataset1.Tables["plate"].Rows[0]["单价"].ToString();
                    // Same 数量相关 rule as in the prepress lookup. Here the result goes into
                    // txtsl_plate, and any other value leaves the quantity unchanged.
                    switch (dataset1.Tables["plate"].Rows[0]["数量相关"].ToString())
                    {
                        case "与印品数量成正比":
                            this.txtsl_plate.Text = this.PrintProcessQuantity.Text; break;
                        case "与页数成正比":
                            this.txtsl_plate.Text = this.PlateNumber.Text; break;
                        case "与印品数量*页数成正比":
                            ProductPrice.SetCopiesTimesPages(this.txtsl_plate, this.PrintProcessQuantity.Text, this.PlateNumber.Text);
                            break;
                    }
                }
            }
        }

        private void txtcpbh_after_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Same exact-one-match rule, against SOLROTIAPrice5 for finishing items.
                string strsql = "select * from SOLROTIAPrice5  where 产品编号='" + this.txtcpbh_after.Text.Trim().Replace("'", "''") + "'";
                databaseConnection.FillDataset(strsql, "after", dataset1);
                if (dataset1.Tables["after"].Rows.Count == 1)
                {
                    this.txtcpbh_after.Text = dataset1.Tables["after"].Rows[0]["产品编号"].ToString();
                    this.combcpmc_after.Text = dataset1.Tables["after"].Rows[0]["产品名称"].ToString();
                    this.combgg_after.Text = dataset1.Tables["after"].Rows[0]["规格"].ToString();
                    this.combys_after.Text = dataset1.Tables["after"].Rows[0]["颜色"].ToString();
                    this.combdw_after.Text = dataset1.Tables["after"].Rows[0]["单位"].ToString();
                    this.txtdj_after.Text = dataset1.Tables["after"].Rows[0]["单价"].ToString();
                    // The finishing quantity follows the same 数量相关 rule, and the result goes into
                    // txtsl_after.
                    switch (dataset1.Tables["after"].Rows[0]["数量相关"].ToString())
                    {
                        case "与印品数量成正比":
                            this.txtsl_after.Text = this.PrintProcessQuantity.Text; break;
                        case "与页数成正比":
                            this.txtsl_after.Text = this.PlateNumber.Text; break;
                        case "与印品数量*页数成正比":
                            ProductPrice.SetCopiesTimesPages(this.txtsl_after, this.PrintProcessQuantity.Text, this.PlateNumber.Text);
                            break;
                    }
                }
            }
        }

        private void txtzzbh_print_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Paper is looked up by 纸张编号 in SOLROTIAPrice3. This fills the paper fields and 数量
                // only; the press fields are filled by the 机器编号 lookup.
                string strsql = "select * from SOLROTIAPrice3  where 纸张编号='" + this.txtzzbh_print.Text.Trim().Replace("'", "''") + "'";
                databaseConnection.FillDataset(strsql, "zz", dataset1);
                if (dataset1.Tables["zz"].Rows.Count == 1)
                {
                    this.txtzzbh_print.Text = dataset1.Tables["zz"].Rows[0]["纸张编号"].ToString();
                    this.combzzmc_print.Text = dataset1.Tables["zz"].Rows[0]["纸张"].ToString();
                    this.combgg_print.Text = dataset1.Tables["zz"].Rows[0]["规格"].ToString();
                    this.combkz_print.Text = dataset1.Tables["zz"].Rows[0]["克重"].ToString();
                    this.combpp_print.Text = dataset1.Tables["zz"].Rows[0]["品牌"].ToString();
                    this.combdw_print.Text = dataset1.Tables["zz"].Rows[0]["单位"].ToString();
                    this.txtdj_print.Text = dataset1.Tables["zz"].Rows[0]["单价"].ToString();
                    // The paper quantity box txtsl_print gets the same rule. computepapernum
                    // overwrites that box when Enter is pressed in any of its inputs.
                    switch (dataset1.Tables["zz"].Rows[0]["数量相关"].ToString())
                    {
                        case "与印品数量成正比":
                            this.txtsl_print.Text = this.PrintProcessQuantity.Text; break;
                        case "与页数成正比":
                            this.txtsl_print.Text = this.PlateNumber.Text; break;
                        case "与印品数量*页数成正比":
                            ProductPrice.SetCopiesTimesPages(this.txtsl_print, this.PrintProcessQuantity.Text, this.PlateNumber.Text);
                            break;
                    }
                }
            }
        }

        private void txtjqbh_print_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // The press lookup in SOLROTIAPrice4 fills the 印刷 price fields. Its catalogue 规格 goes
                // into the print size box, not the paper size.
                string strsql = "select * from SOLROTIAPrice4  where 机器编号='" + this.txtjqbh_print.Text.Trim().Replace("'", "''") + "'";
                databaseConnection.FillDataset(strsql, "print", dataset1);
                if (dataset1.Tables["print"].Rows.Count == 1)
                {
                    this.txtjqbh_print.Text = dataset1.Tables["print"].Rows[0]["机器编号"].ToString();
                    this.combjqmc_print.Text = dataset1.Tables["print"].Rows[0]["机器名称"].ToString();
                    this.combysgg_print.Text = dataset1.Tables["print"].Rows[0]["规格"].ToString();
                    this.combysdw_print.Text = dataset1.Tables["print"].Rows[0]["单位"].ToString();
                    this.txtysdj_print.Text = dataset1.Tables["print"].Rows[0]["单价"].ToString();
                    // This quantity goes into txtyssl_print, the print count, not txtsl_print, the
                    // paper count. computeprintnum writes to the same box.
                    switch (dataset1.Tables["print"].Rows[0]["数量相关"].ToString())
                    {
                        case "与印品数量成正比":
                            this.txtyssl_print.Text = this.PrintProcessQuantity.Text; break;
                        case "与页数成正比":
                            this.txtyssl_print.Text = this.PlateNumber.Text; break;
                        case "与印品数量*页数成正比":
                            ProductPrice.SetCopiesTimesPages(this.txtyssl_print, this.PrintProcessQuantity.Text, this.PlateNumber.Text);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Shows contextMenuStrip1 at a point given in cmdProof's own coordinates: 10 pixels right
        /// and 24 pixels down from the button's top-left corner.
        /// </summary>
        private void cmddy_Click(object sender, EventArgs e)
        {
            Point p = new Point(10, 24);
            contextMenuStrip1.Show(cmdProof, p);
        }

        /// <summary>
        /// PrintProcessQuantity is the copy count that every 与印品数量成正比 lookup copies. After ToDBC
        /// rewrites Text, the caret is moved to the end because replacing Text puts it back at the
        /// start. As a result, an edit typed in the middle of the box also moves the caret to the
        /// end.
        /// </summary>
        private void txtypsl_TextChanged(object sender, EventArgs e)
        {
            PrintProcessQuantity.Text = connection.ToDBC(PrintProcessQuantity.Text);
            PrintProcessQuantity.SelectionStart = PrintProcessQuantity.TextLength;
        }

        /// <summary>
        /// PlateNumber is the page count that every 与页数成正比 lookup copies. It uses the same
        /// normalise-and-move-caret pattern as the copy count.
        /// </summary>
        private void txtym_TextChanged(object sender, EventArgs e)
        {
            PlateNumber.Text = connection.ToDBC(PlateNumber.Text);
            PlateNumber.SelectionStart = PlateNumber.TextLength;
        }

        /// <summary>
        /// actualRatio, OtherFee, BindingFee, ProductionFee, printingFee and FinishingFee each get
        /// the same ToDBC pass. Setting Text here raises TextChanged again for the same box.
        /// </summary>
        private void txtsjbl_TextChanged(object sender, EventArgs e)
        {
            actualRatio.Text = connection.ToDBC(actualRatio.Text);
            actualRatio.SelectionStart = actualRatio.TextLength;
        }

        private void txtyqfy_TextChanged(object sender, EventArgs e)
        {
            OtherFee.Text = connection.ToDBC(OtherFee.Text);
            OtherFee.SelectionStart = OtherFee.TextLength;
        }

        private void txtzbfy_TextChanged(object sender, EventArgs e)
        {
            BindingFee.Text = connection.ToDBC(BindingFee.Text);
            BindingFee.SelectionStart = BindingFee.TextLength;
        }

        private void txtzzfy_TextChanged(object sender, EventArgs e)
        {
            ProductionFee.Text = connection.ToDBC(ProductionFee.Text);
            ProductionFee.SelectionStart = ProductionFee.TextLength;
        }

        private void txtysfy_TextChanged(object sender, EventArgs e)
        {
            printingFee.Text = connection.ToDBC(printingFee.Text);
            printingFee.SelectionStart = printingFee.TextLength;
        }

        private void txtyhfy_TextChanged(object sender, EventArgs e)
        {
            FinishingFee.Text = connection.ToDBC(FinishingFee.Text);
            FinishingFee.SelectionStart = FinishingFee.TextLength;
        }

        /// <summary>
        /// Normalising the totals here only changes how they are displayed; none of these handlers
        /// recalculates anything from them.
        /// </summary>
        private void txtddzj_TextChanged(object sender, EventArgs e)
        {
            OrderTotal.Text = connection.ToDBC(OrderTotal.Text);
            OrderTotal.SelectionStart = OrderTotal.TextLength;
        }

        private void txtbjzj_TextChanged(object sender, EventArgs e)
        {
            QuoteTotal.Text = connection.ToDBC(QuoteTotal.Text);
            QuoteTotal.SelectionStart = QuoteTotal.TextLength;
        }

        private void txtbjdj_TextChanged(object sender, EventArgs e)
        {
            QuoteUnitPrice.Text = connection.ToDBC(QuoteUnitPrice.Text);
            QuoteUnitPrice.SelectionStart = QuoteUnitPrice.TextLength;
        }

        private void txtsjje_TextChanged(object sender, EventArgs e)
        {
            actualAmount.Text = connection.ToDBC(actualAmount.Text);
            actualAmount.SelectionStart = actualAmount.TextLength;
        }

        private void txttcje_TextChanged(object sender, EventArgs e)
        {
            commissionAmount.Text = connection.ToDBC(commissionAmount.Text);
            commissionAmount.SelectionStart = commissionAmount.TextLength;
        }

        /// <summary>
        /// The member card number goes through the same ToDBC pass as the numeric boxes.
        /// </summary>
        private void txthykh_TextChanged(object sender, EventArgs e)
        {
            MemberCardNo.Text = connection.ToDBC(MemberCardNo.Text);
            MemberCardNo.SelectionStart = MemberCardNo.TextLength;
        }

        /// <summary>
        /// Only the discount box recalculates on every change. It calls computeprice without
        /// checking yanzheng first, so each keystroke reprices the quote.
        /// </summary>
        private void txtzk_TextChanged(object sender, EventArgs e)
        {
            Discount.Text = connection.ToDBC(Discount.Text);
            Discount.SelectionStart = Discount.TextLength;
            computeprice();
        }

        /// <summary>
        /// The unit price and quantity boxes of the prepress, plate, finishing and print sections
        /// each get the same normalise-and-move-caret pattern. Catalogue lookups that write into
        /// these boxes also pass through these handlers.
        /// </summary>
        private void txtdj_pre_TextChanged(object sender, EventArgs e)
        {
            PrePressPrice.Text = connection.ToDBC(PrePressPrice.Text);
            PrePressPrice.SelectionStart = PrePressPrice.TextLength;
        }

        private void txtsl_pre_TextChanged(object sender, EventArgs e)
        {
            PrePressQuantity.Text = connection.ToDBC(PrePressQuantity.Text);
            PrePressQuantity.SelectionStart = PrePressQuantity.TextLength;
        }

        private void txtdj_plate_TextChanged(object sender, EventArgs e)
        {
            txtdj_plate.Text = connection.ToDBC(txtdj_plate.Text);
            txtdj_plate.SelectionStart = txtdj_plate.TextLength;
        }

        private void txtsl_plate_TextChanged(object sender, EventArgs e)
        {
            txtsl_plate.Text = connection.ToDBC(txtsl_plate.Text);
            txtsl_plate.SelectionStart = txtsl_plate.TextLength;
        }

        private void txtdj_after_TextChanged(object sender, EventArgs e)
        {
            txtdj_after.Text = connection.ToDBC(txtdj_after.Text);
            txtdj_after.SelectionStart = txtdj_after.TextLength;
        }

        private void txtsl_after_TextChanged(object sender, EventArgs e)
        {
            txtsl_after.Text = connection.ToDBC(txtsl_after.Text);
            txtsl_after.SelectionStart = txtsl_after.TextLength;
        }

        private void txtdj_print_TextChanged(object sender, EventArgs e)
        {
            txtdj_print.Text = connection.ToDBC(txtdj_print.Text);
            txtdj_print.SelectionStart = txtdj_print.TextLength;
        }

        private void txtsl_print_TextChanged(object sender, EventArgs e)
        {
            txtsl_print.Text = connection.ToDBC(txtsl_print.Text);
            txtsl_print.SelectionStart = txtsl_print.TextLength;
        }

        /// <summary>
        /// The 印加 and 装加 boxes are normalised here, and computepapernum also overwrites them.
        /// </summary>
        private void txtyj_print_TextChanged(object sender, EventArgs e)
        {
            txtyj_print.Text = connection.ToDBC(txtyj_print.Text);
            txtyj_print.SelectionStart = txtyj_print.TextLength;
        }

        private void txtzj_print_TextChanged(object sender, EventArgs e)
        {
            txtzj_print.Text = connection.ToDBC(txtzj_print.Text);
            txtzj_print.SelectionStart = txtzj_print.TextLength;
        }

        private void txtysdj_print_TextChanged(object sender, EventArgs e)
        {
            txtysdj_print.Text = connection.ToDBC(txtysdj_print.Text);
            txtysdj_print.SelectionStart = txtysdj_print.TextLength;
        }

        private void txtyssl_print_TextChanged(object sender, EventArgs e)
        {
            txtyssl_print.Text = connection.ToDBC(txtyssl_print.Text);
            txtyssl_print.SelectionStart = txtyssl_print.TextLength;
        }

        /// <summary>
        /// A ComboBox has no TextLength property, so these three handlers put the caret at the end
        /// using Text.Length.
        /// </summary>
        private void combks_print_TextChanged(object sender, EventArgs e)
        {
            combks_print.Text = connection.ToDBC(combks_print.Text);
            combks_print.SelectionStart = combks_print.Text.Length;
        }

        private void combzs_print_TextChanged(object sender, EventArgs e)
        {
            combzs_print.Text = connection.ToDBC(combzs_print.Text);
            combzs_print.SelectionStart = combzs_print.Text.Length;
        }

        private void combbs_print_TextChanged(object sender, EventArgs e)
        {
            combbs_print.Text = connection.ToDBC(combbs_print.Text);
            combbs_print.SelectionStart = combbs_print.Text.Length;
        }

        /// <summary>
        /// The 正数 box is the base count that computepapernum scales to get 印加 and 装加.
        /// </summary>
        private void txtzs_print_TextChanged(object sender, EventArgs e)
        {
            txtzs_print.Text = connection.ToDBC(txtzs_print.Text);
            txtzs_print.SelectionStart = txtzs_print.TextLength;
        }
        /// <summary>
        /// Checks that 正数, 印加, 装加, 开数 and 数量 all parse as int. At the first failure it shows a
        /// message and returns with no box changed. Once all pass, it recalculates 印加 and 装加 from
        /// 正数 and then the paper 数量 from all three. The values typed into 印加, 装加 and 数量 are
        /// overwritten; they only need to parse.
        /// </summary>
        private void computepapernum()
        {
            int n = 0;

            bool isnum = int.TryParse(txtzs_print.Text, out n);
            if (isnum == false)
            {
                MessageBox.Show("印刷产品的数量必须是整数");
                return;
            }

            isnum = int.TryParse(txtyj_print.Text, out n);
            if (isnum == false)
            {
                MessageBox.Show("印刷产品的印加必须是整数");
                return;
            }

            isnum = int.TryParse(txtzj_print.Text, out n);
            if (isnum == false)
            {
                MessageBox.Show("印刷产品的装加必须是整数");
                return;
            }

            isnum = int.TryParse(combks_print.Text, out n);
            if (isnum == false)
            {
                MessageBox.Show("印刷产品的开数必须是整数");
                return;
            }

            isnum = int.TryParse(txtsl_print.Text, out n);
            if (isnum == false)
            {
                MessageBox.Show("印刷产品的数量必须是整数");
                return;
            }

            // 印加 and 装加 are written before the 数量 line, because that line reads them back through
            // int.Parse. Each is rounded up to a whole number, so the text stays parseable as int.
            txtyj_print.Text = Convert.ToString(Math.Ceiling(int.Parse(txtzs_print.Text) * ysjf));
            txtzj_print.Text = Convert.ToString(Math.Ceiling(int.Parse(txtzs_print.Text) * zdjf));
            // The sum is cast to decimal before dividing, so the fraction is kept for
            // Math.Ceiling. Example: 正数 1000, 印加 30, 装加 20, 开数 8 gives 1050 / 8 = 131.25, which
            // rounds up to 132. A 开数 of 0 passes the int check and then throws
            // DivideByZeroException.
            txtsl_print.Text = Convert.ToString(Math.Ceiling((decimal)(int.Parse(txtzs_print.Text) + int.Parse(txtyj_print.Text) + int.Parse(txtzj_print.Text)) / decimal.Parse(combks_print.Text)));
        }
        /// <summary>
        /// Checks the same five boxes plus 正色 and 背色 as ints, returning with a message at the first
        /// failure. It then sets the print count txtyssl_print to the number of 500-sheet units
        /// times the total colours.
        /// </summary>
        private void computeprintnum()
        {
            int n = 0;
            decimal sheets = 0;
            int versions = 0;
            bool isnum = int.TryParse(txtzs_print.Text, out n);
            if (isnum == false)
            {
                MessageBox.Show("印刷产品的数量必须是整数");
                return;
            }

            isnum = int.TryParse(txtyj_print.Text, out n);
            if (isnum == false)
            {
                MessageBox.Show("印刷产品的印加必须是整数");
                return;
            }

            isnum = int.TryParse(txtzj_print.Text, out n);
            if (isnum == false)
            {
                MessageBox.Show("印刷产品的装加必须是整数");
                return;
            }

            isnum = int.TryParse(combks_print.Text, out n);
            if (isnum == false)
            {
                MessageBox.Show("印刷产品的开数必须是整数");
                return;
            }

            isnum = int.TryParse(txtsl_print.Text, out n);
            if (isnum == false)
            {
                MessageBox.Show("印刷产品的数量必须是整数");
                return;
            }

            isnum = int.TryParse(combzs_print.Text, out n);
            if (isnum == false)
            {
                MessageBox.Show("印刷产品的正色必须是整数");
                return;
            }

            isnum = int.TryParse(combbs_print.Text, out n);
            if (isnum == false)
            {
                MessageBox.Show("印刷产品的背色必须是整数");
                return;
            }

            //印刷张数=印刷数量/开数/500 ：每500张向上取整数
            sheets = Math.Ceiling(decimal.Parse(txtsl_print.Text) / (decimal)int.Parse(combks_print.Text) / (decimal)500);
            // Example: 数量 2100 and 开数 2 give 2100 / 2 / 500 = 2.1, which rounds up to 3. With 正色 4
            // and 背色 1, versions is 5, so the print count is 15. A 开数 of 0 throws at the division
            // above.
            versions = int.Parse(combzs_print.Text) + int.Parse(combbs_print.Text);
            txtyssl_print.Text = Convert.ToString(sheets * versions);
        }

        /// <summary>
        /// Adds up the margin of every detail line, where margin is (unit price −
        /// ProductPrice.PreCostPrice for the line's code) × quantity. It then takes ywytcbl percent
        /// of the total as the commission. Each print row is counted twice: once for its paper
        /// (纸张编号, 单价, 数量) and once for its press (机器编号, 印刷单价, 印刷数量).
        /// </summary>
        private void buttonsuan1_Click(object sender, EventArgs e)
        {
            float x = 0;
            float y = 0;
            foreach (DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_pre"].Rows)
            {
                y = 0;
                // float.Parse throws on an empty or non-numeric 单价 or 数量 cell. Nothing catches
                // that here, so one bad line stops the whole calculation.
                y = float.Parse(dr["单价"].ToString()) - ProductPrice.PreCostPrice(dr["产品编号"].ToString());
                x += y * float.Parse(dr["数量"].ToString());
            }

            foreach (DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_plate"].Rows)
            {
                y = 0;
                y = float.Parse(dr["单价"].ToString()) - ProductPrice.PreCostPrice(dr["产品编号"].ToString());
                x += y * float.Parse(dr["数量"].ToString());
            }

            foreach (DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows)
            {
                y = 0;
                y = float.Parse(dr["单价"].ToString()) - ProductPrice.PreCostPrice(dr["纸张编号"].ToString());
                x += y * float.Parse(dr["数量"].ToString());
            }

            foreach (DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_print"].Rows)
            {
                y = 0;
                y = float.Parse(dr["印刷单价"].ToString()) - ProductPrice.PreCostPrice(dr["机器编号"].ToString());
                x += y * float.Parse(dr["印刷数量"].ToString());
            }

            foreach (DataRow dr in dataset1.Tables["SOLROTIAQuoteDetail_after"].Rows)
            {
                y = 0;
                y = float.Parse(dr["单价"].ToString()) - ProductPrice.PreCostPrice(dr["产品编号"].ToString());
                x += y * float.Parse(dr["数量"].ToString());
            }
            // Example: a single line with 单价 12.5, cost 10 and 数量 40 gives a margin of 100. With
            // ywytcbl 5 the commission is 5, shown as 5.00.
            x = x * ywytcbl / 100;
            // The # in the format string does not force a leading digit. A total of 0 shows as .00
            // and 0.5 shows as .50.
            commissionAmount.Text = x.ToString("#.00");
        }
        /// <summary>
        /// Clears every table in dataset2, then reloads the quote header, customer, SOLROTIAAbout
        /// and detail tables 1, 2, 3 and 5 for curgdid. It opens Formreport with Reportfhd5.rdlc.
        /// The data is read from the database, not from dataset1, so detail edits that are not
        /// saved do not appear on the report.
        /// </summary>
        private void A4尺寸_Click(object sender, EventArgs e)
        {
            dataset2.Clear();
            // The table names given to FillDataset are the same strings passed to Formreport
            // below, so the two lists must change together.
            databaseConnection.FillDataset("select * from SOLROTIAQuote where 订单号=" + curgdid + "", "DataSet1_SOLROTIAOrder", dataset2);
            // The customer row is found by joining the quote's 客户 to SOLROTIACustomer's 公司名称. If no
            // company name matches exactly, the customer table is empty.
            databaseConnection.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAQuote where 公司名称=客户 and 订单号=" + curgdid + "", "DataSet1_SOLROTIACustomer", dataset2);
            databaseConnection.FillDataset("select * from SOLROTIAAbout", "DataSet1_SOLROTIAAbout", dataset2);

            databaseConnection.FillDataset("select * from SOLROTIAQuoteDetail1 where 订单号=" + curgdid, "DataSet1_SOLROTIAOrderDetail1", dataset2);
            databaseConnection.FillDataset("select * from SOLROTIAQuoteDetail2 where 订单号=" + curgdid, "DataSet1_SOLROTIAOrderDetail2", dataset2);
            databaseConnection.FillDataset("select * from SOLROTIAQuoteDetail3 where 订单号=" + curgdid, "DataSet1_SOLROTIAOrderDetail3", dataset2);
            databaseConnection.FillDataset("select * from SOLROTIAQuoteDetail5 where 订单号=" + curgdid, "DataSet1_SOLROTIAOrderDetail5", dataset2);

            // Formreport receives dataset2 and the seven table names in a fixed order, followed by
            // the report resource and the title 报价单.
            Formreport f = new Formreport(dataset2, "DataSet1_SOLROTIAOrder", "DataSet1_SOLROTIACustomer", "DataSet1_SOLROTIAAbout", "DataSet1_SOLROTIAOrderDetail1", "DataSet1_SOLROTIAOrderDetail2", "DataSet1_SOLROTIAOrderDetail3", "DataSet1_SOLROTIAOrderDetail5", "SOLROTIA.Reportfhd5.rdlc", "报价单");
            f.Show();
        }

        /// <summary>
        /// Loads the same tables as the A4 handler, but opens Reportfhd6.rdlc. The two handlers
        /// must be kept in step when the report's data changes.
        /// </summary>
        private void mm240140_Click(object sender, EventArgs e)
        {
            dataset2.Clear();
            databaseConnection.FillDataset("select * from SOLROTIAQuote where 订单号=" + curgdid + "", "DataSet1_SOLROTIAOrder", dataset2);
            databaseConnection.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAQuote where 公司名称=客户 and 订单号=" + curgdid + "", "DataSet1_SOLROTIACustomer", dataset2);
            databaseConnection.FillDataset("select * from SOLROTIAAbout", "DataSet1_SOLROTIAAbout", dataset2);

            databaseConnection.FillDataset("select * from SOLROTIAQuoteDetail1 where 订单号=" + curgdid, "DataSet1_SOLROTIAOrderDetail1", dataset2);
            databaseConnection.FillDataset("select * from SOLROTIAQuoteDetail2 where 订单号=" + curgdid, "DataSet1_SOLROTIAOrderDetail2", dataset2);
            databaseConnection.FillDataset("select * from SOLROTIAQuoteDetail3 where 订单号=" + curgdid, "DataSet1_SOLROTIAOrderDetail3", dataset2);
            databaseConnection.FillDataset("select * from SOLROTIAQuoteDetail5 where 订单号=" + curgdid, "DataSet1_SOLROTIAOrderDetail5", dataset2);

            Formreport f = new Formreport(dataset2, "DataSet1_SOLROTIAOrder", "DataSet1_SOLROTIACustomer", "DataSet1_SOLROTIAAbout", "DataSet1_SOLROTIAOrderDetail1", "DataSet1_SOLROTIAOrderDetail2", "DataSet1_SOLROTIAOrderDetail3", "DataSet1_SOLROTIAOrderDetail5", "SOLROTIA.Reportfhd6.rdlc", "报价单");
            f.Show();
        }

        /// <summary>
        /// Pressing Enter in 正数 reruns the paper calculation, so 印加, 装加 and the paper 数量 follow the
        /// new base count.
        /// </summary>
        private void txtzs_print_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                computepapernum();
            }
        }

        /// <summary>
        /// Pressing Enter in 印加 also reruns computepapernum. That recalculates 印加 from 正数, so a
        /// value typed here is replaced.
        /// </summary>
        private void txtyj_print_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                computepapernum();
            }
        }

        /// <summary>
        /// The same applies to 装加: pressing Enter replaces the typed value with the value
        /// calculated from 正数.
        /// </summary>
        private void txtzj_print_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                computepapernum();
            }
        }

        /// <summary>
        /// Pressing Enter in 开数 only changes the paper 数量, because 印加 and 装加 depend on 正数 alone.
        /// </summary>
        private void combks_print_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                computepapernum();
            }
        }

    }
}
