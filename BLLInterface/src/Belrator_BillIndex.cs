/*
 * Exposes bill-index operations for a named database. Nearly every method hands its arguments
 * straight to one shared data-access object and returns that object's result unchanged. Three
 * methods add logic of their own by turning its tables into typed lists. GetBtypecard builds
 * trimmed Data items, GetModelList fetches a DataSet through GetList and maps its first table with
 * DataTableToList, and GetAllList calls GetList with an empty filter. Apart from that shared
 * data-access instance no state is kept, so the methods can be called in any order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Model;
using DBUtility.PhoneInterface;
using BLL;

namespace BLL.Interface
{
    /// <summary>
    /// Belrator_BillIndex
    /// </summary>
    public class Belrator_BillIndex
    {
        /// <summary>
        /// Single data-access instance created with each business object. Every database call in
        /// this class goes through it, and the database name is passed on each call rather than
        /// stored.
        /// </summary>
        private readonly DBUtility.PhoneInterface.Belrator_BillIndex dal = new DBUtility.PhoneInterface.Belrator_BillIndex();
        public Belrator_BillIndex()
        { }


        #region  BasicMethod
        /// <summary>
        /// Returns the data layer's boolean for the given voucher code in the named database. No
        /// checks are made here.
        /// </summary>
        public bool Ifyanhuobyvchcode(string DbName,string vchcode)
        {
            return dal.Ifyanhuobyvchcode(DbName,vchcode);

        }

        /// <summary>
        /// Passes one bill's image bytes and file value to the data layer and returns its integer
        /// result unchanged. What that number means is decided there.
        /// </summary>
        public int UpdateBill(string DbName,string Billnumberid, byte[] imageBytes, string file)
        {
            return dal.UpdateBill(DbName,Billnumberid, imageBytes, file);
        }

        /// <summary>
        /// Forwards all twenty string arguments in the same order. Because every parameter is a
        /// string, swapped arguments still compile, so the order must match the data-layer
        /// signature exactly.
        /// </summary>
        public bool yanshousql(string DbName,string editionname, string vchcode, string date, string Number, string btypeid, string etypeid, string ktypeid, string ktypeid2, string inputno,string DTypeId,string InputNo1,string InputNo2,string InputNo3,string InputNo4,string InputNo5, string BranchId, string BranchId2, string Qty, string Total)
        {
            return dal.yanshousql(DbName,editionname, vchcode, date, Number, btypeid, etypeid, ktypeid, ktypeid2, inputno, DTypeId, InputNo1, InputNo2, InputNo3, InputNo4, InputNo5, BranchId, BranchId2, Qty, Total);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public List<Data> GetBtypecard(string DbName,string btypeid)
        {
            List<Data> lsit = new List<Data>();
            DataTable dt = new DataTable();
            dt = null;
     
            // Works on a copy of the returned table, so the loop reads rows that are detached from
            // the data layer's own table. The empty table and null assigned just above are
            // replaced here and never read.
            dt = dal.GetBtypecard(DbName,btypeid).Copy();
            // Each row becomes one Data item, in table order. Every value goes through ToString
            // and Trim, so a DBNull column ends up as an empty string and a padded value such as "
            // 5 " becomes "5".
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Two column names differ from the property names: unitid fills UnitId_ and
                // FullName fills UnitName. A column missing from the table makes the row indexer
                // throw.
                lsit.Add(
                    new Data
                    {
                        Billnumberid = dt.Rows[i]["Billnumberid"].ToString().Trim(),
                        Ptypeid = dt.Rows[i]["Ptypeid"].ToString().Trim(),
                        Ptypename = dt.Rows[i]["Ptypename"].ToString().Trim(),
                        Qty = dt.Rows[i]["Qty"].ToString().Trim(),
                        UnitId_ = dt.Rows[i]["unitid"].ToString().Trim(),
                        UnitName = dt.Rows[i]["FullName"].ToString().Trim(),
                        Comment = dt.Rows[i]["Comment"].ToString().Trim()
                    }
                    );

            }
            // An empty table gives an empty list, not null.
            return lsit;
        }
        /// <summary>
        /// 判断单据是否验收过
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="BillNumberID"></param>
        /// <returns></returns>
        public string gETsTATE(string DbName,string BillNumberID) {
            // Returns the data layer's state string for the bill as it is. Callers interpret its
            // values.
            return dal.gETsTATE(DbName,BillNumberID);
        }
        /// <summary>
        /// Flat holder for one line of a GetBtypecard result. All seven values, including Qty, are
        /// kept as strings, so no numeric parsing happens in this class.
        /// </summary>
        public class Data
        {
            private string _Billnumberid;
            private string _Ptypeid;
            private string _Ptypename;
            private string _Qty;
            private string _Unitid;
            private string _UnitName;
            private string _Comment;
            public Data()
            { }
            #region Model
            public string Billnumberid
            {
                set { _Billnumberid = value; }
                get { return _Billnumberid; }
            }
            public string Ptypeid
            {
                set { _Ptypeid = value; }
                get { return _Ptypeid; }
            }
            public string Ptypename
            {
                set { _Ptypename = value; }
                get { return _Ptypename; }
            }
            public string Qty
            {
                set { _Qty = value; }
                get { return _Qty; }
            }
            /// <summary>
            /// Named UnitId_ but backed by _Unitid. GetBtypecard fills it from the unitid column.
            /// </summary>
            public string UnitId_
            {
                set { _Unitid = value; }
                get { return _Unitid; }
            }
            /// <summary>
            /// Filled from the FullName column, not from a column called UnitName.
            /// </summary>
            public string UnitName
            {
                set { _UnitName = value; }
                get { return _UnitName; }
            }
            public string Comment
            {
                set { _Comment = value; }
                get { return _Comment; }
            }

            #endregion Model
        }
        /// <summary>
        /// 判断Btypecard是否存在
        /// </summary>
        /// <param name="Btypeid"></param>
        /// <returns></returns>
        public bool Btypecardexists(string DbName,string Btypeid)
        {

            // Existence is decided entirely in the data layer for the given Btypeid.
            return dal.Btypecardexists(DbName,Btypeid);
        }
        /// <summary>
        /// 删除Btypecard
        /// </summary>
        /// <param name="Btypeid"></param>
        /// <returns></returns>
        public bool BtypecardDelete(string DbName,string Btypeid)
        {
            // Deletion is done in the data layer, and the boolean it returns is passed back
            // without change.
            return dal.BtypecardDelete(DbName,Btypeid);
        }
        /// <summary>
        /// 判断是否存在该记录
        /// </summary>
        public bool Exists(string DbName, string BillNumberID)
        {
            return dal.Exists(DbName, BillNumberID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(string DbName, Model.Belrator_BillIndex model, string EditionName)
        {
            // Returns the data layer's integer result for the insert. The edition name is
            // forwarded along with the model.
            return dal.Add(DbName, model, EditionName);
        }

        /// <summary>
        /// 插入单据
        /// </summary>
        /// <returns></returns>
        public int Insert_BillIndex(string DbName, Model.Belrator_BillIndex model, System.Collections.Generic.List<Model.Belrator_BillIndex_List> modelList, string EditionName)
        {
            // The header model and its line models are passed together in one call. This method
            // does not check that the list is non-null or non-empty.
            return dal.Insert_BillIndex(DbName, model, modelList, EditionName);
        }
        /// <summary>
        /// 转换成datatable
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public DataTable ToDataTable(System.Collections.IList list)
        {
            // Takes no database name, and the conversion is done entirely by the data-layer
            // object.
            return dal.ToDataTable(list);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(string DbName, Model.Belrator_BillIndex model)
        {
            return dal.Update(DbName, model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string DbName, int Num)
        {

            // First of two Delete overloads. This one selects the record by its integer Num, and
            // the other by its BillNumberID string.
            return dal.Delete(DbName, Num);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string DbName, string BillNumberID)
        {

            // Deletes by BillNumberID rather than by Num.
            return dal.Delete(DbName, BillNumberID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string DbName, string Numlist)
        {
            // Numlist is passed through as one string. Any splitting or format rules for the list
            // are applied in the data layer.
            return dal.DeleteList(DbName, Numlist);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Belrator_BillIndex GetModel(string DbName, int Num)
        {

            return dal.GetModel(DbName, Num);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string DbName, string strWhere)
        {
            // strWhere is handed to the data layer untouched. GetAllList relies on this by passing
            // an empty string.
            return dal.GetList(DbName, strWhere);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(string DbName, int Top, string strWhere, string filedOrder)
        {
            // Top limits the number of rows, and the ordering text is passed under the parameter
            // name filedOrder.
            return dal.GetList(DbName, Top, strWhere, filedOrder);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model.Belrator_BillIndex> GetModelList(string DbName, string strWhere)
        {
            // Only the first table of the returned DataSet is mapped. A DataSet with no tables
            // would make Tables[0] throw.
            DataSet ds = dal.GetList(DbName, strWhere);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 数据表转化为列表
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<Model.Belrator_BillIndex> DataTableToList(DataTable dt)
        {
            // Builds one model per row, in row order. An empty table gives an empty list.
            List<Model.Belrator_BillIndex> modelList = new List<Model.Belrator_BillIndex>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Model.Belrator_BillIndex model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Model.Belrator_BillIndex();
                    // A column is copied only when its ToString result is non-empty. DBNull
                    // converts to an empty string, so null database values leave the property as
                    // the new model set it. Every listed column must exist in the table, or the
                    // indexer throws.
                    if (dt.Rows[n]["Num"] != null && dt.Rows[n]["Num"].ToString() != "")
                    {
                        model.Num = dt.Rows[n]["Num"].ToString();
                    }
                    if (dt.Rows[n]["BillNumberID"] != null && dt.Rows[n]["BillNumberID"].ToString() != "")
                    {
                        model.BillNumberID = dt.Rows[n]["BillNumberID"].ToString();
                    }
                    if (dt.Rows[n]["LoginId"] != null && dt.Rows[n]["LoginId"].ToString() != "")
                    {
                        model.LoginId = dt.Rows[n]["LoginId"].ToString();
                    }
                    if (dt.Rows[n]["LoginName"] != null && dt.Rows[n]["LoginName"].ToString() != "")
                    {
                        model.LoginName = dt.Rows[n]["LoginName"].ToString();
                    }
                    if (dt.Rows[n]["UserTypeID"] != null && dt.Rows[n]["UserTypeID"].ToString() != "")
                    {
                        model.UserTypeID = dt.Rows[n]["UserTypeID"].ToString();
                    }
                    if (dt.Rows[n]["UserFullName"] != null && dt.Rows[n]["UserFullName"].ToString() != "")
                    {
                        model.UserFullName = dt.Rows[n]["UserFullName"].ToString();
                    }
                    if (dt.Rows[n]["LoginDate"] != null && dt.Rows[n]["LoginDate"].ToString() != "")
                    {
                        model.LoginDate = dt.Rows[n]["LoginDate"].ToString();
                    }
                    if (dt.Rows[n]["BillDate"] != null && dt.Rows[n]["BillDate"].ToString() != "")
                    {
                        model.BillDate = dt.Rows[n]["BillDate"].ToString();
                    }
                    if (dt.Rows[n]["BillType"] != null && dt.Rows[n]["BillType"].ToString() != "")
                    {
                        model.BillType = dt.Rows[n]["BillType"].ToString();
                    }
                    if (dt.Rows[n]["BillTypeID"] != null && dt.Rows[n]["BillTypeID"].ToString() != "")
                    {
                        model.BillTypeID = dt.Rows[n]["BillTypeID"].ToString();
                    }
                    if (dt.Rows[n]["BTypeID_"] != null && dt.Rows[n]["BTypeID_"].ToString() != "")
                    {
                        model.BTypeID_ = dt.Rows[n]["BTypeID_"].ToString();
                    }
                    if (dt.Rows[n]["KTypeID_"] != null && dt.Rows[n]["KTypeID_"].ToString() != "")
                    {
                        model.KTypeID_ = dt.Rows[n]["KTypeID_"].ToString();
                    }
                    if (dt.Rows[n]["KTypeID2_"] != null && dt.Rows[n]["KTypeID2_"].ToString() != "")
                    {
                        model.KTypeID2_ = dt.Rows[n]["KTypeID2_"].ToString();
                    }
                    if (dt.Rows[n]["ETypeID_"] != null && dt.Rows[n]["ETypeID_"].ToString() != "")
                    {
                        model.ETypeID_ = dt.Rows[n]["ETypeID_"].ToString();
                    }
                    if (dt.Rows[n]["DTypeID_"] != null && dt.Rows[n]["DTypeID_"].ToString() != "")
                    {
                        model.DTypeID_ = dt.Rows[n]["DTypeID_"].ToString();
                    }
                    if (dt.Rows[n]["PreferenceMoney"] != null && dt.Rows[n]["PreferenceMoney"].ToString() != "")
                    {
                        model.PreferenceMoney = dt.Rows[n]["PreferenceMoney"].ToString();
                    }
                    if (dt.Rows[n]["PayATypeID_"] != null && dt.Rows[n]["PayATypeID_"].ToString() != "")
                    {
                        model.PayATypeID_ = dt.Rows[n]["PayATypeID_"].ToString();
                    }
                    if (dt.Rows[n]["PayATypeName"] != null && dt.Rows[n]["PayATypeName"].ToString() != "")
                    {
                        model.PayATypeName = dt.Rows[n]["PayATypeName"].ToString();
                    }
                    if (dt.Rows[n]["PayMoney"] != null && dt.Rows[n]["PayMoney"].ToString() != "")
                    {
                        model.PayMoney = dt.Rows[n]["PayMoney"].ToString();
                    }
                    if (dt.Rows[n]["PriceTrack"] != null && dt.Rows[n]["PriceTrack"].ToString() != "")
                    {
                        model.PriceTrack = dt.Rows[n]["PriceTrack"].ToString();
                    }
                    if (dt.Rows[n]["Comment"] != null && dt.Rows[n]["Comment"].ToString() != "")
                    {
                        model.Comment = dt.Rows[n]["Comment"].ToString();
                    }
                    if (dt.Rows[n]["State"] != null && dt.Rows[n]["State"].ToString() != "")
                    {
                        model.State = dt.Rows[n]["State"].ToString();
                    }
                    // The model is added even when every column was empty, so the list length
                    // always equals the row count.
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
            // Same as GetList with an empty filter string.
            return GetList(DbName, "");
        }

        /// <summary>
        /// 获得记录总数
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
            // startIndex and endIndex are forwarded unchecked. Whether the bounds are inclusive is
            // decided by the data layer.
            return dal.GetListByPage(DbName, strWhere, orderby, startIndex, endIndex);
        }

        /// <summary>
        /// 获取二级仓库
        /// </summary>
        /// <param name="typeid"></param>
        /// <returns></returns>
        public string GetDtypeId(string DbName, string typeid)
        {
            // Returns the data layer's string for the given typeid unchanged.
            return dal.GetDtypeId(DbName, typeid);
        }
        #endregion  BasicMethod
    }
}
