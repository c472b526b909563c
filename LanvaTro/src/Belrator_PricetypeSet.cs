/*
 * Reads and maintains price-type records for a login. It lists types from Belrator_PriceType,
 * flagged by whether the login holds them in Belrator_UserPriceLimit, and it checks, adds and
 * removes those per-login rows. It also refreshes Belrator_PriceType names according to an edition
 * string. Every method builds SQL text by concatenation, passes each value through SafeSql and
 * runs it through DbHelperSQL, and the class keeps no state between calls. InsertPriceType only
 * returns its statement, so a caller has to run it, for example through ExecSql.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
using System.Windows.Forms;
namespace LanvaTro
{
    /// <summary>
    /// 接口配置表
    /// </summary>
    public class Belrator_PricetypeSet
    {
        /// <summary>
        /// Turns any value into text with Convert.ToString, then doubles every single quote so the
        /// value stays inside its surrounding '...' literal; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string SafeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 得到接口配置表数据
        /// </summary>
        public System.Data.DataTable GetData(string userid)
        {
            string sqlStr = "";
            // The first half of the union returns the types whose PriceTypeID appears among this
            // login's Belrator_UserPriceLimit.PriceType values, tagged isused '1'. The second half
            // returns the rest, tagged '0'. Example: if the login holds only type A, A comes back
            // with '1' and every other type comes back with '0'.
            sqlStr = "select s.PriceType,s.FullName,s.isused  from (select PriceType,FullName,'1' as isused from Belrator_PriceType where  PriceTypeID  in \r\n                            (select PriceType from Belrator_UserPriceLimit where Loginid='" + SafeSql(userid) + "') union all ";
            // Grouping on all three selected columns acts as a distinct over the union's output.
            sqlStr = sqlStr + " select PriceType,FullName,'0' as isused from Belrator_PriceType where   PriceTypeID not in     (select PriceType from Belrator_UserPriceLimit where LoginID='" + SafeSql(userid) + "')  ) s  group by s.PriceType,s.FullName,s.isused   ";
            // Query returns a DataSet, and only its first table is handed back.
            return DbHelperSQL.Query(sqlStr).Tables[0];
        }
        
        //得到售价接口配置表数据
        public System.Data.DataTable GetDataSale()
        {
            string sqlStr = "";
            // Only rows whose saleorbuy is 'Sale' are listed. After the first UpdatePriceName
            // branch rebuilds the table, that is every imported type except PRTypeID '0005'.
            sqlStr = "select pricetypeid,fullname from  Belrator_PriceType where saleorbuy='Sale' ";
            return DbHelperSQL.Query(sqlStr).Tables[0];
        }
        //查询所有价格类型
        public System.Data.DataTable GetAll()
        {
            string sqlStr = "";
            sqlStr = @"  select pricetypeid,pricetype,fullname from belrator_pricetype";
            return DbHelperSQL.Query(sqlStr).Tables[0];
        }

        //添加售价价格类型
        public string InsertPriceType(string userid,string pricetypeid,string  pricetypename)
        {
            string sqlStr = "";
            // The statement is returned without being run. It ends in a semicolon, so several can
            // be joined into one batch. zalteliotime is local time formatted as yyyy-MM-dd
            // HH:mm:ss. Nothing here checks for an existing row; IfExists can be called first.
            sqlStr = "  insert into  Belrator_UserPriceLimit(LOGINID,pricetype,fullname,zalteliotime ) values ('"+SafeSql(userid)+"','" + SafeSql(pricetypeid) + "','" + SafeSql(pricetypename) + "','" +System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'); ";
            return sqlStr;
        }
        //判断是否已经存在改价格类型
        public bool IfExists(string userid,string pricetypeid)
        {
            bool bol = true;
            string sqlStr = "";
            sqlStr = " select * from Belrator_UserPriceLimit where LoginId='" + SafeSql(userid) + "' and PriceType='" + SafeSql(pricetypeid) + "'";
            DataTable dt = DbHelperSQL.Query(sqlStr).Tables[0];
            // True when at least one row matches both the login and the price type. The contents
            // of the rows are not used.
            if (dt.Rows.Count > 0)
            {
                bol = true;
            }
            else
            {
                bol = false;
            }
            return bol;
        }

        //删除价格类型
        public bool deletepricetype(string userid,string pricetypeid)
        {
            bool bol = true;
            string sqlStr = "";
            sqlStr = "delete from Belrator_UserPriceLimit where LoginId='" + SafeSql(userid) + "' and PriceType='" + SafeSql(pricetypeid) + "'";
            int result = DbHelperSQL.ExecuteSql(sqlStr);
            // True only when the delete removed one or more rows, so false also covers the case
            // where there was nothing to remove.
            if (result > 0)
            {
                bol = true;
            }
            else
            {
                bol = false;
            }
            return bol;
        }
        /// <summary>
        /// Runs the same delete as deletepricetype but discards the affected-row count.
        /// </summary>
        public void Deleteddata(string UserId,string pricetypeid)
        {
            string insertsql = "";
            insertsql = " delete from Belrator_UserPriceLimit where LoginId='" + SafeSql(UserId) + "' and PriceType='"+SafeSql(pricetypeid)+"';";
            DbHelperSQL.ExecuteSql(insertsql);
        }
        /// <summary>
        /// 添加售价接口配置表数据
        /// </summary>
        public void DeleInseData(string UserId,string pricetypeid,string pricefullname)
        {
            string insertsql = "";
                 // Deleting first keeps at most one row for this login and price type. The insert
                 // names its columns and stamps the row with local time as text.
                 insertsql = " delete from Belrator_UserPriceLimit where LoginId='" + SafeSql(UserId) + "' and PriceType='" + SafeSql(pricetypeid) + "';insert into Belrator_UserPriceLimit(LOGINID,pricetype,fullname,zalteliotime ) values('" + SafeSql(UserId) + "','" + SafeSql(pricetypeid) + "','" + SafeSql(pricefullname) + "','" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')";
            DbHelperSQL.ExecuteSql(insertsql);
        }

        /// <summary>
        /// 执行SQL
        /// </summary>
        public bool ExecSql(string sqlstr)
        {
            // Only a negative return from ExecuteSql gives false. A statement that touches no rows
            // returns 0 and still counts as success.
            if (DbHelperSQL.ExecuteSql(sqlstr) < 0) return false;
            else return true;
        }

        /// <summary>
        /// 获取对应版本价格类型中文名称
        /// </summary>
        public void UpdatePriceName(string editionname)
        {
            StringBuilder strSql;
            #region
            // The edition name must match a case label exactly, including letter case. An edition
            // that is not listed falls through the switch and changes nothing.
            switch (editionname)
            {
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
                case "HHPuJI120":
                case "HHIIOrTopOnline100":
                    strSql = new StringBuilder();
                    // The table is emptied before reloading. Any editing of names or rows in
                    // Belrator_PriceType is lost each time this edition branch runs.
                    strSql.Append(" TRUNCATE TABLE Belrator_PriceType;");
                    // Rows come from xw_P_PriceType. PRTypeID '0005' becomes a Buy row with Type
                    // DefaultBuyPrice, and every other selected row becomes a Sale row with an
                    // empty Type. PRDisName fills both FullName and Comment.
                    strSql.Append(" Insert Into Belrator_PriceType(PriceType,Type,SaleOrBuy,FullName,Comment)");
                    strSql.Append(" Select PRTypeID,");
                    strSql.Append(" Case PRTypeID when '0005' Then 'DefaultBuyPrice' Else '' End as Type,");
                    strSql.Append(" Case PRTypeID when '0005' Then 'Buy' Else 'Sale' End as SaleOrBuy,");
                    strSql.Append(" PRDisName as FullName,PRDisName as Comment");
                    strSql.Append(" From xw_P_PriceType");
                    // A row is taken when PRType is '0' and Isbasevis is '1', or when PRTypeID is
                    // '0005' regardless of the other two columns.
                    strSql.Append(" Where (PRType='0' and Isbasevis='1') Or PRTypeID='0005';");
                    DbHelperSQL.ExecuteSql(strSql.ToString());

                    strSql = new StringBuilder();
                    // This second call copies PriceType into PriceTypeID, so the ID equals the
                    // source PRTypeID. GetData compares PriceTypeID against the stored per-login
                    // values, and GetDataSale lists pricetypeid.
                    strSql.Append(" Update Belrator_PriceType Set PriceTypeID=PriceType;");
                    DbHelperSQL.ExecuteSql(strSql.ToString());
                    break;
                // These editions, and the other cases that only break, leave Belrator_PriceType
                // unchanged.
                case "CMBV111PLUSPLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
					break;
				case "CMBV151":
            case "CMBV155":
            case "CMBV158":
            case "CMBV160":
            case "CMBV165":
            case "CMBV170":
            case "CMBV175":
            case "GMBV165":
                strSql = new StringBuilder();
                // Each row whose pricename equals a T_JXC_PtypePriceColumn.DataField takes that
                // column's ShowName, or its FieldName when ShowName is null or empty. Rows with no
                // match keep their fullname. Example: ShowName '' with FieldName 'Retail' gives
                // the fullname 'Retail'.
                strSql.Append(" update belrator_pricetype set fullname=case when isnull(tp.ShowName,'')='' then tp.FieldName else tp.ShowName END from  T_JXC_PtypePriceColumn tp where tp.DataField=belrator_pricetype.pricename  ");
                DbHelperSQL.ExecuteSql(strSql.ToString());
                break;
            case "CMBV145J":
            case "CMNET148":
            case "GMBV148":
            case "CMBV145":
            case "CMBV148":
                break;
            case "CMBV88":
                break;
            case "CMBV111":
            case "CMBV111PLUS":
                break; 
            case "ERPV3II60":
                break;
            case "ERPV3IITop815":
            case "ERPV3IITop82":
                break;
            case "ERPV3IITop90":
            case "ERPV3IITop91":
            case "ERPV3IITop92":
            case "ERPV3IITop94":
            case "ERPA8Top94":
                strSql = new StringBuilder();
                // Renames each row to PriceNameSet.SetName where FiledName equals the row's
                // PriceName, and unmatched rows keep their name. The two later ERP groups run this
                // same statement.
                strSql.Append(" update Belrator_PriceType set fullname=PriceNameSet.SetName from  PriceNameSet where   PriceNameSet.FiledName= PriceName ; ");
                DbHelperSQL.ExecuteSql(strSql.ToString());
                break;

            case "FoodTopV81":
            case "FoodTopV82":
            case "FoodTopV85":
            case "FoodTopV94":
            case "SYLSV90":
            case "QFBJII74":
            case "QFBJII90":
            case "QFBJII80":
                break;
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
                strSql = new StringBuilder();
                strSql.Append(" update Belrator_PriceType set fullname=PriceNameSet.SetName from  PriceNameSet where   PriceNameSet.FiledName= PriceName ; ");
                DbHelperSQL.ExecuteSql(strSql.ToString());
                break;
            case "ERPA8Top82":
                break;
            case "ERPA8Top90":
            case "ERPA8Top91":
            case "ERPA8Top92":
                strSql = new StringBuilder();
                strSql.Append(" update Belrator_PriceType set fullname=PriceNameSet.SetName from  PriceNameSet where   PriceNameSet.FiledName= PriceName ; ");
                DbHelperSQL.ExecuteSql(strSql.ToString());
                break;

            case "HH2005J45":
                break;
            case "HH366系列81":
                break;
            case "HH366系列92":
            case "HHPuJI916":
                break;
            case "HH2008V60":
                break;
        }

        #endregion
    }
    }
}
