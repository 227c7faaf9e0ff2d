/*
 * Checks that the database the tests run against behaves like SQL Server where the program relies
 * on it: consecutive identity values, top N, day-boundary datediff, isnull, dates written as text
 * reading back as DateTime, and convert style 120. It also checks that a failing insert through
 * DBConnect returns "error" and shows one message box naming the table.
 */
using System;
using System.Data;
using Xunit;

namespace SOLROTIA.Tests
{
    // The SQL Server stand-in's dialect rules that the program's SQL rests on, through DBSqlserver.
    public class StandInTests
    {
        /// <summary>
        /// Resets the data before handing out a connection, so each test sees only the rows it
        /// inserts.
        /// </summary>
        static DBConnect Fresh()
        {
            Db.Fresh();
            return new DBFactory().CreatConnect();
        }

        [Fact]
        public void TopNDatediffAndIdentityFollowSqlServer()
        {
            DBConnect dbc = Fresh();
            Assert.Equal("ok", dbc.InsertBySql("insert into SOLROTIAExpense (名称,金额) values ('纸张',1.5)"));
            Assert.Equal("ok", dbc.InsertBySql("insert into SOLROTIAExpense (名称,金额) values ('房租',2)"));
            DataTable ids = Db.Query("select 编号 from SOLROTIAExpense order by 编号");
            Assert.Equal(2, ids.Rows.Count);
            // Identity values must be consecutive, so the second insert's 编号 is the first's plus
            // one.
            Assert.Equal((int)ids.Rows[0][0] + 1, (int)ids.Rows[1][0]);

            Assert.Equal(1, Db.Query("select top 1 * from SOLROTIAExpense order by 编号 desc").Rows.Count);
            // datediff counts midnights crossed, not time elapsed: 2024 is a leap year, so Jan 31
            // 23:00 to Mar 2 01:00 crosses 31 day boundaries although only 30 days and 2 hours
            // pass.
            Assert.Equal(31, Convert.ToInt32(Db.Scalar("select datediff(day,'2024-1-31 23:00:00','2024-3-2 01:00:00')")));
            Assert.Equal("X", Db.Scalar("select isnull(null,'X')"));
        }

        [Fact]
        public void DatesWrittenByTheProgramReadBackAsDateTime()
        {
            DBConnect dbc = Fresh();
            DateTime when = new DateTime(2024, 5, 6, 13, 4, 5);
            // The date goes in as DateTime.ToString() text in the current culture, the same text
            // the program writes.
            Assert.Equal("ok", dbc.InsertBySql("insert into SOLROTIAAudit (日期,操作者,窗体,动作,语句) values ('" + when.ToString() + "','a','b','c','d')"));
            Assert.Equal(when, (DateTime)Db.Scalar("select 日期 from SOLROTIAAudit"));
            Assert.Equal(1, Db.Query("select * from SOLROTIAAudit where 日期>='" + when.Date.ToString() + "' and 日期<'2024-5-7'").Rows.Count);
            Assert.Equal("2024-05", Db.Scalar("select convert(char(7),日期,120) from SOLROTIAAudit"));
        }

        [Fact]
        public void AFailingStatementIsReportedAsAnError()
        {
            DBConnect dbc = Fresh();
            string result = null;
            var shown = Ui.Messages(() => result = dbc.InsertBySql("insert into SOLROTIANoSuchTable values (1)"));
            Assert.Equal("error", result);
            Assert.Contains("SOLROTIANoSuchTable", Assert.Single(shown));
        }
    }
}
