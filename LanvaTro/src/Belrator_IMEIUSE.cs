using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace LanvaTro
{
    /// <summary>
    /// 数据访问类:Belrator_IMEIUSE(系统客户使用的设备)
    /// 表 Belrator_IMEIUSE 由 Install.SQLInstallTable 创建（列同 Model.Belrator_IMEIUSE，主键 IMEI）
    /// </summary>
    public class Belrator_IMEIUSE
    {
        private const string Table = "Belrator_IMEIUSE";
        private static readonly string[] Columns = { "IMEI", "UseName", "CompanyName", "DeviceName", "SalesName", "Area", "Phone", "TYPE", "TypeBanBen", "CDKEY", "KEYS", "REMARK", "REMARK1", "REMARK2", "REMARK3", "REMARK4", "Test" };

        public Belrator_IMEIUSE()
        { }
        #region  BasicMethod
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string IMEI)
        {
            return TableDal.Exists(Table, "IMEI=@IMEI", new SqlParameter("@IMEI", IMEI ?? ""));
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model.Belrator_IMEIUSE model)
        {
            return TableDal.Add(Table, model, Columns, false) > 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.Belrator_IMEIUSE model)
        {
            return TableDal.Update(Table, model, Columns, "IMEI");
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string IMEI)
        {
            return DbHelperSQL.ExecuteSql("delete from Belrator_IMEIUSE where IMEI=@IMEI", new SqlParameter("@IMEI", IMEI ?? "")) > 0;
        }

        /// <summary>
        /// 批量删除数据(IMEI以逗号分隔)
        /// </summary>
        public bool DeleteList(string IMEIlist)
        {
            return TableDal.DeleteList(Table, "IMEI", IMEIlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Belrator_IMEIUSE GetModel(string IMEI)
        {
            return TableDal.GetModel<Model.Belrator_IMEIUSE>(Table, "IMEI=@IMEI", new SqlParameter("@IMEI", IMEI ?? ""));
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return TableDal.GetList(Table, 0, strWhere, "");
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            return TableDal.GetList(Table, Top, strWhere, filedOrder);
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            return TableDal.GetRecordCount(Table, strWhere);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            return TableDal.GetListByPage(Table, "IMEI", strWhere, orderby, startIndex, endIndex);
        }
        #endregion  BasicMethod
    }
}
