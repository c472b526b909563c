/*
 * Builds the sales-force reports: visits, attendance, per-customer visit and order targets,
 * category sales and route demand, as SQL text run through DbHelperSQL. Each caller value goes
 * through SafeSql, which doubles its single quotes before it is joined into a quoted literal. Most
 * results come back as DataTables that hold empty text columns, which the C# code then fills with
 * minute counts or percentages. GetTable3, GetTable4 and GetTable5 with GetReportTable share one
 * work table named PTypeSale. Each of them drops any leftover copy, creates it, fills it step by
 * step, reads it and drops it again, so they depend on running one at a time.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Model;
using Maticsoft.DBUtility;

namespace LanvaTro
{
    /// <summary>
    /// Has no fields, so each call stands alone apart from the shared PTypeSale table that some of
    /// the report methods create and drop.
    /// </summary>
    public class Belrator_Sign
    {
        #region 下属拜访

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="starttime"></param>
        /// <param name="endtime"></param>
        /// <param name="Emp"></param>
        /// <param name="Cus"></param>
        /// <param name="Type"></param>
        /// <returns></returns>
        public DataTable GetTable(string starttime, string endtime, string Emp, string Cus, string Type)
        {
            // Every argument has its quotes doubled before it is placed inside '...' literals
            // below. A null Emp or Cus stays null and throws at its Length check further down.
            starttime = SafeSql(starttime);
            endtime = SafeSql(endtime);
            Emp = SafeSql(Emp);
            Cus = SafeSql(Cus);
            Type = SafeSql(Type);
            DataTable dt = new DataTable();
            // The date parts are compared as text, so starttime and endtime must use the same form
            // as the first ten characters of visitdatetime. SUBSTRING with start 0 and length 11
            // returns characters 1 to 10. Characters 12–13 are then joined to 14–15 with a colon,
            // giving "date HH:MM".
            string sql = "select num,empname,cusname,substring(visitdatetime,0,11) +' '+substring(visitdatetime,12,2) +':'+substring(visitdatetime,14,2) as visitdatetime, gps,deviceid,imgin,productInformation from Belrator_DispatchVisit   " +
                " where substring(visitdatetime,1,10)>='" + starttime + "' and substring(visitdatetime,1,10)<='" + endtime + "' and visittype='" + Type + "' ";

            // An empty employee or customer name adds no filter, so all names within the date
            // range and visit type are returned.
            if (Emp.Length != 0)
            {
                sql = sql + " and empname='" + Emp + "' ";
            }

            if (Cus.Length != 0)
            {
                sql = sql + " and cusname='" + Cus + "' ";
            }
            // Nothing is added to dt here; the helper's returned table is what the caller gets.
            return DbHelperSQL.sql_table(sql, dt);
        }

        #endregion

        /// <summary>
        /// 电子考勤
        /// </summary>
        /// <param name="EditionName"></param>
        /// <param name="BeginTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="EtypeId"></param>
        /// <param name="BtypeId"></param>
        /// <param name="loginid"></param>
        /// <returns></returns>
        public DataTable GetTable1(string EditionName, string BeginTime, string EndTime, string EtypeId, string BtypeId, string loginid)
        {
            // EditionName goes into no SQL text; it only picks which of the two query shapes below
            // is built.
            BeginTime = SafeSql(BeginTime);
            EndTime = SafeSql(EndTime);
            EtypeId = SafeSql(EtypeId);
            BtypeId = SafeSql(BtypeId);
            loginid = SafeSql(loginid);
            DataTable Dt = new DataTable();

            StringBuilder sqlwhere = new StringBuilder();
            string Where2 = "";
            // The two groups of edition names differ only in the BTYPE key and name columns:
            // BTYPEID and Bfullname in the first group, TYPEID and fullname in the second. A name
            // in neither group leaves sqlwhere empty, and that empty text is what gets passed to
            // sql_table.
            switch (EditionName)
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
                    // Where3 and Where4 are declared in this section but are in scope for the
                    // whole switch block. The second section therefore reassigns them rather than
                    // declaring them again.
                    string Where3 = "";
                    string Where4 = "";
                    // With no loginid there is no employee filter at all. With one, the rows are
                    // limited to that login and the employees that belong_userright lists under it
                    // as RightID.
                    if (loginid != "")
                    {
                        if (EtypeId != "")
                        {
                            // When EtypeId is the login itself, the login's own rows are kept.
                            // Subordinates are also narrowed to RightID equal to the same value,
                            // so in effect only that employee's own sign-ins come back.
                            if (EtypeId == loginid)
                            {
                                Where4 = " and  RightID='" + EtypeId + "' ";
                                Where3 = "  and (a.employeeid='" + loginid + "'    or    a.EmployeeId in (select RightID from belrator_userright where LoginID ='" + loginid + "' " + Where4 + ")  )     ";
                            }
                            else
                            {
                                // A different EtypeId returns rows only if that employee is one of
                                // the login's RightID entries; otherwise the result is empty.
                                Where4 = " and  RightID='" + EtypeId + "' ";
                                Where3 = "  and      a.EmployeeId in (select RightID from belrator_userright where LoginID ='" + loginid + "' " + Where4 + ")       ";
                            }
                        }
                        else
                        {
                            // With no EtypeId, Where4 is still empty, so the login's own rows and
                            // those of every employee it has rights over are kept.
                            Where3 = " and (a.employeeid='" + loginid + "'    or  a.EmployeeId in (select RightID from belrator_userright where LoginID ='" + loginid + "' " + Where4 + ")  )     ";
                        }
                    }
                    if (loginid != "")
                    {
                        Where2 += " ";
                    }
                    // This is the only real content of Where2; the branch just above appends
                    // nothing but a space.
                    if (BtypeId != "")
                    {
                        Where2 += " and b.BTYPEID='" + BtypeId + "'";
                    }

                    // InTime and OutTime are selected as empty text so the loop after the query
                    // has columns to write minute counts into. TOP 100 PERCENT lets the derived
                    // table carry an ORDER BY.
                    sqlwhere.Append("  SELECT DISTINCT e.*,d.LoginName EName FROM dbo.Belrator_User d,(select TOP 100 PERCENT a.EmployeeId,a.BtypeId,a.QianType, a.longitude,a.latitude ,c.fullname LName,b.Bfullname BName,a.Time,a.EndTime,'' InTime,'' OutTime,A.ADDRESS,A.ACCURACY  from dbo.Belrator_Signing");
                    sqlwhere.Append(" a  left join  BTYPE b  on  a.btypeid=b.bTYPEID " + " left join  BELRATOR_BTYPECUSLODE  FF on  FF.BTYPEID=b.bTYPEID   and a.LodeID=FF.LodeID " +
                        " left join  ");
                    sqlwhere.Append("  Belrator_BtypeLode c on   FF.LODEID=c.Num  and a.LodeID=c.Num   ");
                    // The outer query keeps sign-ins whose QianType is '1' and whose employee is a
                    // user that is neither deleted nor stopped. The inner order is by employee and
                    // then time, but the outer ORDER BY e.Time alone decides the row order the
                    // loop below sees.
                    sqlwhere.Append(" WHERE substring(a.Time,1,10) >='" + BeginTime + "' and substring(a.Time,1,10)<='" + EndTime + "' " + Where2 + Where3 + " order by a.employeeid,a.Time)e WHERE d.deleted='0' and d.IsStop='0'  and  d.LoginID=e.EmployeeID and   e.QianType='1'   order by e.Time ");
                    break;
                // This group builds the same query as the first group, except that BTYPE is joined
                // and filtered on TYPEID and the customer name is read from fullname.
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop96":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "CMSQTOPV13J":
                case "CMSQTOPV13":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV111":
                case "CMBV12":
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
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                    // These reset the variables declared in the first section; the logic from here
                    // on repeats the first section.
                    Where3 = "";
                    Where4 = "";
                    if (loginid != "")
                    {
                        if (EtypeId != "")
                        {
                            if (EtypeId == loginid)
                            {
                                Where4 = " and  RightID='" + EtypeId + "' ";
                                Where3 = "  and (a.employeeid='" + loginid + "'    or    a.EmployeeId in (select RightID from belrator_userright where LoginID ='" + loginid + "' " + Where4 + ")     )  ";
                            }
                            else
                            {
                                Where4 = " and  RightID='" + EtypeId + "' ";
                                Where3 = "  and      a.EmployeeId in (select RightID from belrator_userright where LoginID ='" + loginid + "' " + Where4 + ")       ";
                            }
                        }
                        else
                        {
                            Where3 = "  and (a.employeeid='" + loginid + "'    or  a.EmployeeId in (select RightID from belrator_userright where LoginID ='" + loginid + "' " + Where4 + ") )      ";
                        }
                    }
                    if (loginid != "")
                    {
                        Where2 += "  ";
                    }
                    if (BtypeId != "")
                    {
                        Where2 += " and b.TYPEID='" + BtypeId + "'";
                    }
                    sqlwhere.Append("  SELECT DISTINCT e.*,d.LoginName EName FROM dbo.Belrator_User d,(select TOP 100 PERCENT a.EmployeeId,a.BtypeId,a.QianType, a.longitude,a.latitude, c.fullname LName,b.fullname BName,a.Time,a.EndTime,'' InTime,'' OutTime,A.ADDRESS,A.ACCURACY  from dbo.Belrator_Signing a");
                    sqlwhere.Append(" left join  BTYPE b  on  a.btypeid=b.TYPEID " + " left join  BELRATOR_BTYPECUSLODE  FF on  FF.BTYPEID=b.TYPEID   and a.LodeID=FF.LodeID " +
                        " left join  ");
                    sqlwhere.Append("  Belrator_BtypeLode c on   FF.LODEID=c.Num  and a.LodeID=c.Num   ");
                    sqlwhere.Append(" WHERE substring(a.Time,1,10) >='" + BeginTime + "' and substring(a.Time,1,10)<='" + EndTime + "' " + Where2 + Where3 + " order by a.employeeid,a.Time)e WHERE d.deleted='0' and d.IsStop='0'  and d.LoginID=e.EmployeeID and   e.QianType='1' order by e.Time ");
                    break;
            }
            // The loop fills InTime and OutTime on the returned rows only; nothing is written back
            // to the database.
            Dt = DbHelperSQL.sql_table(sqlwhere.ToString(), Dt);
            for (int ii = 0; ii < Dt.Rows.Count; ii++)
            {
                // Rows without an EndTime get neither an InTime of their own nor an OutTime on the
                // next row.
                if (Dt.Rows[ii]["EndTime"].ToString() != "")
                {
                    // Both values go through Convert.ToDateTime, so text that cannot be parsed as
                    // a date and time throws here.
                    TimeSpan ts = Convert.ToDateTime(Dt.Rows[ii]["EndTime"]).Subtract(Convert.ToDateTime(Dt.Rows[ii]["Time"]));

                    // Rounds the minutes to a whole number. For example, Time 09:00 and EndTime
                    // 09:45 give "45分钟". An EndTime earlier than Time gives a negative count.
                    Dt.Rows[ii]["InTime"] = double.Parse(ts.TotalMinutes.ToString()).ToString("0") + "分钟";

                    #region 外出
                    // The last row has no following row to compare with, so it can give no
                    // OutTime.
                    if (ii != Dt.Rows.Count - 1)
                    {
                        // The gap is counted only between consecutive rows of the same employee,
                        // at different customers, on the same calendar day. Because the rows are
                        // sorted by time alone, another employee's row in between stops the
                        // pairing.
                        if (Dt.Rows[ii]["EmployeeId"].ToString() == Dt.Rows[ii + 1]["EmployeeId"].ToString()
                            && Dt.Rows[ii]["BtypeId"].ToString() != Dt.Rows[ii + 1]["BtypeId"].ToString()
                            && Convert.ToDateTime(Dt.Rows[ii]["Time"].ToString()).ToString("yyyy-MM-dd") == Convert.ToDateTime(Dt.Rows[ii + 1]["Time"].ToString()).ToString("yyyy-MM-dd"))
                        {
                            // The gap runs from this visit's EndTime to the next visit's start.
                            // For example, an EndTime of 10:15 and a next Time of 10:40 give
                            // "25分钟" on the next row.
                            TimeSpan ts1 = Convert.ToDateTime(Dt.Rows[ii + 1]["Time"]).Subtract(Convert.ToDateTime(Dt.Rows[ii]["EndTime"]));
                            Dt.Rows[ii + 1]["OutTime"] = double.Parse(ts1.TotalMinutes.ToString()).ToString("0") + "分钟";
                        }
                    }
                    #endregion
                }
            }
            return Dt;
        }

        /// <summary>
        /// 客户指标完成情况
        /// </summary>
        /// <param name="LodeId"></param>
        /// <param name="BtypeId"></param>
        /// <param name="Time"></param>
        /// <returns></returns>
        public DataTable GetTable2(string LodeId, string BtypeId, string Time)
        {
            // Time is expected to start with a four-digit year, a separator and a two-digit month,
            // and it is used both as a LIKE prefix and split into its parts.
            LodeId = SafeSql(LodeId);
            BtypeId = SafeSql(BtypeId);
            Time = SafeSql(Time);
            DataTable Dt = new DataTable();

            StringBuilder sqlwhere = new StringBuilder();


            string Where = "";
            string Time0 = "";
            string Time1 = "";
            // A Time shorter than seven characters throws ArgumentOutOfRangeException here, and a
            // null Time throws before that.
            Time0 = Time.Substring(0, 4);
            Time1 = Time.Substring(5, 2);
            // Empty LodeId or BtypeId adds no filter. The leading "where 1=1" lets each filter
            // start with "and".
            if (LodeId != "")
            {
                Where += " and c.Num='" + LodeId + "' ";
            }
            if (BtypeId != "")
            {
                Where += " and a.TypeID_='" + BtypeId + "'";
            }

            // BFnum and XSnum are empty text columns that the loop below fills with percentages.
            sqlwhere.Append(" SELECT c.FullName LName,Belrator_Customer.FullName BName,a.MonSignNum,  ");
            sqlwhere.Append(" ISNULL(SUM(Cast( abs(b.obligate4) as int)),0) SNum ,ISNULL(d.Num,0) SaleNum,'' BFnum,'' XSnum ");
            sqlwhere.Append("  FROM dbo.Belrator_BtypeCusLode a LEFT JOIN ");
            // For each customer and employee, obligate4 counts the distinct days with sign-ins
            // whose Time starts with the given month prefix. SNum sums these counts for each
            // group.
            sqlwhere.Append(" (SELECT BtypeId,WS.EmployeeID,COUNT(DISTINCT(convert(varchar(10),WS.Time,120))) AS obligate4 FROM Belrator_Signing WS");
            sqlwhere.Append(" WHERE WS.Time LIKE '" + Time + "%' GROUP BY BtypeId,WS.EmployeeID)b ON a.btypeid=b.BtypeId and a.loginid=b.EmployeeID LEFT join ");
            // SaleNum counts the distinct bill dates of sale orders in the same year and month. A
            // row is treated as a sale order when BillTypeid is '11' or BillType is 'SaleOrder'.
            sqlwhere.Append(" (SELECT TOP 100 PERCENT  BtypeID_ btypeid,LoginID,Count(DISTINCT(BillDate))");
            sqlwhere.Append(" Num FROM Belrator_BillIndex WHERE (BillTypeid='11' or BillType='SaleOrder') AND year(BillDate)='" + Time0 + "' AND month(BillDate)='" + Time1 + "' ");
            sqlwhere.Append(" GROUP BY BtypeID_,LoginID order by BtypeID_) d ON a.btypeid=d.btypeid and d.LoginID=a.loginid left join ");
            sqlwhere.Append(" Belrator_BtypeLode c on a.lodeid=c.Num  left join Belrator_Customer on Belrator_Customer.TypeID_=a.btypeid  where 1=1 " + Where + "    GROUP BY c.FullName,Belrator_Customer.FullName,a.MonSignNum,d.Num;");


            // Rows come one per route name, customer name, monthly target and order count, because
            // of the GROUP BY at the end of the query.
            Dt = DbHelperSQL.sql_table(sqlwhere.ToString(), Dt);
            for (int ii = 0; ii < Dt.Rows.Count; ii++)
            {

                #region 拜访考核完成情况
                // Visit completion is SNum divided by MonSignNum, as a percentage with two
                // decimals. For example, SNum 3 and MonSignNum 4 give "75.00%". Rows with an empty
                // or "0" target are left blank.
                if (Dt.Rows[ii]["MonSignNum"].ToString() != "" && Dt.Rows[ii]["MonSignNum"].ToString() != "0")
                {
                    Dt.Rows[ii]["BFnum"] = string.Format("{0:F}", Convert.ToDecimal(Dt.Rows[ii]["SNum"]) / Convert.ToDecimal(Dt.Rows[ii]["MonSignNum"]) * 100) + "%";
                }
                #endregion
                #region 销售考核完成情况
                // Sales completion is SaleNum divided by SNum. For example, SaleNum 2 and SNum 4
                // give "50.00%". Rows with no visit days are left blank.
                if (Dt.Rows[ii]["SNum"].ToString() != "" && Dt.Rows[ii]["SNum"].ToString() != "0")
                {
                    Dt.Rows[ii]["XSnum"] = string.Format("{0:F}", Convert.ToDecimal(Dt.Rows[ii]["SaleNum"]) / Convert.ToDecimal(Dt.Rows[ii]["SNum"]) * 100) + "%";
                }
                #endregion
            }
            return Dt;
        }

        /// <summary>
        /// 库存上报额完成情况
        /// </summary>
        /// <param name="BtypeId"></param>
        /// <param name="EtypeId"></param>
        /// <param name="PJ"></param>
        /// <param name="BeginTime"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        public DataTable GetTable3(string BtypeId, string EtypeId, string PJ, string BeginTime, string EndTime)
        {
            BtypeId = SafeSql(BtypeId);
            EtypeId = SafeSql(EtypeId);
            PJ = SafeSql(PJ);
            // PJ must be an integer; otherwise a FormatException is thrown here, before any
            // database work. It is both the category level to match and the factor in the prefix
            // length below.
            int pjLevel = int.Parse(PJ);
            BeginTime = SafeSql(BeginTime);
            EndTime = SafeSql(EndTime);
            DataTable Dt = new DataTable();
            StringBuilder sqlwhere = new StringBuilder();
            string Where = "";
            string Where0 = "";
            string Where1 = "";
            if (BtypeId != "")
            {
                Where += " and a.BTypeId_='" + BtypeId + "'";
            }
            if (EtypeId != "")
            {
                Where0 += " and a.LoginId='" + EtypeId + "'";
            }
            if (BtypeId != "")
            {
                Where1 += " and b.TypeId_='" + BtypeId + "'";
            }
            StringBuilder strSql1 = new StringBuilder();
            string str1 = "-1";
            // PTypeSale is a real table, not a temporary one. A copy left behind by an earlier
            // failed call is dropped first so that CREATE TABLE can succeed.
            string sql1 = "Select Count(*) From sysobjects where name='PTypeSale'";
            str1 = DbHelperSQL.sqltoname(sql1, 0);
            // sqltoname returns the count as text, so only an exact "1" counts as the table being
            // present.
            if (str1 == "1")
            {
                strSql1 = new StringBuilder();
                strSql1.Append(" drop table PTypeSale;");
                DbHelperSQL.ExecuteSql(strSql1.ToString());
            }
            strSql1 = new StringBuilder();
            // WNum, Total and PNum default to 0, so a pair with no matching bills keeps 0 after
            // the UPDATE below.
            strSql1.Append(" CREATE TABLE PTypeSale( ");
            strSql1.Append(" [Num] INT PRIMARY KEY IDENTITY(1,1),");
            strSql1.Append(" [PTypeId] [nvarchar](150),");
            strSql1.Append(" [PName] [nvarchar](150),");
            strSql1.Append(" [LoginID] [nvarchar](150),");
            strSql1.Append(" [LoginName] [nvarchar](150),");
            strSql1.Append(" [WNum] [numeric](18, 4) default '0',");
            strSql1.Append(" [Total] [numeric](18, 4) default '0',");
            strSql1.Append(" [PNum] [numeric](18, 4) default '0',");
            strSql1.Append(" [PNumLv] [nvarchar](150) default '0' );");
            DbHelperSQL.ExecuteSql(strSql1.ToString());

            strSql1 = new StringBuilder();
            // Makes one row for every pairing of a level-PJ category that has sub-items with an
            // active, non-type-8 user, so each category lists every user. WNum is the number of
            // distinct customers assigned to that user.
            strSql1.Append(" insert into PTypeSale(PTypeId,PName,LoginID,LoginName,WNum) ");
            strSql1.Append(" SELECT * FROM ");
            strSql1.Append(" (SELECT TypeID_ PTypeId,FullName PName FROM dbo.Belrator_PType WHERE Leveal='" + PJ + "' and Sonnum!='0' ) a1,( ");
            strSql1.Append(" SELECT a.LoginID,a.LoginName,Count(DISTINCT(b.typeid_)) WNum FROM Belrator_User a LEFT JOIN dbo.Belrator_Customer b ON a.LoginID=b.ETypeID_ ");
            strSql1.Append(" WHERE  a.SysType!='8' " + Where0 + " and a.deleted!='1' and a.isstop!='1' GROUP BY a.LoginID,a.LoginName ) a2 GROUP BY a1.PTypeId,a1.PName,a2.LoginName,a2.LoginID,a2.WNum ORDER BY a1.PTypeId,a1.PName,a2.LoginName ");
            DbHelperSQL.ExecuteSql(strSql1.ToString());

            //去除重复
            strSql1 = new StringBuilder();
            // Blanks PName on every row except the one with the lowest Num in each category, so
            // the category name shows only once per group.
            strSql1.Append(" UPDATE dbo.PTypeSale SET PName='' from PTypeSale where Num IN (SELECT Num FROM dbo.PTypeSale WHERE Num NOT IN (SELECT MIN(Num) FROM dbo.PTypeSale  GROUP BY PTypeId)) ;");
            DbHelperSQL.ExecuteSql(strSql1.ToString());

            strSql1 = new StringBuilder();
            strSql1.Append(" UPDATE dbo.PTypeSale SET Total=d.Total,PNum=d.PNum from PTypeSale c,");
            // Category IDs are matched by prefix at five characters per level. For example, PJ 2
            // takes the first 10 characters of each bill line's PTypeID_ and matches them against
            // the level-2 PTypeId. PNum counts distinct customers with sale bills (BillTypeID
            // '11') in the date range.
            strSql1.Append("(SELECT SUM(b.BillTotal) Total,a.LoginID,SUBSTRING(b.PTypeID_,1,5*" + pjLevel.ToString() + ") PTypeID_,COUNT(DISTINCT(A.BTypeID_)) PNum FROM Belrator_BillIndex a,dbo.Belrator_BillIndex_List b WHERE a.BillNumberID=b.BillNumberID ");
            strSql1.Append(Where + Where0 + " and BillDate>='" + BeginTime + "' and BillDate<='" + EndTime + "' AND A.BillTypeID='11' GROUP BY a.LoginID,SUBSTRING(b.PTypeID_,1,5*" + pjLevel.ToString() + ")) d where c.LoginID=d.LoginID and d.PTypeID_ = c.PTypeId ;");
            DbHelperSQL.ExecuteSql(strSql1.ToString());

            strSql1 = new StringBuilder();
            // Subtotal rows are inserted after all detail rows, so their higher Num places them
            // last within their category when the rows are sorted by PTypeId and then num.
            strSql1.Append(" insert into PTypeSale(PTypeId,PName,LoginName,Total,WNum,PNum,PNumLv)");
            strSql1.Append(" SELECT ptypeid,'' PName,'小计：' LoginName,SUM(Total) Total,SUM(WNum) WNum,SUM(PNum) PNum ,'' PNumLv FROM PTypeSale GROUP BY ptypeid");
            DbHelperSQL.ExecuteSql(strSql1.ToString());
            strSql1 = new StringBuilder();
            // Casting WNum and PNum to decimal(18,0) and then to varchar makes a zero come back as
            // the text "0", which the "0" check in the loop below relies on.
            strSql1.Append(" select PName,LoginName,Cast(Cast( Total as decimal(18,2)) as varchar(20)) Total,Cast(Cast( WNum as decimal(18,0)) as varchar(20)) WNum,Cast(Cast( PNum as decimal(18,0)) as varchar(20)) PNum,'' PNumLv from PTypeSale order by PTypeId,num;");
            Dt = DbHelperSQL.sql_table(strSql1.ToString(), Dt);

            for (int e = 0; e < Dt.Rows.Count; e++)
            {
                // The rate is PNum over WNum. For example, 3 ordering customers out of 12 assigned
                // gives "25.00%". Subtotal rows get a rate from their summed values.
                if (Dt.Rows[e]["WNum"].ToString() != "" && Dt.Rows[e]["WNum"].ToString() != "0")
                {
                    Dt.Rows[e]["PNumLv"] = string.Format("{0:F}", Convert.ToDecimal(Dt.Rows[e]["PNum"]) / Convert.ToDecimal(Dt.Rows[e]["WNum"]) * 100) + "%";
                }
            }

            // The result is already held in Dt, so the work table can be dropped before returning.
            strSql1 = new StringBuilder();
            strSql1.Append(" drop table PTypeSale;");
            DbHelperSQL.ExecuteSql(strSql1.ToString());
            return Dt;
        }

        /// <summary>
        /// 客户提需求统计
        /// </summary>
        /// <param name="LodeId"></param>
        /// <param name="EtypeId"></param>
        /// <param name="Time"></param>
        /// <returns></returns>
        public DataTable GetTable4(string LodeId, string EtypeId, string Time)
        {
            LodeId = SafeSql(LodeId);
            EtypeId = SafeSql(EtypeId);
            Time = SafeSql(Time);
            DataTable Dt = new DataTable();

            string Where = "";
            string Where0 = ""; 
            string Where1 = "";
            string Where2 = "";

            // EtypeId filters the route's user in the route query (d.LoginID) and the signing
            // employee in the visit query (b.employeeid). LodeId filters the route in the insert
            // (d.Num) and the rows updated afterwards (c.LodeId).
            if (EtypeId != "")
            {
                Where += " and d.LoginID='" + EtypeId + "'";
            }
            if (EtypeId != "")
            {
                Where2 += " and b.employeeid='" + EtypeId + "'";
            }
            if (LodeId != "")
            {
                Where0 += " and d.Num='" + LodeId + "'";
            }
            if (LodeId != "")
            {
                Where1 += " and c.LodeId='" + LodeId + "'";
            }

            StringBuilder strSql1 = new StringBuilder();
            string str1 = "-1";
            // As in GetTable3, any leftover PTypeSale is dropped and the table is recreated here
            // with this report's own columns.
            string sql1 = "Select Count(*) From sysobjects where name='PTypeSale'";
            str1 = DbHelperSQL.sqltoname(sql1, 0);
            if (str1 == "1")
            {
                strSql1 = new StringBuilder();
                strSql1.Append(" drop table PTypeSale;");
                DbHelperSQL.ExecuteSql(strSql1.ToString());
            }


            strSql1 = new StringBuilder();
            strSql1.Append(" CREATE TABLE PTypeSale( ");
            strSql1.Append(" [Num] INT PRIMARY KEY IDENTITY(1,1),");
            strSql1.Append(" [LodeId] [nvarchar](150),");
            strSql1.Append(" [LName] [nvarchar](150),");
            strSql1.Append(" [LoginID] [nvarchar](150),");
            strSql1.Append(" [LoginName] [nvarchar](150),");
            strSql1.Append(" [WNum] [numeric](18, 4) default '0',");
            strSql1.Append(" [BNum] [numeric](18, 4) default '0',");
            strSql1.Append(" [PNum] [numeric](18, 4) default '0',");
            strSql1.Append(" [BWNumLv]  [nvarchar](150) default '0',");
            strSql1.Append(" [PBNumLv]  [nvarchar](150) default '0',");
            strSql1.Append(" [PWNumLv]  [nvarchar](150) default '0' );");
            DbHelperSQL.ExecuteSql(strSql1.ToString());
            //分店数
            strSql1 = new StringBuilder();
            // Adds one row per route with its owner and WNum, the number of customers on the
            // route. The user join is a LEFT JOIN, but the WHERE test on deleted and isstop drops
            // routes that have no active user, because a NULL never passes "!= '1'".
            strSql1.Append(" insert into PTypeSale(LodeId,LName,LoginID,LoginName,WNum) ");
            strSql1.Append("  SELECT d.Num, d.FullName,d.LoginID,d.LoginName,COUNT(c.TypeID_) WNum FROM  ");
            strSql1.Append("(select a.num,a.fullname,b.Deleted,b.IsStop, b.LoginID,b.LoginName from  Belrator_BtypeLode a ");
            strSql1.Append(" LEFT JOIN dbo.Belrator_User b ON A.ETypeId=B.LoginID and b.deleted!='1' and b.isstop!='1'  ) d ");
            strSql1.Append(" left join  dbo.Belrator_Customer c    on  ");
            strSql1.Append("  c.BtypeLode=d.Num where d.deleted!='1' and d.isstop!='1' " + Where0 + Where);
            strSql1.Append("   GROUP BY d.FullName,d.LoginName,d.Num,d.LoginID ");

            DbHelperSQL.ExecuteSql(strSql1.ToString());

            //拜访数
            strSql1 = new StringBuilder();
            // BNum counts distinct visit days per route, from visits by the customer's own
            // employee. The dates are compared as text, from Time up to today's date as formatted
            // by ToShortDateString in the current culture. Routes with no visits get 0 through
            // isnull.
            strSql1.Append(" UPDATE dbo.PTypeSale SET BNum=isnull(d.BNum,'0') from PTypeSale c left join ( SELECT TOP 100 PERCENT Count(DISTINCT(SUBSTRING(b.Time,1,10))) BNum ,a.BtypeLode BtypeLode FROM dbo.Belrator_Customer a,");
            strSql1.Append(" Belrator_Signing b  WHERE a.TypeID_=b.btypeid  and a.ETypeID_=b.EmployeeID  " + Where2 + " and SUBSTRING(b.Time,1,10)>='" + Time + "' and SUBSTRING(b.Time,1,10)<='" + DateTime.Now.ToShortDateString() + "' GROUP BY a.BtypeLode order by a.BtypeLode) d on c.LodeId=d.BtypeLode where 1=1 " + Where1);
            DbHelperSQL.ExecuteSql(strSql1.ToString());

            //提需求数
            strSql1 = new StringBuilder();
            // PNum counts the distinct customers on each route that have sale bills (BillTypeID
            // '11') from the customer's own employee over the same text date span.
            strSql1.Append(" UPDATE dbo.PTypeSale SET PNum=isnull(d.PNum,'0') FROM PTypeSale c left join ( ");
            strSql1.Append(" SELECT TOP 100 PERCENT a.BtypeLode BtypeLode,Count(DISTINCT(b.btypeid_)) PNum  FROM dbo.Belrator_Customer a,Belrator_billindex b ");
            strSql1.Append(" WHERE a.TypeID_=b.BTypeID_ and a.ETypeID_=b.LoginID  AND b.BillTypeID='11' and SUBSTRING(b.BillDate,1,10)>='" + Time + "' and SUBSTRING(b.BillDate,1,10)<='" + DateTime.Now.ToShortDateString() + "' GROUP BY a.BtypeLode )d on c.LodeId=d.BtypeLode where 1=1" + Where1);

            DbHelperSQL.ExecuteSql(strSql1.ToString());

            //查询汇总数
            strSql1 = new StringBuilder();
            // Adds one total row labelled '合计：' that sums the three counts over all route rows.
            // Its LoginName stays NULL.
            strSql1.Append(" insert into PTypeSale(LName,WNum,BNum,PNum)");
            strSql1.Append(" SELECT '合计：' LName,SUM(WNum) WNum,SUM(BNum) WNum,SUM(PNum) PNum FROM PTypeSale");
            DbHelperSQL.ExecuteSql(strSql1.ToString());

            strSql1 = new StringBuilder();

            // The counts are cast to whole-number text so that the "0" checks below match zeros.
            // The three rate columns start empty.
            strSql1.Append(" select LName,LoginName,Cast(Cast( BNum as decimal(18,0)) as varchar(20)) BNum,Cast(Cast( WNum as decimal(18,0)) as varchar(20)) WNum,Cast(Cast( PNum as decimal(18,0)) as varchar(20)) PNum,'' BWNumLv,'' PBNumLv,'' PWNumLv from PTypeSale;");



            Dt = DbHelperSQL.sql_table(strSql1.ToString(), Dt);

            for (int e = 0; e < Dt.Rows.Count; e++)
            {
                #region 拜访服务完成率
                // BWNumLv is visit days over customers, for example BNum 6 and WNum 10 give
                // "60.00%".
                if (Dt.Rows[e]["WNum"].ToString() != "" && Dt.Rows[e]["WNum"].ToString() != "0")
                {
                    Dt.Rows[e]["BWNumLv"] = string.Format("{0:F}", Convert.ToDecimal(Dt.Rows[e]["BNum"]) / Convert.ToDecimal(Dt.Rows[e]["WNum"]) * 100) + "%";
                }
                #endregion
                #region 客户提需求完成率
                // PBNumLv is customers with orders over visit days, for example PNum 3 and BNum 6
                // give "50.00%".
                if (Dt.Rows[e]["BNum"].ToString() != "" && Dt.Rows[e]["BNum"].ToString() != "0")
                {
                    Dt.Rows[e]["PBNumLv"] = string.Format("{0:F}", Convert.ToDecimal(Dt.Rows[e]["PNum"]) / Convert.ToDecimal(Dt.Rows[e]["BNum"]) * 100) + "%";
                }
                #endregion
                #region 拜访转化
                if (Dt.Rows[e]["WNum"].ToString() != "" && Dt.Rows[e]["WNum"].ToString() != "0")
                {
                    Dt.Rows[e]["PWNumLv"] = string.Format("{0:F}", Convert.ToDecimal(Dt.Rows[e]["PNum"]) / Convert.ToDecimal(Dt.Rows[e]["WNum"]) * 100) + "%";
                }
                #endregion
            }

            // The rates live only in Dt, so dropping the work table here loses nothing that is
            // returned.
            strSql1 = new StringBuilder();
            strSql1.Append(" drop table PTypeSale;");
            DbHelperSQL.ExecuteSql(strSql1.ToString());
            return Dt;
        }

        /// <summary>
        /// 产品拜访统计表
        /// </summary>
        /// <param name="BeginTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="EtypeId"></param>
        /// <param name="BtypeId"></param>
        /// <returns></returns>
        public DataTable GetTable5(string BeginTime, string EndTime, string EtypeId, string BtypeId)
        {
            DataTable Dt = new DataTable();
            string Where = "";

            // Only EtypeId is used here; the other arguments are passed on to GetReportTable,
            // which quotes them there.
            if (EtypeId != "")
            {
                Where += " and LoginID='" + SafeSql(EtypeId) + "'";
            }

            StringBuilder strSql1 = new StringBuilder();
            string str1 = "-1";
            // The table is dropped and rebuilt because its columns depend on the current user
            // list.
            string sql1 = "Select Count(*) From sysobjects where name='PTypeSale'";
            str1 = DbHelperSQL.sqltoname(sql1, 0);
            if (str1 == "1")
            {
                strSql1 = new StringBuilder();
                strSql1.Append(" drop table PTypeSale;");
                DbHelperSQL.ExecuteSql(strSql1.ToString());
            }

            DataTable dt = new DataTable();

            strSql1 = new StringBuilder();
            // This filter matches the user query in GetReportTable, so the Emp columns created
            // here line up with the columns that method updates.
            strSql1.Append(" SELECT LoginID,LoginName FROM dbo.Belrator_User ");
            strSql1.Append(" WHERE systype!='8' and deleted!='1' and isstop!='1' " + Where + "; ");

            dt = DbHelperSQL.sql_table(strSql1.ToString(), dt);
            strSql1 = new StringBuilder();
            strSql1.Append(" CREATE TABLE PTypeSale( ");
            strSql1.Append(" [Num] INT PRIMARY KEY IDENTITY(1,1),");
            strSql1.Append(" [PTypeID] [nvarchar](150) default '',");
            strSql1.Append(" [PTypeName] [nvarchar](150) default '',");
            // Each active user adds a column named "Emp" plus the LoginID, holding that user's
            // sales per product type and defaulting to 0.
            if (dt.Rows.Count > 0)
            {
                for (int k = 0; k < dt.Rows.Count; k++)
                {
                    strSql1.Append(" [Emp" + dt.Rows[k]["LoginID"] + "] [numeric] (18,2)  default '0' ,");
                }
            }
            strSql1.Append(" [EmpTotal] [numeric] (18,2)  default '0' ,");
            strSql1.Append(" [Comment] [varchar] (200)  default '' ");
            strSql1.Append(" )");
            DbHelperSQL.ExecuteSql(strSql1.ToString());
            // GetReportTable needs PTypeSale to already exist with these Emp columns. It fills the
            // table, reads it and drops it, and its result replaces Dt.
            Dt = GetReportTable(BeginTime, EndTime, EtypeId, BtypeId);
            return Dt;
        }

        /// <summary>
        /// 获取报表表
        /// </summary>
        /// <param name="BeginTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="EtypeId"></param>
        /// <param name="BtypeId"></param>
        /// <returns></returns>
        public DataTable GetReportTable(string BeginTime, string EndTime, string EtypeId, string BtypeId)
        {
            BeginTime = SafeSql(BeginTime);
            EndTime = SafeSql(EndTime);
            EtypeId = SafeSql(EtypeId);
            BtypeId = SafeSql(BtypeId);
            string Where1 = "";
            if (EtypeId != "")
            {
                Where1 += " and LoginID='" + EtypeId + "'";
            }
            string strSql = null;

            int i = 0;
            System.Data.DataTable Dt = new System.Data.DataTable();
            StringBuilder str = new StringBuilder();
            string Where = null;
            // Only posted sale bills (State '3', BillType 'Sale') in the date range count. The
            // join to the bill lines is part of this shared condition.
            str.Append(" GB.State='3' AND GB.BillType='Sale' AND GB.BillNumberID=GBL.BillNumberID");
            str.Append(" AND GB.BillDate>='" + BeginTime + "' AND GB.BillDate<='" + EndTime + "'");
            // A LIKE prefix: an empty BtypeId matches every customer, and a longer one matches
            // customer IDs that start with it.
            str.Append(" AND GB.BTypeID_ Like '" + BtypeId + "%'");
            Where = str.ToString();

            //查出所有的订单人员
            System.Data.DataTable DtObject = new System.Data.DataTable();
            str = new StringBuilder();
            // Reruns the user query that GetTable5 used to create the Emp columns, so each LoginID
            // here has a matching column.
            str.Append(" SELECT LoginID,LoginName FROM dbo.Belrator_User ");
            str.Append(" WHERE systype!='8' and deleted!='1' and isstop!='1' "+Where1+"; ");
            DtObject = DbHelperSQL.sql_table(str.ToString(), DtObject);
            //去除重复的产品类别
            str = new StringBuilder();
            // Inserts each distinct product type sold by any of the listed users, giving one row
            // per type for the per-user updates below.
            str.Append(" INSERT INTO PTypeSale(PTypeID,PTypeName)");
            str.Append(" SELECT GBL.PTypeID_,GBL.PTypeName");
            str.Append(" FROM Belrator_billindex GB,Belrator_billindex_List GBL");
            str.Append(" Where");
            str.Append(Where);
            str.Append(" and (");
            // Joins the users into "GB.LoginID = ... OR ..." inside the parentheses opened above.
            for (i = 0; i <= DtObject.Rows.Count - 1; i++)
            {
                if (i == 0)
                {
                    str.Append(" GB.LoginID ='" + DtObject.Rows[i]["LoginID"] + "'");
                }
                else
                {
                    str.Append(" OR GB.LoginID ='" + DtObject.Rows[i]["LoginID"] + "'");
                }
            }
            str.Append(" )");
            str.Append(" Group By GBL.PTypeID_,GBL.PTypeName Order by GBL.PTypeID_");
            strSql = str.ToString();
            DbHelperSQL.ExecuteSql(strSql.ToString());
            StringBuilder SumStr = new StringBuilder();
            StringBuilder SumStr2 = new StringBuilder();
            // A single pass writes each user's column and also builds SumStr and SumStr2. For
            // example, users A01 and B02 give SumStr " EmpA01 + EmpB02" for the total and SumStr2
            // " ,EmpA01,EmpB02" for the select list.
            for (i = 0; i <= DtObject.Rows.Count - 1; i++)
            {
                str = new StringBuilder();
                if (i == 0)
                {
                    SumStr.Append(" Emp" + DtObject.Rows[i]["LoginID"]);
                    SumStr2.Append(" ,Emp" + DtObject.Rows[i]["LoginID"]);
                }
                else
                {
                    SumStr.Append(" + Emp" + DtObject.Rows[i]["LoginID"]);
                    SumStr2.Append(",Emp" + DtObject.Rows[i]["LoginID"]);
                }
                //查询每个人的金额
                str.Append(" Update Gis Set Emp" + DtObject.Rows[i]["LoginID"] + "= BD.BillTotal");
                // Each user's column gets the sum of quantity × unit price × discount per product
                // type. Types that user did not sell keep the default 0.
                str.Append(" From PTypeSale Gis,");
                str.Append(" ( ");
                str.Append(" SELECT GBL.PTypeID_,SUM(GBL.BillQTY*GBL.UintRate)  AS  BillQty,");
                str.Append(" SUM(BillQTY*UnitPrice*Discount) AS BillTotal");
                str.Append(" FROM Belrator_billindex GB,Belrator_billindex_List GBL");
                str.Append(" Where ");
                str.Append(Where);
                str.Append(" and GB.LoginID ='" + DtObject.Rows[i]["LoginID"] + "'");
                str.Append(" Group by GBL.PTypeID_)  BD");
                str.Append(" Where  Gis.PTypeID=BD.PTypeID_ ");
                strSql = str.ToString();
                DbHelperSQL.ExecuteSql(strSql);
            }
            //合计
            str = new StringBuilder();
            // EmpTotal is the sum of every user's column on each row, using the "+" expression
            // built in the loop.
            str.Append(" Update Gis Set EmpTotal=");
            str.Append(SumStr);
            str.Append(" From PTypeSale Gis");
            strSql = str.ToString();
            DbHelperSQL.ExecuteSql(strSql);


            str = new StringBuilder();
            str.Append(" Select Num,PTypeID,PTypeName");
            str.Append(SumStr2);
            str.Append(" ,EmpTotal,Comment");
            str.Append(" FROM PTypeSale");
            str.Append(" Order by EmpTotal Desc");
            strSql = str.ToString();
            DbHelperSQL.ExecuteSql(strSql);

            //查询业绩之类的
            System.Data.DataTable DtResult = new System.Data.DataTable();


            // The returned table has the product type name, one column per user and the total,
            // ordered by total with the largest first.
            str = new StringBuilder();
            str.Append(" Select PTypeName");
            str.Append(SumStr2);
            str.Append(" ,EmpTotal");
            str.Append(" FROM PTypeSale");
            str.Append(" Order by EmpTotal Desc");
            DtResult = DbHelperSQL.sql_table(str.ToString(), DtResult);

            //删除中间表
            str = new StringBuilder();
            // Dropping the table here leaves nothing behind for the next call of GetTable3,
            // GetTable4 or GetTable5.
            str.Append(" drop table PTypeSale;");
            DbHelperSQL.ExecuteSql(str.ToString());
            return DtResult;
        }

        /// <summary>
        /// 产品拜访统计表2
        /// </summary>
        /// <param name="EtypeId"></param>
        /// <returns></returns>
        public DataTable GetTable6(string EtypeId)
        {
            // Returns the active users under the same filter that GetTable5 and GetReportTable use
            // to name their Emp columns.
            EtypeId = SafeSql(EtypeId);
            string Where = "";

            if (EtypeId != "")
            {
                Where += " and LoginID='" + EtypeId + "'";
            }

            StringBuilder sql = new StringBuilder();
            DataTable dt = new DataTable();

            sql = new StringBuilder();
            sql.Append(" SELECT LoginID, LoginName FROM dbo.Belrator_User ");
            sql.Append(" WHERE systype!='8' and deleted!='1' and isstop!='1' " + Where + "; ");

            // Returns only LoginID and LoginName; no work table is involved.
            dt = DbHelperSQL.sql_table(sql.ToString(), dt);

            return dt;
        }

        /// <summary>
        /// 百度编辑器类别
        /// </summary>
        public DataTable GetBaidubtySelect()
        {
            System.Data.DataTable Dt = new System.Data.DataTable();

            StringBuilder SQL = new StringBuilder();
            // An empty Belrator_PType gives back a table with no columns and no rows.
            SQL.Append(" SELECT Count(*) FROM dbo.Belrator_PType");
            string count = DbHelperSQL.sqltoname(SQL.ToString(), 0);
            // The count comes back as text, so any value other than "0" continues.
            if (count != "0")
            {
                SQL = new StringBuilder();
                SQL.Append(" SELECT Min(Leveal) FROM dbo.Belrator_PType");
                string MinLeveal = DbHelperSQL.sqltoname(SQL.ToString(), 0);

                SQL = new StringBuilder();
                SQL.Append("SELECT MAX(Leveal) FROM dbo.Belrator_PType;");
                string MaxLeveal = DbHelperSQL.sqltoname(SQL.ToString(), 0);
                // If the highest level is 0 or less, the table is still returned without columns
                // or rows.
                int Leveal = Convert.ToInt32(MaxLeveal);
                if (Leveal > 0)
                {
                    Dt.Columns.Add("Name", typeof(string));
                    Dt.Columns.Add("ID", typeof(string));
                    // The rows listed depend on the lowest level. With a minimum of 0, levels 1 to
                    // Max are listed, for example Max 3 gives three rows. With a minimum of 1,
                    // only levels 1 to Max−1 are listed, for example Max 3 gives rows 1 and 2. Any
                    // other minimum leaves the table with columns but no rows.
                    if (MinLeveal == "0")
                    {
                        for (int i = 1; i < Leveal + 1; i++)
                        {
                            DataRow Dr = Dt.NewRow();
                            Dr["Name"] = "第" + i + "类商品";
                            Dr["ID"] = i;
                            Dt.Rows.Add(Dr);
                        }
                    }
                    else if (MinLeveal == "1")
                    {
                        // The upper bound is Leveal rather than Leveal + 1, so the highest level
                        // is left out in this case.
                        for (int i = 1; i < Leveal; i++)
                        {
                            DataRow Dr = Dt.NewRow();
                            Dr["Name"] = "第" + i + "类商品";
                            Dr["ID"] = i;
                            Dt.Rows.Add(Dr);
                        }
                    }
                }
            }
            return Dt;
        }

        #region 1.0.4.3新增功能

        /// <summary>
        /// 修改周期次数
        /// </summary>
        /// <param name="Num"></param>
        /// <returns></returns>
        public bool UpdateMorePower(string Num)
        {
            StringBuilder str1 = new StringBuilder();
            // No WHERE clause, so every customer row gets the same MonSignNum.
            str1.Append("update Belrator_Customer set MonSignNum='" + SafeSql(Num) + "';");
            int i = DbHelperSQL.ExecuteSql(str1.ToString());
            // Returns true if at least one row changed, so an empty customer table gives false.
            if (i > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 周期次数查询
        /// </summary>
        /// <returns></returns>
        public string GetMorePower()
        {
            StringBuilder sqlwhere = new StringBuilder();
            // Takes the value from one row whose Soncount is '0', with no ORDER BY. That row is
            // arbitrary, but after UpdateMorePower every row holds the same value.
            sqlwhere.Append(" select TOP 1 MonSignNum FROM  Belrator_Customer WHERE Soncount='0';");
            return DbHelperSQL.sqltoname(sqlwhere.ToString(), 0);
        }
        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SafeSql(string value)
        {
            // Doubling each quote keeps it as a literal inside a '...' SQL string. For example,
            // a'b becomes a''b. Null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
