/*
 * Gives callers a business-layer entry point for customer terminal stock rows by passing each call
 * to one shared data-access object, with a database name that picks which database the call goes
 * to. Reads, writes, counts and paging go straight to that object and return its result unchanged.
 * Only the list-to-model path does its own work: GetModelList fetches a DataSet and hands its
 * first table to DataTableToList, which turns each row into a model object. The class keeps no
 * state beyond the data-access instance, so calls need no particular order.
 */
using System.Data;
using System.Collections.Generic;
using DBUtility;
using System.Data.SqlClient;

namespace BLL.Interface
{
    /// <summary>
    /// 客户终端实时库存表
    /// </summary>
    public class belrator_cusstock_list
    {

        #region BLL公用方法
        /// <summary>
        /// A single data-access instance is created with this object and used by every method, so
        /// each call's behaviour comes from that class.
        /// </summary>
        private readonly DBUtility.PhoneInterface.belrator_cusstock_list dal = new DBUtility.PhoneInterface.belrator_cusstock_list();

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
        public int Add(string DbName,Model.Belrator_BillIndex_List model)
        {
            return dal.Add(DbName, model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(string DbName, Model.belrator_cusstock_list model)
        {
            return dal.Update(DbName, model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string DbName, string BillNumberID)
        {
            return dal.Delete(DbName, BillNumberID);
        }

        /// <summary>
        /// Numlist is passed through untouched; its format is whatever the data-access DeleteList
        /// expects.
        /// </summary>
        public bool DeleteList(string DbName, string Numlist)
        {
            return dal.DeleteList(DbName, Numlist);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.belrator_cusstock_list GetModel(string DbName, int Num)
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
        /// Top, strWhere and filedOrder go to the data-access overload as they are, with no checks
        /// here.
        /// </summary>
        public DataSet GetList(string DbName, int Top, string strWhere, string filedOrder)
        {
            return dal.GetList(DbName , Top, strWhere, filedOrder);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model.belrator_cusstock_list> GetModelList(string DbName,string strWhere)
        {
            // Reads only Tables[0] of the returned DataSet, so any further tables are ignored.
            DataSet ds = dal.GetList(DbName, strWhere);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model.belrator_cusstock_list> DataTableToList(DataTable dt)
        {
            // An empty table skips the loop and returns this empty list, not null, so callers can
            // iterate the result without a null check.
            List<Model.belrator_cusstock_list> modelList = new List<Model.belrator_cusstock_list>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Model.belrator_cusstock_list model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Model.belrator_cusstock_list();
                    // A DBNull cell turns into an empty string with ToString, so null database
                    // values fail this test and leave the model's default. Naming a column the
                    // table lacks makes the DataRow indexer throw, so the query must return every
                    // column read below.
                    if (dt.Rows[n]["Num"] != null && dt.Rows[n]["Num"].ToString() != "")
                    {
                        // Num is the only field parsed into a number: a cell of "12" gives 12,
                        // while text that is not an integer makes int.Parse throw and the whole
                        // conversion stops.
                        model.Num = int.Parse(dt.Rows[n]["Num"].ToString());
                    }
                    if (dt.Rows[n]["BillNumberID"] != null && dt.Rows[n]["BillNumberID"].ToString() != "")
                    {
                        // From here on each column is copied as text, including quantities,
                        // prices, rates and discounts. Callers must parse those themselves.
                        model.BillNumberID = dt.Rows[n]["BillNumberID"].ToString();
                    }
                    if (dt.Rows[n]["DetailRowID"] != null && dt.Rows[n]["DetailRowID"].ToString() != "")
                    {
                        model.DetailRowID = dt.Rows[n]["DetailRowID"].ToString();
                    }
                    if (dt.Rows[n]["DetailType_"] != null && dt.Rows[n]["DetailType_"].ToString() != "")
                    {
                        model.DetailType_ = dt.Rows[n]["DetailType_"].ToString();
                    }
                    if (dt.Rows[n]["PTypeID_"] != null && dt.Rows[n]["PTypeID_"].ToString() != "")
                    {
                        model.PTypeID_ = dt.Rows[n]["PTypeID_"].ToString();
                    }
                    if (dt.Rows[n]["PTypeName"] != null && dt.Rows[n]["PTypeName"].ToString() != "")
                    {
                        model.PTypeName = dt.Rows[n]["PTypeName"].ToString();
                    }
                    if (dt.Rows[n]["KTypeID_"] != null && dt.Rows[n]["KTypeID_"].ToString() != "")
                    {
                        model.KTypeID_ = dt.Rows[n]["KTypeID_"].ToString();
                    }
                    if (dt.Rows[n]["KTypeID2_"] != null && dt.Rows[n]["KTypeID2_"].ToString() != "")
                    {
                        model.KTypeID2_ = dt.Rows[n]["KTypeID2_"].ToString();
                    }
                    if (dt.Rows[n]["UnitID_"] != null && dt.Rows[n]["UnitID_"].ToString() != "")
                    {
                        model.UnitID_ = dt.Rows[n]["UnitID_"].ToString();
                    }
                    if (dt.Rows[n]["UintNum"] != null && dt.Rows[n]["UintNum"].ToString() != "")
                    {
                        model.UintNum = dt.Rows[n]["UintNum"].ToString();
                    }
                    if (dt.Rows[n]["UintName"] != null && dt.Rows[n]["UintName"].ToString() != "")
                    {
                        model.UintName = dt.Rows[n]["UintName"].ToString();
                    }
                    if (dt.Rows[n]["UintRate"] != null && dt.Rows[n]["UintRate"].ToString() != "")
                    {
                        model.UintRate = dt.Rows[n]["UintRate"].ToString();
                    }
                    if (dt.Rows[n]["PDAQty"] != null && dt.Rows[n]["PDAQty"].ToString() != "")
                    {
                        model.PDAQty = dt.Rows[n]["PDAQty"].ToString();
                    }

                    // The price fields follow the same rule, so a price stored as NULL stays at
                    // the model default rather than becoming zero.
                    if (dt.Rows[n]["PDAPrice"] != null && dt.Rows[n]["PDAPrice"].ToString() != "")
                    {
                        model.PDAPrice = dt.Rows[n]["PDAPrice"].ToString();
                    }
                    if (dt.Rows[n]["PDADiscount"] != null && dt.Rows[n]["PDADiscount"].ToString() != "")
                    {
                        model.PDADiscount = dt.Rows[n]["PDADiscount"].ToString();
                    }
                    if (dt.Rows[n]["PDADistPrice"] != null && dt.Rows[n]["PDADistPrice"].ToString() != "")
                    {
                        model.PDADistPrice = dt.Rows[n]["PDADistPrice"].ToString();
                    }
                    if (dt.Rows[n]["Comment"] != null && dt.Rows[n]["Comment"].ToString() != "")
                    {
                        model.Comment = dt.Rows[n]["Comment"].ToString();
                    }
                    // A model is added for every row, even one whose columns are all empty, so the
                    // list always has as many items as the table has rows.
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
            // Calls this class's own GetList with an empty condition string, so whatever the
            // data-access layer does with an empty condition decides which rows come back.
            return GetList(DbName,"");
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetRecordCount(string DbName, string strWhere)
        {
            return dal.GetRecordCount(DbName,strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage(string DbName, string strWhere, string orderby, int startIndex, int endIndex)
        {
            // startIndex and endIndex are passed on without checks; their meaning, such as whether
            // the range is inclusive, is set by the data-access method.
            return dal.GetListByPage(DbName,strWhere, orderby, startIndex, endIndex);
        }

        #endregion BLL公用方法
    }
}
