/*
 * Business-layer wrapper for customer records: most public methods pick a phone-interface
 * implementation through PhoneInterfaceManger and forward to it, adding only a little logic of
 * their own. GetData turns the returned table into objects holding image values. UploadData reads
 * a system setting to decide whether to update the customer directly before writing the change
 * record. AddBtype defaults an empty credit value, and Trim strips punctuation from a string. The
 * class keeps no state, so its methods can be called in any order.
 */
using DBUtility.DBManager;
using DBUtility.PhoneInterface;
using System;
using System.Collections.Generic;
using System.Data;

namespace BLL.Interface
{
    public class AddBtypeBLL
    {
        //根据客户编号查询图片
        public List<LookBtypee> GetData(string DbName, string BTypeid)
        {
            // Uses a fixed version key instead of a caller-supplied edition, so this lookup always
            // resolves to the same implementation.
            BasePhoneInterface baseInterface = PhoneInterfaceManger.getPhoneInterfaceVersion("HHIIOrTop101");
            List<LookBtypee> LookBtype = new List<LookBtypee>();
            DataTable dt = baseInterface.GetData(DbName, BTypeid);
            int i = dt.Rows.Count;
            for (int j = 0; j < i; j++)
            {
                // Each row becomes one LookBtypee. ToString turns a DBNull cell into an empty
                // string, and Trim drops surrounding spaces, e.g. " a.jpg " becomes "a.jpg". A
                // missing Image column makes the row indexer throw.
                LookBtype.Add(new LookBtypee
                {
                    Image1 = dt.Rows[j]["Image1"].ToString().Trim(),
                    Image2 = dt.Rows[j]["Image2"].ToString().Trim(),
                    Image3 = dt.Rows[j]["Image3"].ToString().Trim()
                });
            }
            // The table is disposed only after every row has been copied into plain strings, so
            // the returned list does not depend on it.
            dt.Dispose();
            return LookBtype;
        }


