/*
 * Forwards database setup, install-table and lookup calls to one LanvaTro.Install instance,
 * returning each result unchanged. GetLoginUserSqlStr is the exception: it builds a fixed
 * user-listing query here, runs it through the data layer, and wraps a copy of the resulting table
 * in a PubReturnExTable. The install methods mostly return bool and take server, edition and name
 * strings in the order each signature shows. This class does not sequence them, so any order
 * needed between database creation, table install and data updates has to come from the caller.
 */
using System.Data;
using System.Collections.Generic;
using Model;
using LanvaTro;

namespace IxmeRio
{
    /// <summary>
    /// Install
    /// </summary>
    public class Install
    {
        /// <summary>
        /// Readonly and created once per object, so the setup calls below share one data-layer
        /// object.
        /// </summary>
        private readonly LanvaTro.Install dal = new LanvaTro.Install();
        public Install()
        { }
        #region 创建数据库 数据表 链接数据库
        public List<string> GetPCMACaddressList()
        {
            // The list comes straight from the data layer; this method neither sorts it nor
            // removes duplicates.
            return dal.GetPCMACaddressList();
        }

        public bool NewCreateDB()
        {
            return dal.NewCreateDB();
        }

        /// <summary>
        /// 获取数据安全
        /// </summary>
        /// <returns></returns>
        public string GetDataDeal()
        {
            return dal.GetDataDeal();
        }

        /// <summary>
        /// 获取PCMAC地址 用于创建试用版日期之类的
        /// </summary>
        public string GetPCMACaddress()
        {
            return dal.GetPCMACaddress();
        }

        public bool IsOpen()
        {

            return dal.IsOpen();
        }

        /// <summary>
        /// 获取dsname数据库中的表 
        /// </summary>
        public DataTable GetTable()
        {

            return dal.GetTable();
        }

        public void DeletedB()
        {
            // DeletedB returns void, so it reports no outcome to the caller.
            dal.DeletedB();
        }

        /// <summary>
        /// 获取表权限
        /// </summary>
        public DataTable GetSqlProcedure_SerEdition()
        {
            return dal.GetSqlProcedure_SerEdition();
        }

        public bool IsNew()
        {

            return dal.IsNew();
        }



        /// <summary>
        /// 特殊注册过程 列出所有用户信息
        /// 专门用于管理员登录时 列出 无所谓什么数据库 无所谓什么用户 处于freenewdb 数据库 用于 initialbelratorUser 表
        /// 它 唯一的区别是可以直接生成表名 包括entitiname 和dbstructname函数配合使用
        /// </summary>
        /// <returns></returns>
        public PubReturnExTable GetLoginUserSqlStr(string EditionType)
        {
            PubReturnExTable VrExTable = new PubReturnExTable();
            // Success is set true before the query runs and is never set false here, so it does
            // not tell whether any rows were found. ErrorMess and StrValue keep their empty
            // defaults.
            VrExTable.Success = true;
            // The empty table that PubReturnExTable creates by default is dropped here and
            // replaced by the copy below.
            VrExTable._InfoData = null;
            string SqlStr;
            // The query renames LoginID to TypeID_ and LoginName to FullName. It keeps only rows
            // where isstop and deleted are not '1' and LoginID is not empty. For example, a row
            // with isstop '0', deleted '0' and LoginID 'A1' is kept, while one with deleted '1' is
            // dropped. A row whose isstop or deleted is NULL also drops out, because a !=
            // comparison with NULL is not true in SQL.
            SqlStr = "Select SysType,LoginID TypeID_,LoginName FullName,PassWord From Belrator_User Where isstop!='1' and deleted!='1' and LoginID!='' ";
            // DataTable.Copy duplicates both schema and rows, so the table handed back is separate
            // from the one the data layer returned. Later changes to either table do not affect
            // the other.
            VrExTable._InfoData = dal.GetLoginUserSqlStr(SqlStr).Copy();
            return VrExTable;

        }


        /// <summary>
        /// 得到SQLInstall数据 
        /// </summary>
        public bool GetTableInstall()
        {
            return dal.GetTableInstall();
        }

        public bool SQLInstallTable()
        {
            return dal.SQLInstallTable();
        }

