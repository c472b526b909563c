/*
 * Business-layer wrapper for attendance sign-in records. Queries by month, login or date range,
 * sign-in counts, a maximum-ID lookup and single-record operations keyed by the integer Nub are
 * all forwarded to one data-layer object created with the instance. Dates and months travel as
 * strings and are never parsed here. DataTableToList is the one piece of local logic: it copies
 * each non-empty column of every row into a model and parses Nub as an int. GetModelList applies
 * it to the first table of a filtered query.
 */
using System.Data;
using System.Collections.Generic;
using LanvaTro;
using Model;
namespace IxmeRio
{
    /// <summary>
    /// 考勤数据
    /// </summary>
    public class Belrator_SignCount
    {
        /// <summary>
        /// Readonly and initialized once, so all attendance calls on this object share one
        /// data-layer instance.
        /// </summary>
        private readonly LanvaTro.Belrator_SignCount dal = new LanvaTro.Belrator_SignCount();

        /// <summary>
        /// Empty: the field initializer does all the setup.
        /// </summary>
        public Belrator_SignCount()
        { }

        /// <summary>
        /// 考勤类 
        /// 考勤参数-(指定月份的签到信息)(Out_一代)(已作废)
        /// </summary>
        /// <param name="month">时间参数如:2016-08</param>
        /// <param name="employeeid">员工ID</param>
        /// <returns>DataTable</returns>
        public System.Data.DataTable GetAttendanceData(string month, string employeeid)
        {
            // The month is forwarded as text without a format check, so a malformed value reaches
            // the data layer unchanged.
            return dal.GetAttendanceData(month, employeeid);
        }

        /// <summary>
        /// 考勤参数-(指定月份的签到信息)Out_二代
        /// </summary>
        /// <param name="month">月份 如果传入"" 则查询当月</param>
        /// <param name="employeeid">员工ID</param>
        /// <returns></returns>
        public System.Data.DataTable GetNewAttendanceData(string month, string employeeid)
        {
            // An empty month string is forwarded like any other value; the handling of "" happens
            // in the data layer.
            return dal.GetNewAttendanceData(month, employeeid);
        }

        /// <summary>
        /// 考勤参数-(指定月份的签到信息)Out_二代
        /// </summary>
        /// <param name="loginid">用户登录名</param>
        /// <param name="begindate">开始日期</param>
        /// <param name="enddate">结束日期</param>
        /// <returns></returns>
        public System.Data.DataTable GetNewAttendanceDataByLoginid(string loginid, string begindate, string enddate)
        {
            // Selects by login name over a begin/end range rather than by employee ID and month;
            // both dates stay strings.
            return dal.GetNewAttendanceDataByLoginid(loginid, begindate, enddate);
        }


        /// <summary>
        /// 获取当前服务器的考勤记录的最大ID值
        /// </summary>
        /// <returns></returns>
        public int GetMaxId()
        {
            // Nothing is cached here, so each call goes back to the data layer for the current
            // maximum.
            return dal.GetMaxId();
        }

        /// <summary>
        /// 考勤参数-(指定月份的签到信息)
        /// </summary>
        /// <param name="month">月份 如果传入"" 则查询当月</param>
        /// <param name="employeeid">员工ID</param>
        /// <returns></returns>
        public System.Data.DataTable GetYCAttendanceData(string month, string employeeid)
        {
            // Same argument shape as GetNewAttendanceData but forwarded to a separate data-layer
            // method.
            return dal.GetYCAttendanceData(month, employeeid);
        }
        /// <summary>
        /// 获取签到表数据(商易V3专用)
        /// </summary>
        /// <param name="starttime">开始年月 例如 2018-07-01</param>
        /// <param name="endtime">结束年月 例如 2018-08-01</param>
        /// <param name="employeeid">员工ID</param>
        /// <returns></returns>
        public System.Data.DataTable GetTable(string starttime, string endtime, string employeeid)
        {
            // The range is given as two strings; whether the end date is inclusive is set by the
            // data layer.
            return dal.GetTable(starttime, endtime, employeeid);
        }
        /// <summary>
        /// 获取签到表数据Over(商易V3专用)
        /// </summary>
        /// <param name="starttime">开始日期 date</param>
        /// <param name="endtime">结束日期 date</param>
        /// <param name="employeeid">员工ID</param>
        /// <returns></returns>
        public System.Data.DataTable GetQIanCount(string starttime, string endtime, string employeeid, string zt)
        {
            // zt is forwarded without interpretation; this layer attaches no meaning to its
            // values.
            return dal.GetQIanCount(starttime, endtime, employeeid, zt);
        }

        /// <summary>
        /// 签退数量(商易V3专用)
        /// </summary>
        /// <param name="starttime">开始日期 date</param>
        /// <param name="endtime">结束日期 date</param>
        /// <param name="employeeid">员工ID</param>
        /// <returns></returns>
        public System.Data.DataTable GetendQIanCount(string starttime, string endtime, string employeeid)
        {
            // Takes the same range and employee arguments as GetQIanCount, but without zt.
            return dal.GetendQIanCount(starttime, endtime, employeeid);
        }


