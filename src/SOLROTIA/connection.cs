/*
 * Holds process-wide static state: the connection strings, the logged-in user, the licence fields
 * and a read-only flag. It also has an audit helper that inserts one row into SOLROTIAAudit and a
 * helper that converts full-width characters to half-width. Program.LoadSettings and FormLogin
 * fill these fields before FormMain reads them.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 数据库类型：Access 版或 SQL Server 版
    /// </summary>
    public enum DataType
    {
        Access = 0,
        SqlServer = 1
    }

    /// <summary>
    /// 全局连接设置、当前用户和注册信息
    /// </summary>
    public static class connection
    {
        // This edition runs on SQL Server.
        public static DataType DataType = DataType.SqlServer;
        /// <summary>
        /// Stays "" until Program.LoadSettings finds config.ini.
        /// </summary>
        public static string sqlconnectionstring = "";
        /// <summary>
        /// Both Access fields are computed once when the class is initialised, so a later change to
        /// mdbpath does not update accessconnectionstring.
        /// </summary>
        public static string mdbpath = Application.StartupPath + "\\SOLROTIA.mdb";
        public static string accessconnectionstring = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + mdbpath;
        public static string curusername = "";
        public static string curzw = "";
        // Licence fields: Reg.reg() replaces them only when the serial checks out, so an
        // unregistered database stays the trial edition.
        public static string curgs = "";
        public static string curfd = "";
        /// <summary>
        /// Appears in FormMain's title bar next to the user name.
        /// </summary>
        public static string curbb = "试用版";
        public static string cursn = "";
        public static string curdz = "";
        public static string curdh = "";
        public static bool onlyview = false;
        public static int FreeType = 0;

        /// <summary>
        /// 安全审计：记录一次操作
        /// </summary>
        public static void aqsj(string 窗体, string 动作, string 语句)
        {
            // Each call opens its own connection, stamps the row with local DateTime.Now and the
            // current user, and shows errors instead of throwing them, so a failed audit does not
            // stop the caller.
            try
            {
                using (SqlConnection conn = new SqlConnection(sqlconnectionstring))
                using (SqlCommand cmd = new SqlCommand("insert into SOLROTIAAudit (日期,操作者,窗体,动作,语句) values (@日期,@操作者,@窗体,@动作,@语句)", conn))
                {
                    cmd.Parameters.AddWithValue("@日期", DateTime.Now);
                    cmd.Parameters.AddWithValue("@操作者", curusername);
                    cmd.Parameters.AddWithValue("@窗体", 窗体);
                    cmd.Parameters.AddWithValue("@动作", 动作);
                    cmd.Parameters.AddWithValue("@语句", 语句);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// 全角转半角
        /// </summary>
        public static string ToDBC(string input)
        {
            // U+3000 becomes an ASCII space, and U+FF01 to U+FF5E move down by 0xFEE0 onto U+0021
            // to U+007E; for example, U+FF21 becomes U+0041 'A'. Other characters stay as they
            // are, and a null input gives "".
            StringBuilder sb = new StringBuilder(input);
            for (int i = 0; i < sb.Length; i++)
            {
                if (sb[i] == '\u3000')
                    sb[i] = ' ';
                else if (sb[i] > '\uFF00' && sb[i] < '\uFF5F')
                    sb[i] = (char)(sb[i] - 0xFEE0);
            }
            return sb.ToString();
        }
    }
}
