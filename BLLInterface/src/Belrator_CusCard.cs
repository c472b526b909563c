/*
 * Business-layer wrapper for customer card bills that forwards each call, database name first, to
 * one DBUtility.PhoneInterface.Belrator_CusCard instance. Add accepts a Model.Belrator_BillIndex,
 * while Update, GetModel and the list methods work with Model.Belrator_CusCard, so inserts and
 * reads use different model types. DataTableToList is the only method with its own logic: it turns
 * each row of the first query table into a model, skips blank columns and parses LoginDate into a
 * DateTime. GetModelList chains the data layer's filtered query into that mapping.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Model;

namespace BLL.Interface
{
	/// <summary>
	/// Belrator_CusCard
	/// </summary>
	public class Belrator_CusCard
	{
		/// <summary>
		/// Created with the wrapper and used by every method; no other state is kept.
		/// </summary>
		private readonly DBUtility.PhoneInterface.Belrator_CusCard dal=new DBUtility.PhoneInterface.Belrator_CusCard();
		public Belrator_CusCard()
		{}
		#region  BasicMethod

        /// <summary>
        /// Returns the data layer's string for the bill number unchanged; the data layer sets which
        /// values it can hold.
        /// </summary>
        public string gETsTATE(string DbName, string BillNumberID)
        {
            return dal.gETsTATE(DbName, BillNumberID);
        }

        public bool Exists(string DbName, string BillNumberID)
		{
			return dal.Exists(DbName,BillNumberID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(string DbName,Model.Belrator_BillIndex model)
		{
            // The parameter is a Model.Belrator_BillIndex, not a Model.Belrator_CusCard, so
            // callers build the bill-index model to insert.
            return dal.Add(DbName, model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(string DbName,Model.Belrator_CusCard model)
		{
			return dal.Update(DbName,model);
		}

		/// <summary>
		/// There are two Delete overloads: this one removes by the numeric Num key, the next by the
		/// BillNumberID string. Overload resolution picks one by argument type.
		/// </summary>
		public bool Delete(string DbName,int Num)
		{
			
			return dal.Delete(DbName,Num);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string DbName,string BillNumberID)
		{
            return dal.Delete(DbName, BillNumberID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string DbName,string Numlist)
		{
            // Numlist is one string whose format the data layer parses.
            return dal.DeleteList(DbName, Numlist);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.Belrator_CusCard GetModel(string DbName,int Num)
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
		public List<Model.Belrator_CusCard> GetModelList(string DbName, string strWhere)
		{
			DataSet ds = dal.GetList(DbName, strWhere);
			// Only Tables[0] is mapped; a DataSet without tables would throw here.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Model.Belrator_CusCard> DataTableToList(DataTable dt)
		{
			List<Model.Belrator_CusCard> modelList = new List<Model.Belrator_CusCard>();
			int rowsCount = dt.Rows.Count;
			// Zero rows skip the loop, and an empty list comes back.
			if (rowsCount > 0)
			{
				Model.Belrator_CusCard model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Model.Belrator_CusCard();
					// Database nulls arrive as DBNull with an empty ToString, so the blank tests
					// leave such fields at the model default. Num is kept as text here, unlike the
					// detail-list wrappers that parse it to int.
					if (dt.Rows[n]["Num"] != null && dt.Rows[n]["Num"].ToString() != "")
					{
						model.Num = dt.Rows[n]["Num"].ToString();
					}
					if(dt.Rows[n]["BillNumberID"]!=null && dt.Rows[n]["BillNumberID"].ToString()!="")
					{
					model.BillNumberID=dt.Rows[n]["BillNumberID"].ToString();
					}
					if(dt.Rows[n]["LoginId"]!=null && dt.Rows[n]["LoginId"].ToString()!="")
					{
					model.LoginId=dt.Rows[n]["LoginId"].ToString();
					}
					if(dt.Rows[n]["LoginName"]!=null && dt.Rows[n]["LoginName"].ToString()!="")
					{
					model.LoginName=dt.Rows[n]["LoginName"].ToString();
					}
					if(dt.Rows[n]["UserTypeID"]!=null && dt.Rows[n]["UserTypeID"].ToString()!="")
					{
					model.UserTypeID=dt.Rows[n]["UserTypeID"].ToString();
					}
					if(dt.Rows[n]["UserFullName"]!=null && dt.Rows[n]["UserFullName"].ToString()!="")
					{
					model.UserFullName=dt.Rows[n]["UserFullName"].ToString();
					}
					if(dt.Rows[n]["LoginDate"]!=null && dt.Rows[n]["LoginDate"].ToString()!="")
					{
						// LoginDate is the one parsed column. DateTime.Parse uses the current
						// culture, so the same text can read as different dates on machines with
						// different culture settings. Unparseable text throws FormatException and
						// stops the whole conversion.
						model.LoginDate=DateTime.Parse(dt.Rows[n]["LoginDate"].ToString());
					}
					if(dt.Rows[n]["BillDate"]!=null && dt.Rows[n]["BillDate"].ToString()!="")
					{
					// BillDate, by contrast, stays a string, so no date check happens for it.
					model.BillDate=dt.Rows[n]["BillDate"].ToString();
					}
					if(dt.Rows[n]["BillType"]!=null && dt.Rows[n]["BillType"].ToString()!="")
					{
					model.BillType=dt.Rows[n]["BillType"].ToString();
					}
					if(dt.Rows[n]["BillTypeID"]!=null && dt.Rows[n]["BillTypeID"].ToString()!="")
					{
					model.BillTypeID=dt.Rows[n]["BillTypeID"].ToString();
					}
					if(dt.Rows[n]["BTypeID_"]!=null && dt.Rows[n]["BTypeID_"].ToString()!="")
					{
					model.BTypeID_=dt.Rows[n]["BTypeID_"].ToString();
					}
					if(dt.Rows[n]["KTypeID_"]!=null && dt.Rows[n]["KTypeID_"].ToString()!="")
					{
					model.KTypeID_=dt.Rows[n]["KTypeID_"].ToString();
					}
					if(dt.Rows[n]["KTypeID2_"]!=null && dt.Rows[n]["KTypeID2_"].ToString()!="")
					{
					model.KTypeID2_=dt.Rows[n]["KTypeID2_"].ToString();
					}
					if(dt.Rows[n]["ETypeID_"]!=null && dt.Rows[n]["ETypeID_"].ToString()!="")
					{
					model.ETypeID_=dt.Rows[n]["ETypeID_"].ToString();
					}
					if(dt.Rows[n]["DTypeID_"]!=null && dt.Rows[n]["DTypeID_"].ToString()!="")
					{
					model.DTypeID_=dt.Rows[n]["DTypeID_"].ToString();
					}
					// Money fields are copied as text without numeric validation.
					if(dt.Rows[n]["PreferenceMoney"]!=null && dt.Rows[n]["PreferenceMoney"].ToString()!="")
					{
					model.PreferenceMoney=dt.Rows[n]["PreferenceMoney"].ToString();
					}
					if(dt.Rows[n]["PayATypeID_"]!=null && dt.Rows[n]["PayATypeID_"].ToString()!="")
					{
					model.PayATypeID_=dt.Rows[n]["PayATypeID_"].ToString();
					}
					if(dt.Rows[n]["PayATypeName"]!=null && dt.Rows[n]["PayATypeName"].ToString()!="")
					{
					model.PayATypeName=dt.Rows[n]["PayATypeName"].ToString();
					}
					if(dt.Rows[n]["PayMoney"]!=null && dt.Rows[n]["PayMoney"].ToString()!="")
					{
					model.PayMoney=dt.Rows[n]["PayMoney"].ToString();
					}
					if(dt.Rows[n]["PriceTrack"]!=null && dt.Rows[n]["PriceTrack"].ToString()!="")
					{
					model.PriceTrack=dt.Rows[n]["PriceTrack"].ToString();
					}
					if(dt.Rows[n]["Comment"]!=null && dt.Rows[n]["Comment"].ToString()!="")
					{
					model.Comment=dt.Rows[n]["Comment"].ToString();
					}
					if(dt.Rows[n]["State"]!=null && dt.Rows[n]["State"].ToString()!="")
					{
					model.State=dt.Rows[n]["State"].ToString();
					}
					// Each row yields one model even when every column was blank.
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
			// Goes through this class's GetList with an empty condition.
			return GetList(DbName,"");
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
			// Paging bounds pass through unchanged; the data layer decides their meaning.
			return dal.GetListByPage(DbName, strWhere, orderby, startIndex, endIndex);
		}
		#endregion  BasicMethod
	}


}
