/*
 * Turns the boss report query's DataTable into a list of string models, one per row, in table
 * order. GetBossReportListBLL picks the data-access object by edition name, runs the query, and
 * copies each row's trimmed cells into a GetBossReportList item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using DBUtility.PhoneInterface;
using DBUtility;

namespace BLL.Interface
{
    public class GetBossReportList
    {
        private string ATypeID_;

        public string ATypeID
        {
            get { return ATypeID_; }
            set { ATypeID_ = value; }
        }
        private string SonNum_;

        public string SonNum
        {
            get { return SonNum_; }
            set { SonNum_ = value; }
        }
        private string ParID_;

        public string ParID
        {
            get { return ParID_; }
            set { ParID_ = value; }
        }
        private string FullName_;

        public string FullName
        {
            get { return FullName_; }
            set { FullName_ = value; }
        }
        private string Total_;

        public string Total
        {
            get { return Total_; }
            set { Total_ = value; }
        }
    }


    public class GetBossReportListBLL
    {
        /// <summary>
        /// Returns an empty list when the query gives null or no rows. Otherwise it returns every
        /// row, with no paging.
        /// </summary>
        public List<GetBossReportList> GetBossReportList(string EditionName, string DbName, string LoginID, string STypeID_, string BeginDate, string EndDate, string UserID)
        {
            List<GetBossReportList> list = new List<GetBossReportList>();
            BasePhoneInterface bpi = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = bpi.GetBossReportList(DbName, LoginID, STypeID_, BeginDate, EndDate, UserID);

            // When ATypeID is missing, an empty column is added, so each item's ATypeID comes back
            // as an empty string instead of the row read throwing.
            if (dt != null && !(dt.Columns.Contains("ATypeID")))
            {
                dt.Columns.Add("ATypeID", typeof(string));
            }

            if (dt != null)
            {
                if (dt.Rows.Count != 0)
                {
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        GetBossReportList model = new GetBossReportList();
                        model.ATypeID = dt.Rows[j]["ATypeID"].ToString().Trim();
                        // SonNum, ParID, FullName and Total are not added when missing, so the
                        // table must carry them.
                        model.SonNum = dt.Rows[j]["SonNum"].ToString().Trim();
                        model.ParID = dt.Rows[j]["ParID"].ToString().Trim();
                        model.FullName = dt.Rows[j]["FullName"].ToString().Trim();
                        model.Total = dt.Rows[j]["Total"].ToString().Trim();
                        list.Add(model);
                    }
                }
            }
            return list;
        }
    }
}
