/*
 * Writes rows of Belrator_PromoRule_list, keyed by BillNumberID, from a
 * Model.Belrator_PromoRule_list object. Add builds an insert that names only the properties that
 * are not null, update builds a SET list the same way, and Delete removes rows by BillNumberID.
 * Every value is quoted as a string literal after SafeSql doubles its single quotes, so numeric
 * columns receive text for the server to convert. The class keeps no state, and each call builds
 * and runs one statement through DbHelperSQL.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace LanvaTro
{
    public class Belrator_PromoRule_list
    {
        #region  BasicMethod

        /// <summary>
        /// Turns the value into text with Convert.ToString and doubles each single quote so it
        /// stays inside the surrounding '...' literal.
        /// </summary>
        private static string SafeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string Nub)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Belrator_PromoRule_list ");
            // Every row that carries this BillNumberID is removed, not just one.
            strSql.Append(" where BillNumberID='" + SafeSql(Nub) + "'");
            int rows = DbHelperSQL.ExecuteSql(strSql.ToString());
            // True when one or more rows were deleted; false when none matched.
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add_Belrator_PromoRule_list(Model.Belrator_PromoRule_list model)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            // strSql1 gathers column names and strSql2 the matching quoted values. Each entry is
            // followed by a comma and both are appended in the same order, so the two lists stay
            // aligned.
            if (model.BillNumberID != null)
            {
                strSql1.Append("BillNumberID,");
                strSql2.Append("'" + SafeSql(model.BillNumberID) + "',");
            }
            if (model.zalteliotime != null)
            {
                strSql1.Append("zalteliotime,");
                strSql2.Append("'" + SafeSql(model.zalteliotime) + "',");
            }
            if (model.PromoPrice != null)
            {
                strSql1.Append("PromoPrice,");
                strSql2.Append("'" + SafeSql(model.PromoPrice) + "',");
            }
            if (model.BuyCoditionQty != null)
            {
                strSql1.Append("BuyCoditionQty,");
                strSql2.Append("'" + SafeSql(model.BuyCoditionQty) + "',");
            }
            if (model.Unitid != null)
            {
                strSql1.Append("Unitid,");
                strSql2.Append("'" + SafeSql(model.Unitid) + "',");
            }
            if (model.Unitname != null)
            {
                strSql1.Append("Unitname,");
                strSql2.Append("'" + SafeSql(model.Unitname) + "',");
            }
            if (model.Giftid != null)
            {
                strSql1.Append("Giftid,");
                strSql2.Append("'" + SafeSql(model.Giftid) + "',");
            }
            if (model.GiftUsercode != null)
            {
                strSql1.Append("GiftUsercode,");
                strSql2.Append("'" + SafeSql(model.GiftUsercode) + "',");
            }
            if (model.GiftFullname != null)
            {
                strSql1.Append("GiftFullname,");
                strSql2.Append("'" + SafeSql(model.GiftFullname) + "',");
            }
            if (model.GiftQty != null)
            {
                strSql1.Append("GiftQty,");
                strSql2.Append("'" + SafeSql(model.GiftQty) + "',");
            }
            if (model.Commet != null)
            {
                strSql1.Append("Commet,");
                strSql2.Append("'" + SafeSql(model.Commet) + "',");
            }
            if (model.obligate2 != null)
            {
                strSql1.Append("obligate2,");
                strSql2.Append("'" + SafeSql(model.obligate2) + "',");
            }
            if (model.obligate3 != null)
            {
                strSql1.Append("obligate3,");
                strSql2.Append("'" + SafeSql(model.obligate3) + "',");
            }
            if (model.obligate4 != null)
            {
                strSql1.Append("obligate4,");
                strSql2.Append("'" + SafeSql(model.obligate4) + "',");
            }
            if (model.obligate5 != null)
            {
                strSql1.Append("obligate5,");
                strSql2.Append("'" + SafeSql(model.obligate5) + "',");
            }
            if (model.obligate6 != null)
            {
                strSql1.Append("obligate6,");
                strSql2.Append("'" + SafeSql(model.obligate6) + "',");
            }
            if (model.UnitRate != null)
            {
                strSql1.Append("UnitRate,");
                strSql2.Append("'" + SafeSql(model.UnitRate) + "',");
            }


            strSql.Append("insert into Belrator_PromoRule_list(");
            // Remove strips the last comma from each list. Example: with only BillNumberID 'B1'
            // and GiftQty 2 set, the statement is insert into
            // Belrator_PromoRule_list(BillNumberID,GiftQty) values ('B1','2');. If every property
            // is null, the builders are empty and Remove(-1) throws ArgumentOutOfRangeException
            // before anything runs.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            strSql.Append(";");
            // The insert is run through GetSingle. A null result gives 0, and any other result is
            // converted with Convert.ToInt32.
            object obj = DbHelperSQL.GetSingle(strSql.ToString());
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(obj);
            }

        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int update_Belrator_PromoRule_list(Model.Belrator_PromoRule_list model)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();

            // BillNumberID, zalteliotime and UnitRate are never updated here. BillNumberID only
            // selects the rows.
            if (model.PromoPrice != null)
            {
                // Each non-null property adds a column='value', pair. A null property leaves its
                // column as it is in the database.
                strSql1.Append("PromoPrice='" + SafeSql(model.PromoPrice) + "',");
            }
            if (model.BuyCoditionQty != null)
            {
                strSql1.Append("BuyCoditionQty='" + SafeSql(model.BuyCoditionQty) + "',");
            }
            if (model.Unitid != null)
            {
                strSql1.Append("Unitid='" + SafeSql(model.Unitid) + "',");
            }
            if (model.Unitname != null)
            {
                strSql1.Append("Unitname='" + SafeSql(model.Unitname) + "',");
            }
            if (model.Giftid != null)
            {
                strSql1.Append("Giftid='" + SafeSql(model.Giftid) + "',");
            }
            if (model.GiftUsercode != null)
            {
                strSql1.Append("GiftUsercode='" + SafeSql(model.GiftUsercode) + "',");
            }
            if (model.GiftFullname != null)
            {
                strSql1.Append("GiftFullname='" + SafeSql(model.GiftFullname) + "',");
            }
            if (model.GiftQty != null)
            {
                strSql1.Append("GiftQty='" + SafeSql(model.GiftQty) + "',");
            }
            if (model.Commet != null)
            {
                strSql1.Append("Commet='" + SafeSql(model.Commet) + "',");
            }
            if (model.obligate2 != null)
            {
                strSql1.Append("obligate2='" + SafeSql(model.obligate2) + "',");
            }
            if (model.obligate3 != null)
            {
                strSql1.Append("obligate3='" + SafeSql(model.obligate3) + "',");
            }
            if (model.obligate4 != null)
            {
                strSql1.Append("obligate4='" + SafeSql(model.obligate4) + "',");
            }
            if (model.obligate5 != null)
            {
                strSql1.Append("obligate5='" + SafeSql(model.obligate5) + "',");
            }
            if (model.obligate6 != null)
            {
                strSql1.Append("obligate6='" + SafeSql(model.obligate6) + "',");
            }


            strSql.Append("update  Belrator_PromoRule_list set ");
            // Remove drops the trailing comma. Example: with only PromoPrice set to 12, the result
            // is update Belrator_PromoRule_list set PromoPrice='12' where BillNumberID='...'. If
            // no updatable property is set, strSql1 is empty and Remove(-1) throws
            // ArgumentOutOfRangeException.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            // Every row with this BillNumberID receives the same new values.
            strSql.Append(" where BillNumberID='" +SafeSql(model.BillNumberID) +"' ");
            // As in Add, a null result from GetSingle becomes 0, and any other result is converted
            // to int.
            object obj = DbHelperSQL.GetSingle(strSql.ToString());
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(obj);
            }

        }
        #endregion  BasicMethod
    }
}
