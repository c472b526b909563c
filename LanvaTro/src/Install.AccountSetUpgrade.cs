/*
 * Brings an existing SQL Server database to the schema the rest of the program expects, through
 * one long method of the partial Install class. Before any SQL it makes sure a per-user registry
 * key holding a generated GUID exists. Each later step builds T-SQL text in a reused StringBuilder
 * and sends it through DbHelperSQL.ExecuteSql. Most steps first look in sysobjects, syscolumns or
 * sysindexes, so a column, index or rename is applied only while it is still needed, and running
 * those guarded steps again leaves an upgraded database as it is. Order matters: tables are
 * renamed before their columns, a column is added before it is backfilled, and a default
 * constraint is dropped before the column's type changes or a new default is bound. Only the
 * registry step and the version-dependent block near the end sit inside catch blocks.
 */
#region


using System;
using System.Data;
using Maticsoft.DBUtility;//Please add references
using System.Text;

#endregion

namespace LanvaTro
{
    /// <summary>
    /// 数据库更新
    /// </summary>
    public partial class Install
    {
        /// <summary>
        /// Runs the whole upgrade in one pass. It has a single return, which gives true after the
        /// last step. The only other way out is an exception thrown by a step outside the two catch
        /// blocks, so a caller never sees false.
        /// </summary>
        public bool CreateDB()
        {
            // Registry problems, such as a write that is denied, are swallowed here, so the schema
            // steps below still run.
            try
            {
                // Holds the generated identifier only while it is written to the registry. Nothing
                // after this block reads it.
                string Guid;
                // Opens the key under the current user's hive for writing. The call gives null
                // when the key does not exist. An existing key is left untouched, even if it has
                // no GUID value.
                var subKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\DealersWGUID\\WID", true);
                if (subKey == null) // 如果返回为空，说明找不到注册表 
                {
                    // 把GUID写入注册表
                    Guid = GenerateId();
                    // CreateSubKey also creates the intermediate DealersWGUID key when it is
                    // missing, so one call builds the whole path.
                    Microsoft.Win32.RegistryKey masterSkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\DealersWGUID\\WID");
                    // The identifier is stored as a string value named GUID. The key is closed at
                    // once because nothing else in the method writes to it.
                    masterSkey.SetValue("GUID", Guid); masterSkey.Close();
                }
            }
            catch (Exception) { }

            #region 1.0.0 (客户端数据库更新过来的)
            // A few builders are reused for most steps. Before each new statement the builder must
            // be emptied, either by taking a new instance or by setting Length to 0. Otherwise the
            // text of the previous step would be sent again in front of the next one.
            StringBuilder strSql = new StringBuilder();
            string cmdText = null;
            strSql = new StringBuilder();
            // syscolumns is matched on the table id from object_id and on the column name. If the
            // column is already there the batch does nothing, which keeps the step repeatable.
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_DealersUser') and name='Btypeid') ");
            strSql.Append(" Begin  ");
            // The column is nullable, so rows that existed before the add get NULL. The
            // empty-string default applies only to rows inserted later without a value.
            strSql.Append(" alter table Belrator_DealersUser add Btypeid varchar(1000) default ('')");
            strSql.Append(" End  ");
            // Each statement is sent to the database on its own, so a later step can rely on a
            // column added by an earlier one.
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_DealersUser') and name='Btypename') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_DealersUser add Btypename varchar(1000) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            // BTypePriceType is added as text, with the same varchar(1000) size and empty default
            // as Btypeid and Btypename.
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_DealersUser') and name='BTypePriceType') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_DealersUser add BTypePriceType varchar(1000) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            // loginuserid and loginusername are varchar(1000) columns with empty defaults. Each is
            // added only when it is missing.
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_DealersUser') and name='loginuserid') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_DealersUser add loginuserid varchar(1000) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_DealersUser') and name='loginusername') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_DealersUser add loginusername varchar(1000) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            // The probe selects 1 only when the WeiXinIsStop column already exists on
            // Belrator_DealersUser.
            string wxfind = "select 1 from syscolumns  where id=object_id('Belrator_DealersUser') and name='WeiXinIsStop'";
            // The add and the update below run only when the probe does not give "1". So the
            // update that resets every row runs together with the add, and a later run that finds
            // the column skips both.
            if (Maticsoft.DBUtility.DbHelperSQL.sqltoname(wxfind, 0) != "1")
            {
                strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_DealersUser') and name='WeiXinIsStop') ");
                strSql.Append(" Begin  ");
                // Rows that already exist get NULL here. The column is nullable, and its default
                // covers only new inserts.
                strSql.Append(" alter table Belrator_DealersUser add WeiXinIsStop varchar(100) default ('0')");
                strSql.Append(" End  ");
                DbHelperSQL.ExecuteSql(strSql.ToString());
                // Sets every row to '0', including the ones that just received NULL. The column
                // name is written in a different case here and resolves to the same column under a
                // case-insensitive collation.
                string isstop = "update Belrator_DealersUser set WeiXinisstop='0'";
                DbHelperSQL.ExecuteSql(isstop);
            }
            // The builder is cleared here because it may still hold the WeiXinIsStop batch when
            // the branch above ran.
            strSql.Length = 0;

