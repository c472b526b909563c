/*
 * Lists document categories, and the documents within a category, for a phone client. Both public
 * methods pick the edition-specific interface from EditionName, let it run the query, and map each
 * result row into a small string-only class with every value trimmed. Any exception inside either
 * method, including a null table or a missing column, is caught and turned into an empty list, so
 * callers cannot tell a failure from an empty result. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using DBUtility.DBManager;
using System.Data;
using DBUtility;
using System.Data.OleDb;
using System.Data.SqlClient;
using Model;
using System.Data.Common;
using DBUtility.PhoneInterface;

      
namespace BLL.Interface
{
    public class GetDocuments
    {               
        /// <summary>
        /// A category row held as trimmed text; it is filled only by GetDocumentsClass.
        /// </summary>
        public class DocumentClass
        {
            /// <summary>
            /// 	
            ///TypeID
            /// </summary>
            private string _TypeID;

            public string TypeID
            {
                get { return _TypeID; }
                set { _TypeID = value; }
            }
            /// <summary>
            /// 	
            ///ParID
            /// </summary>
            private string _ParID;

            public string ParID
            {
                get { return _ParID; }
                set { _ParID = value; }
            }
            /// <summary>
            /// 	
            ///下级分类数量
            /// </summary>
            private string _Sonnum;

            public string Sonnum
            {
                get { return _Sonnum; }
                set { _Sonnum = value; }
            }
            /// <summary>
            /// 	
            ///分类编号
            /// </summary>
            private string _UserCode;

            public string UserCode
            {
                get { return _UserCode; }
                set { _UserCode = value; }
            }
            /// <summary>
            /// 	
            ///分类名
            /// </summary>
            private string _FullName;

            public string FullName
            {
                get { return _FullName; }
                set { _FullName = value; }
            }
            /// <summary>
            /// 	
            ///说明
            /// </summary>
            private string _Comment;

            public string Comment
            {
                get { return _Comment; }
                set { _Comment = value; }
            }
        }

        /// <summary>
        /// 显示：分类
        /// </summary>
        public List<DocumentClass> GetDocumentsClass(string DbName, string EditionName,string ParID,string LoginID)
        {
            // The whole body is guarded, so a bad EditionName, a failed query or a missing column
            // in any row all end in the catch below.
            try
            {
                BasePhoneInterface bopi = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
                DataTable dt = new DataTable();
                // ParID and LoginID are passed through as given; which categories come back is
                // decided by the interface call.
                dt = bopi.GetDocumentsClass(DbName,ParID,LoginID);
                List<DocumentClass> list = new List<DocumentClass>();
                // dt.Rows is read before the null test, so a null table throws
                // NullReferenceException here, and the catch then returns an empty list. An empty
                // table skips the loop and also returns an empty list.
                if (dt.Rows.Count > 0 && dt != null)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Each row must have all six columns; one missing column aborts the whole
                        // list, not just that row.
                        list.Add(
                            new DocumentClass
                            {

                                TypeID = dr["TypeID"].ToString().Trim(),
                                ParID = dr["ParID"].ToString().Trim(),
                                Sonnum = dr["Sonnum"].ToString().Trim(),
                                UserCode = dr["UserCode"].ToString().Trim(),
                                FullName = dr["FullName"].ToString().Trim(),
                                Comment = dr["Comment"].ToString().Trim()
                            }
                            );
                    }
                }
                // Dispose is reached only when mapping succeeds; an exception jumps straight to
                // the catch.
                dt.Dispose();
                return list;
            }
            catch (Exception)
            {
                // On failure, returns a fresh empty list, the same shape as a query that found no
                // rows.
                return new List<GetDocuments.DocumentClass>(); ;
            }
        }


        /// <summary>
        /// One document entry. FileUrl is derived from FileID rather than read from a result
        /// column.
        /// </summary>
        public class Documents
        {
            /// <summary>
            /// 	文档ID
            /// </summary>
            private string _FileID;

            public string FileID
            {
                get { return _FileID; }
                set { _FileID = value; }
            }
            /// <summary>
            /// 	文档名称
            /// </summary>
            private string _FileName;

            public string FileName
            {
                get { return _FileName; }
                set { _FileName = value; }
            }
            /// <summary>
            /// 	文档地址
            /// </summary>
            private string _FileUrl;

            public string FileUrl
            {
                get { return _FileUrl; }
                set { _FileUrl = value; }
            }
            /// <summary>
            /// 	类型
            /// </summary>
            private string _FileType;

            public string FileType
            {
                get { return _FileType; }
                set { _FileType = value; }
            }
            /// <summary>
            /// 	大小
            /// </summary>
            private string _FileSize;

            public string FileSize
            {
                get { return _FileSize; }
                set { _FileSize = value; }
            }
            /// <summary>
            /// 	文档分类ID
            /// </summary>
            private string _ClassID;

            public string ClassID
            {
                get { return _ClassID; }
                set { _ClassID = value; }
            }
            /// <summary>
            /// 	文档分类名称
            /// </summary>
            private string _ClassName;

            public string ClassName
            {
                get { return _ClassName; }
                set { _ClassName = value; }
            }
            /// <summary>
            /// 	上传人ID
            /// </summary>
            private string _LoginID;

            public string LoginID
            {
                get { return _LoginID; }
                set { _LoginID = value; }
            }
            /// <summary>
            /// 	上传人
            /// </summary>
            private string _LoginName;

            public string LoginName
            {
                get { return _LoginName; }
                set { _LoginName = value; }
            }
            /// <summary>
            /// 	上传时间
            /// </summary>
            private string _UploadDate;

            public string UploadDate
            {
                get { return _UploadDate; }
                set { _UploadDate = value; }
            }
            /// <summary>
            /// 	修改时间
            /// </summary>
            private string _ModifyDate;

            public string ModifyDate
            {
                get { return _ModifyDate; }
                set { _ModifyDate = value; }
            }
            /// <summary>
            /// 	说明
            /// </summary>
            private string _Comment;

            public string Comment
            {
                get { return _Comment; }
                set { _Comment = value; }
            }
        }

        /// <summary>
        /// 查询列表
        /// </summary>
        public List<Documents> GetDocumentsList(string DbName, string EditionName, string ClassID, string Condition,string CountNub)
        {
            // As in GetDocumentsClass, any failure here ends in an empty list.
            try
            {
                List<Documents> list = new List<Documents>();
                BasePhoneInterface bopi = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
                DataTable dt = new DataTable();
                // CountNub is passed through, so any paging happens inside the interface call;
                // nothing is sliced here, unlike the report classes.
                dt = bopi.GetDocuments(DbName, ClassID, Condition,CountNub);
                // The same order of checks applies: a null table throws on dt.Rows and lands in
                // the catch, and an empty table returns an empty list.
                if (dt.Rows.Count > 0 && dt != null)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // FileUrl is a site-relative path ending in the trimmed FileID; for
                        // example, FileID " 42 " gives a path ending in "/42". All other fields
                        // come straight from the row's own columns.
                        list.Add(
                            new Documents
                            {

                                FileID = dr["FileID"].ToString().Trim(),
                                FileName = dr["FileName"].ToString().Trim(),
                                ClassID = dr["ClassID"].ToString().Trim(),
                                ClassName = dr["ClassName"].ToString().Trim(),
                                LoginID = dr["LoginID"].ToString().Trim(),
                                FileType = dr["FileType"].ToString().Trim(),
                                FileSize = dr["FileSize"].ToString().Trim(),
                                LoginName = dr["LoginName"].ToString().Trim(),
                                UploadDate = dr["UploadDate"].ToString().Trim(),
                                ModifyDate = dr["ModifyDate"].ToString().Trim(),
                                Comment = dr["Comment"].ToString().Trim(),
                                FileUrl = "/UserData/FileManager/" + dr["FileID"].ToString().Trim()
                            }
                            );
                    }                 
                }
                return list;
            }
            catch (Exception)
            {
                // A fresh empty list, indistinguishable from a category with no documents.
                return new List<GetDocuments.Documents>(); ;
            }
        }

    }
}
