/*
 * Builds paged customer-visit lists for a phone client, and passes visit-plan uploads and
 * not-signed-in reasons on to a versioned data layer. Each method asks
 * PhoneInterfaceManger.getPhoneInterfaceVersion for an implementation by key and calls it. The
 * list method then cuts one page out of the returned DataTable and copies each row into a
 * weibaiang object with trimmed strings. No state is kept between calls, so the methods can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BLL.Interface
{
    public class Belrator_CustomerDal
    {
        /// <summary>
        /// Flat result row for one visit, with every value held as a string; Continue is "1" when
        /// the visit is signed in but not yet signed out, otherwise "0".
        /// </summary>
        public class weibaiang {
            public string BillID { get; set; }
            public string BTypeID { get; set; }
            public string BTypeName { get; set; }
            public string Address { get; set; }
            public string Longitude { get; set; }
            public string Latitude { get; set; }
            public string SignDate { get; set; }
            public string SignAddress { get; set; }
            public string LodeID { get; set; }
            public string LodeName { get; set; }
            public string LoginID { get; set; }
            public string LoginName { get; set; }
            public string CompanyAddress { get; set; }
            public string State { get; set; }
            public string PlanDate { get; set; }
            public string ClassID { get; set; }
            public string ClassName { get; set; }
            public string Person { get; set; }
            public string Mobile { get; set; }
            public string ETypeID { get; set; }
            public string ETypeName { get; set; }
            public string Continue { get; set; }
        }

        /// <param name="ConditionType">1  姓名 2  编号 3  电话</param>
        public List<weibaiang> GetWeiBTypeVisitList(string DbName, string EditionName, string LoginID, string ConditionType, string Condition, string CountNub)
        {
            List<weibaiang> weibaiangens = new List<weibaiang>();
            // Rows come from the implementation chosen by EditionName and are paged in memory
            // below, so the table must come back in the same order on every call for pages to line
            // up.
            System.Data.DataTable dt = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).GetWeiBTypeVisitList(DbName, LoginID, ConditionType, Condition);

            int count = dt.Rows.Count;
            // CountNub is a 1-based page number; int.Parse throws on text that is not an integer.
            int CusNub = int.Parse(CountNub);

            int start;
            int end;
            // Page 1 takes rows 0–17 (18 rows), and later pages take 20 rows each, starting right
            // after. Example: CountNub 2 gives start 18 and end 38, so rows 18–37; CountNub 3
            // gives 38 to 58.
            if (CusNub == 1)
            {
                start = 0;
                end = 18;//固定18
            }
            else
            {
                start = 20 * (CusNub - 1) - 1 - 1;
                end = 20 * CusNub - 1 - 1;
            }
            // A page that starts past the last row yields an empty list; when start equals count,
            // end is clamped to count and the loop adds nothing either.
            if (start > count)
            {
                return weibaiangens;
            }
            else
            {
                // Clamping end keeps the last, partial page inside the table; with 25 rows, page 2
                // covers rows 18–24.
                if (end > count)
                {
                    end = count;
                }
                for (int i = start; i < end; i++)
                {
                    string Continue = "0";

                    //拜访 签到未签退状态
                    if (dt.Rows[i]["SigInState"].ToString() == "1" && dt.Rows[i]["SignOutState"].ToString() == "0")
                    {
                        Continue = "1";
                    }
                    // Each column is read by name, so a missing column throws; DBNull values
                    // become empty strings through ToString, and a LodeID of "0" is returned as
                    // empty.
                    weibaiangens.Add(new weibaiang
                    {
                        BillID = dt.Rows[i]["BillID"].ToString().Trim(),//拜访单号
                        BTypeID = dt.Rows[i]["BTypeID"].ToString().Trim(),//客户编码
                        BTypeName = dt.Rows[i]["BTypeName"].ToString().Trim(),//客户名称
                        Address = dt.Rows[i]["Address"].ToString().Trim(),//客户地址

                        Longitude = dt.Rows[i]["Longitude"].ToString().Trim(),//客户经度
                        Latitude = dt.Rows[i]["Latitude"].ToString().Trim(),//客户纬度
                        SignDate = dt.Rows[i]["SignDate"].ToString().Trim(),//签到日期
                        SignAddress = dt.Rows[i]["SignAddress"].ToString().Trim(),//签到地址

                        LodeID = dt.Rows[i]["LodeID"].ToString().Trim() =="0" ? "" : dt.Rows[i]["LodeID"].ToString().Trim(),//拜访原因编码
                        LodeName = dt.Rows[i]["LodeName"].ToString().Trim(),//拜访原因

                        LoginID = dt.Rows[i]["LoginID"].ToString().Trim(),//业务员编号
                        LoginName = dt.Rows[i]["LoginName"].ToString().Trim(),//业务员姓名

                        State = dt.Rows[i]["State"].ToString().Trim(),//拜访状态
                        PlanDate = dt.Rows[i]["PlanDate"].ToString().Trim(),//计划拜访日期

                        ClassID = dt.Rows[i]["ClassID"].ToString().Trim(),//客户等级编码
                        ClassName = dt.Rows[i]["ClassName"].ToString().Trim(),//客户等级
                        Person = dt.Rows[i]["Person"].ToString().Trim(),//联系人
                        Mobile = dt.Rows[i]["Mobile"].ToString().Trim(),//联系人号码
                        ETypeID = dt.Rows[i]["ETypeID"].ToString().Trim(),//类型编码
                        ETypeName = dt.Rows[i]["ETypeName"].ToString().Trim(),//类型
                        Continue = Continue
                    });
                }
                return weibaiangens;
            }
        }

        /// <summary>
        /// 客户拜访计划表上传并保存上传时间
        /// </summary>
        public Model.JsonClass.ReturnList AddBTypeVisit(string DbName, string EditionName, string begindate, string enddate, string BillDate, string BillNumberID, string UserID, string UserName, List<Model.JsonClass.AddBTypeVisitLisit> Visitplan, string IsHighModle)
        {
            // Resolves the implementation through a fixed version key rather than EditionName,
            // forwards every other argument unchanged and returns its ReturnList as is.
            return DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion("HHIIOrTop101").AddBTypeVisit(DbName, begindate, enddate, BillDate, BillNumberID, UserID, UserName, Visitplan, IsHighModle);
        }

        /// <summary>
        /// 客户拜访未签到原因提交
        /// </summary>
        public Model.JsonClass.ReturnList GetVisitNotSign(string DbName, string EditionName, string LoginID, string BillID, string BTypeID, string LodeID, string ReasonID, string Comment, string Reason)
        {
            // Uses the same fixed-key dispatch as AddBTypeVisit; the login, bill, customer and
            // reason fields pass straight through.
            return DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion("HHIIOrTop101").GetVisitNotSign(DbName, LoginID, BillID, BTypeID, LodeID, ReasonID, Comment, Reason);
        }
    }

}
