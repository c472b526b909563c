/*
 * Copies rows from tables read through DbHelperSQL into a local SQLite database reached by a
 * caller-supplied connection string. SQLiteDataFill runs one source query, marks every returned
 * row as added, chooses a select text by the local table name, and passes that text, the DataSet
 * and the connection string to DbHelperSQLite.ExecuteSqlUpte. SQLServerReadToSQLite_Public calls
 * it for twelve settings, user, permission and lookup tables in a fixed order. It stops at the
 * first failed step, and tables already written stay in SQLite.
 */
using System;
using System.Data;

namespace LanvaTro
{
    /// <summary>
    /// Holds no state of its own; both methods are static and pass data to each other only through
    /// arguments and return values.
    /// </summary>
    public class SQLiteFill
    {
        /// <summary>
        /// 数据 填充
        /// </summary>
        /// <param name="sqlstr"></param>
        /// <param name="TablesName"></param>
        /// <param name="connectstr"></param>
        /// <returns></returns>
        public static bool SQLiteDataFill(string sqlstr, string TablesName, string connectstr)
        {
            // This empty DataSet is replaced by the query result below; if the query throws, the
            // method returns before it is read.
            DataSet dsSQLServer = new DataSet();
            string StrInsert = "";
            try
            {
                // The source side uses DbHelperSQL's own connection; connectstr is used only for
                // the SQLite write at the end, so both databases must be reachable for one call.
                dsSQLServer = Maticsoft.DBUtility.DbHelperSQL.Query(sqlstr, TablesName);
            }
            catch
            {
                // Any exception while reading the source returns false before SQLite is touched,
                // so a read failure writes nothing locally.
                return false;
            }
            // Only the first table of the result is copied, so sqlstr should return a single
            // result set whose columns match the select chosen below.
            int CountDate = dsSQLServer.Tables[0].Rows.Count;
            // Rows.Count is never negative, so an empty source table goes on and writes nothing.
            if (CountDate < 0)
            {
                return false;
            }

            for (int i = 0; i < CountDate; i++)
            {
                // Marks every row as Added so the adapter update below emits INSERTs for all of
                // them; freshly filled rows would otherwise be Unchanged and skipped.
                dsSQLServer.Tables[0].Rows[i].SetAdded();
            }                
            // Picks the select used against SQLite, presumably for the insert schema, by local
            // table name. Some names differ from the source table (Units, PriceType), and an
            // unknown name leaves StrInsert empty.
            switch (TablesName)
            {
                // Each case's column list is meant to line up with the columns selected by the
                // caller for the same name. For example, the Belrator_Sysdata case lists SysID
                // through Say, the same eight columns read at step one of
                // SQLServerReadToSQLite_Public.
                case "SType"://供应商分类；
                    StrInsert = " Select TypeID_,Type,TypeName,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,Address,Person,Tel,MoPhone,NamePy,Comment From " + TablesName;
                    break;
                case "AType"://费用开支大类；
                    StrInsert = " Select STypeID_,TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Comment From " + TablesName;
                    break;
                case "Belrator_Units":
                    StrInsert = " Select UnitID_,UserCode,FullName,Comment From Units;";
                    break;
                case "Belrator_PriceType":
                    StrInsert = " Select PriceTypeID,PriceType,PriceName,Type,SaleOrBuy,FullName,Comment From PriceType;";
                    break;
                case "PType"://商品大类；
                    StrInsert = " Select TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,BarCode,FullName,Standard,Type,Area,NamePy,UseLifeDay,PerMitNo, Unit1,ColorIdList,SizeIdList,Imagestr,Comment,ROWINDEX  From " + TablesName;
                    break;
                case "SIZE":
                    StrInsert = " Select SizeID,SizeName,BarCode,SysRow,Comment From " + TablesName;
                    break;
                case "Color":
                    StrInsert = " Select ColorID,ColorName,BarCode,SysRow,Comment From " + TablesName;
                    break;
                case "PTypeUnit"://商品多单位
                    StrInsert = " Select PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From PTypeUnit;";
                    break;
                case "PTypePrice":
                    StrInsert = "Select PTypeID_,UnitID_,PriceType,Price,Comment From PTypePrice;";
                    break;
                case "PTypeBarCode":
                    StrInsert = " Select PTypeID_,FullBarCode,ColorID,ColorBar,SizeID,SizeBar,UnitID_,SysRow,Comment From PTypeBarCode;";
                    break;
                case "BType"://往来单位；
                    StrInsert = " Select STypeID_,TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,IsClient,Area,Tel,Person,MoPhone,PostCode,TaxNumber,BankAccount,BankName,Fax,Email,NamePy,PriceType,Comment, ROWINDEX,ARTotal,APTotal,ArApDate From " + TablesName;
                    break;
                case "Employee"://职员；
                    StrInsert = " Select STypeID_,IsEmployee,TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,Tel,Area,Birthday,NamePy,Comment From " + TablesName;
                    break;
                case "Stock"://仓库；
                    StrInsert = " Select STypeID_,TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Comment From " + TablesName;
                    break;
                case "Department"://部门；
                    StrInsert = " Select STypeID_,TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Comment From " + TablesName;
                    break;
                case "PriceTrack":
                    StrInsert = " Select BTypeID_,PTypeID_,Ucode,CostPrice,SalePrice,BuyDiscount,SaleDiscount,BuyDate,SaleDate From PriceTrack;";
                    break;
                // This list names SysID where the source column is SysType; the caller's query
                // renames it with "SysType as SysID" so the DataSet columns match.
                case "Belrator_User":
                    StrInsert = " Select STypeID_,LoginId,LoginName,TypeID_,PassWord,SysID  From " + TablesName;
                    break;
                // The source table is Belrator_UserLimitType, but the local table and this key are
                // Belrator_LimitType.
                case "Belrator_LimitType":
                    StrInsert = " Select Num,Sort,SortName,LimitType,LimitName,IsUsed,Comment From Belrator_LimitType;";
                    break;
                case "Belrator_UserLimit":
                    StrInsert = " Select Num,TypeID_,Sort,SortName,LimitType,LimitName,LimitValue,Comment From " + TablesName;
                    break;
                case "GoodsStocks":
                    StrInsert = " Select KTypeID_,PTypeID_,Qty,Price,Total,ColorID,SizeID,InOutFactoryDate,GoodsNumber,ProduceDate,ValidDate,GoodsOrder From " + TablesName;
                    break;
                case "Belrator_Sysdata":
                    StrInsert = " Select SysID,TypeClass,SysValues,TypeName,FullName,TypeValues,Comment,Say  From " + TablesName;
                    break;
                case "Belrator_BasicInfoType":
                    StrInsert = "  Select Num,Type,BasicInfoType,BasicInfoTable,BasicInfoName,EditionName,Comment From " + TablesName;
                    break;
                case "Belrator_BillName":
                    StrInsert = " Select SysID,BillType,BillTypeID,BillName,Type,TypeName,InOutType,Say,Comment From " + TablesName;
                    break;
                case "SziePMMain":
                    StrInsert = " Select PMID,PMCode,PMName,Qty,Comment From SziePMMain;";
                    break;
                case "SziePMDetail":
                    StrInsert = " Select PMID,SizeID,Qty,Comment From SziePMDetail;";
                    break;
                case "Belrator_PRight":
                    StrInsert = "select Etypeid,RightID,RState from Belrator_PRight;";
                    break;
                case "Belrator_KRight":
                    StrInsert = "select Etypeid,RightID,RState from Belrator_KRight;";
                    break;
                // Of the four right tables, only BRight carries the extra zalteliotime column,
                // matching the query the caller sends for it.
                case "Belrator_BRight":
                    StrInsert = "select Etypeid,RightID,RState,zalteliotime from Belrator_BRight;";
                    break;
                case "Belrator_ARight":
                    StrInsert = "select Etypeid,RightID,RState from Belrator_ARight;";
                    break;
            }
            try
            {
                // The DataSet holds the source rows, now all in the Added state, and StrInsert
                // holds the local select text for TablesName.
                Maticsoft.DBUtility.DbHelperSQLite.ExecuteSqlUpte(StrInsert, dsSQLServer , connectstr);
            }
            catch
            {
                // A SQLite failure also returns false. Rows written by earlier calls are not
                // rolled back here.
                return false;
            }
            return true;
        }


