using System;
using System.Data;
using System.Data.SqlClient;
using DBUtility;
using DBUtility.DBManager;
using Xunit;

namespace Tests.DBUtility
{
    [Collection("sql")]
    public class DbHelperSQLTests
    {
        [Fact]
        public void GetDbHelper_writes_and_reads_a_database_of_the_server_setting()
        {
            DbHelperSQL db = SQLDBManger.getDbHelper("CoreTest");
            db.ExecuteSql("create table Belrator_Note (Num int identity(1,1) primary key, Title nvarchar(50), Amount decimal(18,2), Created datetime default(getdate()))");
            Assert.Equal(1, db.ExcueNoQuery("insert into Belrator_Note (Title, Amount) values (@Title, @Amount)",
                new SqlParameter("@Title", "拜访'记录"), new SqlParameter("@Amount", 12.5m)));
            db.ExecuteSql("insert into Belrator_Note (Title, Amount) values (N'第二条', 3)");

            DataTable dt = db.Query("select Num, Title, Amount, Created from Belrator_Note order by Num").Tables[0];
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("拜访'记录", dt.Rows[0]["Title"]);
            Assert.Equal(12.5m, Convert.ToDecimal(dt.Rows[0]["Amount"]));
            Assert.IsType<DateTime>(dt.Rows[0]["Created"]);
            Assert.Equal(2, Convert.ToInt32(db.GetFirstCell("select count(*) from Belrator_Note")));
            Assert.Equal("第二条", db.sqltoname("select Title from Belrator_Note where Num=2", 0));
            Assert.Null(db.GetSingle("select Title from Belrator_Note where Num=3"));
            Assert.Equal("", db.sqltoname("select Title from Belrator_Note where Num=3", 0));
        }
    }
}
