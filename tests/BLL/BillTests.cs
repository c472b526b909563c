using System.Linq;
using BLL.Interface;
using Xunit;

namespace Tests.BLL
{
    /// <summary>
    /// Bill lists and headers: the bill-type names per edition family and the header fields.
    /// </summary>
    [Collection("sql")]
    public class BillTests
    {
        private static string Bills(params string[] rows)
        {
            return AccountSet.Create(AccountSet.Bills.With("Belrator_Customer", "Belrator_Latitude"), rows);
        }

        [Fact]
        public void Audited_list_names_retail_purchase_and_unlisted_bills_of_the_ERP_family()
        {
            string db = Bills(new[] { "12", "34", "11" }.Select(t => "insert into BillIndex(BillCode,BillDate,BillType,IfAudit,Assessor) values ('B" + t + "','2026-03-01'," + t + ",'1','E1')").ToArray());
            var list = new GetApproved().IsApproved(db, "", "ERPA8Top90", "E1", "", "", "", "", "", "").ToDictionary(a => a.BillCode);

            Assert.Equal(3, list.Count);
            Assert.Equal(new[] { "零售单", "Retail" }, new[] { list["B12"].BillTypeName, list["B12"].BillType });
            Assert.Equal(new[] { "进货单", "Buy" }, new[] { list["B34"].BillTypeName, list["B34"].BillType });
            Assert.Equal(new[] { null, "Sale" }, new[] { list["B11"].BillTypeName, list["B11"].BillType });
        }

        [Fact]
        public void Dealer_business_list_of_FZNetII92_names_bills_like_its_family()
        {
            string db = Bills("insert into BillIndex(BillCode,BillDate,BillType) values ('S1','2026-03-01',11)",
                "insert into BillIndex(BillCode,BillDate,BillType) values ('S2','2026-03-02',45)");
            var list = new GetBusinessInReport().DealersGetList(db, "FZNetII92", "", "", "1", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "1", "", "")
                .ToDictionary(b => b.BillCode);

            // BillType carries the phone's type, BillTypeName the Chinese name (the crossed names the phones read).
            Assert.Equal(new[] { "Sale", "销售单" }, new[] { list["S1"].BillType, list["S1"].BillTypeName });
            Assert.Equal(new[] { "SaleBack", "销售退货单" }, new[] { list["S2"].BillType, list["S2"].BillTypeName });
        }

        [Fact]
        public void Bill_header_sends_the_comment_and_the_explanation_each_in_its_own_field()
        {
            string db = Bills("insert into BillIndex(BillCode,BillDate,BillType,Comment,explain) values ('S1','2026-03-01',11,N'摘要',N'附加说明')");
            var head = new GetBusinessBillReport().GetList("ERPA8Top90", "", "1", "Sale", "1", db).Single();

            Assert.Equal("摘要", head.Commnet);
            Assert.Equal("附加说明", head.Explain);
        }
    }
}
