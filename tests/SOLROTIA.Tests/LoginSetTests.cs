/*
 * Tests for the login-settings form, sharing config.ini under the application's startup path. One
 * test saves the four connection fields and checks they come back from the file only after
 * decryption. The other drives the test-connection button from failure, through schema creation,
 * to success.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SOLROTIA.Tests
{
    public class LoginSetTests
    {
        [Fact]
        public void SaveWritesTheFourSettingsEncrypted()
        {
            string ini = Application.StartupPath + "\\config.ini";
            // Deleting first keeps values from an earlier run from satisfying the reads below.
            File.Delete(ini);
            FormLoginSet form = new FormLoginSet();
            Ui.Set(form, "txtip", "127.0.0.1,1433");
            Ui.Set(form, "txtdatabase", "DPSSQL");
            Ui.Set(form, "txtuser", "sa");
            Ui.Set(form, "txtpass", "密码1");
            Assert.Equal(new[] { "设置成功!" }, Ui.Click(form, "cmdok_Click"));

            IniFile file = new IniFile(ini);
            SymmetricMethod sp = new SymmetricMethod();
            // Checks the raw file text, proving the database name is not stored in plain form.
            Assert.DoesNotContain("DPSSQL", File.ReadAllText(ini));
            Assert.Equal("127.0.0.1,1433", sp.Decrypto(file.ReadInivalue("Server", "IP")));
            Assert.Equal("DPSSQL", sp.Decrypto(file.ReadInivalue("Server", "Database")));
            Assert.Equal("sa", sp.Decrypto(file.ReadInivalue("Server", "User")));
            Assert.Equal("密码1", sp.Decrypto(file.ReadInivalue("Server", "Pass")));
        }

        [Fact]
        public void TestConnectionSaysOkOnceTheSchemaIsCreated()
        {
            FormLoginSet form = new FormLoginSet();
            // An unusable IP makes the first connection test fail whatever settings were saved
            // before.
            new IniFile(Application.StartupPath + "\\config.ini").WriteInivalue("Server", "IP", "?");
            Assert.StartsWith("测试连接不成功!", Assert.Single(Ui.Click(form, "cmdtest_Click")));
            Ui.Set(form, "txtip", "127.0.0.1," + Db.Port);
            // A fresh GUID-based name means this database has no schema yet, so the next test must
            // not report ok.
            Ui.Set(form, "txtdatabase", "settings" + System.Guid.NewGuid().ToString("N"));
            Ui.Set(form, "txtuser", "sa");
            Ui.Set(form, "txtpass", "x");
            Ui.Click(form, "cmdok_Click");
            Assert.NotEqual(new[] { "ok" }, Ui.Click(form, "cmdtest_Click"));
            Assert.Equal(new[] { "创建成功" }, Ui.Click(form, "button1_Click"));
            Assert.Equal(new[] { "ok" }, Ui.Click(form, "cmdtest_Click"));
            // Schema creation must also seed an admin grant row with these permission flags set.
            Assert.Equal(1, System.Convert.ToInt32(Db.Scalar("select count(*) from SOLROTIAGrant where 用户名='admin' and 产品销量统计=1 and 反审订单=1")));
        }
    }
}