        #region 以下为自动生成的WLT外的WLgj方法本层方法

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int Nub)
        {
            // Nub is an integer key here, unlike the string keys used by the other record
            // wrappers.
            return dal.Exists(Nub);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Model.Belrator_SignCount model)
        {
            // Returns an int from the data layer rather than a bool; what the number holds is that
            // layer's choice.
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.Belrator_SignCount model)
        {
            // The whole model is forwarded; the boolean is the data layer's success flag.
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int Nub)
        {

            return dal.Delete(Nub);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string Nublist)
        {
            // Nublist is a single string even though each Nub is an int; its separator format is
            // left to the data layer.
            return dal.DeleteList(Nublist);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Belrator_SignCount GetModel(int Nub)
        {

            // Nothing here handles a missing Nub; the data layer's result is returned as is.
            return dal.GetModel(Nub);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model.Belrator_SignCount> GetModelList(string strWhere)
        {
            // Calls dal.GetList directly, the same call GetList makes, so both see the same rows.
            DataSet ds = dal.GetList(strWhere);
            // Only the first table is converted; a DataSet with no tables makes Tables[0] throw.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 将DataTable转为List
        /// </summary>
        public List<Model.Belrator_SignCount> DataTableToList(DataTable dt)
        {
            // Created before the row check, so an empty table yields an empty list, never null.
            List<Model.Belrator_SignCount> modelList = new List<Model.Belrator_SignCount>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Model.Belrator_SignCount model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Model.Belrator_SignCount();
                    // Nub is the only column converted to a number, using int.Parse on its text.
                    // "42" becomes 42, but text that is not an integer throws FormatException and
                    // aborts the whole conversion. A NULL or empty Nub is skipped and leaves the
                    // model's default.
                    if (dt.Rows[n]["Nub"] != null && dt.Rows[n]["Nub"].ToString() != "")
                    {
                        model.Nub = int.Parse(dt.Rows[n]["Nub"].ToString());
                    }
                    if (dt.Rows[n]["EmployeeID"] != null && dt.Rows[n]["EmployeeID"].ToString() != "")
                    {
                        model.EmployeeID = dt.Rows[n]["EmployeeID"].ToString();
                    }
                    if (dt.Rows[n]["EmployeeName"] != null && dt.Rows[n]["EmployeeName"].ToString() != "")
                    {
                        model.EmployeeName = dt.Rows[n]["EmployeeName"].ToString();
                    }
                    if (dt.Rows[n]["DepartmentID"] != null && dt.Rows[n]["DepartmentID"].ToString() != "")
                    {
                        model.DepartmentID = dt.Rows[n]["DepartmentID"].ToString();
                    }
                    if (dt.Rows[n]["DepartmentName"] != null && dt.Rows[n]["DepartmentName"].ToString() != "")
                    {
                        model.DepartmentName = dt.Rows[n]["DepartmentName"].ToString();
                    }
                    // Time is copied as text. If the column holds a DateTime, ToString formats it
                    // with the current culture, so the string's layout depends on the machine.
                    if (dt.Rows[n]["Time"] != null && dt.Rows[n]["Time"].ToString() != "")
                    {
                        model.Time = dt.Rows[n]["Time"].ToString();
                    }
                    if (dt.Rows[n]["Comment"] != null && dt.Rows[n]["Comment"].ToString() != "")
                    {
                        model.Comment = dt.Rows[n]["Comment"].ToString();
                    }
                    // Each obligate column is copied the same way; all seven must exist in the
                    // table, or the DataRow indexer throws.
                    if (dt.Rows[n]["obligate"] != null && dt.Rows[n]["obligate"].ToString() != "")
                    {
                        model.obligate = dt.Rows[n]["obligate"].ToString();
                    }
                    if (dt.Rows[n]["obligate1"] != null && dt.Rows[n]["obligate1"].ToString() != "")
                    {
                        model.obligate1 = dt.Rows[n]["obligate1"].ToString();
                    }
                    if (dt.Rows[n]["obligate2"] != null && dt.Rows[n]["obligate2"].ToString() != "")
                    {
                        model.obligate2 = dt.Rows[n]["obligate2"].ToString();
                    }
                    if (dt.Rows[n]["obligate3"] != null && dt.Rows[n]["obligate3"].ToString() != "")
                    {
                        model.obligate3 = dt.Rows[n]["obligate3"].ToString();
                    }
                    if (dt.Rows[n]["obligate4"] != null && dt.Rows[n]["obligate4"].ToString() != "")
                    {
                        model.obligate4 = dt.Rows[n]["obligate4"].ToString();
                    }
                    if (dt.Rows[n]["obligate5"] != null && dt.Rows[n]["obligate5"].ToString() != "")
                    {
                        model.obligate5 = dt.Rows[n]["obligate5"].ToString();
                    }
                    if (dt.Rows[n]["obligate6"] != null && dt.Rows[n]["obligate6"].ToString() != "")
                    {
                        model.obligate6 = dt.Rows[n]["obligate6"].ToString();
                    }

                    // One model per row in table order, even if every column of that row was
                    // empty.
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
            // Runs GetList with an empty condition; which rows that returns is decided by the data
            // layer.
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
            // The four arguments are forwarded as given; the page bounds' base and inclusiveness
            // come from the data layer.
            return dal.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }
        #endregion
    }
}
