/*
 * Drives the login form with typed credentials, then builds the main window to check which menu
 * entries the user's grants enable, and runs the licence check against an unregistered database
 * and a refused serial. The login helper returns the message texts its OK handler showed, so each
 * test can assert both the dialog result and what the user was told.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SOLROTIA.Tests
{
    // The start: login, the main window's menu by the user's grants, and the licence state.
    public class StartTests
    {
        static FormLogin Login(string user, string pass, out System.Collections.Generic.List<string> shown)
        {
            FormLogin login = new FormLogin();
            Ui.Set(login, "txtuser", user);
            Ui.Set(login, "txtpass", pass);
            shown = Ui.Click(login, "cmdok_Click");
            return login;
        }

        [Fact]
        public void AGoodLoginReachesTheMainWindowWithTheMenuOfItsGrants()
        {
            Db.Fresh();
            Db.LoginAs("li", "业务员");
            Db.Exec("update SOLROTIAGrant set 用户设置=0 where 用户名='li'");
            // Clears the session fields first, so the assertions below prove that this login set
            // them rather than an earlier test.
            connection.curusername = connection.curzw = null;

            System.Collections.Generic.List<string> shown;
            FormLogin login = Login("li", "888", out shown);
            Assert.Empty(shown);
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.Equal("li", connection.curusername);
            Assert.Equal("业务员", connection.curzw);

            FormMain main = new FormMain();
            MenuStrip menu = Ui.Get<MenuStrip>(main, "menuStrip1");
            ToolStripMenuItem[] items = menu.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripMenuItem>()).ToArray();
            // Counts the entries under every top-level menu; the 用户设置 grant was zeroed above, so
            // that entry must be disabled while 客户设置 stays enabled.
            Assert.Equal(22, items.Length);
            Assert.False(items.Single(i => i.Name == "用户设置").Enabled);
            Assert.True(items.Single(i => i.Name == "客户设置").Enabled);

            items.Single(i => i.Name == "客户设置").PerformClick();
            Form opened = Application.OpenForms.OfType<FormKhgl>().Single();
            opened.Close();
        }

        [Fact]
        public void AWrongOrEmptyPasswordIsRefused()
        {
            Db.Fresh();
            Db.LoginAs("wang", "业务员");
            System.Collections.Generic.List<string> shown;
            Assert.NotEqual(DialogResult.OK, Login("wang", "999", out shown).DialogResult);
            Assert.Equal(new[] { "用户名或密码错误！" }, shown);
            // An empty password gets a different message than a wrong one.
            Login("wang", "", out shown);
            Assert.Equal(new[] { "请输入用户名和密码！" }, shown);
        }

        [Fact]
        public void AnUnregisteredDatabaseRunsAsTheTrialAndAWrongSerialIsRefused()
        {
            Db.Fresh();
            new Reg().reg();
            Assert.Equal("试用版", connection.curbb);

            Formreg reg = new Formreg();
            Ui.Set(reg, "txtgs", "印刷厂");
            Ui.Set(reg, "txtxlh", "0123456789abcdef0123456789abcdef");
            Assert.Equal(new[] { "序列号不正确！" }, Ui.Click(reg, "cmdok_Click"));
            // The refused serial must not be stored, so the next licence check still reports the
            // trial.
            Assert.NotEqual("0123456789abcdef0123456789abcdef", Db.Scalar("select 序列号 from SOLROTIAAbout"));
            new Reg().reg();
            Assert.Equal("试用版", connection.curbb);
        }
    }
}
