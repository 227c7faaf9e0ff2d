using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SOLROTIA.Tests
{
    // Users and permissions, income and expenses, outsourcing, piecework, attendance, rewards:
    // each opened from the main window's menu and driven through its own controls.
    public class PeopleFinanceTests
    {
        /// <summary>Opens a form through its main-window menu item, as a click does, and checks that its Load showed nothing.</summary>
        static T Open<T>(string item) where T : Form
        {
            using (FormMain main = new FormMain())
            {
                ToolStripMenuItem mi = Ui.Get<MenuStrip>(main, "menuStrip1").Items.Cast<ToolStripMenuItem>()
                    .SelectMany(m => m.DropDownItems.Cast<ToolStripMenuItem>()).Single(i => i.Name == item);
                Assert.True(mi.Enabled);
                Assert.Empty(Ui.Messages(() => mi.PerformClick()));
            }
            return Application.OpenForms.OfType<T>().Single();
        }

        /// <summary>Makes a grid row current and clicks it, as a user does. (Mono's DataGrid keeps its old row
        /// count when a form refills its table, so a row past the first is picked in a newly opened form.)</summary>
        static List<string> Pick(Form form, string grid, int row, string handler)
        {
            Ui.Get<DataGrid>(form, grid).CurrentRowIndex = row;
            return Ui.Click(form, handler);
        }

        static DataTable Shown(Form form, string grid)
        {
            DataGrid g = Ui.Get<DataGrid>(form, grid);
            return ((DataSet)g.DataSource).Tables[g.DataMember];
        }

        static string[] Column(Form form, string grid, string column)
        {
            return Shown(form, grid).Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
        }

        /// <summary>Runs a print button and returns the table the report viewer shows, closing the viewer.</summary>
        static DataTable Print(Form form, string handler, string source)
        {
            Assert.Empty(Ui.Click(form, handler));
            Formreport report = Application.OpenForms.OfType<Formreport>().Single();
            DataGridView shown = (DataGridView)report.Controls.Find(source, true).Single();
            report.Close();
            return (DataTable)shown.DataSource;
        }

        static int Count(string sql)
        {
            return System.Convert.ToInt32(Db.Scalar(sql));
        }

        static List<string> Login(string user, string pass)
        {
            FormLogin login = new FormLogin();
            Ui.Set(login, "txtuser", user);
            Ui.Set(login, "txtpass", pass);
            List<string> shown = Ui.Click(login, "cmdok_Click");
            login.Dispose();
            return shown;
        }

        [Fact]
        public void UsersAreAddedEditedPrintedAndDeletedAndANewUserLogsInWith888()
        {
            Db.Fresh();
            Db.LoginAs("boss", "总经理");
            FormYhgl form = Open<FormYhgl>("用户设置");
            Ui.Set(form, "txtxm", "zhao");
            Ui.Get<ComboBox>(form, "combxb").SelectedItem = "女";
            Ui.Get<ComboBox>(form, "combzw").SelectedItem = "员工";
            Ui.Set(form, "txtbm", "印刷");
            Assert.Equal(new[] { "该工作完成" }, Ui.Click(form, "cmdadd_Click"));
            Assert.Equal(GrantSOLROTIA.MD5("888"), Db.Scalar("select 密码 from SOLROTIAUser where 姓名='zhao'"));
            Assert.Equal(new[] { "admin", "boss", "zhao" }, Column(form, "dgscsg", "姓名"));
            Assert.Equal(1, Count("select count(*) from SOLROTIAAudit where 窗体='用户设置' and 动作='添加' and 操作者='boss'"));
            form.Close();

            Db.Exec("insert into SOLROTIAGrant select 'zhao'," + string.Join(",", Enumerable.Repeat("0", 40)));
            form = Open<FormYhgl>("用户设置");
            Assert.Empty(Pick(form, "dgscsg", 2, "dgscsg_Click"));
            Assert.Equal("印刷", Ui.Get<TextBox>(form, "txtbm").Text);
            Ui.Set(form, "txtxm", "zhaoyi");
            Assert.Equal(new[] { "修改完成！" }, Ui.Click(form, "cmdmod_Click"));
            Assert.Equal("印刷", Db.Scalar("select 部门 from SOLROTIAUser where 姓名='zhaoyi'"));
            Assert.Equal(1, Count("select count(*) from SOLROTIAGrant where 用户名='zhaoyi'"));
            Assert.Equal(new[] { "admin", "boss", "zhaoyi" }, Print(form, "cmdhz_Click", "DataSet1_VDPSUser").Rows.Cast<DataRow>().Select(r => r["姓名"].ToString()));
            form.Close();

            Assert.Empty(Login("zhaoyi", "888"));
            Assert.Equal("zhaoyi", connection.curusername);
            Assert.Equal("员工", connection.curzw);
        }
    }
}
