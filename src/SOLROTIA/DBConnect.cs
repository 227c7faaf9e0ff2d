/*
 * Wraps database access behind an abstract class whose methods return strings, and a factory picks
 * an OleDb (Access) or SQL Server implementation from connection.DataType. In the Access
 * implementation, each data method first calls CheckConn to open the one shared OleDbConnection if
 * it is closed or broken. It then runs one SQL text, disposes its command and adapter, and closes
 * the connection again, so each call reopens it. Exceptions do not reach the caller: each method
 * shows the message in a message box and returns "error", otherwise "ok".
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
namespace SOLROTIA
{
    public class DBFactory
    {

        /// <summary>
        /// Builds a new connection object on every call; any DataType other than Access falls
        /// through to the SQL Server class.
        /// </summary>
        public  DBConnect CreatConnect()
        {
            if (connection.DataType == DataType.Access)
            {
                return new DBAccess(connection.accessconnectionstring);
            }
            else
            {
                return new DBSqlserver(connection.sqlconnectionstring);
            }

        }
    }

    /// <summary>
    /// Callers check the returned string, which in the Access implementation is "ok" on success and
    /// "error" after a caught exception.
    /// </summary>
    public abstract class DBConnect
    {
        public abstract string Connect();
        public abstract string CheckConn();
        public abstract string FillDataset(string strsql, string TableName, DataSet DS);
        public abstract string DeleteBySql(string strsql);
        public abstract string UpdateBySql(string strsql);
        public abstract string InsertBySql(string strsql);

    }
    /// <summary>
    /// 数据连接处理
    /// </summary>
    public class DBAccess : DBConnect
    {
        /// <summary>
        /// 数据库连接
        /// </summary>
        OleDbConnection MyConn;
        /// <summary>
        /// 连接字符串
        /// </summary>
        string MyConnectString;

        /// <summary>
        /// Only stores the connection string; nothing is opened until Connect or CheckConn runs.
        /// </summary>
        public DBAccess(string connectstring)
        {
            MyConn = new OleDbConnection();
            MyConnectString = connectstring;

        }


        #region MyConn  数据库连接

        /// <summary>
        /// 如果数据没有连接就重新连接
        /// </summary>
        /// <returns></returns>
        public override string Connect()
        { 
            try
            {
                // A closed or broken connection is simply opened; a connection in any other state
                // is closed and reopened, so a successful call ends with a freshly opened
                // connection.
                if (MyConn.State == ConnectionState.Closed || MyConn.State == ConnectionState.Broken)
                {
                    // The string is set again here because it can only be changed while the
                    // connection is closed.
                    MyConn.ConnectionString = MyConnectString;
                    MyConn.Open();
                }
                else
                {
                    MyConn.Close();
                    MyConn.ConnectionString = MyConnectString;
                    MyConn.Open();
                }

                return "ok";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);

                return "error";
            }
        }

        /// <summary>
        /// Opens the connection only when it is closed or broken, unlike Connect, which also
        /// reopens an already open one.
        /// </summary>
        public override string CheckConn()
        {
            /*检测数据连接*/
            try
            {
                if (MyConn.State == ConnectionState.Closed || MyConn.State == ConnectionState.Broken)
                {
                    Connect();
                }
                return "ok";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return "error";
            }
        }
        #endregion

        #region 数据处理部分 

        /// <summary>
        /// 执行Select语句。返回DataSet
        /// </summary>
        /// <param name="strsql">sql字符串</param>
        /// <param name="TableName">表名</param>
        /// <param name="DS">DataSet</param>
        public override string FillDataset(string strsql, string TableName, DataSet DS)
        {
            try
            {
                string strres = CheckConn();
                // Returns before touching the DataSet when the connection check reports anything
                // other than "ok".
                if (strres != "ok")
                {
                    return strres;
                }
                OleDbCommand Command = MyConn.CreateCommand();
                Command.CommandText = strsql;
                OleDbDataAdapter dbda = new OleDbDataAdapter();
                // The first call with a name adds an empty table that Fill gives columns to; later
                // calls keep those columns and only drop rows. Example: calling twice with "Users"
                // adds the table once, then clears and refills it, so it never holds both result
                // sets.
                if (!DS.Tables.Contains(TableName))
                {
                    DS.Tables.Add(new DataTable(TableName));
                }
                else
                {
                    DS.Tables[TableName].Rows.Clear();    //如果表存在,则清空表再绑定数据
                }
                dbda.SelectCommand = Command;
                // BeginLoadData suspends notifications, index upkeep and constraint checks while
                // Fill adds rows; EndLoadData turns them back on and checks the constraints then.
                DS.Tables[TableName].BeginLoadData();//锁定表数据
                dbda.Fill(DS.Tables[TableName]);
                DS.Tables[TableName].EndLoadData();//解锁表数据
                // Command, adapter and connection are released only on success; an exception skips
                // these steps and leaves the connection as it was, which a later Connect closes
                // and reopens.
                Command.Dispose();
                dbda.Dispose();
                //有可能因为更新数据库发生错误，因此在更新数据库时，请捕获可能错误。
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
        /// <param name="strsql"></param>
        public override string DeleteBySql(string strsql)
        {
            try
            {
                // ExecuteNonQuery needs an open connection, so the check runs before the command
                // is built; its return value is not read here.
                CheckConn();
                OleDbCommand Command = new OleDbCommand();
                OleDbDataAdapter dbda = new OleDbDataAdapter();
                Command.Connection = MyConn;
                Command.CommandText = strsql;
                dbda.DeleteCommand = Command;
                // The adapter only holds the command; the statement runs directly and the
                // affected-row count is not used.
                int back = dbda.DeleteCommand.ExecuteNonQuery();
                Command.Dispose();
                dbda.Dispose();
                // Closed after each statement, so the next call reopens it through CheckConn.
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
        /// 执行update语句
        /// </summary>
        /// <param name="strsql"></param>
        public override string UpdateBySql(string strsql)
        {
            /*执行UPdate语句*/
            try
            {
                // Same sequence as DeleteBySql, with the statement run through the adapter's
                // UpdateCommand slot.
                CheckConn();
                OleDbCommand Command = new OleDbCommand();
                OleDbDataAdapter dbda = new OleDbDataAdapter();
                Command.Connection = MyConn;
                Command.CommandText = strsql;
                dbda.UpdateCommand = Command;
                dbda.UpdateCommand.ExecuteNonQuery();
                Command.Dispose();
                dbda.Dispose();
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
        /// 执行insert语句
        /// </summary>
        /// <param name="strsql"></param>
        public override string InsertBySql(string strsql)
        {
            /*执行insert into语句*/
            try
            {
                // Same sequence as DeleteBySql, using the InsertCommand slot; the SQL text runs as
                // given, whatever kind of statement it is.
                CheckConn();
                OleDbCommand Command = new OleDbCommand();
                OleDbDataAdapter dbda = new OleDbDataAdapter();
                Command.Connection = MyConn;
                Command.CommandText = strsql;
                dbda.InsertCommand = Command;
                dbda.InsertCommand.ExecuteNonQuery();
                Command.Dispose();
                dbda.Dispose();
                MyConn.Close();

                return "ok";
            }
            catch (Exception e)
            {
                // MessageBox.Show blocks the calling thread until the user closes the box, and
                // only then is "error" returned.
                MessageBox.Show(e.Message);
                return "error";
            }
        }




        #endregion

    }
    
}
