/*
 * Business layer for Model.Plan records: most methods forward to one DBUtility.PhoneInterface.Plan
 * instance for the database named by DbName, identifying single rows by Nub. GetModelList runs the
 * data layer's GetList query and converts the first table with DataTableToList, which maps each
 * row column by column into a new Model.Plan. GetAllList reuses GetList with an empty condition,
 * and GetRecordCount and GetListByPage serve paging.
 */
using System.Collections.Generic;
using Model;
using DBUtility.PhoneInterface;
using System.Data;
using DBUtility.PhoneInterface;

namespace BLL.Interface
{
	/// <summary>
	/// 业务逻辑类PlanBLL 的摘要说明。
	/// </summary>
	public class Plan
	{
        /// <summary>
        /// Shared by every method; the class holds no other state.
        /// </summary>
        private readonly DBUtility.PhoneInterface.Plan dal = new DBUtility.PhoneInterface.Plan();
		public Plan()
		{}

        /// <summary>
        /// 获取Nub的最大索引
        /// </summary>
        /// <param name="DbName">库</param>
        /// <returns></returns>
        public int GetMaxId(string DbName)
        {
            // Returns whatever maximum Nub value the data layer computes for DbName.
            return dal.GetMaxId(DbName);
        }


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string DbName, int Nub)
		{
			return dal.Exists(DbName,Nub);
		}


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(string DbName, Model.Plan model)
		{
			// The int result of the data layer's Add is returned as is.
			return dal.Add(DbName,model);
		}

        public bool Update(string DbName, Model.Plan model)
		{
			// Updates the row the model describes and returns the data layer's success flag.
			return dal.Update(DbName,model);
		}

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string DbName, int Nub)
        {
            // Removes the row with this Nub; the bool comes from the data layer.
            return dal.Delete(DbName, Nub);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string DbName, string Nublist)
        {
            // Nublist is one string carrying several Nub values in the form the data layer
            // expects.
            return dal.DeleteList(DbName, Nublist);
        }

        /// <summary>
        /// 获得数据实体
        /// </summary>
        public Model.Plan GetModel(string DbName, int Nub)
        {
            // Loads a single Model.Plan by Nub; what comes back when no row matches is decided by
            // the data layer.
            return dal.GetModel(DbName, Nub);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string DbName, string strWhere)
        {
            // strWhere is handed to the data layer as is.
            return dal.GetList(DbName, strWhere);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model.Plan> GetModelList(string DbName, string strWhere)
        {
            // Only the first table of the returned DataSet is converted; the indexer throws if the
            // set has no table.
            DataSet ds = dal.GetList(DbName, strWhere);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 把dataTable 转换为 数据实体List类
        /// </summary>
        public List<Model.Plan> DataTableToList(DataTable dt)
        {
            // An empty table yields an empty list, never null.
            List<Model.Plan> modelList = new List<Model.Plan>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                // One variable is reused, but a fresh Model.Plan is created on each pass, so list
                // entries never share an instance.
                Model.Plan model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Model.Plan();
                    // DBNull.Value.ToString() is an empty string, so a database NULL is treated
                    // like an empty value and skipped.
                    if (dt.Rows[n]["Nub"] != null && dt.Rows[n]["Nub"].ToString() != "")
                    {
                        // Nub is the only parsed column: a non-integer value such as "12a" throws
                        // FormatException, and an empty Nub leaves the model's default.
                        model.Nub = int.Parse(dt.Rows[n]["Nub"].ToString());
                    }
                    // Each text column follows one rule: non-empty values are copied as text,
                    // while null or empty ones become "" so the model never carries null for them.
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
                    // Time is stored as text from ToString(); if the column holds a DateTime, the
                    // string follows the current culture's format.
                    if (dt.Rows[n]["Time"] != null && dt.Rows[n]["Time"].ToString() != "")
                    {
                        model.Time = dt.Rows[n]["Time"].ToString();
                    }
                    else
                    {
                        model.Time = "";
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

                    // The obligate through obligate5 columns get the same copy-or-empty treatment;
                    // every column named here must exist in the table, or the indexer throws
                    // ArgumentException.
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
                    if (dt.Rows[n]["obligate5"] != null && dt.Rows[n]["obligate5"].ToString() != "")
                    {
                        model.obligate5 = dt.Rows[n]["obligate5"].ToString();
                    }
                    else
                    {
                        model.obligate5 = "";
                    }

                    // A new model is added per row, so the list keeps the row order of the table.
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
            // An empty condition string is passed down, and the data layer decides what that
            // selects.
            return GetList(DbName, "");
        }

        /// <summary>
        /// 获得数据列表Count
        /// </summary>
        public int GetRecordCount(string DbName, string strWhere)
        {
            return dal.GetRecordCount(DbName, strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage(string DbName, string strWhere, string orderby, int startIndex, int endIndex)
        {
            // startIndex and endIndex bound the page and orderby sets the sort; all arguments pass
            // to the data layer unchanged, so their meaning is set there.
            return dal.GetListByPage(DbName, strWhere, orderby, startIndex, endIndex);
        }
	}
}
