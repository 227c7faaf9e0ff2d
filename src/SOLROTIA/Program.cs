/*
 * Entry point of the program. On a first run with no config.ini it opens the database settings
 * dialog. LoadSettings then builds the connection string and runs the registration check. The
 * login dialog must return OK before FormMain runs the message loop. LoadSettings is also used by
 * FormLogin's settings button.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SOLROTIA
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // 首次运行还没有数据库设置，先打开数据库连接设置
            if (!File.Exists(IniPath))
            {
                // If this dialog closes without writing the file, LoadSettings returns early and
                // the connection string stays "".
                new FormLoginSet().ShowDialog();
            }
            LoadSettings();
            FormLogin login = new FormLogin();
            if (login.ShowDialog() == DialogResult.OK)
            {
                Application.Run(new FormMain());
            }
        }

        internal static string IniPath
        {
            // config.ini is always looked up beside the executable.
            get { return Application.StartupPath + "\\" + "config.ini"; }
        }

        /// <summary>
        /// 读取 config.ini 中的数据库设置（与 FormLoginSet.cmdtest_Click 相同），再读取注册信息
        /// </summary>
        internal static void LoadSettings()
        {
            if (!File.Exists(IniPath))
                return;
            SymmetricMethod sp = new SymmetricMethod();
            IniFile ini = new IniFile(IniPath);
            // Each value is stored encrypted as Base64, so Decrypto must read it back in the
            // format that SymmetricMethod.Encrypto writes.
            string localhost = sp.Decrypto(ini.ReadInivalue("Server", "IP"));
            string database = sp.Decrypto(ini.ReadInivalue("Server", "Database"));
            string user = sp.Decrypto(ini.ReadInivalue("Server", "User"));
            string pass = sp.Decrypto(ini.ReadInivalue("Server", "Pass"));
            // uid and pwd select SQL Server login authentication, not Windows authentication.
            connection.sqlconnectionstring = "server=" + localhost + ";database=" + database + ";uid=" + user + ";pwd=" + pass + ";";
            // The registration check runs after the connection string is set, and it runs again on
            // every reload.
            new Reg().reg();
        }
    }
}