        //修改客户信息
        public bool UploadData(string DbName, string EditionName,
           string BTypeID, string ETypeID, string OldAddress, string NewAddress,
               string UpdateReason, string Person, string Mobile, string Image1,
               string Image2, string Image3, string Longitude, string Latitude,
               string Distance, string LineID, string LineName,
               string btypename, string phone, string priceType,
            string ClassID, string AreaID, string VisitDay, string EmployeeID, string ARCredit, string LevelID)
        {
            // The log write below goes through this fixed version key, while the direct customer
            // update uses EditionName, so the two steps may run on different implementations.
            BasePhoneInterface baseInterface = PhoneInterfaceManger.getPhoneInterfaceVersion("HHIIOrTop101");
           
            // Both flags start at "0" and are passed as strings to the log write; they become "1"
            // together only when audit is switched off.
            string ModifyBTypeAudit = "0";
            string ModifyBType = "0";

            // Audit counts as off when a Belrator_Sysdata row has ModifyBTypeAudit with the value
            // 否. If no such row exists, audit stays on and the customer record is not touched
            // here.
            string sql = "SELECT * FROM Belrator_Sysdata WHERE TypeName='ModifyBTypeAudit' AND TypeValues='否';";
            // DbName picks the database helper; the first result table is read only for its row
            // count.
            int count = SQLDBManger.getDbHelper(DbName).Query(sql).Tables[0].Rows.Count;
            
            if (count > 0)
            {
                ModifyBTypeAudit = "1";
                ModifyBType = "1";
                // With audit off the customer record is changed at once, before the log write; a
                // failed update returns false without logging the change.
                bool yorn = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).UpdateBtype(DbName,
                BTypeID, NewAddress, UpdateReason, Person, Mobile, btypename, phone, EmployeeID,
                ARCredit, priceType);
                if (!yorn)
                {
                    return false;
                }
            }
            // Runs whether or not audit is on, so every edit that gets here leaves a log row
            // carrying the two flags; only this call's result is returned.
            bool result = baseInterface.UploadData(DbName, BTypeID, ETypeID, OldAddress,
                NewAddress, UpdateReason, Person, Mobile, Image1, Image2,
                Image3, Longitude, Latitude, Distance, LineID, LineName,
                btypename, phone, priceType, ClassID, AreaID, VisitDay, EmployeeID,
                ARCredit, ModifyBTypeAudit, ModifyBType, LevelID);
            return result;
        }
        //修改客户cs
        public string fzUploadData(string DbName, string EditionName,
           string BTypeID_, string LoginID, string Address, string Person, string Mobile, string BTypeName,
            string Phone, string Comment, string PriceTypeid, string UserCode)
        {
            // Unlike GetData and UploadData, the implementation follows the caller's EditionName,
            // which is also forwarded. The returned string is passed back unchanged.
            BasePhoneInterface baseInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);  
            return baseInterface.fzUploadData(DbName, EditionName, BTypeID_, LoginID, Address, Person, Mobile, BTypeName,
            Phone, Comment, PriceTypeid, UserCode);
           

        }
        //新增客户
        public string AddBtype(string DbName, string editionname, string Parid, string UserCode, string FullName,
            string TelAndAddress, string LinkMan1, string LinkMobile1, string LinkTel1, string LinkComment1, string pricetype,
            string ETypeID,string UpdateReason, string Image1, string Image2, string Image3, string Longitude,
               string Latitude, string Distance, string LineID, string LoginId, string GatherBTypeID,
               string EmployeeID, string ClassID, string AreaID, string VisitDay, string LevelID, string ARCredit)
        {

            BasePhoneInterface baseInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(editionname);

            // A null or empty credit is replaced by "0" before forwarding; any other value,
            // including whitespace, is passed on as given.
            if (string.IsNullOrEmpty(ARCredit))
            {
                ARCredit = "0";
            }

            // Returns whatever string the chosen implementation produces; no other argument is
            // checked here.
            return baseInterface.AddBtype(DbName, editionname, Parid, UserCode, FullName,
             TelAndAddress, LinkMan1, LinkMobile1, LinkTel1, LinkComment1, pricetype, ETypeID, UpdateReason, Image1, Image2, Image3, Longitude,
             Latitude, Distance, LineID, LoginId, GatherBTypeID, EmployeeID,
             ClassID, AreaID, VisitDay, LevelID, ARCredit);
        }

        /// <summary>
        /// Returns the input with commas, quotes, semicolons, colons, slashes, question marks,
        /// angle brackets, dots, #, %, ^, @, parentheses, *, ~, backtick and $ removed, e.g.
        /// "a.b,c(1)" becomes "abc1". A null input throws.
        /// </summary>
        public string Trim(string zifu)
        {
            zifu = zifu.Replace(",", "").Replace("'", "").Replace(";", "").Replace(":", "").Replace("/", "")
                .Replace("?", "").Replace("<", "").Replace(">", "").Replace(".", "").Replace("#", "")
                .Replace("%", "").Replace("%", "").Replace("^", "").Replace("//", "").Replace("@", "")
                .Replace("(", "").Replace(")", "").Replace("*", "").Replace("~", "").Replace("`", "").Replace("$", "");
            return zifu;
        }

        /// <summary>
        /// 增加客户维护历史记录
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="EditionName"></param>
        /// <param name="LoginID"></param>
        /// <param name="Btypeid"></param>
        /// <param name="BTypeCode"></param>
        /// <param name="BTypeName"></param>
        /// <param name="Comment"></param>
        /// <returns></returns>
        public int AddBtypeHistory(string DbName, string EditionName, string LoginID, string Btypeid, string BTypeCode, string BTypeName, string Comment)
        {

            // EditionName only picks the implementation and is not forwarded; the returned int
            // comes straight from that implementation.
            BasePhoneInterface baseInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);

            return baseInterface.AddBtypeHistory(DbName, LoginID, Btypeid, BTypeCode, BTypeName, Comment);
        }

        /// <summary>
        /// Holds the three image values read from one row in GetData.
        /// </summary>
        public class LookBtypee
        {
            public string Image1 { get; set; }

            public string Image2 { get; set; }

            public string Image3 { get; set; }
        }

        public class Result
        {
            public string result { get; set; }
        }
    }
}
