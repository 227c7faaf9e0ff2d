/*
 * Seeds orders, order lines and customers with set dates and amounts, then opens each statistics
 * window through the main menu. Each test runs the window's query or print and compares the rows
 * of the report data source with totals worked out by hand. Orders lays down one shared set of
 * five orders, and Report reads and then closes the single open report window. Each print must
 * therefore be followed by exactly one Report call.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace SOLROTIA.Tests
{
    // Statistics: product sales, order trend, new customers, key customers' share.
    public class StatisticsTests
    {
        // An order as FormAddgd's save stores it (dates as DateTime's text, 是否审核 0), reviewed as its review sets 是否审核=1;
        // lines are "产品编号,种类,数量,单价".
        static void Order(string ywy, DateTime date, string kh, double bj, bool reviewed, params string[] lines)
        {
            // The quote amount fills both 订单总价 and 报价总价, and all three dates are the same DateTime
            // concatenated as its current-culture text.
            Db.Exec("insert into [SOLROTIAOrder] (订单名称,业务员,接单日期,客户,交货日期,交货方式,订单总价,报价总价,是否审核,付款方式,付款周期,印品数量,随单资料,成品尺寸,审核人,提成金额,实结金额,结账状态,票据类型,实结日期,备注)  values ('单','"
                + ywy + "','" + date + "','" + kh + "','" + date + "','送货'," + bj + "," + bj + ",0,'现金','',1000,'','','',0,0,'未结','','" + date + "','');");
            // The new order's number is read back as the highest 订单号, so orders must be inserted
            // one at a time.
            string id = Db.Scalar("select max(订单号)  from SOLROTIAOrder ").ToString();
            if (reviewed) Db.Exec("update [SOLROTIAOrder] set 是否审核=1,审核人='admin' where 订单号=" + id);
            foreach (string line in lines)
            {
                string[] f = line.Split(',');
                Db.Exec("insert into [SOLROTIAOrderDetail](订单号,产品编号,种类,材料,颜色,单双面,尺寸,数量,单价,打折) values(" + id + ",'" + f[0] + "','" + f[1] + "','铜版纸','四色','双面','A4','" + f[2] + "'," + f[3] + ",0)");
            }
        }

        static void Orders()
        {
            // There are five orders. The third (甲公司, 100) is not reviewed, and the first carries a
            // line with an empty product code. Both drop out of the sales lists, but the
            // unreviewed order still counts in the trend.
            Order("li", new DateTime(2026, 3, 5, 9, 30, 0), "甲公司", 500, true, "P01,名片,2,50", "P02,传单,10,3", ",名片,7,50");
            Order("wang", new DateTime(2026, 3, 31, 17, 0, 0), "乙公司", 300, true, "P01,名片,3,50");
            Order("li", new DateTime(2026, 3, 10), "甲公司", 100, false, "P01,名片,100,50");
            Order("li", new DateTime(2026, 4, 2), "丙公司", 200, true, "P02,传单,20,3");
            Order("wang", new DateTime(2026, 1, 15), "甲公司", 1000, true, "P01,名片,1,50");
        }

        // The report window the print opened: its data source's rows as "value;value;..." of the given columns and the window closed.
        static string[] Report(string source, params string[] cols)
        {
            Formreport rep = Application.OpenForms.OfType<Formreport>().Single();
            // Single throws unless exactly one report window is open and it has exactly one data
            // source of that name.
            DataTable t = (DataTable)Ui.Get<ReportViewer>(rep, "reportViewer1").LocalReport.DataSources.Single(s => s.Name == source).Value;
            rep.Close();
            return t.Rows.Cast<DataRow>().Select(r => string.Join(";", cols.Select(c => Convert.ToString(r[c])))).ToArray();
        }

        static void Range(Form f, DateTime from, DateTime to)
        {
            Ui.Get<DateTimePicker>(f, "dtjdrq1").Value = from;
            Ui.Get<DateTimePicker>(f, "dtjdrq2").Value = to;
        }

        [Fact]
        public void ProductSalesListReviewedLinesAndPrintTheirSummaryAndRanking()
        {
            Db.Fresh();
            Db.LoginAs("boss", "总经理");
            Orders();
            Db.Exec("insert into SOLROTIAPrice values('P01','名片','铜版纸','四色','双面','A4',50,20); insert into SOLROTIAPrice values('P03','名片','铜版纸','黑白','单面','A4',30,10); insert into SOLROTIAPrice values('P02','传单','铜版纸','四色','双面','A4',3,1)");
            FormCpxltj f = Ui.Open<FormCpxltj>("产品销量统计");
            // Category choices come from SOLROTIAPrice without duplicates: 名片 appears for both P01
            // and P03 but is listed once, and the OrderBy only puts 名片 first for the comparison.
            Assert.Equal(new[] { "名片", "传单" }, Ui.Get<ComboBox>(f, "combcpzl").Items.Cast<string>().OrderBy(x => x == "传单"));
            Range(f, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
            Assert.Empty(Ui.Click(f, "cmdfind_Click"));
            Assert.Empty(Ui.Click(f, "cmddy_Click"));
            // March 1 to 31 keeps reviewed orders 1 and 2, and order 2 at 17:00 on the 31st shows
            // that the end date covers the whole day. It drops order 3, which is unreviewed, and
            // the line with no product code.
            Assert.Equal(new[] { "2;P01;名片;3;50", "1;P01;名片;2;50", "1;P02;传单;10;3" }, Report("DataSet1_SOLROTIAOrderDetail", "订单号", "产品编号", "种类", "数量", "单价"));
            Assert.Empty(Ui.Click(f, "cmddyhz1_Click"));
            // The summary groups by product: P01 is 2+3=5 pieces and 2×50+3×50=250, carried in the
            // 单价 column, while P02 is 10 pieces and 10×3=30.
            Assert.Equal(new[] { "P01;名片;5;250", "P02;传单;10;30" }, Report("DataSet1_SOLROTIAOrderDetail", "产品编号", "种类", "数量", "单价"));

            Ui.Set(f, "combcpzl", "传单");
            Assert.Empty(Ui.Click(f, "cmdfind_Click"));
            Assert.Equal(1, Ui.Get<DataSet>(f, "dataset").Tables["DataSet1_SOLROTIAOrderDetail"].Rows.Count);
            Ui.Click(f, "cmddyhz1_Click");
            Assert.Equal(new[] { "P02;传单;10;30" }, Report("DataSet1_SOLROTIAOrderDetail", "产品编号", "种类", "数量", "单价"));
            Ui.Set(f, "combcpzl", "所有");
            // With the category back to 所有, the product-code choice alone filters the summary.
            Ui.Set(f, "combcpbh", "P01");
            Ui.Click(f, "cmddyhz1_Click");
            Assert.Equal(new[] { "P01;名片;5;250" }, Report("DataSet1_SOLROTIAOrderDetail", "产品编号", "种类", "数量", "单价"));
            f.Close();
        }

        [Fact]
        public void OrderTrendCountsAndSumsOrdersByMonthForCustomerAndSalesperson()
        {
            Db.Fresh();
            Db.LoginAs("boss", "总经理");
            Orders();
            OrderTrendForm f = Ui.Open<OrderTrendForm>("工单销售走势");
            Range(f, new DateTime(2026, 1, 1), new DateTime(2026, 4, 30));
            Assert.Empty(Ui.Click(f, "cmdfind_Click_1"));
            // The trend counts orders whatever their review state, so March has orders 1, 2 and 3,
            // giving 3 orders and 500+300+100=900.
            Assert.Equal(new[] { "2026-01;1;1000", "2026-03;3;900", "2026-04;1;200" }, Report("DataSet1_SOLROTIAGdslzs", "接单日期", "订单数", "报价总价"));
            Ui.Set(f, "combjdr", "li");
            Ui.Click(f, "cmdfind_Click_1");
            Assert.Equal(new[] { "2026-03;2;600", "2026-04;1;200" }, Report("DataSet1_SOLROTIAGdslzs", "接单日期", "订单数", "报价总价"));
            Ui.Set(f, "combjdr", "所有");
            // A customer text of just 甲 still matches 甲公司, giving January's 1000 and March's
            // 500+100=600.
            Ui.Set(f, "combkh", "甲");
            Ui.Click(f, "cmdfind_Click_1");
            Assert.Equal(new[] { "2026-01;1;1000", "2026-03;2;600" }, Report("DataSet1_SOLROTIAGdslzs", "接单日期", "订单数", "报价总价"));
            f.Close();
        }

        [Fact]
        public void NewCustomersAreCountedByMonthOfRegistration()
        {
            Db.Fresh();
            Db.LoginAs("boss", "总经理");
            foreach (var c in new[] { new { n = "甲公司", d = new DateTime(2026, 2, 3, 10, 0, 0) }, new { n = "乙公司", d = new DateTime(2026, 2, 28, 18, 0, 0) },
                new { n = "丙公司", d = new DateTime(2026, 3, 1) }, new { n = "丁公司", d = new DateTime(2025, 12, 31) } })
                Db.Exec("insert into SOLROTIACustomer  values('" + c.n + "','','张三','','','','','','','','','','','li','','','',30,'','','','','" + c.d + "','" + c.d + "','','');");
            FormCustomerzs f = Ui.Open<FormCustomerzs>("新增客户走势");
            // The range Jan 1 to Mar 1 keeps 丙公司, registered at midnight on Mar 1, and drops 丁公司
            // from December 2025; 甲 and 乙 make February's 2.
            Range(f, new DateTime(2026, 1, 1), new DateTime(2026, 3, 1));
            Assert.Empty(Ui.Click(f, "cmdfind_Click"));
            Assert.Equal(new[] { "2026-02;2", "2026-03;1" }, Report("DataSet1_SOLROTIACustomerzs", "登记日期", "数量"));
            f.Close();
        }

        [Fact]
        public void KeyCustomersShowTheTopReviewedSalesAndTheirShareOfAll()
        {
            Db.Fresh();
            Db.LoginAs("boss", "总经理");
            Orders();
            Order("wang", new DateTime(2026, 2, 1), "丁公司", 250, true);
            Order("wang", new DateTime(2026, 2, 2), "戊公司", 150, true);
            Order("wang", new DateTime(2026, 2, 3), "己公司", 100, true);
            KeyCustomerSalesForm f = Ui.Open<KeyCustomerSalesForm>("重点客户销售额比重");
            Range(f, new DateTime(2026, 1, 1), new DateTime(2026, 4, 30));
            Assert.Empty(Ui.Click(f, "cmdfind_Click"));
            // Reviewed sales per customer are 甲 500+1000=1500 (order 3 is unreviewed), 乙 300, 丁
            // 250, 丙 200, 戊 150 and 己 100, totalling 2500. Five rows come back, so 己 is left out,
            // and 1500/2500 gives 60.
            Assert.Equal(new[] { "甲公司;1500;60", "乙公司;300;12", "丁公司;250;10", "丙公司;200;8", "戊公司;150;6" }, Report("DataSet1_SOLROTIAZdkhbzcx", "客户", "销售额", "比例"));
            Ui.Set(f, "combjdr", "li");
            Ui.Click(f, "cmdfind_Click");
            // Filtering by salesperson keeps the denominator at all salespeople's 2500, so li's
            // 500 on 甲公司 is 20 and 200 is 8.
            Assert.Equal(new[] { "甲公司;500;20", "丙公司;200;8" }, Report("DataSet1_SOLROTIAZdkhbzcx", "客户", "销售额", "比例"));
            Ui.Get<ComboBox>(f, "combkh").SelectedIndex = -1;
            // With no top-N choice the query is refused with a message, and no report window
            // opens.
            Assert.Equal(new[] { "客户必须选择前几名" }, Ui.Click(f, "cmdfind_Click"));
            Assert.Empty(Application.OpenForms.OfType<Formreport>());
            f.Close();
        }

        [Fact]
        public void ASalespersonSeesOnlyTheirOwnOrdersInTrendAndKeyCustomers()
        {
            Db.Fresh();
            Db.LoginAs("li", "业务员");
            Orders();
            OrderTrendForm t = Ui.Open<OrderTrendForm>("工单销售走势");
            // A salesperson's own name is preset and locked in the salesperson box.
            Assert.Equal("li", Ui.Get<ComboBox>(t, "combjdr").Text);
            Assert.False(Ui.Get<ComboBox>(t, "combjdr").Enabled);
            Range(t, new DateTime(2026, 1, 1), new DateTime(2026, 4, 30));
            Ui.Click(t, "cmdfind_Click_1");
            Assert.Equal(new[] { "2026-03;2;600", "2026-04;1;200" }, Report("DataSet1_SOLROTIAGdslzs", "接单日期", "订单数", "报价总价"));
            t.Close();
            KeyCustomerSalesForm k = Ui.Open<KeyCustomerSalesForm>("重点客户销售额比重");
            Assert.Equal("li", Ui.Get<ComboBox>(k, "combjdr").Text);
            Assert.False(Ui.Get<ComboBox>(k, "combjdr").Enabled);
            Range(k, new DateTime(2026, 1, 1), new DateTime(2026, 4, 30));
            Ui.Click(k, "cmdfind_Click");
            // Without the three extra orders, all reviewed sales total 1500+300+200=2000, and li's
            // shares are taken over that: 500 is 25 and 200 is 10.
            Assert.Equal(new[] { "甲公司;500;25", "丙公司;200;10" }, Report("DataSet1_SOLROTIAZdkhbzcx", "客户", "销售额", "比例"));
            k.Close();
        }
    }
}
