/*
 * Reads production bills through the phone interface chosen by edition name. One method returns a
 * page of bill headers filtered by dates, code, WTypeID_, PTypeID_, ScanBar and Comment. The other
 * returns every detail line of one bill. The interface returns the full result and paging happens
 * in memory here. Rows are copied field by field into string-only nested classes without trimming.
 */
using System;
using System.Collections.Generic;
using DBUtility;
using System.Data;
using Model;
using DBUtility.PhoneInterface;

namespace BLL.Interface
{
    public class GetProductionBill
    {
        #region 获取生产加工列表
        /// <summary>
        /// CountNub is the page number, starting at 1. The page bounds are worked out below.
        /// </summary>
        public List<GetProductionBillData> GetWeiBTypeVisitListBll(string DbName, string EditionName, string CountNub, string LoginID, string BeginDate, string EndDate, string BillCode, string WTypeID_, string PTypeID_, string ScanBar, string Comment)
        {
            List<GetProductionBillData> list = new List<GetProductionBillData>();
            DataTable DT = new DataTable();
            DT = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).GetProductionBillList(DbName, LoginID, BeginDate, EndDate, BillCode, WTypeID_, PTypeID_, ScanBar, Comment);
            int count = DT.Rows.Count;
            // int.Parse throws FormatException for a non-numeric CountNub, and nothing here
            // catches it.
            int countNub = int.Parse(CountNub);
            int minCount = 0;
            int maxCount = 0;
            // Page 1 takes rows 0 to 17 (18 rows). Page n above 1 takes rows 20n-22 up to 20n-23,
            // so page 2 is rows 18 to 37 and page 3 is rows 38 to 57. Pages therefore follow on
            // without gap or overlap after the shorter first page.
            if (countNub == 1)
            {
                minCount = 0;
                maxCount = 18;
            }
            else
            {
                minCount = 20*(countNub-1)-1-1;
                maxCount = 20 * countNub - 1-1;
            }
            // A start past the end returns an empty list. A start equal to the row count also
            // returns empty, because the loop runs zero times.
            if (minCount > count)
            {
                return list;
            }
            else
            {
                // Clamping lets the last page be short. With 25 rows, page 2 gives rows 18 to 24.
                if (maxCount > count)
                {
                    maxCount = count;
                }
                for (int i = minCount; i < maxCount; i++)
                {
                    // Values are copied with ToString and not trimmed, so a DBNull cell becomes ""
                    // and padding in fixed-width columns is kept.
                    list.Add(new GetProductionBillData()
                    {
                        BillID = DT.Rows[i]["BillID"].ToString(),
                        BillDate = DT.Rows[i]["BillDate"].ToString(),
                        BillCode = DT.Rows[i]["BillCode"].ToString(),
                        WTypeID = DT.Rows[i]["WTypeID"].ToString(),
                        WShopCode = DT.Rows[i]["WShopCode"].ToString(),
                        WShopName = DT.Rows[i]["WShopName"].ToString(),
                        PTypeID = DT.Rows[i]["PTypeID"].ToString(),
                        PTypeCode = DT.Rows[i]["PTypeCode"].ToString(),
                        PTypeName = DT.Rows[i]["PTypeName"].ToString(),
                        UnitNum = DT.Rows[i]["UnitNum"].ToString(),
                        UnitName = DT.Rows[i]["UnitName"].ToString(),
                        UnitRate = DT.Rows[i]["UnitRate"].ToString(),
                        Standard = DT.Rows[i]["Standard"].ToString(),
                        Type = DT.Rows[i]["Type"].ToString(),
                        Area = DT.Rows[i]["Area"].ToString(),
                        Qty = DT.Rows[i]["Qty"].ToString(),
                        ToQty = DT.Rows[i]["ToQty"].ToString(),
                        BTypeID = DT.Rows[i]["BTypeID"].ToString(),
                        BTypeName = DT.Rows[i]["BTypeName"].ToString(),
                        InputNo = DT.Rows[i]["InputNo"].ToString(),
                        InputName = DT.Rows[i]["InputName"].ToString(),
                        DateBegin = DT.Rows[i]["DateBegin"].ToString(),
                        DateEnd = DT.Rows[i]["DateEnd"].ToString(),
                        PTypeComment = DT.Rows[i]["PTypeComment"].ToString(),
                        Comment = DT.Rows[i]["Comment"].ToString()
                    });
                }
                return list;
            }
        }
        #endregion
        #region 获取生产加工详情
        /// <summary>
        /// Returns every detail row of one bill with no paging, or an empty list when there are
        /// none. A missing column makes the row indexer throw, and nothing here catches it.
        /// </summary>
        public List<GetProductionBillDataDetail> GetProductionBillDetailBll(string DbName, string EditionName, string LoginID, string BillID)
        {
            List<GetProductionBillDataDetail> list = new List<GetProductionBillDataDetail>();
            DataTable DT = new DataTable();
            DT = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).GetProductionBillDetail(DbName, LoginID, BillID);
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                list.Add(new GetProductionBillDataDetail()
                {
                    BillID = DT.Rows[i]["BillID"].ToString(),
                    UsedType = DT.Rows[i]["UsedType"].ToString(),
                    DlyOrder = DT.Rows[i]["DlyOrder"].ToString(),
                    PTypeID = DT.Rows[i]["PTypeID"].ToString(),
                    PTypeCode = DT.Rows[i]["PTypeCode"].ToString(),
                    PTypeName = DT.Rows[i]["PTypeName"].ToString(),
                    UnitID_ = DT.Rows[i]["UnitID_"].ToString(),
                    UnitNum = DT.Rows[i]["UnitNum"].ToString(),
                    UnitName = DT.Rows[i]["UnitName"].ToString(),
                    UnitRate = DT.Rows[i]["UnitRate"].ToString(),
                    Standard = DT.Rows[i]["Standard"].ToString(),
                    Type = DT.Rows[i]["Type"].ToString(),
                    Area = DT.Rows[i]["Area"].ToString(),
                    Qty = DT.Rows[i]["Qty"].ToString(),
                    ToQty = DT.Rows[i]["ToQty"].ToString(),
                    Comment = DT.Rows[i]["Comment"].ToString()
                });
            }
            return list;
        }
        #endregion
        /// <summary>
        /// Header row of the paged list. Unlike the detail class, it has the WShop, BType, Input,
        /// DateBegin/DateEnd and PTypeComment fields, but no UsedType, DlyOrder or UnitID_.
        /// </summary>
        public class GetProductionBillData
        {
            public string BillID { get; set; }
            public string BillDate { get; set; }
            public string BillCode { get; set; }
            public string WTypeID { get; set; }
            public string WShopCode { get; set; }
            public string WShopName { get; set; }
            public string PTypeID { get; set; }
            public string PTypeCode { get; set; }
            public string PTypeName { get; set; }
            public string UnitNum { get; set; }
            public string UnitName { get; set; }
            public string UnitRate { get; set; }
            public string Standard { get; set; }
            public string Type { get; set; }
            public string Area { get; set; }
            public string Qty { get; set; }
            public string ToQty { get; set; }
            public string BTypeID { get; set; }
            public string BTypeName { get; set; }
            public string InputNo { get; set; }
            public string InputName { get; set; }
            public string DateBegin { get; set; }
            public string DateEnd { get; set; }
            public string PTypeComment { get; set; }
            public string Comment { get; set; }
        }
        /// <summary>
        /// Detail line of one bill, filled from GetProductionBillDetail with the same untrimmed
        /// string values.
        /// </summary>
        public class GetProductionBillDataDetail
        {
            public string BillID { get; set; }
            public string UsedType { get; set; }
            public string DlyOrder { get; set; }
            public string PTypeID { get; set; }
            public string PTypeCode { get; set; }
            public string PTypeName { get; set; }
            public string Standard { get; set; }
            public string Type { get; set; }
            public string Area { get; set; }
            public string UnitID_ { get; set; }
            public string UnitNum { get; set; }
            public string UnitName { get; set; }
            public string UnitRate { get; set; }
            public string Qty { get; set; }
            public string ToQty { get; set; }
            public string Comment { get; set; }
        }
    }
}
