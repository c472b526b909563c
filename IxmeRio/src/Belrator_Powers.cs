using System.Data;
using LanvaTro;
using Model;
namespace IxmeRio
{
    /// <summary>
    /// 权限		
    /// </summary>
    public class Belrator_Powers
    {
        /// <summary>
        /// Every permission call below needs the account-set name (EditionName), which picks the
        /// data the query runs against.
        /// </summary>
        private readonly LanvaTro.Belrator_Powers dal = new LanvaTro.Belrator_Powers();
        public Belrator_Powers()
        { }

        #region BasicMethod
        //编辑 授权类型
        public System.Data.DataTable GetAllEmployee(string EditionName, string ParId, string UserId, string ZT)
        {
            // Whatever the data layer returns, null included, is passed straight back to the
            // caller.
            return dal.GetAllEmployee(EditionName, ParId, UserId, ZT);
        }

        /// <summary>
        /// 修改员工权限
        /// </summary>
        public bool UpdateeType(string EditionName, string AtypeId, string PZT, string UserId)
        {
            // Arguments go in the order EditionName, AtypeId, PZT, UserId, with the user id last;
            // UpdateAType takes the same order.
            return dal.UpdateeType(EditionName, AtypeId, PZT, UserId);
        }

        //编辑 产品基本信息类型
        public System.Data.DataTable GetPtypeList(string EditionName, string ParId, string UserId, string ZT)
        {
            return dal.GetPtypeList(EditionName, ParId, UserId, ZT);
        }

        /// <summary>
        /// 安装基础数据
        /// </summary>
        /// <param name="EditionName"></param>
        public void InstallBase(string EditionName)
        {
            // Nothing comes back from this call, so success or failure can only be seen through
            // exceptions from the data layer.
            dal.InstallBase(EditionName);
        }

        /// <summary>
        /// 往来单位
        /// </summary>
        /// <param name="EditionName">账套名</param>
        /// <param name="ParId">ParId</param>
        /// <param name="UserId">账号</param>
        /// <returns></returns>
        public DataTable GetBtypeList(string EditionName, string ParId, string UserId)
        {
            return dal.GetBtypeList(EditionName, ParId, UserId);
        }

        /// <summary>
        /// 仓库
        /// </summary>
        /// <param name="EditionName"></param>
        /// <param name="ParId"></param>
        /// <param name="UserId"></param>
        /// <returns></returns>
        public DataTable GetStockList(string EditionName, string ParId, string UserId)
        {
            return dal.GetStockList(EditionName, ParId, UserId);
        }
        /// <summary>
        /// 帐户
        /// </summary>
        /// <param name="EditionName"></param>
        /// <param name="AtypeId"></param>
        /// <param name="UserId"></param>
        /// <param name="type">帐户编辑权限7转帐                                                                                                        </param>
        /// <returns></returns>
        public DataTable GetAtypeList(string EditionName, string AtypeId, string UserId, string aparidd, string type)
        {
            // This is the only list query that takes the extra aparidd and type arguments; type
            // selects a kind of account edit permission.
            return dal.GetAtypeList(EditionName, AtypeId, UserId, aparidd, type);
        }

        /// <summary>
        /// 业务 类型
        /// </summary>
        /// <param name="EditionName">账套名称</param>
        /// <param name="ParId">对方ID</param>
        /// <param name="ZT"></param>
        /// <returns></returns>
        public DataTable GetStypeList(string EditionName, string ParId, string UserId, string ZT)
        {
            return dal.GetStypeList(EditionName, ParId, UserId, ZT);
        }

        /// <summary>
        /// 用户权限
        /// </summary>
        /// <returns></returns>
        public DataTable GetUser(string EditionName)
        {
            return dal.GetUser(EditionName);
        }


        #region 更新权限
        /// <summary>
        /// 产品权限更新
        /// </summary>
        /// <param name="EditionName"></param>
        /// <param name="UserId"></param>
        /// <param name="PCode"></param>
        /// <param name="PZT"></param>
        /// <returns></returns>
        public bool UpdatePtype(string EditionName, string PCode, string PZT, string UserId)
        {
            // The user id comes last in all the Update* methods here, but it comes third in the
            // Get* methods, so swapping the two orders passes the wrong value with no error.
            return dal.UpdatePtype(EditionName, PCode, PZT, UserId);
        }

        /// <summary>
        /// 更新往来单位权限
        /// </summary>
        /// <param name="EditionName"></param>
        /// <param name="UserId"></param>
        /// <param name="BCode"></param>
        /// <param name="BZT"></param>
        /// <returns></returns>
        public bool UpdateBtype(string EditionName, string BCode, string BZT, string UserId)
        {
            // BZT is the permission state for the business-partner code; it is sent unchanged as
            // text.
            return dal.UpdateBtype(EditionName, BCode, BZT, UserId);
        }

        /// <summary>
        /// 仓库权限
        /// </summary>
        /// <param name="EditionName"></param>
        /// <param name="UserId"></param>
        /// <param name="SCode"></param>
        /// <param name="SZT"></param>
        /// <returns></returns>
        public bool UpdateStock(string EditionName, string SCode, string SZT, string UserId)
        {
            // Stock permissions use the same argument order: account set, code, state, user.
            return dal.UpdateStock(EditionName, SCode, SZT, UserId);
        }

        /// <summary>
        /// 帐户类型权限
        /// </summary>
        /// <param name="EditionName"></param>
        /// <param name="UserId"></param>
        /// <param name="AtypeId"></param>
        /// <param name="PZT"></param>
        /// <returns></returns>
        public bool UpdateAType(string EditionName, string AtypeId, string PZT, string UserId)
        {
            return dal.UpdateAType(EditionName, AtypeId, PZT, UserId);
        }

        /// <summary>
        /// 业务类型权限
        /// </summary>
        /// <param name="EditionName"></param>
        /// <param name="UserId"></param>
        /// <param name="PCode"></param>
        /// <param name="PZT"></param>
        /// <returns></returns>
        public bool UpdateStype(string EditionName, string PCode, string PZT, string UserId)
        {
            return dal.UpdateStype(EditionName, PCode, PZT, UserId);
        }
        #endregion

        #endregion  BasicMethod
    }
}
