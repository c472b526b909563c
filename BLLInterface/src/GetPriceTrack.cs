/*
 * Fetches purchase and sale price history for a product, trading unit and STYPEID through the
 * phone interface chosen by edition name. Each returned row becomes a PriceTrack with trimmed
 * string values. The discount and date columns are added when the query lacks them. Editions whose
 * query omits those columns therefore get empty strings instead of a missing-column exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DBUtility.PhoneInterface;
using System.Data;

namespace BLL.Interface
{
    public class GetPriceTrack
    {
        /// <summary>
        /// 获取商品价格跟踪（进销价）
        /// </summary>
        /// <param name="DbName">账套数据库</param>
        /// <param name="PTypeID">商品ID</param>
        /// <param name="BTypeID">往来单位ID</param>
        /// <param name="STYPEID">摘要ID</param>
        /// <returns></returns>
        public List<PriceTrack> GetPriceTrackOnLine(string DbName,string EditionName,string PTypeID, string BTypeID, string STYPEID,string CountNub)
        {
            // The edition name picks the BasePhoneInterface implementation, so which columns come
            // back depends on the edition.
            BasePhoneInterface bll = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<PriceTrack> list = new List<PriceTrack>();
            DataTable DT = new DataTable();
            // Copy duplicates structure and rows, so the columns added below change only this copy
            // and not the table the interface returned.
            DT = bll.GetPriceTrackOnLine(DbName, PTypeID, BTypeID, STYPEID).Copy();
            // Adding columns leaves the row count unchanged, so counting here is the same as
            // counting after.
            int count = DT.Rows.Count;

            // Columns added here hold DBNull in every row, and DBNull's ToString gives "".
            // DataTable column lookup ignores case when the name is unambiguous, so the later
            // reads of "buydiscount" and "salediscount" find these columns.
            if (!DT.Columns.Contains("BuyDiscount"))
            {
                DT.Columns.Add("BuyDiscount",typeof(string));
            }
            if (!DT.Columns.Contains("BuyDate"))
            {
                DT.Columns.Add("BuyDate",typeof(string));
            }
            if (!DT.Columns.Contains("SaleDate"))
            {
                DT.Columns.Add("SaleDate",typeof(string));
            }
            if (!DT.Columns.Contains("SaleDiscount"))
            {
                DT.Columns.Add("SaleDiscount",typeof(string));
            }
            for (int i = 0; i < count; i++)
            {
                list.Add(new PriceTrack()
                {
                    UnitID_ = DT.Rows[i]["UnitID_"].ToString().Trim(),
                    BTypeID_ = DT.Rows[i]["BTypeID_"].ToString().Trim(),
                    PTypeID_ = DT.Rows[i]["PTypeID_"].ToString().Trim(),
                    BuyPrice = DT.Rows[i]["CostPrice"].ToString().Trim(),
                    SalePrice = DT.Rows[i]["SalePrice"].ToString().Trim(),
                    BuyDiscount = DT.Rows[i]["buydiscount"].ToString().Trim(),
                    SaleDiscount = DT.Rows[i]["salediscount"].ToString().Trim(),
                    BuyDate = DT.Rows[i]["BuyDate"].ToString().Trim(),
                    SaleDate = DT.Rows[i]["SaleDate"].ToString().Trim()
                   
                });
            }
            return list;
        }

        public class PriceTrack
        {
            /// <summary>
            /// 单位ID
            /// </summary>
            public string UnitID_ { get; set; }

            /// <summary>
            /// 往来单位ID
            /// </summary>
            public string BTypeID_ { get; set; }

            /// <summary>
            /// 商品ID
            /// </summary>
            public string PTypeID_ { get; set; }

            /// <summary>
            /// 进价
            /// </summary>
            public string BuyPrice { get; set; }

            /// <summary>
            /// 售价
            /// </summary>
            public string SalePrice { get; set; }

            /// <summary>
            /// 进价折后价
            /// </summary>
            public string BuyDiscount { get; set; }

            /// <summary>
            /// 售价折后价
            /// </summary>
            public string SaleDiscount { get; set; }

            /// <summary>
            /// 进价单据日期
            /// </summary>
            public string BuyDate { get; set; }
            /// <summary>
            /// 售价单据日期
            /// </summary>
            public string SaleDate { get; set; }
        }





    }
}
