using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using DBUtility.DBManager;
using Mono.Data.Sqlite;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机离线数据包：把账套库的 Belrator_* 基础资料写成 SQLite 文件（站点 UserData/DataBase/ 下），手机下载后离线使用；
    /// 另有差异下载、商品图片包与单个商品图片
    /// </summary>
    public class UpdateRalmevelDatabase
    {
        /// <summary>
        /// 包内的表：包内表名、源表、查询（前 12 张同管理端 SQLiteFill.SQLServerReadToSQLite_Public）
        /// </summary>
        private static readonly string[][] Tables =
        {
            new[] { "Belrator_Sysdata", "Belrator_Sysdata", "Select SysID,TypeClass,SysValues,TypeName,FullName,TypeValues,Comment,Say From Belrator_Sysdata" },
            new[] { "Belrator_BasicInfoType", "Belrator_BasicInfoType", "Select Num,Type,BasicInfoType,BasicInfoTable,BasicInfoName,EditionName,Comment From Belrator_BasicInfoType" },
            new[] { "Belrator_User", "Belrator_User", "Select STypeID_,LoginId,LoginName,TypeID_,PassWord,SysType as SysID From Belrator_User Where isstop!='1' and deleted!='1' and SysType<>'8'" },
            new[] { "Belrator_LimitType", "Belrator_UserLimitType", "Select Num,Sort,SortName,LimitType,LimitName,IsUsed,Comment From Belrator_UserLimitType" },
            new[] { "Belrator_UserLimit", "Belrator_UserLimit", "Select Num,TypeID_,Sort,SortName,LimitType,LimitName,LimitValue,Comment From Belrator_UserLimit" },
            new[] { "Belrator_BillName", "Belrator_BillName", "Select SysID,BillType,BillTypeID,BillName,Type,TypeName,InOutType,Say,Comment From Belrator_BillName" },
            new[] { "Belrator_Units", "Belrator_Units", "Select UnitID_,UserCode,FullName,Comment From Belrator_Units" },
            new[] { "Belrator_PriceType", "Belrator_PriceType", "Select PriceTypeID,PriceType,PriceName,Type,SaleOrBuy,FullName,Comment From Belrator_PriceType" },
            new[] { "Belrator_BRight", "Belrator_BRight", "select Etypeid,RightID,RState,zalteliotime from Belrator_BRight" },
            new[] { "Belrator_PRight", "Belrator_PRight", "select Etypeid,RightID,RState from Belrator_PRight" },
            new[] { "Belrator_KRight", "Belrator_KRight", "select Etypeid,RightID,RState from Belrator_KRight" },
            new[] { "Belrator_ARight", "Belrator_ARight", "select Etypeid,RightID,RState from Belrator_ARight" },
            new[] { "Belrator_PType", "Belrator_PType", "select * from Belrator_PType" },
            new[] { "Belrator_PTypeUnits", "Belrator_PTypeUnits", "select * from Belrator_PTypeUnits" },
            new[] { "Belrator_PTypePrice", "Belrator_PTypePrice", "select * from Belrator_PTypePrice" },
            new[] { "Belrator_Customer", "Belrator_Customer", "select * from Belrator_Customer" },
            new[] { "Belrator_Employee", "Belrator_Employee", "select * from Belrator_Employee" },
            new[] { "Belrator_Stock", "Belrator_Stock", "select * from Belrator_Stock" }
        };

        /// <summary>
        /// 经销商版数据包的表
        /// </summary>
        private static readonly string[][] DealersTables =
        {
            Tables[0], Tables[1],
            new[] { "Belrator_DealersUser", "Belrator_DealersUser", "Select LoginID,LoginName,TypeID_,PassWord,SysType as SysID,Btypeid,Btypename From Belrator_DealersUser Where isstop!='1' and deleted!='1'" },
            Tables[5], Tables[6], Tables[7],
            new[] { "Belrator_DealersPRight", "Belrator_DealersPRight", "select * from Belrator_DealersPRight" },
            new[] { "Belrator_DealersARight", "Belrator_DealersARight", "select * from Belrator_DealersARight" },
            new[] { "Belrator_DealersSRight", "Belrator_DealersSRight", "select * from Belrator_DealersSRight" },
            Tables[12], Tables[13], Tables[14]
        };

        private static readonly string[][] PicTables =
        {
            new[] { "Belrator_PtypeImage", "Belrator_PtypeImage", "select Nub,PtypeID_,NubCount,Image,zalteliotime from Belrator_PtypeImage" }
        };

        /// <summary>
        /// 数据包文件：站点目录 UserData/DataBase/库名[_kind].db
        /// </summary>
        internal static string PackagePath(string dbname, string kind)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserData", "DataBase", Path.GetFileName(dbname ?? "") + kind + ".db");
        }

        /// <summary>
        /// 数据包生成时间（yyyy-MM-dd HH:mm:ss），尚未生成时为空串
        /// </summary>
        internal static string PackageTime(string dbname, string kind)
        {
            string path = PackagePath(dbname, kind);
            return File.Exists(path) ? File.GetLastWriteTime(path).ToString("yyyy-MM-dd HH:mm:ss") : "";
        }

        private static bool TableExists(DbHelperSQL db, string table)
        {
            return Convert.ToInt32(db.GetFirstCell("select count(*) from sysobjects where name=@name and xtype='U'", new SqlParameter("@name", table))) > 0;
        }

        /// <summary>
        /// 生成数据包：先写临时文件再替换，返回 "1" 成功、"-1" 失败；账套库中没有的表不写
        /// </summary>
        private static string Build(string dbname, string kind, string[][] tables)
        {
            string path = PackagePath(dbname, kind);
            string temp = path + ".tmp";
            try
            {
                DbHelperSQL db = SQLDBManger.getDbHelper(dbname);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.Delete(temp);
                using (SqliteConnection conn = new SqliteConnection("Data Source=" + temp + ";Version=3;"))
                {
                    conn.Open();
                    foreach (string[] t in tables.Where(t => TableExists(db, t[1])))
                    {
                        WriteTable(conn, t[0], db.Query(t[2]).Tables[0]);
                    }
                }
                File.Delete(path);
                File.Move(temp, path);
                return "1";
            }
            catch
            {
                return "-1";
            }
        }

        /// <summary>
        /// 把一个表写进 SQLite（列一律不定类型）
        /// </summary>
        private static void WriteTable(SqliteConnection conn, string name, DataTable dt)
        {
            string[] cols = dt.Columns.Cast<DataColumn>().Select(c => "[" + c.ColumnName + "]").ToArray();
            using (SqliteTransaction tran = conn.BeginTransaction())
            using (SqliteCommand cmd = conn.CreateCommand())
            {
                cmd.Transaction = tran;
                cmd.CommandText = "create table [" + name + "] (" + string.Join(",", cols) + ")";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "insert into [" + name + "] values (" + string.Join(",", cols.Select((c, i) => "@p" + i)) + ")";
                foreach (DataRow row in dt.Rows)
                {
                    cmd.Parameters.Clear();
                    for (int i = 0; i < cols.Length; i++)
                    {
                        cmd.Parameters.AddWithValue("@p" + i, row[i]);
                    }
                    cmd.ExecuteNonQuery();
                }
                tran.Commit();
            }
        }

        /// <summary>
        /// 生成数据包（手机下载 UserData/DataBase/库名.db）
        /// </summary>
        public string UpdateRalmevelDatabases(string dbname, string EditionName, string ZTCode)
        {
            return Build(dbname, "", Tables);
        }

        /// <summary>
        /// 生成经销商数据包（UserData/DataBase/库名_Dealers.db）
        /// </summary>
        public string UpdateRalmevelDatabaseDealers(string DbName, string EditionName, string ZtCode)
        {
            return Build(DbName, "_Dealers", DealersTables);
        }

        /// <summary>
        /// 生成商品图片包（UserData/DataBase/库名_Pic.db）
        /// </summary>
        public string UpdateRalmevelPicDatabases(string dbname, string EditionName)
        {
            return Build(dbname, "_Pic", PicTables);
        }

        /// <summary>
        /// 差异下载：数据包中名为 Table 的表；源表有 zalteliotime 列且给了时间时只取此后修改的行。其他表名返回空表
        /// </summary>
        public object GetRalmevelCYDatabase(string EditionName, string zalteliotime, string zaltelionumber, string Table, string DbName, string LoginID)
        {
            string[] t = Tables.Concat(DealersTables).FirstOrDefault(x => string.Equals(x[0], Table, StringComparison.OrdinalIgnoreCase));
            DbHelperSQL db = SQLDBManger.getDbHelper(DbName);
            if (t == null || !TableExists(db, t[1]))
            {
                return new DataTable();
            }
            bool byTime = !string.IsNullOrEmpty(zalteliotime) && Convert.ToInt32(db.GetFirstCell("select count(*) from syscolumns where id=object_id(@name) and name='zalteliotime'", new SqlParameter("@name", t[1]))) > 0;
            return byTime ? db.Query("select * from " + t[1] + " where zalteliotime>@time", new SqlParameter("@time", zalteliotime)).Tables[0] : db.Query(t[2]).Tables[0];
        }

        /// <summary>
        /// 商品图片（Belrator_PtypeImage），nubcount 为空时取该商品全部图片
        /// </summary>
        public DataTable GetPTypeImage(string dbname, string EditionName, string ptypeid, string nubcount)
        {
            string strSql = "select Nub,PtypeID_,NubCount,Image,zalteliotime from Belrator_PtypeImage where PtypeID_=@ptypeid" + (string.IsNullOrEmpty(nubcount) ? "" : " and NubCount=@nubcount") + " order by NubCount";
            return SQLDBManger.getDbHelper(dbname).Query(strSql, new SqlParameter("@ptypeid", ptypeid ?? ""), new SqlParameter("@nubcount", nubcount ?? "")).Tables[0];
        }
    }
}