            // The outer existence check turns the step into a no-op on a database that has no
            // Belrator_Dealersuser table.
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_Dealersuser')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            // xtype 'U' limits the join to user tables, so a view or other object with the same
            // name is not matched.
            strSql.Append(" a.name='Belrator_Dealersuser' And a.xtype='U' and b.name='Deleted') ");
            strSql.Append(" Begin  ");
            // Existing rows get NULL in Deleted. Only rows inserted afterwards without a value get
            // 0.
            strSql.Append(" Alter Table Belrator_Dealersuser add Deleted [int] DEFAULT (0); ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_Dealersuser')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_Dealersuser' And a.xtype='U' and b.name='IsStop') ");
            strSql.Append(" Begin  ");
            // IsStop is added in the same way as Deleted: an int with default 0, and NULL on rows
            // that predate it.
            strSql.Append(" Alter Table Belrator_Dealersuser add IsStop [int] DEFAULT (0); ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_DealersUser')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_DealersUser' And a.xtype='U' and b.name='loginset') ");
            strSql.Append(" Begin  ");
            // loginset is a varchar whose default is the string '1', not a number.
            strSql.Append(" Alter Table Belrator_DealersUser add loginset [varchar] (100) default '1'; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_DealersUser') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            // The default is fixed text, built when this statement is assembled, in the form
            // yyyy-MM-dd HH:mm:ss. A run at 3:07:09 pm gives a value ending in 15:07:09. Rows
            // inserted later without a value get this upgrade-time stamp, not their own insert
            // time.
            strSql.Append(" alter table Belrator_DealersUser add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            // Rows that existed before the column was added hold NULL. They are stamped with the
            // current time here, so every row ends up with a value in zalteliotime.
            strSql.Append(" update  Belrator_DealersUser set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            // The same add-then-backfill pair for zalteliotime is repeated for many tables below.
            // The update must always come after the add, or it would refer to a column that does
            // not exist yet.
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_DealersUserLimit') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_DealersUserLimit add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_DealersUserLimit set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            // Virtual and UpID on Belrator_DealersRegisterUser are added with empty defaults. No
            // backfill follows, so rows present before the add keep NULL.
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_DealersRegisterUser') and name='Virtual') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_DealersRegisterUser add Virtual varchar(1000) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_DealersRegisterUser') and name='UpID') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_DealersRegisterUser add UpID varchar(100) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_DealersRegisterUser') and name='Deleted') ");
            strSql.Append(" Begin  ");
            // Deleted here is a varchar with default '0'. It is unlike the int Deleted column
            // added to Belrator_Dealersuser above.
            strSql.Append(" alter table Belrator_DealersRegisterUser add Deleted varchar(100) default '0'");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_DealersRegisterUser') and name='logindate') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_DealersRegisterUser add logindate varchar(400) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            // This form checks only that the column is missing. It has no outer test that the
            // table itself exists.
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and ");
            strSql.Append(" a.name='Belrator_DealersSysdata' And a.xtype='U' and b.name='TypeImage')");
            strSql.Append(" Begin ");
            // image is the older binary large-object type. No default is given, so every row
            // starts with NULL.
            strSql.Append(" Alter Table Belrator_DealersSysdata add TypeImage image ;");
            strSql.Append(" End ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql.Length = 0;
            // The update is wrapped in a check that Belrator_DealersSysdata exists as a user table
            // in dbo. A database without it skips the update.
            strSql.Append(" IF  exists (Select * From dbo.sysobjects where ");
            strSql.Append(" id = object_id(N'[dbo].[Belrator_DealersSysdata]') And xtype='U')");
            strSql.Append(" Begin ");
            // Only UserPowerSaleTel rows whose TypeValues is an empty string are filled, and their
            // zalteliotime is stamped in the same statement. A NULL or any non-empty value is left
            // as it is.
            strSql.Append(" update Belrator_DealersSysdata set TypeValues='4000000000',zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where TypeName='UserPowerSaleTel' and TypeValues='' ");
            strSql.Append(" end");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            // Runs on every call with no guard. The RegisterHardWareInfo row is overwritten with
            // the string MD5Encrypt returns, given the trimmed address text from
            // GetDelarsPCMACaddress and the fixed second argument. When no row has that TypeName,
            // nothing changes.
            strSql.Append(" update Belrator_DealersSysdata set TypeValues='" + MD5Encrypt(GetDelarsPCMACaddress().ToString().Trim(), "CHANGEME") + "' where TypeName='RegisterHardWareInfo' ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('belrator_Dealerssysdata') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table belrator_Dealerssysdata add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  belrator_Dealerssysdata set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            // The TypeClass check guards a batch of three adds.
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and ");
            strSql.Append(" a.name='Belrator_DealersSysdata' And a.xtype='U' and b.name='TypeClass')");
            strSql.Append(" Begin ");
            // All three columns are added in one batch, but only the TypeClass check guards them.
            // If TypeClass exists, ValueType and FullName are not added, even when they are
            // missing.
            strSql.Append(" Alter Table Belrator_DealersSysdata add TypeClass [varchar] (120) default '';");
            strSql.Append(" Alter table Belrator_DealersSysdata  add ValueType varchar(200)  default '';");
            strSql.Append(" Alter table Belrator_DealersSysdata  add FullName varchar(200)  default '';");
            strSql.Append(" End ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and ");
            strSql.Append(" a.name='Belrator_DealersSysdata' And a.xtype='U' and b.name='Comment')");
            strSql.Append(" Begin ");
            // Comment alone decides whether Say is added too. A table that has Comment but lacks
            // Say does not get Say here.
            strSql.Append(" Alter Table Belrator_DealersSysdata add Comment [varchar] (500) default '';");
            strSql.Append(" Alter Table Belrator_DealersSysdata add Say [varchar] (500) default '';");
            strSql.Append(" End ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_CusStock') and name='OrderCode') ");
            strSql.Append(" Begin  ");
            // OrderCode on Belrator_CusStock is nvarchar, so it can hold Unicode text, unlike most
            // of the varchar columns added here.
            strSql.Append(" alter table Belrator_CusStock add [OrderCode] [nvarchar] (100) default '' ");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            // DetailType and UsedType are added here to Belrator_CusStock_List. They are added
            // with the same sizes to Belrator_Billindex_List further down.
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_CusStock_List') and name='DetailType') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_CusStock_List add DetailType varchar(400) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_CusStock_List') and name='UsedType') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_CusStock_List add UsedType varchar(400) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 1.0.1 (客户端数据库更新过来的)
            strSql.Length = 0;
            // The same outer table check as above: without Belrator_User, the step does nothing.
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_User')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_User' And a.xtype='U' and b.name='BindingPnoneMode') ");
            strSql.Append(" Begin  ");
            // BindingPnoneMode has no default, so both old and new rows hold NULL until something
            // writes the column.
            strSql.Append(" Alter Table Belrator_User add BindingPnoneMode [varchar] (1500)  ; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and ");
            strSql.Append(" a.name='Belrator_User' And a.xtype='U' and b.name='LoginCode')");
            strSql.Append(" Begin ");
            strSql.Append(" Alter Table Belrator_User add LoginCode [varchar] (120) default '';");
            strSql.Append(" End ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            // Runs on every call. Any user with an empty or NULL LoginCode gets its LoginID copied
            // in, so a user with LoginID 'u01' and no LoginCode ends up with LoginCode 'u01'. Rows
            // that already have a LoginCode are not touched.
            strSql.Append(" UPDATE Belrator_User SET LoginCode=LoginID WHERE (LoginCode='' or LoginCode is NULL)");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" IF NOT EXISTS(SELECT * FROM syscolumns where id=object_id('Belrator_User') and name='DefKTypeID') ");
            strSql.Append("    begin");
            // The four columns are added together. Whether DefKTypeID exists alone decides if any
            // of them is added.
            strSql.Append("        ALTER TABLE Belrator_User ADD DefKTypeID [varchar] (120) DEFAULT '';");
            strSql.Append("        ALTER TABLE Belrator_User ADD DefKTypeName [varchar] (120) DEFAULT '';");
            strSql.Append("        ALTER TABLE Belrator_User ADD DefETypeID [varchar] (120) DEFAULT '';");
            strSql.Append("        ALTER TABLE Belrator_User ADD DefETypeName [varchar] (120) DEFAULT '';");
            strSql.Append("    end");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" IF NOT EXISTS(SELECT * FROM syscolumns where id=object_id('Belrator_User') and name='DefKTypeIDIn') ");
            strSql.Append("    begin");
            // Likewise, DefKTypeIDIn alone decides whether DefKTypeNameIn is added with it.
            strSql.Append("        ALTER TABLE Belrator_User ADD DefKTypeIDIn [varchar] (100) DEFAULT '';");
            strSql.Append("        ALTER TABLE Belrator_User ADD DefKTypeNameIn [varchar] (100) DEFAULT '';");
            strSql.Append("    end");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            // Turns the NULLs left in the six default-type columns into empty strings. This batch
            // must come after both add blocks above, or it would name columns that do not exist
            // yet.
            strSql.Append(" UPDATE Belrator_User SET DefKTypeID='' WHERE DefKTypeID IS NULL; ");
            strSql.Append(" UPDATE Belrator_User SET DefKTypeName='' WHERE DefKTypeName IS NULL;");
            strSql.Append(" UPDATE Belrator_User SET DefKTypeIDIn='' WHERE DefKTypeIDIn IS NULL; ");
            strSql.Append(" UPDATE Belrator_User SET DefKTypeNameIn='' WHERE DefKTypeNameIn IS NULL;");
            strSql.Append(" UPDATE Belrator_User SET DefETypeID='' WHERE DefETypeID IS NULL;");
            strSql.Append(" UPDATE Belrator_User SET DefETypeName='' WHERE DefETypeName IS NULL;");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            // This step, like the Belrator_Dealersuser one above, depends on object names
            // resolving without regard to case. That holds under a case-insensitive collation.
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_user')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_user' And a.xtype='U' and b.name='Deleted') ");
            strSql.Append(" Begin  ");
            // Belrator_User gets the same int Deleted column with default 0 as
            // Belrator_Dealersuser. Rows that predate it hold NULL.
            strSql.Append(" Alter Table Belrator_user add Deleted [int] DEFAULT (0); ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_user')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_user' And a.xtype='U' and b.name='IsStop') ");
            strSql.Append(" Begin  ");
            strSql.Append(" Alter Table Belrator_user add IsStop [int] DEFAULT (0); ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_User')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_User' And a.xtype='U' and b.name='loginset') ");
            strSql.Append(" Begin  ");
            // loginset on Belrator_User matches the one on Belrator_DealersUser: a varchar(100)
            // whose default is the string '1'.
            strSql.Append(" Alter Table Belrator_User add loginset [varchar] (100) default '1'; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            wxfind = "select 1 from syscolumns  where id=object_id('Belrator_User') and name='WeiXinIsStop'";
            // The same existence probe used for Belrator_DealersUser, here applied to
            // Belrator_User.
            if (Maticsoft.DBUtility.DbHelperSQL.sqltoname(wxfind, 0) != "1")
            {
                strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_User') and name='WeiXinIsStop') ");
                strSql.Append(" Begin  ");
                strSql.Append(" alter table Belrator_User add WeiXinIsStop varchar(100) default ('0')");
                strSql.Append(" End  ");
                DbHelperSQL.ExecuteSql(strSql.ToString());
                // Resets every user row to '0'. As on Belrator_DealersUser, this runs only in the
                // branch that adds the column.
                string isstop = "update Belrator_User set WeiXinisstop='0'";
                DbHelperSQL.ExecuteSql(isstop);
            }

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_User') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            // Belrator_User gets the zalteliotime column and NULL backfill next, in the same
            // two-step form as the other tables.
            strSql.Append(" alter table Belrator_User add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_User set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 1.0.2 改表名
            //改表名
            strSql.Length = 0;
            // When the legacy table still exists, the current table is dropped first so that
            // sp_rename can take its name. Any rows in Belrator_UserPriceLimit are lost at that
            // point, and the legacy data takes their place.
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Ralmevel_UserPriceLimit')) ");
            strSql.Append(" BEGIN  ");
            strSql.Append(" drop table Belrator_UserPriceLimit; ");
            // sp_rename changes only the name. The table's rows and indexes stay with it, while
            // any constraint keeps the name it had before.
            strSql.Append(" EXEC sp_rename 'Ralmevel_UserPriceLimit', 'Belrator_UserPriceLimit'; ");
            strSql.Append("   end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            // This looks up syscolumns by the table's id and the column name given here.
            strSql.Append(" IF  EXISTS (SELECT * FROM syscolumns WHERE id=OBJECT_ID('Belrator_UserPriceLimit') and name='etypeid') ");
            strSql.Append(" BEGIN  ");
            // The 'column' argument makes sp_rename read the first name as table.column. etypeid
            // becomes loginid, and the check above stops the rename from running once the old name
            // is gone.
            strSql.Append(" EXEC sp_rename 'Belrator_UserPriceLimit.etypeid','loginid','column' ; ");
            strSql.Append("   end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM syscolumns WHERE id=OBJECT_ID('Belrator_UserPriceLimit') and name='PriceID') ");
            strSql.Append(" BEGIN  ");
            // PriceID becomes PriceType through the same guarded column rename.
            strSql.Append(" EXEC sp_rename 'Belrator_UserPriceLimit.PriceID','PriceType','column' ; ");
            strSql.Append("   end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 1.0.3 员工权限改表名
            strSql.Length = 0;
            // The same drop-then-rename as for the price-limit table. When Ralmevel_Aright exists,
            // Belrator_ARight is dropped with its rows, and the Ralmevel_ table takes its name.
            // The four right tables are handled one at a time, so each is renamed only when its
            // own Ralmevel_ counterpart exists.
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Ralmevel_Aright')) ");
            strSql.Append(" BEGIN  ");
            strSql.Append(" drop table Belrator_ARight; ");
            strSql.Append(" EXEC sp_rename 'Ralmevel_Aright', 'Belrator_ARight'; ");
            strSql.Append("   end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Ralmevel_BRight')) ");
            strSql.Append(" BEGIN  ");
            strSql.Append(" drop table Belrator_BRight; ");
            strSql.Append(" EXEC sp_rename 'Ralmevel_BRight', 'Belrator_BRight'; ");
            strSql.Append("   end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Ralmevel_KRight')) ");
            strSql.Append(" BEGIN  ");
            strSql.Append(" drop table Belrator_KRight; ");
            strSql.Append(" EXEC sp_rename 'Ralmevel_KRight', 'Belrator_KRight'; ");
            strSql.Append("   end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Ralmevel_PRight')) ");
            strSql.Append(" BEGIN  ");
            strSql.Append(" drop table Belrator_PRight; ");
            strSql.Append(" EXEC sp_rename 'Ralmevel_PRight', 'Belrator_PRight'; ");
            strSql.Append("   end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            // After the table renames, the Loginid column of each right table is renamed Etypeid.
            // These steps must stay after the table renames, so that tables brought in by the
            // renames are converted too.
            strSql.Append(" IF  EXISTS (SELECT * FROM syscolumns WHERE id=OBJECT_ID('Belrator_BRight') and name='Loginid') ");
            strSql.Append(" BEGIN  ");
            strSql.Append("  EXEC sp_rename 'Belrator_BRight.Loginid','Etypeid','column' ; ");
            strSql.Append("   end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            // Belrator_SRight has no table rename above. Only its column is renamed, and only when
            // the old name is present.
            strSql.Append(" IF  EXISTS (SELECT * FROM syscolumns WHERE id=OBJECT_ID('Belrator_SRight') and name='Loginid') ");
            strSql.Append(" BEGIN  ");
            strSql.Append("  EXEC sp_rename 'Belrator_SRight.Loginid','Etypeid','column' ; ");
            strSql.Append("   end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM syscolumns WHERE id=OBJECT_ID('Belrator_ARight') and name='Loginid') ");
            strSql.Append(" BEGIN  ");
            strSql.Append("  EXEC sp_rename 'Belrator_ARight.Loginid','Etypeid','column' ; ");
            strSql.Append("   end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM syscolumns WHERE id=OBJECT_ID('Belrator_KRight') and name='Loginid') ");
            strSql.Append(" BEGIN  ");
            strSql.Append("  EXEC sp_rename 'Belrator_KRight.Loginid','Etypeid','column' ; ");
            strSql.Append("   end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM syscolumns WHERE id=OBJECT_ID('Belrator_PRight') and name='Loginid') ");
            strSql.Append(" BEGIN  ");
            strSql.Append("  EXEC sp_rename 'Belrator_PRight.Loginid','Etypeid','column' ; ");
            strSql.Append("   end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 1.0.5 活动改名
            strSql.Length = 0;
            // The outer check skips the whole step when there is no Belrator_EmBaiCusPlan table.
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_EmBaiCusPlan')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_EmBaiCusPlan' And a.xtype='U' and b.name='Name') ");
            strSql.Append(" Begin  ");
            // Name gets an empty-string default, while plan rows that existed before the add hold
            // NULL.
            strSql.Append(" Alter Table Belrator_EmBaiCusPlan add Name [varchar] (150) default ''; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_EmBaiCusPlan') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_EmBaiCusPlan add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_EmBaiCusPlan set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 1.0.5.1 拜访计划增加 结束时间
            var cmdStr = new StringBuilder();
            cmdStr.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_EmBaiCusPlan') and name='EndDate') ");
            cmdStr.Append(" Begin  ");
            // EndDate is stored as nvarchar text, not as a date type. Comparisons on it are
            // therefore string comparisons.
            cmdStr.Append(" alter table Belrator_EmBaiCusPlan add EndDate [nvarchar](150) default (''); ");
            cmdStr.Append(" End  ");
            DbHelperSQL.ExecuteSql(cmdStr.ToString());

            cmdStr = new StringBuilder();
            cmdStr.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_EmBaiCusPlan') and name='LoginID') ");
            cmdStr.Append(" Begin  ");
            cmdStr.Append(" alter table Belrator_EmBaiCusPlan add LoginID [nvarchar](150) default (''); ");
            cmdStr.Append(" End  ");
            DbHelperSQL.ExecuteSql(cmdStr.ToString());

            cmdStr = new StringBuilder();
            cmdStr.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_EmBaiCusPlan') and name='Days') ");
            cmdStr.Append(" Begin  ");
            // Days is a nullable int with no default, so it stays NULL until the update below or
            // later writes set it.
            cmdStr.Append(" alter table Belrator_EmBaiCusPlan add Days int ; ");
            cmdStr.Append(" End  ");
            DbHelperSQL.ExecuteSql(cmdStr.ToString());

            // Unguarded; it runs on every call. Plans whose enddate is NULL take billdate as their
            // end date and count as one day. New rows inserted without EndDate get '' from the
            // default, so this reaches only rows that predate the column or rows where NULL was
            // written.
            DbHelperSQL.ExecuteSql(" UPDATE Belrator_EmBaiCusPlan SET enddate=billdate ,days=1 where enddate  is null ");

            #endregion

            #region 客户端BS更新 员工删除字段处理及业务员带进来的客户
            strSql.Length = 0;
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_RegisterUser') and name='Deleted') ");
            strSql.Append(" Begin  ");
            // On Belrator_RegisterUser the Deleted, logindate and Virtual columns default to '0'.
            // On Belrator_DealersRegisterUser above, the same columns default to '' or '0'.
            strSql.Append(" alter table Belrator_RegisterUser add Deleted varchar(100) default ('0')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_RegisterUser') and name='logindate') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_RegisterUser add logindate varchar(400) default ('0')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_RegisterUser') and name='Virtual') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_RegisterUser add Virtual varchar(1000) default ('0')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_RegisterUser') and name='UpID') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_RegisterUser add UpID varchar(100) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            // These updates are appended without clearing the builder, so the batch sent next
            // still begins with the UpID check. That check finds UpID and does nothing. The three
            // updates then replace empty strings with '0'.
            strSql.Append(" update Belrator_RegisterUser set virtual='0' where virtual=''; ");
            strSql.Append(" update Belrator_RegisterUser set deleted='0' where deleted=''; ");
            strSql.Append(" update Belrator_RegisterUser set logindate='0' where logindate=''; ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 配件BS 颜色长度
            strSql.Length = 0;
            // The whole block depends on both the table and ColorIdList being present.
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PType'))   ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF  exists (Select * From sysobjects a,syscolumns b where a.id=b.id and   ");
            strSql.Append("  a.name='Belrator_PType' And a.xtype='U' and b.name='ColorIdList')     ");
            strSql.Append(" Begin  ");
            // ColorIdList, SizeIdList and UserCode are all set to nvarchar(2000), guarded only by
            // ColorIdList. The block runs on every call once ColorIdList exists.
            strSql.Append(" Alter Table Belrator_PType alter column ColorIdList [nvarchar] (2000);");
            strSql.Append(" Alter Table Belrator_PType alter column SizeIdList [nvarchar] (2000); ");
            strSql.Append(" Alter Table Belrator_PType alter column UserCode [nvarchar] (2000); ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 调项
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PType')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_PType' And a.xtype='U' and b.name='RowIndex') ");
            strSql.Append(" Begin  ");
            // RowIndex is a nullable int with no default.
            strSql.Append(" Alter Table Belrator_PType add RowIndex [int]; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PType')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_PType' And a.xtype='U' and b.name='obligate3') ");
            strSql.Append(" Begin  ");
            // obligate3 through obligate12 are each checked and added on their own within one
            // batch. A database that has some of them gets only the missing ones.
            strSql.Append(" Alter Table Belrator_PType add obligate3 [varchar] (500) default ''; ");
            strSql.Append(" End  ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_PType' And a.xtype='U' and b.name='obligate4') ");
            strSql.Append(" Begin  ");
            strSql.Append(" Alter Table Belrator_PType add obligate4 [varchar] (500) default ''; ");
            strSql.Append(" End  ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_PType' And a.xtype='U' and b.name='obligate5') ");
            strSql.Append(" Begin  ");
            strSql.Append(" Alter Table Belrator_PType add obligate5 [varchar] (500) default ''; ");
            strSql.Append(" End  ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_PType' And a.xtype='U' and b.name='obligate6') ");
            strSql.Append(" Begin  ");
            strSql.Append(" Alter Table Belrator_PType add obligate6 [varchar] (500) default ''; ");
            strSql.Append(" End  ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_PType' And a.xtype='U' and b.name='obligate7') ");
            strSql.Append(" Begin  ");
            strSql.Append(" Alter Table Belrator_PType add obligate7 [varchar] (500) default ''; ");
            strSql.Append(" End  ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_PType' And a.xtype='U' and b.name='obligate8') ");
            strSql.Append(" Begin  ");
            strSql.Append(" Alter Table Belrator_PType add obligate8 [varchar] (500) default ''; ");
            strSql.Append(" End  ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_PType' And a.xtype='U' and b.name='obligate9') ");
            strSql.Append(" Begin  ");
            strSql.Append(" Alter Table Belrator_PType add obligate9 [varchar] (500) default ''; ");
            strSql.Append(" End  ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_PType' And a.xtype='U' and b.name='obligate10') ");
            strSql.Append(" Begin  ");
            strSql.Append(" Alter Table Belrator_PType add obligate10 [varchar] (500) default ''; ");
            strSql.Append(" End  ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_PType' And a.xtype='U' and b.name='obligate11') ");
            strSql.Append(" Begin  ");
            strSql.Append(" Alter Table Belrator_PType add obligate11 [varchar] (500) default ''; ");
            strSql.Append(" End  ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_PType' And a.xtype='U' and b.name='obligate12') ");
            strSql.Append(" Begin  ");
            strSql.Append(" Alter Table Belrator_PType add obligate12 [varchar] (500) default ''; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PType')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_PType' And a.xtype='U' and b.name='Address') ");
            strSql.Append(" Begin  ");
            // Address and Tel on Belrator_PType are both nvarchar(3000) with empty defaults, each
            // guarded by its own check.
            strSql.Append(" Alter Table Belrator_PType add Address [nvarchar](3000) DEFAULT ('') ; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PType')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_PType' And a.xtype='U' and b.name='Tel') ");
            strSql.Append(" Begin  ");
            strSql.Append(" Alter Table Belrator_PType add Tel [nvarchar](3000) DEFAULT ('') ; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 商品分类修改图片

            strSql.Length = 0;
            // The product class table and the two tables after it each get zalteliotime with a
            // NULL backfill, in the same form as above.
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_PtypeClass') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_PtypeClass add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_PtypeClass set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_PtypeClass_Related') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_PtypeClass_Related add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_PtypeClass_Related set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_PtypeCollection') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_PtypeCollection add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_PtypeCollection set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 经纬度更新
            strSql.Length = 0;
            // Belrator_Latitude gets only the zalteliotime pair in this block.
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_Latitude') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_Latitude add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_Latitude set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion







            #region 客户端拍照更新
            strSql.Length = 0;
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_UpLoadImage' And a.xtype='U' and b.name='address') ");
            strSql.Append(" Begin  ");
            // address is added as nvarchar(150) with an empty default. This check has no outer
            // test for the table.
            strSql.Append(" Alter Table Belrator_UpLoadImage add [address] [nvarchar] (150) DEFAULT (''); ");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            // A second builder, sbStr, carries some of the steps in this block. It is reset by
            // taking new instances.
            StringBuilder sbStr = new StringBuilder();
            sbStr.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            sbStr.Append(" a.name='Belrator_UpLoadImage' And a.xtype='U' and b.name='SignID') ");
            sbStr.Append(" Begin  ");
            sbStr.Append(" Alter Table Belrator_UpLoadImage add [SignID] [nvarchar] (150) DEFAULT (''); ");
            sbStr.Append(" End ; ");
            DbHelperSQL.ExecuteSql(sbStr.ToString());
            sbStr = new StringBuilder();
            // Turns NULL SignID values into empty strings on every call. Rows that existed when
            // the column was added hold NULL.
            sbStr.Append("UPDATE Belrator_UpLoadImage SET SignID='' WHERE SignID IS NULL; ");
            DbHelperSQL.ExecuteSql(sbStr.ToString());

            strSql = new StringBuilder();
            strSql.Append("if not exists(select * from sysindexes where id=object_id('Belrator_UpLoadImage') and name='Belrator_UpLoadImage_BillID') ");
            strSql.Append("    begin ");
            // Indexes are looked up by name in sysindexes for the table. A differently named index
            // on BillId would not stop this one from being created.
            strSql.Append("        CREATE INDEX [Belrator_UpLoadImage_BillID] ON [dbo].[Belrator_UpLoadImage] ([BillId]); ");
            strSql.Append("    end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append("if not exists(select * from sysindexes where id=object_id('Belrator_UpLoadImage_List') and name='Belrator_UpLoadImage_List_BillID') ");
            strSql.Append("    begin ");
            // Both indexes are created under a single check that names only the BillID index. The
            // ImageTypeID index is therefore created only together with it.
            strSql.Append("         CREATE INDEX Belrator_UpLoadImage_List_BillID ON Belrator_UpLoadImage_List(BillID); ");
            strSql.Append("         CREATE INDEX Belrator_UpLoadImage_List_ImageTypeID ON Belrator_UpLoadImage_List(ImageTypeID); ");
            strSql.Append("    end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            sbStr.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and ");
            sbStr.Append(" a.name='Belrator_ImageType' And a.xtype='U' and b.name='SysType')");
            sbStr.Append("BEGIN ");
            sbStr.Append("ALTER TABLE Belrator_ImageType ADD [SysType] INT DEFAULT 0; ");
            sbStr.Append("END; ");
            DbHelperSQL.ExecuteSql(sbStr.ToString());
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and ");
            strSql.Append(" a.name='Belrator_ImageType' And a.xtype='U' and b.name='SysType')");
            strSql.Append("BEGIN ");
            strSql.Append("ALTER TABLE Belrator_ImageType ADD [SysType] INT DEFAULT 0; ");
            strSql.Append("END; ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            sbStr = new StringBuilder();
            // ImageType rows with no SysType are set to 0 first.
            sbStr.Append("UPDATE Belrator_ImageType SET SysType=0 WHERE SysType IS null; ");
            // The row with TypelId '99999' is deleted and then inserted again, so each run leaves
            // one such row, with its other values reset to the literals below.
            sbStr.Append("delete from Belrator_ImageType where TypelId='99999' ; ");
            sbStr.Append("INSERT INTO dbo.Belrator_ImageType ");
            sbStr.Append("(SysType,TypelId,TypeUserCode,TypeName,Comment) ");
            // The SELECT supplies one literal row for the insert. SysType '1' sets it apart from
            // the rows given 0 just above.
            sbStr.Append("SELECT '1','99999','qdpz','签到拍照','系统类型'; ");
            DbHelperSQL.ExecuteSql(sbStr.ToString());
            #endregion

            #region 配件单位价格BS委托客户端更新
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PTypeUnits')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_PTypeUnits' And a.xtype='U' and b.name='unitprice') ");
            strSql.Append(" Begin  ");
            // unitprice is nvarchar(4000), the largest fixed length nvarchar allows.
            strSql.Append(" Alter Table Belrator_PTypeUnits add unitprice [nvarchar] (4000) default ''; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            // 单价计算加索引
            strSql.Length = 0;
            // SQLInstallTable already creates these indexes, so each is created only when missing.
            strSql.Append(" if not exists(select * from sysindexes where id=object_id('Belrator_PTypeUnits') and name='Belrator_PTypeUnits_PTypeID_') Create index Belrator_PTypeUnits_PTypeID_ on Belrator_PTypeUnits(PTypeID_);");
            strSql.Append(" if not exists(select * from sysindexes where id=object_id('Belrator_PTypeUnits') and name='Belrator_PTypeUnits_UnitID_') Create index Belrator_PTypeUnits_UnitID_ on Belrator_PTypeUnits(UnitID_);");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            // 价格类型
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_PriceType') and name='isDiscount ') ");
            strSql.Append(" Begin  ");
            // isDiscount on Belrator_PriceType is text with an empty default. Rows that predate it
            // hold NULL.
            strSql.Append(" alter table Belrator_PriceType add isDiscount  varchar(100) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());



            strSql.Length = 0;
            // Like the one that follows, this index is created only when it is missing.
            strSql.Append(" if not exists(select * from sysindexes where id=object_id('Belrator_PriceType') and name='PriceType11') Create index PriceType11 on Belrator_PriceType(PriceType);");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append("if not exists(select * from sysindexes where id=object_id('Belrator_PTypePrice') and name='Belrator_PTypePricePriceType11') ");
            strSql.Append("    begin ");
            // The composite index puts PTypeID_ first. It serves lookups by PTypeID_ alone or by
            // PTypeID_ together with UnitID_.
            strSql.Append("        Create index Belrator_PTypePricePriceType11 on Belrator_PTypePrice(PTypeID_,UnitID_); ");
            strSql.Append("    end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 客户价格体系BS委托客户端更新
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_CustomerSetType') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_CustomerSetType add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_CustomerSetType set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_CustomerSetType')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_CustomerSetType' And a.xtype='U' and b.name='imageaddress') ");
            strSql.Append(" Begin  ");
            // imageaddress is added as varchar(1000) with an empty default.
            strSql.Append(" Alter Table Belrator_CustomerSetType add imageaddress  [varchar] (1000) default (''); ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            // This step has its own check for imageaddress, so it is skipped whenever the column
            // is absent.
            strSql.Append(" IF exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_CustomerSetType' And a.xtype='U' and b.name='imageaddress') ");
            strSql.Append(" Begin  ");
            strSql.Append(" update Belrator_CustomerSetType set imageaddress='' where imageaddress='' or imageaddress is null ");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 客户组更新
            strSql = new StringBuilder();
            // The customer group table gets only the zalteliotime pair here.
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_CustomerUnionType') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_CustomerUnionType add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_CustomerUnionType set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 设备单据前缀更新
            strSql.Length = 0;
            strSql.Length = 0;
            // today is captured once as yyyy-MM-dd, ten characters. It becomes the LOGINDATE
            // default, so rows added later without a value get the day of this upgrade, while
            // existing rows hold NULL.
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_DevicePigeon')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_DevicePigeon' And a.xtype='U' and b.name='LOGINDATE') ");
            strSql.Append(" Begin  ");
            strSql.Append(" Alter Table Belrator_DevicePigeon add LOGINDATE [varchar] (150) default '" + today + "'; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());



            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_DevicePigeon')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_DevicePigeon' And a.xtype='U' and b.name='deleted') ");
            strSql.Append(" Begin  ");
            // deleted here is varchar(4000) with default '0'.
            strSql.Append(" Alter Table Belrator_DevicePigeon add deleted [varchar] (4000) default '0'; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());



            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PigeonConfig')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_PigeonConfig' And a.xtype='U' and b.name='Loginid') ");
            strSql.Append(" Begin  ");
            // Loginid and LoginName on Belrator_PigeonConfig default to the string '0', not to an
            // empty string.
            strSql.Append(" Alter Table Belrator_PigeonConfig add Loginid [varchar] (500) default '0'; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PigeonConfig')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_PigeonConfig' And a.xtype='U' and b.name='LoginName') ");
            strSql.Append(" Begin  ");
            strSql.Append(" Alter Table Belrator_PigeonConfig add LoginName [varchar] (500) default '0'; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 促销更新
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_PromoRule') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_PromoRule add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_PromoRule set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PromoRule'))   ");
            strSql.Append(" BEGIN    ");
            strSql.Append(" IF Not exists (select * from sysindexes where id=object_id('Belrator_PromoRule') and      ");
            strSql.Append(" name='Belrator_PromoRule_BillNumberID'  )  ");
            strSql.Append(" Begin     ");
            // The BillNumberID index is created only when the table exists and has no index of
            // that name.
            strSql.Append(" create index Belrator_PromoRule_BillNumberID  on Belrator_PromoRule(BillNumberID);");
            strSql.Append(" End     ");
            strSql.Append(" END   ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_PromoRule') and name='SumQty') ");
            strSql.Append(" Begin  ");
            // SumQty is text, so quantities are stored in their string form.
            strSql.Append(" alter table Belrator_PromoRule  add SumQty varchar(100) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            // Counts syscolumns rows for SumQty after the add above. One row means the column
            // exists, and zero means it is still absent.
            string szSql = " SELECT name FROM SYSCOLUMNS WHERE ID=OBJECT_ID('Belrator_PromoRule')   AND name='SumQty'";
            int returnValue = Maticsoft.DBUtility.DbHelperSQL.Query(szSql).Tables[0].Rows.Count;
            // The block runs only when the count is 0, that is, when SumQty is still missing at
            // this point.
            if (!(returnValue > 0))
            {
                strSql = new StringBuilder();
                strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and ");
                strSql.Append(" a.name='Belrator_PromoRule' And a.xtype='U' and b.name='SumQty')");
                strSql.Append(" Begin ");
                // This inner add uses varchar(100) with no default.
                strSql.Append(" Alter Table Belrator_PromoRule add SumQty [varchar] (100)  ;");
                strSql.Append(" End ;  ");
                DbHelperSQL.ExecuteSql(strSql.ToString());

                strSql = new StringBuilder();
                // SumQty is copied from the matching Belrator_Promoptype row by BillNumberID, and
                // only for PromoType 1.
                strSql.Append(" Update Belrator_PromoRule  set SumQty=a2.QTY From Belrator_Promoptype a2 WHere a2.BillNumberID=Belrator_PromoRule.BillNumberID  and PromoType=1;");
                DbHelperSQL.ExecuteSql(strSql.ToString());
            }
            strSql = new StringBuilder();

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_PromoRule_list') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_PromoRule_list add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_PromoRule_list set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PromoRule_list'))   ");
            strSql.Append(" BEGIN    ");
            strSql.Append(" IF Not exists (select * from sysindexes where id=object_id('Belrator_PromoRule_list') and      ");
            strSql.Append(" name='Belrator_PromoRule_list_BillNumberID'  )  ");
            strSql.Append(" Begin     ");
            // BillNumberID and GiftId on Belrator_PromoRule_list get separate indexes, each with
            // its own existence check.
            strSql.Append(" create index Belrator_PromoRule_list_BillNumberID  on Belrator_PromoRule_list(BillNumberID);");
            strSql.Append(" End     ");
            strSql.Append(" END   ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PromoRule_list'))   ");
            strSql.Append(" BEGIN    ");
            strSql.Append(" IF Not exists (select * from sysindexes where id=object_id('Belrator_PromoRule_list') and      ");
            strSql.Append(" name='Belrator_PromoRule_list_GiftId'  )  ");
            strSql.Append(" Begin     ");
            strSql.Append(" create index Belrator_PromoRule_list_GiftId  on Belrator_PromoRule_list(GiftId);");
            strSql.Append(" End     ");
            strSql.Append(" END   ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_PromoRule_LIST') and name='unitid') ");
            strSql.Append(" Begin  ");
            // unitid, unitname and UnitRate are added one at a time, each only when it is missing.
            strSql.Append(" alter table Belrator_PromoRule_LIST add unitid varchar(100) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_PromoRule_LIST') and name='unitname') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_PromoRule_LIST add unitname varchar(100) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_PromoRule_list') and name='UnitRate') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_PromoRule_list  add UnitRate varchar(100) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            // Belrator_PromoStock gets zalteliotime, then indexes on BillNumberID and KtypeID,
            // then a type column.
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_PromoStock') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_PromoStock add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_PromoStock set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PromoStock'))   ");
            strSql.Append(" BEGIN    ");
            strSql.Append(" IF Not exists (select * from sysindexes where id=object_id('Belrator_PromoStock') and      ");
            strSql.Append(" name='Belrator_PromoStock_BillNumberID'  )  ");
            strSql.Append(" Begin     ");
            strSql.Append(" create index Belrator_PromoStock_BillNumberID  on Belrator_PromoStock(BillNumberID);");
            strSql.Append(" End     ");
            strSql.Append(" END   ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PromoStock'))   ");
            strSql.Append(" BEGIN    ");
            strSql.Append(" IF Not exists (select * from sysindexes where id=object_id('Belrator_PromoStock') and      ");
            strSql.Append(" name='Belrator_PromoStock_KtypeID'  )  ");
            strSql.Append(" Begin     ");
            strSql.Append(" create index Belrator_PromoStock_KtypeID  on Belrator_PromoStock(KtypeID);");
            strSql.Append(" End     ");
            strSql.Append(" END   ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PromoStock')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_PromoStock' And a.xtype='U' and b.name='type') ");
            strSql.Append(" Begin  ");
            // type is a short varchar(20) with an empty default. The same column is added to
            // Belrator_PromoBtype and Belrator_PromoEtype below.
            strSql.Append(" Alter Table Belrator_PromoStock add type [varchar] (20) default ''; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_PromoBtype') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_PromoBtype add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_PromoBtype set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PromoBtype'))   ");
            strSql.Append(" BEGIN    ");
            strSql.Append(" IF Not exists (select * from sysindexes where id=object_id('Belrator_PromoBtype') and      ");
            strSql.Append(" name='Belrator_PromoBtype_BillNumberID'  )  ");
            strSql.Append(" Begin     ");
            // Belrator_PromoBtype gets indexes on BillNumberID and BtypeID, each checked by name.
            strSql.Append(" create index Belrator_PromoBtype_BillNumberID  on Belrator_PromoBtype(BillNumberID);");
            strSql.Append(" End     ");
            strSql.Append(" END   ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PromoBtype'))   ");
            strSql.Append(" BEGIN    ");
            strSql.Append(" IF Not exists (select * from sysindexes where id=object_id('Belrator_PromoBtype') and      ");
            strSql.Append(" name='Belrator_PromoBtype_BtypeID'  )  ");
            strSql.Append(" Begin     ");
            strSql.Append(" create index Belrator_PromoBtype_BtypeID  on Belrator_PromoBtype(BtypeID);");
            strSql.Append(" End     ");
            strSql.Append(" END   ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PromoBtype')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_PromoBtype' And a.xtype='U' and b.name='type') ");
            strSql.Append(" Begin  ");
            strSql.Append(" Alter Table Belrator_PromoBtype add type [varchar] (20) default ''; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_PromoEtype') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_PromoEtype add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_PromoEtype set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PromoEtype'))   ");
            strSql.Append(" BEGIN    ");
            strSql.Append(" IF Not exists (select * from sysindexes where id=object_id('Belrator_PromoEtype') and      ");
            strSql.Append(" name='Belrator_PromoEtype_BillNumberID'  )  ");
            strSql.Append(" Begin     ");
            // Belrator_PromoEtype follows the same layout, with its second index on EtypeID.
            strSql.Append(" create index Belrator_PromoEtype_BillNumberID  on Belrator_PromoEtype(BillNumberID);");
            strSql.Append(" End     ");
            strSql.Append(" END   ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PromoEtype'))   ");
            strSql.Append(" BEGIN    ");
            strSql.Append(" IF Not exists (select * from sysindexes where id=object_id('Belrator_PromoEtype') and      ");
            strSql.Append(" name='Belrator_PromoEtype_EtypeID'  )  ");
            strSql.Append(" Begin     ");
            strSql.Append(" create index Belrator_PromoEtype_EtypeID  on Belrator_PromoEtype(EtypeID);");
            strSql.Append(" End     ");
            strSql.Append(" END   ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PromoEtype')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_PromoEtype' And a.xtype='U' and b.name='type') ");
            strSql.Append(" Begin  ");
            strSql.Append(" Alter Table Belrator_PromoEtype add type [varchar] (20) default ''; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PromoPtype'))   ");
            strSql.Append(" BEGIN    ");
            strSql.Append(" IF Not exists (select * from sysindexes where id=object_id('Belrator_PromoPtype') and      ");
            strSql.Append(" name='Belrator_PromoPtype_BillNumberID'  )  ");
            strSql.Append(" Begin     ");
            // Belrator_PromoPtype gets indexes on BillNumberID and PtypeID before its new columns.
            strSql.Append(" create index Belrator_PromoPtype_BillNumberID  on Belrator_PromoPtype(BillNumberID);");
            strSql.Append(" End     ");
            strSql.Append(" END   ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PromoPtype'))   ");
            strSql.Append(" BEGIN    ");
            strSql.Append(" IF Not exists (select * from sysindexes where id=object_id('Belrator_PromoPtype') and      ");
            strSql.Append(" name='Belrator_PromoPtype_PtypeID'  )  ");
            strSql.Append(" Begin     ");
            strSql.Append(" create index Belrator_PromoPtype_PtypeID  on Belrator_PromoPtype(PtypeID);");
            strSql.Append(" End     ");
            strSql.Append(" END   ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_PromoPtype') and name='UnitRate') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_PromoPtype  add UnitRate varchar(100) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            // QTY is text. The version-dependent block at the end casts it to int when it sums it
            // per rule.
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_PromoPtype') and name='QTY') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_PromoPtype add QTY varchar(100) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PromoPtype')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_PromoPtype' And a.xtype='U' and b.name='comment') ");
            strSql.Append(" Begin  ");
            // comment on Belrator_PromoPtype is varchar(1000) with an empty default.
            strSql.Append(" Alter Table Belrator_PromoPtype add comment [varchar] (1000) default ''; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_PromoPtype') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_PromoPtype add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_PromoPtype set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 配件清单条码单
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_BtypeCardBillindex_list') and name='unitid') ");
            strSql.Append(" Begin  ");
            // unitid is added with an empty-string default. The steps after it drop and rebind
            // that default.
            strSql.Append(" alter table Belrator_BtypeCardBillindex_list add unitid varchar(300) DEFAULT (''); ");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            //取消语句默认值
            strSql = new StringBuilder();
            // Finds the default constraint bound to unitid by joining syscolumns.cdefault to
            // sysobjects. Only names starting with DF are returned. A column carries at most one
            // default, so the result has zero rows or one.
            strSql.Append(" select  b.name from syscolumns a,sysobjects b where a.id=object_id('Belrator_BtypeCardBillindex_list') and b.id=a.cdefault and a.name='unitid' and b.name like 'DF%';  ");
            DataTable dtt_ = Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString()).Tables[0];
            // When a DF-named default exists it is dropped first, because SQL Server refuses to
            // bind a second default to a column that already has one.
            if (dtt_.Rows.Count > 0)
            {
                strSql = new StringBuilder();
                // The constraint name is taken straight from the catalog row read above.
                strSql.Append(" alter table Belrator_BtypeCardBillindex_list drop constraint " + dtt_.Rows[0][0].ToString());
                DbHelperSQL.ExecuteSql(strSql.ToString());
            }
            //重新添加默认值
            strSql = new StringBuilder();
            // Binds a new empty-string default to unitid. It runs on every call, and the drop just
            // before it is what makes room for it.
            strSql.Append(" alter table Belrator_BtypeCardBillindex_list add  DEFAULT (('')) for unitid ;");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 考勤码图片
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_Attendance') and name='Images') ");
            strSql.Append(" Begin  ");
            // Images on Belrator_Attendance goes through the same add, drop-default,
            // rebind-default sequence as unitid above.
            strSql.Append(" alter table Belrator_Attendance add Images varchar(1000) default '' ");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            //取消语句默认值
            strSql = new StringBuilder();
            strSql.Append(" select  b.name from syscolumns a,sysobjects b where a.id=object_id('Belrator_Attendance') and b.id=a.cdefault and a.name='Images' and b.name like 'DF%';  ");
            dtt_ = Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString()).Tables[0];
            if (dtt_.Rows.Count > 0)
            {
                strSql = new StringBuilder();
                strSql.Append(" alter table Belrator_Attendance drop constraint " + dtt_.Rows[0][0].ToString());
                DbHelperSQL.ExecuteSql(strSql.ToString());
            }
            //重新添加默认值
            strSql = new StringBuilder();
            // Runs on every call, after any DF default on Images has been dropped.
            strSql.Append(" alter table Belrator_Attendance add  DEFAULT (('')) for Images ;");
            DbHelperSQL.ExecuteSql(strSql.ToString());


            #endregion

            #region 更新客户BS更新
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_UpdateCustomer') and name='BtypeName') ");
            strSql.Append(" Begin  ");
            // BtypeName has no default, so old and new rows hold NULL until something writes it.
            strSql.Append(" alter table Belrator_UpdateCustomer add BtypeName [nvarchar](1500)");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_UpdateCustomer') and name='phone') ");
            strSql.Append(" Begin  ");
            // phone is varchar(500) with no default.
            strSql.Append(" alter table Belrator_UpdateCustomer add phone [varchar](500) ; ");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and ");
            strSql.Append(" a.name='Belrator_UpdateCustomer' And a.xtype='U' and b.name='OldPriceType')");
            strSql.Append(" Begin ");
            // OldPriceType decides whether PriceType is added as well.
            strSql.Append(" Alter Table Belrator_UpdateCustomer add OldPriceType [varchar] (500) default '';");
            strSql.Append(" Alter Table Belrator_UpdateCustomer add PriceType [varchar] (500) default '';");
            strSql.Append(" End ;");
            DbHelperSQL.ExecuteSql(strSql.ToString());


            StringBuilder sbUpdCus = new StringBuilder();
            sbUpdCus.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_UpdateCustomer')) ");
            sbUpdCus.Append(" BEGIN ");
            sbUpdCus.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            sbUpdCus.Append(" a.name='Belrator_UpdateCustomer' And a.xtype='U' and b.name='ETypeID') ");
            sbUpdCus.Append(" Begin  ");
            // ETypeID is the only column checked. ClassID, AreaID and VisitDay are added with it
            // or not at all.
            sbUpdCus.Append(" Alter Table Belrator_UpdateCustomer add ETypeID [varchar] (100) DEFAULT ''; ");
            sbUpdCus.Append(" Alter Table Belrator_UpdateCustomer add ClassID [nvarchar] (100) default ''; ");
            sbUpdCus.Append(" Alter Table Belrator_UpdateCustomer add AreaID [nvarchar] (100) default ''; ");
            // VisitDay is an int whose default is written as the string '0', which SQL Server
            // converts to the number 0.
            sbUpdCus.Append(" Alter Table Belrator_UpdateCustomer add VisitDay [int]  default '0'; ");
            sbUpdCus.Append(" End  ");
            sbUpdCus.Append(" END ");
            sbUpdCus.Append(" ;");
            DbHelperSQL.ExecuteSql(sbUpdCus.ToString());

            sbUpdCus = new StringBuilder();
            sbUpdCus.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_UpdateCustomer')) ");
            sbUpdCus.Append(" BEGIN ");
            sbUpdCus.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            sbUpdCus.Append(" a.name='Belrator_UpdateCustomer' And a.xtype='U' and b.name='ARCredit') ");
            sbUpdCus.Append(" Begin  ");
            // ARCredit is NUMERIC(20,0), so it holds whole numbers of up to 20 digits. A value
            // such as 12.7 is rounded to 13 when stored.
            sbUpdCus.Append(" Alter Table Belrator_UpdateCustomer add [ARCredit] NUMERIC(20,0) DEFAULT (0); ");
            sbUpdCus.Append(" End  ");
            sbUpdCus.Append(" END ");
            sbUpdCus.Append(" ;");
            DbHelperSQL.ExecuteSql(sbUpdCus.ToString());

            sbUpdCus = new StringBuilder();
            sbUpdCus.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_UpdateCustomer')) ");
            sbUpdCus.Append(" BEGIN ");
            sbUpdCus.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            sbUpdCus.Append(" a.name='Belrator_UpdateCustomer' And a.xtype='U' and b.name='LineName') ");
            sbUpdCus.Append(" Begin  ");
            // LineName is nvarchar(1000) with an empty default, guarded by its own check.
            sbUpdCus.Append(" Alter Table Belrator_UpdateCustomer add LineName [nvarchar] (1000) default ''; ");
            sbUpdCus.Append(" End  ");
            sbUpdCus.Append(" END ");
            sbUpdCus.Append(" ;");
            DbHelperSQL.ExecuteSql(sbUpdCus.ToString());


            strSql = new StringBuilder();
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and ");
            strSql.Append(" a.name='Belrator_UpdateCustomer' And a.xtype='U' and b.name='LevelID')");
            strSql.Append(" Begin ");
            // LevelID is varchar(100) with an empty default. Its check has no outer table test.
            strSql.Append(" Alter Table Belrator_UpdateCustomer add LevelID [varchar] (100) DEFAULT '';");
            strSql.Append(" End ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_UpdateCustomer')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_UpdateCustomer' And a.xtype='U' and b.name='Person') ");
            strSql.Append(" Begin  ");
            // Person alone guards the nine columns in this batch. A database that has Person but
            // lacks, say, LineID will not get LineID here.
            strSql.Append(" Alter Table Belrator_UpdateCustomer add Person [nvarchar] (100) default ''; ");
            strSql.Append(" Alter Table Belrator_UpdateCustomer add Mobile [nvarchar] (100) default ''; ");
            strSql.Append(" Alter Table Belrator_UpdateCustomer add Image1 [nvarchar] (1000) default ''; ");
            strSql.Append(" Alter Table Belrator_UpdateCustomer add Image2 [nvarchar] (1000) default ''; ");
            strSql.Append(" Alter Table Belrator_UpdateCustomer add Image3 [nvarchar] (1000) default ''; ");
            strSql.Append(" Alter Table Belrator_UpdateCustomer add Longitude [nvarchar] (100) default ''; ");
            strSql.Append(" Alter Table Belrator_UpdateCustomer add Latitude  [nvarchar] (100) default ''; ");
            strSql.Append(" Alter Table Belrator_UpdateCustomer add Distance  [nvarchar] (100) default ''; ");
            strSql.Append(" Alter Table Belrator_UpdateCustomer add LineID  [nvarchar] (100) default ''; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            #endregion

            #region 一键审核更新
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_AutoSignSet') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            // The auto-approval settings table gets only the zalteliotime pair.
            strSql.Append(" alter table Belrator_AutoSignSet add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_AutoSignSet set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            #endregion

            #region 客户自定义询线 2015/11/8
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_BtypeCusLode') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_BtypeCusLode add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_BtypeCusLode set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_BtypeCusLode') and name='Date') ");
            strSql.Append(" Begin  ");
            // Date is free text of up to 1000 characters with an empty default.
            strSql.Append(" alter table Belrator_BtypeCusLode add Date varchar(1000) default (''); ");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_BtypeCusLode') and name='Sort') ");
            strSql.Append(" Begin  ");
            // Sort is a nullable int with no default.
            strSql.Append(" alter table Belrator_BtypeCusLode add Sort int ; ");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 20160104 集合打款单更新
            strSql = new StringBuilder();
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and ");
            strSql.Append(" a.name='Belrator_Billindex' And a.xtype='U' and b.name='JsTotal')");
            strSql.Append(" Begin ");
            // JsTotal and JsState are each checked on their own inside one batch. JsTotal is
            // numeric(20,8), with 12 digits before the point and 8 after, so 1234.5 is stored as
            // 1234.50000000.
            strSql.Append(" Alter Table Belrator_Billindex add JsTotal [numeric] (20,8)  default '0';");
            strSql.Append(" End ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and ");
            strSql.Append(" a.name='Belrator_Billindex' And a.xtype='U' and b.name='JsState')");
            strSql.Append(" Begin ");
            strSql.Append(" Alter Table Belrator_Billindex add JsState [int]  default '0';");
            strSql.Append(" End ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_Billindex') and name='PHID') ");
            strSql.Append(" Begin  ");
            // PHID is varchar(50) with an empty default.
            strSql.Append(" alter table Belrator_Billindex  add PHID   varchar(50) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_Billindex') and name='IfEditBill') ");
            strSql.Append(" Begin  ");
            // IfEditBill is added here as varchar(100) with an empty default.
            strSql.Append(" alter table Belrator_Billindex  add IfEditBill varchar(100) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            // BillImage is dropped and then added again only when it is not already of image type (xtype 34).
            strSql.Append(" if  exists(select 1 from syscolumns  where id=object_id('belrator_billindex') and name='BillImage' and xtype<>34) ");
            strSql.Append(" Begin  ");
            // Dropping a column discards its data, so BillImage values of another type are gone
            // before the image column is added back.
            strSql.Append(" alter table belrator_billindex drop column BillImage");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('belrator_billindex') and name='BillImage') ");
            strSql.Append(" Begin  ");
            // Added when missing, which includes right after the drop above. Either way, BillImage
            // ends up as an image column whether it was absent or of another type.
            strSql.Append(" alter table belrator_billindex add BillImage Image");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" if  exists(select 1 from syscolumns  where id=object_id('belrator_billindex') and name='BillImage2' and xtype<>34) ");
            strSql.Append(" Begin  ");
            // BillImage2 and BillImage3 go through the same type check, drop and re-add as
            // BillImage.
            strSql.Append(" alter table belrator_billindex drop column BillImage2");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('belrator_billindex') and name='BillImage2') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table belrator_billindex add BillImage2 Image");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" if  exists(select 1 from syscolumns  where id=object_id('belrator_billindex') and name='BillImage3' and xtype<>34) ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table belrator_billindex drop column BillImage3");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('belrator_billindex') and name='BillImage3') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table belrator_billindex add BillImage3 Image");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_Billindex') and name='PosID') ");
            strSql.Append(" Begin  ");
            // PosID is added here. The identical check further down then finds it.
            strSql.Append(" alter table Belrator_Billindex add PosID varchar(100) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 20160209 单据冗余索引字段
            //1、会员卡号
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_Billindex') and name='VipCardID') ");
            strSql.Append(" Begin  ");
            // VipCardID is added here and gets an index in the bill index list further down.
            strSql.Append(" alter table Belrator_Billindex add VipCardID varchar(400) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            //2、接单号
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_Billindex'))   ");
            strSql.Append(" BEGIN    ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and     ");
            strSql.Append(" a.name='Belrator_Billindex' And a.xtype='U' and b.name='OrderCode')  ");
            strSql.Append(" Begin     ");
            // OrderCode on the bill table is varchar(100), guarded by both a table check and a
            // column check.
            strSql.Append(" Alter Table Belrator_Billindex add OrderCode [varchar] (100) default '';   ");
            strSql.Append(" End     ");
            strSql.Append(" END   ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            //3、到货时间
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_Billindex'))   ");
            strSql.Append(" BEGIN    ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and     ");
            strSql.Append(" a.name='Belrator_Billindex' And a.xtype='U' and b.name='SaveTime')  ");
            strSql.Append(" Begin     ");
            // SaveTime is kept as varchar(200) text, not as a date type.
            strSql.Append(" Alter Table Belrator_Billindex add SaveTime [varchar] (200) default '';  ");
            strSql.Append(" End     ");
            strSql.Append(" END   ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            //4、订单来源
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_Billindex'))   ");
            strSql.Append(" BEGIN    ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and     ");
            strSql.Append(" a.name='Belrator_Billindex' And a.xtype='U' and b.name='BusineTypeID')  ");
            strSql.Append(" Begin     ");
            // BusineTypeID is varchar(100) with an empty default.
            strSql.Append(" Alter Table Belrator_Billindex add BusineTypeID [varchar] (100) default '';  ");
            strSql.Append(" End     ");
            strSql.Append(" END   ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            //5、单据的图片
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_Billindex'))   ");
            strSql.Append(" BEGIN    ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and     ");
            strSql.Append(" a.name='Belrator_Billindex' And a.xtype='U' and b.name='Pictuers')  ");
            strSql.Append(" Begin     ");
            // Pictuers is a nullable image column, spelled as it stands.
            strSql.Append(" Alter Table Belrator_Billindex add Pictuers [image] NULL ;  ");
            strSql.Append(" End     ");
            strSql.Append(" END   ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            // BillImage is checked a second time in the same run.
            strSql.Append(" if  exists(select 1 from syscolumns  where id=object_id('belrator_billindex') and name='BillImage' and xtype<>34) ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table belrator_billindex drop column BillImage");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('belrator_billindex') and name='BillImage') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table belrator_billindex add BillImage Image");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            //6、是否已编辑单据
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('belrator_billindex') and name='IfEditBill') ");
            strSql.Append(" Begin  ");
            // This check normally finds the IfEditBill column added earlier in this method. Its
            // nvarchar(150) type and '0' default apply only if that earlier step did not add it.
            strSql.Append(" alter table belrator_billindex add IfEditBill [nvarchar](150) DEFAULT ('0') ; ");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            //7、门店
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_Billindex') and name='PosID') ");
            strSql.Append(" Begin  ");
            // This second PosID check finds the column added above and does nothing.
            strSql.Append(" alter table Belrator_Billindex add PosID varchar(100) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            //8、支付方式改成字符
            strSql.Length = 0;
            // Looks up a DF-named default on PayMoney so it can be dropped before the type change.
            strSql.Append(" select  b.name from syscolumns a,sysobjects b where a.id=object_id('Belrator_Billindex') and b.id=a.cdefault and a.name='PayMoney' and b.name like 'DF%';  ");
            DataTable dt_ = Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString()).Tables[0];
            // The type change sits inside this branch, so PayMoney becomes varchar(200) only when
            // such a default was found. A PayMoney column without a DF default keeps its current
            // type. Once the default is gone, a later run finds no row and skips both steps.
            if (dt_.Rows.Count > 0)
            {
                strSql = new StringBuilder();
                // The default must go first, because SQL Server rejects ALTER COLUMN on a column
                // that a default constraint depends on.
                strSql.Append(" alter table Belrator_Billindex drop constraint " + dt_.Rows[0][0].ToString());
                DbHelperSQL.ExecuteSql(strSql.ToString());
                //修改字段类型
                strSql = new StringBuilder();
                // No new default is bound afterwards, so PayMoney has no default after this step.
                strSql.Append(" Alter Table Belrator_Billindex ALTER COLUMN PayMoney [varchar] (200); ");
                DbHelperSQL.ExecuteSql(strSql.ToString());
            }

            strSql = new StringBuilder();
            // PayATypeID_ follows the same pattern and becomes varchar(500).
            strSql.Append(" select  b.name from syscolumns a,sysobjects b where a.id=object_id('Belrator_Billindex') and b.id=a.cdefault and a.name='PayATypeID_' and b.name like 'DF%';  ");
            dt_ = Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString()).Tables[0];
            if (dt_.Rows.Count > 0)
            {
                strSql = new StringBuilder();
                strSql.Append(" alter table Belrator_Billindex drop constraint " + dt_.Rows[0][0].ToString());
                DbHelperSQL.ExecuteSql(strSql.ToString());
                //修改字段类型
                strSql = new StringBuilder();
                strSql.Append(" Alter Table Belrator_Billindex ALTER COLUMN PayATypeID_ [varchar] (500); ");
                DbHelperSQL.ExecuteSql(strSql.ToString());
            }
            strSql = new StringBuilder();
            // PayATypeName follows the same pattern and becomes varchar(500).
            strSql.Append(" select  b.name from syscolumns a,sysobjects b where a.id=object_id('Belrator_Billindex') and b.id=a.cdefault and a.name='PayATypeName' and b.name like 'DF%';  ");
            dt_ = Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString()).Tables[0];
            if (dt_.Rows.Count > 0)
            {
                strSql = new StringBuilder();
                strSql.Append(" alter table Belrator_Billindex drop constraint " + dt_.Rows[0][0].ToString());
                DbHelperSQL.ExecuteSql(strSql.ToString());
                //修改字段类型
                strSql = new StringBuilder();
                strSql.Append(" Alter Table Belrator_Billindex ALTER COLUMN PayATypeName [varchar] (500); ");
                DbHelperSQL.ExecuteSql(strSql.ToString());
            }
            #region  登记员等信息
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_BillIndex') and name='CargoID') ");
            strSql.Append(" Begin  ");
            // CargoID, CargoName, CargoID2 and CargoName2 are each added with an empty default.
            // Their defaults are dropped and bound again in a region below.
            strSql.Append(" alter table Belrator_BillIndex  add CargoID varchar(1000) default ''  ");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_BillIndex') and name='CargoName') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_BillIndex  add CargoName varchar(1000) default '' ");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_BillIndex') and name='CargoID2') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_BillIndex  add CargoID2 varchar(1000) default ''  ");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_BillIndex') and name='CargoName2') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_BillIndex  add CargoName2 varchar(1000) default '' ");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion
            //单据索引
            strSql = new StringBuilder();
            // The sysindexes lookup is done against Belrator_BillIndex, while the index is created
            // on Belrator_Billindex. Both names resolve to the same table under a case-insensitive
            // collation.
            strSql.Append("if not exists(select * from sysindexes where id=object_id('Belrator_BillIndex') and name='Ralmevel_Index_BillType') ");
            strSql.Append("    begin ");
            // Each of these indexes is named Ralmevel_Index_ followed by its column and is created
            // only when that name is not found. The table is named with its dbo schema.
            strSql.Append("         CREATE INDEX [Ralmevel_Index_BillType] ON [dbo].[Belrator_Billindex] ([BillType]); ");
            strSql.Append("    end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append("if not exists(select * from sysindexes where id=object_id('Belrator_BillIndex') and name='Ralmevel_Index_BTypeID_') ");
            strSql.Append("    begin ");
            strSql.Append("        CREATE INDEX [Ralmevel_Index_BTypeID_] ON [dbo].[Belrator_Billindex] ([BTypeID_]); ");
            strSql.Append("    end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append("if not exists(select * from sysindexes where id=object_id('Belrator_BillIndex') and name='Ralmevel_Index_DTypeID_') ");
            strSql.Append("    begin ");
            strSql.Append("        CREATE INDEX [Ralmevel_Index_DTypeID_] ON [dbo].[Belrator_Billindex] ([DTypeID_]); ");
            strSql.Append("    end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append("if not exists(select * from sysindexes where id=object_id('Belrator_BillIndex') and name='Ralmevel_Index_ETypeID_') ");
            strSql.Append("    begin ");
            strSql.Append("        CREATE INDEX [Ralmevel_Index_ETypeID_] ON [dbo].[Belrator_Billindex] ([ETypeID_]); ");
            strSql.Append("    end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append("if not exists(select * from sysindexes where id=object_id('Belrator_BillIndex') and name='Ralmevel_Index_KTypeID2_') ");
            strSql.Append("    begin ");
            strSql.Append("        CREATE INDEX [Ralmevel_Index_KTypeID2_] ON [dbo].[Belrator_Billindex] ([KTypeID2_]); ");
            strSql.Append("    end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append("if not exists(select * from sysindexes where id=object_id('Belrator_BillIndex') and name='Ralmevel_Index_KTypeID_') ");
            strSql.Append("    begin ");
            strSql.Append("        CREATE INDEX [Ralmevel_Index_KTypeID_] ON [dbo].[Belrator_Billindex] ([KTypeID_]); ");
            strSql.Append("    end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append("if not exists(select * from sysindexes where id=object_id('Belrator_BillIndex') and name='Ralmevel_Index_LoginID') ");
            strSql.Append("    begin ");
            strSql.Append("        CREATE INDEX [Ralmevel_Index_LoginID] ON [dbo].[Belrator_Billindex] ([LoginID]); ");
            strSql.Append("    end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append("if not exists(select * from sysindexes where id=object_id('Belrator_BillIndex') and name='Ralmevel_Index_STypeID2_') ");
            strSql.Append("    begin ");
            strSql.Append("        CREATE INDEX [Ralmevel_Index_STypeID2_] ON [dbo].[Belrator_Billindex] ([STypeID2_]); ");
            strSql.Append("    end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append("if not exists(select * from sysindexes where id=object_id('Belrator_BillIndex') and name='Ralmevel_Index_STypeID_') ");
            strSql.Append("    begin ");
            strSql.Append("        CREATE INDEX [Ralmevel_Index_STypeID_] ON [dbo].[Belrator_Billindex] ([STypeID_]); ");
            strSql.Append("    end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append("if not exists(select * from sysindexes where id=object_id('Belrator_BillIndex') and name='Ralmevel_Index_UserTypeID') ");
            strSql.Append("    begin ");
            strSql.Append("       CREATE INDEX [Ralmevel_Index_UserTypeID] ON [dbo].[Belrator_Billindex] ([UserTypeID]); ");
            strSql.Append("    end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append("if not exists(select * from sysindexes where id=object_id('Belrator_BillIndex') and name='Ralmevel_Index_Vchcode') ");
            strSql.Append("    begin ");
            strSql.Append("       CREATE INDEX [Ralmevel_Index_Vchcode] ON [dbo].[Belrator_Billindex] ([Vchcode]); ");
            strSql.Append("    end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append("if not exists(select * from sysindexes where id=object_id('Belrator_BillIndex') and name='Ralmevel_Index_VipCardID') ");
            strSql.Append("    begin ");
            // VipCardID must already exist here, and the add step near the start of this region
            // ensures that.
            strSql.Append("       CREATE INDEX [Ralmevel_Index_VipCardID] ON [dbo].[Belrator_Billindex] ([VipCardID]); ");
            strSql.Append("    end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 修改优惠金额为八位小数
            strSql = new StringBuilder();
            // Unguarded; it runs on every call. PreferenceMoney is set to numeric(20,8), with 12
            // digits before the point and 8 after, so 99.5 is held as 99.50000000.
            strSql.Append(" alter table Belrator_BillIndex alter column PreferenceMoney [numeric] (20, 8); ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 归属人等信息默认值
            strSql = new StringBuilder();
            // The four Cargo columns have their defaults replaced. Any DF-named default is
            // dropped, then a '' default is bound again.
            strSql.Append(" select  b.name from syscolumns a,sysobjects b where a.id=object_id('Belrator_Billindex') and b.id=a.cdefault and a.name='CargoID' and b.name like 'DF%';  ");
            DataTable dt__ = Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString()).Tables[0];
            if (dt__.Rows.Count > 0)
            {
                strSql = new StringBuilder();
                strSql.Append(" alter table Belrator_Billindex drop constraint " + dt__.Rows[0][0].ToString());
                DbHelperSQL.ExecuteSql(strSql.ToString());
            }
            strSql = new StringBuilder();
            // The bind runs whether or not a default was found, so each column ends up with one
            // empty-string default.
            strSql.Append("  alter table Belrator_Billindex add  DEFAULT (('')) for CargoID; ");
            DbHelperSQL.ExecuteSql(strSql.ToString());


            strSql = new StringBuilder();
            strSql.Append(" select  b.name from syscolumns a,sysobjects b where a.id=object_id('Belrator_Billindex') and b.id=a.cdefault and a.name='CargoName' and b.name like 'DF%';  ");
            dt__ = Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString()).Tables[0];
            if (dt__.Rows.Count > 0)
            {
                strSql = new StringBuilder();
                strSql.Append(" alter table Belrator_Billindex drop constraint " + dt__.Rows[0][0].ToString());
                DbHelperSQL.ExecuteSql(strSql.ToString());
            }
            strSql = new StringBuilder();
            strSql.Append("  alter table Belrator_Billindex add  DEFAULT (('')) for CargoName; ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" select  b.name from syscolumns a,sysobjects b where a.id=object_id('Belrator_Billindex') and b.id=a.cdefault and a.name='CargoID2' and b.name like 'DF%';  ");
            dt__ = Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString()).Tables[0];
            if (dt__.Rows.Count > 0)
            {
                strSql = new StringBuilder();
                strSql.Append(" alter table Belrator_Billindex drop constraint " + dt__.Rows[0][0].ToString());
                DbHelperSQL.ExecuteSql(strSql.ToString());
            }
            strSql = new StringBuilder();
            strSql.Append("  alter table Belrator_Billindex add  DEFAULT (('')) for CargoID2; ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" select  b.name from syscolumns a,sysobjects b where a.id=object_id('Belrator_Billindex') and b.id=a.cdefault and a.name='CargoName2' and b.name like 'DF%';  ");
            dt__ = Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString()).Tables[0];
            if (dt__.Rows.Count > 0)
            {
                strSql = new StringBuilder();
                strSql.Append(" alter table Belrator_Billindex drop constraint " + dt__.Rows[0][0].ToString());
                DbHelperSQL.ExecuteSql(strSql.ToString());
            }
            strSql = new StringBuilder();
            strSql.Append("  alter table Belrator_Billindex add  DEFAULT (('')) for CargoName2; ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region  Belrator_Billindex_list
            strSql = new StringBuilder();
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and ");
            strSql.Append(" a.name='Belrator_Billindex_List' And a.xtype='U' and b.name='StockQty')");
            strSql.Append(" Begin ");
            // StockQty is numeric(20,8). Its default is written as the string '0', which converts
            // to zero.
            strSql.Append(" Alter Table Belrator_Billindex_List add StockQty [numeric] (20,8)  default '0';");
            strSql.Append(" End ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql.Length = 0;
            // numeric(28,8) keeps 20 digits before the point and 8 after, so a price such as
            // 1.23456789 keeps all eight decimals. These four type changes run on every call
            // without a guard.
            strSql.Append(" Alter Table Belrator_Billindex_List ALTER COLUMN PDAPrice numeric(28, 8); ");// alter column 版本是低端又可能不支持。
            strSql.Append(" Alter Table Belrator_Billindex_List ALTER COLUMN PDADistPrice numeric(28, 8);  ");
            strSql.Append(" Alter Table Belrator_Billindex_List ALTER COLUMN UnitPrice numeric(28, 8);  ");
            // PTypeName is set to VARCHAR(1000) in the same batch as the three price columns.
            strSql.Append(" Alter Table Belrator_Billindex_List ALTER COLUMN PTypeName VARCHAR(1000);  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();

            // 先删除此字段的约束
            strSql.Append(" select  b.name from syscolumns a,sysobjects b where a.id=object_id('Belrator_Billindex_List') and b.id=a.cdefault and a.name='Serial' and b.name like 'DF%';  ");
            DataTable dta6_ = Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString()).Tables[0];
            // Serial becomes varchar(8000), the largest fixed varchar length, but only when a DF
            // default was found and dropped. Without one, its type stays as it is.
            if (dta6_.Rows.Count > 0)
            {
                strSql = new StringBuilder();
                strSql.Append(" alter table Belrator_Billindex_List drop constraint " + dta6_.Rows[0][0].ToString());
                DbHelperSQL.ExecuteSql(strSql.ToString());
                strSql = new StringBuilder();
                strSql.Append(" Alter Table Belrator_Billindex_List ALTER COLUMN Serial [varchar] (8000 ); ");
                DbHelperSQL.ExecuteSql(strSql.ToString());
            }


            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_Billindex_List')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_Billindex_List' And a.xtype='U' and b.name='stockuniqueid') ");
            strSql.Append(" Begin  ");
            // stockuniqueid, Feld3, ParBarcode, PackQty, Feld1 and Feld2 are each added as
            // varchar(3500) with an empty default, each in its own guarded batch. Their defaults
            // are bound again later in this region.
            strSql.Append(" Alter Table Belrator_Billindex_List add stockuniqueid [varchar] (3500) default ('') ; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_Billindex_List')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_Billindex_List' And a.xtype='U' and b.name='Feld3') ");
            strSql.Append(" Begin  ");
            strSql.Append(" Alter Table Belrator_Billindex_List add Feld3 [varchar] (3500)  default ('') ; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());



            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_Billindex_List')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_Billindex_List' And a.xtype='U' and b.name='ParBarcode') ");
            strSql.Append(" Begin  ");
            strSql.Append(" Alter Table Belrator_Billindex_List add ParBarcode [varchar] (3500)  default ('') ; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_Billindex_List')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_Billindex_List' And a.xtype='U' and b.name='PackQty') ");
            strSql.Append(" Begin  ");
            strSql.Append(" Alter Table Belrator_Billindex_List add PackQty [varchar] (3500)  default ('') ; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_Billindex_List')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_Billindex_List' And a.xtype='U' and b.name='Feld1') ");
            strSql.Append(" Begin  ");
            strSql.Append(" Alter Table Belrator_Billindex_List add Feld1 [varchar] (3500)  default ('') ; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_Billindex_List')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_Billindex_List' And a.xtype='U' and b.name='Feld2') ");
            strSql.Append(" Begin  ");
            strSql.Append(" Alter Table Belrator_Billindex_List add Feld2 [varchar] (3500)  default ('') ; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            // PDAQty is set to numeric(20,4) on every call, with 16 digits before the point and 4
            // after, so 2.5 is held as 2.5000.
            strSql.Append("   alter table  Belrator_Billindex_List   alter column PDAQty numeric(20,4) ");

            DbHelperSQL.ExecuteSql(strSql.ToString());


            // 下游接收，根据订单号防止重复接收
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_Billindex_List'))   ");
            strSql.Append(" BEGIN    ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and     ");
            strSql.Append(" a.name='Belrator_Billindex_List' And a.xtype='U' and b.name='OrderID')  ");
            strSql.Append(" Begin     ");
            // OrderID is varchar(100) with an empty default, inside the usual table and column
            // checks.
            strSql.Append(" Alter Table Belrator_Billindex_List add OrderID [varchar] (100) default '';  ");
            strSql.Append(" End     ");
            strSql.Append(" END   ");
            DbHelperSQL.ExecuteSql(strSql.ToString());


            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_Billindex_List'))   ");
            strSql.Append(" BEGIN    ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and     ");
            strSql.Append(" a.name='Belrator_Billindex_List' And a.xtype='U' and b.name='GoodsOrder')  ");
            strSql.Append(" Begin     ");
            // GoodsOrder and DlyOrder are text columns guarded one by one, in the same way as
            // OrderID.
            strSql.Append(" Alter Table Belrator_Billindex_List add GoodsOrder [varchar] (1000) default '';  ");
            strSql.Append(" End     ");
            strSql.Append(" END   ");
            DbHelperSQL.ExecuteSql(strSql.ToString());



            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_Billindex_List'))   ");
            strSql.Append(" BEGIN    ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and     ");
            strSql.Append(" a.name='Belrator_Billindex_List' And a.xtype='U' and b.name='DlyOrder')  ");
            strSql.Append(" Begin     ");
            strSql.Append(" Alter Table Belrator_Billindex_List add DlyOrder [varchar] (100) default '';  ");
            strSql.Append(" End     ");
            strSql.Append(" END   ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            //优惠的差额
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_BillIndex_List') and name='PreferenTotal') ");
            strSql.Append(" Begin  ");
            // PreferenTotal is varchar(200) text with an empty default.
            strSql.Append(" alter table Belrator_BillIndex_List add PreferenTotal varchar(200) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            // 默认值支持修改了
            // 再加个附加费吧2016/1/17
            strSql = new StringBuilder();
            // When DistTotal has a DF default, the branch drops it, changes the column to
            // varchar(1000) and binds a '' default again, all in one pass.
            strSql.Append(" select  b.name from syscolumns a,sysobjects b where a.id=object_id('Belrator_Billindex_List') and b.id=a.cdefault and a.name='DistTotal' and b.name like 'DF%';  ");
            dt_ = Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString()).Tables[0];
            if (dt_.Rows.Count > 0)
            {

                strSql = new StringBuilder();
                strSql.Append(" alter table Belrator_Billindex_List drop constraint " + dt_.Rows[0][0].ToString());
                DbHelperSQL.ExecuteSql(strSql.ToString());
                //修改字段类型
                strSql = new StringBuilder();
                // Within this batch the type change comes before the new default. Binding the
                // default first would block the ALTER COLUMN for the same dependency reason.
                strSql.Append(" Alter Table Belrator_Billindex_List ALTER COLUMN DistTotal [varchar] (1000); ");
                strSql.Append(" alter table Belrator_Billindex_List add  DEFAULT (('')) for DistTotal; ");
                DbHelperSQL.ExecuteSql(strSql.ToString());
            }
            strSql = new StringBuilder();
            // If DistTotal did not exist at all, this adds it with the same type and default. If
            // the branch above ran, the column is found and nothing happens.
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_Billindex_List') and name='DistTotal') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_Billindex_List add DistTotal varchar(1000) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_Billindex_List') and name='DetailType') ");
            strSql.Append(" Begin  ");
            // DetailType and UsedType match the columns of the same names added to
            // Belrator_CusStock_List earlier.
            strSql.Append(" alter table Belrator_Billindex_List add DetailType varchar(400) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_Billindex_List') and name='UsedType') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_Billindex_List add UsedType varchar(400) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            //修改换算率的精度

            strSql = new StringBuilder();
            // Unguarded: UintRate, spelled as it stands, is set to numeric(20,8) on every call, so
            // a rate of 12 is held as 12.00000000.
            strSql.Append("Alter Table Belrator_Billindex_List ALTER COLUMN [UintRate] [numeric] (20,8); ");
            DbHelperSQL.ExecuteSql(strSql.ToString());


            // 再设置stockuniqueid默认值
            strSql = new StringBuilder();
            // stockuniqueid and the five columns after it each go through drop-then-rebind. This
            // leaves each of them with a single '' default, however it was created.
            strSql.Append(" select  b.name from syscolumns a,sysobjects b where a.id=object_id('Belrator_Billindex_List') and b.id=a.cdefault and a.name='stockuniqueid' and b.name like 'DF%';  ");
            dt_ = Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString()).Tables[0];
            if (dt_.Rows.Count > 0)
            {
                strSql = new StringBuilder();
                strSql.Append(" alter table Belrator_Billindex_List drop constraint " + dt_.Rows[0][0].ToString());
                DbHelperSQL.ExecuteSql(strSql.ToString());
            }
            strSql = new StringBuilder();
            // The bind runs even when no default was found, so it adds the first default to a
            // column created without one.
            strSql.Append("  alter table Belrator_Billindex_List add  DEFAULT (('')) for stockuniqueid; ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            //再设置Feld3默认值
            strSql = new StringBuilder();
            strSql.Append(" select  b.name from syscolumns a,sysobjects b where a.id=object_id('Belrator_Billindex_List') and b.id=a.cdefault and a.name='Feld3' and b.name like 'DF%';  ");
            dt_ = Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString()).Tables[0];
            if (dt_.Rows.Count > 0)
            {
                strSql = new StringBuilder();
                strSql.Append(" alter table Belrator_Billindex_List drop constraint " + dt_.Rows[0][0].ToString());
                DbHelperSQL.ExecuteSql(strSql.ToString());
            }
            strSql = new StringBuilder();
            strSql.Append("  alter table Belrator_Billindex_List add  DEFAULT (('')) for Feld3; ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            // 再设置ParBarcode默认值
            strSql = new StringBuilder();
            strSql.Append(" select  b.name from syscolumns a,sysobjects b where a.id=object_id('Belrator_Billindex_List') and b.id=a.cdefault and a.name='ParBarcode' and b.name like 'DF%';  ");
            dt_ = Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString()).Tables[0];
            if (dt_.Rows.Count > 0)
            {
                strSql = new StringBuilder();
                strSql.Append(" alter table Belrator_Billindex_List drop constraint " + dt_.Rows[0][0].ToString());
                DbHelperSQL.ExecuteSql(strSql.ToString());
            }
            strSql = new StringBuilder();
            strSql.Append("  alter table Belrator_Billindex_List add  DEFAULT (('')) for ParBarcode; ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            // 再设置PackQty默认值
            strSql = new StringBuilder();
            strSql.Append(" select  b.name from syscolumns a,sysobjects b where a.id=object_id('Belrator_Billindex_List') and b.id=a.cdefault and a.name='PackQty' and b.name like 'DF%';  ");
            dt_ = Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString()).Tables[0];
            if (dt_.Rows.Count > 0)
            {
                strSql = new StringBuilder();
                strSql.Append(" alter table Belrator_Billindex_List drop constraint " + dt_.Rows[0][0].ToString());
                DbHelperSQL.ExecuteSql(strSql.ToString());
            }
            strSql = new StringBuilder();
            strSql.Append("  alter table Belrator_Billindex_List add  DEFAULT (('')) for PackQty; ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            // 再设置Feld1默认值


            strSql = new StringBuilder();
            strSql.Append(" select  b.name from syscolumns a,sysobjects b where a.id=object_id('Belrator_Billindex_List') and b.id=a.cdefault and a.name='Feld1' and b.name like 'DF%';  ");
            dt_ = Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString()).Tables[0];
            if (dt_.Rows.Count > 0)
            {
                strSql = new StringBuilder();
                strSql.Append(" alter table Belrator_Billindex_List drop constraint " + dt_.Rows[0][0].ToString());
                DbHelperSQL.ExecuteSql(strSql.ToString());
            }
            strSql = new StringBuilder();
            strSql.Append("  alter table Belrator_Billindex_List add  DEFAULT (('')) for Feld1; ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            // 再设置Feld2默认值


            strSql = new StringBuilder();
            strSql.Append(" select  b.name from syscolumns a,sysobjects b where a.id=object_id('Belrator_Billindex_List') and b.id=a.cdefault and a.name='Feld2' and b.name like 'DF%';  ");
            dt_ = Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString()).Tables[0];
            if (dt_.Rows.Count > 0)
            {
                strSql = new StringBuilder();
                strSql.Append(" alter table Belrator_Billindex_List drop constraint " + dt_.Rows[0][0].ToString());
                DbHelperSQL.ExecuteSql(strSql.ToString());
            }
            strSql = new StringBuilder();
            strSql.Append("  alter table Belrator_Billindex_List add  DEFAULT (('')) for Feld2; ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 清单索引
            strSql = new StringBuilder();
            // The list-table indexes are named Ralmevel_IndexList_ followed by the column. Each is
            // created when no index of that name exists on Belrator_Billindex_List.
            strSql.Append("if not exists(select * from sysindexes where id=object_id('Belrator_Billindex_List') and name='Ralmevel_IndexList_BillNumberID') ");
            strSql.Append("    begin ");
            strSql.Append("         CREATE INDEX [Ralmevel_IndexList_BillNumberID] ON [dbo].[Belrator_Billindex_List] ([BillNumberID]); ");
            strSql.Append("    end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append("if not exists(select * from sysindexes where id=object_id('Belrator_Billindex_List') and name='Ralmevel_IndexList_ColorID') ");
            strSql.Append("    begin ");
            strSql.Append("         CREATE INDEX [Ralmevel_IndexList_ColorID] ON [dbo].[Belrator_Billindex_List] ([ColorID]); ");
            strSql.Append("    end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append("if not exists(select * from sysindexes where id=object_id('Belrator_Billindex_List') and name='Ralmevel_IndexList_KTypeID2_') ");
            strSql.Append("    begin ");
            strSql.Append("         CREATE INDEX [Ralmevel_IndexList_KTypeID2_] ON [dbo].[Belrator_Billindex_List] ([KTypeID2_]); ");
            strSql.Append("    end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append("if not exists(select * from sysindexes where id=object_id('Belrator_Billindex_List') and name='Ralmevel_IndexList_KTypeID_') ");
            strSql.Append("    begin ");
            strSql.Append("         CREATE INDEX [Ralmevel_IndexList_KTypeID_] ON [dbo].[Belrator_Billindex_List] ([KTypeID_]); ");
            strSql.Append("    end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append("if not exists(select * from sysindexes where id=object_id('Belrator_Billindex_List') and name='Ralmevel_IndexList_PTypeID_') ");
            strSql.Append("    begin ");
            strSql.Append("         CREATE INDEX [Ralmevel_IndexList_PTypeID_] ON [dbo].[Belrator_Billindex_List] ([PTypeID_]); ");
            strSql.Append("    end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append("if not exists(select * from sysindexes where id=object_id('Belrator_Billindex_List') and name='Ralmevel_IndexList_SizeID') ");
            strSql.Append("    begin ");
            strSql.Append("         CREATE INDEX [Ralmevel_IndexList_SizeID] ON [dbo].[Belrator_Billindex_List] ([SizeID]); ");
            strSql.Append("    end ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 1.0.7 增加类型排序字段
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_SysdataType') and name='SortNum') ");
            strSql.Append(" Begin  ");
            // SortNum is varchar(50), so ordering on it is by text, and '10' sorts before '9'.
            strSql.Append(" alter table Belrator_SysdataType  add SortNum   varchar(50) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_SysdataType') and name='TypeImage') ");
            strSql.Append(" Begin  ");
            // TypeImage is a nullable image column with no default.
            strSql.Append(" alter table Belrator_SysdataType  add TypeImage   image");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 1.0.8 增加系统设置
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_Sysdata') and name='SortNum') ");
            strSql.Append(" Begin  ");
            // Belrator_Sysdata gets the same text SortNum as Belrator_SysdataType.
            strSql.Append(" alter table Belrator_Sysdata  add SortNum   varchar(50) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and ");
            strSql.Append(" a.name='Belrator_Sysdata' And a.xtype='U' and b.name='TypeClass')");
            strSql.Append(" Begin ");
            // As on Belrator_DealersSysdata, TypeClass alone decides whether ValueType and
            // FullName are added.
            strSql.Append(" Alter Table Belrator_Sysdata add TypeClass [varchar] (120) default '';");
            strSql.Append(" Alter table Belrator_Sysdata  add ValueType varchar(200)  default '';");
            strSql.Append(" Alter table Belrator_Sysdata  add FullName varchar(200)  default '';");
            strSql.Append(" End ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and ");
            strSql.Append(" a.name='Belrator_Sysdata' And a.xtype='U' and b.name='Comment')");
            strSql.Append(" Begin ");
            strSql.Append(" Alter Table Belrator_Sysdata add Comment [varchar] (500) default '';");
            // Comment alone decides whether Say is added to Belrator_Sysdata.
            strSql.Append(" Alter Table Belrator_Sysdata add Say [varchar] (500) default '';");
            strSql.Append(" End ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_Sysdata') and name='TypeImage') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_Sysdata  add TypeImage   image");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            // cmdText supplies the table name spliced into the object_id lookup below. This is the
            // only place the variable is used.
            cmdText = "Belrator_Sysdata";
            strSql.Length = 0;
            strSql.Append(" IF  exists (Select * From dbo.sysobjects where ");
            // N'[dbo].[Belrator_Sysdata]' names the table with its schema, so object_id looks in
            // dbo only.
            strSql.Append(" id = object_id(N'[dbo].[" + cmdText + "]') And xtype='U')");
            strSql.Append(" Begin ");
            // Same one-time fill as for Belrator_DealersSysdata above: only rows whose value is
            // empty are given '4000000000'.
            strSql.Append(" update Belrator_Sysdata set TypeValues='4000000000',zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where TypeName='UserPowerSaleTel' and TypeValues='' ");
            strSql.Append(" end");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('belrator_sysdata') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table belrator_sysdata add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  belrator_sysdata set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 1.0.9 权限类型 菜单栏排序
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_UserLimit') and name='SortNum') ");
            strSql.Append(" Begin  ");
            // SortNum on Belrator_UserLimit is again varchar(50) text.
            strSql.Append(" alter table Belrator_UserLimit  add SortNum   varchar(50) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('belrator_userlimit') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table belrator_userlimit add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  belrator_userlimit set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());




            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('BELRATOR_USERLIMIT'))   ");
            strSql.Append(" BEGIN    ");
            // Every BELRATOR_USERLIMIT row whose LIMITNAME is 仓库调拨 gets LIMITTYPE 'SameMove' on
            // each call, whatever type it held before.
            strSql.Append(" UPDATE  BELRATOR_USERLIMIT SET LIMITTYPE='SameMove'  WHERE LIMITNAME='仓库调拨' ");
            strSql.Append(" End     ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_UserLimitType') and name='SortNum') ");
            strSql.Append(" Begin  ");
            // Belrator_UserLimitType gets the same text SortNum column.
            strSql.Append(" alter table Belrator_UserLimitType  add SortNum   varchar(50) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 1.1.0 消息列表修改接收者类型为VARCHAR类型
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_ManageNotice')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_ManageNotice' And a.xtype='U' and b.name='ReciveName') ");
            strSql.Append(" Begin  ");
            // ReciveName and ReciveID are varchar(4000) with empty defaults, each guarded by its
            // own check.
            strSql.Append(" Alter Table Belrator_ManageNotice add ReciveName [varchar] (4000) default ''; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_ManageNotice')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_ManageNotice' And a.xtype='U' and b.name='ReciveID') ");
            strSql.Append(" Begin  ");
            strSql.Append(" Alter Table Belrator_ManageNotice add ReciveID [varchar] (4000) default ''; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_ManageNotice')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_ManageNotice' And a.xtype='U' and b.name='ReciveName') ");
            strSql.Append(" Begin  ");
            strSql.Append(" Alter Table Belrator_ManageNotice add ReciveName [varchar] (4000) default ''; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            sbStr = new StringBuilder();
            sbStr.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and ");
            sbStr.Append(" a.name='BELRATOR_MANAGENOTICE' And a.xtype='U' and b.name='DeleteD')");
            sbStr.Append("BEGIN ");
            // DeleteD is nvarchar(10) with default '0'. Rows that predate it hold NULL, which the
            // version-dependent block later may set to '0'.
            sbStr.Append("   ALTER TABLE BELRATOR_MANAGENOTICE ADD [DeleteD] [nvarchar] (10) DEFAULT '0'; ");
            sbStr.Append("END; ");
            DbHelperSQL.ExecuteSql(sbStr.ToString());
            #endregion

            #region 1.1.1 集分销考勤 计费支持在线方式
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_Signing')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_Signing' And a.xtype='U' and b.name='QianType') ");
            strSql.Append(" Begin  ");
            // Adding QianType as NOT NULL with a default makes SQL Server fill every existing row
            // with 0. No backfill is needed, unlike the nullable columns elsewhere.
            strSql.Append(" Alter Table Belrator_Signing add QianType int not null default(0); ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_Signing')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_Signing' And a.xtype='U' and b.name='OnLineType') ");
            strSql.Append(" Begin  ");
            // OnLineType is added the same way, so existing sign-in rows get 0 at once.
            strSql.Append(" Alter Table Belrator_Signing add OnLineType int not null default(0); ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_Signing'))   ");
            strSql.Append(" BEGIN    ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and     ");
            strSql.Append(" a.name='Belrator_Signing' And a.xtype='U' and b.name='BtypeID')  ");
            strSql.Append(" Begin     ");
            strSql.Append(" Alter Table Belrator_Signing add BtypeID [varchar] (100) default '';  ");
            // BtypeID decides whether EndTime is added too.
            strSql.Append(" Alter Table Belrator_Signing add EndTime [varchar] (100) default '';   ");
            strSql.Append(" End     ");
            strSql.Append(" END   ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();

            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('belrator_signing') and name='LeaveAddress') ");
            strSql.Append(" Begin  ");
            // LeaveAddress is nvarchar(1500) with an empty default.
            strSql.Append(" alter table belrator_signing add LeaveAddress [nvarchar](1500) default ''");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();

            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('belrator_signing') and name='Mileage') ");
            strSql.Append(" Begin  ");
            // Mileage, DayMileage, BetweenTime and LoadTime are all stored as nvarchar(1500) text
            // with empty defaults, not as numbers or times.
            strSql.Append(" alter table belrator_signing add Mileage [nvarchar](1500) default ''");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();

            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('belrator_signing') and name='DayMileage') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table belrator_signing add DayMileage [nvarchar](1500) default ''");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();

            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('belrator_signing') and name='BetweenTime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table belrator_signing add BetweenTime [nvarchar](1500) default ''");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();

            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('belrator_signing') and name='LoadTime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table belrator_signing add LoadTime [nvarchar](1500) default ''");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();

            strSql.Append(" if  not exists(select 1 from syscolumns  where id=object_id('Belrator_Signing') and name='Lodeid') ");
            strSql.Append(" Begin  ");
            // The check names Lodeid and the add names LodeID. Under a case-insensitive collation
            // both refer to the same column, so the check sees a column added by an earlier run.
            strSql.Append(" alter table Belrator_Signing add   LodeID varchar(500) default ''; ");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if   exists(select 1 from syscolumns  where id=object_id('belrator_signing') and name='comment') ");
            strSql.Append(" Begin  ");
            // Runs whenever comment exists and sets it to varchar(500) on each call.
            strSql.Append(" alter table belrator_signing alter column comment varchar(500) ; ");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 1.1.2 线路加日期
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_BtypeLode')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_BtypeLode' And a.xtype='U' and b.name='Date') ");
            strSql.Append(" Begin  ");
            // Date on Belrator_BtypeLode is varchar(150) text with an empty default.
            strSql.Append(" Alter Table Belrator_BtypeLode add Date [varchar] (150) default ''; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            sbStr = new StringBuilder();
            sbStr.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and ");
            sbStr.Append(" a.name='Belrator_BtypeLode' And a.xtype='U' and b.name='LodeTemplate')");
            sbStr.Append("BEGIN ");
            // LodeTemplate on Belrator_BtypeLode is nvarchar(200) with an empty default.
            sbStr.Append("ALTER TABLE Belrator_BtypeLode ADD [LodeTemplate] [nvarchar] (200) DEFAULT ''; ");
            sbStr.Append("END ;");
            DbHelperSQL.ExecuteSql(sbStr.ToString());
            strSql.Length = 0;
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_BtypeLode') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_BtypeLode add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_BtypeLode set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql.Length = 0;
            strSql.Append(" IF NOT EXISTS(SELECT * FROM syscolumns where id=object_id('Belrator_BTypeLodeTemplate') and name='LodeTemplate') ");
            strSql.Append("BEGIN ");
            // Belrator_BTypeLodeTemplate gets its own LodeTemplate column, nvarchar(100), shorter
            // than the one on Belrator_BtypeLode.
            strSql.Append("ALTER TABLE Belrator_BTypeLodeTemplate ADD [LodeTemplate] [nvarchar] (100) DEFAULT ''; ");
            strSql.Append("END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 1.1.2 根据权限名称--索引优化 权限支持导航栏展示
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PRight'))   ");
            strSql.Append(" BEGIN    ");
            strSql.Append(" IF Not exists (select * from sysindexes where id=object_id('Belrator_PRight') and      ");
            strSql.Append(" name='Belrator_PRightTrack1'  )  ");
            strSql.Append(" Begin     ");
            // The Track1 index puts Etypeid first, so it serves lookups by Etypeid alone or by
            // Etypeid with RightID. The four right tables each get one, after the renames earlier
            // in the method.
            strSql.Append(" Create index Belrator_PRightTrack1 on Belrator_PRight(Etypeid,RightID);");
            strSql.Append(" End     ");
            strSql.Append(" END   ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_PRight') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_PRight add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_PRight set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_BRight'))   ");
            strSql.Append(" BEGIN    ");
            strSql.Append(" IF Not exists (select * from sysindexes where id=object_id('Belrator_BRight') and      ");
            strSql.Append(" name='Belrator_BRightTrack1'  )  ");
            strSql.Append(" Begin     ");
            strSql.Append(" Create index Belrator_BRightTrack1 on Belrator_BRight(Etypeid,RightID);");
            strSql.Append(" End     ");
            strSql.Append(" END   ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_BRight') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            // zalteliotime on Belrator_BRight is varchar(100), shorter than the 1000 used
            // elsewhere but still wide enough for the 19-character stamp.
            strSql.Append(" alter table Belrator_BRight add zalteliotime varchar(100) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_BRight set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_KRight'))   ");
            strSql.Append(" BEGIN    ");
            strSql.Append(" IF Not exists (select * from sysindexes where id=object_id('Belrator_KRight') and      ");
            strSql.Append(" name='Belrator_KRightTrack1'  )  ");
            strSql.Append(" Begin     ");
            strSql.Append(" Create index Belrator_KRightTrack1 on Belrator_KRight(Etypeid,RightID);");
            strSql.Append(" End     ");
            strSql.Append(" END   ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_KRight') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_KRight add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_KRight set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_ARight'))   ");
            strSql.Append(" BEGIN    ");
            strSql.Append(" IF Not exists (select * from sysindexes where id=object_id('Belrator_ARight') and      ");
            strSql.Append(" name='Belrator_ARightTrack1'  )  ");
            strSql.Append(" Begin     ");
            strSql.Append(" Create index Belrator_ARightTrack1 on Belrator_ARight(Etypeid,RightID);");
            strSql.Append(" End     ");
            strSql.Append(" END   ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_ARight') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_ARight add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_ARight set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_SRight') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            // Belrator_SRight gets only the zalteliotime pair, with no Track1 index.
            strSql.Append(" alter table Belrator_SRight add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_SRight set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_UserPriceLimit') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            // Belrator_UserPriceLimit here is the table that may have come from the rename near
            // the top of the method.
            strSql.Append(" alter table Belrator_UserPriceLimit add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_UserPriceLimit set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            //单据类型权限
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_ERight') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            // The bill-type rights table gets the same zalteliotime pair.
            strSql.Append(" alter table Belrator_ERight add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_ERight set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 1.1.2 newTeam 2017-4-26

            strSql = new StringBuilder();
            // COUNT(*) of the TeamID column on Belrator_UserKaoQinSet gives 1 when the column
            // exists and 0 when it is absent.
            strSql.Append("select COUNT(*) from syscolumns where id = object_id('Belrator_UserKaoQinSet') and name = 'TeamID'");
            // COUNT(*) yields an int, so the boxed value in the first cell unboxes with a plain
            // (int) cast.
            int wft_Team = (int)Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString()).Tables[0].Rows[0][0];
            // The whole team setup runs only on a call that finds TeamID missing. Later calls skip
            // the adds, the backfill and the index.
            if (wft_Team < 1)
            {
                strSql = new StringBuilder();
                // Four columns are added in one batch, and TeamID decides for all of them.
                strSql.Append("   ALTER TABLE Belrator_UserKaoQinSet ADD TeamID VARCHAR(100) DEFAULT '';");
                strSql.Append("   ALTER TABLE Belrator_UserKaoQinSet ADD TeamCode VARCHAR(300) DEFAULT '';");
                strSql.Append("   ALTER TABLE Belrator_UserKaoQinSet ADD TeamName VARCHAR(1000) DEFAULT '';");
                strSql.Append("   ALTER TABLE Belrator_UserKaoQinSet ADD Deleted INT DEFAULT 0;");
                DbHelperSQL.ExecuteSql(strSql.ToString());
                strSql = new StringBuilder();
                // Each existing setting row becomes its own team. TeamID takes the row's Num,
                // TeamCode is '000', TeamName is the fixed 默认考勤组 text and Deleted is 0. A Num of 7
                // gives TeamID '7'.
                strSql.Append("   UPDATE Belrator_UserKaoQinSet SET TeamID=Num,TeamCode='000',TeamName='默认考勤组',Deleted=0;");
                // The index is created in the same batch, right after the backfill.
                strSql.Append("   CREATE INDEX Belrator_UserKaoQinSet_TeamID ON Belrator_UserKaoQinSet(TeamID);");
                DbHelperSQL.ExecuteSql(strSql.ToString());
            }
            sbStr = new StringBuilder();
            sbStr.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            sbStr.Append(" a.name='Belrator_UserKaoQinDate' And a.xtype='U' and b.name='TeamID') ");
            sbStr.Append(" Begin  ");
            sbStr.Append(" Alter Table Belrator_UserKaoQinDate add [TeamID] [varchar] (100)  DEFAULT '' ; ");
            sbStr.Append(" End ; ");
            // The index check is separate from the column check, so the index is created even when
            // TeamID was already present.
            sbStr.Append(" if not exists(select * from sysindexes where id=object_id('Belrator_UserKaoQinDate') and name='Belrator_UserKaoQinDate_TeamID') CREATE INDEX Belrator_UserKaoQinDate_TeamID ON Belrator_UserKaoQinDate(TeamID);");
            DbHelperSQL.ExecuteSql(sbStr.ToString());

            strSql = new StringBuilder();
            strSql.Append("select COUNT(*) from syscolumns where id = object_id('Belrator_UserKaoQinData') and name = 'TeamID'");
            // The same count test for Belrator_UserKaoQinData, without keeping the count in a
            // variable.
            if ((int)Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString()).Tables[0].Rows[0][0] < 1)
            {
                strSql = new StringBuilder();
                strSql.Append("   ALTER TABLE Belrator_UserKaoQinData ADD TeamID VARCHAR(100) DEFAULT '';");
                DbHelperSQL.ExecuteSql(strSql.ToString());
                strSql = new StringBuilder();
                // All rows are put in team 1. TeamID is varchar, so the number is stored as '1'.
                strSql.Append("   UPDATE Belrator_UserKaoQinData SET TeamID=1;");
                strSql.Append("   CREATE INDEX Belrator_UserKaoQinData_TeamID ON Belrator_UserKaoQinData(TeamID);");
                DbHelperSQL.ExecuteSql(strSql.ToString());
            }

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_UserKaoQin') and name='PhoneNum') ");
            strSql.Append(" Begin  ");
            // PhoneNum is varchar(500) with an empty default.
            strSql.Append(" alter table Belrator_UserKaoQin add PhoneNum varchar(500) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append("select COUNT(*) from syscolumns where id = object_id('Belrator_UserKaoQin') and name = 'TeamID'");
            // wft_Team is reused for this third count, on Belrator_UserKaoQin.
            wft_Team = (int)Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString()).Tables[0].Rows[0][0];
            if (wft_Team < 1)
            {
                strSql = new StringBuilder();
                strSql.Append("    ALTER TABLE Belrator_UserKaoQin ADD TeamID VARCHAR(100) DEFAULT '';");
                strSql.Append("    ALTER TABLE Belrator_UserKaoQin ADD TimeID VARCHAR(100) DEFAULT '';");
                // TeamID, TimeID and their two indexes are created together when TeamID is
                // missing.
                strSql.Append("    CREATE INDEX Belrator_UserKaoQin_TeamID ON Belrator_UserKaoQin(TeamID);");
                strSql.Append("    CREATE INDEX Belrator_UserKaoQin_TimeID ON Belrator_UserKaoQin(TimeID);");
                DbHelperSQL.ExecuteSql(strSql.ToString());
                strSql = new StringBuilder();
                // Existing rows get TeamID 1, as in Belrator_UserKaoQinData, while TimeID keeps
                // the NULL it got when added.
                strSql.Append("    UPDATE Belrator_UserKaoQin SET TeamID=1;");
                DbHelperSQL.ExecuteSql(strSql.ToString());
            }
            strSql = new StringBuilder();
            // These two checks make sure both indexes exist even on a database where TeamID was
            // already present and the block above was skipped.
            strSql.Append(" if not exists(select * from sysindexes where id=object_id('Belrator_UserKaoQin') and name='Belrator_UserKaoQin_TeamID') ");
            strSql.Append(" Begin  ");
            strSql.Append(" CREATE INDEX [Belrator_UserKaoQin_TeamID] ON [dbo].[Belrator_UserKaoQin] ([TeamID]);");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select * from sysindexes where id=object_id('Belrator_UserKaoQin') and name='Belrator_UserKaoQin_TimeID') ");
            strSql.Append(" Begin  ");
            strSql.Append(" CREATE INDEX [Belrator_UserKaoQin_TimeID] ON [dbo].[Belrator_UserKaoQin] ([TimeID]);");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 1.1.3 客户排序及线路
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_Customer')) ");
            strSql.Append(" BEGIN ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and  ");
            strSql.Append(" a.name='Belrator_Customer' And a.xtype='U' and b.name='RowIndex') ");
            strSql.Append(" Begin  ");
            // RowIndex on Belrator_Customer is a nullable int with no default.
            strSql.Append(" Alter Table Belrator_Customer add RowIndex [int]; ");
            strSql.Append(" End  ");
            strSql.Append(" END ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_Customer'))   ");
            strSql.Append(" BEGIN    ");
            strSql.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and     ");
            strSql.Append(" a.name='Belrator_Customer' And a.xtype='U' and b.name='BtypeLode')  ");
            strSql.Append(" Begin     ");
            // BtypeLode decides whether MonSignNum is added too. Both are varchar(200) with empty
            // defaults.
            strSql.Append(" Alter Table Belrator_Customer add BtypeLode [varchar] (200) default '';  ");
            strSql.Append(" Alter Table Belrator_Customer add MonSignNum [varchar] (200) default '';  ");
            strSql.Append(" End     ");
            strSql.Append(" END   ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 1.1.4 加一些索引
            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_DealersPRight'))   ");
            strSql.Append(" BEGIN    ");
            strSql.Append(" IF Not exists (select * from sysindexes  where id=object_id('Belrator_DealersPRight') and      ");
            strSql.Append(" name='Belrator_DealersPRightTrack1'  )  ");
            strSql.Append(" Begin     ");
            // The dealer right tables get the same Etypeid-first composite index as the right
            // tables above.
            strSql.Append(" Create index Belrator_DealersPRightTrack1 on Belrator_DealersPRight(Etypeid,RightID);");
            strSql.Append(" End     ");
            strSql.Append(" END   ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_DealersPRight') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_DealersPRight add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_DealersPRight set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());


            strSql.Length = 0;
            strSql.Append(" IF  EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_DealersARight'))   ");
            strSql.Append(" BEGIN    ");
            strSql.Append(" IF Not exists (select * from sysindexes where id=object_id('Belrator_DealersARight') and      ");
            strSql.Append(" name='Belrator_DealersARightTrack1'  )  ");
            strSql.Append(" Begin     ");
            // Belrator_DealersARight gets its Track1 index and then the zalteliotime pair.
            strSql.Append(" Create index Belrator_DealersARightTrack1 on Belrator_DealersARight(Etypeid,RightID);");
            strSql.Append(" End     ");
            strSql.Append(" END   ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_DealersARight') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_DealersARight add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_DealersARight set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_DealersSRight') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            // Belrator_DealersSRight gets only the zalteliotime pair.
            strSql.Append(" alter table Belrator_DealersSRight add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_DealersSRight set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            #endregion

            #region 拜访计划明细更新
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_EmBaiCusPlan_list') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_EmBaiCusPlan_list add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_EmBaiCusPlan_list set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_EmBaiCusPlan_list') and name='Sort') ");
            strSql.Append(" Begin  ");
            // Sort on the plan lines is a nullable int with no default.
            strSql.Append(" alter table Belrator_EmBaiCusPlan_list add Sort int ; ");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_EmBaiCusPlan_list') and name='Address') ");
            strSql.Append(" Begin  ");
            // Address is nvarchar(1500) with an empty default.
            strSql.Append(" alter table Belrator_EmBaiCusPlan_list add Address [nvarchar](1500)  default (''); ");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" if  not exists(select 1 from syscolumns  where id=object_id('Belrator_EmBaiCusPlan_list') and name='Lodeid') ");
            strSql.Append(" Begin  ");
            // Lodeid on the plan lines is varchar(500) with an empty default.
            strSql.Append(" alter table Belrator_EmBaiCusPlan_list add   Lodeid varchar(500) default (''); ");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            sbStr = new StringBuilder();
            sbStr.Append(" IF Not exists (Select * From sysobjects a,syscolumns b where a.id=b.id and ");
            sbStr.Append(" a.name='Belrator_EmBaiCusPlan_list' And a.xtype='U' and b.name='State')");
            sbStr.Append("BEGIN ");
            // State guards six statements: four columns and two indexes on SignID and SignID2. The
            // indexes are created only here, so a database that already had State does not get
            // them from this step.
            sbStr.Append("ALTER TABLE Belrator_EmBaiCusPlan_list ADD [State] INT  DEFAULT 0; ");
            sbStr.Append("ALTER TABLE Belrator_EmBaiCusPlan_list ADD SignID [nvarchar] (150) DEFAULT ''; ");
            sbStr.Append("ALTER TABLE Belrator_EmBaiCusPlan_list ADD SignID2 [nvarchar] (150) DEFAULT ''; ");
            sbStr.Append("ALTER TABLE Belrator_EmBaiCusPlan_list ADD [SignOutState] INT DEFAULT 0;");
            sbStr.Append("CREATE INDEX Belrator_EmBaiCusPlan_list_SignID ON Belrator_EmBaiCusPlan_list(SignID); ");
            sbStr.Append("CREATE INDEX Belrator_EmBaiCusPlan_list_SignID2 ON Belrator_EmBaiCusPlan_list(SignID2); ");
            sbStr.Append("END ");
            DbHelperSQL.ExecuteSql(sbStr.ToString());

            strSql = new StringBuilder();
            strSql.Append("IF NOT EXISTS(SELECT * FROM syscolumns where id=object_id('Belrator_EmBaiCusPlan_list') and name='NotVisitDate') ");
            strSql.Append("BEGIN ");
            // NotVisitDate is nvarchar(150) with an empty default.
            strSql.Append("ALTER TABLE Belrator_EmBaiCusPlan_list ADD NotVisitDate [nvarchar] (150) DEFAULT '';");
            strSql.Append("END; ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            // Clears NULL NotVisitDate values to '' on every call.
            strSql.Append("UPDATE Belrator_EmBaiCusPlan_list SET NotVisitDate='' where  NotVisitDate IS NULL OR NotVisitDate=''; ");
            // Plan lines with a NULL SignID are treated as never signed: SignID, SignID2 and
            // NotVisitDate become '', and State and SignOutState become 0. Once SignID holds '',
            // the line is no longer matched on later runs.
            strSql.Append(" UPDATE Belrator_EmBaiCusPlan_list SET SignID='',State=0,SignOutState=0,SignID2='',NotVisitDate='' where SignID is NULL; ");
            // LodeID NULLs become ''. The column was added as Lodeid, and the names match without
            // regard to case.
            strSql.Append(" UPDATE Belrator_EmBaiCusPlan_list SET LodeID='' WHERE LodeID IS NULL; ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 接口单据更新
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_HttpBillindex') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_HttpBillindex add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_HttpBillindex set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_HttpBillindex_list') and name='UnitID_') ");
            strSql.Append(" Begin  ");
            // UnitID_ guards all four unit columns on Belrator_HttpBillindex_list.
            strSql.Append(" alter table Belrator_HttpBillindex_list add UnitID_ varchar(100) default ('');");
            strSql.Append(" alter table Belrator_HttpBillindex_list add UnitNum varchar(100) default ('');");
            strSql.Append(" alter table Belrator_HttpBillindex_list add UnitName varchar(100) default ('');");
            strSql.Append(" alter table Belrator_HttpBillindex_list add UnitRate varchar(100) default ('');");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_HttpBillindex_list') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_HttpBillindex_list add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_HttpBillindex_list set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 权限、单位、商品图片更新
            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_UserRight') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            // Belrator_UserRight and Belrator_Units each get the zalteliotime pair.
            strSql.Append(" alter table Belrator_UserRight add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_UserRight set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_Units') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table Belrator_Units add zalteliotime varchar(1000) default ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(" update  Belrator_Units set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where zalteliotime  is null ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" if not exists(select 1 from syscolumns  where id=object_id('Belrator_PtypeImage') and name='zalteliotime') ");
            strSql.Append(" Begin  ");
            // Belrator_PtypeImage gets the column with a fixed default, but no backfill follows,
            // so rows that predate the column keep NULL.
            strSql.Append(" alter table Belrator_PtypeImage add zalteliotime  [varchar](500) DEFAULT '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' ; ");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            #region 版本数据修正
            // Everything in this block is best effort. An exception in any step skips the
            // remaining statements of the block, and the method carries on to the table drop at
            // the end.
            try
            {
                // Reads the stored server version text from the SerVer row of Belrator_Sysdata.
                string verSql = " SELECT TypeValues FROM dbo.Belrator_Sysdata WHERE TypeName='SerVer' ";
                DataTable dtVer = Maticsoft.DBUtility.DbHelperSQL.Query(verSql).Tables[0];
                // With no SerVer row, the block does nothing.
                if (dtVer.Rows.Count > 0)
                {
                    // Only the first row is read if more than one matches.
                    string ver = dtVer.Rows[0][0].ToString();
                    // These are substring tests, not exact matches. A value such as 6.2.1 contains
                    // "6.2" and qualifies, as does any text containing one of the six fragments.
                    if (ver.Contains("5.8") || ver.Contains("6.0") || ver.Contains("6.1") || ver.Contains("6.2") || ver.Contains("6.3") || ver.Contains("7.0"))
                    {
                        sbStr = new StringBuilder();
                        // For each PromoType 1 rule that is not deleted and has an empty or NULL
                        // SumQty, SumQty becomes the sum of its PromoPtype QTY values cast to int.
                        // A rule whose PromoPtype rows hold 2, 3 and 5 gets 10.
                        sbStr.AppendLine(" Update Belrator_PromoRule set SumQty=tb2.SumQty FROM ");
                        // The join is written as PromoPtype LEFT JOIN PromoRule, but the WHERE
                        // conditions on PR drop any PromoPtype row that has no matching rule.
                        sbStr.AppendLine(" ( SELECT  SUM(CAST(QTY AS int)) SumQty ,PR.BillNumberID FROM Belrator_PromoPtype PP LEFT JOIN  ");
                        sbStr.AppendLine(" Belrator_PromoRule PR ON PP.BillNumberID=PR.BillNumberID  ");
                        // A QTY that is not a whole-number string, such as '1.5', makes the CAST
                        // fail. If that surfaces as an exception, the catch below skips the rest
                        // of the block.
                        sbStr.AppendLine(" WHERE  PR.PromoType=1 AND PR.deleted=0 AND (PR.SumQty IS NULL OR PR.SumQty='') GROUP BY PR.BillNumberID) tb2 ");
                        sbStr.AppendLine(" where Belrator_PromoRule.BillNumberID=tb2.BillNumberID ");
                        DbHelperSQL.ExecuteSql(sbStr.ToString());

                        sbStr = new StringBuilder();
                        // Stops every PromoType 1 rule not already stopped. isstop!=1 also leaves
                        // NULL rows alone, since a comparison with NULL is never true.
                        sbStr.AppendLine(" UPDATE Belrator_PromoRule SET isstop=1 WHERE PromoType='1' AND isstop!=1;");
                        DbHelperSQL.ExecuteSql(sbStr.ToString());

                        sbStr = new StringBuilder();
                        sbStr.AppendLine(" UPDATE Belrator_sysdata  SET TypeValues=b.TypeValues ");
                        sbStr.AppendLine(" FROM ( ");
                        // Rewrites the SaleReportPriceSet value into one of two codes. 按客户预设售价类型
                        // or 1,按客户预设售价类型 becomes BillChangePriceByBTypePrice, and any other value
                        // becomes BillChangePriceByPrePrice. Rows already holding either code are
                        // left out by the inner WHERE.
                        sbStr.AppendLine(" SELECT CASE  WHEN TypeValues ='按客户预设售价类型' OR  TypeValues ='1,按客户预设售价类型' THEN 'BillChangePriceByBTypePrice' ");
                        sbStr.AppendLine(" ELSE 'BillChangePriceByPrePrice' end TypeValues,TypeName FROM  ");
                        sbStr.AppendLine(" Belrator_sysdata WHERE TypeName='SaleReportPriceSet' ");
                        sbStr.AppendLine(" AND TypeValues NOT IN ('BillChangePriceByBTypePrice','BillChangePriceByPrePrice' )) B WHERE Belrator_sysdata.TypeName=b.TypeName");
                        DbHelperSQL.ExecuteSql(sbStr.ToString());

                        sbStr = new StringBuilder();
                        sbStr.AppendLine("UPDATE ");
                        sbStr.AppendLine("Belrator_UpLoadImage ");
                        // For GPS text with exactly one comma, the two parts swap places. In
                        // '12.5,30.1' the comma is at 5, so the part from 6 on, '30.1', comes
                        // first and the part up to 4, '12.5', comes second, giving '30.1,12.5'.
                        sbStr.AppendLine("SET GPS=SUBSTRING(GPS,CHARINDEX(',',GPS)+1,LEN(GPS))+','+SUBSTRING(GPS,1,CHARINDEX(',',GPS)-1) ");
                        // Commas are counted by comparing the length of GPS with and without them,
                        // so 1 here means exactly one comma.
                        sbStr.AppendLine("WHERE LEN(GPS)-LEN(REPLACE(GPS,',',''))=1;");
                        DbHelperSQL.ExecuteSql(sbStr.ToString());

                        sbStr = new StringBuilder();
                        sbStr.AppendLine("UPDATE ");
                        sbStr.AppendLine("Belrator_UpLoadImage ");
                        // With exactly two commas, the first two parts swap and the third is
                        // dropped. '12.5,30.1,8' has LEN 11, its first comma at 5 and, read
                        // backwards, a comma at 2, so SUBSTRING(GPS,6,11-5-2) is '30.1' and the
                        // result is '30.1,12.5'.
                        sbStr.AppendLine("SET GPS=SUBSTRING(GPS,CHARINDEX(',',GPS)+1,LEN(GPS)-CHARINDEX(',',GPS)-CHARINDEX(',',REVERSE(GPS))) ");
                        sbStr.AppendLine("+','+SUBSTRING(GPS,1,CHARINDEX(',',GPS)-1) ");
                        sbStr.AppendLine("WHERE LEN(GPS)-LEN(REPLACE(GPS,',',''))=2; ");
                        DbHelperSQL.ExecuteSql(sbStr.ToString());

                        sbStr = new StringBuilder();
                        // Only notices with no DeleteD value are marked as not deleted.
                        sbStr.Append("UPDATE BELRATOR_MANAGENOTICE SET DeleteD='0' WHERE DeleteD IS NULL ");
                        DbHelperSQL.ExecuteSql(sbStr.ToString());

                        sbStr = new StringBuilder();
                        // LodeTemplate NULLs on Belrator_BtypeLode become ''.
                        sbStr.Append("UPDATE Belrator_BtypeLode SET LodeTemplate=''   WHERE LodeTemplate IS NULL OR LodeTemplate='';");
                        DbHelperSQL.ExecuteSql(sbStr.ToString());
                    }
                }
            }
            catch (Exception) { }
            #endregion

            strSql = new StringBuilder();
            // Runs on every call: when TBPTypeSerial exists it is dropped with its rows. The
            // lookup in dbo.sysobjects has no type filter.
            strSql.Append(" if exists (select 1 from dbo.sysobjects where id = object_id(N'TBPTypeSerial')) ");
            strSql.Append(" Begin  ");
            strSql.Append(" Drop Table TBPTypeSerial; ");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            // Reached only after every step above has been issued, and it is the method's only
            // return.
            return true;
        }

    }
}
