/*
 * Forwards each call, with its arguments unchanged, to a LanvaTro.Belrator_UserPower instance
 * created along with this object, and returns that instance's result as it is. None of the methods
 * adds checks, conversions or state of its own. Null or empty arguments, and any exception the
 * inner class throws, therefore reach the caller just as the inner class produces them. The only
 * shared state is that single inner instance, which lasts as long as the wrapper does.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace IxmeRio
{
	/// <summary>
	/// Belrator_UserPower 的摘要说明。
	/// </summary>
	public class Belrator_UserPower
	{
        /// <summary>
        /// The field is readonly and set once per wrapper, so every call made on one wrapper object
        /// goes to the same inner instance.
        /// </summary>
        private readonly LanvaTro.Belrator_UserPower dal = new LanvaTro.Belrator_UserPower();
        public Belrator_UserPower()
		{}


        /// <summary>
        /// 获取公章图片和印章图片
        /// </summary>
        /// <returns>返回结果</returns> 
        public DataTable GetSeal()
        {
            return dal.GetSeal();
        }
        /// <summary>
        /// The three strings go through in the same order; note that i is a string here, while
        /// Update and Updateone take i as an int.
        /// </summary>
        public bool OneUpdate(string TypeValues, string Comment, string i)
        {
            return dal.OneUpdate(TypeValues, Comment,i);
        }
        /// <summary>
        /// 查找有没有一样的数据
        /// </summary>
        public bool GetSysId(string SysId)
        {
            return dal.GetSysId(SysId); 
        }
        /// <summary>
        /// 取出所有人的人员及权限
        /// </summary>
        public DataTable GetListone(string EditionName)
        {
            return dal.GetListone(EditionName);
        }
        /// <summary>
        /// 查看Belrator_Paperset有没有数据
        /// </summary>
        public bool Getdatata()
        {
            return dal.Getdatata();
        }
        /// <summary>
        /// 查询数据是不是存在
        /// </summary>
        public bool GetSysIdone(string SysId)
        {
            return dal.GetSysIdone(SysId);
        }
        /// <summary>
        /// 单操作员的增删改
        /// </summary>
        public DataTable GetListbyone(string EditionName)
        {
            return dal.GetListbyone(EditionName); 
        }
        /// <summary>
        /// 修改单个操作员的日志权限
        /// </summary>
        public bool Updateonelog(string name)
        {
            return dal.Updateonelog(name);
        }
        /// <summary>
        /// 查询数据是否存在
        /// </summary>
        public bool GetIfFou(string typename)
        {
            return dal.GetIfFou(typename);
        }
        /// <summary>
        /// 全产品修改权限
        /// </summary>
       public bool Update(DataGridView Dgv_Data, int i)
       {
           // The DataGridView is a reference type, so the inner method receives the caller's live
           // grid, not a snapshot of its rows, together with the index i.
           return dal.Update(Dgv_Data,i);
       }

        /// <summary>
        /// 更新单据的显示规则
        /// </summary>
        /// <returns>返回结果</returns>
        public bool UpdateGESHI(string tine, string NAME)
        {
            return dal.UpdateGESHI(tine, NAME); 
        }
        /// <summary>
        /// 更新特殊单据显示规则设置
        /// </summary>
        public bool UpdateSpecialset(string tine,string TypeName)
        {
            return dal.UpdateSpecialset(tine,TypeName);
        }
        /// <summary>
        /// 修改权限
        /// </summary>
        public bool Updateone(DataGridView Dgv_Data, int i,string id,string stockid,string setid)
        {
            // The arguments are passed in exactly the order received, so id, stockid and setid
            // must not be swapped at the call site, since all three are plain strings.
            return dal.Updateone(Dgv_Data,i,id,stockid,setid); 
        }
        /// <summary>
        /// 更新系统时间经过制定时间才能修改系统时间
        /// </summary>
        /// <returns>返回结果</returns>
        public bool UpdateTimeset(string tine)
        {
            // UpdateTimeset and UpdateTimes share one summary but call different inner methods, so
            // changing one does not change the other.
            return dal.UpdateTimeset(tine);
        }
        /// <summary>
        /// 更新标签超时为多少分钟后强制签字
        /// </summary>
        public bool UpdateTimeSpanSign(string tine)
        {
            return dal.UpdateTimeSpanSign(tine);
        }
        /// <summary>
        /// 新增公章图片和印章图片
        /// </summary>
        /// <returns>返回结果</returns>
        public int AddSeal(Byte[] imageBytes)
        {
            // The int from the inner call is returned unchanged, unlike most update methods here,
            // which return bool.
            return dal.AddSeal(imageBytes);
        }
        /// <summary>
        /// 取出所有数据
        /// </summary>
        public DataTable GetList(string EditionName)
        {
            return dal.GetList(EditionName);
        }
        /// <summary>
        /// 获取系统时间
        /// </summary>
        public DataTable GetDefPriceID(string EditionName)
        {
            return dal.GetDefPriceID(EditionName);
        }
        /// <summary>
        /// 查询系统对应时间
        /// </summary>
        /// <returns>返回结果</returns>
        public DataTable GeTtime()
        {
            return dal.GeTtime(); 
        }
        /// <summary>
        /// 更新系统时间经过制定时间才能修改系统时间
        /// </summary>
        /// <returns>返回结果</returns>
        public bool UpdateTimes(string UpdateTimes)
        {
            // The parameter has the same name as the method; inside the body the name refers to
            // the string argument.
            return dal.UpdateTimes(UpdateTimes);
        }
        /// <summary>
        /// 取出所有数据(条码打印)
        /// </summary>
        public DataTable PhoneGetList(string EditionName)
        {
            return dal.PhoneGetList(EditionName);
        }
        /// <summary>
        /// 上传留言二维码
        /// </summary>
        public int UpdateQrCode(string imgurl, string typename, Byte[] img)
        {
            // The image path and the raw bytes are sent together in one call; the int result is
            // returned unchanged, whereas UploadImageSeals returns bool.
            return dal.UpdateQrCode(imgurl, typename, img);
        }
        /// <summary>
        /// 获取二维码
        /// </summary>
        public string getQrCodeUrl(string typename)
        {
            // The string from the inner call is returned as it is, so the caller must handle
            // whatever value comes back for an unknown typename.
            return dal.getQrCodeUrl(typename);
        }
        /// <summary>
        /// 查询当前登陆人的公式章片和图片
        /// </summary>
        public DataTable getUploadImageSeals()
        {
            return dal.getUploadImageSeals();
        }
        /// <summary>
        /// 上传当前登陆人的公式章片和图片
        /// </summary>
        public bool UploadImageSeals(string imgsrc, Byte[] imgimageBytes)
        {
            return dal.UploadImageSeals(imgsrc, imgimageBytes);
        }
	}
}
