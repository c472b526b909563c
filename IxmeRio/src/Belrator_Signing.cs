/*
 * Maps sign-in records between callers and the data layer. Each public method forwards its
 * arguments unchanged to one data-access object held in a field and returns that object's result,
 * except where rows are turned into typed models. GetModelList fetches a DataSet through GetList
 * and hands its first table to DataTableToList. DataTableToList builds one model per row and
 * copies each column only when it holds non-empty text. No state is shared beyond that single
 * data-access object, and no method has to be called before another.
 */
using System.Data;
using System.Collections.Generic;
using Model;
namespace IxmeRio
{
	/// <summary>
	/// Belrator_Signing
	/// </summary>
	public class Belrator_Signing
	{
		/// <summary>
		/// The field initializer creates this object each time the class is constructed, so every
		/// instance owns its own data-access object for its whole lifetime. The empty constructor
		/// adds nothing to that.
		/// </summary>
		private readonly LanvaTro.Belrator_Signing dal=new LanvaTro.Belrator_Signing();
		public Belrator_Signing()
		{}
		#region  BasicMethod
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            return dal.GetMaxId();
        }
        /// <summary>
        /// The time bounds and IDs stay strings here; how they are parsed or matched is left to the
        /// data layer.
        /// </summary>
        public DataTable GetOneTable(string EditionName, string time1, string time2, string btypeid)
        {
            return dal.GetOneTable(EditionName, time1, time2, btypeid);
        }
        public DataTable GetTable(string EditionName, string starttime, string endtime, string employeeid, string zt)
        {
            return dal.GetTable(EditionName, starttime, endtime, employeeid, zt);
        }
        public DataTable GetTableDay(string starttime, string endtime, string employeeid)
        {
            return dal.GetTableDay(starttime, endtime, employeeid);
        }
        public DataTable GetOneDay(string year, string time)
        {
            return dal.GetOneDay(year, time);
        }
        public DataTable GetSomeDay(string starttime, string endtime, string time)
        {
            return dal.GetSomeDay(starttime, endtime, time);
        }
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int Nub)
		{
			return dal.Exists(Nub);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.Belrator_Signing model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.Belrator_Signing model)
		{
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
		public bool DeleteList(string Nublist )
		{
			return dal.DeleteList(Nublist );
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.Belrator_Signing GetModel(int Nub)
		{
			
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
		public List<Model.Belrator_Signing> GetModelList(string strWhere)
		{
			// Only the first table of the returned set is read, so any further tables the query
			// yields are ignored.
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Model.Belrator_Signing> DataTableToList(DataTable dt)
		{
			// An empty table gives an empty list, never null. A null table throws as soon as Rows
			// is read.
			List<Model.Belrator_Signing> modelList = new List<Model.Belrator_Signing>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Model.Belrator_Signing model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Model.Belrator_Signing();
					// A column that is NULL in the database arrives as DBNull, whose text is
					// empty, so the check skips it and the model keeps its default. A missing
					// column name makes the row indexer throw instead.
					if (dt.Rows[n]["Nub"] != null && dt.Rows[n]["Nub"].ToString() != "")
					{
						// Only Nub is converted to a number. int.Parse turns "42" into 42 but
						// throws on text such as "12.0" or "abc", which aborts the whole
						// conversion.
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
					if (dt.Rows[n]["Time"] != null && dt.Rows[n]["Time"].ToString() != "")
					{
						// Time, the coordinates and the accuracy are copied as text with no
						// parsing, so whatever format the database produces reaches the model
						// unchanged.
						model.Time = dt.Rows[n]["Time"].ToString();
					}
					if (dt.Rows[n]["longitude"] != null && dt.Rows[n]["longitude"].ToString() != "")
					{
						model.longitude = dt.Rows[n]["longitude"].ToString();
					}
					if (dt.Rows[n]["latitude"] != null && dt.Rows[n]["latitude"].ToString() != "")
					{
						model.latitude = dt.Rows[n]["latitude"].ToString();
					}
					if (dt.Rows[n]["Address"] != null && dt.Rows[n]["Address"].ToString() != "")
					{
						model.Address = dt.Rows[n]["Address"].ToString();
					}
					if (dt.Rows[n]["Accuracy"] != null && dt.Rows[n]["Accuracy"].ToString() != "")
					{
						model.Accuracy = dt.Rows[n]["Accuracy"].ToString();
					}
					if (dt.Rows[n]["SignTimeCount"] != null && dt.Rows[n]["SignTimeCount"].ToString() != "")
					{
						model.SignTimeCount = dt.Rows[n]["SignTimeCount"].ToString();
					}
					if (dt.Rows[n]["Comment"] != null && dt.Rows[n]["Comment"].ToString() != "")
					{
						model.Comment = dt.Rows[n]["Comment"].ToString();
					}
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

					// Each row adds exactly one model, so the list's order and count match the
					// table's rows.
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
			// Passes an empty filter string to GetList; what an empty filter selects is decided by
			// the data layer.
			return GetList("");
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			return dal.GetRecordCount(strWhere);
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
			// startIndex and endIndex go through unchecked; their meaning and bounds are set by
			// the data layer.
			return dal.GetListByPage( strWhere,orderby,startIndex,endIndex);
		}

		#endregion  BasicMethod
	}
}
