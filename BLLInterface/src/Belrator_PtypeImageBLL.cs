/*
 * Returns one page of image rows for a product. The data layer chosen by EditionName supplies a
 * table of image rows, and GetPtypeImages copies a slice of that table into Belrator_PtypeImages
 * objects. XgModell is a plain carrier of string properties with no logic here.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace BLL.Interface
{
    public class XgModell
    {
        public string page { get; set; }

        public string BillTypeName { get; set; }

        public string BTypeID { get; set; }

        public string BillNumberID { get; set; }

        public string BillTypeID { get; set; }

        public string BillType { get; set; }

        public string IsBusiness { get; set; }

        public string DbName { get; set; }

        public string EditionName { get; set; }
    }

    /// <summary>
    /// 产品图片列表
    /// </summary>
    public class Belrator_PtypeImageBLL
    {
        #region 参数类
        /// <summary>
        /// Result item; nub, PTypeID_ and Image are filled from the Nub, PtypeID_ and Image
        /// columns, each trimmed of surrounding spaces.
        /// </summary>
        public class Belrator_PtypeImages
        {
            /// <summary>
            /// 原来序号
            /// </summary>
            public string nub { get; set; }
            /// <summary>
            /// 产品Id
            /// </summary>
            public string PTypeID_ { get; set; }
            /// <summary>
            /// 序号
            /// </summary>
            public string NubCount { get; set; }

            /// <summary>
            /// 图片
            /// </summary>
            public string Image { get; set; }
        }
        #endregion

        #region 获取跑马灯数据
        public List<Belrator_PtypeImages> GetPtypeImages(string DbName, string EditionName, string CountNub, string Ptypeid)
        {
            List<Belrator_PtypeImages> lst = new List<Belrator_PtypeImages>();
            var dt = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).GetPtypeImages(DbName, Ptypeid);
            int count = dt.Rows.Count;

            // CountNub is a 1-based page number; int.Parse throws FormatException for text that is
            // not a number.
            int c = int.Parse(CountNub);
            int startNub = 0, endNub = 0;
            // Page 1 covers rows 0 to 17, because endNub is exclusive. Later pages span 20 rows
            // each: page 2 gives startNub 18 and endNub 38, so rows 18 to 37, and page 3 gives
            // rows 38 to 57.
            if (c == 1)
            {
                startNub = 0;
                endNub = 18;
            }
            else
            {
                startNub = 20 * (c - 1) - 1 - 1;
                endNub = 20 * c-1-1;
            }
            // A start beyond the row count returns an empty list, and a start equal to the count
            // also yields nothing because the loop never runs.
            if (startNub > count)
            {
                return lst;
            }
            // Clamping the end stops a short last page at the final row; for example, 25 rows on
            // page 2 gives rows 18 to 24.
            if (endNub > count)
            {
                endNub = count;
            }
            for (int i = startNub; i < endNub; i++)
            {
                // Rows marked Deleted are skipped, so a page can hold fewer items than its range.
                if (dt.Rows[i].RowState != DataRowState.Deleted)
                {

                    lst.Add(new Belrator_PtypeImages
                    {
                        nub = dt.Rows[i]["Nub"].ToString().Trim(),
                        PTypeID_ = dt.Rows[i]["PtypeID_"].ToString().Trim(),
                        Image = dt.Rows[i]["Image"].ToString().Trim()
                    });
                }
            }
            return lst;
        }
        #endregion
    }
}
