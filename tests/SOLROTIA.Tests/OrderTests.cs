/*
 * Drives the order windows through their own controls and click handlers, then checks the stored
 * rows, the audit entries, which buttons are enabled and the data handed to the report viewer.
 * Each test starts with Db.Fresh and a login, because the forms read the session user and grants
 * when they open. The static helpers seed customers, prices and orders with SQL, fill order lines,
 * pick grid rows and capture what a print menu item passes to the report. Orders seeded by Order
 * are dated relative to the current time, so the date filters in the query tests select by age in
 * days.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace SOLROTIA.Tests
{
    // Orders: new and edited orders (FormAddgd), the order query (OrderQueryForm) and the
    // delivery query (FormGdsh), each opened from the main window's menu.
    public class OrderTests
    {
        // Clicks a print menu item; returns the data sources of the report window it opened (closed again).
        static Dictionary<string, DataTable> Print(Form form, string item, out string title)
        {
            Ui.Get<ToolStripMenuItem>(form, item).PerformClick();
            // The report window must be the only open Formreport, so each call closes its window
            // before returning, which keeps Single valid for the next item.
            Formreport fr = Application.OpenForms.OfType<Formreport>().Single();
            LocalReport report = Ui.Get<ReportViewer>(fr, "reportViewer1").LocalReport;
            title = report.DisplayName;
            // Keys are the data source names the report was given, such as
            // DataSet1_SOLROTIAOrderDetail; values are the DataTables behind them.
            Dictionary<string, DataTable> tables = report.DataSources.ToDictionary(d => d.Name, d => (DataTable)d.Value);
            fr.Close();
            return tables;
        }

        static void Customer(string name, string card, string zk)
        {
            // Only company, contact, discount and card number are set. The discount is stored as
            // text, and 8 charges ticked lines at 8/10 of price, as the totals in the first test
            // show.
            Db.Exec("insert into SOLROTIACustomer (公司名称,联系人,折扣,会员卡号) values ('" + name + "','张','" + zk + "','" + card + "')");
        }

        static void Line(FormAddgd f, int n, string bh, string sl, string dj, bool discount)
        {
            // as Formcpjgb fills a line when a product is picked
            Ui.Set(f, "txtbh" + n, bh);
            Ui.Set(f, "combzl" + n, "名片");
            Ui.Set(f, "txtdj" + n, dj);
            Ui.Get<CheckBox>(f, "checkBox" + n).Checked = discount;
            Ui.Set(f, "txtsl" + n, sl);
        }

        [Fact]
        public void ANewOrderIsSavedWithItsLinesTotalsAndCommissionThenReviewedAndPrinted()
        {
            Db.Fresh();
            Db.LoginAs("zhao", "业务员");
            Customer("甲公司", "VIP001", "8");
            Customer("乙公司", "VIP002", "8");
            Db.Exec("insert into SOLROTIAPrice (产品编号,种类,单价,成本单价) values ('P1','名片',3,1)");
            Db.Exec("insert into SOLROTIAPrice (产品编号,种类,单价,成本单价) values ('P2','名片',4,2)");

            FormAddgd f = Ui.Open<FormAddgd>("新开工单");
            Assert.Equal("zhao", Ui.Get<ComboBox>(f, "txtjdr").Text);
            // Entering the card number fills the customer name and discount checked below.
            // Wrapping the block in Ui.Messages asserts that none of these entries raised a
            // message box.
            Assert.Empty(Ui.Messages(() =>
            {
                Ui.Set(f, "txthykh", "VIP001");
                Ui.Set(f, "txtypmc", "名片印刷");
                Line(f, 1, "P1", "10", "3", true);
                Line(f, 2, "P2", "5", "4", false);
                // another customer with the same discount and back: only the ticked line stays discounted
                Ui.Set(f, "txthykh", "VIP002");
                Ui.Set(f, "txthykh", "VIP001");
            }));
            Assert.Equal("甲公司", Ui.Get<TextBox>(f, "txtkhmc").Text);
            Assert.Equal("8", Ui.Get<TextBox>(f, "txtzk").Text);
            // 10*3 + 5*4 = 50; line 1 at 8/10: 24 + 20 = 44
            Assert.Equal("50", Ui.Get<TextBox>(f, "txtddzj").Text);
            Assert.Equal("44", Ui.Get<TextBox>(f, "txtbjzj").Text);
            // ((3-1)*10 + (4-2)*5 - 50 + 44) * 5% = 1.2
            Ui.Click(f, "button7_Click");
            Assert.Equal("1.2", Ui.Get<TextBox>(f, "txtsjtc").Text);

            // Print stays disabled until the order is saved and is enabled after the successful
            // save below.
            Assert.False(Ui.Get<Button>(f, "cmddy").Enabled);
            // A non-number quantity in an empty slot warns at once, and the save is then refused
            // until the slot holds a number again; "0" is accepted.
            Assert.Equal(new[] { "数量和单价必须是数字!" }, Ui.Messages(() => Ui.Set(f, "txtsl3", "三")));
            Assert.Equal(new[] { "数量不能为字符串！" }, Ui.Click(f, "cmdbc_Click"));
            Ui.Set(f, "txtsl3", "0");
            Assert.Equal(new[] { "该工作完成" }, Ui.Click(f, "cmdbc_Click"));
            Assert.True(Ui.Get<Button>(f, "cmddy").Enabled);
            // The order table holds one row with the discounted 44 as 报价总价 and the 1.2 commission.
            // The detail table holds a row for every one of the 6 line slots, filled or not, keyed
            // by the generated 订单号.
            DataTable order = Db.Query("select * from SOLROTIAOrder");
            Assert.Single(order.Rows);
            string id = order.Rows[0]["订单号"].ToString();
            Assert.Equal("甲公司", order.Rows[0]["客户"]);
            Assert.Equal(44m, Convert.ToDecimal(order.Rows[0]["报价总价"]));
            Assert.Equal(1.2m, Convert.ToDecimal(order.Rows[0]["提成金额"]));
            Assert.Equal(6, Db.Query("select * from SOLROTIAOrderDetail where 订单号=" + id).Rows.Count);
            // Saving logs one audit entry under the window name 新开工单.
            Assert.Equal("新开工单", Db.Scalar("select 窗体 from SOLROTIAAudit"));
            Assert.Equal("保存", Ui.Get<Button>(f, "cmdbc").Text);

            string title;
            // Each order-format item opens a report titled 订单 whose detail source carries only the
            // 2 filled lines, so the empty slots stored above stay out of print. The customer
            // source holds the order's own customer.
            foreach (string item in new[] { "A4尺寸", "A4尺寸2", "A5尺寸", "A5纵向", "Pos58", "mm240140", "toolStripMenuItem9" })
            {
                Dictionary<string, DataTable> t = Print(f, item, out title);
                Assert.Equal("订单", title);
                Assert.Equal(2, t["DataSet1_SOLROTIAOrderDetail"].Rows.Count);
                Assert.Equal("甲公司", t["DataSet1_SOLROTIACustomer"].Rows[0]["公司名称"]);
            }
            // This second group of items prints the settlement layout, titled 结算单, from the same 2
            // lines.
            foreach (string item in new[] { "toolStripMenuItem1", "toolStripMenuItem2", "toolStripMenuItem3", "toolStripMenuItem4", "toolStripMenuItem5", "toolStripMenuItem6", "toolStripMenuItem8" })
            {
                Assert.Equal(2, Print(f, item, out title)["DataSet1_SOLROTIAOrderDetail"].Rows.Count);
                Assert.Equal("结算单", title);
            }

            // Reviewing from the edit form sets 是否审核, changes the button caption to 反审 and adds a
            // second audit entry, read here as the newest by 编号.
            Assert.Equal(new[] { "修改完成！" }, Ui.Click(f, "cmdsh_Click"));
            Assert.Equal(true, Db.Scalar("select 是否审核 from SOLROTIAOrder"));
            Assert.Equal("反审", Ui.Get<Button>(f, "cmdsh").Text);
            Assert.Equal("审核订单", Db.Scalar("select 窗体 from SOLROTIAAudit order by 编号 desc"));
            f.Close();
        }

        /// <summary>
        /// Returns the local time back days ago as text. A negative value gives a future time, so
        /// Day(back - 3) with back 2 puts the delivery date one day ahead.
        /// </summary>
        static string Day(int back) { return DateTime.Now.AddDays(-back).ToString("yyyy-MM-dd HH:mm:ss"); }

        /// <summary>
        /// Seeds an order with fixed totals 50 and 44 and three detail rows: P1 ×10 at 3 with the
        /// discount flag, P2 ×5 at 4, and one empty row like an unused form slot. sh is written as
        /// 是否审核, 1 meaning reviewed.
        /// </summary>
        static void Order(string id, string name, string ywy, int back, string kh, string fkzq, string pjlx, int sh, string jhfs)
        {
            Db.Exec("insert into SOLROTIAOrder (订单号,订单名称,业务员,接单日期,客户,交货日期,交货方式,订单总价,报价总价,是否审核,付款周期,印品数量,票据类型,结账状态,实结日期) values ("
                + id + ",'" + name + "','" + ywy + "','" + Day(back) + "','" + kh + "','" + Day(back - 3) + "','" + jhfs + "',50,44," + sh + ",'" + fkzq + "',1,'" + pjlx + "','未结账','" + Day(0) + "')");
            Db.Exec("insert into SOLROTIAOrderDetail (订单号,产品编号,种类,数量,单价,打折) values (" + id + ",'P1','名片','10',3,1)");
            Db.Exec("insert into SOLROTIAOrderDetail (订单号,产品编号,种类,数量,单价,打折) values (" + id + ",'P2','名片','5',4,0)");
            Db.Exec("insert into SOLROTIAOrderDetail (订单号,产品编号,种类,数量,单价,打折) values (" + id + ",'','','0',0,0)");
        }

        /// <summary>
        /// Only 甲公司 is seeded as a customer. Order 1 is qian's, 2 days old and reviewed; order 2 is
        /// sun's, 10 days old and collected (自取); order 3 is sun's, 40 days old. These ages decide
        /// which date ranges take in each order.
        /// </summary>
        static void ThreeOrders()
        {
            Customer("甲公司", "VIP001", "8");
            Order("1", "名片A", "qian", 2, "甲公司", "月结", "增值税发票", 1, "送货");
            Order("2", "海报B", "sun", 10, "乙公司", "现结", "普通发票", 0, "自取");
            Order("3", "名片C", "sun", 40, "甲公司", "现结", "普通发票", 0, "送货");
        }

        /// <summary>
        /// Sets one criterion, searches and asserts no message, then clears that field so the next
        /// call filters by its own criterion alone. Returns the form's comma-separated id list.
        /// </summary>
        static string Search(OrderQueryForm q, string field, string text)
        {
            Ui.Set(q, field, text);
            Assert.Empty(Ui.Click(q, "search_Click"));
            Ui.Set(q, field, "");
            return q.OrderIdSet();
        }

        /// <summary>
        /// Moves the grid's current row, asserts the grid accepted the index, then runs the click
        /// handler, which loads that row's order and sets the buttons.
        /// </summary>
        static void Pick(Form form, int row)
        {
            DataGrid grid = Ui.Get<DataGrid>(form, "dgscsg");
            grid.CurrentRowIndex = row;
            Assert.Equal(row, grid.CurrentRowIndex);
            Ui.Click(form, "dgscsg_Click");
        }

        [Fact]
        public void TheOrderQueryFiltersByEachCriterion()
        {
            Db.Fresh();
            Db.LoginAs("qian", "总经理");
            ThreeOrders();
            OrderQueryForm q = Ui.Open<OrderQueryForm>("工单查询");
            Assert.True(Ui.Get<ComboBox>(q, "combjdr").Enabled);

            // With no criteria, the pickers' default range leaves out the 40-day-old order 3, and
            // ids come newest first.
            Assert.Equal("2,1", Search(q, "txtypmc", ""));
            // 甲 matches 甲公司 by part of the name. Order 3 is also 甲公司 but falls outside the range,
            // which leaves order 1.
            Assert.Equal("1", Search(q, "combkh", "甲"));
            Assert.Equal("1", Search(q, "txtypmc", "名片"));
            Assert.Equal("2", Search(q, "combjdr", "sun"));
            Assert.Equal("2", Search(q, "combfkzq", "现结"));
            Assert.Equal("1", Search(q, "combpjlx", "增值税发票"));
            // The order number filter matches 2 alone, and a non-number gives an empty list rather
            // than a message.
            Assert.Equal("2", Search(q, "txtgdh", "2"));
            Assert.Equal("", Search(q, "txtgdh", "x"));
            // 是 and 否 select reviewed and unreviewed orders; only order 1 was seeded as reviewed.
            Assert.Equal("1", Search(q, "combsfsc", "是"));
            Assert.Equal("2", Search(q, "combsfsc", "否"));
            // Widening the range to 50 through 5 days ago takes in order 3 and drops order 1,
            // which is only 2 days old.
            Ui.Get<DateTimePicker>(q, "dtjdrq1").Value = DateTime.Now.AddDays(-50);
            Ui.Get<DateTimePicker>(q, "dtjdrq2").Value = DateTime.Now.AddDays(-5);
            Assert.Equal("3,2", Search(q, "txtypmc", ""));
            q.Close();
        }

        [Fact]
        public void ASalespersonSeesOnlyOwnOrdersAndTheTrialStopsAtOrder100()
        {
            Db.Fresh();
            Db.LoginAs("sun", "业务员");
            ThreeOrders();
            new Reg().reg();
            // The registration check leaves the edition on trial, and the trial caps orders, as
            // shown below.
            Assert.Equal("试用版", connection.curbb);
            OrderQueryForm q = Ui.Open<OrderQueryForm>("工单查询");
            // A salesperson cannot choose another salesperson, and the list holds only sun's order
            // that falls in range.
            Assert.False(Ui.Get<ComboBox>(q, "combjdr").Enabled);
            Assert.Equal("2", Search(q, "txtypmc", ""));

            // Once an order numbered 100 exists, the search shows the trial warning and clears the
            // list.
            Order("100", "台历", "sun", 1, "乙公司", "现结", "普通发票", 0, "送货");
            Assert.Equal(new[] { "试用版订单数量不能超过100，请注册后再使用，注册方法请参考帮助文件" }, Ui.Click(q, "search_Click"));
            Assert.Equal("", q.OrderIdSet());
            q.Close();
        }

        [Fact]
        public void AnOrderPickedInTheQueryIsEditedReviewedPrintedAndDeleted()
        {
            Db.Fresh();
            Db.LoginAs("qian", "总经理");
            ThreeOrders();
            OrderQueryForm q = Ui.Open<OrderQueryForm>("工单查询");
            Ui.Click(q, "search_Click");
            Pick(q, 0);                                  // order 2, not reviewed
            Assert.True(Ui.Get<Button>(q, "cmdmod").Enabled);

            // The print grant is turned off and reloaded before the edit form opens, so the form
            // reads it as off. It is restored straight after.
            Db.Exec("update SOLROTIAGrant set 打印工单=0 where 用户名='qian'");
            GrantSOLROTIA.grantuser("qian");
            Ui.Click(q, "cmdmod_Click");
            FormAddgd f = Application.OpenForms.OfType<FormAddgd>().Single();
            Assert.False(Ui.Get<Button>(f, "cmddy").Enabled);
            Db.Exec("update SOLROTIAGrant set 打印工单=1 where 用户名='qian'");
            GrantSOLROTIA.grantuser("qian");
            Assert.Equal("乙公司", Ui.Get<TextBox>(f, "txtkhmc").Text);
            // checkBox1 reflects the stored 打折 flag of the P1 line.
            Assert.True(Ui.Get<CheckBox>(f, "checkBox1").Checked);
            Assert.Equal("保存", Ui.Get<Button>(f, "cmdbc").Text);
            // An empty 结账状态 blocks the save with a message.
            Ui.Set(f, "combjzzt", "");
            Assert.Equal(new[] { "结账状态不能为空！" }, Ui.Click(f, "cmdbc_Click"));
            Ui.Set(f, "combjzzt", "已结账");
            Ui.Set(f, "txtsl2", "6");                    // 30 + 24 = 54
            Assert.Equal(new[] { "修改完成！" }, Ui.Click(f, "cmdbc_Click"));
            f.Close();
            Assert.Equal(54m, Convert.ToDecimal(Db.Scalar("select 订单总价 from SOLROTIAOrder where 订单号=2")));
            Assert.Equal("已结账", Db.Scalar("select 结账状态 from SOLROTIAOrder where 订单号=2"));
            // The quantity column is compared as a string, because the seed stores it as text.
            Assert.Equal("6", Db.Scalar("select 数量 from SOLROTIAOrderDetail where 订单号=2 and 产品编号='P2'"));
            Assert.Equal("修改工单", Db.Scalar("select 窗体 from SOLROTIAAudit"));

            string title;
            // The menu item names differ from the edit form's, but the titles and the two filled
            // lines match, and the order printed is the picked order 2.
            foreach (string item in new[] { "A4尺寸", "A4尺寸2", "A5尺寸", "A5纵向", "pos58ToolStripMenuItem", "mm2401401", "mm2401402", "toolStripMenuItem8" })
            {
                Dictionary<string, DataTable> t = Print(q, item, out title);
                Assert.Equal("订单", title);
                Assert.Equal("2", t["DataSet1_SOLROTIAOrder"].Rows[0]["订单号"].ToString());
                Assert.Equal(2, t["DataSet1_SOLROTIAOrderDetail"].Rows.Count);
            }
            foreach (string item in new[] { "toolStripMenuItem1", "toolStripMenuItem2", "toolStripMenuItem3", "toolStripMenuItem4", "toolStripMenuItem5", "toolStripMenuItem6", "toolStripMenuItem9" })
            {
                Assert.Equal(2, Print(q, item, out title)["DataSet1_SOLROTIAOrderDetail"].Rows.Count);
                Assert.Equal("结算单", title);
            }

            // review, then un-review only with the 反审订单 grant
            Db.Exec("update SOLROTIAGrant set 反审订单=0 where 用户名='qian'");
            GrantSOLROTIA.grantuser("qian");
            // Reviewing from the query sets the reviewer to the logged-in user.
            Assert.Equal(new[] { "修改完成！" }, Ui.Click(q, "cmdsh_Click"));
            Assert.Equal(true, Db.Scalar("select 是否审核 from SOLROTIAOrder where 订单号=2"));
            Assert.Equal("qian", Db.Scalar("select 审核人 from SOLROTIAOrder where 订单号=2"));
            // Picking again refreshes the buttons. A reviewed order cannot be changed or deleted,
            // and without 反审订单 it cannot be un-reviewed.
            Pick(q, 0);
            Assert.False(Ui.Get<Button>(q, "cmdmod").Enabled);
            Assert.False(Ui.Get<Button>(q, "cmddel").Enabled);
            Assert.False(Ui.Get<Button>(q, "cmdsh").Enabled);
            Db.Exec("update SOLROTIAGrant set 反审订单=1 where 用户名='qian'");
            GrantSOLROTIA.grantuser("qian");
            // With the grant restored, picking offers 反审, which clears the flag.
            Pick(q, 0);
            Assert.Equal("反审", Ui.Get<Button>(q, "cmdsh").Text);
            Assert.True(Ui.Get<Button>(q, "cmdsh").Enabled);
            Assert.Equal(new[] { "修改完成！" }, Ui.Click(q, "cmdsh_Click"));
            Assert.Equal(false, Db.Scalar("select 是否审核 from SOLROTIAOrder where 订单号=2"));

            // delete: cancelled keeps the order, confirmed removes it
            Ui.Click(q, "search_Click");
            // After the new search, row 1 is order 1.
            Pick(q, 1);
            // Ui closes the OK/Cancel box itself, which answers Cancel, so this first delete
            // leaves both orders in place.
            Ui.Click(q, "cmddel_Click");
            Assert.Equal("2,1", q.OrderIdSet());
            Assert.Contains("删除完成！", Confirm(() => Ui.Click(q, "cmddel_Click")));
            Assert.Equal("2", q.OrderIdSet());
            Assert.Null(Db.Scalar("select 订单号 from SOLROTIAOrder where 订单号=1"));
            q.Close();
        }

        // Answers OK to the OK/Cancel boxes shown by the action (Ui alone closes them, which cancels).
        static List<string> Confirm(Action action)
        {
            // The delegate built from Ui's private static CloseMessageBoxes compares equal to any
            // handler for that method. -= therefore detaches one Ui attached, and += re-attaches
            // it after ok, so ok runs first on each idle pass.
            Ui.Messages(() => { });
            EventHandler close = (EventHandler)Delegate.CreateDelegate(typeof(EventHandler),
                typeof(Ui).GetMethod("CloseMessageBoxes", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic));
            EventHandler ok = delegate
            {
                // Every open message box that has a Cancel button gets OK as its result, which
                // closes it as OK before CloseMessageBoxes can cancel it. Boxes with only an OK
                // button are left to Ui.
                foreach (Form m in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList())
                    if (m.Controls.OfType<Button>().Any(b => b.DialogResult == DialogResult.Cancel)) m.DialogResult = DialogResult.OK;
            };
            Application.Idle -= close;
            Application.Idle += ok;
            Application.Idle += close;
            // Only ok is removed afterwards; close stays attached.
            try { return Ui.Messages(action); }
            finally { Application.Idle -= ok; }
        }

        static string Listed(FormGdsh g)
        {
            // Reads the listed order ids from the form's dataset table DataSet1_VDPSOrdersh, in
            // stored row order.
            DataTable t = Ui.Get<DataSet>(g, "dataset").Tables["DataSet1_VDPSOrdersh"];
            return string.Join(",", t.Rows.Cast<DataRow>().Select(r => r["订单号"].ToString()));
        }

        [Fact]
        public void TheDeliveryQueryFiltersAndPrintsTheListAndEachDeliveryNote()
        {
            Db.Fresh();
            Db.LoginAs("qian", "总经理");
            ThreeOrders();
            Order("4", "信封D", "qian", 5, "乙公司", "现结", "普通发票", 0, "送货");
            FormGdsh g = Ui.Open<FormGdsh>("工单送货查询");

            Ui.Click(g, "cmdfind_Click");
            // With no filters the list holds orders 4, 3 and 2; order 1 is not listed.
            Assert.Equal("4,3,2", Listed(g));
            // Each filter is cleared before the next, so every search tests one criterion: 送货
            // drops the collected order 2, 甲 keeps 3, and qian keeps 4.
            Ui.Set(g, "combjhfs", "送货");
            Ui.Click(g, "cmdfind_Click");
            Assert.Equal("4,3", Listed(g));
            Ui.Set(g, "combjhfs", "");
            Ui.Set(g, "combkh", "甲");
            Ui.Click(g, "cmdfind_Click");
            Assert.Equal("3", Listed(g));
            Ui.Set(g, "combkh", "");
            Ui.Set(g, "combjdr", "qian");
            Ui.Click(g, "cmdfind_Click");
            Assert.Equal("4", Listed(g));
            Ui.Set(g, "combjdr", "");
            // The range 20 through 5 days ago leaves only order 2, and it stays set for the prints
            // that follow.
            Ui.Get<DateTimePicker>(g, "dtjdrq1").Value = DateTime.Now.AddDays(-20);
            Ui.Get<DateTimePicker>(g, "dtjdrq2").Value = DateTime.Now.AddDays(-5);
            Ui.Click(g, "cmdfind_Click");
            Assert.Equal("2", Listed(g));

            // The list print carries exactly the one filtered row.
            Ui.Click(g, "cmddy_Click");
            Formreport fr = Application.OpenForms.OfType<Formreport>().Single();
            Assert.Single(((DataTable)Ui.Get<ReportViewer>(fr, "reportViewer1").LocalReport.DataSources[0].Value).Rows);
            fr.Close();

            // Picking selects order 2 for the delivery-note items, each titled 送货单.
            Pick(g, 0);
            string title;
            foreach (string item in new[] { "A4尺寸", "A4尺寸2", "A5尺寸", "A5纵向", "pos58ToolStripMenuItem", "mm240140", "toolStripMenuItem1" })
            {
                Dictionary<string, DataTable> t = Print(g, item, out title);
                Assert.Equal("送货单", title);
                Assert.Equal("2", t["DataSet1_SOLROTIAOrder"].Rows[0]["订单号"].ToString());
                Assert.Equal(2, t["DataSet1_SOLROTIAOrderDetail"].Rows.Count);
            }
            g.Close();

            // a salesperson only finds its own orders
            Db.LoginAs("sun", "业务员");
            // A new form opened after logging in as sun has the salesperson combo locked and lists
            // only sun's orders 3 and 2.
            g = Ui.Open<FormGdsh>("工单送货查询");
            Assert.False(Ui.Get<ComboBox>(g, "combjdr").Enabled);
            Ui.Click(g, "cmdfind_Click");
            Assert.Equal("3,2", Listed(g));
            g.Close();
        }
    }
}
