/*
 * Runs read-only SQL Server queries through DbHelperSQL, and each method returns the first table
 * of its result set. Two methods check whether distributor bill lines contain a product for one
 * business unit and an exact bill date and arrival date. One matches the product id exactly, the
 * other by prefix, and both get their parameters from BillParameters. GetDataByid picks a product
 * query with its default unit based on an edition name. GetData lists Belrator_PType rows matching
 * a LIKE pattern.
 */
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
using LanvaTro;
namespace LanvaTro
{
	/// <summary>
	/// 数据访问类:Belrator_PtypeAgreement
	/// </summary>
	public partial class    Belrator_PtypeAgreement
	{
		public Belrator_PtypeAgreement()
		{}
        /// <summary>
        /// 判断分销商审核单据中是否存在商品信息
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="ptypeid"></param>
        /// <param name="begin"></param>
        /// <param name="enddate"></param>
        /// <returns></returns>
        public DataTable IfExistPtypeHttp(string btypeid,string ptypeid,string begin,string enddate)
        {
            DataTable dt = new DataTable();
          
            // A row counts only if its header is neither deleted nor stopped. A header whose
            // deleted or isstop is NULL fails the != '1' test and is left out too. Dates are
            // compared for equality, not as a range, and SQL Server converts the string parameters
            // itself.
            string sql = " select * from Belrator_HttpBillindex_list list,Belrator_HttpBillindex bill "
                       + " where list.billid=bill.billid and list.ptypeid=@ptypeid and bill.deleted!='1' and bill.isstop!='1' and bill.btypeid=@btypeid and bill.billdate=@begin and bill.billarrivedate=@enddate";
            // With no match the caller gets an empty table rather than null. The DataTable created
            // above is replaced by the query result.
            dt = DbHelperSQL.Query(sql, BillParameters(btypeid, ptypeid, begin, enddate)).Tables[0];

            return dt;
        }

        /// <summary>
        /// 判断分销商审核单据中是否存在多条商品信息
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="ptypeid"></param>
        /// <param name="begin"></param>
        /// <param name="enddate"></param>
        /// <returns></returns>
        public DataTable IfExistMorePtypeHttp(string btypeid, string ptypeid, string begin, string enddate)
        {
            DataTable dt = new DataTable();

            // Prefix match: an id of '0001' also matches '00010' and '000105'. An empty id matches
            // every line. Any % or _ inside the id acts as a wildcard.
            string sql = " select * from Belrator_HttpBillindex_list list,Belrator_HttpBillindex bill "
                       + " where list.billid=bill.billid and list.ptypeid like @ptypeid + '%' and bill.deleted!='1' and bill.isstop!='1' and bill.btypeid=@btypeid and bill.billdate=@begin and bill.billarrivedate=@enddate";
            dt = DbHelperSQL.Query(sql, BillParameters(btypeid, ptypeid, begin, enddate)).Tables[0];

            return dt;
        }

