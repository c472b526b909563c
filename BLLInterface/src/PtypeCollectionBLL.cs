using Model;
using System.Data;
using DBUtility.PhoneInterface;
using DBUtility.PhoneInterface;

namespace BLL.Interface
{
    public class PtypeCollectionBLL
    {   
        /// <summary>
        /// 获取商品分类信息
        /// </summary>
        /// <param name="DbName">库</param>
        /// <param name="EditionName">Editionname</param>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public DataTable GetPtypeCollection(string DbName, string EditionName, string strWhere)
        {
           //根据DbName 查询版本 来判断不同的情况出处理不同的BLL
           BasePhoneInterface basephint = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
           return basephint.GetPtypeCollection(DbName, strWhere);
        }

        /// <summary>
        /// 新增分类
        /// </summary>
        /// <param name="DbName">库</param>
        /// <param name="EditionName">Editionname</param>
        /// <param name="model">分类的实体类</param>
        /// <returns></returns>
        public bool AddBelrator_PtypeCollection(string DbName, string EditionName,Belrator_PtypeCollectionEntity model)
        {
            //根据DbName 查询版本 来判断不同的情况出处理不同的BLL
            BasePhoneInterface basephint = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return basephint.AddBelrator_PtypeCollection(DbName, model);
        }

        /// <summary>
        /// 删除分类
        /// </summary>
        /// <param name="DbName">库</param>
        /// <param name="EditionName">Editionname</param>
        /// <param name="loginid">loginid</param>
        /// <returns></returns>
        public bool DeleteBelrator_PtypeCollection(string DbName, string EditionName, string loginid)
        {
            //根据DbName 查询版本 来判断不同的情况出处理不同的BLL
            BasePhoneInterface basephint = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return basephint.DeleteBelrator_PtypeCollection(DbName, loginid);
        }
    }
}
