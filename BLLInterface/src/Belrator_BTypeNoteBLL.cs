/*
 * Reads, adds and completes business note records by resolving, on every call, the phone-interface
 * implementation for the given edition name through PhoneInterfaceManger.getPhoneInterfaceVersion
 * and passing it the database name and arguments. The query path turns each row of the returned
 * DataTable into a GetDataa object whose fields are all trimmed strings. The insert and finish
 * paths return that implementation's boolean unchanged. The class keeps no state, so its methods
 * need no particular call order.
 */
using System;
using System.Data;
using DBUtility.PhoneInterface;
namespace BLL.Interface	
{
    /// <summary>
    /// 业务日志
    /// </summary>
    public class Belrator_BTypeNoteBLL
    {
        //GetBelrator_BTypeNote
        public class GetDataa
        {
            /// <summary>
            /// Every field is the trimmed text of a column, so a database null (DBNull) arrives as
            /// an empty string rather than null.
            /// </summary>
            public string NoteID;//	业务日志id
            public string UserID;//	填写人ID
            public string UserName;//	填写人姓名
            public string BTypeID;//	购入单位id
            public string BTypeName;//	业务类型
            public string NoteDate;//	填写日期
            public string Content;//	工作内容
            public string State;//	状态 1,填写中 2,已完成 3,已忽略
            public string CompleteDate;//	完成/忽略日期
            public string UserID2;//	完成/忽略人ID
            public string UserName2;//	完成/忽略人姓名
        }

        /// <summary>
        /// 查询业务日志
        /// 【ID69】  
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="EditionName"></param>
        /// <param name="LoginID"></param>
        /// <param name="BTypeID"></param>
        /// <param name="BeginDate"></param>
        /// <param name="EndDate"></param>
        /// <param name="State"></param>
        /// <returns></returns>
        public System.Collections.Generic.List<GetDataa> GetBelrator_BTypeNote(string DbName,string EditionName, string LoginID,string BTypeID,string BeginDate,string EndDate,string State,string UserID)
        {
            System.Collections.Generic.List<GetDataa> list = new System.Collections.Generic.List<GetDataa>();
            // The implementation is looked up anew on each call, so the edition name decides which
            // database logic answers the query.
            BasePhoneInterface basePI = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = basePI.LookBTypeNote(DbName, LoginID, BTypeID, BeginDate, EndDate, State,UserID);
            // An empty table yields an empty list, not null.
            for (int i = 0, n = dt.Rows.Count; i < n; i++)
            {
                // Three fields come from columns with other names: UserName from UserIDname,
                // BTypeName from bfullname and UserName2 from UserID2name. If a column is missing,
                // the DataRow indexer throws ArgumentException. Trim strips surrounding spaces, so
                // ' 2 ' becomes '2'.
                list.Add(new GetDataa()
                {
                    NoteID = dt.Rows[i]["NoteID"].ToString().Trim(),
                    UserID = dt.Rows[i]["UserID"].ToString().Trim(),
                    UserName = dt.Rows[i]["UserIDname"].ToString().Trim(),
                    BTypeID = dt.Rows[i]["BTypeID"].ToString().Trim(),
                    BTypeName = dt.Rows[i]["bfullname"].ToString().Trim(),
                    NoteDate = dt.Rows[i]["NoteDate"].ToString().Trim(),
                    Content = dt.Rows[i]["Content"].ToString().Trim(),
                    State = dt.Rows[i]["State"].ToString().Trim(),
                    CompleteDate = dt.Rows[i]["CompleteDate"].ToString().Trim(),
                    UserID2 = dt.Rows[i]["UserID2"].ToString().Trim(),
                    UserName2 = dt.Rows[i]["UserID2name"].ToString().Trim(),
                });
            }
            return list;
        }

        /// <summary>
        /// 插入业务日志
        /// 【ID70】
        /// </summary>
        /// <param name="EditionName"></param>
        /// <param name="DbName"></param>
        /// <param name="LoginID"></param>
        /// <param name="BtypeId"></param>
        /// <param name="Content"></param>
        public bool InsertData(string DbName, string EditionName, string LoginID, string BtypeId, string Content, string Comment)
        {
            // EditionName only selects the implementation and is not passed on. The other
            // arguments go through unchanged, and the result is whatever that implementation
            // returns.
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).InsertData(DbName, LoginID, BtypeId, Content, Comment);
        }

        /// <summary>
        /// 完成业务日志
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="EditionName"></param>
        /// <param name="LoginID"></param>
        /// <param name="NoteID"></param>
        /// <returns></returns>
        public bool FinishData(string DbName, string EditionName, string LoginID, string NoteID,string Comment)
        {
            // Same pattern as InsertData: the note is identified by NoteID, and LoginID and
            // Comment are forwarded unchanged.
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).FinishData(DbName, LoginID, NoteID,Comment);
        }
    }
}
