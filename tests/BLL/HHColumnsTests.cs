using BLL.Interface;
using Xunit;

namespace Tests.BLL
{
    /// <summary>
    /// The HH family (HH366, HHII) names the base tables' key/code/name columns with the table's letter (ATypeID,
    /// AFullName, ASonnum, as LanvaTro/src/辉煌/HHIITOPJ1011.cs reads AType); the phone reports read them so.
    /// </summary>
    [Collection("sql")]
    public class HHColumnsTests
    {
        [Fact]
        public void Account_report_of_an_HH_edition_reads_the_prefixed_AType_columns()
        {
            string db = AccountSet.Create(new string[0],
                "create table AType (ATypeID varchar(50), AUserCode varchar(50) default '', AFullName varchar(66) default '', ParID varchar(50) default '00000',"
                    + " ASonnum int default 0, total00 numeric(18,4) default 0, total numeric(18,4) default 0, deleted int default 0)",
                "insert into AType(ATypeID,AUserCode,AFullName,ParID,ASonnum) values ('00001','01',N'资产','00000',1)",
                "insert into AType(ATypeID,AUserCode,AFullName,ParID,total) values ('0000100001','0101',N'现金','00001',50)");
            var rows = new GetATypeTotalReport().GetList("HHIIOrTop101", "1", "", "", "1", "", "", db, 0);

            Assert.Equal("00001", Assert.Single(rows).ATypeID_);
            Assert.Equal("资产", rows[0].ATypeName);
            Assert.Equal("50.0000", rows[0].Total);
        }
    }
}
