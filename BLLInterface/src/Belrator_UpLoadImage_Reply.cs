/*
 * Business-layer wrapper for photo replies. Submitting passes every argument unchanged to the
 * DBUtility class of the same name. Listing takes the DataTable that class returns and copies each
 * row into a PhotoReply, so callers get plain string objects instead of rows.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Model;
using Model.JsonClass;
 

namespace BLL.Interface
{
	public class Belrator_UpLoadImage_Reply
	{
		/// <summary>
		/// Data-access object created with each instance and used by both methods, with DbName
		/// passed through to pick the database.
		/// </summary>
		private readonly DBUtility.PhoneInterface.Belrator_UpLoadImage_Reply dal = new DBUtility.PhoneInterface.Belrator_UpLoadImage_Reply();

        public List<ReturnList> SubmitPhotoReply(string DbName, string BillID, string LoginID, string LoginName, string Content, string Comment, string ImageTypeID)
        {
            return dal.SubmitPhotoReply(DbName,BillID,LoginID,LoginName,Content,Comment,ImageTypeID);
        }
        public List<PhotoReply> GetPhotoReplyList(string DbName, string BillID, string LoginID, string ImageTypeID)
        {
            DataTable dt = new DataTable();
            List<PhotoReply> list = new List<PhotoReply>();
            // The empty table built above is replaced here; if the data layer returns no rows, the
            // method returns an empty list rather than null.
            dt = dal.GetPhotoReplyList(DbName,BillID,LoginID, ImageTypeID);
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new PhotoReply
                {
                    Num = dr["Num"].ToString(),
                    LoginID = dr["LoginID"].ToString(),
                    LoginName = dr["LoginName"].ToString(),
                    DateTime = dr["DateTime"].ToString(),
                    Content = dr["Content"].ToString(),
                    Comment=dr["Comment"].ToString() 
                });
            }
            return list;
        }


        /// <summary>
        /// Plain string holder for one reply row, filled by GetPhotoReplyList with one instance per
        /// returned row.
        /// </summary>
        public class PhotoReply
        {
            private string _Num;
            private string _LoginID;
            private string _LoginName;
            private string _DateTime;
            private string _Content; 
            private string _Comment;


            public string Num
            {
                get { return _Num; }
                set { _Num = value; }
            }
            public string LoginID
            {
                get { return _LoginID; }
                set { _LoginID = value; }
            }
            public string LoginName
            {
                get { return _LoginName; }
                set { _LoginName = value; }
            }
            public string DateTime
            {
                get { return _DateTime; }
                set { _DateTime = value; }
            }
            public string Content
            {
                get { return _Content; }
                set { _Content = value; }
            }
            public string Comment
            {
                get { return _Comment; }
                set { _Comment = value; }
            } 
        }

	}
}
