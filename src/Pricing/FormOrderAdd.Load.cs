/*
 * Sets up the order form when it loads. It checks the edition's user limit, reads three numeric
 * rates from system options, fills the salesman and paper pick lists, and loads four
 * process-detail tables into their grids. All of this lands in the shared dataset1 under fixed
 * table names, and the grids bind to those tables directly. The last steps choose between
 * new-order and existing-order modes based on selform, then apply print and review permissions
 * from GrantSOLROTIA. SqlNumber turns each detail id into a numeric SQL literal before it is
 * joined into the queries.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using SOLROTIA;
namespace Pricing
{
    public partial class FormOrderAdd : Form
    {
        private void FormOrderAdd_Load(object sender, EventArgs e)
       {
            Reg reg = new Reg();
            // When FreeType is 0 and more than one user is registered, a warning is shown and
            // every direct child control of the form is disabled. Loading still goes on below, so
            // the lists and grids are filled but cannot be used.
            if (connection.FreeType == 0)
            {
                if(reg.UserNum() > 1)
                {
                    MessageBox.Show("个人版仅能一个用户使用，不能设置多个用户！");
                    foreach (Control c in this.Controls)
                        c.Enabled = false;
               }
            }
          
               
              try
            {
                // The commission rate stays a percentage for display, so an option value of "3"
                // shows as "3%". The print and binding markup rates are divided by 100 into
                // fractions, so "5" becomes 0.05. The three reads run in order, so a failed parse
                // skips the rates after it, and those keep whatever value they held before.
                SalesmanCommissionRate = float.Parse(OtherOptions.OptionValue("业务员提成比例"));
                SalesmanCommissionBox.Text = SalesmanCommissionRate.ToString() + "%";
                 PrintMarkupRate = float.Parse(OtherOptions.OptionValue("印刷加放比例"))/100;
                 BindingMarkupRate = float.Parse(OtherOptions.OptionValue("装订加放比例"))/100;
            }
            catch (Exception ex)
              {
                  MessageBox.Show("业务员提成比例,印刷加放比例和装订加放比例，必须为数字，请到系统设置->其它参数设置修改！");
              }

            // Salesman choices come from distinct user names, and the combo box is filled item by
            // item rather than bound to the table.
            Database.FillDataset("select distinct(姓名) from SOLROTIAUser ", "user1", dataset1);
           
            foreach (DataRow d in dataset1.Tables["user1"].Rows)
            {
                this.SalesmanComboBox.Items.Add(d[0].ToString());
            }
            // A source quote reads the SOLROTIAQuoteDetail tables keyed by curbjdid; any other case
            // reads the SOLROTIAOrderDetail tables keyed by curgdid. Both paths fill the same four
            // dataset table names, so later code reads one set of grids either way.
            if (QuoteCreate == "报价单")
            {
                //-----预印工序-------
                Database.FillDataset("select * from [SOLROTIAQuoteDetail1] where 订单号= " + SqlNumber(curbjdid), "SOLROTIAOrderDetail_pre", dataset1);
                // Each grid binds to its table, then every column gets a fixed width of 80 and
                // header-click sorting is turned off, which keeps the rows in table order. Column
                // 0, the first column returned by select *, is hidden.
                dataGridView_pre.DataSource = dataset1.Tables["SOLROTIAOrderDetail_pre"];
                for (int i = 0; i < dataGridView_pre.Columns.Count; ++i)
                {
                    this.dataGridView_pre.Columns[i].Width = 80;
                    dataGridView_pre.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                this.dataGridView_pre.Columns[0].Visible = false;
                //-----CTP制版工序-------
                Database.FillDataset("select * from [SOLROTIAQuoteDetail2] where 订单号= " + SqlNumber(curbjdid), "SOLROTIAOrderDetail_plate", dataset1);
                dataGridView_plate.DataSource = dataset1.Tables["SOLROTIAOrderDetail_plate"];
                for (int i = 0; i < dataGridView_plate.Columns.Count; ++i)
                {
                    this.dataGridView_plate.Columns[i].Width = 80;
                    dataGridView_plate.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                this.dataGridView_plate.Columns[0].Visible = false;
                Database.FillDataset("select * from [SOLROTIAQuoteDetail3] where 订单号=" + SqlNumber(curbjdid), "SOLROTIAOrderDetail_print", dataset1);
                dataGridView_print.DataSource = dataset1.Tables["SOLROTIAOrderDetail_print"];
                for (int i = 0; i < dataGridView_print.Columns.Count; ++i)
                {
                    this.dataGridView_print.Columns[i].Width = 80;
                    dataGridView_print.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                this.dataGridView_print.Columns[0].Visible = false;

                Database.FillDataset("select * from [SOLROTIAQuoteDetail5] where 订单号=" + SqlNumber(curbjdid), "SOLROTIAOrderDetail_after", dataset1);
                dataGridView_after.DataSource = dataset1.Tables["SOLROTIAOrderDetail_after"];
                for (int i = 0; i < dataGridView_after.Columns.Count; ++i)
                {
                    this.dataGridView_after.Columns[i].Width = 80;
                    dataGridView_after.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                this.dataGridView_after.Columns[0].Visible = false;
            }
            else{
                //-----预印工序-------
            Database.FillDataset("select * from [SOLROTIAOrderDetail1] where 订单号= " + SqlNumber(curgdid), "SOLROTIAOrderDetail_pre", dataset1);
            dataGridView_pre.DataSource = dataset1.Tables["SOLROTIAOrderDetail_pre"];
            for (int i = 0; i < dataGridView_pre.Columns.Count; ++i)
            {
                this.dataGridView_pre.Columns[i].Width = 80;
                dataGridView_pre.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            this.dataGridView_pre.Columns[0].Visible = false;
            //-----CTP制版工序-------
            Database.FillDataset("select * from [SOLROTIAOrderDetail2] where 订单号= " + SqlNumber(curgdid), "SOLROTIAOrderDetail_plate", dataset1);
            dataGridView_plate.DataSource = dataset1.Tables["SOLROTIAOrderDetail_plate"];
            for (int i = 0; i < dataGridView_plate.Columns.Count; ++i)
            {
                this.dataGridView_plate.Columns[i].Width = 80;
                dataGridView_plate.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            this.dataGridView_plate.Columns[0].Visible = false;
                 //-----印刷工序-------
               Database.FillDataset("select * from [SOLROTIAOrderDetail3] where 订单号="+SqlNumber(curgdid), "SOLROTIAOrderDetail_print", dataset1);
                dataGridView_print.DataSource = dataset1.Tables["SOLROTIAOrderDetail_print"];
                for (int i = 0; i < dataGridView_print.Columns.Count; ++i)
                {
                    this.dataGridView_print.Columns[i].Width = 80;
                    dataGridView_print.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                this.dataGridView_print.Columns[0].Visible = false;
                
                Database.FillDataset("select * from [SOLROTIAOrderDetail5] where 订单号="+SqlNumber(curgdid), "SOLROTIAOrderDetail_after", dataset1);
                dataGridView_after.DataSource = dataset1.Tables["SOLROTIAOrderDetail_after"];
                for (int i = 0; i < dataGridView_after.Columns.Count; ++i)
                {
                    this.dataGridView_after.Columns[i].Width = 80;
                    dataGridView_after.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                this.dataGridView_after.Columns[0].Visible = false;
            }

              //选择印刷的纸张名称
            Database.FillDataset("select distinct 纸张 from [SOLROTIAPrice3]  ", "纸张", dataset1);
             
            // The paper name, size and weight lists are each filled separately from distinct
            // values in the price table, so choosing in one combo box does not narrow the others.
            foreach (DataRow d in dataset1.Tables["纸张"].Rows)
            {
                this.combzzmc_print.Items.Add(d[0].ToString());
            }
            //选择印刷的纸张规格
            Database.FillDataset("select distinct 规格 from [SOLROTIAPrice3]  ", "规格", dataset1);
            foreach (DataRow d in dataset1.Tables["规格"].Rows)
            {
                this.combgg_print.Items.Add(d[0].ToString());
            }
            //选择印刷的纸张克重
            Database.FillDataset("select distinct 克重 from [SOLROTIAPrice3]  ", "克重", dataset1);
            foreach (DataRow d in dataset1.Tables["克重"].Rows)
            {
                this.combkz_print.Items.Add(d[0].ToString());
            }
            // An empty selform means a new order: the salesman defaults to the current user, both
            // dates default to now, and the print button is disabled. Otherwise selform becomes
            // the save button's caption, and printing is enabled only when dygd is 1; any other
            // value leaves the button in its designer state.
            if (selform == "")
            {
                SalesmanComboBox.Text = connection.curusername;
                OrderDatePicker.Value = System.DateTime.Now;
                DeliveryDatePicker.Value = System.DateTime.Now;
                PrintOrderButton.Enabled = false;
            }
            else
            {
                SaveButton.Text = selform;
                if (GrantSOLROTIA.dygd == 1)//有打印权限
                {
                    PrintOrderButton.Enabled = true;
                }
            }
            // Review is disabled when shgd is 0, and any other value leaves the button's designer
            // state unchanged.
            if (GrantSOLROTIA.shgd == 0)//无审核权限
                ReviewButton.Enabled = false;
            

        }

        /// <summary>
        /// Returns the value as a bare integer literal when it parses as a long, and otherwise the
        /// literal NULL. For example, " 42 " gives "42" because surrounding spaces are allowed,
        /// while "4a" or null gives "NULL". An id compared with NULL matches no rows under standard
        /// SQL null comparison, which leaves that grid with no rows.
        /// </summary>
        private static string SqlNumber(string value)
        {
            long number;
            return long.TryParse(value, out number) ? number.ToString() : "NULL";
        }
    }
}
