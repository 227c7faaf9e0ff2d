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
        static T Open<T>(string item) where T : Form
        {
            FormMain main = new FormMain();
            Ui.Get<MenuStrip>(main, "menuStrip1").Items.Cast<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.Cast<ToolStripMenuItem>()).Single(i => i.Name == item).PerformClick();
            main.Dispose();
            return Application.OpenForms.OfType<T>().Single();
        }

        static DataTable Grid(Form f, string grid)
        {
            DataGrid g = Ui.Get<DataGrid>(f, grid);
            return ((DataSet)g.DataSource).Tables[g.DataMember];
        }

        // Makes a grid row current and clicks it, as a user does.
        static List<string> Pick(Form f, string grid, int row, string handler)
        {
            Ui.Get<DataGrid>(f, grid).CurrentRowIndex = row;
            return Ui.Click(f, handler);
        }

        static int Row(Form f, string grid, string column, string value)
        {
            DataTable t = Grid(f, grid);
            return t.Rows.IndexOf(t.Select(column + "='" + value + "'").Single());
        }

        static void Customer(string name, string ywy, string zk, string card)
        {
            Db.Exec("insert into SOLROTIACustomer (公司名称,联系人,业务员,折扣,还款期,会员卡号,登记日期,变更日期) values ('" + name + "','王','" + ywy + "','" + zk + "',60,'" + card + "','2026-01-01','2026-01-01')");
        }

        static object Audit(string form, string action)
        {
            return Db.Scalar("select count(*) from SOLROTIAAudit where 窗体='" + form + "' and 动作='" + action + "' and 操作者='" + connection.curusername + "'");
        }

        [Fact]
        public void CustomersAreAddedQueriedEditedPrintedAndDeletedFromTheMenu()
        {
            Db.Fresh();
            Db.LoginAs("zhang", "总经理");
            FormKhgl f = Open<FormKhgl>("客户设置");
            Ui.Set(f, "txtgsmc", "甲公司");
            Ui.Set(f, "txtlxr", "王");
            Ui.Set(f, "combxy", "8");
            Assert.Equal(new[] { "该工作完成" }, Ui.Click(f, "cmdadd_Click"));
            Ui.Set(f, "txtgsmc", "乙公司");
            Ui.Set(f, "txtlxr", "李");
            Assert.Equal(new[] { "该工作完成" }, Ui.Click(f, "cmdadd_Click"));
            Assert.Equal(2L, Convert.ToInt64(Audit("客户设置", "添加")));
            Assert.Equal("8", Db.Scalar("select 折扣 from SOLROTIACustomer where 公司名称='甲公司'"));

            Ui.Set(f, "combgsmc1", "甲");
            Ui.Click(f, "cmdfind_Click");
            Assert.Equal(new[] { "甲公司" }, Grid(f, "dgscsg").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            Pick(f, "dgscsg", 0, "dgscsg_Click");
            Assert.Equal("王", Ui.Get<TextBox>(f, "txtlxr").Text);
            Ui.Set(f, "txtdh", "5551234");
            Assert.Equal(new[] { "修改完成！" }, Ui.Click(f, "cmdmod_Click"));
            Assert.Equal("5551234", Db.Scalar("select 电话 from SOLROTIACustomer where 公司名称='甲公司'"));
            Assert.Equal(1L, Convert.ToInt64(Audit("客户设置", "修改")));

            Ui.Click(f, "cmddylb_Click");
            Formreport rep = Application.OpenForms.OfType<Formreport>().Single();
            DataGridView printed = (DataGridView)rep.Controls.Find("DataSet1_SOLROTIACustomer", true).Single();
            Assert.Equal("甲公司", ((DataTable)printed.DataSource).Rows.Cast<DataRow>().Single()[0]);
            rep.Close();

            Db.Exec("insert into SOLROTIAOrder (客户,是否审核) values ('甲公司',0)");
            Pick(f, "dgscsg", 0, "dgscsg_Click");
            Assert.Equal(new[] { "该客户有工单，不允许删除！" }, Ui.Click(f, "cmddel_Click"));
            Ui.Set(f, "combgsmc1", "乙");
            Ui.Click(f, "cmdfind_Click");
            Pick(f, "dgscsg", 0, "dgscsg_Click");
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
            FormKhgl f = Open<FormKhgl>("客户设置");
            Assert.Equal(new[] { "乙公司", "甲公司" }, Grid(f, "dgscsg").Rows.Cast<DataRow>().Select(r => r[0].ToString()).OrderBy(s => s));
            Ui.Click(f, "cmdfind_Click");
            Assert.Equal(2, Grid(f, "dgscsg").Rows.Count);
            Pick(f, "dgscsg", 1, "dgscsg_Click");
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
            FormAddgd a = new FormAddgd();
            a.Show();

            Ui.Click(a, "cmdkh_Click");
            FormKhgl k = Application.OpenForms.OfType<FormKhgl>().Single();
            Pick(k, "dgscsg", Row(k, "dgscsg", "公司名称", "甲公司"), "cmdxd_Click");
            Assert.Equal(new[] { "甲公司", "8", "K1" }, new[] { a.txtkhmc.Text, a.txtzk.Text, a.txthykh.Text });
            Ui.Click(a, "cmdkh_Click");
            k = Application.OpenForms.OfType<FormKhgl>().Single();
            Pick(k, "dgscsg", Row(k, "dgscsg", "公司名称", "乙公司"), "dgscsg_DoubleClick");
            Assert.Equal(new[] { "乙公司", "9", "" }, new[] { a.txtkhmc.Text, a.txtzk.Text, a.txthykh.Text });
            Assert.Empty(Application.OpenForms.OfType<FormKhgl>());

            Ui.Click(a, "button1_Click");
            Formcpjgb p = Application.OpenForms.OfType<Formcpjgb>().Single();
            Pick(p, "dgzdsb", Row(p, "dgzdsb", "产品编号", "P1"), "cmdxd_Click");
            Assert.Equal(new[] { "P1", "名片", "铜版纸", "A4", "10.0000" }, new[] { a.txtbh1.Text, a.combzl1.Text, a.combcl1.Text, a.combcc1.Text, a.txtdj1.Text });
            Assert.True(a.checkBox1.Checked);

            Ui.Click(a, "cmdkh_Click");
            k = Application.OpenForms.OfType<FormKhgl>().Single();
            Pick(k, "dgscsg", Row(k, "dgscsg", "公司名称", "甲公司"), "cmdxd_Click");
            Ui.Click(a, "button2_Click");
            p = Application.OpenForms.OfType<Formcpjgb>().Single();
            Pick(p, "dgzdsb", Row(p, "dgzdsb", "产品编号", "P1"), "dgzdsb_DoubleClick");
            Assert.Equal(new[] { "P1", "9" }, new[] { a.txtbh2.Text, a.txtdj2.Text });
            Assert.False(a.checkBox2.Checked);
            Assert.Empty(Application.OpenForms.OfType<Formcpjgb>());
            a.Close();
        }
    }
}
