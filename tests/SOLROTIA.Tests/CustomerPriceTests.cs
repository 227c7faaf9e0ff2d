using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SOLROTIA.Tests
{
    // Customers, product prices, customer-specific prices, detail sizes and materials, the
    // commission percent, and FormKhgl / Formcpjgb as the pickers of FormAddgd.
    public class CustomerPriceTests
    {
        /// <summary>
        /// Gives the index, in the grid's shown DataTable, of the one row whose column equals
        /// value. Single throws when no row or several rows match, so a test fails instead of
        /// picking the wrong row. The result is passed to Ui.Pick as the row to pick.
        /// </summary>
        static int Row(Form f, string grid, string column, string value)
        {
            DataTable t = Ui.Shown(f, grid);
            return t.Rows.IndexOf(t.Select(column + "='" + value + "'").Single());
        }

        /// <summary>
        /// Inserts a customer directly with contact 王, repayment period 60 and fixed dates. ywy
        /// goes into 业务员 and zk into 折扣, both as text. An empty ywy leaves the customer without a
        /// salesperson, which the salesperson test relies on.
        /// </summary>
        static void Customer(string name, string ywy, string zk, string card)
        {
            Db.Exec("insert into SOLROTIACustomer (公司名称,联系人,业务员,折扣,还款期,会员卡号,登记日期,变更日期) values ('" + name + "','王','" + ywy + "','" + zk + "',60,'" + card + "','2026-01-01','2026-01-01')");
        }

        /// <summary>
        /// Counts audit rows for this form title and action by the current user. It therefore needs
        /// connection.curusername set by Db.LoginAs, and it starts from zero in each fresh
        /// database.
        /// </summary>
        static object Audit(string form, string action)
        {
            return Db.Scalar("select count(*) from SOLROTIAAudit where 窗体='" + form + "' and 动作='" + action + "' and 操作者='" + connection.curusername + "'");
        }

        [Fact]
        public void CustomersAreAddedQueriedEditedPrintedAndDeletedFromTheMenu()
        {
            Db.Fresh();
            Db.LoginAs("zhang", "总经理");
            FormKhgl f = Ui.Open<FormKhgl>("客户设置");
            Ui.Set(f, "txtgsmc", "甲公司");
            Ui.Set(f, "txtlxr", "王");
            Ui.Set(f, "combxy", "8");
            Assert.Equal(new[] { "该工作完成" }, Ui.Click(f, "cmdadd_Click"));
            Ui.Set(f, "txtgsmc", "乙公司");
            Ui.Set(f, "txtlxr", "李");
            Assert.Equal(new[] { "该工作完成" }, Ui.Click(f, "cmdadd_Click"));
            Ui.Set(f, "txtgsmc", "丙公司");
            Ui.Set(f, "txthkq", "两月");
            // 丙公司 is refused because 还款期 holds the text 两月. The counts below show that neither a
            // customer row nor an audit row was written for it.
            Assert.StartsWith("没有选择工单,或者数据输入错误：", Ui.Click(f, "cmdadd_Click").Single());
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar("select count(*) from SOLROTIACustomer")));
            Assert.Equal(2L, Convert.ToInt64(Audit("客户设置", "添加")));
            Assert.Equal("8", Db.Scalar("select 折扣 from SOLROTIACustomer where 公司名称='甲公司'"));

            // Querying by the partial name 甲 leaves only 甲公司 in the grid, so row 0 is that
            // customer, and picking it loads its fields into the text boxes.
            Ui.Set(f, "combgsmc1", "甲");
            Ui.Click(f, "cmdfind_Click");
            Assert.Equal(new[] { "甲公司" }, Ui.Shown(f, "dgscsg").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            Ui.Pick(f, "dgscsg", 0, "dgscsg_Click");
            Assert.Equal("王", Ui.Get<TextBox>(f, "txtlxr").Text);
            Ui.Set(f, "txtdh", "5551234");
            Assert.Equal(new[] { "修改完成！" }, Ui.Click(f, "cmdmod_Click"));
            Assert.Equal("5551234", Db.Scalar("select 电话 from SOLROTIACustomer where 公司名称='甲公司'"));
            Assert.Equal(1L, Convert.ToInt64(Audit("客户设置", "修改")));

            // Printing opens a Formreport whose grid holds the printed rows. A single 甲公司 row
            // shows that the print covers the current query result, not both customers.
            Ui.Click(f, "cmddylb_Click");
            Formreport rep = Application.OpenForms.OfType<Formreport>().Single();
            DataGridView printed = (DataGridView)rep.Controls.Find("DataSet1_SOLROTIACustomer", true).Single();
            Assert.Equal("甲公司", ((DataTable)printed.DataSource).Rows.Cast<DataRow>().Single()[0]);
            rep.Close();

            // An unaudited order for 甲公司 makes its delete refuse. 乙公司 has no order, so after
            // re-querying it is deleted and 甲公司 is the only customer left.
            Db.Exec("insert into SOLROTIAOrder (客户,是否审核) values ('甲公司',0)");
            Ui.Pick(f, "dgscsg", 0, "dgscsg_Click");
            Assert.Equal(new[] { "该客户有工单，不允许删除！" }, Ui.Click(f, "cmddel_Click"));
            Ui.Set(f, "combgsmc1", "乙");
            Ui.Click(f, "cmdfind_Click");
            Ui.Pick(f, "dgscsg", 0, "dgscsg_Click");
            Assert.Equal(new[] { "删除完成！" }, Ui.Click(f, "cmddel_Click"));
            Assert.Equal("甲公司", Db.Scalar("select 公司名称 from SOLROTIACustomer"));
            f.Close();
        }

        [Fact]
        public void ASalespersonSeesItsOwnAndUnassignedCustomersAndMayNotEdit()
        {
            Db.Fresh();
            Customer("甲公司", "li", "10", "");
            Customer("乙公司", "", "10", "");
            Customer("丙公司", "wang", "10", "");
            Db.LoginAs("li", "业务员");
            FormKhgl f = Ui.Open<FormKhgl>("客户设置");
            // li sees the customer assigned to li and the one with no salesperson, but not wang's.
            // The names are sorted here because the grid's own order is not asserted.
            Assert.Equal(new[] { "乙公司", "甲公司" }, Ui.Shown(f, "dgscsg").Rows.Cast<DataRow>().Select(r => r[0].ToString()).OrderBy(s => s));
            Ui.Click(f, "cmdfind_Click");
            Assert.Equal(2, Ui.Shown(f, "dgscsg").Rows.Count);
            // For the 业务员 role the modify button stays disabled even after a row is picked.
            Ui.Pick(f, "dgscsg", 1, "dgscsg_Click");
            Assert.False(Ui.Get<Button>(f, "cmdmod").Enabled);
            f.Close();
        }

        [Fact]
        public void ThePickersFillTheOrderWithTheCustomerAndItsSpecialPrice()
        {
            Db.Fresh();
            Db.LoginAs("zhang", "总经理");
            Customer("甲公司", "", "8", "K1");
            Customer("乙公司", "", "9", "");
            Customer("丙公司", "", "10", "");
            Db.Exec("insert into SOLROTIAPrice (产品编号,种类,材料,颜色,单双面,尺寸,单价,成本单价) values ('P1','名片','铜版纸','彩色','双面','A4',10,6)");
            Db.Exec("insert into SOLROTIAPrice (产品编号,种类,单价,成本单价) values ('P2','传单',20,12)");
            Db.Exec("insert into DPSTPrice values ('甲公司','P1',9)");
            // The order form is shown directly, and each picker it opens is found through
            // Application.OpenForms.
            FormAddgd a = new FormAddgd();
            a.Show();

            Ui.Click(a, "cmdkh_Click");
            FormKhgl k = Application.OpenForms.OfType<FormKhgl>().Single();
            // Confirming with cmdxd copies the name, discount and card number K1 into the order
            // form. Double-clicking the grid does the same for 乙公司 and also closes the picker, as
            // the empty OpenForms check shows.
            Ui.Pick(k, "dgscsg", Row(k, "dgscsg", "公司名称", "甲公司"), "cmdxd_Click");
            Assert.Equal(new[] { "甲公司", "8", "K1" }, new[] { a.txtkhmc.Text, a.txtzk.Text, a.txthykh.Text });
            Ui.Click(a, "cmdkh_Click");
            k = Application.OpenForms.OfType<FormKhgl>().Single();
            Ui.Pick(k, "dgscsg", Row(k, "dgscsg", "公司名称", "乙公司"), "dgscsg_DoubleClick");
            Assert.Equal(new[] { "乙公司", "9", "" }, new[] { a.txtkhmc.Text, a.txtzk.Text, a.txthykh.Text });
            Assert.Empty(Application.OpenForms.OfType<FormKhgl>());

            Ui.Click(a, "button1_Click");
            Formcpjgb p = Application.OpenForms.OfType<Formcpjgb>().Single();
            Ui.Pick(p, "dgzdsb", Row(p, "dgzdsb", "产品编号", "P1"), "cmdxd_Click");
            Assert.Equal(new[] { "P1", "名片", "铜版纸", "A4", "10.0000" }, new[] { a.txtbh1.Text, a.combzl1.Text, a.combcl1.Text, a.combcc1.Text, a.txtdj1.Text });
            Assert.True(a.checkBox1.Checked);

            Ui.Click(a, "cmdkh_Click");
            k = Application.OpenForms.OfType<FormKhgl>().Single();
            Ui.Pick(k, "dgscsg", Row(k, "dgscsg", "公司名称", "甲公司"), "cmdxd_Click");
            Ui.Click(a, "button2_Click");
            p = Application.OpenForms.OfType<Formcpjgb>().Single();
            Ui.Pick(p, "dgzdsb", Row(p, "dgzdsb", "产品编号", "P1"), "dgzdsb_DoubleClick");
            Assert.Equal(new[] { "P1", "9" }, new[] { a.txtbh2.Text, a.txtdj2.Text });
            Assert.False(a.checkBox2.Checked);
            Assert.Empty(Application.OpenForms.OfType<Formcpjgb>());
            a.Close();
        }

        [Fact]
        public void ProductPricesAreAddedQueriedEditedAndDeletedFromTheMenu()
        {
            Db.Fresh();
            Db.LoginAs("zhang", "总经理");
            Formcpjgb f = Ui.Open<Formcpjgb>("产品价格表");
            // The two products differ only in number and size, so the A4 query below matches P1
            // alone.
            foreach (string[] p in new[] { new[] { "P1", "A4" }, new[] { "P2", "A5" } })
            {
                Ui.Set(f, "txtbh", p[0]);
                Ui.Set(f, "combzl", "名片");
                Ui.Set(f, "combcl", "铜版纸");
                Ui.Set(f, "combys", "彩色");
                Ui.Set(f, "combdsm", "双面");
                Ui.Set(f, "combcc", p[1]);
                Ui.Set(f, "txtdj", "10");
                Ui.Set(f, "txtcbdj", "6.5");
                Assert.Equal(new[] { "该工作完成" }, Ui.Click(f, "cmdadd_Click"));
            }
            Assert.Equal(6.5, Convert.ToDouble(Db.Scalar("select 成本单价 from SOLROTIAPrice where 产品编号='P2'")));
            foreach (string[] q in new[] { new[] { "combzl1", "名片" }, new[] { "combcl1", "铜版纸" }, new[] { "combys1", "彩色" }, new[] { "combdsm1", "双面" }, new[] { "combcc1", "A4" } })
                Ui.Set(f, q[0], q[1]);
            Ui.Click(f, "cmdfind_Click");
            Assert.Equal("P1", Ui.Shown(f, "dgzdsb").Rows.Cast<DataRow>().Single()[0]);
            Ui.Pick(f, "dgzdsb", 0, "dgzdsb_Click");
            Assert.Equal("A4", Ui.Get<ComboBox>(f, "combcc").Text);
            Ui.Set(f, "txtdj", "12");
            Assert.Equal(new[] { "修改完成！" }, Ui.Click(f, "cmdmod_Click"));
            Assert.Equal(12.0, Convert.ToDouble(Db.Scalar("select 单价 from SOLROTIAPrice where 产品编号='P1'")));
            // The row is picked again after the edit before deleting it. Deleting P1 leaves P2 as
            // the only price row.
            Ui.Pick(f, "dgzdsb", 0, "dgzdsb_Click");
            Assert.Equal(new[] { "删除完成！" }, Ui.Click(f, "cmddel_Click"));
            Assert.Equal("P2", Db.Scalar("select 产品编号 from SOLROTIAPrice"));
            f.Close();
        }

        [Fact]
        public void CustomerPricesNeedACustomerAndAProductAndAreQueriedEditedAndDeleted()
        {
            Db.Fresh();
            Db.LoginAs("zhang", "总经理");
            Customer("甲公司", "", "10", "");
            Db.Exec("insert into SOLROTIAPrice (产品编号,种类,单价) values ('P1','名片',10)");
            Db.Exec("insert into SOLROTIAPrice (产品编号,种类,单价) values ('P2','传单',20)");
            CustomerPricesForm f = Ui.Open<CustomerPricesForm>("客户特定产品价格表");
            Ui.Set(f, "txtdj", "9");
            // Adding with no customer or product selected fails before anything is saved.
            Assert.StartsWith("没有选择产品,或者数据输入错误：", Ui.Click(f, "cmdadd_Click").Single());
            ListBox products = Ui.Get<ListBox>(f, "listBoxPrice");
            Ui.Get<ListBox>(f, "listBoxCustomer").SelectedIndex = 0;
            // Customer 0 stays selected while each product is selected in turn, so 甲公司 gets price
            // 9 for both P1 and P2. The last assertion reads P2's price back.
            for (int i = 0; i < 2; i++)
            {
                products.SelectedIndex = i;
                Assert.Equal(new[] { "该工作完成" }, Ui.Click(f, "cmdadd_Click"));
                Ui.Set(f, "txtdj", "9");
            }
            Ui.Set(f, "combgsmc1", "甲");
            Ui.Set(f, "txtbh", "P1");
            Ui.Click(f, "cmdfind_Click");
            // Column 1 of the result is the product number. Picking the row selects the matching
            // "P1|…" entry in the product list.
            Assert.Equal("P1", Ui.Shown(f, "dgzdsb").Rows.Cast<DataRow>().Single()[1]);
            Ui.Pick(f, "dgzdsb", 0, "dgzdsb_Click");
            Assert.StartsWith("P1|", products.SelectedItem.ToString());
            Ui.Set(f, "txtdj", "8.5");
            Assert.Equal(new[] { "修改完成！" }, Ui.Click(f, "cmdmod_Click"));
            // CustomerProductPrice.Price reads the stored special price back. It gives 8.5 after
            // the edit and -1 once the row is deleted, while P2 keeps 9.
            Assert.Equal(8.5f, new CustomerProductPrice().Price("甲公司", "P1"));
            Ui.Pick(f, "dgzdsb", 0, "dgzdsb_Click");
            Assert.Equal(new[] { "删除完成！" }, Ui.Click(f, "cmddel_Click"));
            Assert.Equal(-1f, new CustomerProductPrice().Price("甲公司", "P1"));
            Assert.Equal(9f, new CustomerProductPrice().Price("甲公司", "P2"));
            f.Close();
        }

        [Fact]
        public void DetailSizesAndMaterialsAreAddedRenamedAndDeletedWithTheirAudit()
        {
            Db.Fresh();
            Db.LoginAs("zhang", "总经理");
            // Both detail forms use the same control and handler names, so one loop drives them.
            // Each job gives the form title, table and column, and the audited form name is the
            // title followed by 设置.
            foreach (string[] job in new[] { new[] { "订单细节尺寸", "SOLROTIADetailSize", "尺寸" }, new[] { "订单细节材料", "SOLROTIADetailStuff", "材料" } })
            {
                Form f = job[0] == "订单细节尺寸" ? (Form)Ui.Open<FormDetailSize>(job[0]) : Ui.Open<FormOrderDetailStuff>(job[0]);
                Ui.Set(f, "comblb", "旧");
                Assert.Equal(new[] { "该添加完成" }, Ui.Click(f, "cmdadd_Click"));
                Ui.Pick(f, "dgckmc", 0, "dgckmc_Click");
                Ui.Set(f, "comblb", "新");
                Assert.Equal(new[] { "修改完成！" }, Ui.Click(f, "cmdmod_Click"));
                Assert.Equal("新", Db.Scalar("select " + job[2] + " from " + job[1]));
                Ui.Pick(f, "dgckmc", 0, "dgckmc_Click");
                // Delete goes through cmdcls_Click on these forms. Afterwards the table is empty,
                // and there is exactly one audit row each for add, modify and delete.
                Assert.Equal(new[] { "删除完成！" }, Ui.Click(f, "cmdcls_Click"));
                Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from " + job[1])));
                foreach (string action in new[] { "添加", "修改", "删除" })
                    Assert.Equal(1L, Convert.ToInt64(Audit(job[0] + "设置", action)));
                f.Close();
            }
        }

        [Fact]
        public void TheSavedCommissionPercentIsWhatTheOrdersSumUses()
        {
            Db.Fresh();
            Db.LoginAs("zhang", "总经理");
            Db.Exec("insert into SOLROTIAPrice (产品编号,种类,单价,成本单价) values ('P1','名片',10,6)");
            FormOption f = Ui.Open<FormOption>("其他参数设置");
            // A fresh database shows a commission percent of 5. After 8 is saved, a newly opened
            // order form shows 8%.
            Assert.Equal("5", Ui.Get<TextBox>(f, "txtywytcbl").Text);
            Ui.Set(f, "txtywytcbl", "8");
            Assert.Equal(new[] { "修改完成！" }, Ui.Click(f, "button1_Click"));
            Assert.Equal(1L, Convert.ToInt64(Audit("其他参数设置", "确定")));
            f.Close();

            FormAddgd a = Ui.Open<FormAddgd>("新开工单");
            Assert.Equal("8%", Ui.Get<TextBox>(a, "txtywytcbl").Text);
            // 100 at 10 with cost 6, discount 8 on the line: list 1000, quoted 800, profit
            // (10-6)*100 - 1000 + 800 = 200, commission 8% = 16.
            Ui.Messages(() =>
            {
                a.txtbh1.Text = "P1";
                a.txtdj1.Text = "10";
                Ui.Set(a, "txtsl1", "100");
                a.txtzk.Text = "8";
                a.checkBox1.Checked = true;
            });
            Assert.Equal("800", Ui.Get<TextBox>(a, "txtbjzj").Text);
            // The commission appears only after button7_Click. It is compared to 3 decimal places,
            // so small rounding in the shown text still passes.
            Ui.Click(a, "button7_Click");
            Assert.Equal(16.0, double.Parse(Ui.Get<TextBox>(a, "txtsjtc").Text), 3);
            a.Close();
        }
    }
}
