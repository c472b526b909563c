/*
 * Serves photo listings and image-upload operations by delegating to the phone-interface
 * implementation chosen from the edition name. GetPhotoList fetches the whole filtered photo table
 * and slices one page out of it in memory. For each photo on that page it runs a separate reply
 * query, and it packs the rows into GetPhotoListData items with nested PhotoReply lists.
 * UploadImageData adds a reflection-based list-to-DataTable converter and one-line wrappers that
 * resolve the interface anew on each call and pass results through unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using DBUtility;
using Model;
using DBUtility.PhoneInterface;



namespace BLL.Interface
{
    public class UploadImage : BaseInterfaceBLL
    {
        #region  图片查询、评论

        /// <summary>
        /// 图片查询
        /// </summary>
        public class GetPhotoListData
        {
            /// <summary>
            /// One photo row as trimmed column text; BTypeName, ImageTypeName, UserID, UserName and
            /// ImageUrl come from the cusname, Typename, etypeid, fullname and ImgIn columns.
            /// </summary>
            private string BillID_;
            private string BillDate_;
            private string Address_;
            private string BTypeID_;
            private string BTypeName_;
            private string ImageTypeID_;
            private string ImageTypeName_;
            private string Times_;
            private string UserID_;
            private string UserName_;
            private string ImageUrl_;
            /// <summary>
            /// Replies for this photo; GetPhotoList always sets a list, empty when the reply query
            /// returns null or no rows.
            /// </summary>
            private List<PhotoReply> ReplyList_;
            public string BillID
            {
                get { return BillID_; }
                set { BillID_ = value; }
            }
            public string BillDate
            {
                get { return BillDate_; }
                set { BillDate_ = value; }
            }
            public string Address
            {
                get { return Address_; }
                set { Address_ = value; }
            }
            public string BTypeID
            {
                get { return BTypeID_; }
                set { BTypeID_ = value; }
            }
            public string BTypeName
            {
                get { return BTypeName_; }
                set { BTypeName_ = value; }
            }
            public string ImageTypeID
            {
                get { return ImageTypeID_; }
                set { ImageTypeID_ = value; }
            }
            public string ImageTypeName
            {
                get { return ImageTypeName_; }
                set { ImageTypeName_ = value; }
            }
            public string Times
            {
                get { return Times_; }
                set { Times_ = value; }
            }
            public string UserID
            {
                get { return UserID_; }
                set { UserID_ = value; }
            }
            public string UserName
            {
                get { return UserName_; }
                set { UserName_ = value; }
            }
            public string ImageUrl
            {
                get { return ImageUrl_; }
                set { ImageUrl_ = value; }
            }
            public List<PhotoReply> ReplyList
            {
                get { return ReplyList_; }
                set { ReplyList_ = value; }
            }
        }

        /// <summary>
        /// 照片回复
        /// </summary>
        public class PhotoReply
        {
            /// <summary>
            /// One reply row, copied untrimmed from the reply table's columns of the same names.
            /// </summary>
            private string Num_;
            private string LoginID_;
            private string LoginName_;
            private string DateTime_;
            private string Content_;
            private string Comment_;
            public string Num
            {
                get { return Num_; }
                set { Num_ = value; }
            }
            public string LoginID
            {
                get { return LoginID_; }
                set { LoginID_ = value; }
            }
            public string LoginName
            {
                get { return LoginName_; }
                set { LoginName_ = value; }
            }
            public string DateTime
            {
                get { return DateTime_; }
                set { DateTime_ = value; }
            }
            public string Content
            {
                get { return Content_; }
                set { Content_ = value; }
            }
            public string Comment
            {
                get { return Comment_; }
                set { Comment_ = value; }
            }
        }
        #endregion  图片查询、评论
        /// <summary>
        /// 分页显示图片
        /// </summary>
        /// <param name="EditionName"></param>
        /// <param name="DbName"></param>
        /// <param name="bdate"></param>
        /// <param name="edate"></param>
        /// <param name="imagetype"></param>
        /// <param name="userid"></param>
        /// <param name="btypeid"></param>
        /// <param name="CountNub"></param>
        /// <returns></returns>
        public List<GetPhotoListData> GetPhotoList(string EditionName, string DbName, string bdate, string edate, string imagetype, string userid, string btypeid, string sortid, string CountNub)
        {

            List<GetPhotoListData> modelList = new List<GetPhotoListData>();
            DBUtility.PhoneInterface.BasePhoneInterface bInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = new DataTable();
            // The whole filtered result is loaded here; the paging below only picks rows out of
            // it.
            dt = bInterface.GetPhotoList(DbName, bdate, edate, imagetype, userid, btypeid, sortid);

            int totali = dt.Rows.Count;

            // CountNub is a page number starting at 1. int.Parse throws on non-numeric text. A
            // value below 1 gives a negative start index, and the row access below then throws.
            int pageindex = int.Parse(CountNub);
            int begin;
            int end;
            // Page 1 covers rows 0 to 17 (18 rows). Page n after that covers rows 20n-22 to 20n-3,
            // so page 2 is rows 18 to 37 and page 3 is rows 38 to 57. The pages stay contiguous,
            // with 20 rows each after the first.
            if (pageindex == 1)
            {
                begin = 0;
                end = 18;
            }
            else
            {
                begin = (pageindex - 1) * 20 - 1 - 1;//-1:初始下标为0，-1:起始行记录和当前页面第1行不重合
                end = pageindex * 20 - 1 - 1;
            }
            // A start past the row count returns an empty list; a start equal to it also yields
            // nothing, because the loop then never runs.
            if (begin > totali)
            {
                return modelList;
            }
            // The last page is cut to the rows that exist; for example, 30 rows on page 2 gives
            // rows 18 to 29.
            if (end > totali)
            {
                end = totali;
            }


            // One reply helper serves the whole page; each iteration issues its own reply query
            // keyed by the photo's BillId, the userid argument and the photo's ImageTypeID.
            DBUtility.PhoneInterface.Belrator_UpLoadImage_Reply ImageReply = new DBUtility.PhoneInterface.Belrator_UpLoadImage_Reply();
            for (int i = begin; i < end; i++) 
            {
                DataTable reply = ImageReply.GetPhotoReplyList(DbName, dt.Rows[i]["BillId"].ToString().Trim(), userid, dt.Rows[i]["ImageTypeID"].ToString().Trim());
                List<PhotoReply> listreply = new List<PhotoReply>();
                // A null or empty reply table leaves listreply empty, so ReplyList is never null.
                if (reply != null && reply.Rows.Count > 0)
                {
                    foreach (DataRow dr in reply.Rows)
                    {
                        listreply.Add(new PhotoReply { Num = dr["Num"].ToString(), LoginID = dr["LoginID"].ToString(), LoginName = dr["LoginName"].ToString(), DateTime = dr["DateTime"].ToString(), Content = dr["Content"].ToString(), Comment = dr["Comment"].ToString() });
                    }
                }

                // Items are added in the fetched table's row order.
                modelList.Add(new GetPhotoListData
                {
                    BillID = dt.Rows[i]["BillId"].ToString().Trim(),
                    BillDate = dt.Rows[i]["billdate"].ToString().Trim(),
                    Address = dt.Rows[i]["address"].ToString().Trim(),
                    BTypeID = dt.Rows[i]["Btypeid"].ToString().Trim(),
                    BTypeName = dt.Rows[i]["cusname"].ToString().Trim(),
                    ImageTypeID = dt.Rows[i]["ImageTypeID"].ToString().Trim(),
                    ImageTypeName = dt.Rows[i]["Typename"].ToString().Trim(),
                    Times = dt.Rows[i]["Times"].ToString().Trim(),
                    UserID = dt.Rows[i]["etypeid"].ToString().Trim(),
                    UserName = dt.Rows[i]["fullname"].ToString().Trim(),
                    ImageUrl = dt.Rows[i]["ImgIn"].ToString().Trim(),
                    ReplyList = listreply,
                });
            }
            return modelList;
        }

    }


    public class UploadImageData
    {
        ///<summary>
        /// 将 List 转换成 datatable
        ///</summary>
        ///<param name="items"></param>
        ///<returns></returns>
        public DataTable ToDataTable(IList list)
        {
            // Columns come from the public properties of the first element's runtime type, each
            // keeping its property type. An empty list gives a table with no columns and no rows.
            DataTable result = new DataTable();
            if (list.Count > 0)
            {
                // Every later element must expose these same properties, since GetValue is called
                // with the first element's PropertyInfo objects.
                PropertyInfo[] propertys = list[0].GetType().GetProperties();
                foreach (PropertyInfo pi in propertys)
                {
                    // A Nullable<T> property type makes Columns.Add throw, because DataColumn does
                    // not accept nullable types.
                    result.Columns.Add(pi.Name, pi.PropertyType);
                }

                for (int i = 0; i < list.Count; i++)
                {
                    ArrayList tempList = new ArrayList();
                    foreach (PropertyInfo pi in propertys)
                    {
                        object obj = pi.GetValue(list[i], null);
                        tempList.Add(obj);
                    }
                    object[] array = tempList.ToArray();
                    // Passing true accepts changes, so each row ends in the Unchanged state rather
                    // than Added. With no primary key set, every call appends a new row.
                    result.LoadDataRow(array, true);
                }
            }
            return result;
        }

        /// <summary>
        /// 根据条件取公告列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="LoginID">操作员ID</param>
        /// <param name="CountNub">第几页数据</param>
        /// <returns></returns>
        public DataTable ManageNoticeGetList(string EditionName, string DbName, string strWhere, string LoginID, string CountNub, string MsgType)
        {
            // Like the wrappers below, resolves the edition's interface on each call and returns
            // its result as is; strWhere, CountNub and MsgType pass straight through.
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).ManageNoticeGetList(DbName, strWhere, LoginID, CountNub, MsgType);
        }
        /// <summary>
        /// 根据条件取促销活动列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns></returns>
        public DataTable ManagePromotionGetList(string EditionName, string DbName, string strWhere)
        {
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).ManagePromotionGetList(DbName, strWhere);
        }
        public bool GetIfAudit(string EditionName, string DbName, string ETypeID_)
        {
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).GetIfAudit(DbName, ETypeID_);
        }
        /// <summary>
        /// Passes only DbName and returns the interface's string result unchanged.
        /// </summary>
        public string ZtUnique(string EditionName, string DbName)
        {
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).ZtUnique(DbName);
        }
        public DataTable ManageRecommendedGetList(string EditionName, string DbName, string strWhere)
        {
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).ManageRecommendedGetList(DbName, strWhere);
        }
        /// <summary>
        /// 上传图片单子
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int UploadImagelistAdd(string EditionName, string DbName, Model.UploadImage_list model)
        {
            // Returns the interface's int result unchanged.
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).UploadImagelistAdd(DbName, model);
        }

        /// <summary>
        /// 根据图片类型获取信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DataTable GetImageTypeById(string EditionName, string DbName, string id)
        {
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).GetImageTypeById(DbName, id);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool UploadImageExists(string EditionName, string DbName, string BillNumberID)
        {
            // This pair works on image records, while UpLoadImagelistExists and
            // UpLoadImagelistDelete below call separate interface methods for list records with
            // the same BillNumberID argument.
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).UploadImageExists(DbName, BillNumberID);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool UploadImageDelete(string EditionName, string DbName, string BillNumberID)
        {
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).UploadImageDelete(DbName, BillNumberID);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool UpLoadImagelistExists(string EditionName, string DbName, string BillNumberID)
        {
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).UpLoadImagelistExists(DbName, BillNumberID);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool UpLoadImagelistDelete(string EditionName, string DbName, string BillNumberID)
        {
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).UpLoadImagelistDelete(DbName, BillNumberID);
        }
        /// <summary>
        /// 上传图片
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int UploadImageAdd(string EditionName, string DbName, Model.UploadImage model)
        {
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).UploadImageAdd(DbName, model);
        }
    }
}
