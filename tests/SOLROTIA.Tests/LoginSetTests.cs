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
            File.Delete(ini);
            FormLoginSet form = new FormLoginSet();
            Ui.Set(form, "txtip", "127.0.0.1,1433");
            Ui.Set(form, "txtdatabase", "DPSSQL");
            Ui.Set(form, "txtuser", "sa");
            Ui.Set(form, "txtpass", "密码1");
            Assert.Equal(new[] { "设置成功!" }, Ui.Click(form, "cmdok_Click"));

            IniFile file = new IniFile(ini);
            SymmetricMethod sp = new SymmetricMethod();
            Assert.DoesNotContain("DPSSQL", File.ReadAllText(ini));
            Assert.Equal("127.0.0.1,1433", sp.Decrypto(file.ReadInivalue("Server", "IP")));
            Assert.Equal("DPSSQL", sp.Decrypto(file.ReadInivalue("Server", "Database")));
            Assert.Equal("sa", sp.Decrypto(file.ReadInivalue("Server", "User")));
            Assert.Equal("密码1", sp.Decrypto(file.ReadInivalue("Server", "Pass")));
        }
    }
}
