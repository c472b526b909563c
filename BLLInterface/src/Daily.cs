/*
 * Business-layer facade over the data-access class of the same name in DBUtility.PhoneInterface.
 * Each CRUD, count and paging call forwards DbName and its arguments to one shared data-access
 * instance and returns the result unchanged. The only logic of its own turns a result table into
 * Model.Daily objects, reading Nub as an integer and each other column as a string with empty as
 * the fallback. GetModelList chains the list query into that conversion, and GetAllList reuses
 * GetList with an empty filter string.
 */
using System.Data;
using System.Collections.Generic;
using Model;
using DBUtility;
using DBUtility.PhoneInterface;
namespace BLL.Interface
{
    /// <summary>
    /// 业务逻辑类Daily 的摘要说明。
    /// </summary>
    public class Daily
    {
        /// <summary>
        /// One data-access instance is created with each Daily and shared by every forwarding
        /// method; the target database is chosen per call through DbName.
        /// </summary>
        private readonly DBUtility.PhoneInterface.Daily dal = new DBUtility.PhoneInterface.Daily();
        public Daily()
        { }
        #region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId(string DbName)
        {
            // Returns the data layer's maximum id as is; nothing is added to it here.
            return dal.GetMaxId(DbName);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string DbName,int Nub)
        {
            return dal.Exists(DbName,Nub);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(string DbName,Model.Daily model)
        {
            // Returns the int the data layer gives for the insert, without interpreting it.
            return dal.Add(DbName, model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(string DbName,Model.Daily model)
        {
            return dal.Update(DbName,model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string DbName,int Nub)
        {

            return dal.Delete(DbName, Nub);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string DbName,string Nublist)
        {
            // Nublist is passed through untouched as one string, so its format is whatever the
            // data layer accepts.
            return dal.DeleteList(DbName,Nublist );
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Daily GetModel(string DbName,int Nub)
        {
            // Returns whatever model the data layer builds for Nub; no check is made here.
            return dal.GetModel(DbName,Nub);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string DbName,string strWhere)
        {
            // strWhere goes to the data layer unchanged; no quoting or checking happens in this
            // class.
            return dal.GetList(DbName,strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model.Daily> GetModelList(string DbName,string strWhere)
        {
            // Only the first table of the returned DataSet is converted, so the DataSet must
            // contain at least one table.
            DataSet dataSet = dal.GetList(DbName,strWhere);
            return DataTableToList(dataSet.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model.Daily> DataTableToList(DataTable dt)
        {
            List<Model.Daily> modelList = new List<Model.Daily>();
            int rowsCount = dt.Rows.Count;
            // With no rows the loop is skipped, and an empty list, not null, is returned.
            if (rowsCount > 0)
            {
                Model.Daily model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Model.Daily();
                    // A DataRow indexer returns DBNull rather than null for an empty cell, and
                    // DBNull.ToString() gives "", so such cells fail this check and Nub keeps its
                    // default. A non-numeric value makes int.Parse throw, e.g. "12" gives 12 but
                    // "1.5" throws.
                    if (dt.Rows[n]["Nub"] != null && dt.Rows[n]["Nub"].ToString() != "")
                    {
                        model.Nub = int.Parse(dt.Rows[n]["Nub"].ToString());
                    }
                    // Each string column follows the same rule: non-empty text is copied as is,
                    // and DBNull or empty text becomes "", so no string property is left null.
                    // Every named column must exist in dt, or the indexer throws.
                    if (dt.Rows[n]["EmployeeID"] != null && dt.Rows[n]["EmployeeID"].ToString() != "")
                    {
                        model.EmployeeID = dt.Rows[n]["EmployeeID"].ToString();
                    }
                    else
                    {
                        model.EmployeeID = "";
                    }
                    if (dt.Rows[n]["EmployeeName"] != null && dt.Rows[n]["EmployeeName"].ToString() != "")
                    {
                        model.EmployeeName = dt.Rows[n]["EmployeeName"].ToString();
                    }
                    else
                    {
                        model.EmployeeName = "";
                    }
                    if (dt.Rows[n]["DepartmentID"] != null && dt.Rows[n]["DepartmentID"].ToString() != "")
                    {
                        model.DepartmentID = dt.Rows[n]["DepartmentID"].ToString();
                    }
                    else
                    {
                        model.DepartmentID = "";
                    }
                    if (dt.Rows[n]["DepartmentName"] != null && dt.Rows[n]["DepartmentName"].ToString() != "")
                    {
                        model.DepartmentName = dt.Rows[n]["DepartmentName"].ToString();
                    }
                    else
                    {
                        model.DepartmentName = "";
                    }
                    if (dt.Rows[n]["Theme"] != null && dt.Rows[n]["Theme"].ToString() != "")
                    {
                        model.Theme = dt.Rows[n]["Theme"].ToString();
                    }
                    else
                    {
                        model.Theme = "";
                    }
                    // Time and PlanTime are kept as whatever text ToString produces, not as
                    // DateTime values.
                    if (dt.Rows[n]["Time"] != null && dt.Rows[n]["Time"].ToString() != "")
                    {
                        model.Time = dt.Rows[n]["Time"].ToString();
                    }
                    else
                    {
                        model.Time = "";
                    }
                    if (dt.Rows[n]["PlanTime"] != null && dt.Rows[n]["PlanTime"].ToString() != "")
                    {
                        model.PlanTime = dt.Rows[n]["PlanTime"].ToString();
                    }
                    else
                    {
                        model.PlanTime = "";
                    }
                    if (dt.Rows[n]["Content"] != null && dt.Rows[n]["Content"].ToString() != "")
                    {
                        model.Content = dt.Rows[n]["Content"].ToString();
                    }
                    else
                    {
                        model.Content = "";
                    }
                    if (dt.Rows[n]["CustomerID"] != null && dt.Rows[n]["CustomerID"].ToString() != "")
                    {
                        model.CustomerID = dt.Rows[n]["CustomerID"].ToString();
                    }
                    else
                    {
                        model.CustomerID = "";
                    }
                    if (dt.Rows[n]["CustomerName"] != null && dt.Rows[n]["CustomerName"].ToString() != "")
                    {
                        model.CustomerName = dt.Rows[n]["CustomerName"].ToString();
                    }
                    else
                    {
                        model.CustomerName = "";
                    }
                    // The obligate through obligate4 columns are copied with the same empty-string
                    // fallback.
                    if (dt.Rows[n]["obligate"] != null && dt.Rows[n]["obligate"].ToString() != "")
                    {
                        model.obligate = dt.Rows[n]["obligate"].ToString();
                    }
                    else
                    {
                        model.obligate = "";
                    }
                    if (dt.Rows[n]["obligate1"] != null && dt.Rows[n]["obligate1"].ToString() != "")
                    {
                        model.obligate1 = dt.Rows[n]["obligate1"].ToString();
                    }
                    else
                    {
                        model.obligate1 = "";
                    }
                    if (dt.Rows[n]["obligate2"] != null && dt.Rows[n]["obligate2"].ToString() != "")
                    {
                        model.obligate2 = dt.Rows[n]["obligate2"].ToString();
                    }
                    else
                    {
                        model.obligate2 = "";
                    }
                    if (dt.Rows[n]["obligate3"] != null && dt.Rows[n]["obligate3"].ToString() != "")
                    {
                        model.obligate3 = dt.Rows[n]["obligate3"].ToString();
                    }
                    else
                    {
                        model.obligate3 = "";
                    }
                    if (dt.Rows[n]["obligate4"] != null && dt.Rows[n]["obligate4"].ToString() != "")
                    {
                        model.obligate4 = dt.Rows[n]["obligate4"].ToString();
                    }
                    else
                    {
                        model.obligate4 = "";
                    }
                    // A new model is created for each row, so entries are independent, and the
                    // list keeps the table's row order.
                    modelList.Add(model);
                }
            }
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList(string DbName)
        {
            // Passes an empty filter string, so this is the same call as GetList with no where
            // text.
            return GetList(DbName,"");
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRecordCount(string DbName,string strWhere)
        {
            // strWhere is forwarded as given, in the same way as in GetList.
            return dal.GetRecordCount(DbName, strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage(string DbName,string strWhere, string orderby, int startIndex, int endIndex)
        {
            // orderby, startIndex and endIndex are forwarded unchanged; their bounds and base are
            // set by the data layer.
            return dal.GetListByPage(DbName, strWhere, orderby, startIndex, endIndex);
        }

        #endregion  BasicMethod
    }
}
