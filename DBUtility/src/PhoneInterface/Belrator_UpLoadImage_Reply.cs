using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DBUtility.DBManager;
using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 图片（单据照片）回复（表 Belrator_UpLoadImage_Reply）
    /// </summary>
    public class Belrator_UpLoadImage_Reply
    {
        /// <summary>
        /// 提交回复；LoginName 取自 Belrator_User，不另存
        /// </summary>
        public List<ReturnList> SubmitPhotoReply(string DbName, string BillID, string LoginID, string LoginName, string Content, string Comment, string ImageTypeID)
        {
            string strSql = "insert into Belrator_UpLoadImage_Reply(BillID,ImageTypeID,LoginID,[DateTime],Content,Deleted,Comment) values(@BillID,@ImageTypeID,@LoginID,CONVERT(VARCHAR(20),GETDATE(),120),@Content,0,@Comment)";
            int n = SQLDBManger.getDbHelper(DbName).ExecuteSql(strSql, new SqlParameter("@BillID", BillID ?? ""), new SqlParameter("@ImageTypeID", ImageTypeID ?? ""),
                new SqlParameter("@LoginID", LoginID ?? ""), new SqlParameter("@Content", Content ?? ""), new SqlParameter("@Comment", Comment ?? ""));
            return new List<ReturnList> { new ReturnList { Success = n > 0 ? "1" : "0", MsgType = n > 0 ? "回复成功" : "回复失败", Detail = "" } };
        }

        /// <summary>
        /// 单据照片的回复列表（列 Num,LoginID,LoginName,DateTime,Content,Comment），按时间先后
        /// </summary>
        public DataTable GetPhotoReplyList(string DbName, string BillID, string LoginID, string ImageTypeID)
        {
            string strSql = "select r.Num,r.LoginID,isnull(u.LoginName,'') LoginName,r.[DateTime],r.Content,r.Comment from Belrator_UpLoadImage_Reply r left join Belrator_User u on u.LoginID=r.LoginID "
                + " where r.BillID=@BillID and r.ImageTypeID=@ImageTypeID and isnull(r.Deleted,0)=0 order by r.Num";
            return SQLDBManger.getDbHelper(DbName).Query(strSql, new SqlParameter("@BillID", BillID ?? ""), new SqlParameter("@ImageTypeID", ImageTypeID ?? "")).Tables[0];
        }
    }
}
