using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机/PDA 上传的单据表头 Belrator_Billindex
    /// </summary>
    public class Belrator_BillIndex : BillHeadDal<Model.Belrator_BillIndex>
    {
        /// <summary>
        /// 实体属性与表列名称不同的列（表头三张表共用）
        /// </summary>
        internal const string HeadAlias = "Stypeid=STypeID_,Stypeid2=STypeID2_,sumQty=DlySumQty,sumTotal=DlySumTotal";

        private readonly Belrator_BillIndex_List list = new Belrator_BillIndex_List();

        public Belrator_BillIndex() : base("Belrator_Billindex", "State", HeadAlias)
        {
        }

        /// <summary>
        /// 该单号（原单 vchcode）是否已验收：有验收记录，或有以它为原单且已提交（状态 3）的单据
        /// </summary>
        public bool Ifyanhuobyvchcode(string DbName, string vchcode)
        {
            object obj = Db(DbName).GetSingle("select (select count(1) from Belrator_BillCheckIndex where BillNumberID=@vchcode) + (select count(1) from Belrator_Billindex where OrderCode=@vchcode and State=3)", P("@vchcode", vchcode));
            return obj != null && Convert.ToInt32(obj) > 0;
        }

        /// <summary>
        /// 把图片写入单据的图片列（file 为 BillImage、BillImage2 或 BillImage3）
        /// </summary>
        public int UpdateBill(string DbName, string Billnumberid, byte[] imageBytes, string file)
        {
            SqlParameter image = new SqlParameter("@image", SqlDbType.Image);
            image.Value = imageBytes;
            return Db(DbName).ExecuteSql("update Belrator_Billindex set [" + file + "]=@image where BillNumberID=@BillNumberID", image, P("@BillNumberID", Billnumberid));
        }

        /// <summary>
        /// 验收单据：在验收表 Belrator_BillCheckIndex 记一条已验收（状态 3）的记录
        /// </summary>
        public bool yanshousql(string DbName, string editionname, string vchcode, string date, string Number, string btypeid, string etypeid, string ktypeid, string ktypeid2, string inputno, string DTypeId, string InputNo1, string InputNo2, string InputNo3, string InputNo4, string InputNo5, string BranchId, string BranchId2, string Qty, string Total)
        {
            return Db(DbName).ExecuteSql("insert into Belrator_BillCheckIndex(BillNumberID,BillDate,BillCode,BTypeID_,ETypeID_,KTypeID_,KTypeID2_,CheckID,Sum_Qty,Sum_Total,State) values (@vchcode,@date,@Number,@btypeid,@etypeid,@ktypeid,@ktypeid2,@inputno,@Qty,@Total,3)",
                P("@vchcode", vchcode), P("@date", date), P("@Number", Number), P("@btypeid", btypeid), P("@etypeid", etypeid), P("@ktypeid", ktypeid), P("@ktypeid2", ktypeid2),
                P("@inputno", inputno), P("@Qty", Qty == "" ? "0" : Qty), P("@Total", Total == "" ? "0" : Total)) > 0;
        }

        /// <summary>
        /// 客户卡单的商品明细（FullName 为计量单位名称）
        /// </summary>
        public DataTable GetBtypecard(string DbName, string btypeid)
        {
            return Db(DbName).Query("select l.Billnumberid,l.ptypeid as Ptypeid,l.ptypename as Ptypename,l.qty as Qty,l.unitid,u.FullName,l.comment as Comment from Belrator_BtypeCardBillindex b join Belrator_BtypeCardBillindex_list l on l.Billnumberid=b.Billnumberid left join Belrator_Units u on u.UnitID_=l.unitid where b.Btypeid=@btypeid order by l.Num", P("@btypeid", btypeid)).Tables[0];
        }

        /// <summary>
        /// 该客户是否已有客户卡单
        /// </summary>
        public bool Btypecardexists(string DbName, string Btypeid)
        {
            object obj = Db(DbName).GetSingle("select count(1) from Belrator_BtypeCardBillindex where Btypeid=@Btypeid", P("@Btypeid", Btypeid));
            return obj != null && Convert.ToInt32(obj) > 0;
        }

        /// <summary>
        /// 删除该客户的客户卡单（表头和明细）
        /// </summary>
        public bool BtypecardDelete(string DbName, string Btypeid)
        {
            Db(DbName).ExecuteSql("delete from Belrator_BtypeCardBillindex_list where Billnumberid in (select Billnumberid from Belrator_BtypeCardBillindex where Btypeid=@Btypeid)", P("@Btypeid", Btypeid));
            return Db(DbName).ExecuteSql("delete from Belrator_BtypeCardBillindex where Btypeid=@Btypeid", P("@Btypeid", Btypeid)) > 0;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(string DbName, Model.Belrator_BillIndex model, string EditionName)
        {
            return Insert(DbName, model);
        }

        /// <summary>
        /// 插入单据（表头和明细），返回插入的行数
        /// </summary>
        public int Insert_BillIndex(string DbName, Model.Belrator_BillIndex model, List<Model.Belrator_BillIndex_List> modelList, string EditionName)
        {
            int rows = Insert(DbName, model);
            foreach (Model.Belrator_BillIndex_List m in modelList)
            {
                rows += list.Add(EditionName, DbName, m);
            }
            return rows;
        }

        /// <summary>
        /// 把对象列表转成 DataTable（列为对象的公共属性）
        /// </summary>
        public DataTable ToDataTable(IList list)
        {
            DataTable dt = new DataTable();
            if (list.Count > 0)
            {
                PropertyInfo[] ps = list[0].GetType().GetProperties();
                foreach (PropertyInfo p in ps)
                {
                    dt.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
                }
                foreach (object o in list)
                {
                    object[] values = new object[ps.Length];
                    for (int i = 0; i < ps.Length; i++)
                    {
                        values[i] = ps[i].GetValue(o, null) ?? DBNull.Value;
                    }
                    dt.LoadDataRow(values, true);
                }
            }
            return dt;
        }

        /// <summary>
        /// 取职员所属部门（ERP 职员表）
        /// </summary>
        public string GetDtypeId(string DbName, string typeid)
        {
            object obj = Db(DbName).GetSingle("select DtypeID from employee where typeid=@typeid", P("@typeid", typeid));
            return obj == null ? "" : obj.ToString();
        }
    }
}
