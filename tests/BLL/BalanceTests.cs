using System.Linq;
using BLL.Interface;
using Xunit;

namespace Tests.BLL
{
    /// <summary>
    /// Running balances of the ledgers: each row's balance is the opening balance plus every earlier row, on every page.
    /// </summary>
    [Collection("sql")]
    public class BalanceTests
    {
        /// <summary>20 bills of 10 each, dated 2026-03-01 to 2026-03-20 (one per day), as SQL for the table and columns given.</summary>
        private static string[] Rows(string insert, string values)
        {
            return Enumerable.Range(1, 20).Select(i => insert + " values (" + string.Format(values, i, "'2026-03-" + i.ToString("00") + "'") + ")").ToArray();
        }

        [Fact]
        public void Account_detail_balance_runs_on_from_the_opening_balance_across_pages()
        {
            string db = AccountSet.Create(AccountSet.Bills, Rows("insert into BillIndex(BillCode,BillDate,BillType)", "'SK{0}',{1},4")
                .Concat(Rows("insert into PayBill(BillNumberId,AtypeId,total)", "{0},'A1',10"))
                .Concat(new[] { "insert into AType(TypeID,FullName,total00) values ('A1',N'现金',100)" }).ToArray());
            GetATypeTotalReport bll = new GetATypeTotalReport();
            var page1 = bll.GetDetailList("ERPA8Top90", "2026-01-01", "1", "2026-12-31", "", "A1", "", "", db, 0);
            var page2 = bll.GetDetailList("ERPA8Top90", "2026-01-01", "2", "2026-12-31", "", "A1", "", "", db, 0);

            Assert.Equal("110", page1[0].Balance);
            Assert.Equal(new[] { "290", "300" }, page2.Select(r => r.Balance));
        }

        [Fact]
        public void Clothing_receivable_and_payable_ledgers_carry_the_balance_to_later_pages()
        {
            // Customer B1: a sale of 100 before the period, then 20 sales of 10; supplier B2: 20 purchases of 10.
            string db = AccountSet.Create(new[] { "DlyNdx" }, Rows("insert into DlyNdx(Number,Date,Vchtype,Total,BtypeID)", "'XS{0}',{1},11,10,'B1'")
                .Concat(Rows("insert into DlyNdx(Number,Date,Vchtype,Total,BtypeID)", "'JH{0}',{1},34,10,'B2'"))
                .Concat(new[] { "insert into DlyNdx(Number,Date,Vchtype,Total,BtypeID) values ('XS0','2025-12-15',11,100,'B1')" }).ToArray());
            GetStockReport bll = new GetStockReport();
            var receivable = bll.GetReceivableListfz("FZNetII90", "", "2026-01-01", "2026-12-31", "B1", "2", db);
            var payable = bll.GetPayableListfz("FZNetII90", "", "2026-01-01", "2026-12-31", "B2", "2", db);

            Assert.Equal(new[] { "290", "300" }, receivable.Select(r => r.Nystotal));
            Assert.Equal("100", receivable[0].BeforeData);
            Assert.Equal(new[] { "-190", "-200" }, payable.Select(r => r.Nystotal));
        }
    }
}
