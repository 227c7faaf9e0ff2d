/*
 * Event handlers of the order-entry form. They edit and delete print-detail rows, look up
 * catalogue entries by code, normalise numeric text boxes, recompute paper and printing
 * quantities, total the salesperson's commission and load report data. Most of them share
 * dataset1, whose SOLROTIAOrderDetail_pre, _plate, _print and _after tables hold the order's
 * detail lines, while the report handlers refill dataset2. Pressing Enter on a code copies the
 * matching catalogue row into the input controls. Enter in the count fields then derives
 * quantities, which the edit button writes into the selected grid row before computeprice runs.
 * The report handlers query the database tables by curgdid rather than reading dataset1.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

using SOLROTIA;
namespace Pricing
{
    public partial class FormOrderAdd : Form
    {
        #region 印品方法,打印,删除
        /// <summary>
        /// Copies every print input control into the selected row of SOLROTIAOrderDetail_print,
        /// then recomputes the order price if yanzheng approves. A whole-row selection uses the
        /// current row; otherwise the first selected cell's row is used. In both cases the grid row
        /// index is used directly as the table row index, so the grid and the table must list rows
        /// in the same order.
        /// </summary>
        private void cmdmod_print_Click(object sender, EventArgs e)
        {
            try
            {
                // When neither rows nor cells are selected, modrow stays null and the first
                // assignment throws. The catch turns any exception into the choose-a-row message,
                // so the row may be left partly updated if a later column rejects its value.
                DataRow modrow=null;
                if (dataGridView_print.SelectedRows.Count > 0)
                {
                    modrow = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.CurrentRow.Index];
                }
                else if (dataGridView_print.SelectedCells.Count > 0)
                {
                    modrow = dataset1.Tables["SOLROTIAOrderDetail_print"].Rows[dataGridView_print.SelectedCells[0].RowIndex];
                }
                // The first column receives the current order id, whatever the column is called,
                // so the edited row stays tied to curgdid.
                modrow[0] = curgdid.ToString();
                modrow["构件"] = combgj_print.Text;
                modrow["纸张编号"] = txtzzbh_print.Text;
                modrow["纸张"] = combzzmc_print.Text;
                modrow["规格"] = combgg_print.Text;
                modrow["克重"] = combkz_print.Text;
                modrow["品牌"] = combpp_print.Text;
                modrow["单位"] = combdw_print.Text;
                modrow["单价"] = txtdj_print.Text;
                modrow["数量"] = txtsl_print.Text;
                modrow["正数"] = txtzs_print.Text;
                modrow["印加"] = txtyj_print.Text;
                modrow["装加"] = txtzj_print.Text;
                // Check boxes are stored as booleans. buttonsuan1_Click later compares these
                // columns as the strings "False"/"True".
                modrow["自带纸"] = ckbzdz_print.Checked;
                modrow["开数"] = combks_print.Text;
                modrow["正色"] = combzs_print.Text;
                modrow["背色"] = combbs_print.Text;
                modrow["印刷方式"] = combysfs_print.Text;
                modrow["机器编号"] = txtjqbh_print.Text;
                modrow["机器名称"] = combjqmc_print.Text;
                modrow["印刷规格"] = combysgg_print.Text;
                modrow["印刷单位"] = combysdw_print.Text;
                modrow["印刷单价"] = txtysdj_print.Text;
                modrow["印刷数量"] = txtyssl_print.Text;
                modrow["印刷打折"] = ckbdz_print.Checked;
                // The price is recomputed only when yanzheng returns true. Otherwise the row is
                // still changed but the totals are left as they were.
                if(yanzheng())
                    computeprice();
            }
            catch (Exception)
            {
                MessageBox.Show("请选择列表中的某一行！");
            }
        }

        /// <summary>
        /// Removes the selected print-detail row from the table, choosing the index the same way as
        /// the edit handler. Afterwards it recomputes the price under the same yanzheng condition.
        /// With no selection nothing is removed, and yanzheng and computeprice are still called.
        /// Any exception, such as a stale index, shows the choose-a-row message instead of
        /// propagating.
        /// </summary>
        private void cmddel_print_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView_print.SelectedRows.Count > 0)
                {
                    dataset1.Tables["SOLROTIAOrderDetail_print"].Rows.RemoveAt(dataGridView_print.CurrentRow.Index);
                }
                else if (dataGridView_print.SelectedCells.Count > 0)
                {
                    dataset1.Tables["SOLROTIAOrderDetail_print"].Rows.RemoveAt(dataGridView_print.SelectedCells[0].RowIndex);
                }
                if(yanzheng())
                    computeprice();
            }
            catch (Exception)
            {
                MessageBox.Show("请选择列表中的某一行！");
            }
        }

        #endregion

        #region 产品价格本重新计算
        /// <summary>
        /// Opens PriceTableForm without blocking, passing the caller's name and 1. Setting Owner
        /// keeps the child above this form and closes it along with this form.
        /// </summary>
        private void cmdcp_after_Click(object sender, EventArgs e)
        {
            PriceTableForm sh5 = new PriceTableForm("FormOrderAdd", 1);
            sh5.Owner = this;
            sh5.Show();
        }
        /// <summary>
        /// Opens ProductPriceForm4 the same way as cmdcp_after_Click, owned by this form and shown
        /// without waiting.
        /// </summary>
        private void cmdys_print_Click(object sender, EventArgs e)
        {
            ProductPriceForm4 sh4 = new ProductPriceForm4("FormOrderAdd", 1);
            sh4.Owner = this;
            sh4.Show();
        }

        /// <summary>
        /// Builds a paper-catalogue query from the non-empty paper name, size and weight boxes,
        /// saves it in curselsqlstr and opens ProductPriceForm3 with it. The constant "1=1"
        /// condition lets every filter start with "and". For example, with only 纸张 = A and 克重 = 80
        /// the result is select * from SOLROTIAPrice3 where 1=1 and 纸张 = 'A' and 克重 = '80' order by
        /// 纸张编号 desc. If every box is empty, all rows are listed.
        /// </summary>
        private void cmdzz_print_Click(object sender, EventArgs e)
        {
            String sqlcom = "select * from SOLROTIAPrice3 where 1=1 ";
            if (combzzmc_print.Text != "")
            {
                sqlcom += " and ";/// and 
                // Each value is trimmed and its single quotes are doubled so that it stays inside
                // the SQL string literal. The emptiness test runs before trimming, so a box
                // holding only spaces still adds a filter for an empty value.
                sqlcom += " 纸张 = '" + combzzmc_print.Text.Trim().Replace("'", "''") + "' ";
            }
            if (combgg_print.Text != "")
            {
                sqlcom += " and ";/// and 
                sqlcom += " 规格 = '" + combgg_print.Text.Trim().Replace("'", "''") + "' ";
            }
            if (combkz_print.Text != "")
            {
                sqlcom += " and ";/// and 
                sqlcom += " 克重 = '" + combkz_print.Text.Trim().Replace("'", "''") + "' ";
            }
            sqlcom += " order by 纸张编号 desc";
            curselsqlstr = sqlcom;
            ProductPriceForm3 sh3 = new ProductPriceForm3("FormOrderAdd", sqlcom);
            sh3.Owner = this;
            sh3.Show();
        }
        #endregion

        #region 产品编号相应
        /// <summary>
        /// When Enter is pressed, looks up the typed product code in SOLROTIAPrice1 into dataset1's
        /// "pre" table. The catalogue fields are filled only when that table holds exactly one row;
        /// zero or several rows leave every control as it was.
        /// </summary>
        private void txtcpbh_pre_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                string str = "select * from SOLROTIAPrice1  where 产品编号='" + txtcpbh_pre.Text.Trim().Replace("'", "''") + "'";
                Database.FillDataset(str, "pre", dataset1);
                if (dataset1.Tables["pre"].Rows.Count == 1)
                {
                    txtcpbh_pre.Text = dataset1.Tables["pre"].Rows[0]["产品编号"].ToString();
                    combcpmc_pre.Text = dataset1.Tables["pre"].Rows[0]["产品名称"].ToString();
                    combgg_pre.Text = dataset1.Tables["pre"].Rows[0]["规格"].ToString();
                    combys_pre.Text = dataset1.Tables["pre"].Rows[0]["颜色"].ToString();
                    combdw_pre.Text = dataset1.Tables["pre"].Rows[0]["单位"].ToString();
                    txtdj_pre.Text = dataset1.Tables["pre"].Rows[0]["单价"].ToString();
                    // 数量相关 chooses how the quantity is derived. It is the copy count from txtypsl,
                    // the page count from txtym, or their product through
                    // ProductPrice.SetCopiesTimesPages. Any other value leaves txtsl_pre
                    // untouched.
                    switch (dataset1.Tables["pre"].Rows[0]["数量相关"].ToString())
                    {
                        case "与印品数量成正比":
                            txtsl_pre.Text = txtypsl.Text;
                            break;
                        case "与页数成正比":
                            txtsl_pre.Text = txtym.Text;
                            break;
                        case "与印品数量*页数成正比":
                            ProductPrice.SetCopiesTimesPages(txtsl_pre, txtypsl.Text, txtym.Text);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Same lookup as txtcpbh_pre_KeyPress, but against SOLROTIAPrice2 into the "plate" table,
        /// filling the _plate controls and txtsl_plate.
        /// </summary>
        private void txtcpbh_plate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                string str = "select * from SOLROTIAPrice2  where 产品编号='" + txtcpbh_plate.Text.Trim().Replace("'", "''") + "'";
                Database.FillDataset(str, "plate", dataset1);
                if (dataset1.Tables["plate"].Rows.Count == 1)
                {
                    txtcpbh_plate.Text = dataset1.Tables["plate"].Rows[0]["产品编号"].ToString();
                    combcpmc_plate.Text = dataset1.Tables["plate"].Rows[0]["产品名称"].ToString();
                    combgg_plate.Text = dataset1.Tables["plate"].Rows[0]["规格"].ToString();
                    combys_plate.Text = dataset1.Tables["plate"].Rows[0]["颜色"].ToString();
                    combdw_plate.Text = dataset1.Tables["plate"].Rows[0]["单位"].ToString();
                    txtdj_plate.Text = dataset1.Tables["plate"].Rows[0]["单价"].ToString();
                    switch (dataset1.Tables["plate"].Rows[0]["数量相关"].ToString())
                    {
                        case "与印品数量成正比":
                            txtsl_plate.Text = txtypsl.Text;
                            break;
                        case "与页数成正比":
                            txtsl_plate.Text = txtym.Text;
                            break;
                        case "与印品数量*页数成正比":
                            ProductPrice.SetCopiesTimesPages(txtsl_plate, txtypsl.Text, txtym.Text);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Same lookup as txtcpbh_pre_KeyPress, but against SOLROTIAPrice5 into the "after" table,
        /// filling the _after controls and txtsl_after.
        /// </summary>
        private void txtcpbh_after_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                string str = "select * from SOLROTIAPrice5  where 产品编号='" + txtcpbh_after.Text.Trim().Replace("'", "''") + "'";
                Database.FillDataset(str, "after", dataset1);
                if (dataset1.Tables["after"].Rows.Count == 1)
                {
                    txtcpbh_after.Text = dataset1.Tables["after"].Rows[0]["产品编号"].ToString();
                    combcpmc_after.Text = dataset1.Tables["after"].Rows[0]["产品名称"].ToString();
                    combgg_after.Text = dataset1.Tables["after"].Rows[0]["规格"].ToString();
                    combys_after.Text = dataset1.Tables["after"].Rows[0]["颜色"].ToString();
                    combdw_after.Text = dataset1.Tables["after"].Rows[0]["单位"].ToString();
                    txtdj_after.Text = dataset1.Tables["after"].Rows[0]["单价"].ToString();
                    switch (dataset1.Tables["after"].Rows[0]["数量相关"].ToString())
                    {
                        case "与印品数量成正比":
                            txtsl_after.Text = txtypsl.Text;
                            break;
                        case "与页数成正比":
                            txtsl_after.Text = txtym.Text;
                            break;
                        case "与印品数量*页数成正比":
                            ProductPrice.SetCopiesTimesPages(txtsl_after, txtypsl.Text, txtym.Text);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Looks up a paper code in SOLROTIAPrice3 into the "zz" table. On a single match it fills
        /// the paper name, size, weight, brand, unit and unit price, and derives txtsl_print by the
        /// same 数量相关 rule as the product lookups.
        /// </summary>
        private void txtzzbh_print_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                string str = "select * from SOLROTIAPrice3  where 纸张编号='" + txtzzbh_print.Text.Trim().Replace("'", "''") + "'";
                Database.FillDataset(str, "zz", dataset1);
                if (dataset1.Tables["zz"].Rows.Count == 1)
                {
                    txtzzbh_print.Text = dataset1.Tables["zz"].Rows[0]["纸张编号"].ToString();
                    combzzmc_print.Text = dataset1.Tables["zz"].Rows[0]["纸张"].ToString();
                    combgg_print.Text = dataset1.Tables["zz"].Rows[0]["规格"].ToString();
                    combkz_print.Text = dataset1.Tables["zz"].Rows[0]["克重"].ToString();
                    combpp_print.Text = dataset1.Tables["zz"].Rows[0]["品牌"].ToString();
                    combdw_print.Text = dataset1.Tables["zz"].Rows[0]["单位"].ToString();
                    txtdj_print.Text = dataset1.Tables["zz"].Rows[0]["单价"].ToString();
                    switch (dataset1.Tables["zz"].Rows[0]["数量相关"].ToString())
                    {
                        case "与印品数量成正比":
                            txtsl_print.Text = txtypsl.Text;
                            break;
                        case "与页数成正比":
                            txtsl_print.Text = txtym.Text;
                            break;
                        case "与印品数量*页数成正比":
                            ProductPrice.SetCopiesTimesPages(txtsl_print, txtypsl.Text, txtym.Text);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Looks up a machine code in SOLROTIAPrice4 into the "print" table. On a single match it
        /// fills the machine name, print size, unit and unit price, and derives the printing
        /// quantity txtyssl_print by the 数量相关 rule.
        /// </summary>
        private void txtjqbh_print_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                string str = "select * from SOLROTIAPrice4  where 机器编号='" + txtjqbh_print.Text.Trim().Replace("'", "''") + "'";
                Database.FillDataset(str, "print", dataset1);
                if (dataset1.Tables["print"].Rows.Count == 1)
                {
                    txtjqbh_print.Text = dataset1.Tables["print"].Rows[0]["机器编号"].ToString();
                    combjqmc_print.Text = dataset1.Tables["print"].Rows[0]["机器名称"].ToString();
                    combysgg_print.Text =dataset1.Tables["print"].Rows[0]["规格"].ToString();
                    combysdw_print.Text = dataset1.Tables["print"].Rows[0]["单位"].ToString();
                    txtysdj_print.Text = dataset1.Tables["print"].Rows[0]["单价"].ToString();
                    switch (dataset1.Tables["print"].Rows[0]["数量相关"].ToString())//印刷数量
                    {
                        case "与印品数量成正比":
                            txtyssl_print.Text = txtypsl.Text;
                            break;
                        case "与页数成正比":
                            txtyssl_print.Text = txtym.Text;
                            break;
                        case "与印品数量*页数成正比":
                            ProductPrice.SetCopiesTimesPages(txtyssl_print, txtypsl.Text, txtym.Text);
                            break;
                        default:
                            break;
                    }

                }
            }
        }
        #endregion

        #region 打印菜单
        /// <summary>
        /// Pops up contextMenuStrip1 at 10, 24 pixels relative to PrintOrderButton's top-left
        /// corner, so the menu opens just below the button instead of at the mouse.
        /// </summary>
        private void cmddy_Click(object sender, EventArgs e)//打印
        {
            Point p = new Point(10, 24);
            contextMenuStrip1.Show(this.PrintOrderButton, p);
        }
        #endregion
        #region 文本框控制检验
        /// <summary>
        /// Each of these TextChanged handlers passes the box's text through connection.ToDBC and
        /// writes the result back. Assigning Text moves the caret to the start, so the caret is put
        /// back at the end to let typing continue normally.
        /// </summary>
        private void txtypsl_TextChanged(object sender, EventArgs e)
        {
            this.txtypsl.Text = connection.ToDBC(this.txtypsl.Text);
            txtypsl.SelectionStart = this.txtypsl.TextLength;
        }

        private void txtym_TextChanged(object sender, EventArgs e)
        {
            this.txtym.Text = connection.ToDBC(this.txtym.Text);
            txtym.SelectionStart = this.txtym.TextLength;
        }

        private void txtsjbl_TextChanged(object sender, EventArgs e)
        {
            this.txtsjbl.Text = connection.ToDBC(this.txtsjbl.Text);
            txtsjbl.SelectionStart = this.txtsjbl.TextLength;
        }

        private void txtyqfy_TextChanged(object sender, EventArgs e)
        {
            this.txtyqfy.Text = connection.ToDBC(this.txtyqfy.Text);
            txtyqfy.SelectionStart = this.txtyqfy.TextLength;
        }

        private void txtzbfy_TextChanged(object sender, EventArgs e)
        {
            this.txtzbfy.Text = connection.ToDBC(this.txtzbfy.Text);
            txtzbfy.SelectionStart = this.txtzbfy.TextLength;
        }

        private void txtzzfy_TextChanged(object sender, EventArgs e)
        {
            this.txtzzfy.Text = connection.ToDBC(this.txtzzfy.Text);
            txtzzfy.SelectionStart = this.txtzzfy.TextLength;
        }

        private void txtysfy_TextChanged(object sender, EventArgs e)
        {
            this.txtysfy.Text = connection.ToDBC(this.txtysfy.Text);
            txtysfy.SelectionStart = this.txtysfy.TextLength;
        }

        private void txtyhfy_TextChanged(object sender, EventArgs e)
        {
            this.txtyhfy.Text = connection.ToDBC(this.txtyhfy.Text);
            txtyhfy.SelectionStart = this.txtyhfy.TextLength;
        }

        private void txtddzj_TextChanged(object sender, EventArgs e)
        {
            this.txtddzj.Text = connection.ToDBC(this.txtddzj.Text);
            txtddzj.SelectionStart = this.txtddzj.TextLength;
        }

        private void txtbjzj_TextChanged(object sender, EventArgs e)
        {
            this.txtbjzj.Text = connection.ToDBC(this.txtbjzj.Text);
            txtbjzj.SelectionStart = this.txtbjzj.TextLength;
        }

        private void txtbjdj_TextChanged(object sender, EventArgs e)
        {
            this.txtbjdj.Text = connection.ToDBC(this.txtbjdj.Text);
            txtbjdj.SelectionStart = this.txtbjdj.TextLength;
        }

        private void txtsjje_TextChanged(object sender, EventArgs e)
        {
            this.txtsjje.Text = connection.ToDBC(this.txtsjje.Text);
            txtsjje.SelectionStart = this.txtsjje.TextLength;
        }

        private void txttcje_TextChanged(object sender, EventArgs e)
        {
            this.txttcje.Text = connection.ToDBC(this.txttcje.Text);
            txttcje.SelectionStart = this.txttcje.TextLength;
        }

        private void txthykh_TextChanged(object sender, EventArgs e)
        {
            this.txthykh.Text = connection.ToDBC(this.txthykh.Text);
            txthykh.SelectionStart = this.txthykh.TextLength;
        }

        /// <summary>
        /// Unlike the other boxes, the discount box also calls computeprice on every text change,
        /// so the total follows each keystroke instead of waiting for Enter.
        /// </summary>
        private void txtzk_TextChanged(object sender, EventArgs e)
        {
            this.txtzk.Text = connection.ToDBC(this.txtzk.Text);
            txtzk.SelectionStart = this.txtzk.TextLength;
            computeprice();
        }

        private void txtdj_pre_TextChanged(object sender, EventArgs e)
        {
            this.txtdj_pre.Text = connection.ToDBC(this.txtdj_pre.Text);
            txtdj_pre.SelectionStart = this.txtdj_pre.TextLength;
        }

        private void txtsl_pre_TextChanged(object sender, EventArgs e)
        {
            this.txtsl_pre.Text = connection.ToDBC(this.txtsl_pre.Text);
            txtsl_pre.SelectionStart = this.txtsl_pre.TextLength;
        }

        private void txtdj_plate_TextChanged(object sender, EventArgs e)
        {
            this.txtdj_plate.Text = connection.ToDBC(this.txtdj_plate.Text);
            txtdj_plate.SelectionStart = this.txtdj_plate.TextLength;
        }

        private void txtsl_plate_TextChanged(object sender, EventArgs e)
        {
            this.txtsl_plate.Text = connection.ToDBC(this.txtsl_plate.Text);
            txtsl_plate.SelectionStart = this.txtsl_plate.TextLength;
        }

        private void txtdj_after_TextChanged(object sender, EventArgs e)
        {
            this.txtdj_after.Text = connection.ToDBC(this.txtdj_after.Text);
            txtdj_after.SelectionStart = this.txtdj_after.TextLength;
        }

        private void txtsl_after_TextChanged(object sender, EventArgs e)
        {
            this.txtsl_after.Text = connection.ToDBC(this.txtsl_after.Text);
            txtsl_after.SelectionStart = this.txtsl_after.TextLength;
        }

        private void txtdj_print_TextChanged(object sender, EventArgs e)
        {
            this.txtdj_print.Text = connection.ToDBC(this.txtdj_print.Text);
            txtdj_print.SelectionStart = this.txtdj_print.TextLength;
        }

        private void txtsl_print_TextChanged(object sender, EventArgs e)
        {
            this.txtsl_print.Text = connection.ToDBC(this.txtsl_print.Text);
            txtsl_print.SelectionStart = this.txtsl_print.TextLength;
        }

        private void txtyj_print_TextChanged(object sender, EventArgs e)
        {
            this.txtyj_print.Text = connection.ToDBC(this.txtyj_print.Text);
            txtyj_print.SelectionStart = this.txtyj_print.TextLength;
        }

        private void txtzj_print_TextChanged(object sender, EventArgs e)
        {
            this.txtzj_print.Text = connection.ToDBC(this.txtzj_print.Text);
            txtzj_print.SelectionStart = this.txtzj_print.TextLength;
        }

        private void txtysdj_print_TextChanged(object sender, EventArgs e)
        {
            this.txtysdj_print.Text = connection.ToDBC(this.txtysdj_print.Text);
            txtysdj_print.SelectionStart = this.txtysdj_print.TextLength;
        }

        private void txtyssl_print_TextChanged(object sender, EventArgs e)
        {
            this.txtyssl_print.Text = connection.ToDBC(this.txtyssl_print.Text);
            txtyssl_print.SelectionStart = this.txtyssl_print.TextLength;
        }

        /// <summary>
        /// For combo boxes the length is read from Text.Length, because ComboBox has no TextLength
        /// property.
        /// </summary>
        private void combks_print_TextChanged(object sender, EventArgs e)
        {
            this.combks_print.Text = connection.ToDBC(this.combks_print.Text);
            combks_print.SelectionStart = this.combks_print.Text.Length;
        }

        private void combzs_print_TextChanged(object sender, EventArgs e)
        {
            this.combzs_print.Text = connection.ToDBC(this.combzs_print.Text);
            combzs_print.SelectionStart = this.combzs_print.Text.Length;
        }

        private void combbs_print_TextChanged(object sender, EventArgs e)
        {
            this.combbs_print.Text = connection.ToDBC(this.combbs_print.Text);
            combbs_print.SelectionStart = this.combbs_print.Text.Length;
        }

        private void txtzs_print_TextChanged(object sender, EventArgs e)
        {
            this.txtzs_print.Text = connection.ToDBC(this.txtzs_print.Text);
            txtzs_print.SelectionStart = this.txtzs_print.TextLength;
        }

        #region 文本框输入整数小数的计算
        /// <summary>
        /// Recomputes the paper figures from the print count in txtzs_print. Five boxes must first
        /// parse as integers, checked in order, and only the first failure is reported. If any
        /// check fails, nothing changes. The old txtyj_print, txtzj_print and txtsl_print values
        /// only need to be integers to pass, because the method overwrites them.
        /// </summary>
        private void computepapernum()
        {
            int n;
            if (!int.TryParse(txtzs_print.Text, out n))
            {
                MessageBox.Show("印刷产品的数量必须是整数");
            }
            else if (!int.TryParse(txtyj_print.Text, out n))
            {
                MessageBox.Show("印刷产品的印加必须是整数");
            }
            else if (!int.TryParse(txtzj_print.Text, out n))
            {
                MessageBox.Show("印刷产品的装加必须是整数");
            }
            else if (!int.TryParse(combks_print.Text, out n))
            {
                MessageBox.Show("印刷产品的开数必须是整数");
            }
            else if (!int.TryParse(txtsl_print.Text, out n))
            {
                MessageBox.Show("印刷产品的数量必须是整数");
            }
            else
            {
                //重新计算纸张数量
                txtyj_print.Text = Convert.ToString(Math.Ceiling(int.Parse(txtzs_print.Text) * PrintMarkupRate));
                txtzj_print.Text = Convert.ToString(Math.Ceiling(int.Parse(txtzs_print.Text) * BindingMarkupRate));
                // This must run after the two lines above, because it reads the new extra counts
                // back from the boxes. The sheet quantity is the total divided by 开数 in decimal
                // and rounded up. Continuing the example with 开数 8, (1000 + 50 + 30) / 8 = 135
                // sheets. The method does not trigger computeprintnum; pressing Enter in
                // txtsl_print does that.
                txtsl_print.Text = Convert.ToString(Math.Ceiling((int.Parse(txtzs_print.Text) + int.Parse(txtyj_print.Text) + int.Parse(txtzj_print.Text))/decimal.Parse(combks_print.Text)));
            }
        }
        /// <summary>
        /// Derives the printing quantity from the sheet count, 开数 and the two colour counts. It
        /// validates the same five boxes as computepapernum plus 正色 and 背色, reporting only the
        /// first failure. The variable price holds a rounded count, not money.
        /// </summary>
        private void computeprintnum()
        {
            int n;
            decimal price;
            int psb;
            if (!int.TryParse(txtzs_print.Text, out n))
            {
                MessageBox.Show("印刷产品的数量必须是整数");
            }
            else if (!int.TryParse(txtyj_print.Text, out n))
            {
                MessageBox.Show("印刷产品的印加必须是整数");
            }
            else if (!int.TryParse(txtzj_print.Text, out n))
            {
                MessageBox.Show("印刷产品的装加必须是整数");
            }
            else if (!int.TryParse(combks_print.Text, out n))
            {
                MessageBox.Show("印刷产品的开数必须是整数");
            }
            else if (!int.TryParse(txtsl_print.Text, out n))
            {
                MessageBox.Show("印刷产品的数量必须是整数");
            }
            else if (!int.TryParse(combzs_print.Text, out n))
            {
                MessageBox.Show("印刷产品的正色必须是整数");
            }
            else if (!int.TryParse(combbs_print.Text, out n))
            {
                MessageBox.Show("印刷产品的背色必须是整数");
            }
            else
            {
                // The sheets are divided by 开数, then by 500, and rounded up, so any part of a 500
                // block counts as a whole block. For example, 135 sheets at 开数 8 give 0.03375,
                // which rounds up to 1. 4000 sheets at 开数 2 give exactly 4.
                price = Math.Ceiling(decimal.Parse(txtsl_print.Text) / int.Parse(combks_print.Text) / 500);
                // The front and back colour counts are added and multiplied by the block count.
                // For example, 4 + 1 colours with 1 block gives 5, and 4 + 4 colours with 4 blocks
                // gives 32.
                psb = (int.Parse(combzs_print.Text) + int.Parse(combbs_print.Text));
                txtyssl_print.Text = Convert.ToString(price * psb);//重新计算印刷数量
            }
        }
        #endregion
        #endregion

        #region 计算
        /// <summary>
        /// Totals the margin over cost across all detail tables and takes SalesmanCommissionRate
        /// percent of it as the commission. Each row adds (sale unit price − cost from the matching
        /// ProductPrice lookup) × quantity, so a sale below cost lowers the total. float.Parse uses
        /// the current culture and needs every price and quantity cell to hold a number.
        /// </summary>
        private void buttonsuan1_Click(object sender, EventArgs e)//计算提成金额
        {
            float i=0, price=0;
            foreach (DataRow r in dataset1.Tables["SOLROTIAOrderDetail_pre"].Rows)
            {
                price = 0;
                price = float.Parse(r["单价"].ToString()) - ProductPrice.PreCostPrice(r["产品编号"].ToString());
                i = i + price * float.Parse(r["数量"].ToString());
            }
            foreach (DataRow r in dataset1.Tables["SOLROTIAOrderDetail_plate"].Rows)
            {
                price = 0;
                price = float.Parse(r["单价"].ToString()) - ProductPrice.PlateCostPrice(r["产品编号"].ToString());
                i = i + price * float.Parse(r["数量"].ToString());
            }
            // Paper margin counts only for rows whose 自带纸 text is exactly "False", the string form
            // of an unchecked box. Checked rows and rows with a null value add nothing here.
            foreach (DataRow r in dataset1.Tables["SOLROTIAOrderDetail_print"].Rows)//数量
            {                    
                price = 0;
                price = float.Parse(r["单价"].ToString()) - ProductPrice.PaperCostPrice(r["纸张编号"].ToString());
                if (r["自带纸"].ToString() == "False")//自带纸
                    i = i + price * float.Parse(r["数量"].ToString());
            }
            // The print table is walked a second time for the printing margin, which uses 印刷单价,
            // the machine cost and 印刷数量. This margin is added whether or not 自带纸 is set.
            foreach (DataRow r in dataset1.Tables["SOLROTIAOrderDetail_print"].Rows)//数量
            {
                price = 0;
                price = float.Parse(r["印刷单价"].ToString()) - ProductPrice.PrintCostPrice(r["机器编号"].ToString());
                i = i + price * float.Parse(r["印刷数量"].ToString());
            }
            foreach (DataRow r in dataset1.Tables["SOLROTIAOrderDetail_after"].Rows)
            {
                price = 0;
                price = float.Parse(r["单价"].ToString()) - ProductPrice.AfterCostPrice(r["产品编号"].ToString());
                i = i + price * float.Parse(r["数量"].ToString());
            }
            // The rate is treated as a percentage. For example, a margin of 2000 at a rate of 5
            // gives 100, shown as "100.00". The "#.00" format drops the leading zero, so values
            // below 1 show as ".50" and zero shows as ".00".
            i = i * SalesmanCommissionRate / 100f;
            txttcje.Text = i.ToString("#.00");
        }

        #endregion

        #region 打印
        /// <summary>
        /// Fills dataset2 for the order curgdid and opens Formreport with the Reportfhd5 layout.
        /// Clearing dataset2 first drops rows left from an earlier preview, because FillDataset is
        /// called again with the same table names. The customer row is found by joining the
        /// customer's 公司名称 to the order's 客户. The table names passed to Formreport must match those
        /// filled here.
        /// </summary>
        private void A4尺寸_Click(object sender, EventArgs e)
        {

            dataset2.Clear();
            Database.FillDataset("select * from SOLROTIAOrder where 订单号="+curgdid+"", "DataSet1_SOLROTIAOrder", dataset2);
            Database.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号="+curgdid+"", "DataSet1_SOLROTIACustomer", dataset2);
            // SOLROTIAAbout is read without a filter, so every row of it reaches the report.
            Database.FillDataset("select * from SOLROTIAAbout", "DataSet1_SOLROTIAAbout", dataset2);
            Database.FillDataset("select * from SOLROTIAOrderDetail1 where 订单号=" + curgdid, "DataSet1_SOLROTIAOrderDetail1", dataset2);
            Database.FillDataset("select * from SOLROTIAOrderDetail2 where 订单号=" + curgdid, "DataSet1_SOLROTIAOrderDetail2", dataset2);
            Database.FillDataset("select * from SOLROTIAOrderDetail3 where 订单号=" + curgdid, "DataSet1_SOLROTIAOrderDetail3", dataset2);
            Database.FillDataset("select * from SOLROTIAOrderDetail5 where 订单号=" + curgdid, "DataSet1_SOLROTIAOrderDetail5", dataset2);
            Formreport f = new Formreport(dataset2, "DataSet1_SOLROTIAOrder", "DataSet1_SOLROTIACustomer", "DataSet1_SOLROTIAAbout",
            "DataSet1_SOLROTIAOrderDetail1", "DataSet1_SOLROTIAOrderDetail2", "DataSet1_SOLROTIAOrderDetail3", "DataSet1_SOLROTIAOrderDetail5",
            "SOLROTIA.Reportfhd5.rdlc", "订单");
            f.Show();
        }

        /// <summary>
        /// Identical to A4尺寸_Click except that it uses the Reportfhd6 layout, so a change to the
        /// data loading has to be made in both handlers.
        /// </summary>
        private void mm240140_Click(object sender, EventArgs e)
        {

            dataset2.Clear();
            Database.FillDataset("select * from SOLROTIAOrder where 订单号=" + curgdid + "", "DataSet1_SOLROTIAOrder", dataset2);
            Database.FillDataset("select SOLROTIACustomer.* from SOLROTIACustomer,SOLROTIAOrder where 公司名称=客户 and 订单号=" + curgdid + "", "DataSet1_SOLROTIACustomer", dataset2);
            Database.FillDataset("select * from SOLROTIAAbout", "DataSet1_SOLROTIAAbout", dataset2);
            Database.FillDataset("select * from SOLROTIAOrderDetail1 where 订单号=" + curgdid, "DataSet1_SOLROTIAOrderDetail1", dataset2);
            Database.FillDataset("select * from SOLROTIAOrderDetail2 where 订单号=" + curgdid, "DataSet1_SOLROTIAOrderDetail2", dataset2);
            Database.FillDataset("select * from SOLROTIAOrderDetail3 where 订单号=" + curgdid, "DataSet1_SOLROTIAOrderDetail3", dataset2);
            Database.FillDataset("select * from SOLROTIAOrderDetail5 where 订单号=" + curgdid, "DataSet1_SOLROTIAOrderDetail5", dataset2);
            Formreport f = new Formreport(dataset2, "DataSet1_SOLROTIAOrder", "DataSet1_SOLROTIACustomer", "DataSet1_SOLROTIAAbout",
            "DataSet1_SOLROTIAOrderDetail1", "DataSet1_SOLROTIAOrderDetail2", "DataSet1_SOLROTIAOrderDetail3", "DataSet1_SOLROTIAOrderDetail5",
            "SOLROTIA.Reportfhd6.rdlc", "订单");
            f.Show();
        }
        #endregion

        #region 键盘事件
        /// <summary>
        /// Enter in the print count, either extra count or 开数 recomputes the paper figures. The
        /// next three handlers do the same for their own boxes.
        /// </summary>
        private void txtzs_print_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                computepapernum();
            }
        }

        private void txtyj_print_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                computepapernum();
            }
        }

        private void txtzj_print_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                computepapernum();
            }
        }

        private void combks_print_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                computepapernum();
            }
        }

        /// <summary>
        /// Enter in the sheet quantity or either colour count recomputes the printing quantity.
        /// After computepapernum updates txtsl_print, pressing Enter here carries the change
        /// through to txtyssl_print.
        /// </summary>
        private void txtsl_print_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                computeprintnum();
            }
        }

        private void combzs_print_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                computeprintnum();
            }
        }

        private void combbs_print_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                computeprintnum();
            }
        }

        /// <summary>
        /// Enter in txtypsl, txtym or txtsjbl recomputes the order price. Unlike the edit and
        /// delete buttons, these handlers skip the yanzheng check.
        /// </summary>
        private void txtypsl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                computeprice();
            }
        }

        private void txtym_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                computeprice();
            }
        }

        private void txtsjbl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                computeprice();
            }
        }
        #endregion
    }
}
