using System.Data;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 外勤：拍照上传（Belrator_UpLoadImage/_list）、图片类型、公告、促销、推荐商品、帐套唯一值
    /// </summary>
    public partial class BasePhoneInterface
    {
        /// <summary>
        /// 手机分页：第 1 页 18 行，以后每页 20 行（同 BLLInterface 的分页）
        /// </summary>
        private static DataTable PhonePage(DataTable dt, string CountNub)
        {
            int page;
            int.TryParse(CountNub, out page);
            int start = page == 1 ? 0 : 20 * (page - 1) - 2, end = page == 1 ? 18 : 20 * page - 2;
            DataTable r = dt.Clone();
            for (int i = start < 0 ? 0 : start; i < end && i < dt.Rows.Count; i++)
            {
                r.ImportRow(dt.Rows[i]);
            }
            return r;
        }

        /// <summary>
        /// 照片查询：日期、图片类型、上传人、客户为空时不筛选；sortid 为 "1" 时按时间升序，否则降序
        /// </summary>
        public DataTable GetPhotoList(string DbName, string bdate, string edate, string imagetype, string userid, string btypeid, string sortid)
        {
            string[] c = BCols();
            return FieldSql.Table(DbName, "select u.BillId,u.billdate,u.address,u.Btypeid,isnull(b." + c[1] + ",'') cusname,u.etypeid,isnull(e.LoginName,'') fullname,"
                + "l.ImageTypeID,isnull(t.Typename,'') Typename,l.Times,l.ImgIn from Belrator_UpLoadImage u join Belrator_UpLoadImage_list l on l.BillId=u.BillId "
                + "left join btype b on b." + c[0] + "=u.Btypeid left join Belrator_User e on e.LoginID=u.etypeid left join Belrator_ImageType t on t.TypelId=l.ImageTypeID "
                + "where l.deleted!='1' and (@p0='' or substring(l.Times,1,10)>=@p0) and (@p1='' or substring(l.Times,1,10)<=@p1) and (@p2='' or l.ImageTypeID=@p2) "
                + "and (@p3='' or u.etypeid=@p3) and (@p4='' or u.Btypeid=@p4) order by l.Times" + (sortid == "1" ? "" : " desc"),
                bdate ?? "", edate ?? "", imagetype ?? "", userid ?? "", btypeid ?? "");
        }

        /// <summary>
        /// 公告：MsgType 为 "1" 时是本人发出的，否则是发给本人的；按 CountNub 分页
        /// </summary>
        public DataTable ManageNoticeGetList(string DbName, string strWhere, string LoginID, string CountNub, string MsgType)
        {
            string who = MsgType == "1" ? " and n.EmployeeID=@p0" : " and exists(select 1 from Belrator_NoticeReciveUser r where r.NoticeID=n.NoticeID_ and r.ReciveID=@p0)";
            return PhonePage(FieldSql.Table(DbName, "select n.* from Belrator_ManageNotice n where isnull(n.DeleteD,'0')!='1'" + who
                + (string.IsNullOrEmpty(strWhere) ? "" : " and " + strWhere) + " order by n.Time desc", LoginID), CountNub);
        }

        /// <summary>
        /// 促销信息
        /// </summary>
        public DataTable ManagePromotionGetList(string DbName, string strWhere)
        {
            return Db(DbName).Query("select * from Belrator_ManagePromotion" + (string.IsNullOrEmpty(strWhere) ? "" : " where " + strWhere) + " order by Priority,Time desc").Tables[0];
        }

        /// <summary>
        /// 推荐商品
        /// </summary>
        public DataTable ManageRecommendedGetList(string DbName, string strWhere)
        {
            return Db(DbName).Query("select * from Belrator_ManageRecommended" + (string.IsNullOrEmpty(strWhere) ? "" : " where " + strWhere) + " order by Priority,Time desc").Tables[0];
        }

        /// <summary>
        /// 操作员是否有审核权（用户访问类型的“审核中心”Woolaudit 权限为 1）：有则查待审单据，否则查已审单据
        /// </summary>
        public bool GetIfAudit(string DbName, string ETypeID_)
        {
            return FieldSql.Has(DbName, "select 1 from Belrator_User u join Belrator_UserLimit l on l.TypeID_=u.TypeID_ where u.LoginID=@p0 and l.LimitType='Woolaudit' and l.LimitValue=1", ETypeID_);
        }

        /// <summary>
        /// 帐套唯一值（Belrator_Sysdata 的 ZtUnique）
        /// </summary>
        public string ZtUnique(string DbName)
        {
            return FieldSql.Cell(DbName, "select top 1 TypeValues from Belrator_Sysdata where TypeName='ZtUnique'");
        }

        /// <summary>
        /// 增加一张照片明细
        /// </summary>
        public int UploadImagelistAdd(string DbName, Model.UploadImage_list model)
        {
            return FieldSql.Exec(DbName, "insert into Belrator_UpLoadImage_list(BillId,ImageTypeID,Times,ImgIn,DetailRowID,COMMENT,deleted,isstop) values(@p0,@p1,@p2,@p3,@p4,@p5,'0','0')",
                model.BillID, model.ImageTypeid, model.Times, model.ImgIn, model.Detailrowid, model.Comment ?? "");
        }

        /// <summary>
        /// 按编号取图片类型（Typename）
        /// </summary>
        public DataTable GetImageTypeById(string DbName, string id)
        {
            return FieldSql.Table(DbName, "select * from Belrator_ImageType where TypelId=@p0", id);
        }

        /// <summary>
        /// 照片单据是否存在
        /// </summary>
        public bool UploadImageExists(string DbName, string BillNumberID)
        {
            return FieldSql.Has(DbName, "select 1 from Belrator_UpLoadImage where BillId=@p0", BillNumberID);
        }

        /// <summary>
        /// 删除照片单据
        /// </summary>
        public bool UploadImageDelete(string DbName, string BillNumberID)
        {
            return FieldSql.Exec(DbName, "delete from Belrator_UpLoadImage where BillId=@p0", BillNumberID) > 0;
        }

        /// <summary>
        /// 照片明细是否存在
        /// </summary>
        public bool UpLoadImagelistExists(string DbName, string BillNumberID)
        {
            return FieldSql.Has(DbName, "select 1 from Belrator_UpLoadImage_list where BillId=@p0", BillNumberID);
        }

        /// <summary>
        /// 删除照片明细
        /// </summary>
        public bool UpLoadImagelistDelete(string DbName, string BillNumberID)
        {
            return FieldSql.Exec(DbName, "delete from Belrator_UpLoadImage_list where BillId=@p0", BillNumberID) > 0;
        }

        /// <summary>
        /// 增加照片单据
        /// </summary>
        public int UploadImageAdd(string DbName, Model.UploadImage model)
        {
            return FieldSql.Exec(DbName, "insert into Belrator_UpLoadImage(BillId,Btypeid,ImageTypeID,billdate,DeviceID,GPS,address,etypeid,COMMENT,deleted,isstop,zt) values(@p0,@p1,'',@p2,@p3,@p4,@p5,@p6,@p7,'0','0','0')",
                model.BillID, model.BtypeID ?? "", model.BillDate, model.DeviceID, model.GPS, model.Address ?? "", model.ETypeID, model.Comment ?? "");
        }
    }
}
