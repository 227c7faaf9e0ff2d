/*
 * Wraps one SqlConnection to SQL Server and reports each result as the string "ok" or "error"
 * instead of throwing: exceptions are caught, shown in a MessageBox and turned into "error".
 * Connect closes any live connection and reopens it with the stored string, while CheckConn
 * reconnects only when the connection is Closed or Broken. FillDataset and Execute each call
 * CheckConn, run one command and then close the connection again, so every call opens its own
 * session. The delete, update and insert methods are all the same call to Execute.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace SOLROTIA
{
    /// <summary>
    /// SQL Server 数据连接处理
    /// </summary>
    public class DBSqlserver : DBConnect
    {
        /// <summary>
        /// 数据库连接
        /// </summary>
        SqlConnection MyConn;
        /// <summary>
        /// 连接字符串
        /// </summary>
        string MyConnectString;

        /// <summary>
        /// Only stores the string; the connection stays closed with no ConnectionString until
        /// Connect first runs.
        /// </summary>
        public DBSqlserver(string connectstring)
        {
            MyConn = new SqlConnection();
            MyConnectString = connectstring;
        }

        #region MyConn  数据库连接

        /// <summary>
        /// 如果数据没有连接就重新连接
        /// </summary>
        public override string Connect()
        {
            try
            {
                // Open, Connecting, Executing and Fetching all lead to Close first, because
                // SqlConnection refuses a new ConnectionString while it is open.
                if (MyConn.State != ConnectionState.Closed && MyConn.State != ConnectionState.Broken)
                {
                    MyConn.Close();
                }
                MyConn.ConnectionString = MyConnectString;
                MyConn.Open();
                return "ok";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return "error";
            }
        }

        /// <summary>
        /// An open connection is reused as it is; only a Closed or Broken one goes through Connect
        /// again.
        /// </summary>
        public override string CheckConn()
        {
            /*检测数据连接*/
            if (MyConn.State == ConnectionState.Closed || MyConn.State == ConnectionState.Broken)
            {
                Connect();
            }
            return "ok";
        }
        #endregion

        #region 数据处理部分

        /// <summary>
        /// 执行Select语句。返回DataSet
        /// </summary>
        public override string FillDataset(string strsql, string TableName, DataSet DS)
        {
            try
            {
                string strres = CheckConn();
                if (strres != "ok")
                {
                    return strres;
                }
                SqlCommand Command = MyConn.CreateCommand();
                Command.CommandText = strsql;
                SqlDataAdapter dbda = new SqlDataAdapter();
                // A missing table is created empty and Fill builds its columns. An existing one
                // keeps its columns but loses its rows, so calling twice with the same TableName
                // gives one copy of the result, not two.
                if (!DS.Tables.Contains(TableName))
                {
                    DS.Tables.Add(new DataTable(TableName));
                }
                else
                {
                    DS.Tables[TableName].Rows.Clear();    //如果表存在,则清空表再绑定数据
                }
                dbda.SelectCommand = Command;
                // BeginLoadData turns off notifications, index upkeep and constraint checks while
                // the rows load, and EndLoadData turns them back on, so the pair must stay around
                // Fill.
                DS.Tables[TableName].BeginLoadData();//锁定表数据
                dbda.Fill(DS.Tables[TableName]);
                DS.Tables[TableName].EndLoadData();//解锁表数据
                Command.Dispose();
                dbda.Dispose();
                // Closing after every fill means the next call reopens through CheckConn.
                MyConn.Close();
                return "ok";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return "error";
            }
        }

        /// <summary>
        /// 执行一条不返回数据的语句
        /// </summary>
        private string Execute(string strsql)
        {
            try
            {
                CheckConn();
                SqlCommand Command = new SqlCommand(strsql, MyConn);
                // The affected-row count is dropped; the caller learns only whether the statement
                // threw.
                Command.ExecuteNonQuery();
                Command.Dispose();
                MyConn.Close();
                return "ok";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return "error";
            }
        }

        /// <summary>
        /// 执行delete语句
        /// </summary>
        public override string DeleteBySql(string strsql)
        {
            // Delete, update and insert differ only in name: any statement text is passed straight
            // to Execute.
            return Execute(strsql);
        }

        /// <summary>
        /// 执行update语句
        /// </summary>
        public override string UpdateBySql(string strsql)
        {
            return Execute(strsql);
        }

        /// <summary>
        /// 执行insert语句
        /// </summary>
        public override string InsertBySql(string strsql)
        {
            return Execute(strsql);
        }

        #endregion
    }
}
