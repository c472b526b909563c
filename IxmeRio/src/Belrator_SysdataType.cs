/*
 * Passes system type settings between callers and the data layer through one data-access object
 * created with each instance, returning its results unchanged. GetModelList reads the first table
 * returned by GetList and converts it row by row with DataTableToList. DataTableToList copies each
 * non-empty column into a model and parses three of the columns as integers. Update and GetList
 * each have two overloads that differ only in their parameters, so the argument count decides
 * which data-layer call runs.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Model;
namespace IxmeRio
{
	/// <summary>
	/// Belrator_SysdataType
	/// </summary>
	public class Belrator_SysdataType
	{
		/// <summary>
		/// The field initializer builds this on construction; the instance keeps this one
		/// data-access object and never replaces it.
		/// </summary>
		private readonly LanvaTro.Belrator_SysdataType dal=new LanvaTro.Belrator_SysdataType();
		public Belrator_SysdataType()
		{}
        /// <summary>
        /// Takes the three values as strings and forwards them in the same order. It shares only
        /// its name with the one-argument Update below.
        /// </summary>
        public bool Update(string btypeid, string Longitude, string Latitude)
        {
            return dal.Update(btypeid,Longitude,Latitude);
        }
        public DataTable GetTime()
        {
            return dal.GetTime();
        }
        public DataTable Getadd()
        {
            return dal.Getadd();
        
        }
        public DataTable GetLastTime()
        {
            return dal.GetLastTime();
        }

		#region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            return dal.GetMaxId();
        }
        /// <summary>
        /// Returns the data layer's string unchanged; no formatting or checks happen here.
        /// </summary>
        public string GeyQianDao()
        {
            return dal.GeyQianDao();
        }
        public DataTable GetTable()
        {
            return dal.GetTable();
        }
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int SysID)
		{
			return dal.Exists(SysID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.Belrator_SysdataType model)
		{
			return dal.Add(model);
		}


        /// <summary>
        /// A call with one string resolves to this overload rather than the three-argument one
        /// above.
        /// </summary>
        public bool Update(string NewTypeValues)
        {
            return dal.Update(NewTypeValues);
        }
        /// <summary>
        /// 修改最后登录时间
        /// </summary>
        public bool UpdateLastTime(string NewTypeValues)
        {
            // UpdateLastTime and UpdateTime each take a single string but call differently named
            // data-layer methods, so they are not interchangeable.
            return dal.UpdateLastTime(NewTypeValues);
        }
        public bool UpdateTime(string NewTypeValues)
        {
            return dal.UpdateTime(NewTypeValues);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int SysID)
		{
			
			return dal.Delete(SysID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string SysIDlist )
		{
			return dal.DeleteList(SysIDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.Belrator_SysdataType GetModel(int SysID)
		{
			
			return dal.GetModel(SysID);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// Top, the filter and the order text are forwarded as given; a zero or negative Top is
			// not checked here.
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Model.Belrator_SysdataType> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the returned set is converted.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Model.Belrator_SysdataType> DataTableToList(DataTable dt)
		{
			// An empty table yields an empty list rather than null.
			List<Model.Belrator_SysdataType> modelList = new List<Model.Belrator_SysdataType>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Model.Belrator_SysdataType model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Model.Belrator_SysdataType();
					// DBNull columns have empty text, so they are skipped and the model field
					// keeps its default. SysID, SysValues and Deleted go through int.Parse, so
					// text like "1.0" throws and stops the whole conversion.
					if (dt.Rows[n]["SysID"] != null && dt.Rows[n]["SysID"].ToString() != "")
					{
						model.SysID = int.Parse(dt.Rows[n]["SysID"].ToString());
					}
					if (dt.Rows[n]["STypeID_"] != null && dt.Rows[n]["STypeID_"].ToString() != "")
					{
					model.STypeID_=dt.Rows[n]["STypeID_"].ToString();
					}
					if (dt.Rows[n]["TypeClass"] != null && dt.Rows[n]["TypeClass"].ToString() != "")
					{
					model.TypeClass=dt.Rows[n]["TypeClass"].ToString();
					}
					if (dt.Rows[n]["SysValues"] != null && dt.Rows[n]["SysValues"].ToString() != "")
					{
						model.SysValues=int.Parse(dt.Rows[n]["SysValues"].ToString());
					}
					if (dt.Rows[n]["ValueType"] != null && dt.Rows[n]["ValueType"].ToString() != "")
					{
					model.ValueType=dt.Rows[n]["ValueType"].ToString();
					}
					if (dt.Rows[n]["Deleted"] != null && dt.Rows[n]["Deleted"].ToString() != "")
					{
						model.Deleted=int.Parse(dt.Rows[n]["Deleted"].ToString());
					}
					if (dt.Rows[n]["TypeName"] != null && dt.Rows[n]["TypeName"].ToString() != "")
					{
					model.TypeName=dt.Rows[n]["TypeName"].ToString();
					}
					if (dt.Rows[n]["FullName"] != null && dt.Rows[n]["FullName"].ToString() != "")
					{
					model.FullName=dt.Rows[n]["FullName"].ToString();
					}
					if (dt.Rows[n]["TypeValues"] != null && dt.Rows[n]["TypeValues"].ToString() != "")
					{
					model.TypeValues=dt.Rows[n]["TypeValues"].ToString();
					}
					if (dt.Rows[n]["Comment"] != null && dt.Rows[n]["Comment"].ToString() != "")
					{
					model.Comment=dt.Rows[n]["Comment"].ToString();
					}
					if (dt.Rows[n]["Say"] != null && dt.Rows[n]["Say"].ToString() != "")
					{
					model.Say=dt.Rows[n]["Say"].ToString();
					}
					if (dt.Rows[n]["Feld1"] != null && dt.Rows[n]["Feld1"].ToString() != "")
					{
					model.Feld1=dt.Rows[n]["Feld1"].ToString();
					}
					if (dt.Rows[n]["Feld2"] != null && dt.Rows[n]["Feld2"].ToString() != "")
					{
					model.Feld2=dt.Rows[n]["Feld2"].ToString();
					}
					if (dt.Rows[n]["Feld3"] != null && dt.Rows[n]["Feld3"].ToString() != "")
					{
					model.Feld3=dt.Rows[n]["Feld3"].ToString();
					}
					// One model is added per row, in table order.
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
			// Sends an empty filter; its effect depends on the data layer.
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
			// The paging bounds are passed through unchecked.
			return dal.GetListByPage( strWhere,orderby,startIndex,endIndex);
		}

		#endregion  BasicMethod
	}
}