        /// <summary>
        /// 复制基础档案（final）到本地数据库
        /// </summary>
        /// 
        /// <param name="Type">
        /// 类型（使用场合）
        ///  ==“Write”:为网批（单商品、多商品）资料写入USB；
        ///  ==“WriteA”:为单机版数据写入U盘。
        ///  =="Reader"：USB文件中的数据读取到SQLite本地文件；
        ///  ==“All”:扫描配置文件主机IP,并将服务器的数据更新到本地
        /// </param>
        /// <returns>bool</returns>
        public static bool SQLServerReadToSQLite_Public(string Type, string connectstr)
        {
            // The same string is reused for each step; every query below is paired with a local
            // table name that has a case in SQLiteDataFill.
            string strSQL = "";
            bool flag = false;

            ///参数设置表
            strSQL = " Select SysID,TypeClass,SysValues,TypeName,FullName,TypeValues,Comment,Say From Belrator_Sysdata";
            // Settings are copied first. Each later step runs only if every step before it
            // returned true.
            flag = SQLiteDataFill(strSQL, "Belrator_Sysdata", connectstr);
            if (!flag)
            {
                return false;
            }
           
            ///字段含义表
            strSQL = " Select Num,Type,BasicInfoType,BasicInfoTable,BasicInfoName,EditionName,Comment From Belrator_BasicInfoType";
            flag = SQLiteDataFill(strSQL, "Belrator_BasicInfoType", connectstr);
            if (!flag)
            {
                return false;
            }

            ///帐号操作员表
            strSQL = " Select STypeID_,LoginId,LoginName,TypeID_,PassWord,SysType as SysID From Belrator_User Where isstop!='1' and deleted!='1' and SysType<>'8'";
            flag = SQLiteDataFill(strSQL, "Belrator_User", connectstr);
            if (!flag)
            {
                return false;
            }
           
            ///权限列表类型说明
            strSQL = " Select Num,Sort,SortName,LimitType,LimitName,IsUsed,Comment From Belrator_UserLimitType;";
            // The source name differs from the local key. For example, rows read from
            // Belrator_UserLimitType land under Belrator_LimitType.
            flag = SQLiteDataFill(strSQL, "Belrator_LimitType", connectstr);
            if (!flag)
            {
                return false;
            }
           
            ///角色权限控制表
            strSQL = " Select Num,TypeID_,Sort,SortName,LimitType,LimitName,LimitValue,Comment From Belrator_UserLimit;";
            flag = SQLiteDataFill(strSQL, "Belrator_UserLimit", connectstr);
            if (!flag)
            {
                return false;
            }

            ///单据格式表
            strSQL = " Select SysID,BillType,BillTypeID,BillName,Type,TypeName,InOutType,Say,Comment From Belrator_BillName;";
            flag = SQLiteDataFill(strSQL, "Belrator_BillName", connectstr);
            if (!flag)
            {
                return false;
            }
          
            // The key Belrator_Units selects its local schema from Units in SQLiteDataFill, even
            // though the source query reads Belrator_Units.
            strSQL = " Select UnitID_,UserCode,FullName,Comment From Belrator_Units;";
            flag = SQLiteDataFill(strSQL, "Belrator_Units", connectstr);
            if (!flag)
            {
                return false;
            }
            
            // The same renaming applies here: the source is Belrator_PriceType, and the local
            // select reads PriceType.
            strSQL = " Select PriceTypeID,PriceType,PriceName,Type,SaleOrBuy,FullName,Comment From Belrator_PriceType;";
            flag = SQLiteDataFill(strSQL, "Belrator_PriceType", connectstr);
            if (!flag)
            {
                return false;
            }
            
            //往来单位权限表
            strSQL = "select Etypeid,RightID,RState,zalteliotime from Belrator_BRight;";
            // The four permission tables follow in the order B, P, K, A. A failure here leaves the
            // settings, user and lookup tables already copied.
            flag = SQLiteDataFill(strSQL, "Belrator_BRight", connectstr);
            if (!flag)
            {
                return false;
            }
            
            //商品大类权限表
            strSQL = "select Etypeid,RightID,RState from Belrator_PRight;";
            flag = SQLiteDataFill(strSQL, "Belrator_PRight", connectstr);
            if (!flag)
            {
                return false;
            }
            //仓库大类权限表
            strSQL = "select Etypeid,RightID,RState from Belrator_KRight;";
            flag = SQLiteDataFill(strSQL, "Belrator_KRight", connectstr);
            if (!flag)
            {
                return false;
            }
            //费用大类权限表
            strSQL = "select Etypeid,RightID,RState from Belrator_ARight;";
            flag = SQLiteDataFill(strSQL, "Belrator_ARight", connectstr);
            if (!flag)
            {
                return false;
            }
            // Reached only after all twelve fills have returned true.
            return true;
        }
    
    }

}
