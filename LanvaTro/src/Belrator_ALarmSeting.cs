/*
 * Stores and reads per-customer product alarm settings in two tables. The header table
 * Belrator_CusPtypeAlarmSetting holds one row per Btypeid with a BillNumberID, and the detail
 * table Belrator_CusPtypeAlarmSetting_list holds each product's unit and max/min limits under that
 * same BillNumberID. Every method builds SQL text by concatenation, passes each value through
 * SqlValue, and runs it through DbHelperSQL. Header and detail rows are linked only by
 * BillNumberID, so detail lines appear in GetData and ifexistData only when a matching header
 * exists. deleted removes detail lines but keeps the header, whose BillNumberID GetBillnumberid
 * still returns.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Maticsoft.DBUtility;
namespace LanvaTro
{
    public class Belrator_ALarmSeting
    {
        #region  ExtensionMethod

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlValue(object value)
        {
            // Null becomes an empty string, and each single quote is doubled so the value stays
            // inside a quoted SQL literal; for example, O'Neil becomes O''Neil.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 插入主表记录
        /// </summary>
        /// <returns></returns>
        public bool InsertBillindex(string billnumberid, string cusid)
        {
            // The second argument is written to Btypeid. deleted and isstop start as '0', the
            // values the read queries filter on. The result is true only when the insert reports
            // at least one affected row.
            string sp = " insert into Belrator_CusPtypeAlarmSetting(BillNumberID,Btypeid,deleted,isstop) values('" + SqlValue(billnumberid) + "','" + SqlValue(cusid) + "','0','0') ";
            bool result = DbHelperSQL.ExecuteSql(sp) > 0 ? true : false;
            return result;
        }

        /// <summary>
        /// 插入子表记录
        /// </summary>
        /// <returns></returns>
        public bool InsertBillindexlist(string billnumberid, string ptypeid, string unitid, string unitname, string max, string min)
        {
            // max and min are stored exactly as the strings passed in, with no numeric check and
            // no check that min is below max. The line is returned by the read queries only when
            // its BillNumberID matches a header row.
            string sp = " insert into Belrator_CusPtypeAlarmSetting_list(BillNumberID,Ptypeid,unitid,unitname,Max,min,deleted,isstop) values('" + SqlValue(billnumberid) + "','" + SqlValue(ptypeid) + "','" + SqlValue(unitid) + "','" + SqlValue(unitname) + "','" + SqlValue(max) + "','" + SqlValue(min) + "','0','0') ";
            bool result = DbHelperSQL.ExecuteSql(sp) > 0 ? true : false;
            return result;
        }

        /// <summary>
        /// 获取商品报警设置数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetData(string EditionName,string btypeid)
        {
            string btypeWhere = "";
            string sp = "";
            // A blank or whitespace-only btypeid adds no filter, so the query covers every
            // customer's settings; a null btypeid throws here because Trim is called on it.
            if(btypeid.Trim()!="")
            {
                btypeWhere=" and billindex.btypeid='"+SqlValue(btypeid)+"'  ";
            }
            // Editions fall into two groups with differently shaped ptype tables. The first group
            // joins on ptype.typeId and reads UserCode and FullName. The second joins on
            // ptype.ptypeId and aliases pUserCode and pFullName to usercode and fullname, so
            // callers see the same column names from either query.
            switch (EditionName)
            {
                case "CMBV111PLUSPLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "CMBV145":
                case "CMBV148":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV151":
                case "CMBV145J":
                case "CMNET148":
                case "GMBV148":
                case "CMBV111":
                case "ERPV3II60":
                case "ERPV3IITop815":
                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPA8Top94":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "FoodTop64":
                case "SYLSV90":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "CMBV111PLUS":
                case "CMBV88":
                    // Although ptype is left-joined, the ptype.deleted=0 condition in the WHERE
                    // clause drops detail lines with no matching product, because a comparison
                    // against NULL is not true.
                    sp = "select billindex.billnumberid,list.ptypeid,ptype.UserCode,ptype.Standard,ptype.Type,ptype.FullName,list.unitid,list.unitname,list.max,list.min from Belrator_CusPtypeAlarmSetting billindex,Belrator_CusPtypeAlarmSetting_list list left join ptype on ptype.typeId=list.ptypeid  where billindex.billnumberid=list.billnumberid and list.deleted='0' and list.isstop='0' and ptype.deleted=0  " + btypeWhere + "";
                    break;
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":

                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI916":
                case "HHPuJI120":
                case "HHIIOrTopOnline100":
                    // This query has the same shape as the first but also excludes stopped
                    // products through ptype.isstop=0.
                    sp = "select billindex.billnumberid,list.ptypeid,ptype.Standard,ptype.Type,ptype.pUserCode usercode,ptype.pFullName fullname,list.unitid,list.unitname,list.max,list.min from Belrator_CusPtypeAlarmSetting billindex,Belrator_CusPtypeAlarmSetting_list list left join ptype on ptype.ptypeId=list.ptypeid  where billindex.billnumberid=list.billnumberid and list.deleted='0' and list.isstop='0' and ptype.deleted=0 and ptype.isstop=0 " + btypeWhere + "";
                    break;
            }
            DataTable table = DbHelperSQL.Query(sp).Tables[0];
            return table;
        }

        public string GetBillnumberid(string btypeid)
        {
            string returnvalue="";
            // If several headers share a Btypeid, only the first returned row is used; with no
            // header the method returns an empty string.
            string sp = " select BillNumberID from Belrator_CusPtypeAlarmSetting where Btypeid='" + SqlValue(btypeid) + "'  ";
            DataTable table = DbHelperSQL.Query(sp).Tables[0];
            if(table.Rows.Count>0)
            {
                returnvalue=table.Rows[0][0].ToString();
            }
            return returnvalue;
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        public bool deleted(string btypeid)
        {
            bool returnvalue=false;
            string sp = " select BillNumberID from Belrator_CusPtypeAlarmSetting where Btypeid='" + SqlValue(btypeid) + "'  ";
            DataTable table = DbHelperSQL.Query(sp).Tables[0];
            if (table.Rows.Count > 0)
            {
                // Lines are removed physically rather than flagged through deleted, and only the
                // lines of the first matching header are affected; the header row itself stays.
                // The method returns false when no header exists or the header had no detail
                // lines.
                string deleteSql=" DELETE from Belrator_CusPtypeAlarmSetting_list where BillNumberID='"+SqlValue(table.Rows[0][0].ToString())+"' ";
                returnvalue = DbHelperSQL.ExecuteSql(deleteSql) > 0 ? true : false;
            }
            return returnvalue;
        }

        /// <summary>
        /// 客户设置
        /// </summary>
        public bool ifexistData(string btypeid)
        {
            string btypeWhere = "";
            string sp = "";
            bool returnvalue = false;
            if (btypeid.Trim() != "")
            {
                btypeWhere = " and billindex.btypeid='" + SqlValue(btypeid) + "'  ";
            }
             // count(*) always yields one row, so the row check below passes whenever the query
             // runs. The result is true once at least one active detail line exists, and with a
             // blank btypeid it counts across all customers.
             sp = " select count(*) from Belrator_CusPtypeAlarmSetting billindex,Belrator_CusPtypeAlarmSetting_list list  where billindex.billnumberid=list.billnumberid and list.deleted='0' and list.isstop='0' " + btypeWhere + "";

            DataTable table = DbHelperSQL.Query(sp).Tables[0];
            if (table.Rows.Count > 0)
            {
                if (int.Parse(table.Rows[0][0].ToString())>0)
                {
                    returnvalue = true;
                }
            }
            return returnvalue;
        }
        #endregion
    }
}
