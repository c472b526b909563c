using System.Linq;
using BLL.Interface;
using Xunit;

namespace Tests.BLL
{
    /// <summary>
    /// The phones' paging rule (page 1 = rows 0-17, page n = rows 20n-22 to 20n-3) and the rows a page carries.
    /// </summary>
    [Collection("sql")]
    public class PagingTests
    {
        [Fact]
        public void Vip_card_pages_hold_18_then_20_rows_and_each_card_names_its_own_state()
        {
            // 45 cards; card VC020 has a state code outside 0-3 and follows VC019 (1 = 启用).
            string db = AccountSet.Create(new[] { "nVipCardSign", "nVipCardType", "SType" }, Enumerable.Range(1, 45).Select(i =>
                "insert into nVipCardSign(VipCardCode,CardState,CardActivateDate) values ('VC" + i.ToString("000") + "'," + (i == 20 ? 9 : 1) + ",'2026-03-01')").ToArray());
            GetVipCard bll = new GetVipCard();
            var pages = Enumerable.Range(1, 4).Select(n => bll.GetList(db, "ERPA8Top90", "", "", "", "", "", "", "", "", n.ToString())).ToList();

            Assert.Equal(new[] { 18, 20, 7, 0 }, pages.Select(p => p.Count));
            Assert.Equal("VC001", pages[0][0].VipCardCode);
            Assert.Equal("VC019", pages[1][0].VipCardCode);
            Assert.Equal("VC039", pages[2][0].VipCardCode);
            Assert.Equal("VC045", pages[2][6].VipCardCode);
            Assert.Equal("启用", pages[1][0].CardStateName);
            Assert.Equal("", pages[1][1].CardStateName);
        }

        [Fact]
        public void Bill_lines_page_like_the_reports_and_a_blank_discount_is_sent_as_1()
        {
            // One sale bill of 25 lines; line 21 has no discount.
            string db = AccountSet.Create(AccountSet.Bills.With("SaleBill", "PType", "PType_Units"), new[] {
                "insert into PType(TypeID,UserCode,FullName,Unit1) values ('P1','001',N'毛巾',N'条')",
                "insert into BillIndex(BillCode,BillDate,BillType) values ('XS-1','2026-03-01',11)" }
                .Concat(Enumerable.Range(1, 25).Select(i => "insert into SaleBill(BillNumberId,PtypeId,Qty,SalePrice,TaxTotal,discount) values (1,'P1'," + i + ",2,"
                    + (2 * i) + "," + (i == 21 ? "null" : "0.9") + ")")).ToArray());
            GetBusinessBillListReport bll = new GetBusinessBillListReport();
            var page1 = bll.GetList("ERPA8Top90", "", "", "1", "Sale", "1", "1", db);
            var page2 = bll.GetList("ERPA8Top90", "", "", "1", "Sale", "1", "2", db);

            Assert.Equal(18, page1.Count);
            Assert.Equal(Enumerable.Range(19, 7).Select(i => i.ToString()), page2.Select(l => l.Dlyorder));
            Assert.Equal(0.9m, decimal.Parse(page2[0].Discount));
            Assert.Equal("1", page2[2].Discount);
        }
    }
}
