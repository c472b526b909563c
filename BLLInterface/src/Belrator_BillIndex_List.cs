/*
 * Business-layer wrapper for bill detail rows that forwards almost every call, database name
 * first, to a single DBUtility.PhoneInterface.Belrator_BillIndex_List instance. Its only logic of
 * its own is DataTableToList, which maps query rows to Model.Belrator_BillIndex_List objects and
 * skips blank columns. GetModelList chains the data layer's filtered query into that mapping, and
 * GetAllList reuses the filtered GetList with an empty condition. Add is the one method that also
 * needs an edition name, which it passes down.
 */
using System.Data;
using System.Collections.Generic;
using Model;

namespace BLL.Interface
{
	/// <summary>
	/// Belrator_BillIndex_List
	/// </summary>
	public class Belrator_BillIndex_List
	{
		/// <summary>
		/// One data-access object per wrapper instance, created at construction and shared by every
		/// method; the wrapper adds no caching or locking of its own.
		/// </summary>
		private readonly DBUtility.PhoneInterface.Belrator_BillIndex_List dal=new DBUtility.PhoneInterface.Belrator_BillIndex_List();
		public Belrator_BillIndex_List()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId(string DbName)
		{
			return dal.GetMaxId(DbName);
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string DbName,string BillNumberID)
		{
			return dal.Exists(DbName,BillNumberID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(string EDITIONNAME,string DbName,Model.Belrator_BillIndex_List model)
		{
			// The edition name goes to the data layer as its first argument, ahead of the database
			// name.
			return dal.Add(EDITIONNAME, DbName,model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(string DbName,Model.Belrator_BillIndex_List model)
		{
			return dal.Update(DbName,model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string DbName,string BillNumberID)
		{
			return dal.Delete(DbName,BillNumberID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string DbName,string Numlist)
		{
			// Numlist is a single string; the data layer decides how it is split into keys.
			return dal.DeleteList(DbName,Numlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.Belrator_BillIndex_List GetModel(string DbName,int Num)
		{
			
			return dal.GetModel(DbName,Num);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string DbName, string strWhere)
		{
			return dal.GetList(DbName, strWhere);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(string DbName, int Top, string strWhere, string filedOrder)
		{
			return dal.GetList(DbName, Top, strWhere, filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Model.Belrator_BillIndex_List> GetModelList(string DbName, string strWhere)
		{
			DataSet ds = dal.GetList(DbName, strWhere);
			// Only the first table of the DataSet is mapped; a DataSet with no tables would make
			// Tables[0] throw.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Model.Belrator_BillIndex_List> DataTableToList(DataTable dt)
		{
			List<Model.Belrator_BillIndex_List> modelList = new List<Model.Belrator_BillIndex_List>();
			int rowsCount = dt.Rows.Count;
			// With zero rows the guard skips the loop and an empty list is returned.
			if (rowsCount > 0)
			{
				Model.Belrator_BillIndex_List model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Model.Belrator_BillIndex_List();
                    // A database null reads as DBNull, whose ToString is empty, so the
                    // empty-string test leaves such fields at the model's default value.
                    if (dt.Rows[n]["Num"] != null && dt.Rows[n]["Num"].ToString() != "")
                    {
                        // Num is the only column parsed here. Text such as '15' becomes 15, while
                        // non-integer text like '15.0' makes int.Parse throw FormatException and
                        // aborts the whole conversion.
                        model.Num = int.Parse(dt.Rows[n]["Num"].ToString());
                    }
					if(dt.Rows[n]["BillNumberID"]!=null && dt.Rows[n]["BillNumberID"].ToString()!="")
					{
					// The remaining columns are copied as raw text without trimming, unlike the
					// business note mapping.
					model.BillNumberID=dt.Rows[n]["BillNumberID"].ToString();
					}
					if(dt.Rows[n]["DetailRowID"]!=null && dt.Rows[n]["DetailRowID"].ToString()!="")
					{
					model.DetailRowID=dt.Rows[n]["DetailRowID"].ToString();
					}
					if (dt.Rows[n]["DetailType_"] != null && dt.Rows[n]["DetailType_"].ToString() != "")
					{
					model.DetailType_=dt.Rows[n]["DetailType_"].ToString();
					}
					if(dt.Rows[n]["PTypeID_"]!=null && dt.Rows[n]["PTypeID_"].ToString()!="")
					{
					model.PTypeID_=dt.Rows[n]["PTypeID_"].ToString();
					}
					if(dt.Rows[n]["PTypeName"]!=null && dt.Rows[n]["PTypeName"].ToString()!="")
					{
					model.PTypeName=dt.Rows[n]["PTypeName"].ToString();
					}
					if(dt.Rows[n]["KTypeID_"]!=null && dt.Rows[n]["KTypeID_"].ToString()!="")
					{
					model.KTypeID_=dt.Rows[n]["KTypeID_"].ToString();
					}
					if(dt.Rows[n]["KTypeID2_"]!=null && dt.Rows[n]["KTypeID2_"].ToString()!="")
					{
					model.KTypeID2_=dt.Rows[n]["KTypeID2_"].ToString();
					}
					if(dt.Rows[n]["UnitID_"]!=null && dt.Rows[n]["UnitID_"].ToString()!="")
					{
					model.UnitID_=dt.Rows[n]["UnitID_"].ToString();
					}
					if(dt.Rows[n]["UintNum"]!=null && dt.Rows[n]["UintNum"].ToString()!="")
					{
					model.UintNum=dt.Rows[n]["UintNum"].ToString();
					}
					if(dt.Rows[n]["UintName"]!=null && dt.Rows[n]["UintName"].ToString()!="")
					{
					model.UintName=dt.Rows[n]["UintName"].ToString();
					}
					if(dt.Rows[n]["UintRate"]!=null && dt.Rows[n]["UintRate"].ToString()!="")
					{
					model.UintRate=dt.Rows[n]["UintRate"].ToString();
					}
					// Quantity, price and discount values stay strings, so this layer does no
					// numeric check.
					if(dt.Rows[n]["PDAQty"]!=null && dt.Rows[n]["PDAQty"].ToString()!="")
					{
					model.PDAQty=dt.Rows[n]["PDAQty"].ToString();
					}
					if(dt.Rows[n]["PDAPrice"]!=null && dt.Rows[n]["PDAPrice"].ToString()!="")
					{
					model.PDAPrice=dt.Rows[n]["PDAPrice"].ToString();
					}
					if(dt.Rows[n]["PDADiscount"]!=null && dt.Rows[n]["PDADiscount"].ToString()!="")
					{
					model.PDADiscount=dt.Rows[n]["PDADiscount"].ToString();
					}
					if(dt.Rows[n]["PDADistPrice"]!=null && dt.Rows[n]["PDADistPrice"].ToString()!="")
					{
					 model.PDADistPrice = dt.Rows[n]["PDADistPrice"].ToString();
					}
					if(dt.Rows[n]["Comment"]!=null && dt.Rows[n]["Comment"].ToString()!="")
					{
					model.Comment=dt.Rows[n]["Comment"].ToString();
					}
					// Every row adds one model, even if all its columns were blank.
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
			// Calls this class's own GetList, so the request reaches the data layer with an empty
			// condition.
			return GetList(DbName, "");
		}

		/// <summary>
		/// 获得查询分页数据
		/// </summary>
		public int GetRecordCount(string DbName,string strWhere)
		{
			return dal.GetRecordCount(DbName,strWhere);
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListByPage(string DbName, string strWhere, string orderby, int startIndex, int endIndex)
		{
			// startIndex and endIndex pass through unchanged; the data layer decides whether the
			// range is inclusive.
			return dal.GetListByPage(DbName, strWhere, orderby, startIndex, endIndex);
		}

        /// <summary>
        /// Unlike the other members, this takes the bill id before the database name and forwards
        /// them in that order.
        /// </summary>
        public void DelRepeatBill(string billid,string DbName)
        {
            dal.DelRepeatBill(billid, DbName);
        }
		#endregion  BasicMethod
	}
}
