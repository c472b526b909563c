/*
 * Serves product look-ups for the mobile client: a paged product list, the units of one product,
 * and the prices of one product unit. Each GetPtypeInfoBLL method resolves a BasePhoneInterface
 * from the edition name, fetches a DataTable, and copies its rows into string-only report objects,
 * trimming every value. Only the product list is paged, using the same window as the sales
 * reports: 18 rows on page 1, then 20 per page. The unit and price lists return every row.
 */
using System;
using System.Collections.Generic;
using DBUtility.PhoneInterface;
using System.Data;

namespace BLL.Interface
{
    /// <summary>
    /// One sales unit of a product as text, built from a row returned by GetPTypeUnitList.
    /// </summary>
    public class GetPTypeUnitListReport
    {
        private string _ptypeId;
        private string _unitId;
        private string _unitName;
        private string _unitNum;
        private string _unitRate;
        private string _isDefault;

        /// <summary>
        /// UnitRate and IsDefault keep the table's text form; nothing in this class converts them
        /// to numbers or booleans.
        /// </summary>
        public string PTypeID_ { get { return _ptypeId; } set { _ptypeId = value; } }
        public string UnitID { get { return _unitId; } set { _unitId = value; } }
        public string UnitName { get { return _unitName; } set { _unitName = value; } }
        public string UnitNum { get { return _unitNum; } set { _unitNum = value; } }
        public string UnitRate { get { return _unitRate; } set { _unitRate = value; } }
        public string IsDefault { get { return _isDefault; } set { _isDefault = value; } }
    }

    /// <summary>
    /// One price entry for a product unit, filled from a row by GetPTypePriceList.
    /// </summary>
    public class GetPTypePriceListReport
    {
        private string _ptypeId;
        private string _unitId;
        private string _unitNum;
        private string _priceType;
        private string _saleOrBuy;
        private string _fullName;
        private string _price;

        public string PTypeID_ { get { return _ptypeId; } set { _ptypeId = value; } }
        public string UnitID { get { return _unitId; } set { _unitId = value; } }
        public string UnitNum { get { return _unitNum; } set { _unitNum = value; } }
        public string PriceType { get { return _priceType; } set { _priceType = value; } }
        public string SaleOrBuy { get { return _saleOrBuy; } set { _saleOrBuy = value; } }
        public string FullName { get { return _fullName; } set { _fullName = value; } }
        public string Price { get { return _price; } set { _price = value; } }
    }

    /// <summary>
    /// Has no fields; every method starts with a fresh interface lookup and table fetch.
    /// </summary>
    public class GetPtypeInfoBLL
    {

        /// <summary>
        /// 客户端获取分页的商品信息
        /// </summary>
        /// <param name="EditionName">移动版本版本</param>
        /// <param name="DbName">账套名称</param>
        /// <param name="LoginID">员工ID</param>
        /// <param name="Condition">查询参数,name拼音,串码,名称,助记符,商品代码</param>
        /// <param name="ParID">商品类别ID</param>
        /// <param name="KTypeID">仓库ID</param>
        /// <param name="CountNub">当前显示页码</param>
        public List<GetPTypeInfoListReport> GetPTypeInfoList(string EditionName, string DbName, string LoginID, string Condition, string ParID, string KTypeID, string CountNub)
        {
            BasePhoneInterface phoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<GetPTypeInfoListReport> pTypeInfoList = new List<GetPTypeInfoListReport>();
            DataTable dataTable = new DataTable();
            // Condition, ParID and KTypeID are passed on as given. The interface applies them, and
            // this method only pages the result.
            dataTable = phoneInterface.GetPTypeInfoList(DbName, LoginID, Condition, ParID, KTypeID);

            int rowCount = dataTable.Rows.Count;
            // CountNub must be an integer string. Page 1 yields rows 0 to 17, and page n yields
            // rows 20(n-1)-2 up to but not including 20n-2; for example, page 2 is rows 18 to 37.
            int PageNub = Int32.Parse(CountNub);
            int Row_Begin;
            int Row_End;
            if (PageNub == 1)
            {
                Row_Begin = 0;
                Row_End = 18;
            }
            else
            {
                Row_Begin = 20 * (PageNub - 1) - 1 - 1;
                Row_End = 20 * (PageNub) - 1 - 1;
            }
            // A page that starts past the end gives an empty list, and so does a Row_Begin equal
            // to rowCount, because the loop then runs zero times.
            if (Row_Begin <= rowCount)
            {
                // The last page is clamped so that it stops at the final row.
                if (Row_End > rowCount)
                {
                    Row_End = rowCount;
                }
                for (int i = Row_Begin; i < Row_End; i++)
                {

                    // The table uses lower-case names such as typeid, usercode and fullname, and
                    // Unit comes from Unit1. StockQty is always left empty because no stock column
                    // is read here.
                    pTypeInfoList.Add(new GetPTypeInfoListReport()
                    {
                        PTypeID = dataTable.Rows[i]["typeid"].ToString().Trim(),
                        ParID = dataTable.Rows[i]["parid"].ToString().Trim(),
                        Sonnum = dataTable.Rows[i]["sonnum"].ToString().Trim(),
                        PTypeCode = dataTable.Rows[i]["usercode"].ToString().Trim(),
                        PTypeName = dataTable.Rows[i]["fullname"].ToString().Trim(),
                        Standard = dataTable.Rows[i]["Standard"].ToString().Trim(),
                        Type = dataTable.Rows[i]["Type"].ToString().Trim(),
                        Area = dataTable.Rows[i]["Area"].ToString().Trim(),
                        NamePy = dataTable.Rows[i]["pnamepy"].ToString().Trim(),
                        BarCode = dataTable.Rows[i]["BarCode"].ToString().Trim(),
                        Unit = dataTable.Rows[i]["Unit1"].ToString().Trim(),
                        StockQty = "",
                        Comment = dataTable.Rows[i]["comment"].ToString().Trim() //备注
                    });
                }
                return pTypeInfoList;
            }
            return pTypeInfoList;
        }


