/*
 * Business-layer wrapper over a device-usage table keyed by an IMEI string. Every query, insert,
 * update and delete goes unchanged to a single data-layer object, and its result comes back as
 * returned. The only local logic turns a DataTable from that layer into a list of model objects,
 * copying each non-empty column value as a string. GetModelList runs that conversion over the
 * first table of a filtered query. GetAllList reuses GetList with an empty condition.
 */
using System.Data;
using System.Collections.Generic;
using LanvaTro;
using Model;
namespace IxmeRio
{
    /// <summary>
    /// 系统客户使用 业务逻辑类
    /// </summary>
    public class Belrator_IMEIUSE
    {
        /// <summary>
        /// Created once per instance by the field initializer and, being readonly, never replaced,
        /// so every method of this object talks to the same data-layer instance.
        /// </summary>
        private readonly LanvaTro.Belrator_IMEIUSE dal = new LanvaTro.Belrator_IMEIUSE();
        /// <summary>
        /// Empty body; the field initializer above has already run when it executes.
        /// </summary>
        public Belrator_IMEIUSE()
        { }
        #region  BasicMethod


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string IMEI)
        {
            // The answer comes entirely from the data layer; the IMEI is not trimmed or checked
            // here, so an empty or null key is passed on as given.
            return dal.Exists(IMEI);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model.Belrator_IMEIUSE model)
        {
            // The model is forwarded without any check here, and the boolean is the data layer's
            // own success flag.
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.Belrator_IMEIUSE model)
        {
            // The whole model is forwarded; which columns get written and which key picks the row
            // are decided by the data layer.
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string IMEI)
        {

            // Single-key delete; the returned flag is whatever the data layer reports.
            return dal.Delete(IMEI);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string IMEIlist)
        {
            // The list is one string, passed through untouched; how several IMEIs are separated
            // inside it is up to the data layer.
            return dal.DeleteList(IMEIlist);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Belrator_IMEIUSE GetModel(string IMEI)
        {

            // Nothing here handles a missing record: whatever the data layer returns for an
            // unknown IMEI reaches the caller as is.
            return dal.GetModel(IMEI);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // The condition text goes to the data layer verbatim; this overload sets no row limit
            // and no order.
            return dal.GetList(strWhere);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // Top, the condition and the order text are all forwarded verbatim, with no range
            // check on Top.
            return dal.GetList(Top, strWhere, filedOrder);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model.Belrator_IMEIUSE> GetModelList(string strWhere)
        {
            // Calls dal.GetList directly instead of this class's GetList; both reach the same
            // dal.GetList(strWhere), so the rows are identical.
            DataSet ds = dal.GetList(strWhere);
            // Only the first table of the DataSet is converted; if the DataSet held no tables,
            // Tables[0] would throw.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 将DataTable转为List
        /// </summary>
        public List<Model.Belrator_IMEIUSE> DataTableToList(DataTable dt)
        {
            // The list is created before the row check, so an empty table yields an empty list
            // rather than null.
            List<Model.Belrator_IMEIUSE> modelList = new List<Model.Belrator_IMEIUSE>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Model.Belrator_IMEIUSE model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Model.Belrator_IMEIUSE();
                    // DBNull.ToString() gives an empty string, so this test skips SQL NULLs as
                    // well as empty text and leaves the property at its default. Every named
                    // column must exist in the table, or the DataRow indexer throws. Example: a
                    // row with IMEI "A1" and a NULL REMARK yields a model with IMEI "A1" and
                    // REMARK untouched.
                    if (dt.Rows[n]["IMEI"] != null && dt.Rows[n]["IMEI"].ToString() != "")
                    {
                        model.IMEI = dt.Rows[n]["IMEI"].ToString();
                    }
                    if (dt.Rows[n]["UseName"] != null && dt.Rows[n]["UseName"].ToString() != "")
                    {
                        model.UseName = dt.Rows[n]["UseName"].ToString();
                    }
                    if (dt.Rows[n]["CompanyName"] != null && dt.Rows[n]["CompanyName"].ToString() != "")
                    {
                        model.CompanyName = dt.Rows[n]["CompanyName"].ToString();
                    }
                    if (dt.Rows[n]["DeviceName"] != null && dt.Rows[n]["DeviceName"].ToString() != "")
                    {
                        model.DeviceName = dt.Rows[n]["DeviceName"].ToString();
                    }
                    if (dt.Rows[n]["SalesName"] != null && dt.Rows[n]["SalesName"].ToString() != "")
                    {
                        model.SalesName = dt.Rows[n]["SalesName"].ToString();
                    }
                    if (dt.Rows[n]["Area"] != null && dt.Rows[n]["Area"].ToString() != "")
                    {
                        model.Area = dt.Rows[n]["Area"].ToString();
                    }
                    if (dt.Rows[n]["Phone"] != null && dt.Rows[n]["Phone"].ToString() != "")
                    {
                        model.Phone = dt.Rows[n]["Phone"].ToString();
                    }
                    if (dt.Rows[n]["TYPE"] != null && dt.Rows[n]["TYPE"].ToString() != "")
                    {
                        model.TYPE = dt.Rows[n]["TYPE"].ToString();
                    }
                    if (dt.Rows[n]["TypeBanBen"] != null && dt.Rows[n]["TypeBanBen"].ToString() != "")
                    {
                        model.TypeBanBen = dt.Rows[n]["TypeBanBen"].ToString();
                    }
                    if (dt.Rows[n]["CDKEY"] != null && dt.Rows[n]["CDKEY"].ToString() != "")
                    {
                        model.CDKEY = dt.Rows[n]["CDKEY"].ToString();
                    }
                    if (dt.Rows[n]["KEYS"] != null && dt.Rows[n]["KEYS"].ToString() != "")
                    {
                        model.KEYS = dt.Rows[n]["KEYS"].ToString();
                    }
                    if (dt.Rows[n]["REMARK"] != null && dt.Rows[n]["REMARK"].ToString() != "")
                    {
                        model.REMARK = dt.Rows[n]["REMARK"].ToString();
                    }
                    if (dt.Rows[n]["Test"] != null && dt.Rows[n]["Test"].ToString() != "")
                    {
                        model.Test = dt.Rows[n]["Test"].ToString();
                    }
                    if (dt.Rows[n]["REMARK1"] != null && dt.Rows[n]["REMARK1"].ToString() != "")
                    {
                        model.REMARK1 = dt.Rows[n]["REMARK1"].ToString();
                    }
                    if (dt.Rows[n]["REMARK2"] != null && dt.Rows[n]["REMARK2"].ToString() != "")
                    {
                        model.REMARK2 = dt.Rows[n]["REMARK2"].ToString();
                    }
                    if (dt.Rows[n]["REMARK3"] != null && dt.Rows[n]["REMARK3"].ToString() != "")
                    {
                        model.REMARK3 = dt.Rows[n]["REMARK3"].ToString();
                    }
                    if (dt.Rows[n]["REMARK4"] != null && dt.Rows[n]["REMARK4"].ToString() != "")
                    {
                        model.REMARK4 = dt.Rows[n]["REMARK4"].ToString();
                    }
                    // One model is added per row, in table order, even when every column of that
                    // row was empty.
                    modelList.Add(model);
                }
            }
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Same as GetList with an empty condition string; which rows that returns is decided
            // by the data layer.
            return GetList("");
        }

        /// <summary>
        /// 获得查询分页数据
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            // Takes the same kind of condition text as GetList, so a count and a page query can
            // share one filter.
            return dal.GetRecordCount(strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            // All four arguments are forwarded; whether startIndex and endIndex are inclusive, and
            // where counting starts, is set by the data layer.
            return dal.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }

        #endregion  BasicMethod
    }
}
