/*
 * Reads and writes promotion records, and the warehouse, employee, customer and product lists used
 * to scope them, by building SQL text and running it through DbHelperSQL. A promotion is a header
 * row in Belrator_PromoRule keyed by BillNumberID. Its rule lines are in Belrator_PromoRule_list
 * and its scope rows are in Belrator_PromoPtype, Belrator_PromoBtype, Belrator_PromoEtype and
 * Belrator_PromoStock, all under the same key. Most lookups switch on an edition name because each
 * edition group names its tables and columns differently, and aliases bring most results to shared
 * column names. Caller text passes through SqlText or SqlInList before it is quoted. The class
 * keeps no state between calls.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using Maticsoft.DBUtility;
namespace LanvaTro
{
	/// <summary>
	/// 数据访问类:Belrator_PromoRule
	/// </summary>
	public class belrator_timepromotion
    {
        //转义SQL字符串中的单引号
        private static string SqlText(object value)
        {
            // Doubles every single quote so the value can sit inside a '...' literal, so it's
            // becomes it''s. Convert.ToString turns a null object into an empty string, so a null
            // argument ends up as '' in the SQL rather than NULL. Other characters, including the
            // LIKE wildcards % and _, pass through unchanged.
            return Convert.ToString(value).Replace("'", "''");
        }

        //把逗号分隔的编号列表转成带引号的SQL列表
        private static string SqlInList(string list)
        {
            // Turns a comma-separated list into quoted SQL items for NOT IN (...). Each item is
            // trimmed, unwrapped if it already carries quotes, then escaped and quoted again, so
            // quoted and unquoted input give the same result. Example: a, 'b' ,c'd becomes
            // 'a','b','c''d'. An empty string still splits into one empty item and yields ''.
            string[] items = Convert.ToString(list).Split(',');
            for (int i = 0; i < items.Length; i++)
            {
                string item = items[i].Trim();
                // An item is unwrapped only if it has two or more characters and starts and ends
                // with a quote. A lone ' is treated as content and ends up as ''''.
                if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
                {
                    // Drops the outer pair and turns doubled quotes back into single ones, so
                    // escaping below does not double them a second time: 'x''y' becomes x'y here
                    // and 'x''y' again after the next step.
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                }
                // Because escaping happens after unwrapping, an unquoted c'd and a quoted 'c''d'
                // both come out as 'c''d'.
                items[i] = "'" + SqlText(item) + "'";
            }
            // Joined with commas and no spaces. The result has one item more than the input has
            // commas, empty ones included, so a,,b gives 'a','','b'.
            return string.Join(",", items);
        }

        //获取满减促销的条件
        public DataTable GetSaleData(string editionname, string starttime, string endtime, string btypeid)
        {
            // Lists products on bills whose type is '11', one row per product with its default
            // unit. The bills can be narrowed to a date range and a customer. Products already
            // present in Belrator_HttpBillindex_list are left out. Each edition group keeps bills
            // and products in differently named tables and columns, so the SQL is chosen by
            // edition. An edition name not listed leaves the SQL text empty. starttime, endtime
            // and btypeid must not be null, because Trim() is called on them. A blank or
            // all-space value skips that filter.
            DataTable dt = new DataTable();
            StringBuilder strSql = new StringBuilder();
            // wheresql gathers the optional filters. Each piece starts with and, so the whole
            // string can follow the fixed join conditions in every edition's query.
            string wheresql = "";
            // The match is exact and case-sensitive, so a name with other casing or surrounding
            // spaces counts as unlisted.
            switch (editionname)
            {
                //GCSalesAssistant
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI916":
                case "HHPuJI120":
                    {
                        #region
                        // Trim is used only for the blank test. The untrimmed value is what gets
                        // escaped and compared, so leading or trailing spaces reach the SQL.
                        if (starttime.Trim() != "")
                        {
                            // Both bounds are inclusive. A start value alone gives an open-ended
                            // range, and an end value alone bounds only the top.
                            wheresql = wheresql + " and  dn.Date>='" + SqlText(starttime) + "' ";
                        }
                        if (endtime.Trim() != "")
                        {
                            wheresql = wheresql + " and  dn.Date<='" + SqlText(endtime) + "' ";
                        }
                        // The customer filter is an exact match on the bill header's btypeid, not
                        // a prefix match as in GetCustomerByid.
                        if (btypeid.Trim() != "")
                        {
                            wheresql = wheresql + " and  dn.btypeid='" + SqlText(btypeid) + "' ";
                        }

                        // The outer select renames PtypeId to TypeID_ and maps pFullName and
                        // pUserCode to FullName and UserCode, so this edition returns the column
                        // names the other groups return.
                        strSql.Append(" select p.PtypeId TypeID_,p.pFullName FullName,unit.UnitName,p.ParID ,p.pUserCode UserCode,p.comment  from ( ");
                        // Bill headers in dlyndx join their lines in BakDly on Vchcode, and lines
                        // join products in PType on PtypeId, this edition's product key.
                        strSql.Append(" select bd.PtypeId,wp.pFullName,wp.ParID,wp.pUserCode,bd.comment   from dlyndx dn,BakDly bd,PType wp where dn.Vchcode=bd.Vchcode  and wp.PtypeId=bd.PtypeId ");
                        // Grouping includes bd.comment, the line's own comment, so a product sold
                        // under two different line comments comes back as two rows.
                        strSql.Append(" " + wheresql + " and dn.VchType='11' group by bd.PtypeId,wp.pFullName,wp.ParID,wp.pUserCode,bd.comment   ");
                        // The derived table p holds the grouped products. Both the outer column
                        // list and the unit join refer to it by this alias.
                        strSql.Append(" )p  ");
                        // In this edition the default unit is put together from Belrator_Units and
                        // xw_PtypeUnit. It matches the unit name after trimming spaces and takes
                        // only the IsBase=1 row. UnitNum is OrdID+1.
                        strSql.Append("  left join (Select A.PTypeID as PTypeID_,B.UnitID_,OrdID+1 as UnitNum,B.FullName as UnitName, ");
                        // RateType is the constant '0' and IsBase is returned as IsDefault, so
                        // this derived table offers the same column names as Belrator_PTypeUnits
                        // does in the other groups.
                        strSql.Append("  C.URate as UnitRate,'0' as RateType,IsBase as IsDefault,C.Comment as Comment From PType A,Belrator_Units B,xw_PtypeUnit C  ");
                        strSql.Append("  where A.PTypeID = C.PTypeID And B.FullName = LTrim(RTrim(C.Unit1)) and IsBase=1)unit  ");
                        // Under standard SQL rules for NOT IN, a single NULL PTypeid in
                        // Belrator_HttpBillindex_list makes the test unknown for every product,
                        // which would leave the result empty.
                        strSql.Append("  on unit.PTypeID_ =PtypeId where p.PtypeId   not in (SELECT PTypeid from Belrator_HttpBillindex_list) ");
                        #endregion
                    }
                    break;
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPA8Top82":
                    {
                        #region
                        // These editions keep the bill date in BillDate, so the same three filters
                        // are written against that column.
                        if (starttime.Trim() != "")
                        {
                            wheresql = wheresql + " and  dn.BillDate>='" + SqlText(starttime) + "' ";
                        }
                        if (endtime.Trim() != "")
                        {
                            wheresql = wheresql + " and  dn.BillDate<='" + SqlText(endtime) + "' ";
                        }
                        if (btypeid.Trim() != "")
                        {
                            wheresql = wheresql + " and  dn.btypeid='" + SqlText(btypeid) + "' ";
                        }

                        // The default unit comes from Belrator_PTypeUnits with IsDefault=1. A
                        // product with more than one such row would appear once per row.
                        strSql.Append(" select p.PtypeId TypeID_,p.FullName,unit.UnitName,p.ParID,p.UserCode  ,p.Comment   from ( ");
                        // Bill headers in BillIndex join sale lines in salebill on BillNumberId,
                        // and lines join products on wp.typeId.
                        strSql.Append(" select bd.PtypeId,wp.FullName,wp.ParID,wp.UserCode  ,wp.Comment   from BillIndex dn,salebill bd,PType wp where dn.BillNumberId=bd.BillNumberId  and wp.typeId=bd.PtypeId ");
                        // Grouping uses the product's own Comment, not a line comment, so each
                        // product appears once whatever its sale lines say.
                        strSql.Append(" " + wheresql + " and dn.BillType='11' group by bd.PtypeId,wp.FullName,wp.ParID,wp.UserCode,wp.Comment     ");
                        strSql.Append(" )p  ");
                        strSql.Append(" left join (Select PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits ");
                        // Any product whose id appears in Belrator_HttpBillindex_list is dropped,
                        // regardless of which bills or dates matched it.
                        strSql.Append(" where IsDefault=1)unit on unit.PTypeID_ =p.PtypeId  where p.PtypeId   not in (SELECT PTypeid from Belrator_HttpBillindex_list)  ");
                        #endregion
                    }
                    break;

                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV145J":
                case "CMNET148":
                    {
                        #region
                        // The CMB editions share the HH bill tables dlyndx and BakDly, so the
                        // filters use dn.Date and dn.btypeid as there.
                        if (starttime.Trim() != "")
                        {
                            wheresql = wheresql + " and  dn.Date>='" + SqlText(starttime) + "' ";
                        }
                        if (endtime.Trim() != "")
                        {
                            wheresql = wheresql + " and  dn.Date<='" + SqlText(endtime) + "' ";
                        }
                        if (btypeid.Trim() != "")
                        {
                            wheresql = wheresql + " and  dn.btypeid='" + SqlText(btypeid) + "' ";
                        }
                        // Same shape as the HH query. Here products are keyed by wp.typeId and
                        // already carry FullName and UserCode, so only PtypeId needs renaming.
                        strSql.Append("  select  p.PtypeId TypeID_,p.FullName,unit.UnitName,p.ParID,p.UserCode,p.comment  from ( ");
                        strSql.Append(" select bd.PtypeId,wp.FullName,wp.ParID,wp.UserCode,wp.comment   from dlyndx dn,BakDly bd,PType wp where dn.Vchcode=bd.Vchcode  and wp.typeId=bd.PtypeId ");
                        strSql.Append(" " + wheresql + " and dn.VchType='11' ");
                        // Grouped by the product's comment, which gives one row per product.
                        strSql.Append(" group by bd.PtypeId,wp.FullName,wp.ParID,wp.UserCode,wp.comment    ");
                        strSql.Append(" )p  ");
                        strSql.Append(" left join (Select PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits ");
                        strSql.Append(" where IsDefault=1)unit on unit.PTypeID_ =p.PtypeId   where p.PtypeId   not in (SELECT PTypeid from Belrator_HttpBillindex_list) ");
                        #endregion
                    }
                break;
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    {
                        #region
                        // These editions keep the bill date in BillDate, as the ERP group does.
                        if (starttime.Trim() != "")
                        {
                            wheresql = wheresql + " and  dn.BillDate>='" + SqlText(starttime) + "' ";
                        }
                        if (endtime.Trim() != "")
                        {
                            wheresql = wheresql + " and  dn.BillDate<='" + SqlText(endtime) + "' ";
                        }
                        if (btypeid.Trim() != "")
                        {
                            // The customer filter uses b.typeId because bills here reach their
                            // customer through btype by record number rather than holding the
                            // customer id.
                            wheresql = wheresql + " and  b.typeId='" + SqlText(btypeid) + "' ";
                        }
                        // Unlike the other groups, the outer select has no comment column, so
                        // callers get five columns for these editions even though p carries
                        // wp.comment.
                        strSql.Append(" select p.PtypeId TypeID_,p.FullName,unit.UnitName,p.ParID,p.UserCode   from ( ");
                        // Lines join bills on BillID, products on the record number PRec, and
                        // customers on BRec. wp.typeId is renamed PtypeId so the outer query and
                        // the unit join can use the same name as elsewhere.
                        strSql.Append(" select wp.typeId PtypeId,wp.FullName,wp.ParID,wp.UserCode,wp.comment    from BillIndex dn,salebill bd,PType wp,btype b where dn.BillID=bd.BillID  ");
                        strSql.Append(" and wp.Rec=bd.PRec and b.Rec=dn.BRec  " + wheresql);
                        // wheresql is placed before the BillType test here. All conditions are
                        // joined by and, so this order does not change which rows match.
                        strSql.Append("  and dn.BillType='11' group by wp.typeId,wp.FullName,wp.ParID,wp.UserCode,wp.comment    ");
                        strSql.Append(" )p ");
                        strSql.Append(" left join (Select PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits ");
                        strSql.Append("  where IsDefault=1)unit on unit.PTypeID_ =p.PtypeId  where p.PtypeId   not in (SELECT PTypeid from Belrator_HttpBillindex_list)  ");
                        #endregion
                    }
                    break;
            }
            // The built text runs as one query, and the first table of the returned DataSet
            // replaces the empty table created at the top.
            dt = DbHelperSQL.Query(strSql.ToString()).Tables[0];
            return dt;
        }

        //获取满减促销计量单位
        public DataTable GetPtypeUnit(string ptypeid)
        {
            // Returns every unit row of one product, default or not, with its id, name and rate.
            // GetSaleData's joins keep only the IsDefault=1 row of the same table. An id with no
            // units yields an empty table.
            string strSql = " select ptypeid_,unitid_ ,unitname,UnitRate from Belrator_PTypeUnits  where ptypeid_='" + SqlText(ptypeid) + "' ";
            return DbHelperSQL.Query(strSql).Tables[0];
        }


        //模糊查询仓库
        public DataTable GetAllStockBymohuid(string editionname, string typeid)
        {
            // Finds warehouses whose id starts with typeid and whose sonnum is '0'. Example:
            // typeid 0001 matches 0001, 00010 and 000123 but not 0002. A blank typeid becomes like
            // '%', which matches every such row, and a % or _ typed by the caller acts as a
            // wildcard.
            DataTable dt = new DataTable();
            string wheresql = "";
            switch (editionname)
            {
                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    {
                        // Warehouse columns in these editions are already named typeid, sonnum,
                        // fullname, usercode and parid, so no aliases are needed.
                        wheresql = " select typeid,sonnum,fullname,usercode,parid  from Stock  where 1=1 and typeid like '" + SqlText(typeid) + "%' and  sonnum='0'";
                    }
                    break;

                //GCSalesAssistant
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI916":
                case "HHPuJI120":
                    {
                        // HH stock columns carry a k prefix. The aliases return them as typeid,
                        // sonnum, fullname and usercode so callers read the same names as for the
                        // other groups.
                        wheresql = " select ktypeid typeid,ksonnum sonnum,kfullname fullname ,kusercode usercode,parid  from Stock where 1=1 and ktypeid like '" + SqlText(typeid) + "%' and   ksonnum='0'";
                    }
                    break;
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV145J":
                case "CMNET148":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "QFBJII72":
                    {
                        wheresql = " select typeid,sonnum,fullname,usercode,parid  from Stock  where 1=1  and typeid like '" + SqlText(typeid) + "%' and  sonnum='0' ";
                    }
                    break;
            }
            // An edition name not listed leaves wheresql empty, and that empty text is what Query
            // receives.
            dt = DbHelperSQL.Query(wheresql).Tables[0];
            return dt;
        }



        //搜索带出仓库
        public DataTable GetAllStockByid(string editionname,string typeid)
        {

            // Given an id, returns that one warehouse whatever its sonnum. Given a null or empty
            // id, returns every warehouse whose sonnum is 0. IsNullOrEmpty does not trim, so an
            // all-space id is searched for exactly as given.
            DataTable dt = new DataTable();
            string wheresql = "";
            string _strwhere = "";
            switch (editionname)
            {
                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    {
                       
                        if (!string.IsNullOrEmpty(typeid))
                        {
                            _strwhere = " and typeid='" + SqlText(typeid) + "' ";
                        }
                        else
                        {
                            // sonnum is compared with the number 0 here, while the prefix search
                            // compares it with the text '0'.
                            _strwhere = " and sonnum=0 ";
                        }

                        wheresql = " select typeid,sonnum,fullname,usercode,parid  from Stock  where 1=1  " + _strwhere;
                    }
                    break;

                //GCSalesAssistant
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI916":
                case "HHPuJI120":
                    {
                        if (!string.IsNullOrEmpty(typeid))
                        {
                            // Same logic against the k-prefixed HH columns, aliased below to the
                            // shared names.
                            _strwhere = " and ktypeid='" + SqlText(typeid) + "' ";
                        }
                        else
                        {
                            _strwhere = " and ksonnum=0 ";
                        }

                        wheresql = " select ktypeid typeid,ksonnum sonnum,kfullname fullname ,kusercode usercode,parid  from Stock where 1=1 " + _strwhere;
                    }
                    break;
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV145J":
                case "CMNET148":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "QFBJII72":
                    {
                        if (!string.IsNullOrEmpty(typeid))
                        {
                            _strwhere = " and typeid='" + SqlText(typeid) + "' ";
                        }
                        else
                        {
                            _strwhere = " and sonnum=0 ";
                        }

                        wheresql = " select typeid,sonnum,fullname,usercode,parid  from Stock  where 1=1   " + _strwhere;
                    }
                    break;
            }
            // As in the other lookups, an unlisted edition leaves wheresql empty for Query.
            dt = DbHelperSQL.Query(wheresql).Tables[0];
            return dt;
        

        }


        //搜索带出仓库（不包括）
        public DataTable GetAllStockByidOther(string editionname, string typeid)
        {

            // Returns warehouses with sonnum 0 whose id is not in a comma-separated list. Example:
            // typeid 001,002 gives typeid not in ('001','002'). An empty list gives not in (''),
            // which keeps every row with a non-empty id.
            DataTable dt = new DataTable();
            string wheresql = "";
            string _strwhere = "";
            switch (editionname)
            {
                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    {

                        // SqlInList strips quotes and adds them again, so ids the caller has
                        // already wrapped in quotes are accepted too.
                        _strwhere = " and typeid not in (" + SqlInList(typeid) + ") ";
                        wheresql = " select typeid,sonnum,fullname,usercode,parid  from Stock  where 1=1 and sonnum=0  " + _strwhere;
                    }
                    break;

                //GCSalesAssistant
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI916":
                case "HHPuJI120":
                    {

                        // For HH the exclusion compares ktypeid, the column that is returned as
                        // typeid.
                        _strwhere = " and ktypeid not in (" + SqlInList(typeid) + ") ";
                        wheresql = " select ktypeid typeid,ksonnum sonnum,kfullname fullname ,kusercode usercode,parid  from Stock where 1=1 and ksonnum=0  " + _strwhere;
                    }
                    break;
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV145J":
                case "CMNET148":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "QFBJII72":
                    {

                        _strwhere = " and typeid not in (" + SqlInList(typeid) + ") ";
                        wheresql = " select typeid,sonnum,fullname,usercode,parid  from Stock  where 1=1  and sonnum=0  " + _strwhere;
                    }
                    break;
            }
            dt = DbHelperSQL.Query(wheresql).Tables[0];
            return dt;
        }


        /// <summary>
        /// 仓库目录
        /// </summary>
        public DataTable GetAllStock(string type, string typetext, string editionname, string parid)
        {
            // Lists warehouses. A non-blank parid keeps only rows with that parid. Type 1 searches
            // usercode and type 2 searches fullname for typetext anywhere in the value; any other
            // type adds no text filter. Unlike the other warehouse lookups, sonnum is not
            // restricted. type and parid must be non-null because Trim is called on them.
            DataTable dt = new DataTable();
            string strsql = "";


            string strwhere = "";
            string strwhere1 = "";

            switch (editionname)
            {

                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    {
                        if (parid.Trim() != "")
                        {
                            strwhere1 = " and parid='" + SqlText(parid) + "' ";
                        }

                        // type is trimmed before the comparison, so " 1" still selects the code
                        // search.
                        if (type.Trim() == "1")
                        {
                            // The text is wrapped in % on both sides, so 12 matches A12B and 120
                            // alike.
                            strwhere = " and usercode like '%" + SqlText(typetext) + "%' ";
                        }
                        else if (type.Trim() == "2")
                        {
                            // strwhere is still empty at this point, so appending to it has the
                            // same effect as assigning it.
                            strwhere = strwhere + " and fullname like '%" + SqlText(typetext) + "%' ";
                        }
                        strsql = " select typeid,sonnum,fullname,usercode,parid  from Stock  where 1=1  " + strwhere1 + strwhere;
                    }
                    break;


                //GCSalesAssistant
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI916":
                case "HHPuJI120":
                    {
                        if (parid.Trim() != "")
                        {
                            strwhere1 = " and parid='" + SqlText(parid) + "' ";
                        }

                        if (type.Trim() == "1")
                        {
                            strwhere = " and kusercode like '%" + SqlText(typetext) + "%' ";
                        }
                        else if (type.Trim() == "2")
                        {
                            strwhere = strwhere + " and kfullname like '%" + SqlText(typetext) + "%' ";
                        }

                        // HH columns are aliased back to typeid, sonnum, fullname and usercode,
                        // and parid keeps its name.
                        strsql = " select ktypeid typeid,ksonnum sonnum,kfullname fullname ,kusercode usercode,parid  from Stock where 1=1 " + strwhere1 + strwhere;
                    }
                    break;
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV145J":
                case "CMNET148":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "QFBJII72":
                    {
                        if (parid.Trim() != "")
                        {
                            // The parentheses around the parid test do not change the result. It
                            // is the same filter as in the other groups.
                            strwhere1 = " and (parid='" + SqlText(parid) + "') ";
                        }

                        if (type.Trim() == "1")
                        {
                            strwhere = " and usercode like '%" + SqlText(typetext) + "%' ";
                        }
                        else if (type.Trim() == "2")
                        {
                            strwhere = strwhere + " and fullname like '%" + SqlText(typetext) + "%' ";
                        }
                        strsql = " select typeid,sonnum,fullname,usercode,parid  from Stock  where 1=1  " + strwhere1 + strwhere;
                    }
                    break;
            }

            // An unlisted edition sends an empty SQL string to Query.
            dt = DbHelperSQL.Query(strsql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 模糊查询业务员
        /// </summary>
        public DataTable GetAllmohuEmployee(string editionname, string type, string typetext)
        {
            // Searches employees. Type 4 matches usercode and type 5 matches fullname, anywhere in
            // the value; any other type lists every employee whatever its sonnum. strwhere and
            // strwhere1 are never set in this method, so only andsql filters the rows.
            DataTable dt = new DataTable();
            string strsql = "";


            string strwhere = "";
            string strwhere1 = "";

            switch (editionname)
            {
                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    {
                        string andsql = "";
                        // The two tests are separate ifs, but type can equal only one of the
                        // strings, so at most one filter is set.
                        if (type.Trim() == "4")
                        {
                            andsql = " and  usercode like '%" + SqlText(typetext) + "%' ";
                        }
                        if (type.Trim() == "5")
                        {
                            andsql = " and  fullname like '%" + SqlText(typetext) + "%' ";
                        }
                        // typeid is returned as etypeid so that every group exposes the employee
                        // id under the same name.
                        strsql = " select usercode usercode,typeid etypeid,fullname fullname,sonnum sonnum ,Parid,comment comment from employee where 1=1  " + andsql + strwhere1 + strwhere;
                    }
                    break;

                //GCSalesAssistant
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI916":
                case "HHPuJI120":
                    {
                        string andsql = "";
                        if (type.Trim() == "4")
                        {
                            andsql = " and  eusercode like '%" + SqlText(typetext) + "%' ";
                        }
                        if (type.Trim() == "5")
                        {
                            andsql = " and  efullname  like '%" + SqlText(typetext) + "%' ";
                        }
                        // HH already names the id etypeid, and its other columns carry an e
                        // prefix, which the aliases remove.
                        strsql = " select eusercode usercode,etypeid ,efullname fullname,esonnum sonnum ,Parid,ecomment comment from employee where 1=1 " + andsql + strwhere1;
                    }
                    break;
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV145J":
                case "CMNET148":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "QFBJII72":
                    {
                        string andsql = "";
                        if (type.Trim() == "4")
                        {
                            andsql = " and  usercode like '%" + SqlText(typetext) + "%' ";
                        }
                        if (type.Trim() == "5")
                        {
                            andsql = " and  fullname  like '%" + SqlText(typetext) + "%' ";
                        }
                        // Same column names as the other groups, in a different order. Code that
                        // reads by column name is unaffected; code that reads by position gets
                        // other fields.
                        strsql = " select typeid etypeid,fullname fullname,sonnum sonnum ,Parid,comment comment,usercode usercode from employee where 1=1  " + andsql + strwhere1 + strwhere;
                    }
                    break;
            }

            dt = DbHelperSQL.Query(strsql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 业务员目录
        /// </summary>
        public DataTable GetAllEmployee(string editionname,string parid)
        {
            // Lists employees whose parid equals the given value, or all employees at every level
            // when parid is blank. parid must be non-null because Trim is called on it.
            DataTable dt = new DataTable();
            string strsql = "";
            

            string strwhere = "";
            string strwhere1 = "";

            switch (editionname)
            {

                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    {
                        if (parid.Trim() != "")
                        {
                            strwhere1 = " and parid='" + SqlText(parid) + "' ";
                        }

                        strsql = " select usercode usercode,typeid etypeid,fullname fullname,sonnum sonnum ,Parid,comment comment from employee where 1=1  " + strwhere1 + strwhere;
                    }
                    break;


                //GCSalesAssistant
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI916":
                case "HHPuJI120":
                    {
                        if (parid.Trim() != "")
                        {
                            strwhere1 = " and parid='" + SqlText(parid) + "' ";
                        }
                        // HH columns are aliased to usercode, fullname, sonnum and comment, and
                        // etypeid keeps its name.
                        strsql = " select eusercode usercode,etypeid ,efullname fullname,esonnum sonnum ,Parid,ecomment comment from employee where 1=1 " + strwhere1;
                    }
                    break;
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV145J":
                case "CMNET148":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "QFBJII72":
                    {
                        if (parid.Trim() != "")
                        {
                            // For these editions, rows whose parid is the literal 'root' are
                            // returned along with those that have the given parid. A non-blank
                            // parid therefore always also brings back the 'root' rows.
                            strwhere1 = " and (parid='" + SqlText(parid) + "'or parid='root') ";
                        }
                        strsql = " select typeid etypeid,fullname fullname,sonnum sonnum ,Parid,comment comment,usercode usercode from employee where 1=1  " + strwhere1 + strwhere;
                    }
                    break;
            }

            dt = DbHelperSQL.Query(strsql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 搜索带出业务员
        /// </summary>
        public DataTable GetoneeEmployee(string editionname, string typeid)
        {
            // Fetches an employee by id. A blank typeid adds no condition, so every employee is
            // returned. typeid must be non-null because Trim is called on it.
            DataTable dt = new DataTable();
            string strsql = "";


            string strwhere = "";
            string strwhere1 = "";

            switch (editionname)
            {
                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    {
                        if (typeid.Trim() != "")
                        {
                            strwhere1 = " and typeid='" + SqlText(typeid) + "' ";
                        }
                        strsql = " select usercode usercode,typeid etypeid,fullname fullname,sonnum sonnum ,Parid,comment comment from employee where 1=1  " + strwhere1 + strwhere;
                    }
                    break;


                //GCSalesAssistant
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI916":
                case "HHPuJI120":
                    {
                        
                        if (typeid.Trim() != "")
                        {
                            // HH compares etypeid, its employee id column.
                            strwhere1 = " and etypeid='" + SqlText(typeid) + "' ";
                        }
                        strsql = " select eusercode usercode,etypeid ,efullname fullname,esonnum sonnum ,Parid,ecomment comment from employee where 1=1 " + strwhere1;
                    }
                    break;
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV145J":
                case "CMNET148":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "QFBJII72":
                    {
                        if (typeid.Trim() != "")
                        {
                            // The or brings in every row whose parid is 'root' besides the
                            // requested id, so the result can hold more than one employee even
                            // when the id is unique.
                            strwhere1 = " and (typeid='" + SqlText(typeid) + "'or parid='root') ";
                        }
                        strsql = " select typeid etypeid,fullname fullname,sonnum sonnum ,Parid,comment comment,usercode usercode from employee where 1=1  " + strwhere1 + strwhere;
                    }
                    break;
            }


            dt = DbHelperSQL.Query(strsql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 按条件查询仓库
        /// </summary>
        public DataTable GetStockByWhere(string editionname, string type, string typetext, string parid)
        {
            // Searches warehouses within an optional parid. Type 2 matches usercode and type 3
            // matches fullname anywhere in the value, and each also limits the rows to sonnum '0',
            // but only when typetext is not blank. Any other type, or blank text with type 2 or 3,
            // adds neither a text filter nor a sonnum filter.
            DataTable dt = new DataTable();
            string strsql = "";


            string strwhere = "";
            string strwhere1 = "";

            switch (editionname)
            {
                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    {
                        if (parid.Trim() != "")
                        {
                            strwhere1 = " and parid='" + SqlText(parid) + "' ";
                        }

                        if (type.Trim().ToString() == "2")
                        {
                            // The blank check trims typetext, but the untrimmed text goes into the
                            // LIKE pattern, so " ab " also searches for the spaces. A null
                            // typetext throws here.
                            if (typetext.Trim().Length > 0)
                            {
                                strwhere = " and usercode like '%" + SqlText(typetext) + "%' and sonnum='0' ";
                            }
                        }
                        else if (type.Trim().ToString() == "3")
                        {
                            if (typetext.Trim().Length > 0)
                            {
                                strwhere =  " and fullname like '%" + SqlText(typetext) + "%' and sonnum='0' ";
                            }
                        }
                        // This method returns the id as ktypeid in every group, the reverse of the
                        // other warehouse lookups. Only this group includes parid in its columns.
                        strsql = " select typeid ktypeid,usercode,fullname fullname,parid,sonnum sonnum from Stock where 1=1  " + strwhere1 + strwhere;
                    }
                    break;


                //GCSalesAssistant
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI916":
                case "HHPuJI120":
                    {
                        if (parid.Trim() != "")
                        {
                            strwhere1 = " and parid='" + SqlText(parid) + "' ";
                        }

                        // Type 1 sets strwhere to empty, which is already its value, so it behaves
                        // like an unknown type.
                        if (type.Trim().ToString() == "1")
                        {
                            strwhere = "";
                        }
                        else if (type.Trim().ToString() == "2")
                        {
                            if (typetext.Trim().Length > 0)
                            {
                                strwhere = " and kusercode like '%" + SqlText(typetext) + "%' and ksonnum='0' ";
                            }
                        }
                        else if (type.Trim().ToString() == "3")
                        {
                            if (typetext.Trim().Length > 0)
                            {
                                strwhere = " and kfullname like '%" + SqlText(typetext) + "%' and ksonnum='0' ";
                            }
                        }

                        // HH returns ktypeid under its own name and aliases the k-prefixed name,
                        // code and sonnum. parid is not selected.
                        strsql = " select ktypeid,kfullname fullname,kusercode usercode,ksonnum sonnum from Stock where 1=1 " + strwhere1 + strwhere;
                    }
                    break;
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV145J":
                case "CMNET148":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "QFBJII72":
                    {
                        if (parid.Trim() != "")
                        {
                            strwhere1 = " and parid='" + SqlText(parid) + "' ";
                        }

                        if (type.Trim().ToString() == "1")
                        {
                            strwhere = "";
                        }
                        else if (type.Trim().ToString() == "2")
                        {
                            if (typetext.Trim().Length > 0)
                            {
                                strwhere = " and usercode like '%" + SqlText(typetext) + "%' and sonnum='0'";
                            }
                        }
                        else if (type.Trim().ToString() == "3")
                        {
                            if (typetext.Trim().Length > 0)
                            {
                                strwhere =  " and fullname like '%" + SqlText(typetext) + "%' and sonnum='0'";
                            }
                        }
                        // Same columns as the HH group: ktypeid, fullname, usercode and sonnum,
                        // without parid.
                        strsql = " select typeid ktypeid,fullname fullname,usercode,sonnum sonnum from Stock where 1=1   " + strwhere1 + strwhere;
                    }
                    break;
            }

            dt = DbHelperSQL.Query(strsql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 修改单头
        /// </summary>
        public int update_Belrator_PromoRule(Model.Belrator_PromoRule model)
        {
            // Updates a header by BillNumberID and sets only the model fields that are non-null,
            // so a null field leaves the stored value untouched. Each pair is written as
            // col='value', followed by a comma that is trimmed off before the WHERE. Commet and
            // SumQty are not among the columns this method can set.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            // If every checked field is null, strSql1 stays empty and the Remove below throws
            // ArgumentOutOfRangeException before any SQL runs.
            if (model.BillCode != null)
            {
                strSql1.Append("BillCode='" + SqlText(model.BillCode) + "',");
            }
            if (model.PromoName != null)
            {
                strSql1.Append("PromoName='" + SqlText(model.PromoName) + "',");
            }
            if (model.zalteliotime != null)
            {
                // Here the model value only acts as a switch. When zalteliotime is non-null, the
                // column is stamped with the current local time in 24-hour form, such as
                // "...14:05:00". The value the caller set is not written.
                strSql1.Append("zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',");
            }
            if (model.PromoType != null)
            {
                strSql1.Append("PromoType='" + SqlText(model.PromoType) + "',");
            }
            if (model.Loginid != null)
            {
                strSql1.Append("Loginid='" + SqlText(model.Loginid) + "',");
            }
            if (model.CreateDate != null)
            {
                strSql1.Append("CreateDate='" + SqlText(model.CreateDate) + "',");
            }
            if (model.StartDate != null)
            {
                strSql1.Append("StartDate='" + SqlText(model.StartDate) + "',");
            }
            if (model.EndDate != null)
            {
                strSql1.Append("EndDate='" + SqlText(model.EndDate) + "',");
            }
            if (model.PromoDays != null)
            {
                strSql1.Append("PromoDays='" + SqlText(model.PromoDays) + "',");
            }
            if (model.PromoDayDetail != null)
            {
                strSql1.Append("PromoDayDetail='" + SqlText(model.PromoDayDetail) + "',");
            }
            if (model.StartTime != null)
            {
                strSql1.Append("StartTime='" + SqlText(model.StartTime) + "',");
            }
            if (model.EndTime != null)
            {
                strSql1.Append("EndTime='" + SqlText(model.EndTime) + "',");
            }
            if (model.PromoPtypeQty != null)
            {
                strSql1.Append("PromoPtypeQty='" + SqlText(model.PromoPtypeQty) + "',");
            }
            if (model.PConfig != null)
            {
                strSql1.Append("PConfig='" + SqlText(model.PConfig) + "',");
            }
            if (model.BConfig != null)
            {
                strSql1.Append("BConfig='" + SqlText(model.BConfig) + "',");
            }
            if (model.SConfig != null)
            {
                strSql1.Append("SConfig='" + SqlText(model.SConfig) + "',");
            }
            if (model.EConfig != null)
            {
                strSql1.Append("EConfig='" + SqlText(model.EConfig) + "',");
            }
            if (model.obligate2 != null)
            {
                strSql1.Append("obligate2='" + SqlText(model.obligate2) + "',");
            }
            if (model.obligate3 != null)
            {
                strSql1.Append("obligate3='" + SqlText(model.obligate3) + "',");
            }
            if (model.obligate4 != null)
            {
                strSql1.Append("obligate4='" + SqlText(model.obligate4) + "',");
            }
            if (model.obligate5 != null)
            {
                strSql1.Append("obligate5='" + SqlText(model.obligate5) + "',");
            }
            if (model.obligate6 != null)
            {
                strSql1.Append("obligate6='" + SqlText(model.obligate6) + "',");
            }
            strSql.Append("update  Belrator_PromoRule set ");
            // Remove drops the comma after the last pair, so PromoName='A',PromoType='0', becomes
            // PromoName='A',PromoType='0'.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            // BillNumberID is used only in the WHERE clause and cannot be changed here. A null key
            // becomes '' through SqlText, so only rows with an empty key would match.
            strSql.Append(" where BillNumberID='" + SqlText(model.BillNumberID) + "' ");
            // The return value comes from GetSingle. Null gives 0, and any other object goes
            // through Convert.ToInt32, which throws if the value cannot be converted.
            object obj = Maticsoft.DBUtility.DbHelperSQL.GetSingle(strSql.ToString());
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
		/// 增加一条数据 单头
		/// </summary>
        public int Add_Belrator_PromoRule(Model.Belrator_PromoRule model)
        {
            // Inserts a header with only the columns whose model fields are non-null. strSql1
            // collects the column names and strSql2 the quoted values in the same order, so the
            // nth name always lines up with the nth value.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            // BillNumberID comes from the caller and is not generated here. Scope rows and rule
            // lines attach to this header only by using the same value.
            if (model.BillNumberID != null)
            {
                strSql1.Append("BillNumberID,");
                // Every value, numeric or not, is quoted as text, and converting it to the
                // column's type is left to the database.
                strSql2.Append("'" + SqlText(model.BillNumberID) + "',");
            }
            if (model.BillCode != null)
            {
                strSql1.Append("BillCode,");
                strSql2.Append("'" + SqlText(model.BillCode) + "',");
            }
            if (model.zalteliotime != null)
            {
                strSql1.Append("zalteliotime,");
                // Unlike the update, the insert stores the caller's zalteliotime as given.
                strSql2.Append("'" + SqlText(model.zalteliotime) + "',");
            }
            if (model.PromoName != null)
            {
                strSql1.Append("PromoName,");
                strSql2.Append("'" + SqlText(model.PromoName) + "',");
            }
            if (model.PromoType != null)
            {
                strSql1.Append("PromoType,");
                strSql2.Append("'" + SqlText(model.PromoType) + "',");
            }
            if (model.Loginid != null)
            {
                strSql1.Append("Loginid,");
                strSql2.Append("'" + SqlText(model.Loginid) + "',");
            }
            if (model.CreateDate != null)
            {
                strSql1.Append("CreateDate,");
                strSql2.Append("'" + SqlText(model.CreateDate) + "',");
            }
            if (model.StartDate != null)
            {
                strSql1.Append("StartDate,");
                strSql2.Append("'" + SqlText(model.StartDate) + "',");
            }
            if (model.EndDate != null)
            {
                strSql1.Append("EndDate,");
                strSql2.Append("'" + SqlText(model.EndDate) + "',");
            }
            if (model.PromoDays != null)
            {
                strSql1.Append("PromoDays,");
                strSql2.Append("'" + SqlText(model.PromoDays) + "',");
            }
            // model.Commet is written to the COMMET column, which GetPrmnotionData later reads as
            // commet and filters on.
            if (model.Commet != null)
            {
                strSql1.Append("COMMET,");
                strSql2.Append("'" + SqlText(model.Commet) + "',");
            }
            if (model.PromoDayDetail != null)
            {
                strSql1.Append("PromoDayDetail,");
                strSql2.Append("'" + SqlText(model.PromoDayDetail) + "',");
            }
            if (model.StartTime != null)
            {
                strSql1.Append("StartTime,");
                strSql2.Append("'" + SqlText(model.StartTime) + "',");
            }
            if (model.EndTime != null)
            {
                strSql1.Append("EndTime,");
                strSql2.Append("'" + SqlText(model.EndTime) + "',");
            }
            if (model.PromoPtypeQty != null)
            {
                strSql1.Append("PromoPtypeQty,");
                strSql2.Append("'" + SqlText(model.PromoPtypeQty) + "',");
            }
            if (model.PConfig != null)
            {
                strSql1.Append("PConfig,");
                strSql2.Append("'" + SqlText(model.PConfig) + "',");
            }
            if (model.BConfig != null)
            {
                strSql1.Append("BConfig,");
                strSql2.Append("'" + SqlText(model.BConfig) + "',");
            }
            if (model.SConfig != null)
            {
                strSql1.Append("SConfig,");
                strSql2.Append("'" + SqlText(model.SConfig) + "',");
            }
            if (model.EConfig != null)
            {
                strSql1.Append("EConfig,");
                strSql2.Append("'" + SqlText(model.EConfig) + "',");
            }
            if (model.obligate2 != null)
            {
                strSql1.Append("obligate2,");
                strSql2.Append("'" + SqlText(model.obligate2) + "',");
            }
            if (model.obligate3 != null)
            {
                strSql1.Append("obligate3,");
                strSql2.Append("'" + SqlText(model.obligate3) + "',");
            }
            if (model.obligate4 != null)
            {
                strSql1.Append("obligate4,");
                strSql2.Append("'" + SqlText(model.obligate4) + "',");
            }
            if (model.obligate5 != null)
            {
                strSql1.Append("obligate5,");
                strSql2.Append("'" + SqlText(model.obligate5) + "',");
            }
            if (model.obligate6 != null)
            {
                strSql1.Append("obligate6,");
                strSql2.Append("'" + SqlText(model.obligate6) + "',");
            }
            if (model.SumQty != null)
            {
                strSql1.Append("SumQty,");
                strSql2.Append("'" + SqlText(model.SumQty) + "',");
            }
            strSql.Append("insert into Belrator_PromoRule(");
            // Both lists end with a comma, and Remove(Length - 1) trims it from each. With every
            // field null both are empty, and Remove(-1) throws.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            strSql.Append(";");
            // Returns 0 when GetSingle yields null, otherwise its value converted with
            // Convert.ToInt32.
            object obj = Maticsoft.DBUtility.DbHelperSQL.GetSingle(strSql.ToString());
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
        /// 单头促销规则
        /// </summary>
        public int Add_Belrator_PromoRule_list(Model.Belrator_PromoRule_list model)
        {
            // Adds one rule line for a promotion: price, quantity condition and gift. The same
            // paired building of columns and values as in Add_Belrator_PromoRule applies. At least
            // one field must be non-null, or Remove(-1) throws.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            if (model.BillNumberID != null)
            {
                strSql1.Append("BillNumberID,");
                strSql2.Append("'" + SqlText(model.BillNumberID) + "',");
            }
            if (model.PromoPrice != null)
            {
                strSql1.Append("PromoPrice,");
                strSql2.Append("'" + SqlText(model.PromoPrice) + "',");
            }
            if (model.BuyCoditionQty != null)
            {
                strSql1.Append("BuyCoditionQty,");
                strSql2.Append("'" + SqlText(model.BuyCoditionQty) + "',");
            }
            if (model.GiftUsercode != null)
            {
                strSql1.Append("GiftUsercode,");
                strSql2.Append("'" + SqlText(model.GiftUsercode) + "',");
            }
            if (model.Giftid != null)
            {
                strSql1.Append("GiftId,");
                strSql2.Append("'" + SqlText(model.Giftid) + "',");
            }
            if (model.GiftFullname != null)
            {
                strSql1.Append("GiftFullname,");
                strSql2.Append("'" + SqlText(model.GiftFullname) + "',");
            }
            if (model.GiftQty != null)
            {
                strSql1.Append("GiftQty,");
                strSql2.Append("'" + SqlText(model.GiftQty) + "',");
            }
            if (model.Commet != null)
            {
                strSql1.Append("Commet,");
                strSql2.Append("'" + SqlText(model.Commet) + "',");
            }
            if (model.obligate2 != null)
            {
                strSql1.Append("obligate2,");
                strSql2.Append("'" + SqlText(model.obligate2) + "',");
            }
            if (model.obligate3 != null)
            {
                strSql1.Append("obligate3,");
                strSql2.Append("'" + SqlText(model.obligate3) + "',");
            }
            if (model.obligate4 != null)
            {
                strSql1.Append("obligate4,");
                strSql2.Append("'" + SqlText(model.obligate4) + "',");
            }
            if (model.obligate5 != null)
            {
                strSql1.Append("obligate5,");
                strSql2.Append("'" + SqlText(model.obligate5) + "',");
            }
            if (model.obligate6 != null)
            {
                strSql1.Append("obligate6,");
                strSql2.Append("'" + SqlText(model.obligate6) + "',");
            }
            // Several rule lines may share one BillNumberID. Del and DelAll remove all of them by
            // that key.
            strSql.Append("insert into Belrator_PromoRule_list(");
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            strSql.Append(";");
            // Same return rule as the header insert: 0 for null, otherwise Convert.ToInt32 of what
            // GetSingle returns.
            object obj = Maticsoft.DBUtility.DbHelperSQL.GetSingle(strSql.ToString());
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
		/// 删除一条数据促销单头
		/// </summary>
		public bool Delete(string Nub)
		{
			
			// Removes the header only when its PromoType is '0'. Rows in the other Belrator_Promo*
			// tables are left in place; pDelete, eDelete, CDelete and sDelete remove those.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Belrator_PromoRule ");
			strSql.Append(" where BillNumberID='"+SqlText(Nub)+"' and PromoType='0'");
			// The result is true when ExecuteSql reports at least one deleted row. It is false
			// both when the id is unknown and when its header has a PromoType other than '0'.
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString());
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
        /// 删除一条数据促销商品
        /// </summary>
        public bool pDelete(string Nub)
        {

            // Removes every product scope row of one promotion. Returns true if at least one row
            // matched and false if none did.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Belrator_PromoPtype ");
            strSql.Append(" where BillNumberID='" + SqlText(Nub) + "'");
            int rows = DbHelperSQL.ExecuteSql(strSql.ToString());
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
		/// 删除一条数据促销业务员
		/// </summary>
        public bool eDelete(string Nub)
        {

            // Removes every salesperson scope row of one promotion, whatever its type value. The
            // result is true only when at least one row matched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Belrator_PromoEtype ");
            strSql.Append(" where BillNumberID='" + SqlText(Nub) + "'");
            int rows = DbHelperSQL.ExecuteSql(strSql.ToString());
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
		/// 删除一条数据促销客户
		/// </summary>
        public bool CDelete(string Nub)
        {

            // Removes every customer scope row of one promotion, whatever its type. The result is
            // true only when at least one row matched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Belrator_PromoBtype ");
            strSql.Append(" where BillNumberID='" + SqlText(Nub) + "'");
            int rows = DbHelperSQL.ExecuteSql(strSql.ToString());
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
		/// 删除一条数据促销仓库
		/// </summary>
        public bool sDelete(string Nub)
        {

            // Removes every warehouse scope row of one promotion, whatever its type. The result is
            // true only when at least one row matched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Belrator_PromoStock ");
            strSql.Append(" where BillNumberID='" + SqlText(Nub) + "'");
            int rows = DbHelperSQL.ExecuteSql(strSql.ToString());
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
        /// 增加一条数据 促销商品
        /// </summary>
        public int Add_Pconfig(string id, string ptypeid, string unitid, string unitname, string price, string comment, string QTY, string UnitRate)
        {
            // Adds one product scope row. Every argument, price, QTY and UnitRate included, is
            // quoted as text and left to the database to convert to the column types. Nothing
            // checks for an existing row, so two calls with the same id and product store two
            // rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" insert into Belrator_PromoPtype(BillNumberID,PtypeID,unitid,unitname,price,comment,QTY ,zalteliotime,UnitRate) values('");
            // zalteliotime is the local time of the machine running this code, in 24-hour form.
            strSql.Append(SqlText(id) + "','" + SqlText(ptypeid) + "','" + SqlText(unitid) + "','" + SqlText(unitname) + "','" + SqlText(price) + "','" + SqlText(comment) + "','" + SqlText(QTY) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + SqlText(UnitRate) + "'); ");
            // Returns 0 when GetSingle gives null, otherwise that value through Convert.ToInt32.
            object obj = Maticsoft.DBUtility.DbHelperSQL.GetSingle(strSql.ToString());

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
        /// 增加一条数据 促销客户
        /// </summary>
        public int Add_Bconfig(string id, string Btypeid,string type)
        {
            // Adds one customer scope row with its type. GetAllPromotionbtypeData skips rows whose
            // type is 1, so a row stored with type 1 is not listed back by it. zalteliotime is set
            // to the current local time in 24-hour form.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" insert into Belrator_PromoBtype(BillNumberID,BtypeID,zalteliotime,type ) values('");
            strSql.Append(SqlText(id) + "','" + SqlText(Btypeid) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + SqlText(type) + "'); ");
            object obj = Maticsoft.DBUtility.DbHelperSQL.GetSingle(strSql.ToString());
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }



        //加载客户
        public DataTable GetCustomerByid(string editionname, string custypeid)
        {
            // Loads customers with bsonnum or sonnum 0 whose ids match a list of id:flag items.
            // Each item becomes a LIKE test on the customer id, and the tests are ORed together
            // inside parentheses. An empty list returns every such customer.
            string strSql = string.Empty;
            string wheresql = string.Empty;
            // The array is sized from the string only as a placeholder. Split replaces it when
            // custypeid has text, and for an empty string its length is 0, so the loops below add
            // nothing. A null custypeid throws at .Length before the IsNullOrEmpty test.
            string[] strarry = new string[custypeid.Length];

            if (!string.IsNullOrEmpty(custypeid))
            {
                strarry = custypeid.Split(',');
            }
            else
            {                
                // With no ids, the OR chain starts as " 1=1 or". After its last two characters are
                // removed it reads " 1=1 ", so the parentheses match every row.
                wheresql = wheresql + " 1=1 or";
            }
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
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI120":
                case "HHPuJI916":
                    {
                        #region
                        for (int i = 0; i < strarry.Length; i++)
                        {
                            // Each item must contain a colon; one without it makes _sex[1] throw
                            // IndexOutOfRangeException. Anything after a second colon is ignored.
                            string[] _sex = strarry[i].Split(':');

                            // When the part after the colon is "0", the test matches the id and
                            // every id that starts with it. Any other value puts a 0 before the
                            // wildcard. Example: 0001:0 gives c.btypeid like '0001%', and 0001:1
                            // gives c.btypeid like '00010%'.
                            if (_sex[1] == "0")
                            {
                                wheresql = wheresql + " c.btypeid like '" + SqlText(_sex[0]) + "%' or";
                            }
                            else
                            {
                                wheresql = wheresql + " c.btypeid like '" + SqlText(_sex[0]) + "0%' or";
                            }
                        }
                        // Removes the last two characters, the trailing or. Example: 001:0,002:1
                        // yields c.btypeid like '001%' or c.btypeid like '0020%' inside the
                        // parentheses.
                        wheresql = wheresql.Remove(wheresql.Length - 2, 2);
                        // The joins to the area, customer-type and latitude tables add no columns
                        // to the result. A customer with several Belrator_CustomerUnionType rows
                        // comes back once per such row, since there is no grouping.
                        strSql = " select c.btypeid  btypeid,c.bfullname bfullname,c.busercode usercode,c.area address from btype c left join AreaType on AreaType.rtypeid=c.AreaTypeID left join  Belrator_CustomerUnionType ct on ct.BTypeid=c.btypeid left join   Belrator_CustomerSetType typee on typee.TypeId_=ct.TypeID left join Belrator_Latitude la on la.Btypeid=c.btypeid    where  c.bsonnum='0' and (" + wheresql + ")";
                        #endregion                        
                    }
                    break;

                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "ERPV3IITop96":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top94":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                    {
                        #region
                        for (int i = 0; i < strarry.Length; i++)
                        {
                            string[] _sex = strarry[i].Split(':');

                            if (_sex[1] == "0")
                            {
                                wheresql = wheresql + " c.typeid like '" + SqlText(_sex[0]) + "%' or";
                            }
                            else
                            {
                                wheresql = wheresql + " c.typeid like '" + SqlText(_sex[0]) + "0%' or";
                            }
                        }
                        wheresql = wheresql.Remove(wheresql.Length - 2, 2);
                        // ERP editions key customers by c.typeid and join AreaType on typeId. The
                        // address returned is c.telandaddress.
                        strSql = " select c.typeid  btypeid,c.fullname bfullname,c.usercode usercode,c.telandaddress address  from btype c left join AreaType on  c.AreaTypeID=AreaType.typeId left join  Belrator_CustomerUnionType ct on ct.BTypeid=c.typeid left join   Belrator_CustomerSetType typee on typee.TypeId_=ct.TypeID left join Belrator_Latitude la on la.Btypeid=c.typeid   where c.sonnum=0 and (" + wheresql + ")";
                        #endregion
                    }
                    break;

                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    {
                        #region
                        for (int i = 0; i < strarry.Length; i++)
                        {
                            string[] _sex = strarry[i].Split(':');

                            if (_sex[1] == "0")
                            {
                                wheresql = wheresql + " c.typeid like '" + SqlText(_sex[0]) + "%' or";
                            }
                            else
                            {
                                wheresql = wheresql + " c.typeid like '" + SqlText(_sex[0]) + "0%' or";
                            }
                        }
                        wheresql = wheresql.Remove(wheresql.Length - 2, 2);
                        // These editions link the area by record number through area.rec = c.Area
                        // and return c.address.
                        strSql = " select  c.typeid  btypeid,c.fullname bfullname,c.usercode,c.address address  from btype c left join  area on area.rec=c.Area left join  Belrator_CustomerUnionType ct on ct.BTypeid=c.typeid left join   Belrator_CustomerSetType typee on typee.TypeId_=ct.TypeID left join Belrator_Latitude la on la.Btypeid=c.typeid    where  c.sonnum=0 and (" + wheresql + ")";
                        #endregion
                    }
                    break;

                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV145J":
                case "CMNET148":
                    {
                        #region
                        for (int i = 0; i < strarry.Length; i++)
                        {
                            string[] _sex = strarry[i].Split(':');

                            if (_sex[1] == "0")
                            {
                                wheresql = wheresql + " c.typeid like '" + SqlText(_sex[0]) + "%' or";
                            }
                            else
                            {
                                wheresql = wheresql + " c.typeid like '" + SqlText(_sex[0]) + "0%' or";
                            }
                        }
                        wheresql = wheresql.Remove(wheresql.Length - 2, 2);
                        // Here AreaType is joined on c.Area, and c.usercode keeps its own name, as
                        // in the FoodTop group.
                        strSql = " select c.typeid  btypeid,c.fullname bfullname,c.usercode,c.telandaddress address  from btype c left join  AreaType on AreaType.typeid=c.Area left join  Belrator_CustomerUnionType ct on ct.BTypeid=c.typeid left join   Belrator_CustomerSetType typee on typee.TypeId_=ct.TypeID  left join Belrator_Latitude la on la.Btypeid=c.typeid   where  c.sonnum=0 and (" + wheresql + ")";
                        #endregion
                    }
                break;
            }
            // For an edition with no case in this method, strSql is still empty when Query
            // receives it.
            DataTable dt = DbHelperSQL.Query(strSql).Tables[0];
            return dt;
        }

        //加载客户（不包括）
        public DataTable GetCustomerByidOther(string editionname, string custypeid)
        {

            // Loads customers with bsonnum or sonnum 0 whose id is not in a comma-separated list.
            // Items are whole ids, with no id:flag parsing and no prefix matching, so customers
            // whose ids start with a listed id are still returned. An empty list gives not in
            // (''), which keeps every customer with a non-empty id.
            string strSql = string.Empty;
            string wheresql = string.Empty;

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
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI120":
                case "HHPuJI916":
                    {
                        #region
                        // HH compares c.btypeid, the id that is returned as btypeid.
                        wheresql = "c.btypeid not in (" + SqlInList(custypeid) + ") ";
                        strSql = " select c.btypeid  btypeid,c.bfullname bfullname,c.busercode usercode,c.area address from btype c left join AreaType on AreaType.rtypeid=c.AreaTypeID left join  Belrator_CustomerUnionType ct on ct.BTypeid=c.btypeid left join   Belrator_CustomerSetType typee on typee.TypeId_=ct.TypeID left join Belrator_Latitude la on la.Btypeid=c.btypeid    where  c.bsonnum='0' and " + wheresql;
                        #endregion
                    }
                    break;
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "ERPV3IITop96":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top94":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "QPTopV40":
                    {
                        #region
                        wheresql = "c.typeid not in (" + SqlInList(custypeid) + ") ";
                        strSql = " select c.typeid  btypeid,c.fullname bfullname,c.usercode usercode,c.telandaddress address  from btype c left join AreaType on  c.AreaTypeID=AreaType.typeId left join  Belrator_CustomerUnionType ct on ct.BTypeid=c.typeid left join   Belrator_CustomerSetType typee on typee.TypeId_=ct.TypeID left join Belrator_Latitude la on la.Btypeid=c.typeid   where c.sonnum=0 and " + wheresql;
                        #endregion
                    }
                    break;

                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    {
                        #region
                        wheresql = "c.typeid not in (" + SqlInList(custypeid) + ") ";
                        strSql = " select  c.typeid  btypeid,c.fullname bfullname,c.usercode,c.address address  from btype c left join  area on area.rec=c.Area left join  Belrator_CustomerUnionType ct on ct.BTypeid=c.typeid left join   Belrator_CustomerSetType typee on typee.TypeId_=ct.TypeID left join Belrator_Latitude la on la.Btypeid=c.typeid    where  c.sonnum=0 and " + wheresql;
                        #endregion
                    }
                    break;
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV145J":
                case "CMNET148":
                    {
                        #region
                        wheresql = "c.typeid not in (" + SqlInList(custypeid) + ") ";
                        strSql = " select c.typeid  btypeid,c.fullname bfullname,c.usercode,c.telandaddress address  from btype c left join  AreaType on AreaType.typeid=c.Area left join  Belrator_CustomerUnionType ct on ct.BTypeid=c.typeid left join   Belrator_CustomerSetType typee on typee.TypeId_=ct.TypeID  left join Belrator_Latitude la on la.Btypeid=c.typeid   where  c.sonnum=0 and " + wheresql;
                        #endregion
                    }
                    break;
            }
            // Query receives an empty string for an edition with no case.
            DataTable dt = DbHelperSQL.Query(strSql).Tables[0];
            return dt;
        }

        //加载业务员
        public DataTable GetAllEmployeeByid(string editionname, string parid)
        {
            // Loads employees with sonnum 0 whose usercode matches a list of id:flag items. The OR
            // chain is built the same way as in GetCustomerByid. Matching is on usercode, not on
            // the employee id.
            string strSql = string.Empty;
            string wheresql = string.Empty;
            // Placeholder array as in GetCustomerByid. Split replaces it when parid has text, its
            // length is 0 when parid is empty, and a null parid throws at .Length.
            string[] strarry = new string[parid.Length];    

            if (!string.IsNullOrEmpty(parid))
            {
                strarry = parid.Split(',');
            }
            else
            {                
                // An empty list turns the filter into 1=1, which returns every employee with
                // sonnum 0.
                wheresql = wheresql + " 1=1 or";
            }
            switch (editionname)
            {
                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "ERPV3IITop96":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "QPTopV40":
                    {
                        #region
                        for (int i = 0; i < strarry.Length; i++)
                        {

                            string[] _sex = strarry[i].Split(':');

                            // The code before the colon is matched by prefix when the part after
                            // it is "0", so 01:0 gives usercode like '01%'.
                            if (_sex[1] == "0")
                            {
                                wheresql = wheresql + " usercode like '" + SqlText(_sex[0]) + "%' or";
                            }
                            else if (_sex[0] == "admin")
                            {
                                // With any other flag, the code admin is matched exactly, so
                                // admin:1 gives usercode = 'admin' instead of like 'admin0%'.
                                // Other codes get a 0 before the wildcard, so 01:1 gives like
                                // '010%'.
                                wheresql = wheresql + " usercode = '" + SqlText(_sex[0]) + "' or";
                            }
                            else
                            {
                                wheresql = wheresql + " usercode like '" + SqlText(_sex[0]) + "0%' or";
                            }
                            
                        }
                        // Drops the trailing or left by the last item.
                        wheresql = wheresql.Remove(wheresql.Length - 2, 2);
                        // The ORed tests are wrapped in parentheses so that sonnum=0 applies to
                        // every one of them, not only to the first.
                        strSql = " select usercode usercode,typeid etypeid,fullname fullname,sonnum sonnum ,Parid,comment comment from employee where 1=1 and sonnum=0 and (" + wheresql + ")";
                        #endregion
                    }
                    break;

                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI916":
                case "HHPuJI120":
                    {
                        #region
                        for (int i = 0; i < strarry.Length; i++)
                        {
                                                      
                            string[] _sex = strarry[i].Split(':');

                            if (_sex[1] == "0")
                            {
                                wheresql = wheresql + " eusercode like '" + SqlText(_sex[0]) + "%' or";
                            }
                            else if (_sex[0] == "admin")
                            {
                                wheresql = wheresql + " eusercode = '" + SqlText(_sex[0]) + "' or";
                            }
                            else
                            {
                                wheresql = wheresql + " eusercode like '" + SqlText(_sex[0]) + "0%' or";
                            }
                        }
                        wheresql = wheresql.Remove(wheresql.Length - 2, 2);
                        strSql = " select eusercode usercode,etypeid ,efullname fullname,esonnum sonnum ,Parid,ecomment comment from employee where esonnum=0 and (" + wheresql + ")";
                        #endregion
                    }
                    break;
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV145J":
                case "CMNET148":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "QFBJII72":
                    {
                        #region
                        for (int i = 0; i < strarry.Length; i++)
                        {                           
                            string[] _sex = strarry[i].Split(':');

                            // This group has no admin branch, so admin:1 becomes usercode like
                            // 'admin0%'.
                            if (_sex[1] == "0")
                            {
                                wheresql = wheresql + " usercode like '" + SqlText(_sex[0]) + "%' or";
                            }
                            else
                            {
                                wheresql = wheresql + " usercode like '" + SqlText(_sex[0]) + "0%' or";
                            }
                        }
                        wheresql = wheresql.Remove(wheresql.Length - 2, 2);
                        strSql = " select typeid etypeid,fullname fullname,sonnum sonnum ,Parid,comment comment,usercode usercode from employee where sonnum=0 and (" + wheresql + ")";
                        #endregion
                    }
                break;
            }
            DataTable dt = DbHelperSQL.Query(strSql).Tables[0];
            return dt;
        }
        //加载业务员（不包括）
        public DataTable GetAllEmployeeByidOther(string editionname, string parid)
        {

            // Loads employees with sonnum 0 whose id is not in a comma-separated list. Unlike
            // GetAllEmployeeByid, the list holds employee ids and is compared with typeid or
            // etypeid, not with usercode prefixes.
            string strSql = string.Empty;
            string wheresql = string.Empty;

            switch (editionname)
            {
                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "ERPV3IITop96":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "QPTopV40":
                    {
                        #region
                        // Example: parid 01,02 gives typeid not in ('01','02').
                        wheresql = " typeid not in (" + SqlInList(parid) + ") ";
                        strSql = " select usercode usercode,typeid etypeid,fullname fullname,sonnum sonnum ,Parid,comment comment from employee where 1=1 and sonnum=0 and " + wheresql;
                        #endregion
                    }
                    break;

                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI916":
                case "HHPuJI120":
                    {
                        #region
                        // HH compares etypeid, its employee id column.
                        wheresql = " etypeid not in (" + SqlInList(parid) + ") ";
                        strSql = " select eusercode usercode,etypeid ,efullname fullname,esonnum sonnum ,Parid,ecomment comment from employee where esonnum=0 and " + wheresql;
                        #endregion
                    }
                break;
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV145J":
                case "CMNET148":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "QFBJII72":
                    {
                        #region
                        wheresql = " typeid not in (" + SqlInList(parid) + ") ";                        
                        strSql = " select typeid etypeid,fullname fullname,sonnum sonnum ,Parid,comment comment,usercode usercode from employee where sonnum=0 and " + wheresql;
                        #endregion
                    }
                break;
            }
            DataTable dt = DbHelperSQL.Query(strSql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 增加一条数据 促销业务员
        /// </summary>
        public int Add_Econfig(string id, string etypeid,string type)
        {
            // Adds one salesperson scope row with its type. GetAllPromotionEtypeData skips rows
            // whose type is 1. Nothing checks for duplicates, so the same employee can be stored
            // twice for one promotion.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" insert into Belrator_PromoEtype(BillNumberID,EtypeID ,zalteliotime,type) values('");
            strSql.Append(SqlText(id) + "','" + SqlText(etypeid) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + SqlText(type) + "'); ");
            object obj = Maticsoft.DBUtility.DbHelperSQL.GetSingle(strSql.ToString());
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
        /// 增加一条数据 促销仓库
        /// </summary>
        public int Add_Sconfig(string id, string Stypeid,string type)
        {
            // Adds one warehouse scope row and stores the id in KtypeID. GetAllPromotionStypeData
            // skips rows whose type is 1.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("  insert into Belrator_PromoStock(BillNumberID,KtypeID ,zalteliotime,type) values('");
            strSql.Append(SqlText(id) + "','" + SqlText(Stypeid) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + SqlText(type) + "'); ");
            object obj = Maticsoft.DBUtility.DbHelperSQL.GetSingle(strSql.ToString());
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
        /// 获取数据
        /// </summary>
        public DataTable GetPrmnotionData(string comment, string cusid, string eid, string sid, string pid, string ludanstartdate, string ludanenddate, string starttime, string endtime)
        {
            // Lists promotions with PromoType '0' for searching. Every argument is an optional
            // filter, and an empty string skips it. Only comment is trimmed before the blank test,
            // so the other arguments must be exactly empty to be skipped. comment must be non-null
            // because Trim is called on it.
            DataTable dt = new DataTable();
            string _srchKID = "";
            string _srchBID = "";
            string _srchEID = "";
            string _srchPID = "";
            string companysql = "";
            if (comment.Trim() != "")
            {
                // Matches the header's Commet column anywhere in its text.
                companysql = " and data.commet like '%" + SqlText(comment) + "%' ";
            }
            // The entry-date range applies to CreateDate and is inclusive at both ends.
            if (ludanstartdate != "")
            {
                _srchKID = _srchKID + " and data.CreateDate>='" + SqlText(ludanstartdate) + "' ";
            }
            if (ludanenddate != "")
            {
                _srchKID = _srchKID + " and data.CreateDate<='" + SqlText(ludanenddate) + "' ";
            }
            // The period filter needs StartDate on or after starttime and EndDate on or before
            // endtime, so only promotions lying wholly inside the range are listed. A promotion
            // that began before starttime is left out even if it is still running.
            if (starttime != "")
            {
                _srchKID = _srchKID + " and data.StartDate>='" + SqlText(starttime) + "' ";
            }
            if (endtime != "")
            {
                _srchKID = _srchKID + " and data.EndDate<='" + SqlText(endtime) + "' ";
            }

            // The three scope joins are always added. Their filters go into _srchKID, which ends
            // up in the WHERE clause.
            _srchBID = " left join Belrator_PromoBtype pb on pb.BillNumberID=data.BillNumberID  ";
            if (cusid != "")
            {
                // A condition in WHERE on a left-joined table discards rows with no match, so
                // giving cusid lists only promotions with a Belrator_PromoBtype row for that
                // customer. The same holds for eid, sid and pid.
                _srchKID = _srchKID + " and pb.BtypeID='" + SqlText(cusid) + "' ";
            }
            _srchEID = " left JOIN Belrator_Promoetype pe  on pe.BillNumberID=data.BillNumberID  ";
            if (eid != "")
            {
                _srchKID = _srchKID + " and pe.EtypeID='" + SqlText(eid) + "' ";
            }
            _srchPID = " left join Belrator_PromoStock ps on ps.BillNumberID=data.BillNumberID  ";
            if (sid != "")
            {
                _srchKID = _srchKID + " and ps.KtypeID='" + SqlText(sid) + "' ";
            }
            if (pid != "")
            {
                // pp is the product scope join written directly into the query text below, not one
                // of the three join strings above.
                _srchKID = _srchKID + " and pp.PtypeID='" + SqlText(pid) + "' ";
            }
            // The inner subquery joins Belrator_PromoRule_list, so a promotion with no rule lines
            // is never listed. Rules whose deleted or isstop is NULL are also left out, since !=
            // with NULL is not true. The joins multiply rows, one per product, customer,
            // salesperson and warehouse combination, and the GROUP BY folds them back to one row
            // per promotion and creator name. Rows are ordered by billcode as text.
            string wheresql = "select data.*,Belrator_User.LoginName FullName from  (select p.BillNumberID,p.BillCode,p.PromoName,p.PromoType,p.Loginid,p.CreateDate,p.StartDate,p.EndDate,p.PromoDays,p.PromoDayDetail,p.StartTime,p.EndTime,p.PromoPtypeQty,p.Commet from Belrator_PromoRule p,Belrator_PromoRule_list list  where p.BillNumberID=list.BillNumberID and p.deleted!='1' and p.isstop!='1' and PromoType='0')  data left join Belrator_PromoPtype  pp on pp.BillNumberID=data.BillNumberID   " + _srchBID + _srchEID + _srchPID + " left join belrator_user on Belrator_User.LoginID=data.Loginid  where 1=1  " + _srchKID + companysql + " GROUP by   data.BillNumberID,data.BillCode,data.PromoName,data.PromoType,data.Loginid,   data.CreateDate,data.StartDate,data.EndDate,data.PromoDays,Belrator_User.LoginName,  data.PromoDayDetail,data.StartTime,data.EndTime,data.PromoPtypeQty,data.Commet order by billcode ";
            // An empty table means no header matched every filter.
            dt = DbHelperSQL.Query(wheresql).Tables[0];
            return dt;
        }

        //单码唯一性
        public Boolean ifexists(string billcode)
        {
            // Returns true when no header with a PromoType other than '0' and deleted '0' has this
            // BillCode. True means the code is still free, and false means it is taken. Headers
            // whose deleted is NULL or any other value are not counted.
            Boolean ifexists = false;
            string sql = " select * from Belrator_PromoRule where BillCode='" + SqlText(billcode) + "' and PromoType!='0' and deleted='0' ";
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                ifexists = false;
            }
            else
            {
                ifexists = true;
            }

            return ifexists;
        }

        //促销名称唯一性
        public Boolean ifexistsname(string billname)
        {
            // Same test on PromoName: true when no such header uses the name, false when one does.
            Boolean ifexists = false;
            string sql = " select * from Belrator_PromoRule where PromoName='" + SqlText(billname) + "' and PromoType!='0' and deleted='0' ";
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                ifexists = false;
            }
            else
            {
                ifexists = true;
            }

            return ifexists;
        }

        //单码唯一性
        public Boolean iftimeexists(string billcode)
        {
            // Same test for headers with PromoType '0'. Codes already used by other promotion
            // types do not count here.
            Boolean ifexists = false;
            string sql = " select * from Belrator_PromoRule where BillCode='" + SqlText(billcode) + "' and PromoType='0' and deleted='0' ";
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                ifexists = false;
            }
            else
            {
                ifexists = true;
            }

            return ifexists;
        }

        /// <summary>
        /// 获取促销单头
        /// </summary>
        public DataTable GetAllPromotionData(string billnumberid)
        {
            DataTable dt = new DataTable();
            // Fetches one header by BillNumberID, including the PConfig, BConfig, SConfig and
            // EConfig values that GetPrmnotionData leaves out. An empty table means the id is
            // unknown, deleted, stopped or of another PromoType, and a NULL in deleted or isstop
            // excludes it as well.
            string wheresql = " select p.BillNumberID,p.BillCode,p.PromoName,p.PromoType,p.Loginid,p.PConfig,p.EConfig,p.SConfig,p.BConfig, p.CreateDate,p.StartDate,p.EndDate,p.PromoDays,p.PromoDayDetail,p.StartTime,p.EndTime,p.PromoPtypeQty,p.Commet from Belrator_PromoRule p  where  p.deleted!='1' and p.isstop!='1' and p.BillNumberID='" + SqlText(billnumberid) + "' and p.PromoType='0' ";
            dt = DbHelperSQL.Query(wheresql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 获取 商品
        /// </summary>
        public DataTable GetAllPromotionPtypeData(string editionname, string billnumberid)
        {
            // Lists the products saved for one promotion with their names, codes, unit, price and
            // comment, ordered by UserCode.
            DataTable dt = new DataTable();  
            string wheresql = "";
            switch (editionname)
            {
                //GCSalesAssistant
                case "HHIIOrTop101":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTop107":
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTopOnline105":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHPuJI120":
                case "HHPuJI916":
                    {
                        #region
                        // PType supplies the name and code, so a saved product id missing from
                        // PType drops out. The unit is left-joined on both product id and unit id,
                        // so each line keeps the unit it was saved with, and a unit row that no
                        // longer exists leaves UnitName and UnitRate null.
                        wheresql = " select wp.*,unit.UnitID_, unit.UnitName,unit.UnitRate from  (select pp.billnumberid,pp.ptypeid,p.pFullName FullName ,p.pUserCode UserCode,pp.unitid,pp.price,pp.comment from belrator_promoptype pp, PType p  where  pp.ptypeid=p.ptypeid )wp left join (Select A.PTypeID_ as PTypeID_,a.UnitID_ UnitID_,a.UnitNum as UnitNum,a.unitname as UnitName, a.UnitRate as UnitRate,  '0' as RateType,a.IsDefault as IsDefault,a.Comment as Comment   From Belrator_PTypeUnits a      )unit on unit.PTypeID_ =wp.PtypeID and  wp.unitid=unit.UnitID_ where wp.billnumberid='" + SqlText(billnumberid) + "'  order by wp.UserCode ";
                    #endregion
                    }
                break;

                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "ERPV3IITop96":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop82":
                case "ERPV3IITop815":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPA8Top82":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "FoodTop64":
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV145J":
                case "CMNET148":
                 {
                     #region
                        // Same query for editions that key products by p.typeid and name the
                        // FullName and UserCode columns directly.
                        wheresql = " select wp.*,unit.UnitID_,unit.UnitName,unit.UnitRate from  (select pp.billnumberid,pp.ptypeid,p.FullName ,p.UserCode,pp.unitid,pp.price,pp.comment from belrator_promoptype pp, PType p  where  pp.ptypeid=p.typeid )wp left join (Select PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits )unit on unit.PTypeID_ =wp.PtypeID and wp.unitid=unit.UnitID_ where wp.billnumberid='" + SqlText(billnumberid) + "'  order by wp.UserCode ";
                     #endregion
                    }
                break;

                case "QPTopV40":
                {
                    #region
                    wheresql = " select wp.*,unit.UnitID_,unit.UnitName,unit.UnitRate from   (select pp.billnumberid,pp.ptypeid,p.FullName ,p.UserCode,pp.unitid,pp.price,pp.comment from belrator_promoptype pp, PType p  where   pp.ptypeid=p.typeid )wp left join (Select PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits )unit on   unit.PTypeID_ =wp.PtypeID and wp.unitid=unit.UnitID_ where wp.billnumberid='" + SqlText(billnumberid) + "'  order by wp.UserCode ";
                    #endregion
                }
                break;
            }
                // An unlisted edition sends an empty string to Query.
                dt = DbHelperSQL.Query(wheresql).Tables[0];
                return dt;
        }

        /// <summary>
        /// 获取 仓库
        /// </summary>
        public DataTable GetAllPromotionStypeData(string editionname, string billnumberid)
        {
            // Lists the warehouses saved for one promotion, joined to Stock for their names and
            // codes.
            DataTable dt = new DataTable();   
            string wheresql = "";
            switch (editionname)
            {
                //GCSalesAssistant
                case "HHIIOrTop101":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTop107":
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTopOnline105":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHPuJI120":
                case "HHPuJI916":
                    {
                        #region
                        // The inner join drops saved ids not found in Stock. PS.type != 1 also
                        // drops rows whose type is NULL, since the comparison is not true for
                        // NULL.
                        wheresql = " SELECT PS.BillNumberID,PS.KtypeID typeid,ksonnum sonnum,kfullname fullname ,kusercode usercode,parid  FROM Belrator_PromoStock PS,Stock WHERE PS.KtypeID=STOCK.ktypeid AND PS.BillNumberID='" + SqlText(billnumberid) + "' and PS.type !=1";
                    #endregion
                    }
                break;
                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPA8Top82":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "SYLSV90":
                case "FoodTop64":
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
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
                    {
                        #region
                        // Same query against the plain Stock columns typeid, sonnum, fullname and
                        // usercode.
                        wheresql = " SELECT PS.BillNumberID,PS.KtypeID typeid,sonnum,fullname,usercode,parid  FROM Belrator_PromoStock PS,Stock WHERE PS.KtypeID=STOCK.typeid AND PS.BillNumberID='" + SqlText(billnumberid) + "'  and PS.type !=1";
                        #endregion
                    }
                break;
            }
            dt = DbHelperSQL.Query(wheresql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 获取 客户
        /// </summary>
        public DataTable GetAllPromotionbtypeData(string editionname, string billnumberid)
        {
            // Lists the customers saved for one promotion, joined to BTYPE for code and name.
            DataTable dt = new DataTable();   
            string wheresql = "";
            switch (editionname)
            {
                //GCSalesAssistant
                case "HHIIOrTop101":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTop107":
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTopOnline105":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHPuJI120":
                case "HHPuJI916":
                    {
                        #region
                        // GROUP BY folds repeated rows for the same customer into one; Add_Bconfig
                        // inserts without checking, so repeats can exist. type != 1 leaves out
                        // rows of type 1 and rows with a NULL type.
                        wheresql = " select pb.BillNumberID,pb.BtypeID,BUserCode UserCode,bfullname fullname from Belrator_PromoBtype pb,BTYPE where pb.BtypeID=BTYPE.btypeid and pb.BillNumberID='" + SqlText(billnumberid) + "' and type !=1 group by pb.BillNumberID,pb.BtypeID,BUserCode,bfullname ";
                        #endregion
                    }
                    break;
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPA8Top82":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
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
                    {
                        #region
                        wheresql = " select pb.BillNumberID,pb.BtypeID,UserCode UserCode,fullname fullname from Belrator_PromoBtype pb,BTYPE where pb.BtypeID=BTYPE.typeid and pb.BillNumberID='" + SqlText(billnumberid) + "' and type !=1  group by pb.BillNumberID,pb.BtypeID,UserCode,fullname ";
                        #endregion
                    }
                    break;
            }
            dt = DbHelperSQL.Query(wheresql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 获取做个单码的最大数
        /// </summary>
        public DataTable GetMaxBIllcode()
        {
            // Returns a one-row table with the largest BillCode among PromoType '0' headers,
            // deleted ones included since nothing filters on deleted. With no such header the
            // value is NULL, so callers see DBNull in that row.
            string sql = " select max(BillCode) BillCode from Belrator_PromoRule where PromoType='0' ";
            return DbHelperSQL.Query(sql).Tables[0];     
        }

        /// <summary>
        /// 获取套餐的最大单码
        /// </summary>
        public DataTable GetMaxttBIllcode()
        {
            // Same, over headers whose PromoType is not '0'. Headers with a NULL PromoType are
            // counted by neither method.
            string sql = " select max(BillCode) BillCode from Belrator_PromoRule where PromoType!='0' ";
            return DbHelperSQL.Query(sql).Tables[0];
        }

        /// <summary>
        /// 获取 业务员
        /// </summary>
        public DataTable GetAllPromotionEtypeData(string editionname, string billnumberid)
        {
            // Lists the salespeople saved for one promotion, joined to employee for code, name and
            // parid. Rows of type 1 or with a NULL type are left out, and ids missing from
            // employee drop out.
            DataTable dt = new DataTable();   
            string wheresql = "";
            switch (editionname)
            {
                //GCSalesAssistant
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI916":
                case "HHPuJI120":
                    {
                        #region
                        // HH joins on employee.etypeid and strips the e prefix from the other
                        // columns.
                        wheresql = " select pe.BillNumberID,pe.EtypeID, eusercode usercode,efullname fullname,esonnum sonnum ,Parid,ecomment comment from Belrator_PromoEtype pe,employee where pe.EtypeID=employee.etypeid AND pe.BillNumberID='" + SqlText(billnumberid) + "' and type !=1";
                        #endregion
                    }
                    break;
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPA8Top82":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "FoodTop64":
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV145J":
                case "CMNET148":
                {
                    #region
                    wheresql = " select pe.BillNumberID,pe.EtypeID,usercode usercode,fullname fullname,sonnum sonnum ,Parid,comment comment from Belrator_PromoEtype pe,employee where pe.EtypeID=employee.typeid and pe.BillNumberID='" + SqlText(billnumberid) + "' and type !=1";
                    #endregion
                }
                break;
            }
            dt = DbHelperSQL.Query(wheresql).Tables[0];
            return dt;
        }


        /// <summary>
        /// 删除一张促销单
        /// </summary>
        /// <param name="billid"></param>
        /// <returns></returns>
        public bool Del(string billid)
        {
            // Marks the header deleted='1' and stamps zalteliotime, keeping the header row, while
            // the rule lines and the four scope tables lose every row for this id. The header then
            // fails the readers' deleted!='1' tests and ifexists' deleted='0' test, so its code
            // and name count as free again. Unlike Delete, PromoType is not checked.
            string strSql = " update Belrator_PromoRule set deleted='1',zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where BillNumberID='" + SqlText(billid) + "' ;";
                   strSql = strSql + " delete from Belrator_PromoRule_list  where BillNumberID='" + SqlText(billid) + "' ;";
                   strSql = strSql + " delete from Belrator_Promobtype where BillNumberID='" + SqlText(billid) + "' ;";
                   strSql = strSql + " delete from Belrator_Promoptype where BillNumberID='" + SqlText(billid) + "' ;";
                   strSql = strSql + " delete from Belrator_Promoetype  where BillNumberID='" + SqlText(billid) + "' ;";
                   strSql = strSql + " delete from Belrator_PromoStock  where BillNumberID='" + SqlText(billid) + "' ;";
            // All six statements go to ExecuteSql as one string. The result is true when it
            // reports more than zero rows.
            int result = DbHelperSQL.ExecuteSql(strSql.ToString());
            return result > 0 ? true : false;
         }

        /// <summary>
        /// 删除指定促销单
        /// </summary>
        /// <param name="billid"></param>
        /// <returns></returns>
        public bool DelAll(string billid)
        {
            // Deletes the header together with its rule lines and all scope rows, so nothing with
            // this BillNumberID remains. Del, by contrast, keeps the header and marks it deleted.
            string strSql = " delete from  Belrator_PromoRule  where BillNumberID='" + SqlText(billid) + "';" +
                            "delete from  Belrator_PromoRule_list  where BillNumberID='" + SqlText(billid) + "';" +
                            " delete from Belrator_Promobtype where BillNumberID='" + SqlText(billid) + "';" +
                            "   delete from Belrator_Promoptype where BillNumberID='" + SqlText(billid) + "';" +
                            "  delete from Belrator_Promoetype where BillNumberID='" + SqlText(billid) + "';" +
                            "  delete from Belrator_PromoStock where BillNumberID='" + SqlText(billid) + "'; ";
            // Returns true when ExecuteSql reports more than zero rows for the batch.
            int result = DbHelperSQL.ExecuteSql(strSql.ToString());
            return result > 0 ? true : false;
        }

    }
}
