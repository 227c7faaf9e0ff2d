// Test helper: runs the SQL Server stand-in in-process on a free loopback port, with a new data
// folder for the run, and gives each caller a new database made by the program's own schema button.
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using SqlServerStandIn;
using Xunit;

namespace SOLROTIA.Tests
{
    static class Db
    {
        static StandInServer server;
        static int count;

        public static int Port
        {
            get
            {
                if (server == null)
                {
                    string folder = Path.Combine(Path.GetTempPath(), "solrotia-tests-" + Guid.NewGuid().ToString("N"));
                    server = new StandInServer(folder, 0);
                    server.Start();
                }
                return server.Port;
            }
        }

        /// <summary>Points the program at a new database and creates the schema with FormLoginSet.</summary>
        public static void Fresh()
        {
            connection.sqlconnectionstring = "server=127.0.0.1," + Port + ";database=db" + (++count) + ";uid=sa;pwd=x;";
            Assert.Equal(new[] { "创建成功" }, Ui.Click(new FormLoginSet(), "button1_Click"));
        }

        /// <summary>Logs in as a new user with the admin's grants, as the README tells an administrator to add one.</summary>
        public static void LoginAs(string name, string zw)
        {
            Exec("insert into SOLROTIAUser (姓名,密码,职务,入职日期,离职日期,出生日期,起薪) values ('" + name + "','" + GrantSOLROTIA.MD5("888") + "','" + zw + "','2020-1-1','1900-1-1','1990-1-1',0)");
            Exec("insert into SOLROTIAGrant select '" + name + "'," + string.Join(",", GrantColumns()) + " from SOLROTIAGrant where 用户名='admin'");
            connection.curusername = name;
            connection.curzw = zw;
            GrantSOLROTIA.grantuser(name);
        }

        static string[] GrantColumns()
        {
            DataTable t = Query("select * from SOLROTIAGrant where 1=0");
            string[] names = new string[t.Columns.Count - 1];
            for (int i = 1; i < t.Columns.Count; i++) names[i - 1] = "[" + t.Columns[i].ColumnName + "]";
            return names;
        }

        public static DataTable Query(string sql)
        {
            DataTable t = new DataTable();
            using (SqlDataAdapter a = new SqlDataAdapter(sql, connection.sqlconnectionstring))
                a.Fill(t);
            return t;
        }

        public static object Scalar(string sql)
        {
            DataTable t = Query(sql);
            return t.Rows.Count == 0 ? null : t.Rows[0][0];
        }

        public static void Exec(string sql)
        {
            using (SqlConnection c = new SqlConnection(connection.sqlconnectionstring))
            using (SqlCommand cmd = new SqlCommand(sql, c))
            {
                c.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