        /// <summary>
        /// 执行SQLInstall表的语句
        /// </summary>
        public bool SQLTableInstallData(string SqlDbs, string SerVer, string SerEdition, string EditionName)
        {

            // SqlDbs, SerVer, SerEdition and EditionName are forwarded in this order.
            // InstallProcedureUpdateSysData takes the same values without SqlDbs, and
            // BelratorSysdataWork reorders them with EditionName second.
            return dal.SQLTableInstallData(SqlDbs, SerVer, SerEdition, EditionName);
        }


        /// <summary>
        /// 特殊注册过程 在主程序数据库中 或是工作数据库中 强制生成
        /// 特殊的注册除本书中有过定义外 还可以不通过bifrom方式 以普通语句方式执行过程
        /// </summary>
        public bool Initial_Belrator_UserLimit(string EditionName)
        {
            return dal.Initial_Belrator_UserLimit(EditionName);
        }

        /// <summary>
        /// 特殊注册过程 数据库粗初始化完毕 过程执行
        /// </summary>
        public bool InstallProcedureUpdateSysData(string SerVer, string SerEdition, string EditionName)
        {

            return dal.InstallProcedureUpdateSysData(SerVer, SerEdition, EditionName);

        }


        //执行更改授权拆分 同时生成授权标签名 与文本名 用于 插入sysdata_pub中特殊标记语句
        public bool UpdateDataEdition(string EditionName)
        {
            return dal.UpdateDataEdition(EditionName);
        }

        public bool BelratorSysdataWork(string SqlDbs, string EditionName, string SerVer, string SerEdition, bool CopyRightShow)
        {

            return dal.BelratorSysdataWork(SqlDbs, EditionName, SerVer, SerEdition, CopyRightShow);
        }



        public bool CreateDB()
        {
            return dal.CreateDB();
        }

        /// <summary>
        /// 修改图片存储表添加默认的空数据
        /// </summary>
        /// <returns></returns>
        public bool InsertPtypeImg(string Editionname)
        {

            return dal.InsertPtypeImg(Editionname);
        }
        /// <summary>
        /// 修改价格类型表 添加打印信息价格的类型
        /// </summary>
        /// <returns></returns>
        public bool Belrator_PriceType(string EditionName)
        {

            return dal.Belrator_PriceType(EditionName);
        }

        /// <summary>
        /// 修改客户表数据 客户下沉 和 经营地址
        /// </summary>
        /// <returns></returns>
        public bool UpdateCusLode()
        {

            return dal.UpdateCusLode();
        }

        /// <summary>
        /// 查询网络通客户表数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetBtypeZT(string ptypeid)
        {

            // GetBtypeZT, GetPtypeZT, GetKtypeZT and GetAtypeZT each take one id. Each has a
            // GetIfRalmevel partner that takes etypeid plus that id, and all of them return the
            // data-layer DataTable as is.
            return dal.GetBtypeZT(ptypeid);


        }

        /// <summary>
        /// 是否存在该网络通客户
        /// </summary>
        /// <returns></returns>
        public DataTable GetIfRalmevelBtype(string etypeid,string Btypeid)
        {

            return dal.GetIfRalmevelBtype(etypeid,Btypeid);


        }
        public DataTable GetPtypeZT(string ptypeid)
        {

            return dal.GetPtypeZT(ptypeid);


        }

        /// <summary>
        /// 是否存在该网络通产品
        /// </summary>
        /// <returns></returns>
        public DataTable GetIfRalmevelPtype(string etypeid, string ptypeid)
        {

            return dal.GetIfRalmevelPtype(etypeid, ptypeid);


        }

        /// <summary>
        /// 查询运输方式
        /// </summary>
        /// <returns></returns>
        public DataTable GetKtypeZT(string Ktypeid)
        {

            return dal.GetKtypeZT(Ktypeid);


        }

        /// <summary>
        /// 是否存在该该运输方式
        /// </summary>
        /// <returns></returns>
        public DataTable GetIfRalmevelKtype(string etypeid, string Ktypeid)
        {

            return dal.GetIfRalmevelKtype(etypeid, Ktypeid);


        }


        public DataTable GetAtypeZT(string Ktypeid)
        {

            return dal.GetAtypeZT(Ktypeid);


        }


        /// <summary>
        /// 是否存在该办公人员
        /// </summary>
        /// <returns></returns>
        public DataTable GetIfRalmevelAtype(string etypeid, string Ktypeid)
        {

            return dal.GetIfRalmevelAtype(etypeid, Ktypeid);


        }




        #endregion

    }



}
