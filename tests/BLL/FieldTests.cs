using System.Data;
using System.Linq;
using BLL.Interface;
using Xunit;

namespace Tests.BLL
{
    /// <summary>
    /// Fields that BLLInterface fills from the data layer's rows: visit states, product prices, bill line detail types.
    /// </summary>
    [Collection("sql")]
    public class FieldTests
    {
        [Fact]
        public void Visit_list_of_state_4_marks_its_rows_with_state_4()
        {
            string db = AccountSet.Create(new[] { "Belrator_Signing", "Belrator_Customer", "Belrator_BtypeLode", "Belrator_EmBaiCusPlan", "Belrator_EmBaiCusPlan_list" },
                "insert into Belrator_Customer(TypeID_,ParID,FullName) values ('B1','00000',N'东方超市')",
                "insert into Belrator_Signing(EmployeeID,EmployeeName,BtypeID,Time,Address) values ('E1',N'张三','B1','2026-03-05 09:00:00',N'北街1号')");
            var row = new Belrator_EmBaiCusPlann().JsonGetXuBaifang(db, "ERPA8Top90", "4", "", "2026-03-01", "2026-03-31", "").Single();

            Assert.Equal(new[] { "4", "B1", "东方超市" }, new[] { row.ZT, row.BTypeID, row.BTypeName });
        }

        [Fact]
        public void Price_list_gives_each_price_type_of_the_product_unit()
        {
            string db = AccountSet.Create(new[] { "Belrator_PTypeUnits", "Belrator_PriceType", "Belrator_PTypePrice" },
                "insert into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate) values ('P1','U1','3',N'箱','12')",
                "insert into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate) values ('P1','U2','4',N'个','1')",
                "insert into Belrator_PriceType(PriceTypeID,PriceType,PriceName,SaleOrBuy,FullName) values ('1','T1','RetailPrice','Sale',N'零售价')",
                "insert into Belrator_PriceType(PriceTypeID,PriceType,PriceName,SaleOrBuy,FullName) values ('2','T2','PreBuyPrice1','Buy',N'进价')",
                "insert into Belrator_PTypePrice(PTypeID_,UnitID_,PriceType,Price) values ('P1','U1','T1',30)",
                "insert into Belrator_PTypePrice(PTypeID_,UnitID_,PriceType,Price) values ('P1','U1','T2',20)",
                "insert into Belrator_PTypePrice(PTypeID_,UnitID_,PriceType,Price) values ('P1','U2','T1',3)");
            var prices = new GetPtypeInfoBLL().GetPTypePriceList("ERPA8Top90", db, "", "P1", "3");

            Assert.Equal(new[] { "P1|3|3|T1|Sale|零售价|30", "P1|3|3|T2|Buy|进价|20" },
                prices.Select(p => string.Join("|", p.PTypeID_, p.UnitID, p.UnitNum, p.PriceType, p.SaleOrBuy, p.FullName, decimal.Parse(p.Price).ToString("0.##"))));
        }

        [Fact]
        public void Uploaded_bill_lines_keep_detail_type_and_product_apart()
        {
            // A line row as the phones' bill list tables return it (no DetailRowID or DetailType_ column exists in them).
            DataTable dt = new DataTable();
            foreach (string c in "Num,BillNumberID,DetailRowID,DetailType_,PTypeID_,PTypeName,KTypeID_,KTypeID2_,UnitID_,UintNum,UintName,UintRate,PDAQty,PDAPrice,PDADiscount,PDADistPrice,Comment".Split(','))
                dt.Columns.Add(c);
            dt.Rows.Add("1", "B1", "1", "Gift", "P1");

            Model.Belrator_BillIndex_List[] lines = { new Belrator_BillIndex_List().DataTableToList(dt)[0], new Belrator_CusCard_list().DataTableToList(dt)[0], new belrator_cusstock_list().DataTableToList(dt)[0] };
            Assert.All(lines, l => Assert.Equal(new[] { "Gift", "P1" }, new[] { l.DetailType_, l.PTypeID_ }));
        }
    }
}