        /// <summary>
        /// 客户端获取某商品销售单位列表
        /// 与电脑版相同
        /// </summary>
        /// <param name="EditionName">移动版本版本</param>
        /// <param name="DbName">账套名称</param>
        /// <param name="LoginID">员工ID</param>
        /// <param name="PTypeID">商品ID</param> 
        public List<GetPTypeUnitListReport> GetPTypeUnitList(string EditionName, string DbName, string LoginID, string PTypeID)
        {
            BasePhoneInterface phoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<GetPTypeUnitListReport> pTypeUnitList = new List<GetPTypeUnitListReport>();
            DataTable dataTable = new DataTable();
            // Every returned unit becomes one entry, in table order; an empty table gives an empty
            // list.
            dataTable = phoneInterface.GetPTypeUnitList(DbName, LoginID, PTypeID);
            int rowCount = dataTable.Rows.Count;

            for (int i = 0; i < rowCount; i++)
            {
                pTypeUnitList.Add(new GetPTypeUnitListReport()
                {
                    PTypeID_ = dataTable.Rows[i]["PTypeId"].ToString().Trim(),
                    UnitID = dataTable.Rows[i]["UnitID"].ToString().Trim(),
                    UnitName = dataTable.Rows[i]["UnitName"].ToString().Trim(),
                    UnitNum = dataTable.Rows[i]["UnitNum"].ToString().Trim(),
                    UnitRate = dataTable.Rows[i]["UnitRate"].ToString().Trim(),
                    IsDefault = dataTable.Rows[i]["IsDefault"].ToString().Trim()
                });
            }
            return pTypeUnitList;
        }

        /// <summary>
        /// 客户端获取某商品某单位的价格列表
        /// </summary>
        /// <param name="EditionName"></param>
        /// <param name="DbName"></param>
        /// <param name="LoginID"></param>
        /// <param name="PTypeID"></param>
        /// <param name="UnitID"></param>
        /// <returns></returns>
        public List<GetPTypePriceListReport> GetPTypePriceList(string EditionName, string DbName, string LoginID, string PTypeID, string UnitID)
        {
            BasePhoneInterface phoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<GetPTypePriceListReport> pTypePriceList = new List<GetPTypePriceListReport>();
            DataTable dataTable = new DataTable();
            // PTypeID and UnitID go to the interface unchanged, and every returned row is kept,
            // with no paging.
            dataTable = phoneInterface.GetPTypePriceList(DbName, LoginID, PTypeID, UnitID);
            int rowCount = dataTable.Rows.Count;

            // One entry per price type of the product unit.
            for (int i = 0; i < rowCount; i++)
            {
                pTypePriceList.Add(new GetPTypePriceListReport()
                {
                    PTypeID_ = dataTable.Rows[i]["PTypeID_"].ToString().Trim(),
                    UnitID = dataTable.Rows[i]["UnitID"].ToString().Trim(),
                    UnitNum = dataTable.Rows[i]["UnitNum"].ToString().Trim(),
                    PriceType = dataTable.Rows[i]["PriceType"].ToString().Trim(),
                    SaleOrBuy = dataTable.Rows[i]["SaleOrBuy"].ToString().Trim(),
                    FullName = dataTable.Rows[i]["FullName"].ToString().Trim(),
                    Price = dataTable.Rows[i]["Price"].ToString().Trim(),
                });
            }

            return pTypePriceList;
        }
    }
}