        /// <summary>
        /// Null arguments become empty strings so that each named parameter carries a value. The
        /// names match the placeholders in both bill queries, so their order in the array does not
        /// matter.
        /// </summary>
        private static SqlParameter[] BillParameters(string btypeid, string ptypeid, string begin, string enddate)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@ptypeid", ptypeid ?? string.Empty),
                new SqlParameter("@btypeid", btypeid ?? string.Empty),
                new SqlParameter("@begin", begin ?? string.Empty),
                new SqlParameter("@enddate", enddate ?? string.Empty)
            };
        }
        /// <summary>
        /// 根据商品类别id查询商品基础信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetDataByid(string editionname,string ptypeid)
        {
            DataTable dt = new DataTable();
            StringBuilder strb = new StringBuilder();
            // Editions differ in the ptype column names. The first group reads ptypeid, pusercode,
            // pfullname and pcomment, and the other groups read typeid, usercode, fullname and
            // comment. Each group aliases them to TypeID_, UserCode and FullName. An edition name
            // not listed leaves strb empty.
            switch (editionname)
            {

                case "HHIIOrTop101": case "HHIIOrTop125": case "HHIIOrTop126": case "HHIIOrTop127": case "HHIIOrTop102": case "HHIIOrTop103": case "HHIIOrTop105": case "HHIIOrTop106": case "HHIIOrTopOnline100": case "HHIIOrTopOnline103": case "HHIIOrTop107": case "HHIIOrTop110": case "HHIIOrTop120": case "HHPuJI916": case "HHPuJI120":
                    // The left join keeps a product that has no default unit, with Unitname,
                    // UnitID_ and UnitRate as NULL. A product with two IsDefault=1 units comes
                    // back as two rows.
                    strb.Append("   select ptypeid TypeID_,pusercode UserCode,parid,pfullname FullName,Unitname,UnitID_,pcomment comment,unit.UnitRate from ptype left join (Select A.PTypeID_ as PTypeID_,a.UnitID_ UnitID_,a.UnitNum as UnitNum,a.unitname as UnitName, ");
                    strb.Append(" a.UnitRate as UnitRate,'0' as RateType,a.IsDefault as IsDefault,a.Comment as Comment   From Belrator_PTypeUnits a  ");
                    strb.Append("     where IsDefault=1   )unit on unit.PTypeID_ =ptypeid  where ptypeid=@ptypeid ");
                    break;
                case "ERPV3IITop90": case "ERPV3IITop91": case "ERPV3IITop92": case "ERPV3IITop94": case "ERPV3IITop95": case "ERPV3IITop97": case "ERPV3IITop98": case "ERPV3IITop981": case "ERPV3IITop982": case "ERPV1V12": case "ERPV1V10": case "QPTopV40": case "ERPV3IITop96": case "ERPA8Top94": case "ERPA8Top95": case "ERPA8Top96": case "ERPA8Top97": case "ERPA8Top98": case "ERPA8Top981": case "ERPA8Top982": case "ERPV3IITop82": case "ERPV3IITop815": case "ERPA8Top90": case "ERPA8Top91": case "ERPA8Top92": case "ERPA8Top82": case "FoodTopV81": case "FoodTopV82": case "FoodTopV85": case "FoodTopV94":
                    // ptype.comment is qualified because the unit subquery also exposes a Comment
                    // column.
                    strb.Append("   select typeid TypeID_,usercode UserCode,parid,fullname FullName,Unitname,UnitID_,ptype.comment comment,unit.UnitRate  from ptype left join (Select A.PTypeID_ as PTypeID_,a.UnitID_ UnitID_,a.UnitNum as UnitNum,a.unitname as UnitName, ");
                    strb.Append(" a.UnitRate as UnitRate,'0' as RateType,a.IsDefault as IsDefault,a.Comment as Comment   From Belrator_PTypeUnits a  ");
                    strb.Append("     where IsDefault=1   )unit on unit.PTypeID_ =typeid  where typeid=@ptypeid ");
                    break;
                case "SYLSV90": case "FoodTop64": case "QFBJII74": case "QFBJII90": case "QFBJII80":
                    // The SQL text here is the same as in the group above.
                    strb.Append("   select typeid TypeID_,usercode UserCode,parid,fullname FullName,Unitname,UnitID_,ptype.comment comment,unit.UnitRate  from ptype left join (Select A.PTypeID_ as PTypeID_,a.UnitID_ UnitID_,a.UnitNum as UnitNum,a.unitname as UnitName, ");
                    strb.Append(" a.UnitRate as UnitRate,'0' as RateType,a.IsDefault as IsDefault,a.Comment as Comment   From Belrator_PTypeUnits a  ");
                    strb.Append("     where IsDefault=1   )unit on unit.PTypeID_ =typeid  where typeid=@ptypeid ");
                    break;
                case "CMBV111": case "CMBV111PLUSPLUS": case "CMBV111PLUS": case "CMBV13": case "CMBNETV135": case "GMBV13": case "GMBV148": case "CMBV145": case "CMBV148": case "CMBV151": case "CMBV155": case "CMBV158": case "CMBV160": case "CMBV165": case "CMBV170": case "CMBV175": case "GMBV165": case "CMBV145J": case "CMNET148":
                    // The SQL text here is the same as in the two groups above.
                    strb.Append("   select typeid TypeID_,usercode UserCode,parid,fullname FullName,Unitname,UnitID_,ptype.comment comment,unit.UnitRate  from ptype left join (Select A.PTypeID_ as PTypeID_,a.UnitID_ UnitID_,a.UnitNum as UnitNum,a.unitname as UnitName, ");
                    strb.Append(" a.UnitRate as UnitRate,'0' as RateType,a.IsDefault as IsDefault,a.Comment as Comment   From Belrator_PTypeUnits a  ");
                    strb.Append("     where IsDefault=1   )unit on unit.PTypeID_ =typeid  where typeid=@ptypeid ");
                    break;
            }

            // @ptypeid is matched exactly against the product id column of the chosen query.
            dt = DbHelperSQL.Query(strb.ToString(), new SqlParameter("@ptypeid", ptypeid ?? string.Empty)).Tables[0];

            return dt;
        }
        /// <summary>
        /// 根据商品类别id查询商品基础信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetData(string ptypeid)
        {
            DataTable dt = new DataTable();
            // No wildcard is added, so the caller's string is the whole pattern. '0001%' returns
            // every TypeID_ starting with 0001, while '0001' alone acts as equality unless it
            // contains % or _. Rows come back in rowindex order.
            string strb = " select * from Belrator_PType where TypeID_ like @ptypeid order by rowindex ";
            
            dt = DbHelperSQL.Query(strb, new SqlParameter("@ptypeid", ptypeid ?? string.Empty)).Tables[0];

            return dt;
        }
	}
}
