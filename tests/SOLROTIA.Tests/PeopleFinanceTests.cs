/*
 * Exercises the user, permission, category, income and expense, outsourcing, piecework, attendance
 * and reward windows. Each test starts with Db.Fresh and a login, opens a window through Ui.Open,
 * fills its controls, runs click handlers by name and compares the message texts they raise with
 * the expected ones. Results are checked in three places: the rows the window's grid shows, the
 * rows stored in the database, and the number of audit entries logged under the window's name.
 * Column, Print and Count read those places, and Date pins every date to 2026 so that date filters
 * do not depend on today.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SOLROTIA.Tests
{
    // Users and permissions, income and expenses, outsourcing, piecework, attendance, rewards:
    // each opened from the main window's menu and driven through its own controls.
    public class PeopleFinanceTests
    {
        static string[] Column(Form form, string grid, string column)
        {
            // Reads a column as text from the DataTable behind the named grid, in the grid's row
            // order.
            return Ui.Shown(form, grid).Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
        }

        /// <summary>Runs a print button and returns a column of the data source the report viewer shows, closing the viewer.</summary>
        static string[] Print(Form form, string handler, string source, string column)
        {
            // The print click must show no message. The report window is found as the only open
            // Formreport, so each call closes its window.
            Assert.Empty(Ui.Click(form, handler));
            Formreport report = Application.OpenForms.OfType<Formreport>().Single();
            // Find with true searches nested controls too. The grid named after the data source
            // holds the printed rows, and its DataTable is read after the window is closed.
            DataGridView shown = (DataGridView)report.Controls.Find(source, true).Single();
            report.Close();
            return ((DataTable)shown.DataSource).Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
        }

        static int Count(string sql)
        {
            // Converts the first value of a query to int. Besides counts, the piecework test uses
            // it to read a stored quantity.
            return System.Convert.ToInt32(Db.Scalar(sql));
        }

        static List<string> Login(string user, string pass)
        {
            // The login form is never shown; its fields are set and the OK handler is run
            // directly. An empty message list means the login went through, and the form is
            // disposed before returning.
            FormLogin login = new FormLogin();
            Ui.Set(login, "txtuser", user);
            Ui.Set(login, "txtpass", pass);
            List<string> shown = Ui.Click(login, "cmdok_Click");
            login.Dispose();
            return shown;
        }

        [Fact]
        public void UsersAreAddedEditedAndPrintedAndANewUserLogsInWith888()
        {
            Db.Fresh();
            Db.LoginAs("boss", "总经理");
            FormYhgl form = Ui.Open<FormYhgl>("用户设置");
            Ui.Set(form, "txtxm", "zhao");
            Ui.Get<ComboBox>(form, "combxb").SelectedItem = "女";
            Ui.Get<ComboBox>(form, "combzw").SelectedItem = "员工";
            Ui.Set(form, "txtbm", "印刷");
            Assert.Equal(new[] { "该工作完成" }, Ui.Click(form, "cmdadd_Click"));
            // A new user's stored password is the MD5 of 888, the same default that lets zhaoyi
            // log in at the end.
            Assert.Equal(GrantSOLROTIA.MD5("888"), Db.Scalar("select 密码 from SOLROTIAUser where 姓名='zhao'"));
            // After the add, the grid lists the new user after admin and boss.
            Assert.Equal(new[] { "admin", "boss", "zhao" }, Column(form, "dgscsg", "姓名"));
            Assert.Equal(1, Count("select count(*) from SOLROTIAAudit where 窗体='用户设置' and 动作='添加' and 操作者='boss'"));

            // A grant row with 40 false flags is inserted for zhao by hand before the rename, so
            // the rename can be shown to carry that row over to the new name.
            Db.Exec("insert into SOLROTIAGrant select 'zhao'," + string.Join(",", Enumerable.Repeat("0", 40)));
            // Row 2 is zhao, and picking loads the user's fields back into the editors.
            Assert.Empty(Ui.Pick(form, "dgscsg", 2, "dgscsg_Click"));
            Assert.Equal("印刷", Ui.Get<TextBox>(form, "txtbm").Text);
            Ui.Set(form, "txtxm", "zhaoyi");
            Assert.Equal(new[] { "修改完成！" }, Ui.Click(form, "cmdmod_Click"));
            Assert.Equal("印刷", Db.Scalar("select 部门 from SOLROTIAUser where 姓名='zhaoyi'"));
            Assert.Equal(1, Count("select count(*) from SOLROTIAGrant where 用户名='zhaoyi'"));
            Assert.Equal(new[] { "admin", "boss", "zhaoyi" }, Print(form, "cmdhz_Click", "DataSet1_VDPSUser", "姓名"));
            form.Close();

            // Logging in sets the session's user name and position from the stored user.
            Assert.Empty(Login("zhaoyi", "888"));
            Assert.Equal("zhaoyi", connection.curusername);
            Assert.Equal("员工", connection.curzw);
        }

        [Fact]
        public void AUserNeedsSexAndPositionAdminIsNeverDeletedAndAnotherUserIs()
        {
            Db.Fresh();
            Db.LoginAs("boss", "总经理");
            FormYhgl form = Ui.Open<FormYhgl>("用户设置");
            Ui.Set(form, "txtxm", "qian");
            // An add without sex and position is refused, and nothing is stored.
            Assert.Equal(new[] { "请输入性别和职务！" }, Ui.Click(form, "cmdadd_Click"));
            Assert.Equal(0, Count("select count(*) from SOLROTIAUser where 姓名='qian'"));
            Assert.Empty(Ui.Pick(form, "dgscsg", 0, "dgscsg_Click"));
            // For admin the delete button is disabled, and the handler still refuses when run
            // directly.
            Assert.False(Ui.Get<Button>(form, "cmddel").Enabled);
            Assert.Equal(new[] { "用户名admin不允许删除！" }, Ui.Click(form, "cmddel_Click"));
            // Row 1 is boss, the logged-in user. That delete goes through and is logged with an
            // audit statement that names boss.
            Assert.Empty(Ui.Pick(form, "dgscsg", 1, "dgscsg_Click"));
            Assert.Equal(new[] { "删除完成！" }, Ui.Click(form, "cmddel_Click"));
            Assert.Equal(new[] { "admin" }, Column(form, "dgscsg", "姓名"));
            Assert.Equal(1, Count("select count(*) from SOLROTIAAudit where 动作='删除' and 语句 like '%boss%'"));
            form.Close();
        }

        [Fact]
        public void PermissionsLoadForThePickedUserAndTheNextLoginSeesThatMenu()
        {
            Db.Fresh();
            Db.LoginAs("boss", "总经理");
            Db.Exec("insert into SOLROTIAUser (姓名,密码,职务) values ('sun','" + GrantSOLROTIA.MD5("888") + "','员工')");
            FormQxgl form = Ui.Open<FormQxgl>("权限设置");
            // Saving before a user is picked is refused.
            Assert.Equal(new[] { "请选择用户！" }, Ui.Click(form, "cmdok_Click"));
            // Row 1 is boss, whose stored rights tick the boxes; row 2 is sun, who has no grant
            // row yet and gets a message.
            Assert.Empty(Ui.Pick(form, "dgyhlb", 1, "dgyhlb_Click"));
            Assert.True(Ui.Get<CheckBox>(form, "ckbyhsz").Checked);
            Assert.Equal(new[] { "该用户还没有赋予权限！" }, Ui.Pick(form, "dgyhlb", 2, "dgyhlb_Click"));
            // Of the five boxes named here, only 客户设置 and 收支管理 are ticked, and saving writes a new
            // grant row for sun.
            foreach (CheckBox c in new[] { "ckbyhsz", "ckbqxsz", "ckbkhsz", "ckbszgl", "ckbkqgl" }.Select(n => Ui.Get<CheckBox>(form, n)))
                c.Checked = c.Name == "ckbkhsz" || c.Name == "ckbszgl";
            Assert.Equal(new[] { "修改完成！" }, Ui.Click(form, "cmdok_Click"));
            Assert.Equal(1, Count("select count(*) from SOLROTIAGrant where 用户名='sun' and 客户设置=1 and 收支管理=1 and 用户设置=0 and 考勤管理=0"));
            Assert.Equal(1, Count("select count(*) from SOLROTIAAudit where 窗体='权限设置' and 操作者='boss'"));
            form.Close();

            // After sun logs in, a new main window enables each drop-down menu item by the grant
            // column of the same name.
            Assert.Empty(Login("sun", "888"));
            using (FormMain main = new FormMain())
            {
                Dictionary<string, bool> menu = Ui.Get<MenuStrip>(main, "menuStrip1").Items.Cast<ToolStripMenuItem>()
                    .SelectMany(m => m.DropDownItems.Cast<ToolStripMenuItem>()).ToDictionary(i => i.Name, i => i.Enabled);
                Assert.True(menu["客户设置"] && menu["收支管理"]);
                Assert.False(menu["用户设置"] || menu["权限设置"] || menu["考勤管理"]);
            }
        }

        [Fact]
        public void PickingAUserWithoutRightsUnticksEveryBoxSoOnlyTheTickedRightIsSaved()
        {
            Db.Fresh();
            Db.LoginAs("boss", "总经理");
            Db.Exec("insert into SOLROTIAUser (姓名,密码,职务) values ('sun','x','员工')");
            FormQxgl form = Ui.Open<FormQxgl>("权限设置");
            // Picking boss first ticks boxes, so the check below proves that picking sun, who has
            // no rights, clears every one.
            Assert.Empty(Ui.Pick(form, "dgyhlb", 1, "dgyhlb_Click"));
            Assert.Equal(new[] { "该用户还没有赋予权限！" }, Ui.Pick(form, "dgyhlb", 2, "dgyhlb_Click"));
            // All CheckBox fields of the form are collected by reflection, 38 of them, so every
            // box is checked and not only the named ones.
            List<CheckBox> boxes = typeof(FormQxgl).GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .Where(f => f.FieldType == typeof(CheckBox)).Select(f => (CheckBox)f.GetValue(form)).ToList();
            Assert.Equal(38, boxes.Count);
            Assert.DoesNotContain(boxes, b => b.Checked);
            Ui.Get<CheckBox>(form, "ckbjjrb").Checked = true;
            Assert.Equal(new[] { "修改完成！" }, Ui.Click(form, "cmdok_Click"));
            DataRow row = Db.Query("select * from SOLROTIAGrant where 用户名='sun'").Rows[0];
            // Every grant column after the first, the user name, is read as a bool. Only 计件日报, the
            // right behind ckbjjrb, is true.
            Assert.Equal(new[] { "计件日报" }, row.Table.Columns.Cast<DataColumn>().Skip(1).Where(c => (bool)row[c]).Select(c => c.ColumnName));
            form.Close();
        }

        static void Date(Form form, string picker, int month, int day)
        {
            Ui.Get<DateTimePicker>(form, picker).Value = new System.DateTime(2026, month, day);
        }

        [Fact]
        public void CategoriesAreAddedRenamedAndDeleted()
        {
            Db.Fresh();
            Db.LoginAs("boss", "总经理");
            ExpenseCategoryForm form = Ui.Open<ExpenseCategoryForm>("收支种类设置");
            Ui.Set(form, "comblb", "办公");
            // The confirmation for adding a category is 该添加完成, unlike the other windows.
            Assert.Equal(new[] { "该添加完成" }, Ui.Click(form, "cmdadd_Click"));
            Ui.Set(form, "comblb", "水电");
            Assert.Equal(new[] { "该添加完成" }, Ui.Click(form, "cmdadd_Click"));
            // Row 0 is 办公; after the rename the grid keeps 办公用品 in first place.
            Assert.Empty(Ui.Pick(form, "dgckmc", 0, "dgckmc_Click"));
            Ui.Set(form, "comblb", "办公用品");
            Assert.Equal(new[] { "修改完成！" }, Ui.Click(form, "cmdmod_Click"));
            Assert.Equal(new[] { "办公用品", "水电" }, Column(form, "dgckmc", "类别"));
            Assert.Empty(Ui.Pick(form, "dgckmc", 0, "dgckmc_Click"));
            // cmdcls deletes the picked category.
            Assert.Equal(new[] { "删除完成！" }, Ui.Click(form, "cmdcls_Click"));
            Assert.Equal(new[] { "水电" }, Column(form, "dgckmc", "类别"));
            // Two adds, one rename and one delete make 4 audit entries.
            Assert.Equal(4, Count("select count(*) from SOLROTIAAudit where 窗体='收支种类设置'"));
            form.Close();
        }

        /// <summary>
        /// The category is not set here, so the value put in combzl before the calls applies to
        /// every entry.
        /// </summary>
        static void Expense(Formszgl form, string name, string kind, string amount, int month, int day)
        {
            Ui.Set(form, "txtmc", name);
            Ui.Get<ComboBox>(form, "combsrzc").SelectedItem = kind;
            Ui.Set(form, "txtje", amount);
            Date(form, "dtfsrq", month, day);
            Assert.Equal(new[] { "该工作完成" }, Ui.Click(form, "cmdadd_Click"));
        }

        [Fact]
        public void IncomeAndExpensesAreAddedQueriedEditedPrintedAndDeleted()
        {
            Db.Fresh();
            Db.LoginAs("boss", "总经理");
            Db.Exec("insert into SOLROTIAExpenseCategory values ('办公')");
            Formszgl form = Ui.Open<Formszgl>("收支管理");
            // The recorder defaults to the logged-in user, and the category list is loaded from
            // SOLROTIAExpenseCategory.
            Assert.Equal("boss", Ui.Get<ComboBox>(form, "combjlr").Text);
            Assert.Equal(new[] { "办公" }, Ui.Get<ComboBox>(form, "combzl").Items.Cast<string>());
            Ui.Set(form, "combzl", "办公");
            // The entries fall on Dec 1, Dec 5 and Oct 1, so the range Nov 20 through Dec 5 below
            // matches the first two.
            Expense(form, "纸张", "支出", "120.5", 12, 1);
            Expense(form, "印刷费", "收入", "300", 12, 5);
            Expense(form, "墨水", "支出", "50", 10, 1);
            Assert.Equal(1, Count("select count(*) from SOLROTIAExpense where 名称='纸张' and 种类='办公' and 收入支出='支出' and 金额=120.5 and 记录人='boss'"));

            Date(form, "dtfsrq1", 11, 20);
            Date(form, "dtfsrq2", 12, 5);
            Assert.Empty(Ui.Click(form, "cmdfind_Click"));
            Assert.Equal(new[] { "纸张", "印刷费" }, Column(form, "dgscsg", "名称"));
            // Narrowing to 收入 leaves only 印刷费.
            Ui.Get<ComboBox>(form, "combsrzc1").SelectedItem = "收入";
            Assert.Empty(Ui.Click(form, "cmdfind_Click"));
            Assert.Equal(new[] { "印刷费" }, Column(form, "dgscsg", "名称"));

            // Row 0 is 印刷费, and picking loads its date back into dtfsrq.
            Assert.Empty(Ui.Pick(form, "dgscsg", 0, "dgscsg_Click"));
            Assert.Equal(new System.DateTime(2026, 12, 5), Ui.Get<DateTimePicker>(form, "dtfsrq").Value.Date);
            Ui.Set(form, "txtje", "350");
            Assert.Equal(new[] { "修改完成！" }, Ui.Click(form, "cmdmod_Click"));
            Assert.Equal(350m, System.Convert.ToDecimal(Db.Scalar("select 金额 from SOLROTIAExpense where 名称='印刷费'")));
            // The print carries the grid's current list, here the one income row.
            Assert.Equal(new[] { "印刷费" }, Print(form, "cmddy_Click", "DataSet1_VDPSExpense", "名称"));
            Assert.Empty(Ui.Pick(form, "dgscsg", 0, "dgscsg_Click"));
            Assert.Equal(new[] { "删除完成！" }, Ui.Click(form, "cmddel_Click"));
            Assert.Empty(Column(form, "dgscsg", "名称"));
            // Audit entries go under 成本支出, not the menu text; three adds, one edit and one delete
            // make 5.
            Assert.Equal(5, Count("select count(*) from SOLROTIAAudit where 窗体='成本支出'"));
            form.Close();
        }

        [Fact]
        public void AnIncomeOrExpenseNeedsANumberAndARowPicked()
        {
            Db.Fresh();
            Db.LoginAs("boss", "总经理");
            Formszgl form = Ui.Open<Formszgl>("收支管理");
            // An empty amount fails the add with an error whose text starts with a fixed prefix. A
            // delete with no row picked ends with the failure message, and nothing is stored.
            Ui.Set(form, "txtje", "");
            Assert.StartsWith("没有选择材料,或者数据输入错误：", Ui.Click(form, "cmdadd_Click").Single());
            List<string> shown = Ui.Click(form, "cmddel_Click");
            Assert.Equal("没有删除该记录，请检查所填数据格式是否正确，网络状况是否良好！", shown.Last());
            Assert.Equal(0, Count("select count(*) from SOLROTIAExpense"));
            form.Close();
        }

        /// <summary>
        /// Supplier, quantity 1000, total 880.5 and delivery date Dec 20 are the same for each
        /// outsourcing order; the name, payment state and order date vary.
        /// </summary>
        static void OutOrder(FormOutOrder form, string name, string paid, int month, int day)
        {
            Ui.Set(form, "txtwxmc", name);
            Ui.Set(form, "combgys", "华彩");
            Ui.Set(form, "txtypsl", "1000");
            Ui.Set(form, "txtzj", "880.5");
            Ui.Set(form, "combfkzt", paid);
            Date(form, "dtfdrq", month, day);
            Date(form, "dtjhrq", 12, 20);
            Assert.Equal(new[] { "该工作完成" }, Ui.Click(form, "cmdadd_Click"));
        }

        [Fact]
        public void OutsourcingIsAddedQueriedEditedPrintedAndDeleted()
        {
            Db.Fresh();
            Db.LoginAs("boss", "总经理");
            FormOutOrder form = Ui.Open<FormOutOrder>("外协管理");
            // Orders fall on Dec 2, Dec 3 and Sep 1. The December range keeps the first two, and
            // the unpaid filter then leaves 覆膜.
            OutOrder(form, "覆膜", "未付款", 12, 2);
            OutOrder(form, "烫金", "已付款", 12, 3);
            OutOrder(form, "裱糊", "未付款", 9, 1);
            Assert.Equal(1, Count("select count(*) from SOLROTIAOutOrder where 外协名称='覆膜' and 供应商='华彩' and 印品数量=1000 and 总价=880.5 and 付款状态='未付款'"));
            Date(form, "dtfsrq1", 12, 1);
            Date(form, "dtfsrq2", 12, 31);
            Assert.Empty(Ui.Click(form, "cmdfind_Click"));
            Assert.Equal(new[] { "覆膜", "烫金" }, Column(form, "dgscsg", "外协名称"));
            Ui.Set(form, "combfkzt1", "未付款");
            Assert.Empty(Ui.Click(form, "cmdfind_Click"));
            Assert.Equal(new[] { "覆膜" }, Column(form, "dgscsg", "外协名称"));

            // Picking loads the delivery date back into dtjhrq.
            Assert.Empty(Ui.Pick(form, "dgscsg", 0, "dgscsg_Click"));
            Assert.Equal(new System.DateTime(2026, 12, 20), Ui.Get<DateTimePicker>(form, "dtjhrq").Value.Date);
            Ui.Set(form, "combfkzt", "已付款");
            Assert.Equal(new[] { "修改完成！" }, Ui.Click(form, "cmdmod_Click"));
            Assert.Equal("已付款", Db.Scalar("select 付款状态 from SOLROTIAOutOrder where 外协名称='覆膜'"));
            // The grid is refreshed with the unpaid filter still set, and 覆膜 is now paid, so no
            // row is shown.
            Assert.Empty(Column(form, "dgscsg", "外协名称"));
            // With the filter cleared, a new search brings back both December orders, and the
            // print carries them.
            Ui.Set(form, "combfkzt1", "");
            Assert.Empty(Ui.Click(form, "cmdfind_Click"));
            Assert.Equal(new[] { "覆膜", "烫金" }, Print(form, "cmddy_Click", "DataSet1_SOLROTIAOutOrder", "外协名称"));
            Assert.Empty(Ui.Pick(form, "dgscsg", 0, "dgscsg_Click"));
            Assert.Equal(new[] { "删除完成！" }, Ui.Click(form, "cmddel_Click"));
            Assert.Equal(new[] { "烫金" }, Column(form, "dgscsg", "外协名称"));
            // Three adds, one edit and one delete make 5.
            Assert.Equal(5, Count("select count(*) from SOLROTIAAudit where 窗体='外协管理'"));
            // A non-number total is refused with the same error prefix as the expense window.
            Ui.Set(form, "txtzj", "八百");
            Assert.StartsWith("没有选择材料,或者数据输入错误：", Ui.Click(form, "cmdadd_Click").Single());
            form.Close();
        }

        /// <summary>
        /// The step must be one of the loaded piece rates, since it is chosen by SelectedItem.
        /// </summary>
        static void Piece(FormJjrb form, string order, string step, string count, int month, int day)
        {
            Ui.Set(form, "txtddh", order);
            Ui.Get<ComboBox>(form, "combgx").SelectedItem = step;
            Ui.Set(form, "txtsl", count);
            Date(form, "dtjlrq", month, day);
            Assert.Equal(new[] { "该工作完成" }, Ui.Click(form, "cmdadd_Click"));
        }

        [Fact]
        public void PieceworkIsAddedQueriedEditedAndDeleted()
        {
            Db.Fresh();
            // The two piece rates fill the step list in this order.
            Db.Exec("insert into SOLROTIAPieceRate values ('印刷',0.1)");
            Db.Exec("insert into SOLROTIAPieceRate values ('装订',0.2)");
            // The session ends as boss, a 总经理, so the operator combo is enabled.
            Db.LoginAs("zhou", "员工");
            Db.LoginAs("boss", "总经理");
            FormJjrb form = Ui.Open<FormJjrb>("计件日报");
            Assert.True(Ui.Get<ComboBox>(form, "combczy").Enabled);
            Assert.Equal(new[] { "印刷", "装订" }, Ui.Get<ComboBox>(form, "combgx").Items.Cast<string>());
            // The first entry uses the default operator; the next two are entered for zhou.
            Piece(form, "5", "印刷", "1000", 12, 2);
            Ui.Set(form, "combczy", "zhou");
            Piece(form, "5", "装订", "400", 12, 3);
            Piece(form, "6", "印刷", "200", 12, 4);
            // A fourth add straight after, with the fields left as they are, is refused with an
            // error.
            Assert.StartsWith("没有选择工单,或者数据输入错误：", Ui.Click(form, "cmdadd_Click").Single());
            Assert.Equal(1, Count("select count(*) from SOLROTIAPiecework where 订单号=5 and 工序='装订' and 数量=400 and 操作员='zhou'"));

            Date(form, "dtsbrq1", 12, 1);
            Date(form, "dtsbrq2", 12, 31);
            // zhou's December entries come back as order 6, then order 5.
            Ui.Set(form, "combyg1", "zhou");
            Assert.Empty(Ui.Click(form, "cmdfind_Click"));
            Assert.Equal(new[] { "6", "5" }, Column(form, "dgzdsb", "订单号"));
            // Order 5 leaves its 装订 row. 五 is not a number, so the order filter is dropped and
            // both rows return.
            Ui.Set(form, "txtddh1", "5");
            Assert.Empty(Ui.Click(form, "cmdfind_Click"));
            Assert.Equal(new[] { "装订" }, Column(form, "dgzdsb", "工序"));
            Ui.Set(form, "txtddh1", "五");
            Assert.Empty(Ui.Click(form, "cmdfind_Click"));
            Assert.Equal(2, Ui.Shown(form, "dgzdsb").Rows.Count);

            // Row 0 is order 6's 印刷 entry, and picking loads its step.
            Assert.Empty(Ui.Pick(form, "dgzdsb", 0, "dgzdsb_Click"));
            Assert.Equal("印刷", Ui.Get<ComboBox>(form, "combgx").Text);
            Ui.Set(form, "txtsl", "250");
            Assert.Equal(new[] { "修改完成！" }, Ui.Click(form, "cmdmod_Click"));
            Assert.Equal(250, Count("select 数量 from SOLROTIAPiecework where 订单号=6"));
            Assert.Empty(Ui.Pick(form, "dgzdsb", 0, "dgzdsb_Click"));
            Assert.Equal(new[] { "删除完成！" }, Ui.Click(form, "cmddel_Click"));
            Assert.Equal(new[] { "5" }, Column(form, "dgzdsb", "订单号"));
            form.Close();

            // For an ordinary employee, the operator combo is locked to the session user.
            Db.LoginAs("wu", "员工");
            form = Ui.Open<FormJjrb>("计件日报");
            Assert.False(Ui.Get<ComboBox>(form, "combczy").Enabled);
            Assert.Equal("wu", Ui.Get<ComboBox>(form, "combczy").Text);
            form.Close();
        }

        /// <summary>
        /// Each record is stored as unpaid (否).
        /// </summary>
        static void Attendance(FormKaoqin form, string who, string kind, string days, int month, int day)
        {
            Ui.Set(form, "combyg", who);
            Ui.Set(form, "comblb", kind);
            Ui.Set(form, "txtts", days);
            Ui.Set(form, "combsfdx", "否");
            Date(form, "dtfsrq", month, day);
            Assert.Equal(new[] { "添加完成" }, Ui.Click(form, "cmdadd_Click"));
        }

        [Fact]
        public void AttendanceIsAddedQueriedEditedPrintedAndDeletedAndStaffSeeOnlyTheirOwn()
        {
            Db.Fresh();
            Db.LoginAs("zhou", "员工");
            Db.LoginAs("boss", "总经理");
            FormKaoqin form = Ui.Open<FormKaoqin>("考勤管理");
            // Records fall on Dec 2 and Dec 3 for zhou, Dec 4 for boss and Oct 1 for zhou.
            // Searching December for zhou returns the Dec 3 迟到 row first, then Dec 2.
            Attendance(form, "zhou", "病假", "1.5", 12, 2);
            Attendance(form, "zhou", "迟到", "0", 12, 3);
            Attendance(form, "boss", "病假", "1", 12, 4);
            Attendance(form, "zhou", "病假", "2", 10, 1);
            Assert.Equal(1, Count("select count(*) from SOLROTIAWorkTime where 员工='zhou' and 考勤类别='病假' and 天数=1.5 and 是否带薪='否'"));
            Date(form, "dtsbrq1", 12, 1);
            Date(form, "dtsbrq2", 12, 31);
            Ui.Set(form, "txtzrr1", "zhou");
            Assert.Empty(Ui.Click(form, "cmdfind_Click"));
            Assert.Equal(new[] { "迟到", "病假" }, Column(form, "dgscsg", "考勤类别"));
            // The 病假 filter leaves the 1.5-day record.
            Ui.Set(form, "comblb1", "病假");
            Assert.Empty(Ui.Click(form, "cmdfind_Click"));
            Assert.Equal(new[] { "1.5" }, Column(form, "dgscsg", "天数"));

            Assert.Empty(Ui.Pick(form, "dgscsg", 0, "dgscsg_Click"));
            Ui.Set(form, "txtts", "0.5");
            Assert.Equal(new[] { "修改完成！" }, Ui.Click(form, "cmdmod_Click"));
            // The print reflects the edited 0.5 days.
            Assert.Equal(new[] { "0.5" }, Print(form, "cmddy_Click", "DataSet1_SOLROTIAWorkTime", "天数"));
            Assert.Empty(Ui.Pick(form, "dgscsg", 0, "dgscsg_Click"));
            Assert.Equal(new[] { "删除完成！" }, Ui.Click(form, "cmddel_Click"));
            Assert.Empty(Column(form, "dgscsg", "天数"));
            // Four adds, one edit and one delete make 6.
            Assert.Equal(6, Count("select count(*) from SOLROTIAAudit where 窗体='考勤管理'"));
            form.Close();

            // zhou logs in with 888. The window opens on zhou's own records only, the two left
            // after the delete, with the employee combos locked.
            Assert.Empty(Login("zhou", "888"));
            form = Ui.Open<FormKaoqin>("考勤管理");
            Assert.Equal(new[] { "zhou", "zhou" }, Column(form, "dgscsg", "员工"));
            Assert.False(Ui.Get<ComboBox>(form, "txtzrr1").Enabled || Ui.Get<ComboBox>(form, "combyg").Enabled);
            // Even a whole-year search keeps boss's Dec 4 record out.
            Date(form, "dtsbrq1", 1, 1);
            Date(form, "dtsbrq2", 12, 31);
            Assert.Empty(Ui.Click(form, "cmdfind_Click"));
            Assert.Equal(new[] { "zhou", "zhou" }, Column(form, "dgscsg", "员工"));
            form.Close();
        }

        /// <summary>
        /// Employee and kind are chosen by SelectedItem, so each value must already be in the
        /// combo's items.
        /// </summary>
        static void Reward(FormJiangcheng form, string who, string kind, string amount, int month, int day)
        {
            Ui.Get<ComboBox>(form, "combyg").SelectedItem = who;
            Ui.Get<ComboBox>(form, "combjlcf").SelectedItem = kind;
            Ui.Set(form, "txtje", amount);
            Date(form, "dtfsrq", month, day);
            Assert.Equal(new[] { "添加完成" }, Ui.Click(form, "cmdadd_Click"));
        }

        [Fact]
        public void RewardsAndPenaltiesAreAddedQueriedEditedPrintedAndDeleted()
        {
            Db.Fresh();
            Db.LoginAs("zhou", "员工");
            Db.LoginAs("boss", "总经理");
            FormJiangcheng form = Ui.Open<FormJiangcheng>("奖惩管理");
            // Records fall on Dec 2, Dec 3, Dec 4 and Aug 1. zhou's December records come back
            // with the penalty first.
            Reward(form, "zhou", "奖励", "200", 12, 2);
            Reward(form, "zhou", "处罚", "50", 12, 3);
            Reward(form, "boss", "奖励", "100", 12, 4);
            Reward(form, "zhou", "奖励", "80", 8, 1);
            Assert.Equal(1, Count("select count(*) from SOLROTIAReward where 员工='zhou' and 奖励处罚='处罚' and 金额=50"));
            Date(form, "dtfsrq1", 12, 1);
            Date(form, "dtfsrq2", 12, 31);
            Ui.Get<ComboBox>(form, "combyg1").SelectedItem = "zhou";
            Assert.Empty(Ui.Click(form, "cmdsearch_Click"));
            Assert.Equal(new[] { "处罚", "奖励" }, Column(form, "dgscsg", "奖励处罚"));
            // Row 1 is the 奖励 record, and picking loads its kind.
            Assert.Empty(Ui.Pick(form, "dgscsg", 1, "dgscsg_Click"));
            Assert.Equal("奖励", Ui.Get<ComboBox>(form, "combjlcf").Text);
            // Filtering to 奖励 leaves the 200 record; amounts come back with four decimals.
            Ui.Get<ComboBox>(form, "combjlcf1").SelectedItem = "奖励";
            Assert.Empty(Ui.Click(form, "cmdsearch_Click"));
            Assert.Equal(new[] { "200.0000" }, Column(form, "dgscsg", "金额"));

            Assert.Empty(Ui.Pick(form, "dgscsg", 0, "dgscsg_Click"));
            Assert.Equal("zhou", Ui.Get<ComboBox>(form, "combyg").Text);
            Ui.Set(form, "txtje", "300");
            Assert.Equal(new[] { "修改完成！" }, Ui.Click(form, "cmdmod_Click"));
            // This window prints from cmdcls_Click, and the print reflects the edited 300.
            Assert.Equal(new[] { "300.0000" }, Print(form, "cmdcls_Click", "DataSet1_SOLROTIAReward", "金额"));
            Assert.Empty(Ui.Pick(form, "dgscsg", 0, "dgscsg_Click"));
            Assert.Equal(new[] { "删除完成！" }, Ui.Click(form, "cmddel_Click"));
            Assert.Empty(Column(form, "dgscsg", "金额"));
            // Four adds, one edit and one delete make 6.
            Assert.Equal(6, Count("select count(*) from SOLROTIAAudit where 窗体='奖惩管理'"));
            form.Close();
        }
    }
}
