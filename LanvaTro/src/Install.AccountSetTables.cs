/*
 * Creates the program's SQL Server schema and records a per-user installation GUID.
 * SQLInstallTable first checks whether a registry key exists under HKEY_CURRENT_USER and, only
 * when it does not, creates it with a GUID from GenerateId, ignoring any registry error. It then
 * builds T-SQL batches one at a time in a StringBuilder and passes each to DbHelperSQL.ExecuteSql
 * in the order written. Some batches test sysobjects before their CREATE TABLE, others create the
 * table outright, and several add seed rows in the same batch. The first exception from any batch
 * ends the run with false, and batches already executed stay applied.
 */
namespace LanvaTro
{
    using Maticsoft.DBUtility;
    using Microsoft.Win32;
    using System;
    using System.Text;

    public partial class Install
    {
        /// <summary>
        /// Returns true only when the second try block reaches its end, meaning no ExecuteSql call
        /// and no string building in it threw. The first exception makes it return false at once.
        /// The registry step cannot change the result, because its own catch absorbs every
        /// exception. The method reads no parameters, so the outcome depends only on the current
        /// user's registry and on the database DbHelperSQL connects to. On a later call, the
        /// guarded batches skip tables already present, so how far a run gets depends on which
        /// tables the database already holds.
        /// </summary>
        public bool SQLInstallTable()
        {
            // The registry work has its own try so that a failure there, such as a write refused
            // under HKEY_CURRENT_USER, cannot keep the schema batches from running. The empty
            // catch lets control continue to the second try whether or not the key was read or
            // written. The method's return value says nothing about this step.
            try
            {
                RegistryKey subKey;
                string localMachineGuid = "";
                // OpenSubKey with writable set to true returns null when the path does not exist,
                // and that null is the only test used to decide whether a GUID must be created.
                // Registry.CurrentUser scopes the key to the Windows account running this code. A
                // different account on the same machine therefore has no key yet and gets its own
                // GUID on its first run.
                subKey = Registry.CurrentUser.OpenSubKey("Software\\DealersWGUID\\WID", true);
                // When the key already exists nothing is written, even if it has no GUID value
                // under it. A GUID stored by an earlier run is therefore kept, and GenerateId is
                // not called again. Only a missing key produces a new identifier, so removing the
                // key is what makes the next call generate a fresh one.
                if (subKey == null)
                {
                    // GenerateId is called only on this branch, and the string it returns is
                    // written unchanged as the GUID value. From then on the registry holds the
                    // identifier from this run until the key is removed.
                    string guids = GenerateId();
                    // CreateSubKey creates every missing level of the path, so this works even
                    // when neither the parent key nor WID exists yet. It returns the key opened
                    // for writing, which SetValue on the next line needs.
                    RegistryKey key2 = Registry.CurrentUser.CreateSubKey("Software\\DealersWGUID\\WID");
                    // The value is named GUID. Passing a string to SetValue stores it as a
                    // registry string value (REG_SZ). Any code that reads it back must use the
                    // same key path and the same value name, or it will not find the identifier.
                    key2.SetValue("GUID", guids);
                    // Close releases the key handle and flushes the new value. It runs only on the
                    // creation branch. If SetValue throws first, Close is skipped and the
                    // exception goes to the empty catch below.
                    key2.Close();
                }
            }
            catch (Exception)
            {
            }
            // All table batches share this one try. The first exception from any ExecuteSql call
            // jumps straight to the catch at the end, and none of the later batches run. Each
            // batch is a separate ExecuteSql call, so tables created before the failure stay in
            // the database, and a run can stop with only part of the schema built.
            try
            {
                // Each table gets its own batch. The builder collects the statement pieces,
                // ToString joins them into one string for ExecuteSql, and usually a new builder
                // starts the next table. The pieces are joined with no separator, so each Append
                // depends on its own leading or trailing spaces to keep keywords apart; trimming
                // them can glue two words into invalid SQL.
                StringBuilder sB = new StringBuilder();
                string tableName = null;
                // OBJECT_ID looks the name up in the current database and yields NULL when nothing
                // has that name. id = NULL matches no sysobjects row, so NOT EXISTS is true and
                // the block runs. The xtype = 'U' filter restricts the match to user tables, so a
                // view or procedure named Belrator_WXSend does not stop the table from being
                // created.
                sB.Append(" IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_WXSend') and xtype='U') ");
                // Begin here, with End after the seed INSERT, makes the IF govern the CREATE TABLE
                // and the INSERT together. The seed row is therefore written only on the run that
                // creates the table. A later run that finds the table adds no second '00001' row.
                sB.Append(" Begin ");
                sB.Append("  CREATE TABLE [Belrator_WXSend]( ");
                // SendID is the only NOT NULL column and has no default, so every INSERT must
                // supply it. There is no primary key or unique constraint, so two rows with the
                // same SendID are both accepted.
                sB.Append("  [SendID] [varchar](50) NOT NULL, ");
                sB.Append("  [SendName] [varchar](50)  NULL, ");
                sB.Append("  [MsgID] [varchar] (50) NULL, ");
                sB.Append("  [State] [varchar](50)  NULL,  ");
                sB.Append("  [Comment] [varchar] (500) NULL ");
                sB.Append(" ); ");
                // The INSERT names its columns, so it does not depend on their order in the CREATE
                // TABLE. SQL Server defers name resolution for a table that is missing at compile
                // time, which lets the INSERT share a batch with the CREATE that makes its target.
                // The seed row has SendID '00001', MsgID 'jrchhz', State '0' and an empty Comment.
                sB.Append(" insert into Belrator_WXSend(SendID,SendName,MsgID,State,Comment)values('00001','今日抄货汇总','jrchhz','0','');");
                sB.Append(" End ");
              



                // The IF, CREATE and INSERT reach SQL Server as one batch string. If this call
                // throws, control goes to the final catch and none of the tables below are
                // attempted.
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                // Without an xtype filter, any object named Belrator_WXSendDetail counts as
                // existing, such as a view or a procedure, and then the table is not created. The
                // IF governs only the single CREATE TABLE after it, which is why no Begin/End is
                // needed here.
                sB.Append(" IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_WXSendDetail')) ");
                // SendID here has the same name and size, varchar(50), as SendID in
                // Belrator_WXSend. No foreign key connects them, so a detail row may carry a
                // SendID with no matching row in Belrator_WXSend. SysID is the only NOT NULL
                // column and has no default or identity, so the caller must supply it on every
                // insert.
                sB.Append("  CREATE TABLE [Belrator_WXSendDetail]( ");
                sB.Append("  [SysID] [varchar](50) NOT NULL, ");
                sB.Append("  [SendID] [varchar](50)  NULL, ");
                sB.Append("  [UserSysID] [varchar] (50) NULL, ");
                // SendTimer is a varchar(50) text column rather than a date type. The database
                // neither checks nor converts its format, and sorting on it sorts strings, not
                // points in time.
                sB.Append("  [SendTimer] [varchar] (50) NULL, ");
                // Content holds up to 1000 characters, the widest column in this table. State and
                // Comment keep the sizes used in Belrator_WXSend, 50 and 500.
                sB.Append("  [Content] [varchar](1000)  NULL,  ");
                sB.Append("  [State] [varchar](50)  NULL,  ");
                sB.Append("  [Comment] [varchar] (500) NULL ");
                sB.Append(" ) ");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                // Like the Belrator_WXSendDetail guard, this one matches by name alone and
                // controls only the single CREATE TABLE that follows. The batch contains nothing
                // else, so nothing runs when the table already exists.
                sB.Append(" IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_UserWeChat')) ");
                sB.Append("  CREATE TABLE [Belrator_UserWeChat]( ");
                sB.Append("  [SysID] [varchar](50) NOT NULL, ");
                // SysID and WeChatID are the two NOT NULL columns, and neither has a default, so
                // an INSERT that leaves out either one fails. WeChatID allows 1000 characters
                // while the other columns allow 50. With no index, a lookup by WeChatID reads the
                // whole table.
                sB.Append("  [WeChatID] [varchar](1000) NOT NULL, ");
                sB.Append("  [LoginID] [varchar](50)  NULL, ");
                sB.Append("  [Mobile] [varchar] (50) NULL, ");
                sB.Append("  [Person] [varchar](50)  NULL,  ");
                sB.Append("  [State] [varchar] (50) NULL, ");
                // cfilldt is stored as varchar(50) text, so whatever date format a writer uses is
                // kept as given, and comparisons on it are string comparisons.
                sB.Append("  [cfilldt] [varchar](50)  NULL,  ");
                sB.Append("  [Comment] [varchar] (50) NULL ");
                sB.Append(" ) ");
                DbHelperSQL.ExecuteSql(sB.ToString());
                sB = new StringBuilder();
                // The same name-only guard governs this single CREATE. Nub is the only NOT NULL
                // column and is not an identity, so the caller supplies a Nub for every row, and
                // no constraint keeps Nub values distinct.
                sB.Append(" IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PtypeClass')) ");
                sB.Append("  CREATE TABLE [Belrator_PtypeClass]( ");
                sB.Append("  [Nub] [varchar](50) NOT NULL, ");
                sB.Append("  [Classname] [varchar](50)  NULL, ");
                sB.Append("  [Classtype] [varchar] (50) NULL, ");
                sB.Append("  [Comment] [varchar](500)  NULL,  ");
                // Deleted and Isstop are text flags, varchar(50) and varchar(10), with no
                // defaults. A row inserted without them holds NULL in both rather than '0'.
                sB.Append("  [Deleted] [varchar] (50) NULL, ");
                sB.Append("  [Isstop] [varchar](10)  NULL,  ");
                // zalteliotime is varchar(1000) and has no default, so rows inserted without it
                // hold NULL.
                sB.Append("  [zalteliotime] [varchar] (1000) NULL ");
                sB.Append(" ) ");
                DbHelperSQL.ExecuteSql(sB.ToString());
                sB = new StringBuilder();
                // Rows relate a Ptypeid_ to a PtypeclassId, both varchar(50). No foreign key ties
                // PtypeclassId to Belrator_PtypeClass, so the link holds only through the values
                // written. As in the class table, Nub is NOT NULL with no identity.
                sB.Append(" IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PtypeClass_Related')) ");
                sB.Append("  CREATE TABLE [Belrator_PtypeClass_Related]( ");
                sB.Append("  [Nub] [varchar](50) NOT NULL, ");
                sB.Append("  [Ptypeid_] [varchar](50)  NULL, ");
                sB.Append("  [PtypeclassId] [varchar] (50) NULL, ");
                sB.Append("  [Comment] [varchar](500)  NULL,  ");
                sB.Append("  [zalteliotime] [varchar](500)  ,  ");
                sB.Append("  [Deleted] [varchar] (50) NULL ");
                sB.Append(" ) ");
                DbHelperSQL.ExecuteSql(sB.ToString());
                sB = new StringBuilder();
                // Rows pair a LoginId with a Ptypeid_. There is no unique constraint or index, so
                // the same pair can be stored more than once, and Nub must again be supplied by
                // the caller.
                sB.Append(" IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PtypeCollection')) ");
                sB.Append("  CREATE TABLE [Belrator_PtypeCollection]( ");
                sB.Append("  [Nub] [varchar](50) NOT NULL, ");
                sB.Append("  [LoginId] [varchar](50)  NULL, ");
                sB.Append("  [Ptypeid_] [varchar] (50) NULL, ");
                // createdate is varchar(50) text, not a date type, so the database does not
                // validate or convert what is written to it.
                sB.Append("  [createdate] [varchar](50)  NULL,");
                sB.Append("  [zalteliotime] [varchar](1000)   ");
                sB.Append(" ) ");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                // This guard combines both safeguards. xtype = 'U' limits the match to user
                // tables, and Begin/End makes the CREATE and the seven seed INSERTs one governed
                // block. On a database that already has the table, none of the INSERTs run, so a
                // rerun never doubles the nub values '00001' to '00007'.
                sB.Append(" IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PtypeControlField') and xtype='U') ");
                sB.Append(" Begin ");
                sB.Append("  CREATE TABLE [Belrator_PtypeControlField]( ");
                sB.Append("  [Nub] [varchar](50) NOT NULL, ");
                // fieldvalue, fieldfullname, fieldname and istop have defaults, while Comment and
                // Cstatus have none and hold NULL when omitted. The seed INSERTs name all seven
                // columns, so these defaults matter only for rows added later.
                sB.Append("  [fieldvalue] [varchar] (50)  default '' ,  ");
                sB.Append("  [fieldfullname] [varchar] (50)  default '' ,  ");
                // fieldname is twice as wide as fieldvalue and fieldfullname, 100 characters
                // against 50, and istop is limited to 10.
                sB.Append("  [fieldname] [varchar] (100)  default '' ,  ");
                sB.Append("  [istop] [varchar] (10)  default '' ,  ");
                sB.Append("  [Comment] [varchar](500)  NULL, ");
                sB.Append("  [Cstatus] [varchar] (50) NULL ");
                sB.Append(" ); ");

                // The fieldvalue strings 'obligate3' to 'obligate9' are the same names as columns
                // of Belrator_PType created further down. Renaming those columns breaks that
                // match. nub runs from '00001' to '00007' in the same order. All seven rows have
                // istop '1', cstatus '0' and an empty fieldname.
                sB.Append(" insert into Belrator_PtypeControlField(nub,fieldvalue,fieldfullname,fieldname,istop,comment,cstatus)values('00001','obligate3','自定义字段1','','1','','0');");
                sB.Append(" insert into Belrator_PtypeControlField(nub,fieldvalue,fieldfullname,fieldname,istop,comment,cstatus)values('00002','obligate4','自定义字段2','','1','','0');");
                sB.Append(" insert into Belrator_PtypeControlField(nub,fieldvalue,fieldfullname,fieldname,istop,comment,cstatus)values('00003','obligate5','自定义字段3','','1','','0');");
                sB.Append(" insert into Belrator_PtypeControlField(nub,fieldvalue,fieldfullname,fieldname,istop,comment,cstatus)values('00004','obligate6','自定义字段4','','1','','0');");
                sB.Append(" insert into Belrator_PtypeControlField(nub,fieldvalue,fieldfullname,fieldname,istop,comment,cstatus)values('00005','obligate7','自定义字段5','','1','','0');");
                sB.Append(" insert into Belrator_PtypeControlField(nub,fieldvalue,fieldfullname,fieldname,istop,comment,cstatus)values('00006','obligate8','自定义字段6','','1','','0');");
                sB.Append(" insert into Belrator_PtypeControlField(nub,fieldvalue,fieldfullname,fieldname,istop,comment,cstatus)values('00007','obligate9','自定义字段7','','1','','0');");
                // End closes the block opened by Begin before the CREATE TABLE, so everything
                // between them runs or is skipped as one unit under the IF.
                sB.Append(" End ");

                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                // Name-only guard over a single CREATE, as before. Btypeid is nvarchar(150), so it
                // keeps Unicode text, while Longitude and Latitude are varchar(150) strings rather
                // than numeric columns. Any distance calculation must convert them to numbers
                // first.
                sB.Append(" IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_Latitude')) ");
                sB.Append(" CREATE TABLE Belrator_Latitude( ");
                sB.Append(" [Btypeid] [nvarchar](150),");
                sB.Append(" [Longitude] [varchar] (150),");
                // Latitude has a default and Longitude does not. A row inserted without either
                // coordinate therefore holds NULL in Longitude but the default in Latitude.
                sB.Append(" [Latitude] [varchar] (150) default '' , ");
                // The closing parenthesis is in the same piece as zalteliotime, so the column list
                // ends here and the batch holds only the guarded CREATE.
                sB.Append("  [zalteliotime] [varchar](1000) )  ");

                DbHelperSQL.ExecuteSql(sB.ToString());
        
          
                // This is the first CREATE TABLE in the method with no existence check. On a
                // database that already holds Belrator_StypePTypeUnits this batch throws, the
                // catch returns false, and nothing after this point runs. Only the guarded steps
                // above it run again without error on a database that is already set up.
                sB = new StringBuilder();
                // Rows describe units per PTypeID_, UnitID_ and STypeID. All text columns are
                // nvarchar(150) except UnitPrice. The table and its three indexes are made in one
                // batch.
                sB.Append(" CREATE TABLE Belrator_StypePTypeUnits( ");
                // Num starts at 1 and rises by 1 for each inserted row. It is NOT NULL but carries
                // no primary key, so the table has no clustered index and its rows are stored as a
                // heap.
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                sB.Append(" [PTypeID_] [nvarchar](150) DEFAULT '',");
                sB.Append(" [UnitID_] [nvarchar](150) DEFAULT '',");
                sB.Append(" [UnitNum] [nvarchar](150) DEFAULT '',");
                sB.Append(" [UnitName] [nvarchar](150) DEFAULT '',");
                // UnitRate defaults to '1' and RateType to '0', but both are nvarchar. Code that
                // computes with a rate must convert the text to a number first, and the database
                // does not stop non-numeric text here.
                sB.Append(" [UnitRate] [nvarchar](150) DEFAULT '1',");
                sB.Append(" [RateType] [nvarchar](150) DEFAULT '0',");
                // UnitPrice allows 4000 characters, the largest fixed nvarchar length SQL Server
                // accepts, which makes it wider than every other column in this table.
                sB.Append(" [UnitPrice] [nvarchar](4000) DEFAULT '',");
                sB.Append(" [IsDefault] [nvarchar](150) DEFAULT '0',");
                sB.Append(" [STypeID] [nvarchar](150) DEFAULT '',");
                sB.Append(" [Comment] [nvarchar](150) DEFAULT ''");
                sB.Append(" );");
                // Each of the three indexes covers one column, and none is unique. They speed
                // lookups by STypeID, PTypeID_ or UnitID_ but do not stop duplicate rows for the
                // same combination.
                sB.Append(" Create index Belrator_StypePTypeUnits_STypeID on Belrator_StypePTypeUnits(STypeID);");
                sB.Append(" Create index Belrator_StypePTypeUnits_PTypeID_ on Belrator_StypePTypeUnits(PTypeID_);");
                sB.Append(" Create index Belrator_StypePTypeUnits_UnitID_ on Belrator_StypePTypeUnits(UnitID_);");
                DbHelperSQL.ExecuteSql(sB.ToString());
               




                sB = new StringBuilder();
                // Belrator_StypePTypePrice also has no existence check. On a set-up database the
                // method cannot get past the earlier unguarded step anyway.
                sB.Append(" CREATE TABLE Belrator_StypePTypePrice( ");
                // Num is an identity starting at 1 with no key on it, the same layout as
                // Belrator_StypePTypeUnits.
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                sB.Append(" [PTypeID_] [nvarchar](150) DEFAULT '',");
                sB.Append(" [UnitID_] [nvarchar](150) DEFAULT '',");
                sB.Append(" [STypeID] [nvarchar](150) DEFAULT '',");
                // PriceType is free text of up to 150 characters. Nothing links it to the
                // PriceType column of Belrator_PriceType, created later.
                sB.Append(" [PriceType] [nvarchar](150) DEFAULT '',");
                // numeric(18,4) keeps four decimals and 14 digits before the point, so
                // 12345678901234.5678 has the widest shape it accepts. A value with a fifth
                // decimal is rounded when stored, so 1.23456 becomes 1.2346, and a 15-digit whole
                // part overflows.
                sB.Append(" [Price] [Numeric](18,4) DEFAULT 0, ");
                sB.Append(" [Comment] [nvarchar](150) DEFAULT ''");
                sB.Append(" );");
                // These indexes use the same STypeID, PTypeID_ and UnitID_ columns as those on
                // Belrator_StypePTypeUnits, so price rows and unit rows are looked up by the same
                // key values. None of them is unique.
                sB.Append(" Create index Belrator_StypePTypePrice_STypeID on Belrator_StypePTypePrice(STypeID);");
                sB.Append(" Create index Belrator_StypePTypePrice_PTypeID_ on Belrator_StypePTypePrice(PTypeID_);");
                sB.Append(" Create index Belrator_StypePTypePrice_UnitID_ on Belrator_StypePTypePrice(UnitID_);");
                DbHelperSQL.ExecuteSql(sB.ToString());



                sB = new StringBuilder();
                // Here begin/end wraps the single CREATE TABLE. The guard has no xtype filter, so
                // any object named Belrator_Stock blocks creation.
                sB.Append(" IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_Stock')) ");
                sB.Append(" begin  CREATE TABLE [Belrator_Stock]( ");
                // Num is an IDENTITY but not a key. No primary key or index is created for
                // Belrator_Stock.
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL, ");
                // STypeID_, TypeID_ and ParID are varchar(50) with no defaults and hold NULL when
                // omitted. leveal, Sonnum and Soncount are text here, whereas Belrator_Employee
                // stores columns with the same names as numeric(5,0).
                sB.Append(" [STypeID_] [varchar](50)  , ");
                sB.Append(" [TypeID_] [varchar] (50) , ");
                sB.Append("  [ParID] [varchar](50)  ,  ");
                sB.Append("  [leveal] [varchar] (50) , ");
                sB.Append("  [Sonnum] [varchar] (50) , ");
                sB.Append(" [Soncount] [varchar](50) , ");
                sB.Append(" [UserCode] [varchar](50) , ");
                // FullName, NamePy and Comment allow 500 characters. deleted and rowindex are
                // varchar(100) text, so a test such as deleted = '0' is a string comparison.
                sB.Append(" [FullName] [varchar](500) , ");
                sB.Append(" [NamePy] [varchar](500) , ");
                sB.Append(" [Comment] [varchar](500) , ");
                sB.Append(" [deleted] [varchar](100) ,  ");
                sB.Append("  [rowindex] [varchar](100) ,  ");
                sB.Append(" )  end");
                DbHelperSQL.ExecuteSql(sB.ToString());



                sB = new StringBuilder();
                // As for Belrator_Stock, the guard has no xtype filter and the table gets no key
                // or index.
                sB.Append(" IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_Atype')) ");
                sB.Append(" begin CREATE TABLE [Belrator_Atype]( ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL, ");
                sB.Append(" [STypeID_] [varchar](50)  NULL, ");
                sB.Append(" [TypeID_] [varchar] (50) , ");
                sB.Append("  [ParID] [varchar](50)  ,  ");
                sB.Append("  [leveal] [varchar] (50) , ");
                sB.Append("  [Sonnum] [varchar] (50) , ");
                sB.Append(" [Soncount] [varchar](50) , ");
                sB.Append(" [UserCode] [varchar](50) , ");
                sB.Append(" [FullName] [varchar](500) , ");
                sB.Append(" [NamePy] [varchar](500) , ");
                sB.Append(" [Comment] [varchar](500) , ");
                // total and total00 are the two columns Belrator_Atype adds to the Belrator_Stock
                // layout. Both are varchar(500), so amounts are stored as text and must be
                // converted before arithmetic.
                sB.Append(" [total] [varchar](500) , ");
                sB.Append(" [total00] [varchar](500) , ");
                sB.Append(" [deleted] [varchar](100) ,  ");
                sB.Append("  [rowindex] [varchar](100)  ");
                sB.Append("  ) end ");
                DbHelperSQL.ExecuteSql(sB.ToString());



                sB = new StringBuilder();
                // This CREATE TABLE has no existence check, so a database that already has
                // Belrator_PRight makes this batch throw.
                sB.Append(" CREATE TABLE Belrator_PRight( ");
                sB.Append(" [Etypeid] [nvarchar](150),");
                sB.Append(" [RightID] [nvarchar](150),");
                // RState and zalteliotime both have defaults here, while the right tables created
                // later give zalteliotime none. Rows written without zalteliotime therefore differ
                // between the two groups.
                sB.Append(" [RState] [varchar] (100) default '', ");
                sB.Append(" [zalteliotime] [varchar] (1000) default '' ");
                sB.Append("  );  ");
                // The index on (Etypeid, RightID) serves lookups by Etypeid alone or by both
                // columns, but not by RightID alone, because Etypeid is its leading column. It is
                // not unique, so the same pair can be inserted twice.
                sB.Append(" Create index Belrator_PRightTrack1 on Belrator_PRight(Etypeid,RightID);");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                // This guard uses the dbo-qualified name with the N prefix and filters on xtype
                // 'U', and Begin/end scopes the CREATE. Only an existing user table with this name
                // skips creation, not a view or procedure of that name.
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[Belrator_PtypeStockStandards]') And xtype='U')");
                sB.Append(" Begin ");
                sB.Append(" CREATE TABLE  Belrator_PtypeStockStandards( ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                // PtypeId is nvarchar(100) with no index, while HaveStandard and NoStandard hold
                // up to 500 characters each. DEFAULT ('') and DEFAULT '' give the same default,
                // because the parentheses are optional.
                sB.Append(" [PtypeId] [nvarchar](100) DEFAULT (''),");
                sB.Append(" [HaveStandard] [nvarchar](500) DEFAULT (''), ");
                sB.Append(" [NoStandard] [nvarchar](500) DEFAULT ('')");
                sB.Append(" );");
                sB.Append(" end");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[Belrator_DealersNotice]') And xtype='U')");
                sB.Append(" Begin ");
                sB.Append(" CREATE TABLE Belrator_DealersNotice (");
                // Num is bigint here, so its identity can go past 2147483647, the ceiling at which
                // the int identity columns elsewhere stop.
                sB.Append(" [Num] [bigint] IDENTITY (1, 1) NOT NULL ,");
                sB.Append(" [NoticeID] [varchar] (150)   DEFAULT '',");
                sB.Append(" [LoginID] [varchar] (120)   DEFAULT '',");
                sB.Append(" [CreateTime] [varchar] (120)   DEFAULT '',");
                sB.Append(" [BeginDate] [varchar] (120)   DEFAULT '',");
                sB.Append(" [EndDate] [varchar] (120)   DEFAULT '',");
                sB.Append(" [NoticeTitle] [varchar] (250)  default '' ,");
                // NoticeContent is varchar(8000), the largest fixed varchar length SQL Server
                // accepts, so a notice longer than 8000 characters does not fit.
                sB.Append(" [NoticeContent] [varchar] (8000)   DEFAULT '',");
                sB.Append(" [Priority] [varchar] (100)  default '' ,");
                // Image here is a varchar(100) text column, not the image data type used by
                // Belrator_Seal and Belrator_PtypeImage, so it can hold only a short string.
                sB.Append(" [Image] [varchar] (100)  default '' ,");
                sB.Append(" [Comment] [varchar] (500) DEFAULT '',");
                sB.Append(" [ZalteLioTime] [varchar] (100)  default '' ");
                sB.Append(" );");
                sB.Append(" end");
                DbHelperSQL.ExecuteSql(sB.ToString());



                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[ Belrator_UpdateReasonType]') And xtype='U')");
                sB.Append(" Begin ");
                sB.Append(" CREATE TABLE [Belrator_UpdateReasonType] (  ");
                // Nub is the identity, so the two INSERTs below leave it out. On a new table the
                // rows get Nub 1 and 2 in the order written. usercode and fullname are
                // varchar(1000).
                sB.Append(" [Nub]  [int] IDENTITY (1, 1) NOT NULL ,   ");
                sB.Append(" [usercode] [varchar] (1000) default '' ,  ");
                sB.Append(" [fullname]  [varchar] (1000) default '' ,  ");
                // obligate6 is the only spare column in this table. The seed INSERTs do not set
                // it, so it takes its default.
                sB.Append(" [obligate6]  [varchar] (100) default '' );  ");
                // Both INSERTs are inside the Begin/End with the CREATE, so they run only together
                // with it. Each names usercode and fullname, and leaves obligate6 to its default.
                sB.Append(" insert into Belrator_UpdateReasonType(usercode,fullname)  ");
                sB.Append(" values('00001','地址变更'); ");
                sB.Append(" insert into Belrator_UpdateReasonType(usercode,fullname)  ");
                sB.Append(" values('00002','地址修正'); ");
                sB.Append(" End ");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[ Belrator_CustomerSetType]') And xtype='U')");
                sB.Append(" Begin ");
                // TypeImage uses the image type, which holds binary data of up to 2 GB, next to
                // imageaddress, a text column of 1000 characters. deleted is varchar(1000)
                // defaulting to '0', so it is tested as text.
                sB.Append(" CREATE TABLE [Belrator_CustomerSetType] (  ");
                sB.Append(" [Nub]  [int] IDENTITY (1, 1) NOT NULL ,   ");
                sB.Append(" [TypeId_] [varchar] (1000) default '' ,  ");
                sB.Append(" [fullname]  [varchar] (1000) default '' ,  ");
                sB.Append(" [TypeImage]  image ,  ");
                sB.Append(" [comment]  [varchar] (1000) default '' ,  ");
                sB.Append(" [deleted]  [varchar] (1000) default '0' ,  ");
                sB.Append(" [obligate1]  [varchar] (100) default '',  ");
                sB.Append(" [imageaddress]  [varchar] (1000) default '' ,  ");
                sB.Append(" [zalteliotime]  [varchar] (100) default '' );  ");
                sB.Append(" End ");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[ Belrator_CustomerUnionType]') And xtype='U')");
                sB.Append(" Begin ");
                // Each row links a BTypeid to a TypeID, both varchar(1000), with no index or key.
                // Lookups by either column read the whole table, and repeated pairs are kept.
                sB.Append(" CREATE TABLE [Belrator_CustomerUnionType] (  ");
                sB.Append(" [Nub]  [int] IDENTITY (1, 1) NOT NULL ,   ");
                sB.Append(" [BTypeid] [varchar] (1000) default '' ,  ");
                sB.Append(" [TypeID]  [varchar] (1000) default '' ,  ");
                sB.Append(" [comment]  [varchar] (1000) default '' ,  ");
                sB.Append(" [obligate1]  [varchar] (100) default '',  ");
                sB.Append(" [zalteliotime]  [varchar] (100) default '' );  ");
                sB.Append(" End ");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[ Belrator_CusPtypeAlarmSetting]') And xtype='U')");
                sB.Append(" Begin ");
                // This header table shares BillNumberID with Belrator_CusPtypeAlarmSetting_list
                // below, and neither table indexes or constrains it. deleted and isstop default to
                // '0', and obligate to obligate6 are seven spare text columns.
                sB.Append(" CREATE TABLE [Belrator_CusPtypeAlarmSetting] (  ");
                sB.Append(" [Nub]  [int] IDENTITY (1, 1) NOT NULL ,   ");
                sB.Append(" [BillNumberID]  [varchar] (100) default '' ,  ");
                sB.Append(" [Btypeid] [varchar] (100) default '' ,  ");
                sB.Append(" [deleted]  [varchar] (100) default '0' ,  ");
                sB.Append(" [isstop]  [varchar] (100) default '0' ,  ");
                sB.Append(" [obligate] [varchar] (100) default '' ,  ");
                sB.Append(" [obligate1]  [varchar] (100) default '' ,  ");
                sB.Append(" [obligate2]  [varchar] (100) default '' ,  ");
                sB.Append(" [obligate3] [varchar] (100) default '' ,  ");
                sB.Append(" [obligate4]  [varchar] (100) default '' ,  ");
                sB.Append(" [obligate5]  [varchar] (100) default '' ,  ");
                sB.Append(" [obligate6]  [varchar] (100) default '' );  ");
                sB.Append(" End ");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[ Belrator_CusPtypeAlarmSetting_list]') And xtype='U')");
                sB.Append(" Begin ");
                sB.Append(" CREATE TABLE [Belrator_CusPtypeAlarmSetting_list] (  ");
                sB.Append(" [Nub]  [int] IDENTITY (1, 1) NOT NULL ,   ");
                sB.Append(" [BillNumberID]  [varchar] (100) default '' ,  ");
                sB.Append(" [Ptypeid] [varchar] (100) default '' ,  ");
                sB.Append(" [unitid]  [varchar] (100) default '' ,  ");
                sB.Append(" [unitname]  [varchar] (100) default '' ,  ");
                // Max and min are varchar(100), so comparing them as numbers needs a conversion.
                // Compared as strings, '10' sorts before '9', because the comparison goes
                // character by character.
                sB.Append(" [Max]  [varchar] (100) default '' ,  ");
                sB.Append(" [min]  [varchar] (100) default '' ,  ");
                sB.Append(" [deleted]  [varchar] (100) default '0' ,  ");
                sB.Append(" [isstop]  [varchar] (100) default '0' ,  ");
                sB.Append(" [obligate] [varchar] (100) default '' ,  ");
                sB.Append(" [obligate1]  [varchar] (100) default '' ,  ");
                sB.Append(" [obligate2]  [varchar] (100) default '' ,  ");
                sB.Append(" [obligate3] [varchar] (100) default '' ,  ");
                sB.Append(" [obligate4]  [varchar] (100) default '' ,  ");
                sB.Append(" [obligate5]  [varchar] (100) default '' ,  ");
                sB.Append(" [obligate6]  [varchar] (100) default '' );  ");
                sB.Append(" End ");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[ Belrator_MyCustomerNetwork]') And xtype='U')");
                sB.Append(" Begin ");
                // Typeid and Person allow 8000 characters, far wider than the 100-character
                // columns around them. longitude and latitude are text, as in Belrator_Latitude,
                // and must be converted before arithmetic.
                sB.Append(" CREATE TABLE [Belrator_MyCustomerNetwork] (  ");
                sB.Append(" [Nub]  [int] IDENTITY (1, 1) NOT NULL ,   ");
                sB.Append(" [BillNumberID]  [varchar] (100) default '' ,  ");
                sB.Append(" [LoginID] [varchar] (100) default '' ,  ");
                sB.Append(" [LoginName]  [varchar] (100) default '' ,  ");
                sB.Append(" [CustomID] [varchar] (100) default '' ,  ");
                sB.Append(" [CustomName]  [varchar] (100) default '' ,  ");
                sB.Append(" [tel]  [varchar](100) DEFAULT '',  ");
                sB.Append(" [Typeid]  [varchar](8000) DEFAULT '',  ");
                sB.Append(" [Person]  [varchar] (8000) default '' ,  ");
                sB.Append(" [address]  [varchar] (100) default '' ,  ");
                sB.Append(" [longitude] [varchar] (100) default '' ,  ");
                sB.Append(" [latitude]  [varchar] (100) default '' ,  ");
                sB.Append(" [deleted]  [varchar] (100) default '0' ,  ");
                sB.Append(" [isstop]  [varchar] (100) default '0' ,  ");
                sB.Append(" [Comment]  [varchar] (100) default '' ,  ");
                sB.Append(" [obligate] [varchar] (100) default '' ,  ");
                sB.Append(" [obligate1]  [varchar] (100) default '' ,  ");
                sB.Append(" [obligate2]  [varchar] (100) default '' ,  ");
                sB.Append(" [obligate3] [varchar] (100) default '' ,  ");
                sB.Append(" [obligate4]  [varchar] (100) default '' ,  ");
                sB.Append(" [obligate5]  [varchar] (100) default '' ,  ");
                sB.Append(" [obligate6]  [varchar] (100) default '' );  ");
                sB.Append(" End ");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[Belrator_Seal]') And xtype='U')");
                sB.Append(" Begin ");
                // Belrator_Seal has just an identity and one image column. ImagesAddress holds
                // binary data of the image type despite its name, and no other column describes
                // the stored image.
                sB.Append(" CREATE TABLE [Belrator_Seal] (  ");
                sB.Append(" [Nub]  [int] IDENTITY (1, 1) NOT NULL ,   ");
                sB.Append(" [ImagesAddress]  image );  ");
                sB.Append(" End ");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[Belrator_MyCustomerCommunicate]') And xtype='U')");
                sB.Append(" Begin ");
                // LoginID and CustomName allow 1500 characters, and Content and Person 8000. Date
                // is varchar(1000) text, so whatever format a writer uses is kept unchanged.
                sB.Append(" CREATE TABLE [Belrator_MyCustomerCommunicate] (  ");
                sB.Append(" [Nub]  [int] IDENTITY (1, 1) NOT NULL ,   ");
                sB.Append(" [LoginID] [varchar] (1500) default '' ,  ");
                sB.Append(" [CustomName]  [varchar] (1500) default '' ,  ");
                sB.Append(" [tel]  [varchar](100) DEFAULT '',  ");
                sB.Append(" [Content]  [varchar] (8000) default '' ,  ");
                sB.Append(" [Person]  [varchar] (8000) default '' ,  ");
                sB.Append(" [Date]  [varchar] (1000) default '' );  ");
                sB.Append(" End ");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[Belrator_IndustryType]') And xtype='U')");
                sB.Append(" Begin ");
                // TypeName is the only descriptive column. deleted and isstop are text flags
                // defaulting to '0', so the four seed rows below all start with deleted '0' and
                // isstop '0'.
                sB.Append(" CREATE TABLE [Belrator_IndustryType] (  ");
                sB.Append(" [Nub]  [int] IDENTITY (1, 1) NOT NULL ,   ");
                sB.Append(" [TypeName]  [varchar] (1000) default '' ,  ");
                sB.Append(" [deleted]  [varchar] (500) default '0' ,  ");
                sB.Append(" [isstop]  [varchar] (500) default '0' );  ");
                // The four INSERTs have no semicolons between them, which T-SQL accepts. They run
                // in turn and, on a new table, take Nub 1 to 4 in the order written. They are
                // inside Begin/End, so a run that finds the table adds none of them.
                sB.Append(" insert into  Belrator_IndustryType(TypeName) values('食品') ");
                sB.Append(" insert into  Belrator_IndustryType(TypeName) values('百货') ");
                sB.Append(" insert into  Belrator_IndustryType(TypeName) values('五金') ");
                sB.Append(" insert into  Belrator_IndustryType(TypeName) values('超市') ");
                sB.Append(" End ");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[Belrator_DevicePigeon]') And xtype='U')");
                sB.Append(" Begin ");
                // Every column except Nub is varchar with a default. deleted allows 4000
                // characters though it defaults to '0', and LOGINDATE is text of up to 150
                // characters. There is no index, so finding a device by IMIE or LoginId reads the
                // whole table.
                sB.Append(" CREATE TABLE [Belrator_DevicePigeon] (  ");
                sB.Append(" [Nub]  [int] IDENTITY (1, 1) NOT NULL ,   ");
                sB.Append(" [IMIE]  [varchar] (1000) default '' ,  ");
                sB.Append(" [accessId]  [varchar] (1000) default '' ,  ");
                sB.Append(" [secretKey] [varchar] (1000) default '' ,  ");
                sB.Append(" [deviceToken]  [varchar] (1000) default '' ,  ");
                sB.Append(" [LoginId] [varchar] (1000) default '' ,  ");
                sB.Append(" [LoginName]  [varchar] (1000) default '' ,  ");
                sB.Append(" [TAG]  [varchar] (1000) default '',  ");
                sB.Append(" [deleted]  [varchar] (4000) default '0' ,  ");
                sB.Append(" [LOGINDATE]  [varchar] (150) default '' );  ");
                sB.Append(" End ");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[Belrator_PigeonConfig]') And xtype='U')");
                sB.Append(" Begin ");
                // loginname and loginid have no default, so they hold NULL when omitted. BillType,
                // BillName and zt have defaults.
                sB.Append(" CREATE TABLE [Belrator_PigeonConfig] (  ");
                sB.Append(" [Nub]  [int] IDENTITY (1, 1) NOT NULL ,   ");
                sB.Append(" [BillType]  [varchar] (1000) default '' ,  ");
                sB.Append(" [BillName]  [varchar] (1000) default '' ,  ");
                sB.Append(" [zt] [varchar] (1000) default '' ,  ");
                sB.Append(" [loginname] [varchar] (1000) ,  ");
                sB.Append(" [loginid]  [varchar] (1000) );  ");
                sB.Append(" End ");
                DbHelperSQL.ExecuteSql(sB.ToString());
                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[ Belrator_PromoRule]') And xtype='U')");
                sB.Append(" Begin ");
                // BillNumberID appears in this table and in Belrator_PromoRule_list,
                // Belrator_PromoStock, Belrator_PromoBtype, Belrator_PromoEtype and
                // Belrator_PromoPtype, and each of them indexes it. No foreign key links them, so
                // rows match only through the values written.
                sB.Append(" CREATE TABLE [Belrator_PromoRule] (  ");
                sB.Append(" [Nub]  [int] IDENTITY (1, 1) NOT NULL ,   ");
                sB.Append(" [BillNumberID]  [varchar] (500) default '' ,  ");
                sB.Append(" [BillCode] [varchar] (500) default '' ,  ");
                sB.Append(" [PromoName]  [varchar] (100) default '' ,  ");
                sB.Append(" [PromoType] [varchar] (100) default '' ,  ");
                sB.Append(" [Loginid]  [varchar] (100) default '' ,  ");
                sB.Append(" [CreateDate]  [varchar](100) DEFAULT '',  ");
                sB.Append(" [StartDate]  [varchar] (100) default '' ,  ");
                sB.Append(" [EndDate] [varchar] (100) default '' ,  ");
                sB.Append(" [PromoDays]  [varchar] (100) default '' ,  ");
                // PromoDayDetail and StartTime default to '0' but EndTime does not. A rule
                // inserted without times therefore holds different values in its start and end
                // columns.
                sB.Append(" [PromoDayDetail]  [varchar] (100) default '0' ,  ");
                sB.Append(" [StartTime]  [varchar] (100) default '0' ,  ");
                sB.Append(" [EndTime]  [varchar] (100) default '' ,  ");
                sB.Append(" [PromoPtypeQty] [varchar] (100) default '' ,  ");
                sB.Append(" [Commet]  [varchar] (500) default '' ,  ");
                sB.Append(" [deleted]  [varchar] (500) default '0' ,  ");
                sB.Append(" [isstop]  [varchar] (500) default '0' ,  ");
                // PConfig, BConfig, SConfig and EConfig are varchar(500) flags defaulting to '0',
                // so a new rule starts with all four at '0' until they are set.
                sB.Append(" [PConfig]  [varchar] (500) default '0' ,  ");
                sB.Append(" [BConfig]  [varchar] (500) default '0' ,  ");
                sB.Append(" [SConfig]  [varchar] (500) default '0' ,  ");
                sB.Append(" [EConfig]  [varchar] (500) default '0' ,  ");
                sB.Append(" [obligate2]  [varchar] (100) default '' ,  ");
                sB.Append(" [obligate3] [varchar] (100) default '' ,  ");
                sB.Append(" [obligate4]  [varchar] (100) default '' ,  ");
                sB.Append(" [obligate5]  [varchar] (100) default '' ,  ");
                sB.Append(" [obligate6]  [varchar] (100) default '' ,  ");
                sB.Append(" [SumQty]  [varchar] (100) default '',  ");
                sB.Append(" [zalteliotime]  [varchar] (1000) default '' );  ");
                // The index statement comes before End, inside the governed block, so it is
                // created only in the same run as the table.
                sB.Append(" create index Belrator_PromoRule_BillNumberID  on Belrator_PromoRule(BillNumberID);");
                sB.Append(" End ");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[ Belrator_PromoRule_list]') And xtype='U')");
                sB.Append(" Begin ");
                sB.Append(" CREATE TABLE [Belrator_PromoRule_list] (  ");
                sB.Append(" [Nub]  [int] IDENTITY (1, 1) NOT NULL ,   ");
                sB.Append(" [BillNumberID]  [varchar] (500) default '' ,  ");
                // PromoPrice, BuyCoditionQty and GiftQty are varchar(100) text, and so is
                // UnitRate, so price and quantity arithmetic needs a conversion. GiftId,
                // GiftUsercode and GiftFullname are separate text columns of 100 characters each.
                sB.Append(" [PromoPrice]  [varchar] (100) default '' ,  ");
                sB.Append(" [BuyCoditionQty] [varchar] (100) default '' ,  ");
                sB.Append(" [GiftId]  [varchar] (100) default '' ,  ");
                sB.Append(" [GiftUsercode]  [varchar] (100) default '' ,  ");
                sB.Append(" [GiftFullname]  [varchar](100) DEFAULT '',  ");
                sB.Append(" [GiftQty]  [varchar] (100) default '' ,  ");
                sB.Append(" [Commet]  [varchar] (500) default '' ,  ");
                sB.Append(" [obligate2]  [varchar] (100) default '' ,  ");
                sB.Append(" [obligate3] [varchar] (100) default '' ,  ");
                sB.Append(" [obligate4]  [varchar] (100) default '' ,  ");
                sB.Append(" [obligate5]  [varchar] (100) default '' ,  ");
                sB.Append(" [obligate6]  [varchar] (100) default '',  ");
                sB.Append(" [unitid] [varchar] (100) default '' ,  ");
                sB.Append(" [unitname]  [varchar] (100) default '' ,  ");
                sB.Append(" [UnitRate]  [varchar] (100) default '' ,  ");
                sB.Append(" [zalteliotime]  [varchar] (1000) default '' );  ");
                sB.Append(" create index Belrator_PromoRule_list_BillNumberID  on Belrator_PromoRule_list(BillNumberID);");
                sB.Append(" End ");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[ Belrator_PromoStock]') And xtype='U')");
                sB.Append(" Begin ");
                sB.Append(" CREATE TABLE [Belrator_PromoStock] (  ");
                sB.Append(" [Nub]  [int] IDENTITY (1, 1) NOT NULL ,   ");
                sB.Append(" [BillNumberID]  [varchar] (500) default '' ,  ");
                sB.Append(" [KtypeID]  [varchar] (100) default '' ,  ");
                sB.Append(" [type]  [varchar] (20) default '',  ");
                sB.Append(" [zalteliotime]  [varchar] (1000) default '' );  ");
                // The two indexes let lookups start from either column: the rows for one
                // BillNumberID, or the rows for one KtypeID. type is varchar(20), and nothing
                // stops the same pair from being stored twice.
                sB.Append(" create index Belrator_PromoStock_BillNumberID  on Belrator_PromoStock(BillNumberID);");
                sB.Append(" create index Belrator_PromoStock_KtypeID  on Belrator_PromoStock(KtypeID);");
                sB.Append(" End ");
                DbHelperSQL.ExecuteSql(sB.ToString());
                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[ Belrator_PromoBtype]') And xtype='U')");
                sB.Append(" Begin ");
                sB.Append(" CREATE TABLE [Belrator_PromoBtype] (  ");
                sB.Append(" [Nub]  [int] IDENTITY (1, 1) NOT NULL ,   ");
                sB.Append(" [BillNumberID]  [varchar] (500) default '' ,  ");
                // Same layout as Belrator_PromoStock, with BtypeID in place of KtypeID, and both
                // columns indexed the same way.
                sB.Append(" [BtypeID]  [varchar] (100) default '',  ");
                sB.Append(" [type]  [varchar] (20) default '' , ");
                sB.Append(" [zalteliotime]  [varchar] (1000) default '' );  ");
                sB.Append(" create index Belrator_PromoBtype_BillNumberID  on Belrator_PromoBtype(BillNumberID);");
                sB.Append(" create index Belrator_PromoBtype_BtypeID  on Belrator_PromoBtype(BtypeID);");
                sB.Append(" End ");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[ Belrator_PromoEtype]') And xtype='U')");
                sB.Append(" Begin ");
                sB.Append(" CREATE TABLE [Belrator_PromoEtype] (  ");
                sB.Append(" [Nub]  [int] IDENTITY (1, 1) NOT NULL ,   ");
                sB.Append(" [BillNumberID]  [varchar] (500) default '' ,  ");
                // Same layout again, with EtypeID, so the three link tables can be queried with
                // one pattern by BillNumberID or by their second ID.
                sB.Append(" [EtypeID]  [varchar] (100) default '',  ");
                sB.Append(" [type]  [varchar] (20) default '' , ");
                sB.Append(" [zalteliotime]  [varchar] (1000) default '' );  ");
                sB.Append(" create index Belrator_PromoEtype_BillNumberID  on Belrator_PromoEtype(BillNumberID);");
                sB.Append(" create index Belrator_PromoEtype_EtypeID  on Belrator_PromoEtype(EtypeID);");
                sB.Append(" End ");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[Belrator_PromoPtype]') And xtype='U')");
                sB.Append(" Begin ");
                // price, UnitRate and QTY are text columns. There is no unique constraint, so the
                // same PtypeID can appear more than once for one BillNumberID.
                sB.Append(" CREATE TABLE [Belrator_PromoPtype] (  ");
                sB.Append(" [Nub]  [int] IDENTITY (1, 1) NOT NULL ,   ");
                sB.Append(" [BillNumberID]  [varchar] (500) default '' ,  ");
                sB.Append(" [price]  [varchar] (500) default '' ,  ");
                sB.Append(" [unitid]  [varchar] (500) default '' ,  ");
                sB.Append(" [unitname]  [varchar] (500) default '' ,  ");
                sB.Append(" [comment]  [varchar] (500) default '' ,  ");
                sB.Append(" [PtypeID]  [varchar] (100) default '' ,  ");
                sB.Append(" [UnitRate]  [varchar] (100) default '',  ");
                sB.Append(" [QTY]  [varchar] (100) default '' ,  ");
                sB.Append(" [zalteliotime]  [varchar] (1000) default '' );  ");
                sB.Append(" create index Belrator_PromoPtype_BillNumberID  on Belrator_PromoPtype(BillNumberID);");
                sB.Append(" create index Belrator_PromoPtype_PtypeID  on Belrator_PromoPtype(PtypeID);");
                sB.Append(" End ");
                DbHelperSQL.ExecuteSql(sB.ToString());
                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[Belrator_BtypeCardBillindex]') And xtype='U')");
                sB.Append(" Begin ");
                // Billnumberid, Btypeid, etypeid, date, loginname and comment are nvarchar(3000),
                // up to 6000 bytes each, since nvarchar takes two bytes per character. loginid is
                // nvarchar(600). None is indexed, so lookups read the whole table.
                sB.Append(" CREATE TABLE Belrator_BtypeCardBillindex( ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                sB.Append(" [Billnumberid] [nvarchar](3000) DEFAULT (''),");
                sB.Append(" [Btypeid] [nvarchar](3000) DEFAULT (''), ");
                sB.Append(" [etypeid] [nvarchar](3000) DEFAULT (''), ");
                sB.Append(" [date] [nvarchar](3000) DEFAULT (''),");
                sB.Append(" [loginid] [nvarchar](600) DEFAULT (''),");
                sB.Append(" [loginname] [nvarchar](3000) DEFAULT (''),");
                sB.Append(" [comment] [nvarchar](3000)  ");
                sB.Append(" );");
                sB.Append(" end");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[Belrator_BtypeCardBillindex_list]') And xtype='U')");
                sB.Append(" Begin ");
                // Detail rows share Billnumberid with Belrator_BtypeCardBillindex. qty and unitid
                // are nvarchar(300) text, and comment has no default, so it is NULL when omitted.
                sB.Append(" CREATE TABLE Belrator_BtypeCardBillindex_list( ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                sB.Append(" [Billnumberid] [nvarchar](1000) DEFAULT (''),");
                sB.Append(" [ptypeid] [nvarchar](1000) DEFAULT (''), ");
                sB.Append(" [ptypename] [nvarchar](1000) DEFAULT (''),");
                sB.Append(" [qty] [nvarchar](300) DEFAULT (''), ");
                sB.Append(" [unitid] [nvarchar](300) DEFAULT (''), ");
                sB.Append(" [comment] [nvarchar](300)  ");
                sB.Append(" );");
                sB.Append(" end");
                DbHelperSQL.ExecuteSql(sB.ToString());
                sB = new StringBuilder();
                tableName = "Belrator_SignType";
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                // The existence test checks the name held in tableName, while the CREATE TABLE below
                // spells the name out literally. The two must stay identical, or the test looks at
                // one table and the batch creates another.
                sB.Append(" id = object_id(N'[dbo].[" + tableName + "]') And xtype='U')");
                sB.Append(" Begin ");
                // Num is the identity, so the three seed rows below get Num 1, 2 and 3 on a new
                // table, with TypeId '00001', '00002' and '00003' in the same order.
                sB.Append("  CREATE TABLE [Belrator_SignType]( ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                sB.Append(" [TypeId] [nvarchar](150),");
                sB.Append(" [Typeusercode] [nvarchar](150),");
                sB.Append(" [Typename] [varchar] (200)  default '' , ");
                sB.Append(" [COMMENT] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [deleted] [nvarchar](150) DEFAULT ('0'),");
                sB.Append(" [isstop] [nvarchar](150) DEFAULT ('0'),");
                sB.Append(" [obgate1] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [obgate2] [nvarchar](150) DEFAULT ('')");
                sB.Append(" );");
                // Each INSERT names six columns and leaves out obgate1 and obgate2, which take
                // their defaults. The rows come before End, so they are written only on the run
                // that creates the table.
                sB.Append(" insert into Belrator_SignType(TypeId ,Typeusercode,Typename,COMMENT ,deleted ,isstop ) ");
                sB.Append(" values('00001','zcqd','正常签到','','0','0'); ");
                sB.Append("  insert into Belrator_SignType(TypeId ,Typeusercode,Typename,COMMENT ,deleted ,isstop ) ");
                sB.Append(" values('00002','qj','请假','','0','0'); ");
                sB.Append("  insert into Belrator_SignType(TypeId ,Typeusercode,Typename,COMMENT ,deleted ,isstop ) ");
                sB.Append(" values('00003','cc','出差','','0','0'); ");
                sB.Append(" End ");
                DbHelperSQL.ExecuteSql(sB.ToString());


                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[ Belrator_Attendance]') And xtype='U')");
                sB.Append(" Begin ");
                sB.Append(" CREATE TABLE [Belrator_Attendance] (  ");
                sB.Append(" [Nub]  [int] IDENTITY (1, 1) NOT NULL ,   ");
                sB.Append(" [EmployeeID]  [varchar] (100) default '' ,  ");
                sB.Append(" [EmployeeName]  [varchar] (100) default '' ,  ");
                sB.Append(" [DepartmentID] [varchar] (100) default '' ,  ");
                sB.Append(" [DepartmentName]  [varchar] (100) default '' ,  ");
                // SignType here is free text. No constraint ties it to Belrator_SignType, whose
                // TypeId and Typeusercode hold the seeded codes.
                sB.Append(" [SignType]  [varchar](100) DEFAULT '',  ");
                sB.Append(" [Time]  [varchar] (100) default '' ,  ");
                sB.Append(" [EndTime]  [varchar](100) DEFAULT '',  ");
                sB.Append(" [longitude] [varchar] (100) default '' ,  ");
                sB.Append(" [latitude]  [varchar] (100) default '' ,  ");
                sB.Append(" [Address]  [varchar] (100) default '' ,  ");
                sB.Append(" [Accuracy]  [varchar] (100) default '' ,  ");
                sB.Append(" [Comment]  [varchar] (100) default '' ,  ");
                sB.Append(" [obligate] [varchar] (100) default '' ,  ");
                sB.Append(" [obligate1]  [varchar] (100) default '' ,  ");
                sB.Append(" [obligate2]  [varchar] (100) default '' ,  ");
                sB.Append(" [obligate3] [varchar] (100) default '' ,  ");
                sB.Append(" [obligate4]  [varchar] (100) default '' ,  ");
                sB.Append(" [obligate5]  [varchar] (100) default '' ,  ");
                sB.Append(" [obligate6]  [varchar] (100) default '' ,  ");
                // Images is the widest column at 1000 characters, and it is text, not the image
                // data type.
                sB.Append(" [Images]  [varchar] (1000) default '' );  ");
                sB.Append(" End ");
                DbHelperSQL.ExecuteSql(sB.ToString());
                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[ Belrator_UpdateCustomer]') And xtype='U')");
                sB.Append(" Begin ");
                // OldAddress, NewAddress and UpdateReason allow 3000 characters each. Checkzt and
                // Uploadzt default to '0', so a new row starts with both at '0' until updated.
                sB.Append(" CREATE TABLE [Belrator_UpdateCustomer] (  ");
                sB.Append(" [Nub]  [int] IDENTITY (1, 1) NOT NULL ,   ");
                sB.Append(" [Btypeid] [nvarchar] (500) default '' ,  ");
                sB.Append(" [loginid]  [nvarchar] (500) default '' ,  ");
                sB.Append(" [date]  [nvarchar] (100) default '' ,  ");
                sB.Append(" [OldAddress]  [nvarchar] (3000) default '' ,  ");
                sB.Append(" [NewAddress] [nvarchar] (3000) default '' ,  ");
                sB.Append(" [UpdateReason]  [nvarchar] (3000) default '' ,  ");
                sB.Append(" [Checkid]  [nvarchar] (100) default '' ,  ");
                sB.Append(" [CheckDate]  [nvarchar] (100) default '' ,  ");
                sB.Append(" [Checkzt]  [nvarchar] (100) default '0' ,  ");
                sB.Append(" [Uploadzt]  [nvarchar] (100) default '0',  ");
                sB.Append(" [Person]  [nvarchar] (100) default '' ,  ");
                sB.Append(" [Mobile] [nvarchar] (100) default '' ,  ");
                sB.Append(" [Image1]  [nvarchar] (1000) default '' ,  ");
                sB.Append(" [Image2]  [nvarchar] (1000) default '' ,  ");
                sB.Append(" [Image3]  [nvarchar] (1000) default '' ,  ");
                sB.Append(" [Longitude]  [nvarchar] (100) default '' ,  ");
                sB.Append(" [Latitude] [nvarchar] (100) default '' ,  ");
                sB.Append(" [Distance]  [nvarchar] (100) default '' ,  ");
                sB.Append(" [LineID]  [nvarchar] (100) default '' ,  ");
                sB.Append(" [BtypeName]  [nvarchar] (1500) default '' ,  ");
                sB.Append(" [phone]  [nvarchar] (500) default '' ,  ");
                sB.Append(" [OldPriceType] [nvarchar] (500) default '' ,  ");
                sB.Append(" [PriceType]  [nvarchar] (500) default '' ,  ");
                sB.Append(" [ETypeID]  [nvarchar] (100) default '' ,  ");
                sB.Append(" [ClassID]  [nvarchar] (100) default '' ,  ");
                sB.Append(" [AreaID] [nvarchar] (100) default '' ,  ");
                // VisitDay is int, and its default '0' is converted to 0. ARCredit is
                // numeric(20,0), whole numbers of up to 20 digits, defaulting to 0.
                sB.Append(" [VisitDay]  int  default '0',  ");
                sB.Append(" [ARCredit]  [numeric](20, 0) NULL default 0,  ");
                sB.Append(" [LineName]  [nvarchar] (1000) default '' ,  ");
                sB.Append(" [LevelID]  [nvarchar] (100) default ''  ");
                sB.Append(" );  ");
                sB.Append(" End ");
                DbHelperSQL.ExecuteSql(sB.ToString());
                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[Belrator_AutoSignSet]') And xtype='U')");
                sB.Append(" Begin ");
                // SignBeginDate, SignEndDate and SignWeeks are nvarchar text. No column is indexed
                // and BillNumberID is not unique, so several rows may share one.
                sB.Append(" CREATE TABLE Belrator_AutoSignSet( ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                sB.Append(" [BillNumberID] [nvarchar](100) DEFAULT (''),");
                sB.Append(" [SignBeginDate] [nvarchar](500) DEFAULT (''), ");
                sB.Append(" [SignEndDate] [nvarchar](500) DEFAULT (''),");
                sB.Append(" [SignWeeks] [nvarchar](500) DEFAULT (''),");
                sB.Append(" [Loginname] [nvarchar](1000) DEFAULT (''),");
                sB.Append(" [Loginid] [nvarchar](1000) DEFAULT (''),");
                sB.Append(" [zalteliotime] [nvarchar](1000) DEFAULT ('')");
                sB.Append(" );");
                sB.Append(" end");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[Belrator_BTypeNote]') And xtype='U')");
                sB.Append(" Begin ");
                // State defaults to '0' and CompleteDate has a default too, so a note inserted
                // with only its content starts with State '0' and no completion date of its own.
                sB.Append(" CREATE TABLE Belrator_BTypeNote( ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                sB.Append(" [NoteID] [nvarchar](100) DEFAULT (''),");
                sB.Append(" [UserID] [nvarchar](500) DEFAULT (''), ");
                sB.Append(" [BTypeID] [nvarchar](500) DEFAULT (''),");
                sB.Append(" [NoteDate] [nvarchar](500) DEFAULT (''),");
                sB.Append(" [Content] [nvarchar](1000) DEFAULT (''),");
                sB.Append(" [State] [nvarchar](1000) DEFAULT ('0'),");
                sB.Append(" [UserID2] [nvarchar](1000) DEFAULT (''),");
                sB.Append(" [CompleteDate] [nvarchar](1000) DEFAULT (''),");
                sB.Append(" [Comment] [nvarchar](1000) DEFAULT ('')");
                sB.Append(" );");
                sB.Append(" end");
                DbHelperSQL.ExecuteSql(sB.ToString());
                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[Belrator_BtypeCusLode]') And xtype='U')");
                sB.Append(" Begin ");
                // Sort is int with no default, so it is NULL until set, and Deleted is text
                // defaulting to '0'. Like Belrator_BTypeCusLodeTemplate later, this table pairs a
                // customer column with a Lodeid column.
                sB.Append(" CREATE TABLE Belrator_BtypeCusLode( ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                sB.Append(" [Btypeid] [nvarchar](100) DEFAULT (''),");
                sB.Append(" [Lodeid] [nvarchar](500) DEFAULT (''), ");
                sB.Append(" [loginid] [nvarchar](500) DEFAULT (''),");
                sB.Append(" [MonSignNum] [nvarchar](500) DEFAULT (''),");
                sB.Append(" [Deleted] [nvarchar](400) DEFAULT ('0'),");
                sB.Append(" [zalteliotime] [nvarchar](1000) DEFAULT (''),");
                sB.Append(" [Date] [nvarchar](1000) DEFAULT (''),");
                sB.Append(" [Sort] int");
                sB.Append(" );");
                sB.Append(" end");
                DbHelperSQL.ExecuteSql(sB.ToString());
                sB = new StringBuilder();
                // AppendLine ends each piece with a line break, so the batch reaches SQL Server as
                // separate lines. There is no existence check, and the three indexes on LoginID,
                // BillDate and BTypeID are created in the same batch as the table.
                sB.AppendLine("CREATE TABLE [dbo].[Belrator_NewBTypeReport] ");
                sB.AppendLine("([Num] [int] NOT NULL IDENTITY(1, 1), ");
                sB.AppendLine("[LoginID] [nvarchar] (100) DEFAULT (''), ");
                sB.AppendLine("[BillDate] [nvarchar] (100) DEFAULT (''), ");
                sB.AppendLine("[BTypeID] [nvarchar] (100) DEFAULT (''), ");
                sB.AppendLine("[BTypeCode] [nvarchar] (200) DEFAULT (''), ");
                sB.AppendLine("[BTypeName] [nvarchar] (500) DEFAULT (''), ");
                sB.AppendLine("[Comment] [nvarchar] (500) DEFAULT ('') ");
                sB.AppendLine("); ");

                sB.AppendLine("CREATE INDEX Belrator_NewBTypeReport_LoginID ON Belrator_NewBTypeReport(LoginID); ");
                sB.AppendLine("CREATE INDEX Belrator_NewBTypeReport_BillDate ON Belrator_NewBTypeReport(BillDate); ");
                sB.AppendLine("CREATE INDEX Belrator_NewBTypeReport_BTypeID ON Belrator_NewBTypeReport(BTypeID); ");
                DbHelperSQL.ExecuteSql(sB.ToString());

                #region 通讯录
                // No existence check. The pieces are appended with no separators, so each must end
                // with a comma, parenthesis or semicolon for the SQL to parse. The two CREATE
                // INDEX statements follow the closing ');' directly.
                sB = new StringBuilder();
                sB.Append(" CREATE TABLE [dbo].[Belrator_Contacts]");
                sB.Append("([Num] [int] NOT NULL IDENTITY(1, 1),");
                sB.Append("[ETypeID] [varchar] (100) DEFAULT (''),");
                sB.Append("[TeamID] [varchar] (100) DEFAULT (''),");
                sB.Append("[UserCode] [varchar] (100) DEFAULT (''),");
                sB.Append("[FullName] [varchar] (100) DEFAULT (''),");
                sB.Append("[NamePy] [varchar] (100) DEFAULT (''),");
                sB.Append("[Gender] [varchar] (100) DEFAULT (''),");
                sB.Append("[Mobile] [varchar] (100) DEFAULT (''),");
                sB.Append("[Tel] [varchar] (100) DEFAULT (''),");
                sB.Append("[Address] [varchar] (100) DEFAULT (''),");
                sB.Append("[WeChat] [varchar] (100) DEFAULT (''),");
                sB.Append("[QQ] [varchar] (100) DEFAULT (''),");
                sB.Append("[EMail] [varchar] (100) DEFAULT (''),");
                sB.Append("[Birthday] [varchar] (100) DEFAULT (''),");
                sB.Append("[Company] [varchar] (200) DEFAULT (''),");
                sB.Append("[DeptName] [varchar] (200) DEFAULT (''),");
                sB.Append("[Position] [varchar] (100) DEFAULT (''),");
                // WeChatImg is an image column with no default. ImageUrl beside it holds a text
                // address of up to 500 characters.
                sB.Append("[WeChatImg] [Image] ,");
                sB.Append("[ImageUrl] [varchar] (500) DEFAULT (''),");
                // Deleted is int here, defaulting to 0 after conversion from '0', whereas many
                // earlier tables keep deleted as text.
                sB.Append("[Deleted] [int] DEFAULT '0',");
                sB.Append("[Comment] [varchar] (2000) DEFAULT ('')");
                sB.Append(");");
                sB.Append("CREATE INDEX Belrator_Contacts_ETypeID ON Belrator_Contacts(ETypeID);");
                sB.Append("CREATE INDEX Belrator_Contacts_TeamID ON Belrator_Contacts(TeamID);");
                DbHelperSQL.ExecuteSql(sB.ToString());
                #endregion

                #region 添加门店陈列维护
                sB = new StringBuilder();
                // No existence check. UserCode and FullName are nvarchar(60), LodeTemplate holds
                // up to 200 characters, and no index is created.
                sB.Append("CREATE TABLE [dbo].[Belrator_BTypeLodeTemplate] ");
                sB.Append("([Num] [int] NOT NULL IDENTITY(1, 1), ");
                sB.Append("[UserCode] [nvarchar] (60) DEFAULT (''), ");
                sB.Append("[FullName] [nvarchar] (60) DEFAULT (''), ");
                sB.Append("[LodeTemplate] [nvarchar] (200) DEFAULT (''), ");
                sB.Append("[Comment] [nvarchar] (500) DEFAULT ('') ");
                sB.Append(") ;");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                // Belrator_BTypeCusLodeTemplate has no existence check, like the template table
                // above.
                sB.Append("CREATE TABLE [dbo].[Belrator_BTypeCusLodeTemplate] ");
                sB.Append("([Num] [int] NOT NULL IDENTITY(1, 1), ");
                sB.Append("[LodeID] [nvarchar] (100) DEFAULT (''), ");
                sB.Append("[BTypeID] [nvarchar] (100) DEFAULT (''), ");
                // Deleted and Sort are int defaulting to 0. The two indexes below serve lookups by
                // LodeID or by BTypeID.
                sB.Append("[Deleted] [int] DEFAULT (0), ");
                sB.Append("[Sort] [int]  DEFAULT (0), ");
                sB.Append("[Comment] [nvarchar] (500) DEFAULT ('') ");
                sB.Append("); ");
                sB.Append(" CREATE INDEX Belrator_BTypeCusLodeTemplate_LodeID ON Belrator_BTypeCusLodeTemplate(LodeID); ");
                sB.Append("CREATE INDEX Belrator_BTypeCusLodeTemplate_BTypeID ON Belrator_BTypeCusLodeTemplate(BTypeID); ");
                DbHelperSQL.ExecuteSql(sB.ToString());
                #endregion
                #region 客户未拜访设置
                sB = new StringBuilder();
                // The table and its four reason rows are built in one batch with no existence
                // check, so the seed rows are added whenever this batch runs.
                sB.Append("CREATE TABLE [dbo].[Belrator_CusVisitReason] ");
                sB.Append("([SysID] [int] NOT NULL IDENTITY(1, 1), ");
                sB.Append("[Reason] [nvarchar] (500) DEFAULT (''), ");
                sB.Append("[Comment] [nvarchar] (500) DEFAULT (''), ");
                sB.Append("[Deleted] [int] DEFAULT (0), ");
                sB.Append("[Sort] [int]  DEFAULT (0), ");
                // CONVERT style 120 gives a 19-character "yyyy-mm-dd hh:mi:ss" string from the
                // server clock. It fits inside VARCHAR(20) and the varchar(50) column. A row
                // inserted without ZalteLioTime takes the server's time at insert.
                sB.Append("[ZalteLioTime] [varchar] (50) DEFAULT CONVERT(VARCHAR(20),GETDATE(),120) ");
                sB.Append(") ;");
                // These INSERTs have no column list, so the values bind by position to Reason,
                // Comment, Deleted, Sort and ZalteLioTime. SysID is skipped because it is an
                // identity. Adding or reordering a column in the CREATE TABLE above shifts every
                // value. Sort 0 to 3 fixes the order of the four reasons, and on a new table they
                // get SysID 1 to 4. The timestamp is formatted on the client with "yyyy-MM-dd
                // HH:mm:ss". That gives the same 19-character shape as the column default, but it
                // comes from the client's clock, not the server's.
                sB.Append(" INSERT INTO Belrator_CusVisitReason VALUES('今日未开门营业','',0,0,'"+ System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'); ");
                sB.Append(" INSERT INTO Belrator_CusVisitReason VALUES('采购负责人不在','',0,1,'"+ System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'); ");
                sB.Append(" INSERT INTO Belrator_CusVisitReason VALUES('欠款赊销无合作','',0,2,'"+ System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'); ");
                sB.Append(" INSERT INTO Belrator_CusVisitReason VALUES('竞品买断难入场','',0,3,'"+ System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'); ");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                // Rows hold BillID, LoginID, BTypeID, LodeID and ReasonID. ReasonID is
                // varchar(100), while SysID in Belrator_CusVisitReason is int, so a join between
                // them converts one side implicitly.
                sB.Append("CREATE TABLE [dbo].[Belrator_CusNotVisitList] ");
                sB.Append("([SysID] [int] NOT NULL IDENTITY(1, 1), ");
                sB.Append("[BillID] [varchar] (100) DEFAULT (''), ");
                sB.Append("[LoginID] [varchar] (100) DEFAULT (''), ");
                sB.Append("[BTypeID] [varchar] (100) DEFAULT (''), ");
                sB.Append("[LodeID] [varchar] (100) DEFAULT (''), ");
                sB.Append("[BillDate] [varchar] (100) DEFAULT (''), ");
                // DateTime takes the server time at insert, in the same 19-character style-120
                // form as ZalteLioTime in Belrator_CusVisitReason.
                sB.Append("[DateTime] [varchar] (50) DEFAULT CONVERT(VARCHAR(20),GETDATE(),120), ");
                sB.Append("[ReasonID] [varchar] (100) DEFAULT (''), ");
                // State is int defaulting to 0, while StateDate is text with no time default.
                sB.Append("[State] [Int] DEFAULT 0, ");
                sB.Append("[StateDate] [varchar] (100) DEFAULT (''), ");
                sB.Append("[Comment] [varchar] (2000) DEFAULT (''), ");
                sB.Append("[VisitComment] [varchar] (6000) DEFAULT ('') ");
                sB.Append(") ;");

                // Five single-column indexes follow, on BillID, LoginID, BTypeID, LodeID and
                // ReasonID, all created in the same batch as the table.
                sB.Append("CREATE INDEX Belrator_CusNotVisitList_BillID ON Belrator_CusNotVisitList(BillID); ");
                sB.Append("CREATE INDEX Belrator_CusNotVisitList_LoginID ON Belrator_CusNotVisitList(LoginID); ");
                sB.Append("CREATE INDEX Belrator_CusNotVisitList_BTypeID ON Belrator_CusNotVisitList(BTypeID); ");
                sB.Append("CREATE INDEX Belrator_CusNotVisitList_LodeID ON Belrator_CusNotVisitList(LodeID); ");
                sB.Append("CREATE INDEX Belrator_CusNotVisitList_ReasonID ON Belrator_CusNotVisitList(ReasonID); ");
                DbHelperSQL.ExecuteSql(sB.ToString());
                #endregion
                sB = new StringBuilder();
                // IpAdd and Port are text columns, so Port holds a value such as '8080' as a
                // string, and the table does not check its form.
                tableName = "Belrator_PcSet";
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[" + tableName + "]') And xtype='U')");
                sB.Append(" Begin ");
                sB.Append("CREATE TABLE [dbo].[Belrator_PcSet] (");
                sB.Append("[Num] [bigint] IDENTITY (1, 1) NOT NULL , ");
                sB.Append("[FUllname] [varchar] (100), ");
                sB.Append("[IpAdd] [varchar] (100)  default '' , ");
                sB.Append("[Port] nvarchar (150) DEFAULT (''))");

                sB.Append(" End ");
                DbHelperSQL.ExecuteSql(sB.ToString());

                // 帮助指南与 PDA 配置模板：Install.SQLTableInstallData 写入的行
                sB = new StringBuilder();
                // This batch holds three independent IF/Begin/End blocks, one per table. An
                // existing table skips only its own block, and the other two are still checked and
                // created.
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where id = object_id(N'[dbo].[Belrator_PDAInFo]') And xtype='U')");
                sB.Append(" Begin CREATE TABLE [dbo].[Belrator_PDAInFo] ([Num] [int] IDENTITY (1, 1) NOT NULL, [Sys] [varchar] (10) DEFAULT (''), ");
                sB.Append("[FullName] [nvarchar] (200) DEFAULT (''), [RegID] [varchar] (100) DEFAULT (''), [Comment] [nvarchar] (500) DEFAULT ('')) End ");
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where id = object_id(N'[dbo].[Belrator_SysGuide]') And xtype='U')");
                // Sort is varchar(50), so ordering guide rows by it compares strings: '10' comes
                // before '2' unless values are padded to the same width.
                sB.Append(" Begin CREATE TABLE [dbo].[Belrator_SysGuide] ([Num] [int] IDENTITY (1, 1) NOT NULL, [Sort] [varchar] (50) DEFAULT (''), ");
                sB.Append("[TypeClass] [varchar] (100) DEFAULT (''), [TypeName] [nvarchar] (200) DEFAULT (''), [FullName] [nvarchar] (500) DEFAULT (''), ");
                sB.Append("[Say] [nvarchar] (1000) DEFAULT (''), [Comment] [nvarchar] (500) DEFAULT ('')) End ");
                // 系统客户使用的设备：IxmeRio/LanvaTro.Belrator_IMEIUSE 读写，主键 IMEI
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where id = object_id(N'[dbo].[Belrator_IMEIUSE]') And xtype='U')");
                // IMEI is NOT NULL PRIMARY KEY, so a device identifier can appear only once, and
                // an INSERT repeating one fails. With no CLUSTERED or NONCLUSTERED keyword, the
                // key becomes the clustered index, since the table has none yet. The column list
                // is left open here for the loop to extend.
                sB.Append(" Begin CREATE TABLE [dbo].[Belrator_IMEIUSE] ([IMEI] [varchar] (100) NOT NULL PRIMARY KEY");
                // The loop appends 16 more columns, all nvarchar(500), in array order, giving 17
                // columns with IMEI. Each piece starts with its own comma, so the first pass
                // appends ", [CDKEY] [nvarchar] (500) DEFAULT ('')". A name added to the array
                // reaches new installs only, because an existing table skips the block.
                foreach (string col in new[] { "CDKEY", "KEYS", "TYPE", "TypeBanBen", "CompanyName", "DeviceName", "UseName", "SalesName", "Phone", "Area", "Test", "REMARK", "REMARK1", "REMARK2", "REMARK3", "REMARK4" })
                {
                    sB.Append(", [" + col + "] [nvarchar] (500) DEFAULT ('')");
                }
                // One piece closes the column list and the Begin block, so nothing else runs
                // inside this table's guard.
                sB.Append(") End ");
                DbHelperSQL.ExecuteSql(sB.ToString());


                sB = new StringBuilder();
                // The guard matches by name only, but Begin/end wraps both the CREATE and its
                // index, so the index is made only together with the table.
                sB.Append("  IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_UserDefined')) ");
                sB.Append("  Begin ");
                sB.Append(" CREATE TABLE Belrator_UserDefined( ");
                sB.Append(" [Num] [INT] IDENTITY (1, 1) NOT NULL , ");
                sB.Append(" [ReportForms] [VARCHAR] (200) DEFAULT '', ");
                sB.Append(" [ReportField] [VARCHAR] (200) DEFAULT '', ");
                // isDisplay defaults to 1 and SortNum to 0, so a new report field row is displayed
                // and carries SortNum 0 until it is set. Width is NUMERIC(12,2), up to
                // 9999999999.99.
                sB.Append(" [isDisplay] [INT] DEFAULT 1, ");
                sB.Append(" [SortNum] [INT] DEFAULT 0, ");
                sB.Append(" [Width] NUMERIC(12,2) DEFAULT 0, ");
                sB.Append(" [Deleted] [INT] DEFAULT 0, ");
                sB.Append(" [Comment] [VARCHAR](2000) DEFAULT '') ");
                sB.Append(" CREATE INDEX Belrator_UserDefined_ReportForms ON Belrator_UserDefined(ReportForms); ");
                sB.Append("   end ");
                DbHelperSQL.ExecuteSql(sB.ToString());
                sB = new StringBuilder();
                // With no Begin/End, the IF governs only the single CREATE TABLE, which is all
                // this batch contains. Sort and isHide are int, and their defaults '0' are
                // converted to 0.
                sB.Append(" IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_WorkBenchBill')) ");
                sB.Append(" CREATE TABLE Belrator_WorkBenchBill( ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL, ");
                sB.Append(" [Sort] [int] DEFAULT '0',");
                sB.Append(" [BillName] [varchar] (100),");
                sB.Append(" [FullName] [varchar] (120),");
                sB.Append(" [isHide] [int] DEFAULT '0',");
                sB.Append(" [Comment] [varchar] (150) default '' )  ");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                sB.Append(" IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_LimitGroup')) ");
                sB.Append(" CREATE TABLE Belrator_LimitGroup( ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL, ");
                // There is no key or index on Id or Num, so lookups by Id read the whole table,
                // and duplicate Id values are accepted.
                sB.Append(" [Id] [varchar](100) NULL, ");
                sB.Append(" [LimitCode] [varchar] (100),");
                sB.Append(" [LimitName] [varchar] (120),");
                // Deleted defaults to 0 here, unlike Belrator_LimitGroupSet below, where Deleted
                // is nullable with no default.
                sB.Append(" [Deleted] [int] DEFAULT '0',");
                sB.Append(" [Comment] [varchar] (150) default '' , ");
                sB.Append(" [zalteliotime] [varchar](1000) NULL )");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[Belrator_UserRight]') And xtype='U')");
                sB.Append(" Begin ");
                sB.Append(" CREATE TABLE Belrator_UserRight( ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                // RightID allows 1000 characters and LoginID 100. Neither is indexed, and rows are
                // told apart only by Num.
                sB.Append(" [LoginID] [nvarchar](100) DEFAULT (''),");
                sB.Append(" [RightID] [nvarchar](1000) DEFAULT (''),");
                sB.Append(" [zalteliotime] varchar(2000) default ('')");
                sB.Append(" );");
                sB.Append(" end");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                // Every column except Num is nullable with no default, so an INSERT that names
                // only some columns leaves the rest NULL. LimitValue is int, and Num is a bigint
                // identity.
                sB.Append(" IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_LimitGroupSet')) ");
                sB.Append(" CREATE TABLE Belrator_LimitGroupSet( ");
                sB.Append("[Num] [bigint] IDENTITY(1,1) NOT NULL,");
                sB.Append("[LimitId] [varchar](120) NULL,");
                sB.Append("[Sort] [varchar](120) NULL,");
                sB.Append("[SortName] [varchar](120) NULL,");
                sB.Append("[LimitType] [nvarchar](120) NULL,");
                sB.Append("[LimitName] [nvarchar](120) NULL,");
                sB.Append("[LimitValue] [int] NULL,");
                sB.Append("[Deleted] [int] NULL,");
                sB.Append("[Comment] [nvarchar](150) NULL,");
                sB.Append("[zalteliotime] [varchar](1000) NULL )");

                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                // Same shape as Belrator_LimitGroup, with PtypeCode and PtypeName in place of
                // LimitCode and LimitName, and Deleted again defaulting to 0.
                sB.Append(" IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PtypeGroup')) ");
                sB.Append(" CREATE TABLE Belrator_PtypeGroup( ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL, ");
                sB.Append(" [Id] [varchar](100) NULL, ");
                sB.Append(" [PtypeCode] [varchar] (100),");
                sB.Append(" [PtypeName] [varchar] (120),");
                sB.Append(" [Deleted] [int] DEFAULT '0',");
                sB.Append(" [Comment] [varchar] (150) default '' , ");
                sB.Append(" [zalteliotime] [varchar](1000) NULL )");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                // PtypeId, typeId, parid and fullname have no defaults and no index, so rows are
                // found only by reading the table.
                sB.Append(" IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PtypeGroupSet')) ");
                sB.Append(" CREATE TABLE Belrator_PtypeGroupSet( ");
                sB.Append("[Num] [bigint] IDENTITY(1,1) NOT NULL,");
                sB.Append(" [PtypeId] [varchar] (100),");
                sB.Append("[typeId] [varchar](120) NULL,");
                sB.Append("[parid] [nvarchar](120) NULL,");
                sB.Append("[fullname] [nvarchar](120) NULL,");
                sB.Append("[Deleted] [int] NULL,");
                sB.Append("[Comment] [nvarchar](150) NULL,");
                sB.Append("[zalteliotime] [varchar](1000) NULL )");

                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                // Sort is nvarchar(120), so ordering by it compares text: '100' sorts before '20'.
                // PriceKey has no default or index.
                sB.Append(" IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_PricePriority')) ");
                sB.Append(" CREATE TABLE Belrator_PricePriority( ");
                sB.Append("[Num] [bigint] IDENTITY(1,1) NOT NULL,");
                sB.Append(" [PriceKey] [varchar] (100),");
                sB.Append("[PriceName] [varchar](120) NULL,");
                sB.Append("[Sort] [nvarchar](120) NULL,");
                sB.Append("[Comment] [nvarchar](200) NULL)");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[Belrator_DealersRegisterUser]') And xtype='U')");
                sB.Append(" Begin ");
                // Both register tables hold the same 14 columns, but here Virtual comes before
                // UpID, while Belrator_RegisterUser puts Virtual last. An INSERT without a column
                // list would bind values to different columns in the two tables.
                sB.Append(" CREATE TABLE Belrator_DealersRegisterUser( ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                sB.Append(" [Guid] [nvarchar](100) DEFAULT (''),");
                sB.Append(" [Loginid] [nvarchar](500) DEFAULT (''), ");
                sB.Append(" [UserName] [nvarchar](500) DEFAULT (''),");
                sB.Append(" [UsePeople] [nvarchar](500) DEFAULT (''),");
                sB.Append(" [Imie] [nvarchar](1000) DEFAULT (''),");
                sB.Append(" [PhoneType] [nvarchar](1000) DEFAULT (''),");
                sB.Append(" [UniqueNum] [nvarchar](1000) DEFAULT (''),");
                sB.Append(" [PhoneTel] [nvarchar](1000) DEFAULT (''),");
                // IsStop is nvarchar(3000) text, so any test on it compares strings rather than
                // numbers.
                sB.Append(" [IsStop] [nvarchar](3000) DEFAULT (''),");
                sB.Append(" [Virtual] [nvarchar](1000) DEFAULT (''),");
                sB.Append(" [UpID] [nvarchar](100) DEFAULT (''),");
                // Deleted defaults to '' here but to '0' in Belrator_RegisterUser below. A test
                // for Deleted = '0' does not match rows inserted here without a value.
                sB.Append(" [Deleted] [nvarchar](100) DEFAULT (''),");
                sB.Append(" [logindate] [nvarchar](400) DEFAULT ('')");
                sB.Append(" );");
                sB.Append(" end");
                DbHelperSQL.ExecuteSql(sB.ToString());
                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[Belrator_RegisterUser]') And xtype='U')");
                sB.Append(" Begin ");
                // Same 14 columns as Belrator_DealersRegisterUser in a different order, with the
                // same dbo-qualified guard and Begin/end.
                sB.Append(" CREATE TABLE Belrator_RegisterUser( ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                sB.Append(" [Guid] [nvarchar](100) DEFAULT (''),");
                sB.Append(" [Loginid] [nvarchar](500) DEFAULT (''), ");
                sB.Append(" [UserName] [nvarchar](500) DEFAULT (''),");
                sB.Append(" [UsePeople] [nvarchar](500) DEFAULT (''),");
                sB.Append(" [Imie] [nvarchar](1000) DEFAULT (''),");
                sB.Append(" [PhoneType] [nvarchar](1000) DEFAULT (''),");
                sB.Append(" [UniqueNum] [nvarchar](1000) DEFAULT (''),");
                sB.Append(" [PhoneTel] [nvarchar](1000) DEFAULT (''),");
                sB.Append(" [IsStop] [nvarchar](3000) DEFAULT (''),");
                sB.Append(" [UpID] [nvarchar](100) DEFAULT (''),");
                sB.Append(" [Deleted] [nvarchar](100) DEFAULT ('0'),");
                sB.Append(" [logindate] [nvarchar](400) DEFAULT (''),");
                sB.Append(" [Virtual] [nvarchar](1000) DEFAULT ('')");
                sB.Append(" );");
                sB.Append(" end");
                DbHelperSQL.ExecuteSql(sB.ToString());
                



                sB = new StringBuilder();
                // Belrator_CusStock has no existence check, so this batch throws on a database
                // that already has it.
                sB.Append(" CREATE TABLE [Belrator_CusStock] (  ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                // BillNumberID is NOT NULL, has no default, and is the clustered primary key
                // declared at the end. Every insert must supply a bill number that is not already
                // present.
                sB.Append(" [BillNumberID] [varchar] (100) NOT NULL , ");
                sB.Append(" [STypeID_] [varchar] (100)  default '' , ");
                sB.Append(" [STypeID2_] [varchar] (100)  default '' , ");
                sB.Append(" [LoginID] [varchar] (100)  default '' , ");
                sB.Append(" [LoginName] [varchar] (100)  default '' , ");
                sB.Append(" [UserTypeID] [varchar] (100)  default '' , ");
                sB.Append(" [UserFullName] [varchar] (100)  default '' , ");
                // LoginDate and ArriveDate are datetime columns, while BillDate between them is
                // varchar(100) text, so only the first two are stored as dates.
                sB.Append(" [LoginDate] [datetime] NULL  DEFAULT (''), ");
                sB.Append(" [BillDate]  [varchar] (100) default '' ,  ");
                sB.Append(" [DeviceName] [varchar] (100)  default '' , ");
                sB.Append(" [BillType] [varchar] (100)  default '' , ");
                sB.Append(" [BillTypeID] [varchar] (100)  default '' ,");
                sB.Append(" [BillName] [varchar] (100)  default '' , ");
                // Vchcode is numeric(20,0), whole numbers of up to 20 digits, and its default '0'
                // is converted to 0.
                sB.Append(" [Vchcode] [numeric] (20,0)  default '0' ,");
                sB.Append(" [BillCode] [varchar] (100) default '' , ");
                sB.Append(" [BillCheckID] [varchar] (100) default '' , ");
                sB.Append(" [BillCheckCode] [varchar] (100) default '' , ");
                sB.Append(" [BTypeID_] [varchar] (100)  default '' , ");
                sB.Append(" [BTypeName] [varchar] (200)  default '' , ");
                sB.Append(" [KTypeID_] [varchar] (100)  default '' , ");
                sB.Append(" [KTypeName] [varchar] (100)  default '' , ");
                sB.Append(" [KTypeID2_] [varchar] (100)  default '' , ");
                sB.Append(" [KTypeName2] [varchar] (100)  default '' , ");
                sB.Append(" [ETypeID_] [varchar] (100)  default '' , ");
                sB.Append(" [ETypeName] [varchar] (100)  default '' , ");
                sB.Append(" [DTypeID_] [varchar] (100)  default '' , ");
                sB.Append(" [DTypeName] [varchar] (100)  default '' , ");
                sB.Append(" [ArriveDate] [datetime] NULL  DEFAULT (''),   ");
                sB.Append(" [BarterType]  [varchar] (300)  default '0' ,  ");
                // numeric(20,8) allows 12 digits before the point and 8 after. The matching
                // columns of Belrator_Billindex allow 20.
                sB.Append(" [DlySumQty] [numeric] (20,8)  default '0' ,  ");
                sB.Append(" [DlySumTotal] [numeric] (20,8)  default '0' ,");
                sB.Append(" [PreferenceMoney] [numeric] (20,8)  default '0' ,");
                sB.Append(" [PayATypeID_] [varchar] (500)  default '' , ");
                sB.Append(" [PayATypeName] [varchar] (500)  default '' , ");
                sB.Append(" [PayMoney] [numeric] (20,8)  default '0' ,");
                // PriceTrack is at most two characters and defaults to '0'.
                sB.Append(" [PriceTrack][varchar] (2) default '0',");
                sB.Append(" [Comment] [varchar] (300)  default '' , ");
                sB.Append(" [Deleted] [Int] default '0' ,  ");
                // State is numeric(5,0), so it holds whole numbers up to 99999.
                sB.Append(" [State] [numeric] (5,0)  default '0' ,  ");
                sB.Append(" [Feld2] [varchar] (200)  default '' , ");
                sB.Append(" [VipCardID] [varchar] (200)  default '' , ");
                sB.Append(" [OrderCode] [nvarchar] (100) default '' ,");
                // Pictuers is an image column for binary data and has no default.
                sB.Append(" [Pictuers] [image] NULL, ");
                // BillGuid and Size carry an explicit Chinese_PRC_CI_AS collation,
                // case-insensitive and accent-sensitive, so comparisons on them ignore letter case
                // whatever the database default is. Comparing them with a column of another
                // collation can raise a collation conflict.
                sB.Append(" [BillGuid] [varchar] (100) COLLATE Chinese_PRC_CI_AS NULL  DEFAULT (''), ");
                sB.Append(" [Size] [varchar] (100) COLLATE Chinese_PRC_CI_AS NULL  DEFAULT (''), ");
                sB.Append(" [DetailCounts] [numeric] (20,0)   default '0' , ");
                sB.Append(" CONSTRAINT [PK_Belrator_CusStock] PRIMARY KEY ");
                // ON [PRIMARY] places the clustered index and the table on the PRIMARY filegroup.
                sB.Append(" CLUSTERED  ([BillNumberID] )  ON [PRIMARY]  ) ON [PRIMARY] ");
                DbHelperSQL.ExecuteSql(sB.ToString());
                sB = new StringBuilder();
                // Detail rows are keyed by their own Num identity, so many rows can share one
                // BillNumberID. Unlike Belrator_Billindex_List, no index on BillNumberID is
                // created here.
                sB.Append(" CREATE TABLE [Belrator_CusStock_List] (  ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                sB.Append(" [BillNumberID] [varchar] (100) NOT NULL ,");
                // DetailRowID is int defaulting to 0 after conversion, and IsPayAType below is
                // numeric(12,0).
                sB.Append(" [DetailRowID] [Int]  default '0' , ");
                sB.Append(" [STypeID_] [varchar] (100)  default '' , ");
                sB.Append(" [IsPayAType] [numeric] (12,0)  default '0' ,  ");
                sB.Append(" [PTypeID_] [varchar] (100) default '' ,  ");
                sB.Append(" [PTypeUserCode] [varchar] (100) default '' ,  ");
                sB.Append(" [PTypeName] [varchar] (100) default '' ,  ");
                sB.Append(" [KTypeID_] [varchar] (100)  default '' , ");
                sB.Append(" [KTypeID2_] [varchar] (100)  default '' , ");
                sB.Append(" [UnitID_] [varchar] (100)  default '' , ");
                sB.Append(" [UintNum] [varchar] (100)  default '' , ");
                sB.Append(" [UintName] [varchar] (100)  default '' , ");
                // UintRate and the PDA columns through UnitPrice use numeric(28,8), 20 digits
                // before the point, while CostPrice through TaxTotal use numeric(20,8), only 12. A
                // value of 1000000000000 fits PDAPrice but overflows BillTotal.
                sB.Append(" [UintRate] [numeric] (28,8)  default '1' ,  ");
                sB.Append(" [PDAQty] [numeric] (28,8)  default '0' ,  ");
                sB.Append(" [PDAPrice] [numeric] (28,8) default '0' , ");
                // The discount columns PDADiscount and Discount default to 1, as does UintRate,
                // while the price and quantity columns default to 0.
                sB.Append(" [PDADiscount] [numeric] (28,8) default '1' , ");
                sB.Append(" [PDADistPrice] [numeric] (28,8) default '0' , ");
                sB.Append(" [UnitPrice] [numeric] (28,8) default '0' , ");
                sB.Append(" [GoodsNumber] [nvarchar] (120) default '' ,  ");
                sB.Append(" [ProduceDate] [nvarchar] (120) default '' ,  ");
                sB.Append(" [ValidDate] [nvarchar] (120) default '' ,  ");
                // Serial allows 8000 characters, the varchar limit.
                sB.Append(" [Serial] [varchar] (8000) default '' ,  ");
                sB.Append(" [ColorID] [nvarchar] (100) default '' ,  ");
                sB.Append(" [ColorName] [nvarchar] (100) default '' ,  ");
                sB.Append(" [SizeID] [nvarchar] (100) default '' ,  ");
                sB.Append(" [SizeName] [nvarchar] (100) default '' ,  ");
                sB.Append(" [OrderCode] [varchar] (100)  default '' , ");
                sB.Append(" [OrderDlyID] [varchar] (100)  default '' , ");
                sB.Append(" [OrderBakID] [varchar] (100)  default '' , ");
                sB.Append(" [CostPrice] [numeric] (20,8) default '0' , ");
                sB.Append(" [StockQty] [numeric] (20,8)  default '0' ,  ");
                sB.Append(" [RetailPrice] [numeric] (20,8)  default '0' ,  ");
                sB.Append(" [Discount] [numeric] (20,8) default '1' , ");
                sB.Append(" [BillQTY] [numeric] (20,8) default '0' ,  ");
                sB.Append(" [BillPrice] [numeric] (20,8)  default '0' ,  ");
                sB.Append(" [BillDistPrice] [numeric] (20,8)  default '0' ,  ");
                sB.Append(" [BillTotal] [Numeric] (20,8)  default '0' , ");
                sB.Append(" [BillDistTotal] [Numeric] (20,8)  default '0' , ");
                sB.Append(" [TaxRate] [Numeric] (20,8)  default '0' , ");
                // Tax is numeric(20,4): 16 digits before the point and four decimals, against the
                // eight decimals of TaxTotal.
                sB.Append(" [Tax] [Numeric] (20,4)  default '0' , ");
                sB.Append(" [TaxTotal] [Numeric] (20,8)  default '0' , ");
                // PriceTrack is nvarchar(2) here but varchar(2) in the header table.
                sB.Append(" [PriceTrack][nvarchar](2) default '0', ");
                sB.Append(" [DlyOrder] [nvarchar] (100) default '' ,");
                sB.Append(" [OrderID] [nvarchar] (100) default '' ,");
                sB.Append(" [DetailType] [nvarchar] (100) default '' ,");
                sB.Append(" [UsedType] [nvarchar] (100) default '' ,");
                sB.Append(" [Comment] [varchar] (300)  default '' ,      ");
                // Uint2Rate defaults to 0, unlike UintRate, which defaults to 1.
                sB.Append(" [Uint2Rate] [Numeric] (20,8)  default '0' , ");
                sB.Append(" CONSTRAINT [PK_Belrator_CusStock_List] PRIMARY KEY ");
                sB.Append("  CLUSTERED   ([Num] )  ON [PRIMARY]  ) ON [PRIMARY] ");

                DbHelperSQL.ExecuteSql(sB.ToString());

                // Setting Length to 0 empties the existing builder for reuse, with the same effect
                // as the new StringBuilder calls elsewhere.
                sB.Length = 0;
                tableName = "Belrator_User";
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[" + tableName + "]') And xtype='U')");
                sB.Append(" Begin ");
                sB.Append("CREATE TABLE [dbo].[Belrator_User] (");
                // Num is a bigint identity and the clustered primary key. The seed INSERT below
                // leaves it out, so on a new table the seeded row gets Num 1.
                sB.Append("[Num] [bigint] IDENTITY (1, 1) NOT NULL , ");
                sB.Append("[SysType] [int] DEFAULT ('0'), ");
                sB.Append("[STypeID_] [varchar] (100)  default '' , ");
                sB.Append(" [LoginID] [varchar](100) DEFAULT (''),");
                sB.Append(" [LoginName] [nvarchar](60) DEFAULT (''),  ");
                sB.Append("[TypeID_] [varchar] (120)   DEFAULT (''), ");
                sB.Append("[PassWord] [nvarchar] (120)   DEFAULT (''),");
                sB.Append("[FullName] [nvarchar] (120)   DEFAULT (''),");
                sB.Append("[ETypeID_] [varchar] (120)   DEFAULT (''), ");
                sB.Append("[EFullName] [nvarchar] (120)   DEFAULT (''),");
                sB.Append("[DefKTypeID] [varchar] (120)   DEFAULT (''), ");
                sB.Append("[DefKTypeName] [nvarchar] (120)   DEFAULT (''),");
                sB.Append("[DefKTypeIDIn] [varchar] (120)   DEFAULT (''), ");
                sB.Append("[DefKTypeNameIn] [nvarchar] (120)   DEFAULT (''),");
                sB.Append("[DefETypeID] [varchar] (120)   DEFAULT (''), ");
                sB.Append("[DefETypeName] [nvarchar] (120)   DEFAULT (''),");
                // IsStop and Deleted are int defaulting to 0, while WeiXinIsStop and loginset are
                // varchar(100) defaulting to '0'. The same kind of flag is compared as a number in
                // some columns and as text in others.
                sB.Append("[IsStop] [int] DEFAULT (0), ");
                sB.Append("[Deleted] [int] DEFAULT (0),");
                sB.Append("[LoginCode] [nvarchar] (120) DEFAULT (''),");
                sB.Append("[Say] [nvarchar] (120)   DEFAULT (''),");
                sB.Append(" WeiXinIsStop varchar(100)   DEFAULT ('0'),");
                sB.Append(" loginset varchar(100)   DEFAULT ('0'),");
                sB.Append(" zalteliotime varchar(100)   DEFAULT (''),");
                sB.Append(" BindingPnoneMode varchar(1500)   DEFAULT (''),");
                sB.Append("[Comment] nvarchar (150) DEFAULT ('')");
                sB.Append("CONSTRAINT [PK_Belrator_User] PRIMARY KEY ");
                sB.Append("CLUSTERED   ([Num] )  ON [PRIMARY]  ) ON [PRIMARY];");
                // The seed INSERT sets four columns. SysType '8' is converted to the int 8,
                // TypeID_ is 'Admin' and FullName 'SuperUser', and the rest take their defaults.
                // The row is inside Begin/End, so it is written only on the run that creates the
                // table.
                sB.Append(" Insert Into Belrator_User(SysType,TypeID_,FullName,PassWord) ");
                sB.Append(" Values('8','Admin','SuperUser','');");
                sB.Append(" End ");
                DbHelperSQL.ExecuteSql(sB.ToString());
                tableName = "Belrator_DealersUser";
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[" + tableName + "]') And xtype='U')");
                sB.Append(" Begin ");
                // Belrator_DealersUser repeats the Belrator_User columns up to EFullName. It drops
                // the DefKType and DefEType columns, LoginCode and BindingPnoneMode, adds
                // BTypePriceType, and ends with Btypeid, Btypename, loginuserid and loginusername.
                // Btypename and loginuserid default to '0'.
                sB.Append("CREATE TABLE [dbo].[Belrator_DealersUser] (");
                sB.Append("[Num] [bigint] IDENTITY (1, 1) NOT NULL , ");
                sB.Append("[SysType] [int] DEFAULT ('0'), ");
                sB.Append("[STypeID_] [varchar] (100)  default '' , ");
                sB.Append(" [LoginID] [varchar](100) DEFAULT (''),");
                sB.Append(" [LoginName] [nvarchar](60) DEFAULT (''),  ");
                sB.Append("[TypeID_] [varchar] (120)   DEFAULT (''), ");
                sB.Append("[PassWord] [nvarchar] (120)   DEFAULT (''),");
                sB.Append("[FullName] [nvarchar] (120)   DEFAULT (''),");
                sB.Append("[ETypeID_] [varchar] (120)   DEFAULT (''), ");
                sB.Append("[EFullName] [nvarchar] (120)   DEFAULT (''),");
                sB.Append("[BTypePriceType] [nvarchar] (120)   DEFAULT (''),");
                sB.Append("[IsStop] [int] DEFAULT (0), ");
                sB.Append("[Deleted] [int] DEFAULT (0),");
                sB.Append(" zalteliotime varchar(100)   DEFAULT (''),");
                sB.Append("[Say] [nvarchar] (120)   DEFAULT (''),");
                sB.Append(" WeiXinIsStop varchar(100)   DEFAULT ('0'),");
                sB.Append(" loginset varchar(100)   DEFAULT ('0'),");
                sB.Append("[Comment] nvarchar (150) DEFAULT (''),");
                sB.Append("[Btypeid] [nvarchar] (1000)   DEFAULT (''),");
                sB.Append(" [Btypename] varchar(1000)   DEFAULT ('0'),");
                sB.Append(" [loginuserid] varchar(1000)   DEFAULT ('0'),");
                sB.Append("[loginusername] nvarchar (1000) DEFAULT (''),");
                sB.Append("CONSTRAINT [PK_Belrator_DealersUser] PRIMARY KEY ");
                sB.Append("CLUSTERED   ([Num] )  ON [PRIMARY]  ) ON [PRIMARY];");
                // The same seed row as in Belrator_User is written here, again only when this
                // table is created.
                sB.Append(" Insert Into Belrator_DealersUser(SysType,TypeID_,FullName,PassWord) ");
                sB.Append(" Values('8','Admin','SuperUser','');");
                sB.Append(" End ");
                DbHelperSQL.ExecuteSql(sB.ToString());


                sB = new StringBuilder();
                // Belrator_Units has no existence check.
                sB.Append(" CREATE TABLE Belrator_Units( ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                // UnitID_ has no default and is nullable. The Units1 index below is on it and is
                // not unique, so two rows can carry the same UnitID_.
                sB.Append(" [UnitID_] [nvarchar](150),");
                sB.Append(" [UserCode] [nvarchar](150) DEFAULT (''), ");
                sB.Append(" [FullName] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [zalteliotime] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [Comment] [nvarchar](150) DEFAULT ('')");
                sB.Append(" );");
                sB.Append(" Create index Units1 on Belrator_Units(UnitID_);");
                DbHelperSQL.ExecuteSql(sB.ToString());
                sB = new StringBuilder();
                // No existence check, key or index. BillId and Billhttpname have no default and
                // are NULL when omitted.
                sB.Append(" CREATE TABLE Belrator_HttpBillindex( ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                sB.Append(" [BillId] [nvarchar](150),");
                sB.Append(" [Billhttpname] [nvarchar](150),");
                sB.Append(" [BTypeid] [nvarchar](150) DEFAULT (''), ");
                sB.Append(" [BillDate] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [BillArriveDate] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [Etypeid] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [comment] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [deleted] [nvarchar](150) DEFAULT ('0'),");
                sB.Append(" [isstop] [nvarchar](150) DEFAULT ('0'),");
                // obgate1 to obgate5 are five spare nvarchar(150) columns with defaults.
                sB.Append(" [obgate1] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [obgate2] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [obgate3] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [obgate4] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [obgate5] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [zalteliotime] [nvarchar](1000) DEFAULT ('')");
                sB.Append(" );");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[ Belrator_PtypeImage]') And xtype='U')");
                sB.Append(" Begin ");
                sB.Append(" CREATE TABLE [Belrator_PtypeImage] (  ");
                sB.Append(" [Nub]  [int] IDENTITY (1, 1) NOT NULL ,   ");
                // PtypeID_ allows 3000 characters, NubCount is text, and Image is an image column
                // for binary data.
                sB.Append(" [PtypeID_]  [varchar] (3000) default '' ,  ");
                sB.Append(" [NubCount]  [varchar] (100) default '' ,  ");
                sB.Append(" [Image] [image], ");
                sB.Append(" [zalteliotime] [nvarchar](1000) DEFAULT ('')");
                sB.Append("  );  ");
                sB.Append(" End ");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                // Detail rows share BillId with Belrator_HttpBillindex. httpprice, httpqty and
                // UnitRate are text, and there is no index on BillId.
                sB.Append(" CREATE TABLE Belrator_HttpBillindex_list( ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                sB.Append(" [BillId] [nvarchar](150),");
                sB.Append(" [PTypeid] [nvarchar](150) DEFAULT (''), ");
                sB.Append(" [httpprice] [nvarchar](150) DEFAULT (''), ");
                sB.Append(" [httpqty] [nvarchar](150) DEFAULT (''), ");
                sB.Append(" [comment] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [deleted] [nvarchar](150) DEFAULT ('0'),");
                sB.Append(" [isstop] [nvarchar](150) DEFAULT ('0'),");
                sB.Append(" [obgate1] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [obgate2] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [obgate3] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [obgate4] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [obgate5] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [UnitID_] [nvarchar](100) DEFAULT (''),");
                sB.Append(" [UnitNum] [nvarchar](100) DEFAULT (''),");
                sB.Append(" [UnitName] [nvarchar](100) DEFAULT (''),");
                sB.Append(" [UnitRate] [nvarchar](100) DEFAULT (''),");
                sB.Append(" [zalteliotime] [nvarchar](1000) DEFAULT ('')");
                sB.Append(" );");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                // Days is int with no default, so it is NULL until written. BillDate and EndDate
                // are text.
                sB.Append(" CREATE TABLE Belrator_EmBaiCusPlan( ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                sB.Append(" [BillId] [nvarchar](150),");
                sB.Append(" [ETypeid] [nvarchar](150) DEFAULT (''), ");
                sB.Append(" [Name] [nvarchar](150) DEFAULT (''), ");
                sB.Append(" [ETypeName] [nvarchar](150) DEFAULT (''), ");
                sB.Append(" [BillDate] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [comment] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [deleted] [nvarchar](150) DEFAULT ('0'),");
                sB.Append(" [isstop] [nvarchar](150) DEFAULT ('0'),");
                sB.Append(" [obgate1] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [obgate2] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [obgate3] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [obgate4] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [obgate5] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [zalteliotime] [nvarchar](1000) DEFAULT (''),");
                sB.Append(" [EndDate] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [LoginID] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [Days] int ");
                sB.Append(" );");
                DbHelperSQL.ExecuteSql(sB.ToString());
                sB = new StringBuilder();
                sB.Append(" CREATE TABLE Belrator_EmBaiCusPlan_list( ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                sB.Append(" [BillId] [nvarchar](150),");
                sB.Append(" [Customerid] [nvarchar](150) DEFAULT (''), ");
                sB.Append(" [CustomerName] [nvarchar](150) DEFAULT (''), ");
                sB.Append(" [comment] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [deleted] [nvarchar](150) DEFAULT ('0'),");
                sB.Append(" [isstop] [nvarchar](150) DEFAULT ('0'),");
                sB.Append(" [image] [image] NULL,");
                sB.Append(" [obgate4] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [obgate5] [nvarchar](150) DEFAULT (''),");
                // State and SignOutState are int defaulting to 0, and Sort is int with no default.
                // SignID and SignID2 each get an index below, so a row can be found from either
                // sign identifier.
                sB.Append(" [State]  INT  DEFAULT 0,");
                sB.Append(" [SignID] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [SignID2] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [SignOutState] INT DEFAULT 0,");
                sB.Append(" [NotVisitDate] [nvarchar] (150) DEFAULT '',");
                sB.Append(" [zalteliotime] [nvarchar] (1000) DEFAULT '',");
                sB.Append(" [Sort] int,");
                sB.Append(" [Address] [nvarchar] (1500) DEFAULT '',");
                sB.Append(" [Lodeid] [nvarchar] (500) DEFAULT ''");
                sB.Append(" );");
                sB.Append("CREATE INDEX Belrator_EmBaiCusPlan_list_SignID ON Belrator_EmBaiCusPlan_list(SignID); ");
                sB.Append("CREATE INDEX Belrator_EmBaiCusPlan_list_SignID2 ON Belrator_EmBaiCusPlan_list(SignID2); ");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                // Four single-column indexes follow, on BillID, SignID, Btypeid and etypeid. Every
                // other column is nvarchar text.
                sB.Append(" CREATE TABLE Belrator_UpLoadImage( ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                sB.Append(" [BillId] [nvarchar](150),");
                sB.Append(" [Btypeid] [nvarchar](150) DEFAULT (''), ");
                sB.Append(" [ImageTypeID] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [billdate] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [DeviceID] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [GPS] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [address] [nvarchar](150) DEFAULT (''), ");
                sB.Append(" [etypeid] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [COMMENT] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [deleted] [nvarchar](150) DEFAULT ('0'),");
                sB.Append(" [isstop] [nvarchar](150) DEFAULT ('0'),");
                sB.Append(" [zt] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [obgate1] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [obgate2] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [SignID] [nvarchar](150) DEFAULT ('')");
                sB.Append(" );");
                sB.Append(" CREATE INDEX Belrator_UpLoadImage_BillID ON Belrator_UpLoadImage(BillID); ");
                sB.Append(" CREATE INDEX Belrator_UpLoadImage_SignID ON Belrator_UpLoadImage(SignID); ");
                sB.Append(" CREATE INDEX Belrator_UpLoadImage_Btypeid ON Belrator_UpLoadImage(Btypeid); ");
                sB.Append(" CREATE INDEX Belrator_UpLoadImage_etypeid ON Belrator_UpLoadImage(etypeid); ");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                sB.Append(" CREATE TABLE Belrator_UpLoadImage_list( ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                sB.Append(" [BillId] [nvarchar](150),");
                sB.Append(" [ImageTypeID] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [Times] [nvarchar](150) DEFAULT (''),");
                // ImgIn is varchar(200) while its neighbours are nvarchar(150). DetailRowID is
                // text here, whereas Belrator_Billindex_List stores DetailRowID as int.
                sB.Append(" [ImgIn] [varchar] (200)  default '' , ");
                sB.Append(" [DetailRowID] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [COMMENT] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [deleted] [nvarchar](150) DEFAULT ('0'),");
                sB.Append(" [isstop] [nvarchar](150) DEFAULT ('0'),");
                sB.Append(" [obgate1] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [obgate2] [nvarchar](150) DEFAULT ('')");
                sB.Append(" );");
                DbHelperSQL.ExecuteSql(sB.ToString());


                sB = new StringBuilder();
                // No existence check. The eight seed rows are in the same batch as the CREATE.
                sB.Append(" CREATE TABLE Belrator_ImageType( ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                // SysType is int defaulting to 0. It is the column that sets the first seed row
                // apart from the others.
                sB.Append(" [SysType] INT DEFAULT 0 ,  ");
                sB.Append(" [TypelId] [nvarchar](150),");
                sB.Append(" [Typeusercode] [nvarchar](150),");
                sB.Append(" [Typename] [varchar] (200)  default '' , ");
                sB.Append(" [COMMENT] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [deleted] [nvarchar](150) DEFAULT ('0'),");
                sB.Append(" [isstop] [nvarchar](150) DEFAULT ('0'),");
                sB.Append(" [obgate1] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [obgate2] [nvarchar](150) DEFAULT ('')");
                sB.Append(" );");
                // The first row uses INSERT ... SELECT and the others INSERT ... VALUES, and each
                // adds one row. Its SysType '1' converts to 1, while the other seven carry 0. Num
                // follows insertion order, so TypelId '99999' gets Num 1 and '00001', '00004',
                // '00005', '00002', '00003', '00006' and '00000' get Num 2 to 8. Ordering by Num
                // does not match ordering by TypelId.
                sB.Append("  insert into Belrator_ImageType(SysType,TypelId ,Typeusercode,Typename,COMMENT ,deleted ,isstop ) ");
                sB.Append(" SELECT '1','99999','qdpz','签到拍照','系统类型','0','0'; ");
                sB.Append("  insert into Belrator_ImageType(SysType,TypelId ,Typeusercode,Typename,COMMENT ,deleted ,isstop ) ");
                sB.Append(" values('0','00001','hjcl','货架陈列','','0','0'); ");
                sB.Append("  insert into Belrator_ImageType(SysType,TypelId ,Typeusercode,Typename,COMMENT ,deleted ,isstop ) ");
                sB.Append(" values('0','00004','mt','门头','','0','0'); ");
                sB.Append("  insert into Belrator_ImageType(SysType,TypelId ,Typeusercode,Typename,COMMENT ,deleted ,isstop ) ");
                sB.Append(" values('0','00005','jp','竞品','','0','0'); ");
                sB.Append("  insert into Belrator_ImageType(SysType,TypelId ,Typeusercode,Typename,COMMENT ,deleted ,isstop ) ");
                sB.Append(" values('0','00002','dtcl','堆头陈列','','0','0'); ");
                sB.Append("  insert into Belrator_ImageType(SysType,TypelId ,Typeusercode,Typename,COMMENT ,deleted ,isstop ) ");
                sB.Append(" values('0','00003','cxp','促销品','','0','0'); ");
                sB.Append("  insert into Belrator_ImageType(SysType,TypelId ,Typeusercode,Typename,COMMENT ,deleted ,isstop ) ");
                sB.Append(" values('0','00006','pop','POP','','0','0'); ");
                sB.Append("  insert into Belrator_ImageType(SysType,TypelId ,Typeusercode,Typename,COMMENT ,deleted ,isstop ) ");
                sB.Append(" values('0','00000','lssj','历史数据','','0','0'); ");
                DbHelperSQL.ExecuteSql(sB.ToString());



                sB = new StringBuilder();
                // Same columns as Belrator_StypePTypeUnits without STypeID, with indexes on
                // PTypeID_ and UnitID_ only and no existence check.
                sB.Append(" CREATE TABLE Belrator_PTypeUnits( ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                sB.Append(" [PTypeID_] [nvarchar](150) DEFAULT '',");
                sB.Append(" [UnitID_] [nvarchar](150) DEFAULT '',");
                sB.Append(" [UnitNum] [nvarchar](150) DEFAULT '',");
                sB.Append(" [UnitName] [nvarchar](150) DEFAULT '',");
                sB.Append(" [UnitRate] [nvarchar](150) DEFAULT '1',");
                // RateType defaults to '' here but to '0' in Belrator_StypePTypeUnits. Rows from
                // the two tables differ when the value is omitted.
                sB.Append(" [RateType] [nvarchar](150) DEFAULT '',");
                sB.Append(" [UnitPrice] [nvarchar](4000) DEFAULT '',");
                sB.Append(" [IsDefault] [nvarchar](150) DEFAULT '0',");
                sB.Append(" [Comment] [nvarchar](150) DEFAULT ''");
                sB.Append(" );");
                sB.Append(" Create index Belrator_PTypeUnits_PTypeID_ on Belrator_PTypeUnits(PTypeID_);");
                sB.Append(" Create index Belrator_PTypeUnits_UnitID_ on Belrator_PTypeUnits(UnitID_);");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                // Every column except Num is nvarchar text with a default, including IsUsed and
                // isDiscount, so those flags are compared as text. Two indexes cover PriceTypeID
                // and PriceType.
                sB.Append(" CREATE TABLE Belrator_PriceType( ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                sB.Append(" [PriceTypeID] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [PriceType] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [PriceName] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [Type] [nvarchar](150) DEFAULT (''), ");
                sB.Append(" [SaleOrBuy] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [FullName] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [IsUsed] [nvarchar](150) DEFAULT (''),");
                sB.Append(" [isDiscount] [nvarchar](100) DEFAULT (''),");
                sB.Append(" [Comment] [nvarchar](150) DEFAULT ('')");
                sB.Append(" );");
                sB.Append(" Create index Belrator_PriceType_PriceTypeID on Belrator_PriceType(PriceTypeID);");
                sB.Append(" Create index Belrator_PriceType_PriceType on Belrator_PriceType(PriceType);");
                DbHelperSQL.ExecuteSql(sB.ToString());




                sB = new StringBuilder();
                // Same columns as Belrator_StypePTypePrice without STypeID. Only PTypeID_ and
                // UnitID_ are indexed.
                sB.Append(" CREATE TABLE Belrator_PTypePrice( ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                sB.Append(" [PTypeID_] [nvarchar](150) DEFAULT '',");
                sB.Append(" [UnitID_] [nvarchar](150) DEFAULT '',");
                sB.Append(" [PriceType] [nvarchar](150) DEFAULT '',");
                // As in Belrator_StypePTypePrice, four decimals and at most 14 digits before the
                // point.
                sB.Append(" [Price] [Numeric](18,4) DEFAULT 0, ");
                sB.Append(" [Comment] [nvarchar](150) DEFAULT ''");
                sB.Append(" );");
                sB.Append(" Create index Belrator_PTypePrice_PTypeID_ on Belrator_PTypePrice(PTypeID_);");
                sB.Append(" Create index Belrator_PTypePrice_UnitID_ on Belrator_PTypePrice(UnitID_);");
                DbHelperSQL.ExecuteSql(sB.ToString());


                sB = new StringBuilder();
                // No existence check. The columns from BillNumberID through BarterType match
                // Belrator_CusStock by name, type and order. The two tables differ in numeric
                // sizes and in the columns from IfEditBill on.
                sB.Append(" CREATE TABLE [Belrator_Billindex] (  ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                sB.Append(" [BillNumberID] [varchar] (100) NOT NULL , ");
                sB.Append(" [STypeID_] [varchar] (100)  default '' , ");
                sB.Append(" [STypeID2_] [varchar] (100)  default '' , ");
                sB.Append(" [LoginID] [varchar] (100)  default '' , ");
                sB.Append(" [LoginName] [varchar] (100)  default '' , ");
                sB.Append(" [UserTypeID] [varchar] (100)  default '' , ");
                sB.Append(" [UserFullName] [varchar] (100)  default '' , ");
                sB.Append(" [LoginDate] [datetime] NULL  DEFAULT (''), ");
                sB.Append(" [BillDate]  [varchar] (100) default '' ,  ");
                sB.Append(" [DeviceName] [varchar] (100)  default '' , ");
                sB.Append(" [BillType] [varchar] (100)  default '' , ");
                sB.Append(" [BillTypeID] [varchar] (100)  default '' ,");
                sB.Append(" [BillName] [varchar] (100)  default '' , ");
                sB.Append(" [Vchcode] [numeric] (20,0)  default '0' ,");
                sB.Append(" [BillCode] [varchar] (100) default '' , ");
                sB.Append(" [BillCheckID] [varchar] (100) default '' , ");
                sB.Append(" [BillCheckCode] [varchar] (100) default '' , ");
                sB.Append(" [BTypeID_] [varchar] (100)  default '' , ");
                sB.Append(" [BTypeName] [varchar] (200)  default '' , ");
                sB.Append(" [KTypeID_] [varchar] (100)  default '' , ");
                sB.Append(" [KTypeName] [varchar] (100)  default '' , ");
                sB.Append(" [KTypeID2_] [varchar] (100)  default '' , ");
                sB.Append(" [KTypeName2] [varchar] (100)  default '' , ");
                sB.Append(" [ETypeID_] [varchar] (100)  default '' , ");
                sB.Append(" [ETypeName] [varchar] (100)  default '' , ");
                sB.Append(" [DTypeID_] [varchar] (100)  default '' , ");
                sB.Append(" [DTypeName] [varchar] (100)  default '' , ");
                sB.Append(" [ArriveDate] [datetime] NULL  DEFAULT (''),   ");
                sB.Append(" [BarterType]  [varchar] (300)  default '0' ,  ");
                // numeric(28,8) allows 20 digits before the point. A total of 1000000000000 (13
                // digits) fits here, but the same value overflows numeric(20,8) in
                // Belrator_CusStock, which allows only 12. Copying a header from this table into
                // that one can therefore fail on large amounts.
                sB.Append(" [DlySumQty] [numeric] (28,8)  default '0' ,  ");
                sB.Append(" [DlySumTotal] [numeric] (28,8)  default '0' ,");
                sB.Append(" [PreferenceMoney] [numeric] (28,8)  default '0' ,");
                sB.Append(" [PayATypeID_] [varchar] (500)  default '' , ");
                sB.Append(" [PayATypeName] [varchar] (500)  default '' , ");
                // Belrator_CusStock stores PayMoney as numeric(20,8), but this column is
                // varchar(200), so values are text here.
                sB.Append(" [PayMoney] [varchar] (200)  default '' ,");
                sB.Append(" [PriceTrack][varchar] (2) default '0',");
                sB.Append(" [Comment] [varchar] (300)  default '' , ");
                sB.Append(" [Deleted] [Int] default '0' ,  ");
                sB.Append(" [State] [numeric] (5,0)  default '0' ,  ");
                sB.Append(" [Feld2] [varchar] (200)  default '' , ");
                // VipCardID allows 400 characters here but 200 in Belrator_CusStock, and it is
                // indexed below.
                sB.Append(" [VipCardID] [varchar] (400)  default '' , ");
                sB.Append(" [OrderCode] [nvarchar] (100) default '' ,");
                sB.Append(" [IfEditBill] [nvarchar] (100) default '' ,");
                sB.Append(" [Pictuers] [image] NULL, ");
                sB.Append(" [BillGuid] [varchar] (100) COLLATE Chinese_PRC_CI_AS NULL  DEFAULT (''), ");
                sB.Append(" [Size] [varchar] (100) COLLATE Chinese_PRC_CI_AS NULL  DEFAULT (''), ");
                // DetailCounts is numeric(12,0) here but numeric(20,0) in Belrator_CusStock.
                sB.Append(" [DetailCounts] [numeric] (12,0)   default '0' , ");
                sB.Append(" [PHID] [nvarchar] (50) default '' ,");
                // BillImage, BillImage2, BillImage3 and Pictuers are four image columns, all
                // nullable with no default.
                sB.Append(" [BillImage2] [image] NULL,");
                sB.Append(" [BillImage3] [image] NULL,");
                sB.Append(" [PosID] [nvarchar] (100) default '' ,");
                // JsTotal is numeric(28,8) defaulting to 0, and JsState is int defaulting to 0.
                sB.Append(" [JsTotal] [numeric] (28,8)   default '0' ,");
                sB.Append(" [JsState] int default 0 ,");
                // CargoID, CargoName, CargoID2 and CargoName2 allow 1000 characters each.
                sB.Append(" [CargoID] [nvarchar] (1000) default '' ,");
                sB.Append(" [CargoName] [nvarchar] (1000) default '' ,");
                sB.Append(" [CargoID2] [nvarchar] (1000) default '' ,");
                sB.Append(" [CargoName2] [nvarchar] (1000) default '' ,");
                
                sB.Append(" [BillImage] [image] NULL,");
                sB.Append(" [SaveTime] [nvarchar] (200) default '' ,");
                sB.Append(" [BusineTypeID] [nvarchar] (100) default '' ,");
                // As in Belrator_CusStock, BillNumberID is the clustered primary key, so each bill
                // number appears once.
                sB.Append(" CONSTRAINT [PK_Belrator_Billindex] PRIMARY KEY ");
                sB.Append(" CLUSTERED  ([BillNumberID] )  ON [PRIMARY]  ) ON [PRIMARY] ");


                // Twelve single-column indexes follow in this batch, after the CREATE. Each write
                // to an indexed column also updates its index, so this header table carries more
                // index upkeep than the tables without indexes. Index names need only be unique
                // within their table, so the Ralmevel_ prefix does not clash with names on other
                // tables.
                sB.Append(" Create index Ralmevel_Index_STypeID_ on Belrator_Billindex(STypeID_);");
                sB.Append(" Create index Ralmevel_Index_STypeID2_ on Belrator_Billindex(STypeID2_);");
                sB.Append(" Create index Ralmevel_Index_LoginID on Belrator_Billindex(LoginID);");
                sB.Append(" Create index Ralmevel_Index_UserTypeID on Belrator_Billindex(UserTypeID);");
                sB.Append(" Create index Ralmevel_Index_BillType on Belrator_Billindex(BillType);");
                sB.Append(" Create index Ralmevel_Index_Vchcode on Belrator_Billindex(Vchcode);");
                sB.Append(" Create index Ralmevel_Index_BTypeID_ on Belrator_Billindex(BTypeID_);");
                sB.Append(" Create index Ralmevel_Index_KTypeID_ on Belrator_Billindex(KTypeID_);");   
                sB.Append(" Create index Ralmevel_Index_KTypeID2_ on Belrator_Billindex(KTypeID2_);");
                sB.Append(" Create index Ralmevel_Index_ETypeID_ on Belrator_Billindex(ETypeID_);");
                sB.Append(" Create index Ralmevel_Index_DTypeID_ on Belrator_Billindex(DTypeID_);");
                sB.Append(" Create index Ralmevel_Index_VipCardID on Belrator_Billindex(VipCardID);");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                // Lines share BillNumberID with their header in Belrator_Billindex. It is NOT NULL
                // here but not unique, since the key is Num. The index on BillNumberID below
                // serves fetching the lines of one bill.
                sB.Append(" CREATE TABLE [Belrator_Billindex_List] (  ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                sB.Append(" [BillNumberID] [varchar] (100) NOT NULL ,");
                sB.Append(" [DetailRowID] [Int]  default '0' , ");
                sB.Append(" [STypeID_] [varchar] (100)  default '' , ");
                sB.Append(" [IsPayAType] [numeric] (12,0)  default '0' ,  ");
                sB.Append(" [PTypeID_] [varchar] (100) default '' ,  ");
                sB.Append(" [PTypeUserCode] [varchar] (100) default '' ,  ");
                sB.Append(" [PTypeName] [varchar] (100) default '' ,  ");
                sB.Append(" [KTypeID_] [varchar] (100)  default '' , ");
                sB.Append(" [KTypeID2_] [varchar] (100)  default '' , ");
                sB.Append(" [UnitID_] [varchar] (100)  default '' , ");
                sB.Append(" [UintNum] [varchar] (100)  default '' , ");
                sB.Append(" [UintName] [varchar] (100)  default '' , ");
                // Apart from IsPayAType and Tax, the numeric columns here are numeric(28,8), with
                // 20 digits before the point. That includes CostPrice through TaxTotal, which
                // Belrator_CusStock_List holds as numeric(20,8).
                sB.Append(" [UintRate] [numeric] (28,8)  default '1' ,  ");
                sB.Append(" [PDAQty] [numeric] (28,8)  default '0' ,  ");
                sB.Append(" [PDAPrice] [numeric] (28,8) default '0' , ");
                sB.Append(" [PDADiscount] [numeric] (28,8) default '1' , ");
                sB.Append(" [PDADistPrice] [numeric] (28,8) default '0' , ");
                sB.Append(" [UnitPrice] [numeric] (28,8) default '0' , ");
                sB.Append(" [GoodsNumber] [nvarchar] (120) default '' ,  ");
                sB.Append(" [ProduceDate] [nvarchar] (120) default '' ,  ");
                sB.Append(" [ValidDate] [nvarchar] (120) default '' ,  ");
                sB.Append(" [Serial] [varchar] (8000) default '' ,  ");
                sB.Append(" [ColorID] [nvarchar] (100) default '' ,  ");
                sB.Append(" [ColorName] [nvarchar] (100) default '' ,  ");
                sB.Append(" [SizeID] [nvarchar] (100) default '' ,  ");
                sB.Append(" [SizeName] [nvarchar] (100) default '' ,  ");
                sB.Append(" [OrderCode] [varchar] (100)  default '' , ");
                sB.Append(" [OrderDlyID] [varchar] (100)  default '' , ");
                sB.Append(" [OrderBakID] [varchar] (100)  default '' , ");
                sB.Append(" [CostPrice] [numeric] (28,8) default '0' , ");
                sB.Append(" [StockQty] [numeric] (28,8)  default '0' ,  ");
                sB.Append(" [RetailPrice] [numeric] (28,8)  default '0' ,  ");
                sB.Append(" [Discount] [numeric] (28,8) default '1' , ");
                sB.Append(" [BillQTY] [numeric] (28,8) default '0' ,  ");
                sB.Append(" [BillPrice] [numeric] (28,8)  default '0' ,  ");
                sB.Append(" [BillDistPrice] [numeric] (28,8)  default '0' ,  ");
                sB.Append(" [BillTotal] [Numeric] (28,8)  default '0' , ");
                sB.Append(" [BillDistTotal] [Numeric] (28,8)  default '0' , ");
                sB.Append(" [TaxRate] [Numeric] (28,8)  default '0' , ");
                // Tax is numeric(28,4): 24 digits before the point and four decimals.
                sB.Append(" [Tax] [Numeric] (28,4)  default '0' , ");
                sB.Append(" [TaxTotal] [Numeric] (28,8)  default '0' , ");
                sB.Append(" [PriceTrack][nvarchar](2) default '0', ");
                sB.Append(" [DlyOrder] [nvarchar] (100) default '' ,");
                sB.Append(" [GoodSorder] [nvarchar] (1000) default '' ,");
                sB.Append(" [OrderID] [nvarchar] (100) default '' ,");
                sB.Append(" [DetailType] [nvarchar] (100) default '' ,");
                sB.Append(" [UsedType] [nvarchar] (100) default '' ,");
                // ParBarcode and PackQty allow 3500 characters, and stockuniqueid and GoodSorder
                // allow 1000.
                sB.Append(" [ParBarcode] [nvarchar] (3500) default '' ,");
                sB.Append(" [stockuniqueid] [nvarchar] (1000) default '' ,");
                sB.Append(" [Feld3] [nvarchar] (100) default '' ,");
                sB.Append(" [PackQty] [nvarchar] (3500) default '' ,");
                sB.Append(" [Comment] [varchar] (300)  default '' ,      ");
                sB.Append(" [Uint2Rate] [Numeric] (28,8)  default '0' , ");
                // DistTotal and PreferenTotal are text columns, so unlike BillTotal they are not
                // numeric.
                sB.Append(" [DistTotal] [nvarchar] (1000) default '' ,");
                sB.Append(" [Feld1] [nvarchar] (3500) default '' ,");
                sB.Append(" [Feld2] [nvarchar] (3500) default '' ,");
                sB.Append(" [PreferenTotal] [nvarchar] (200) default '' ,");
                sB.Append(" CONSTRAINT [PK_Belrator_Billindex_List] PRIMARY KEY ");
                sB.Append("  CLUSTERED   ([Num] )  ON [PRIMARY]  ) ON [PRIMARY] ");


                // Six indexes follow, on BillNumberID, PTypeID_, KTypeID_, KTypeID2_, ColorID and
                // SizeID.
                sB.Append(" Create index Ralmevel_IndexList_BillNumberID on Belrator_Billindex_List(BillNumberID);");
                sB.Append(" Create index Ralmevel_IndexList_PTypeID_ on Belrator_Billindex_List(PTypeID_);");
                sB.Append(" Create index Ralmevel_IndexList_KTypeID_ on Belrator_Billindex_List(KTypeID_);");
                sB.Append(" Create index Ralmevel_IndexList_KTypeID2_ on Belrator_Billindex_List(KTypeID2_);");
                sB.Append(" Create index Ralmevel_IndexList_ColorID on Belrator_Billindex_List(ColorID);");
                sB.Append(" Create index Ralmevel_IndexList_SizeID on Belrator_Billindex_List(SizeID);");
                DbHelperSQL.ExecuteSql(sB.ToString());


                sB = new StringBuilder();
                // Unlike Belrator_Billindex, this header is keyed on Num. BillNumberID must be
                // supplied, since it is NOT NULL without a default, but it may repeat.
                sB.Append(" CREATE TABLE Belrator_BillCheckIndex(");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                sB.Append(" [BillNumberID] [nvarchar] (100) NOT NULL ,");
                sB.Append(" [STypeID_] [varchar] (100)  default '' , ");
                sB.Append(" [BillType] [nvarchar] (100) default '' ,");
                sB.Append(" [BillName] [nvarchar] (100) default '' ,");
                sB.Append(" [BillDate]  [nvarchar] (100) default '' , ");
                sB.Append(" [BillCode] [nvarchar] (100) default '' ,");
                sB.Append(" [BTypeID_] [nvarchar] (100) default '' ,");
                sB.Append(" [BTypeName] [nvarchar] (200) default '' ,");
                sB.Append(" [KTypeID_] [nvarchar] (100) default '' ,");
                sB.Append(" [KTypeName] [nvarchar] (100) default '' ,");
                sB.Append(" [KTypeID2_] [nvarchar] (100) default '' ,");
                sB.Append(" [KTypeName2] [nvarchar] (100) default '' ,");
                sB.Append(" [ETypeID_] [nvarchar] (100) default '' ,");
                sB.Append(" [ETypeName] [nvarchar] (100) default '' ,");
                sB.Append(" [CheckID] [nvarchar] (100) default '' ,");
                sB.Append(" [CheckName] [nvarchar] (100) default '' ,");
                sB.Append(" [Comment] [nvarchar] (200) default '' ,");
                sB.Append(" [Deleted] [numeric] (5,0) default '0' , ");
                sB.Append(" [State] [numeric] (5,0)  default '0' , ");
                // Sum_Qty is numeric(12,2), up to 9999999999.99, while Sum_Total is numeric(12,4),
                // up to 99999999.9999. A value of 100000000 fits Sum_Qty but overflows Sum_Total.
                sB.Append(" [Sum_Qty] [numeric] (12,2)  default '0' ,");
                sB.Append(" [Sum_Total] [numeric] (12,4)  default '0' ,");
                sB.Append(" [Feld1] [nvarchar] (200) default '' ,");
                sB.Append(" [Feld2] [nvarchar] (200) default '' ,");
                sB.Append(" [Feld3] [nvarchar] (200) default '' ,");
                sB.Append(" [Feld4] [nvarchar] (200) default '' ,");
                sB.Append(" [Feld5] [nvarchar] (200) default '',");
                sB.Append(" CONSTRAINT [PK_Belrator_BillCheckIndex] PRIMARY KEY ");
                sB.Append(" CLUSTERED   ([Num] )  ON [PRIMARY]  ) ON [PRIMARY] ");
                DbHelperSQL.ExecuteSql(sB.ToString());
                sB = new StringBuilder();
                sB.Append(" CREATE TABLE Belrator_BillCheckIndex_List ( ");
                sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                // BillNumberID is nullable here, has a default and no index, unlike the NOT NULL
                // column in the header table.
                sB.Append(" [BillNumberID] [nvarchar] (100) default '' ,");
                sB.Append(" [STypeID_] [varchar] (100)  default '' , ");
                sB.Append(" [BillType] [nvarchar] (100) default '' ,");
                sB.Append(" [BarCode] [nvarchar] (100) default '' ,");
                sB.Append(" [PTypeID_] [nvarchar] (100) default '' ,");
                sB.Append(" [PUserCode] [nvarchar] (100) default '' ,");
                sB.Append(" [PFullName] [nvarchar] (100) default '' ,");
                sB.Append(" [KTypeID_] [nvarchar] (100) default '' ,");
                sB.Append(" [KFullName] [nvarchar] (100) default '',");
                sB.Append(" [KTypeID2_] [nvarchar] (100) default '' ,");
                sB.Append(" [KFullName2] [nvarchar] (100) default '' ,");
                sB.Append(" [UintNum] [nvarchar] (100)  default '' ,");
                sB.Append(" [UintName] [nvarchar] (100) default '' ,");
                // UintRate is numeric(20,8) defaulting to 0, whereas Belrator_Billindex_List gives
                // its UintRate a default of 1.
                sB.Append(" [UintRate] [numeric] (20,8) default '0' ,");
                // UnitQty, PassQty and BigUnitQty are numeric(12,2). UnitPrice and Total are
                // numeric(12,4), with 8 digits before the point, and BigUintRate is numeric(12,0).
                sB.Append(" [UnitQty] [numeric] (12,2) default '0' ,");
                sB.Append(" [PassQty] [numeric] (12,2) default '0' ,");
                sB.Append(" [UnitPrice] [numeric] (12,4) default '0' ,");
                sB.Append(" [Total] [numeric] (12,4) default '0' ,");
                sB.Append(" [BigUintName] [nvarchar] (100) default '' ,");
                sB.Append(" [BigUintRate] [numeric] (12,0) default '0' ,");
                sB.Append(" [BigUnitQty] [numeric] (12,2) default '0' ,");
                sB.Append(" [InOutFactoryDate] [nvarchar] (120) default '' ,  ");
                sB.Append(" [GoodsNumber] [nvarchar] (120) default '' ,  ");
                sB.Append(" [ProduceDate] [nvarchar] (120) default '' ,  ");
                sB.Append(" [ValidDate] [nvarchar] (120) default '' ,  ");
                sB.Append(" [Serial] [varchar] (8000) default '' ,  ");
                sB.Append(" [ColorID] [nvarchar] (100) default '' ,");
                sB.Append(" [ColorName] [nvarchar] (100) default '' ,");
                sB.Append(" [SizeID] [nvarchar] (100) default '' ,");
                sB.Append(" [SizeName] [nvarchar] (100) default '',");
                sB.Append(" [State] [numeric] (5,0)  default '0' , ");
                sB.Append(" [Comment] [nvarchar] (500)  default '' ,");
                sB.Append(" [Feld1] [nvarchar] (200) default '' ,");
                sB.Append(" [Feld2] [nvarchar] (200) default '' ,");
                sB.Append(" [Feld3] [nvarchar] (200) default '' ,");
                sB.Append(" [Feld4] [nvarchar] (200) default '',");
                sB.Append(" [Feld5] [nvarchar] (200) default '',");
                sB.Append(" CONSTRAINT [PK_Belrator_BillCheckIndex_List] PRIMARY KEY ");
                sB.Append(" CLUSTERED   ([Num] )  ON [PRIMARY]  ) ON [PRIMARY] ");
                DbHelperSQL.ExecuteSql(sB.ToString());

                sB = new StringBuilder();
                // Belrator_TrackPrice has no key, identity or index, so repeated inserts for the
                // same BTypeID_ and PTypeID_ pair are all kept.
                sB.Append(" CREATE table [dbo].[Belrator_TrackPrice](");
                sB.Append(" [BTypeID_] [varchar](150) DEFAULT (''),");
                sB.Append(" [PTypeID_] [varchar](150) DEFAULT (''),");
                // Ucode is int with no default. The four price and discount columns are
                // numeric(18,2), so 1.005 is stored as 1.01 and up to 16 digits fit before the
                // point.
                sB.Append(" [Ucode] [int],");
                sB.Append(" [CostPrice]  [numeric](18, 2),");
                sB.Append(" [SalePrice][numeric](18, 2),");
                sB.Append(" [BuyDiscount] [numeric](18, 2),");
                sB.Append(" [SaleDiscount] [numeric](18, 2),");
                sB.Append(" [BuyDate] [varchar](150) DEFAULT (''),");
                sB.Append(" [SaleDate] [varchar](150) DEFAULT (''));");
                DbHelperSQL.ExecuteSql(sB.ToString());


                sB = new StringBuilder();
                // CheckQty is text. BillNumberID allows 500 characters, while the other ID columns
                // allow 120.
                tableName = "Belrator_BillCheck_PTypeSum";
                sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                sB.Append(" id = object_id(N'[dbo].[" + tableName + "]') And xtype='U')");
                sB.Append(" Begin ");
                sB.Append(" CREATE TABLE [dbo].[Belrator_BillCheck_PTypeSum] (");
                sB.Append(" [Num] [bigint] IDENTITY (1, 1) NOT NULL , ");
                sB.Append(" [BillNumberID] [nvarchar] (500)   DEFAULT (''),");
                sB.Append(" [BillCheckID] [nvarchar] (120)   DEFAULT (''),");
                sB.Append(" [CheckQty] [nvarchar] (120)   DEFAULT (''),");
                sB.Append(" [PTypeID_] [nvarchar] (120)   DEFAULT (''),");
                sB.Append(" [CargoID] [nvarchar] (120)   DEFAULT (''),");
                sB.Append(" [GoodsNumber] [nvarchar] (120)   DEFAULT (''),");
                sB.Append(" [ColorID] [nvarchar] (120)   DEFAULT (''),");
                sB.Append(" [Feld1] [varchar] (120)   DEFAULT (''));");
                sB.Append(" End ");
                DbHelperSQL.ExecuteSql(sB.ToString());


                sB = new StringBuilder();

                   // Belrator_SysdataType has no existence check.
                   sB.Append(" CREATE TABLE [dbo].[Belrator_SysdataType] (  ");
                    // SysID is the identity and clustered key, named
                    // PK_Belrator_SysdataType_SysID. Constraint names must be unique within the
                    // schema, so each table here uses its own PK_ name.
                    sB.Append(" [SysID] [int] IDENTITY (1, 1) NOT NULL ,  ");
                    sB.Append(" [STypeID_] [varchar] (100)  default '' , ");
                    sB.Append(" [TypeClass] [varchar] (120) default '' , ");
                    // SysValues and Deleted are int defaulting to 0. SortNum is text, so sorting
                    // by it compares strings, and TypeImage is a nullable image column.
                    sB.Append(" [SysValues] [Int]  default '0' , ");
                    sB.Append(" [ValueType] [varchar] (120) default '' , ");
                    sB.Append(" [Deleted] [Int]  default '0' , ");
                    sB.Append(" [TypeName] [varchar] (200) default '' , ");
                    sB.Append(" [FullName] [varchar] (200) default '' , ");
                    sB.Append(" [TypeValues] [varchar] (1000) default '' , ");
                    sB.Append(" [Comment] [varchar] (500) default '', ");
                    sB.Append(" [Say] [varchar] (500) default '', ");
                    sB.Append(" [Feld1] [varchar] (100) default '', ");
                    sB.Append(" [Feld2] [varchar] (100) default '', ");
                    sB.Append(" [Feld3] [varchar] (100) default '', ");
                    sB.Append(" [SortNum] [varchar] (100) default '', ");
                    sB.Append(" [TypeImage] [Image], ");
                    sB.Append(" CONSTRAINT [PK_Belrator_SysdataType_SysID] PRIMARY KEY  ");
                    sB.Append(" CLUSTERED  ([SysID] )  ON [PRIMARY]  ) ON [PRIMARY]; ");
                    DbHelperSQL.ExecuteSql(sB.ToString());

                    sB = new StringBuilder();
                    // No existence check. This table carries the Belrator_SysdataType columns up
                    // to Feld3, without SortNum and TypeImage.
                    sB.Append(" CREATE TABLE [dbo].[Belrator_DealersSysdataType] (  ");
                    sB.Append(" [SysID] [int] IDENTITY (1, 1) NOT NULL ,  ");
                    sB.Append(" [STypeID_] [varchar] (100)  default '' , ");
                    sB.Append(" [TypeClass] [varchar] (120) default '' , ");
                    sB.Append(" [SysValues] [Int]  default '0' , ");
                    sB.Append(" [ValueType] [varchar] (120) default '' , ");
                    sB.Append(" [Deleted] [Int]  default '0' , ");
                    sB.Append(" [TypeName] [varchar] (200) default '' , ");
                    sB.Append(" [FullName] [varchar] (200) default '' , ");
                    // TypeValues is varchar(200) here but varchar(1000) in Belrator_SysdataType. A
                    // value longer than 200 fits there and not here.
                    sB.Append(" [TypeValues] [varchar] (200) default '' , ");
                    sB.Append(" [Comment] [varchar] (500) default '', ");
                    sB.Append(" [Say] [varchar] (500) default '', ");
                    sB.Append(" [Feld1] [varchar] (100) default '', ");
                    sB.Append(" [Feld2] [varchar] (100) default '', ");
                    sB.Append(" [Feld3] [varchar] (100) default '', ");
                    sB.Append(" CONSTRAINT [PK_Belrator_DealersSysdataType_SysID] PRIMARY KEY  ");
                    sB.Append(" CLUSTERED  ([SysID] )  ON [PRIMARY]  ) ON [PRIMARY]; ");
                    DbHelperSQL.ExecuteSql(sB.ToString());

                    // Belrator_Sysdata lacks the STypeID_ column of Belrator_SysdataType and adds
                    // zalteliotime. It is guarded with Begin/End, so an existing table is left
                    // untouched.
                    tableName = "Belrator_Sysdata";
                    sB = new StringBuilder();
                    sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                    sB.Append(" id = object_id(N'[dbo].[" + tableName + "]') And xtype='U')");
                    sB.Append(" Begin ");
                    sB.Append(" CREATE TABLE [dbo].[Belrator_Sysdata] (  ");
                    sB.Append(" [SysID] [int] IDENTITY (1, 1) NOT NULL ,  ");
                    sB.Append(" [TypeClass] [varchar] (120) default '' , ");
                    sB.Append(" [SysValues] [Int]  default '0' , ");
                    sB.Append(" [ValueType] [varchar] (120) default '' , ");
                    sB.Append(" [Deleted] [Int]  default '0' , ");
                    sB.Append(" [TypeName] [varchar] (200) default '' , ");
                    sB.Append(" [FullName] [varchar] (200) default '' , ");
                    sB.Append(" [TypeValues] [varchar] (1000) default '' , ");
                    sB.Append(" [Comment] [varchar] (500) default '', ");
                    sB.Append(" [Say] [varchar] (500) default '', ");
                    sB.Append(" [Feld1] [varchar] (100) default '', ");
                    sB.Append(" [Feld2] [varchar] (100) default '', ");
                    // zalteliotime has no default, so rows inserted without it hold NULL, while the
                    // neighbouring text columns default to ''.
                    sB.Append(" zalteliotime varchar(100)   ,");
                    sB.Append(" [Feld3] [varchar] (100) default '', ");
                    sB.Append(" [SortNum] [varchar] (100) default '', ");
                    sB.Append(" [TypeImage] [Image], ");
                    sB.Append(" CONSTRAINT [PK_Belrator_Sysdata_SysID] PRIMARY KEY  ");
                    sB.Append(" CLUSTERED  ([SysID] )  ON [PRIMARY]  ) ON [PRIMARY]; ");
                    sB.Append(" End ");
                    DbHelperSQL.ExecuteSql(sB.ToString());

                    // Like Belrator_Sysdata, but with TypeValues at 200 characters and
                    // zalteliotime at 500, and without SortNum.
                    tableName = "Belrator_DealersSysdata";
                    sB = new StringBuilder();
                    sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                    sB.Append(" id = object_id(N'[dbo].[" + tableName + "]') And xtype='U')");
                    sB.Append(" Begin ");
                    sB.Append(" CREATE TABLE [dbo].[Belrator_DealersSysdata] (  ");
                    sB.Append(" [SysID] [int] IDENTITY (1, 1) NOT NULL ,  ");
                    sB.Append(" [TypeClass] [varchar] (120) default '' , ");
                    sB.Append(" [SysValues] [Int]  default '0' , ");
                    sB.Append(" [ValueType] [varchar] (120) default '' , ");
                    sB.Append(" [Deleted] [Int]  default '0' , ");
                    sB.Append(" [TypeName] [varchar] (200) default '' , ");
                    sB.Append(" [FullName] [varchar] (200) default '' , ");
                    sB.Append(" [TypeValues] [varchar] (200) default '' , ");
                    sB.Append(" [Comment] [varchar] (500) default '', ");
                    // zalteliotime has no default and is NULL when omitted.
                    sB.Append(" [zalteliotime] [varchar] (500)  , ");
                    sB.Append(" [Say] [varchar] (500) default '', ");
                    sB.Append(" [Feld1] [varchar] (100) default '', ");
                    sB.Append(" [Feld2] [varchar] (100) default '', ");
                    sB.Append(" [Feld3] [varchar] (100) default '', ");
                    sB.Append(" [TypeImage] image , ");
                    sB.Append(" CONSTRAINT [PK_Belrator_DealersSysdata_SysID] PRIMARY KEY  ");
                    sB.Append(" CLUSTERED  ([SysID] )  ON [PRIMARY]  ) ON [PRIMARY]; ");
                    sB.Append(" End ");
                    DbHelperSQL.ExecuteSql(sB.ToString());

                    // LimitValue and Deleted are int, with defaults converted from '0'.
                    // zalteliotime follows Deleted here but comes before it in Belrator_UserLimit,
                    // which matters only for an INSERT without a column list.
                    tableName = "Belrator_DealersUserLimit";
                    sB = new StringBuilder();
                    sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                    sB.Append(" id = object_id(N'[dbo].[" + tableName + "]') And xtype='U')");
                    sB.Append(" Begin ");
                    sB.Append(" CREATE TABLE [dbo].[Belrator_DealersUserLimit] (");
                    sB.Append(" [Num] [bigint] IDENTITY (1, 1) NOT NULL , ");
                    sB.Append(" [TypeID_] [varchar] (120)   DEFAULT (''), ");
                    sB.Append(" [Sort] [varchar] (120)   DEFAULT (''),");
                    sB.Append(" [SortName] [varchar] (120)   DEFAULT (''),");
                    sB.Append(" [LimitType] [nvarchar] (120)   DEFAULT (''),");
                    sB.Append(" [LimitName] [nvarchar] (120)   DEFAULT (''),");
                    sB.Append(" [LimitValue] [int] DEFAULT ('0'), ");
                    sB.Append(" [Deleted] [int] DEFAULT ('0'), ");
                    // zalteliotime has no default here either.
                    sB.Append(" zalteliotime varchar(100)    ,");
                    sB.Append(" [Comment] nvarchar (150) DEFAULT (''),");
                    sB.Append(" [Feld1] [varchar] (120)   DEFAULT (''),");
                    sB.Append(" [Feld2] [varchar] (120)   DEFAULT (''),");
                    sB.Append(" [Feld3] [varchar] (120)   DEFAULT (''),");
                    sB.Append(" [Feld4] [varchar] (120)   DEFAULT (''), ");
                    sB.Append(" [Feld5] [varchar] (120)   DEFAULT (''),");
                    sB.Append(" CONSTRAINT [PK_Belrator_DealersUserLimit] PRIMARY KEY ");
                    sB.Append(" CLUSTERED   ([Num] )  ON [PRIMARY]  ) ON [PRIMARY] ");
                    sB.Append(" End ");
                    DbHelperSQL.ExecuteSql(sB.ToString());



                    // Same guard pattern and bigint clustered key as Belrator_DealersUserLimit,
                    // with the column order noted there.
                    tableName = "Belrator_UserLimit";
                    sB = new StringBuilder();
                    sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                    sB.Append(" id = object_id(N'[dbo].[" + tableName + "]') And xtype='U')");
                    sB.Append(" Begin ");
                    sB.Append(" CREATE TABLE [dbo].[Belrator_UserLimit] (");
                    sB.Append(" [Num] [bigint] IDENTITY (1, 1) NOT NULL , ");
                    sB.Append(" [TypeID_] [varchar] (120)   DEFAULT (''), ");
                    sB.Append(" [Sort] [varchar] (120)   DEFAULT (''),");
                    sB.Append(" [SortName] [varchar] (120)   DEFAULT (''),");
                    sB.Append(" [LimitType] [nvarchar] (120)   DEFAULT (''),");
                    sB.Append(" [LimitName] [nvarchar] (120)   DEFAULT (''),");
                    sB.Append(" [LimitValue] [int] DEFAULT ('0'), ");
                    // zalteliotime has no default and is NULL when omitted.
                    sB.Append(" zalteliotime varchar(100)   ,");
                    sB.Append(" [Deleted] [int] DEFAULT ('0'), ");
                    sB.Append(" [Comment] nvarchar (150) DEFAULT (''),");
                    sB.Append(" [Feld1] [varchar] (120)   DEFAULT (''),");
                    sB.Append(" [Feld2] [varchar] (120)   DEFAULT (''),");
                    sB.Append(" [Feld3] [varchar] (120)   DEFAULT (''),");
                    sB.Append(" [Feld4] [varchar] (120)   DEFAULT (''), ");
                    sB.Append(" [Feld5] [varchar] (120)   DEFAULT (''),");
                    // Only the non-dealer limit table has SortNum. Belrator_DealersUserLimit above
                    // has no such column.
                    sB.Append(" [SortNum] [varchar] (100) default '', ");
                    sB.Append(" CONSTRAINT [PK_Belrator_UserLimit] PRIMARY KEY ");
                    sB.Append(" CLUSTERED   ([Num] )  ON [PRIMARY]  ) ON [PRIMARY] ");
                    sB.Append(" End ");
                    DbHelperSQL.ExecuteSql(sB.ToString());


                    sB = new StringBuilder();
                    // Belrator_DealersUserLimitType has no existence check.
                    sB.Append(" CREATE TABLE [dbo].[Belrator_DealersUserLimitType] (");
                    // The limit type tables carry the Belrator_DealersUserLimit columns without
                    // TypeID_ and zalteliotime, and add IsUsed, an int defaulting to 0.
                    sB.Append(" [Num] [bigint] IDENTITY (1, 1) NOT NULL , ");
                    sB.Append(" [Sort] [varchar] (120)   DEFAULT (''),");
                    sB.Append(" [SortName] [varchar] (120)   DEFAULT (''),");
                    sB.Append(" [LimitType] [nvarchar] (120)   DEFAULT (''),");
                    sB.Append(" [LimitName] [nvarchar] (120)   DEFAULT (''),");
                    sB.Append(" [LimitValue] [int] DEFAULT ('0'), ");
                    sB.Append(" [IsUsed] [int] DEFAULT ('0'), ");
                    sB.Append(" [Deleted] [int] DEFAULT ('0'), ");
                    sB.Append(" [Comment] nvarchar (150) DEFAULT (''),");
                    sB.Append(" [Feld1] [varchar] (120)   DEFAULT (''),");
                    sB.Append(" [Feld2] [varchar] (120)   DEFAULT (''),");
                    sB.Append(" [Feld3] [varchar] (120)   DEFAULT (''),");
                    sB.Append(" [Feld4] [varchar] (120)   DEFAULT (''), ");
                    sB.Append(" [Feld5] [varchar] (120)   DEFAULT (''),");
                    sB.Append(" CONSTRAINT [PK_Belrator_DealersUserLimitType] PRIMARY KEY");
                    sB.Append(" CLUSTERED   ([Num] )  ON [PRIMARY]  ) ON [PRIMARY]");
                    DbHelperSQL.ExecuteSql(sB.ToString());



                    sB = new StringBuilder();
                    // Same as Belrator_DealersUserLimitType plus SortNum, with no existence check.
                    sB.Append(" CREATE TABLE [dbo].[Belrator_UserLimitType] (");
                    sB.Append(" [Num] [bigint] IDENTITY (1, 1) NOT NULL , ");
                    sB.Append(" [Sort] [varchar] (120)   DEFAULT (''),");
                    sB.Append(" [SortName] [varchar] (120)   DEFAULT (''),");
                    sB.Append(" [LimitType] [nvarchar] (120)   DEFAULT (''),");
                    sB.Append(" [LimitName] [nvarchar] (120)   DEFAULT (''),");
                    sB.Append(" [LimitValue] [int] DEFAULT ('0'), ");
                    sB.Append(" [IsUsed] [int] DEFAULT ('0'), ");
                    sB.Append(" [Deleted] [int] DEFAULT ('0'), ");
                    sB.Append(" [Comment] nvarchar (150) DEFAULT (''),");
                    sB.Append(" [Feld1] [varchar] (120)   DEFAULT (''),");
                    sB.Append(" [Feld2] [varchar] (120)   DEFAULT (''),");
                    sB.Append(" [Feld3] [varchar] (120)   DEFAULT (''),");
                    sB.Append(" [Feld4] [varchar] (120)   DEFAULT (''), ");
                    sB.Append(" [Feld5] [varchar] (120)   DEFAULT (''),");
                    sB.Append(" [SortNum] [varchar] (100) default '', ");
                    sB.Append(" CONSTRAINT [PK_Belrator_UserLimitType] PRIMARY KEY");
                    sB.Append(" CLUSTERED   ([Num] )  ON [PRIMARY]  ) ON [PRIMARY]");
                    DbHelperSQL.ExecuteSql(sB.ToString());
                    sB = new StringBuilder();
                    // Belrator_BillName has no existence check and is keyed on the SysID identity,
                    // so BillType values may repeat.
                    sB.Append(" CREATE TABLE [dbo].[Belrator_BillName] (  ");
                    sB.Append(" [SysID] [int] IDENTITY (1, 1) NOT NULL ,  ");
                    // BillType, BillTypeID and BillName are text columns of 120 characters. No
                    // seed rows are written here.
                    sB.Append(" [BillType] [varchar] (120)  default '' , ");
                    sB.Append(" [BillTypeID] [varchar] (120) default '' , ");
                    sB.Append(" [BillName] [varchar] (120)  default '' , ");
                    sB.Append(" [BillHead] [varchar] (120)  default '' , ");
                    sB.Append(" [Type] [varchar] (120)  default '' , ");
                    sB.Append(" [TypeName] [varchar] (120)  default '' , ");
                    sB.Append(" [InOutType] [varchar] (120)  default '' , ");
                    sB.Append(" [Deleted] [int] DEFAULT ('0'), ");
                    sB.Append(" [Say] nvarchar (200) DEFAULT (''),");
                    sB.Append(" [Comment] nvarchar (200) DEFAULT (''),");
                    sB.Append(" CONSTRAINT [PK_Belrator_BillName_SysID] PRIMARY KEY  ");
                    sB.Append(" CLUSTERED  ([SysID] )  ON [PRIMARY]  ) ON [PRIMARY]; ");
                    DbHelperSQL.ExecuteSql(sB.ToString());


                    tableName = "Belrator_BillCode_Seed";
                    sB = new StringBuilder();
                    sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                    sB.Append(" id = object_id(N'[dbo].[" + tableName + "]') And xtype='U')");
                    sB.Append(" Begin ");
                    sB.Append(" CREATE TABLE [Belrator_BillCode_Seed] (");
                    // _ID is the identity, and there is no primary key. The two indexes below
                    // cover BillTypeID and STypeID_.
                    sB.Append(" [_ID] [int] IDENTITY(1,1) NOT NULL,");
                    sB.Append(" [BillType] [varchar](100) DEFAULT (''),");
                    sB.Append(" [BillTypeID] [varchar](100) DEFAULT (''),");
                    sB.Append(" [STypeID_] [varchar](100) DEFAULT (''),");
                    sB.Append(" [KTypeID_] [varchar](100) DEFAULT (''),");
                    sB.Append(" [ETypeID_] [varchar](100) DEFAULT (''),");
                    sB.Append(" [BillDate] [varchar](100) DEFAULT (''),");
                    // Seed is numeric(18,0) NOT NULL with no default, so every INSERT must supply
                    // it. It holds whole numbers of up to 18 digits.
                    sB.Append(" [Seed] [numeric](18, 0) NOT NULL,");
                    sB.Append(" [Comment] [nvarchar] (500)  default '');");
                    sB.Append(" Create index G_BillCode1 on Belrator_BillCode_Seed(BillTypeID);");
                    sB.Append(" Create index G_BillCode2 on Belrator_BillCode_Seed(STypeID_);");
                    sB.Append(" End ");
                    DbHelperSQL.ExecuteSql(sB.ToString());


                    sB = new StringBuilder();

                    // Belrator_DispatchVisit has no existence check.
                    sB.Append(" CREATE TABLE [Belrator_DispatchVisit] ( ");
                    sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,");
                    // VisitType, VisitDateTime and the ID columns are all text. The three indexes
                    // below cover CusTypeID, EmpTypeID and DeviceID, and obligate to obligate12
                    // are thirteen spare columns.
                    sB.Append(" [VisitType] [varchar] (100)  default '' ,");
                    sB.Append(" [VisitDateTime] [varchar] (100)  default '' ,");
                    sB.Append(" [CusTypeID] [varchar] (100)  default '' , ");
                    sB.Append(" [CusName] [varchar] (160)  default '' ,");
                    sB.Append(" [EmpTypeID] [varchar] (100)  default '' ,");
                    sB.Append(" [EmpName] [varchar] (160)  default '' ,");
                    sB.Append(" [DeviceID] [varchar] (100)  default '' ,");
                    sB.Append(" [DeviceName] [varchar] (160)  default '' ,");
                    sB.Append(" [Deleted] [Int]  default '0' ,");
                    sB.Append(" [GPS] [varchar] (200)  default '' , ");
                    sB.Append(" [productInformation ] [varchar] (200)  default '' , ");
                    sB.Append(" [Price ] [varchar] (200)  default '' , ");
                    sB.Append(" [ImgIn] [varchar] (200)  default '' , ");
                    sB.Append(" [Explain] [varchar] (200)  default '' ,");
                    sB.Append(" [Comment] [varchar] (200)  default '', ");
                    sB.Append(" [obligate] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate1] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate2] [varchar] (200)  default '' ,");
                    sB.Append(" [obligate3] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate4] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate5] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate6] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate7] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate8] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate9] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate10] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate11] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate12] [varchar] (200)  default ''  ");
                    sB.Append(" CONSTRAINT [PK_Belrator_DispatchVisit] PRIMARY KEY");
                    sB.Append(" CLUSTERED  ([Num] )  ON [PRIMARY]  ) ON [PRIMARY];");

                    sB.Append(" Create index DispatchVisitIndex1 on Belrator_DispatchVisit(CusTypeID);");
                    sB.Append(" Create index DispatchVisitIndex2 on Belrator_DispatchVisit(EmpTypeID);");
                    sB.Append(" Create index DispatchVisitIndex3 on Belrator_DispatchVisit(DeviceID);");
                    DbHelperSQL.ExecuteSql(sB.ToString());
                    sB = new StringBuilder();
                    // No existence check. TypeID_ and ParID are NOT NULL without defaults, so
                    // every insert supplies both. Leveal, Sonnum and Soncount are numeric(5,0),
                    // whole numbers up to 99999, defaulting to 0.
                    sB.Append(" CREATE TABLE [Belrator_Employee] (  ");
                    sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL , ");
                    sB.Append(" [TypeID_] [varchar] (100) NOT NULL , ");
                    sB.Append("  [ParID] [varchar] (100) NOT NULL , ");
                    sB.Append(" [Leveal] [numeric] (5,0)  default '0' , ");
                    sB.Append(" [Sonnum] [numeric] (5,0)  default '0' , ");
                    sB.Append("  [Soncount] [numeric] (5,0)  default '0' , ");
                    sB.Append(" [UserCode] [varchar] (100)  default '' , ");
                    sB.Append(" [FullName] [varchar] (160)  default '' , ");
                    sB.Append(" [NamePy] [varchar] (100)  default '' , ");
                    sB.Append(" [Rec] [varchar] (20)  default '0' , ");
                    sB.Append(" [ParRec] [varchar] (20)  default '0', ");
                    sB.Append(" [IsUsed] [Int]  default '0' , ");
                    sB.Append("  [Address] [varchar] (200)  default '' , ");
                    sB.Append("  [Tel] [varchar] (100)  default '' , ");
                    sB.Append("  [MoPhone] [varchar] (100)  default '' , ");
                    sB.Append("  [Explain] [varchar] (200)  default '' , ");
                    // DBTimesTamp has the timestamp type. SQL Server sets and changes it on every
                    // insert and update, it cannot be written directly, and a table can hold only
                    // one such column. Comparing a stored value with the current one shows whether
                    // the row changed in between.
                    sB.Append("  [DBTimesTamp] [TimesTamp], ");
                    sB.Append("  [Comment] [varchar] (200)  default '' , ");
                    sB.Append("  [obligate] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate1] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate2] [varchar] (200)  default '' ,");
                    sB.Append(" [obligate3] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate4] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate5] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate6] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate7] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate8] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate9] [varchar] (200)  default ''  ");
                    sB.Append("  CONSTRAINT [PK_Belrator_Employee] PRIMARY KEY ");
                    sB.Append("  CLUSTERED  ([Num] )  ON [PRIMARY]  ) ON [PRIMARY]; ");
                    // The index on TypeID_ is not unique, so two rows with the same TypeID_ are
                    // both accepted.
                    sB.Append("  Create index Belrator_EmployeeIndex on Belrator_Employee(TypeID_); ");
                    DbHelperSQL.ExecuteSql(sB.ToString());



                    sB = new StringBuilder();
                    sB.Append(" CREATE TABLE [Belrator_Customer] ( ");
                    sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL , ");
                    // TypeID_ and ParID are NOT NULL with no default, as in Belrator_Employee.
                    sB.Append(" [TypeID_] [varchar] (100) NOT NULL ,  ");
                    sB.Append(" [ParID] [varchar] (100) NOT NULL ,  ");
                    sB.Append(" [Leveal] [numeric] (5,0)  default '0' , ");
                    sB.Append(" [Sonnum] [numeric] (5,0)  default '0' ,   ");
                    sB.Append(" [Soncount] [numeric] (5,0)  default '0' ,   ");
                    sB.Append(" [UserCode] [varchar] (100)  default '' ,  ");
                    sB.Append(" [FullName] [varchar] (160)  default '' , ");
                    sB.Append(" [NamePy] [varchar] (100)  default '' , ");
                    // CustomerID, ETypeID_ and AreaID_ are text columns with no index. Only
                    // TypeID_ is indexed below.
                    sB.Append(" [CustomerID] [varchar] (100)  default '' , ");
                    sB.Append(" [ETypeID_] [varchar] (100)  default '' , ");
                    sB.Append(" [AreaID_] [varchar] (100)  default '' , ");
                    sB.Append(" [Rec] [varchar] (20)  default '0' , ");
                    sB.Append(" [ParRec] [varchar] (20)  default '0', ");
                    sB.Append(" [Address] [varchar] (200)  default '' , ");
                    sB.Append(" [Tel] [varchar] (100)  default '' , ");
                    sB.Append(" [Person] [varchar] (100)  default '' , ");
                    sB.Append(" [Explain] [varchar] (200)  default '' ,  ");
                    sB.Append(" [DBTimesTamp] [TimesTamp], ");
                    sB.Append(" [Comment] [varchar] (200)  default '',   ");
                    sB.Append(" [BtypeLode] [varchar] (200)  default '',   ");
                    sB.Append(" [MonSignNum] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate1] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate2] [varchar] (200)  default '' ,");
                    sB.Append(" [obligate3] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate4] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate5] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate6] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate7] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate8] [varchar] (200)  default '' , ");
                    sB.Append(" [obligate9] [varchar] (200)  default '' , ");
                    // RowIndex is int with no default, so it is NULL until set.
                    sB.Append(" [RowIndex] int ");
                    sB.Append("  CONSTRAINT [PK_Belrator_Customer] PRIMARY KEY ");
                    sB.Append("  CLUSTERED  ([Num] )  ON [PRIMARY]  ) ON [PRIMARY]; ");
                    sB.Append("  Create index Belrator_CustomerIndex on Belrator_Customer(TypeID_); ");
                    DbHelperSQL.ExecuteSql(sB.ToString());
                    sB = new StringBuilder();

                    // No identity, key or unique constraint. TypeID_ is nullable nvarchar(500), so
                    // the same TypeID_ can be inserted twice. PType_Index and PType_Index1 cover
                    // TypeID_ and ParID.
                    sB.Append("  CREATE TABLE [Belrator_PType](   ");
                    sB.Append(" [STypeID_] [varchar](100)  default '',  ");
                    sB.Append("  [TypeID_] [nvarchar](500),     ");
                    sB.Append("  [ParID] [nvarchar](600),  ");
                    sB.Append("  [Leveal] [nvarchar](10),  ");
                    sB.Append("  [Sonnum] [nvarchar](10),   ");
                    sB.Append("  [Soncount] [nvarchar](10),   ");
                    sB.Append(" [UserCode] [nvarchar](2000) DEFAULT (''),  ");
                    sB.Append("  [FullName] [nvarchar](600) DEFAULT (''),   ");
                    sB.Append(" [BarCode] [nvarchar](600)  DEFAULT (''),  ");
                    sB.Append(" [Standard] [nvarchar](600) DEFAULT (''),   ");
                    sB.Append(" [Type] [nvarchar](60) DEFAULT (''), ");
                    sB.Append("  [Area] [nvarchar](60) DEFAULT (''),    ");
                    sB.Append(" [NamePy] [nvarchar](60) DEFAULT (''),   ");
                    sB.Append(" [Unit1] [nvarchar](60) DEFAULT (''),   ");
                    sB.Append(" [ColorIdList] [nvarchar](2000) DEFAULT (''),   ");
                    sB.Append(" [SizeIdList] [nvarchar](2000) DEFAULT (''),  ");
                    // UseLifeDay is numeric(6,0), whole numbers up to 999999, with no default.
                    sB.Append(" [UseLifeDay] [Numeric](6,0),   ");
                    sB.Append(" [PerMitNo] [nvarchar](200),   ");
                    sB.Append(" [Comment] [nvarchar](300) DEFAULT ('') , ");
                    sB.Append(" [Address] [nvarchar](3000) DEFAULT ('') , ");
                    sB.Append(" [Tel] [nvarchar](3000) DEFAULT ('') , ");
                    // obligate and obligate1 to obligate12 are thirteen spare varchar(500)
                    // columns.
                    sB.Append("  [obligate] [varchar] (500)  default '' ,  ");
                    sB.Append("  [obligate1] [varchar] (500)  default '' ,  ");
                    sB.Append("  [obligate2] [varchar] (500)  default '' ,  ");
                    sB.Append("  [obligate3] [varchar] (500)  default '' ,  ");
                    sB.Append("  [obligate4] [varchar] (500)  default '' ,  ");
                    sB.Append("  [obligate5] [varchar] (500)  default '' ,  ");
                    sB.Append("  [obligate6] [varchar] (500)  default '' ,  ");
                    sB.Append("  [obligate7] [varchar] (500)  default '' ,  ");
                    sB.Append("  [obligate8] [varchar] (500)  default '' ,  ");
                    sB.Append("  [obligate9] [varchar] (500)  default '' ,  ");
                    sB.Append("  [obligate10] [varchar] (500)  default '' ,  ");
                    sB.Append("  [obligate11] [varchar] (500)  default '' ,  ");
                    sB.Append("  [obligate12] [varchar] (500)  default '' ");
                    sB.Append("  );  ");

                    sB.Append("  create index PType_Index  on Belrator_PType(TypeID_);  ");
                    sB.Append("  create index PType_Index1 on Belrator_PType(ParID);  ");
                    DbHelperSQL.ExecuteSql(sB.ToString());

                    sB = new StringBuilder();
                    // Belrator_ManageRecommended has no existence check.
                    sB.Append("   CREATE TABLE [Belrator_ManageRecommended] (   ");
                    sB.Append("  [Num] [int] IDENTITY (1, 1) NOT NULL ,   ");
                    // PTypeID_ is indexed below. Price and ImagesAddress are text columns.
                    sB.Append("  [PTypeID_] [varchar] (100) default '' ,   ");
                    sB.Append("  [ParID] [varchar] (100) default '' ,   ");
                    sB.Append("  [Leveal] [numeric] (5,0)  default '0' ,   ");
                    sB.Append("  [Sonnum] [numeric] (5,0)  default '0' ,   ");
                    sB.Append("  [Soncount] [numeric] (5,0)  default '0' ,   ");
                    sB.Append("   [UserCode] [varchar] (100)  default '' ,   ");
                    sB.Append("   [FullName] [varchar] (320)  default '' ,   ");
                    sB.Append("  [NamePy] [varchar] (100)  default '' ,   ");
                    sB.Append("  [Price] [varchar] (100)  default '' ,   ");
                    sB.Append("  [ImagesAddress] [varchar] (100)  default '' ,   ");
                    sB.Append("  [Time] [varchar] (100)  default '' ,   ");
                    sB.Append("  [EmployeeID] [varchar] (100)  default '' ,   ");
                    sB.Append("  [EmployeeName] [varchar] (100)  default '' ,   ");
                    sB.Append("  [Priority] [varchar] (100)  default '' ,   ");
                    sB.Append("  [DBTimesTamp] [TimesTamp],   ");
                    sB.Append("  [Comment] [varchar] (200)  default '' ,   ");
                    sB.Append("  [obligate] [varchar] (200)  default '' ,   ");
                    sB.Append("  [obligate1] [varchar] (200)  default '' ,   ");
                    sB.Append("  [obligate2] [varchar] (200)  default '' ,  ");
                    sB.Append("  [obligate3] [varchar] (200)  default '' ,   ");
                    sB.Append("   [obligate4] [varchar] (200)  default ''    ");
                    sB.Append("   CONSTRAINT [PK_Belrator_ManageRecommended] PRIMARY KEY   ");
                    sB.Append("    CLUSTERED  ([Num] )  ON [PRIMARY]  ) ON [PRIMARY];   ");
                    sB.Append("    Create index Belrator_ManageRecommendedIndex on Belrator_ManageRecommended(PTypeID_);   ");
                    DbHelperSQL.ExecuteSql(sB.ToString());




                    sB = new StringBuilder();
                    // No existence check. Content allows 3500 characters, and ContentID_ is
                    // indexed below.
                    sB.Append("  CREATE TABLE [Belrator_ManagePromotion] (   ");
                    sB.Append("  [Num] [int] IDENTITY (1, 1) NOT NULL ,   ");
                    sB.Append("  [ContentID_] [varchar] (100) default '' ,   ");
                    sB.Append("  [ContentTitle] [varchar] (160)  default '' ,   ");
                    sB.Append("  [Content] [varchar] (3500)  default '' ,   ");
                    sB.Append("  [ContentTime] [varchar] (100)  default '' ,   ");
                    sB.Append("  [Time] [varchar] (100)  default '' ,   ");
                    sB.Append("  [EmployeeID] [varchar] (100)  default '' ,   ");
                    sB.Append("  [EmployeeName] [varchar] (100)  default '' ,   ");
                    sB.Append("  [Priority] [varchar] (100)  default '' ,   ");
                    sB.Append("  [DBTimesTamp] [TimesTamp],   ");
                    sB.Append("  [Comment] [varchar] (200)  default '' ,   ");
                    sB.Append("  [obligate] [varchar] (200)  default '' ,   ");
                    sB.Append("  [obligate1] [varchar] (200)  default '' ,   ");
                    sB.Append("  [obligate2] [varchar] (200)  default '' ,  ");
                    sB.Append("   [obligate3] [varchar] (200)  default '' ,   ");
                    sB.Append("  [obligate4] [varchar] (200)  default ''    ");
                    sB.Append("   CONSTRAINT [PK_Belrator_ManagePromotion] PRIMARY KEY   ");
                    sB.Append("   CLUSTERED  ([Num] )  ON [PRIMARY]  ) ON [PRIMARY];   ");
                    sB.Append("    Create index Belrator_ManagePromotionIndex on Belrator_ManagePromotion(ContentID_);   ");
                    DbHelperSQL.ExecuteSql(sB.ToString());



                    sB = new StringBuilder();
                    // No existence check. ReciveName and ReciveID allow 4000 characters each, and
                    // DeleteD is text defaulting to '0'.
                    sB.Append("  CREATE TABLE [Belrator_ManageNotice] (   ");
                    sB.Append("  [Num] [int] IDENTITY (1, 1) NOT NULL ,   ");
                    sB.Append("  [NoticeID_] [varchar] (100) default '' ,   ");
                    sB.Append("   [NoticeTitle] [varchar] (160)  default '' ,   ");
                    sB.Append("  [Content] [varchar] (3500)  default '' ,   ");
                    sB.Append(" [NoticeTime] [varchar] (100)  default '' ,   ");
                    sB.Append("   [Time] [varchar] (100)  default '' ,   ");
                    sB.Append("  [EmployeeID] [varchar] (100)  default '' ,   ");
                    sB.Append("  [EmployeeName] [varchar] (100)  default '' ,   ");
                    sB.Append("  [Priority] [varchar] (100)  default '' ,   ");
                    sB.Append("  [DBTimesTamp] [TimesTamp],   ");
                    sB.Append(" [Comment] [varchar] (200)  default '' ,   ");
                    sB.Append("  [obligate] [varchar] (200)  default '' ,   ");
                    sB.Append(" [obligate1] [varchar] (200)  default '' ,   ");
                    sB.Append("  [obligate2] [varchar] (200)  default '' ,  ");
                    sB.Append("  [obligate3] [varchar] (200)  default '' ,   ");
                    sB.Append("  [obligate4] [varchar] (200)  default '' ,   ");
                    sB.Append("  [ReciveName] [varchar] (4000)  default '' ,  ");
                    sB.Append("  [ReciveID] [varchar] (4000)  default '' ,   ");
                    sB.Append("  [DeleteD] [varchar] (200)  default '0'    ");
                    sB.Append("   CONSTRAINT [PK_Belrator_ManageNotice] PRIMARY KEY   ");
                    sB.Append("   CLUSTERED  ([Num] )  ON [PRIMARY]  ) ON [PRIMARY];   ");
                    sB.Append("   Create index Belrator_ManageNoticeIndex on Belrator_ManageNotice(NoticeID_);   ");
                    DbHelperSQL.ExecuteSql(sB.ToString());


                    sB = new StringBuilder();
                    // Belrator_SignCount has no existence check and no key or index.
                    sB.Append(" CREATE TABLE [Belrator_SignCount] (   ");
                    sB.Append(" [Nub]  [int] IDENTITY (1, 1) NOT NULL ,    ");
                    sB.Append(" [EmployeeID]  [varchar] (100) default '' ,   ");
                    sB.Append(" [EmployeeName]  [varchar] (100) default '' ,   ");
                    sB.Append(" [DepartmentID]  [varchar] (100) default '' ,   ");
                    sB.Append(" [DepartmentName]  [varchar] (100) default '' ,   ");
                    sB.Append(" [Time]  [varchar] (100) default '' ,   ");
                    sB.Append(" [BtypeId]  [varchar] (100) default '' ,   ");
                    // CountNum is text, so counts must be converted before arithmetic.
                    sB.Append(" [CountNum]  [varchar] (100) default '' ,   ");
                    sB.Append(" [Comment]  [varchar] (100) default '' ,   ");
                    sB.Append(" [obligate]  [varchar] (100) default '' ,   ");
                    sB.Append(" [obligate1]  [varchar] (100) default '' ,   ");
                    sB.Append(" [obligate2]  [varchar] (100) default '' ,   ");
                    sB.Append(" [obligate3]  [varchar] (100) default '' ,   ");
                    sB.Append(" [obligate4]  [varchar] (100) default '' ,   ");
                    sB.Append(" [obligate5]  [varchar] (100) default '' ,   ");
                    sB.Append(" [obligate6]  [varchar] (100) default '' );   ");
                    DbHelperSQL.ExecuteSql(sB.ToString());

                    sB = new StringBuilder();
                    sB.Append(" CREATE TABLE [Belrator_Signing] (  ");
                    sB.Append(" [Nub]  [int] IDENTITY (1, 1) NOT NULL ,   ");
                    sB.Append(" [EmployeeID]  [varchar] (100) default '' ,  ");
                    sB.Append(" [EmployeeName]  [varchar] (100) default '' ,  ");
                    sB.Append(" [DepartmentID] [varchar] (100) default '' ,  ");
                    sB.Append(" [DepartmentName]  [varchar] (100) default '' ,  ");
                    sB.Append(" [BtypeID]  [varchar](100) DEFAULT '',  ");
                    sB.Append(" [Time]  [varchar] (100) default '' ,  ");
                    sB.Append(" [EndTime]  [varchar](100) DEFAULT '',  ");
                    sB.Append(" [longitude] [varchar] (100) default '' ,  ");
                    sB.Append(" [latitude]  [varchar] (100) default '' ,  ");
                    sB.Append(" [Address]  [varchar] (100) default '' ,  ");
                    sB.Append(" [Accuracy]  [varchar] (100) default '' ,  ");
                    sB.Append(" [SignTimeCount]  [varchar] (100) default '' ,  ");
                    sB.Append(" [Comment]  [varchar] (300) default '' ,  ");
                    sB.Append(" [obligate] [varchar] (100) default '' ,  ");
                    sB.Append(" [obligate1]  [varchar] (100) default '' ,  ");
                    sB.Append(" [obligate2]  [varchar] (100) default '' ,  ");
                    sB.Append(" [obligate3] [varchar] (100) default '' ,  ");
                    sB.Append(" [obligate4]  [varchar] (100) default '' ,  ");
                    sB.Append(" [obligate5]  [varchar] (100) default '' ,  ");
                    sB.Append(" [obligate6]  [varchar] (100) default '', ");
                    // QianType and OnLineType are int NOT NULL with default 0, so an omitted value
                    // becomes 0 but an explicit NULL is rejected.
                    sB.Append(" [QianType]  int NOT NULL default 0 ,  ");
                    sB.Append(" [OnLineType] int NOT NULL  default 0,  ");
                    sB.Append(" [LeaveAddress]  [varchar] (1500) default '' ,  ");
                    sB.Append(" [Mileage]  [varchar] (1500) default '' ,  ");
                    sB.Append(" [DayMileage] [varchar] (1500) default '' ,  ");
                    sB.Append(" [BetweenTime]  [varchar] (1500) default '' ,  ");
                    sB.Append(" [LoadTime]  [varchar] (1500) default '' ,  ");
                    sB.Append(" [LodeID]  [varchar] (500) default '' ");
                    sB.Append(" );  ");
                    DbHelperSQL.ExecuteSql(sB.ToString());

                    sB = new StringBuilder();
                    // No existence check, key or index. LodeTemplate and Date are text columns.
                    sB.Append(" CREATE TABLE [Belrator_BtypeLode] ( ");
                    sB.Append(" [Num]  [int] IDENTITY (1, 1) NOT NULL ,   ");
                    sB.Append(" [UserCode] [nvarchar](60) DEFAULT (''),");
                    sB.Append(" [FullName] [nvarchar](60) DEFAULT (''),");
                    sB.Append(" [Comment] [nvarchar] (500)  default '' ,");
                    sB.Append(" [ETypeId] [varchar] (100) default '' ,  ");
                    sB.Append(" [obligate1]  [varchar] (100) default '' ,  ");
                    sB.Append(" [obligate2]  [varchar] (100) default '' ,  ");
                    sB.Append(" [obligate3] [varchar] (100) default '' ,  ");
                    sB.Append(" [obligate4]  [varchar] (100) default '' ,  ");
                    sB.Append(" [obligate5]  [varchar] (100) default '' ,  ");
                    sB.Append(" [obligate6]  [varchar] (100) default '', ");
                    sB.Append(" [LodeTemplate]  [varchar] (100) default '' ,  ");
                    sB.Append(" [Date]  [varchar] (150) default '' ,  ");
                    sB.Append(" [zalteliotime]  [varchar] (100) default ''  ");
                    sB.Append("  );  ");
                    DbHelperSQL.ExecuteSql(sB.ToString());
                    sB = new StringBuilder();
                    // Belrator_PRight is created once, in the first part of this method.
                    // Belrator_DealersPRight has no existence check.
                    sB.Append(" CREATE TABLE Belrator_DealersPRight( ");
                    sB.Append(" [Etypeid] [nvarchar](150),");
                    sB.Append(" [RightID] [nvarchar](150),");
                    // zalteliotime has no default here, so it is NULL when omitted, unlike in
                    // Belrator_PRight.
                    sB.Append(" zalteliotime varchar(100)    ,");
                    sB.Append(" [RState] [varchar] (100) default '' );  ");
                    sB.Append(" Create index Belrator_DealersPRightTrack1 on Belrator_DealersPRight(Etypeid,RightID);");
                    DbHelperSQL.ExecuteSql(sB.ToString());

                    sB = new StringBuilder();
                    // Belrator_BRight, Belrator_KRight, Belrator_ARight, Belrator_DealersARight,
                    // Belrator_SRight and Belrator_DealersSRight share the four columns Etypeid,
                    // RightID, zalteliotime and RState, and none has an existence check.
                    sB.Append(" CREATE TABLE Belrator_BRight( ");
                    sB.Append(" [Etypeid] [nvarchar](150),");
                    sB.Append(" [RightID] [nvarchar](150),");
                    sB.Append(" zalteliotime varchar(100)    ,");
                    sB.Append(" [RState] [varchar] (100) default '' );  ");
                    // Same composite index layout as Belrator_PRight.
                    sB.Append(" Create index Belrator_BRightTrack1 on Belrator_BRight(Etypeid,RightID);");
                    DbHelperSQL.ExecuteSql(sB.ToString());

                    sB = new StringBuilder();
                    sB.Append(" CREATE TABLE Belrator_KRight( ");
                    sB.Append(" [Etypeid] [nvarchar](150),");
                    sB.Append(" [RightID] [nvarchar](150),");
                    sB.Append(" zalteliotime varchar(100)    ,");
                    sB.Append(" [RState] [varchar] (100) default '' );  ");
                    // Same composite index layout as Belrator_PRight.
                    sB.Append(" Create index Belrator_KRightTrack1 on Belrator_KRight(Etypeid,RightID);");
                    DbHelperSQL.ExecuteSql(sB.ToString());

                    sB = new StringBuilder();
                    sB.Append(" CREATE TABLE Belrator_ARight( ");
                    sB.Append(" [Etypeid] [nvarchar](150),");
                    sB.Append(" [RightID] [nvarchar](150),");
                    sB.Append(" zalteliotime varchar(100)    ,");
                    sB.Append(" [RState] [varchar] (100) default '' );  ");
                    // Same composite index layout as Belrator_PRight.
                    sB.Append(" Create index Belrator_ARightTrack1 on Belrator_ARight(Etypeid,RightID);");
                    DbHelperSQL.ExecuteSql(sB.ToString());

                    sB = new StringBuilder();
                    sB.Append(" CREATE TABLE Belrator_DealersARight( ");
                    sB.Append(" [Etypeid] [nvarchar](150),");
                    sB.Append(" [RightID] [nvarchar](150),");
                    sB.Append(" zalteliotime varchar(100),");
                    sB.Append(" [RState] [varchar] (100) default '' );  ");
                    // Same composite index layout as Belrator_PRight.
                    sB.Append(" Create index Belrator_DealersARightTrack1 on Belrator_DealersARight(Etypeid,RightID);");
                    DbHelperSQL.ExecuteSql(sB.ToString());

                    sB = new StringBuilder();
                    // Belrator_SRight and Belrator_DealersSRight get no index, unlike the other
                    // right tables, so lookups by Etypeid read the whole table.
                    sB.Append(" CREATE TABLE Belrator_SRight( ");
                    sB.Append(" [Etypeid] [nvarchar](150),");
                    sB.Append(" [RightID] [nvarchar](150),");
                    sB.Append(" zalteliotime varchar(100)    ,");
                    sB.Append(" [RState] [varchar] (100) default '' );  ");
                    DbHelperSQL.ExecuteSql(sB.ToString());

                    sB = new StringBuilder();
                    sB.Append(" CREATE TABLE Belrator_DealersSRight( ");
                    sB.Append(" [Etypeid] [nvarchar](150),");
                    sB.Append(" [RightID] [nvarchar](150),");
                    sB.Append(" zalteliotime varchar(100)    ,");
                    sB.Append(" [RState] [varchar] (100) default '' );  ");
                    DbHelperSQL.ExecuteSql(sB.ToString());

                    sB = new StringBuilder();
                    // Belrator_UserPriceLimit has no key or index, so a loginid and PriceType pair
                    // can appear more than once.
                    sB.Append(" CREATE TABLE Belrator_UserPriceLimit( ");
                    sB.Append(" [loginid] [nvarchar](150),");
                    sB.Append(" [PriceType] [nvarchar](150),");
                    sB.Append(" zalteliotime varchar(100)    ,");
                    // FullName has a default, while loginid and PriceType have none and are NULL
                    // when omitted.
                    sB.Append(" [FullName] [varchar] (100) default '' );  ");
                    DbHelperSQL.ExecuteSql(sB.ToString());

                    sB = new StringBuilder();
                    sB.Append("CREATE TABLE Belrator_Plan ( ");
                    // Nub INT PRIMARY KEY IDENTITY(1,1) declares an unnamed key, so SQL Server
                    // generates the constraint name. That name differs from one database to
                    // another, unlike the named PK_ constraints elsewhere.
                    sB.Append("Nub  INT PRIMARY KEY IDENTITY(1,1), ");
                    sB.Append("EmployeeID  varchar(150), ");
                    sB.Append("EmployeeName  varchar(150), ");
                    sB.Append("DepartmentID  varchar(150), ");
                    sB.Append("DepartmentName  varchar(150), ");
                    sB.Append("Theme varchar(150), ");
                    sB.Append("[Time]  varchar(150), ");
                    // Content is varchar(8000) in Belrator_Plan but only varchar(150) in
                    // Belrator_Daily below.
                    sB.Append("Content  varchar(8000), ");
                    sB.Append("CustomerID  varchar(150), ");
                    sB.Append("CustomerName  varchar(150), ");
                    sB.Append("obligate  varchar(150), ");
                    sB.Append("obligate1  varchar(150), ");
                    sB.Append("obligate2  varchar(150), ");
                    sB.Append("obligate3  varchar(150), ");
                    sB.Append("obligate4  varchar(150), ");
                    sB.Append("obligate5  varchar(150) ");
                    sB.Append("); ");
                    DbHelperSQL.ExecuteSql(sB.ToString());

                    sB = new StringBuilder();
                    sB.Append("CREATE TABLE Belrator_Daily ( ");
                    // Same unnamed clustered key on the Nub identity as Belrator_Plan.
                    sB.Append("Nub  INT PRIMARY KEY IDENTITY(1,1), ");
                    sB.Append("EmployeeID  varchar(150), ");
                    sB.Append("EmployeeName  varchar(150), ");
                    sB.Append("DepartmentID  varchar(150), ");
                    sB.Append("DepartmentName  varchar(150), ");
                    sB.Append("Theme  varchar(150), ");
                    sB.Append("[Time]  varchar(150), ");
                    sB.Append("PlanTime  varchar(150), ");
                    sB.Append("Content  varchar(150), ");
                    sB.Append("CustomerID  varchar(150), ");
                    sB.Append("CustomerName  varchar(150), ");
                    sB.Append("obligate  varchar(150), ");
                    sB.Append("obligate1  varchar(150), ");
                    sB.Append("obligate2  varchar(150), ");
                    sB.Append("obligate3 varchar(150), ");
                    sB.Append("obligate4  varchar(150) ");
                    sB.Append("); ");
                    DbHelperSQL.ExecuteSql(sB.ToString());
                    sB = new StringBuilder();
                    // Belrator_ERight has no existence check, and no index is created for it.
                    sB.Append(" CREATE TABLE Belrator_ERight( ");
                    sB.Append(" [Etypeid] [nvarchar](150),");
                    sB.Append(" [RightID] [nvarchar](150),");
                    sB.Append(" [RState] [varchar] (100) default '' ,  ");
                    sB.Append(" [zalteliotime] [varchar] (2000) default '' );  ");
                    DbHelperSQL.ExecuteSql(sB.ToString());

                    sB = new StringBuilder();
                    // This guard has no xtype filter, so any object named Belrator_BTypeClass
                    // blocks creation.
                    sB.Append(" IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_BTypeClass')) ");
                    sB.Append(" Begin ");
                    sB.Append(" CREATE TABLE Belrator_BTypeClass(  ");
                    sB.Append(" [Num][int] IDENTITY(1, 1) NOT NULL,  ");
                    // TypeID is the PRIMARY KEY. With no CLUSTERED or NONCLUSTERED keyword it
                    // becomes the clustered index, implies NOT NULL and rejects a second row with
                    // the same TypeID, so the '00000' root row can exist only once.
                    sB.Append(" [TypeID][varchar](100) PRIMARY KEY DEFAULT '',  ");
                    sB.Append(" [ParID][varchar](100) DEFAULT '',  ");
                    sB.Append(" [Leveal][int] DEFAULT '0',  ");
                    sB.Append(" [Sonnum][int] DEFAULT '0',  ");
                    sB.Append(" [Soncount][int] DEFAULT '0',  ");
                    sB.Append(" [UserCode][varchar](100) DEFAULT '',  ");
                    sB.Append(" [FullName][varchar](300) DEFAULT '',  ");
                    sB.Append(" [NamePy][varchar](300) DEFAULT '', ");
                    sB.Append(" [Deleted][int] DEFAULT '0',  ");
                    sB.Append(" [Comment][nvarchar](2000) DEFAULT '',  ");
                    sB.Append(" [ImgIndex] [varchar](10) DEFAULT '0',  ");
                    sB.Append(" [ZalteLioTime][varchar](100) DEFAULT '' );");
                    sB.Append("  CREATE INDEX Belrator_BTypeClass_TypeID ON Belrator_BTypeClass(TypeID);");
                    sB.Append(" INSERT INTO dbo.Belrator_BTypeClass ");
                    // The INSERT names 11 columns. Num is filled by the identity and ImgIndex by
                    // its default '0'.
                    sB.Append(" (TypeID, ParID, Leveal, Sonnum, Soncount, UserCode, FullName, NamePy, Deleted, Comment, ZalteLioTime) ");
                    // The root row has TypeID and UserCode '00000', ParID '', Leveal 0, Sonnum 0,
                    // Soncount 0 and Deleted 0. The '0' for Leveal is converted from text to int.
                    // ZalteLioTime is the server time in style 120. The row is inside Begin/End and
                    // is written only once.
                    sB.Append(" SELECT '00000','','0',0,0,'00000','全部类型','qblx',0,'',Convert(VARCHAR(20), GETDATE(), 120) ");
                    sB.Append(" End");
                    DbHelperSQL.ExecuteSql(sB.ToString());

                    sB = new StringBuilder();
                    // Same shape and root-row pattern as Belrator_BTypeClass, without ImgIndex.
                    // Only the root row's FullName and NamePy differ.
                    sB.Append(" IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_BTypeArea')) ");
                    sB.Append(" Begin ");
                    sB.Append(" CREATE TABLE Belrator_BTypeArea( ");
                    sB.Append(" [Num][int] IDENTITY(1, 1) NOT NULL, ");
                    sB.Append(" [TypeID][varchar](100) PRIMARY KEY DEFAULT '', ");
                    sB.Append(" [ParID][varchar](100) DEFAULT '', ");
                    sB.Append(" [Leveal][int] DEFAULT '0', ");
                    sB.Append(" [Sonnum][int] DEFAULT '0', ");
                    sB.Append(" [Soncount][int] DEFAULT '0', ");
                    sB.Append(" [UserCode][varchar](100) DEFAULT '', ");
                    sB.Append(" [FullName][varchar](300) DEFAULT '', ");
                    sB.Append(" [NamePy][varchar](300) DEFAULT '', ");
                    sB.Append(" [Deleted][int] DEFAULT '0', ");
                    sB.Append(" [Comment][nvarchar](2000) DEFAULT '', ");
                    sB.Append(" [ZalteLioTime][varchar](100) DEFAULT ''  ); ");
                    sB.Append(" CREATE INDEX Belrator_BTypeArea_TypeID ON Belrator_BTypeArea(TypeID); ");
                    sB.Append(" INSERT INTO dbo.Belrator_BTypeArea ");
                    sB.Append(" (TypeID, ParID, Leveal, Sonnum, Soncount, UserCode, FullName, NamePy, Deleted, Comment, ZalteLioTime) ");
                    sB.Append(" SELECT '00000','','0',0,0,'00000','所有地区','qbdq',0,'',Convert(VARCHAR(20), GETDATE(), 120) ");
                    sB.Append(" End");
                    DbHelperSQL.ExecuteSql(sB.ToString());

                    sB = new StringBuilder();
                    sB.Append("  IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_BTypeExtendInfo')) ");
                    sB.Append("  Begin ");
                    sB.Append("  CREATE TABLE Belrator_BTypeExtendInfo( ");
                    sB.Append("  [Num][int] IDENTITY(1, 1) NOT NULL, ");
                    // BTypeID is the primary key, so each BTypeID has at most one row. ClassID,
                    // AreaID and LevelID are indexed below, with no foreign keys.
                    sB.Append("  [BTypeID][varchar](100) PRIMARY KEY DEFAULT '', ");
                    sB.Append("  [ClassID][varchar](100) DEFAULT '',  ");
                    sB.Append("  [AreaID][varchar](100) DEFAULT '',  ");
                    sB.Append("  [VisitDay][int] DEFAULT '0', ");
                    sB.Append("  [Comment][nvarchar](2000) DEFAULT '', ");
                    sB.Append("  [LevelID] [varchar] (100) DEFAULT '', ");
                    sB.Append("  [BillDate] [varchar](100) DEFAULT '', ");
                    sB.Append(" [VisitDate] [varchar](100) DEFAULT '', ");
                    sB.Append("  [ZalteLioTime][varchar](100) DEFAULT '');  ");
                    sB.Append("  CREATE INDEX BTypeExtendInfo_BTypeID ON Belrator_BTypeExtendInfo(BTypeID); ");
                    sB.Append("  CREATE INDEX BTypeExtendInfo_ClassID ON Belrator_BTypeExtendInfo(ClassID); ");
                    sB.Append("  CREATE INDEX BTypeExtendInfo_AreaID ON Belrator_BTypeExtendInfo(AreaID); ");
                    sB.Append("  CREATE INDEX BTypeExtendInfo_LevelID ON Belrator_BTypeExtendInfo(LevelID); ");
                    sB.Append(" End");
                    DbHelperSQL.ExecuteSql(sB.ToString());

                    sB.Append(" CREATE TABLE Belrator_BTypeLevel(  ");
                    sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL , ");
                    sB.Append(" [TypeID] [varchar] (100) PRIMARY KEY DEFAULT '', ");
                    sB.Append(" [ParID] [varchar] (100) DEFAULT '', ");
                    sB.Append(" [Leveal] [int] DEFAULT '0', ");
                    sB.Append(" [Sonnum] [int] DEFAULT '0', ");
                    sB.Append(" [Soncount] [int] DEFAULT '0', ");
                    sB.Append(" [UserCode] [varchar] (100) DEFAULT '', ");
                    sB.Append(" [FullName] [varchar] (300) DEFAULT '', ");
                    sB.Append(" [NamePy] [varchar] (300) DEFAULT '', ");
                    sB.Append(" [Deleted] [int] DEFAULT '0', ");
                    sB.Append(" [Comment] [nvarchar](2000) DEFAULT '', ");
                    sB.Append(" [ZalteLioTime] [varchar] (100) DEFAULT '' ");
                    sB.Append(" ); ");
                    sB.Append(" CREATE INDEX Belrator_BTypeLevel_TypeID ON Belrator_BTypeLevel(TypeID); ");
                    sB.Append(" INSERT INTO dbo.Belrator_BTypeLevel ");
                    sB.Append(" (TypeID,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Deleted,Comment,ZalteLioTime) ");
                    sB.Append(" SELECT '00000','','0',0,0,'00000','全部级别','qblx',0,'',Convert(VARCHAR(20),GETDATE(),120) ");

                    DbHelperSQL.ExecuteSql(sB.ToString());



                    sB = new StringBuilder();
                    sB.Append("  IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_DocumentClass')) ");
                    sB.Append("  Begin ");
                    sB.Append("  CREATE TABLE Belrator_DocumentClass(  ");
                    sB.Append("  [Num][int] IDENTITY(1, 1) NOT NULL, ");
                    sB.Append("  [TypeID][varchar](100) PRIMARY KEY DEFAULT '', ");
                    sB.Append("  [ParID][varchar](100) DEFAULT '', ");
                    sB.Append("  [Leveal][int] DEFAULT '0', ");
                    sB.Append("  [Sonnum][int] DEFAULT '0', ");
                    sB.Append("  [Soncount][int] DEFAULT '0', ");
                    sB.Append("  [UserCode][varchar](100) DEFAULT '', ");
                    sB.Append("  [FullName][varchar](300) DEFAULT '', ");
                    sB.Append("  [NamePy][varchar](300) DEFAULT '', ");
                    sB.Append("  [Deleted][int] DEFAULT '0', ");
                    sB.Append("  [Comment][nvarchar](2000) DEFAULT '', ");
                    sB.Append("  [ZalteLioTime][varchar](100) DEFAULT '' ); ");
                    sB.Append("  CREATE INDEX Belrator_DocumentClass_TypeID ON Belrator_DocumentClass(TypeID); ");
                    // ParID gets its own index here, unlike Belrator_BTypeClass and
                    // Belrator_BTypeArea.
                    sB.Append("  CREATE INDEX Belrator_DocumentClass_ParID ON Belrator_DocumentClass(ParID); ");
                    sB.Append("  INSERT INTO dbo.Belrator_DocumentClass ");
                    sB.Append("  (TypeID, ParID, Leveal, Sonnum, Soncount, UserCode, FullName, NamePy, Deleted, Comment, ZalteLioTime) ");
                    // The root row follows the Belrator_BTypeClass pattern and is inside
                    // Begin/end, so it is written once.
                    sB.Append("  SELECT '00000','','0',0,0,'00000','全部分类','qbfl',0,'',Convert(VARCHAR(20), GETDATE(), 120) ");
                    sB.Append("   end ");
                    DbHelperSQL.ExecuteSql(sB.ToString());

                    sB = new StringBuilder();
                    // ClassID and LoginID are both indexed. FileSize is text, so sizes compare as
                    // strings.
                    sB.Append("  IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_Document')) ");
                    sB.Append("  Begin ");
                    sB.Append(" CREATE TABLE Belrator_Document( ");
                    sB.Append(" [Num][int] IDENTITY(1, 1) NOT NULL, ");
                    sB.Append(" [ClassID][varchar](100) DEFAULT '', ");
                    sB.Append(" [LoginID][varchar](100) DEFAULT '', ");
                    sB.Append(" [UploadDate][varchar](100) DEFAULT '', ");
                    sB.Append(" [FileID][varchar](200) DEFAULT '', ");
                    sB.Append(" [FileName][varchar](500) DEFAULT '', ");
                    sB.Append(" [FileUrl][varchar](2000) DEFAULT '', ");
                    sB.Append(" [FileSize][varchar](100) DEFAULT '', ");
                    sB.Append(" [FileType][varchar](100) DEFAULT '', ");
                    sB.Append(" [ModifyDate][varchar](100) DEFAULT '', ");
                    sB.Append(" [Deleted][int] DEFAULT '0', ");
                    sB.Append(" [Comment][nvarchar](2000) DEFAULT '', ");
                    sB.Append(" [ZalteLioTime][varchar](100) DEFAULT ''); ");
                    sB.Append(" CREATE INDEX Belrator_Document_ClassID ON Belrator_Document(ClassID); ");
                    sB.Append(" CREATE INDEX Belrator_Document_LoginID ON Belrator_Document(LoginID); ");

                    sB.Append("   end ");
                    DbHelperSQL.ExecuteSql(sB.ToString());



                    sB = new StringBuilder();
                    sB.Append(" IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('belrator_userkaoqinset')) ");
                    sB.Append(" CREATE TABLE belrator_userkaoqinset( ");
                    sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL, ");
                    // KaoqinWeeks through zalteliotime are varchar(150) with no default. Only
                    // KaoqinBeginTime, the Team columns and Deleted have defaults.
                    sB.Append(" [KaoqinWeeks] [varchar] (150),");
                    sB.Append(" [KaoqinEndTime] [varchar] (150),");
                    sB.Append(" [KaoqinLAteTime] [varchar] (150),");
                    sB.Append(" [KaoqinLAteTime2] [varchar] (150),");
                    sB.Append(" [KaoqinoverTime] [varchar] (150),");
                    sB.Append(" [KaoqinoverTime2] [varchar] (150),");
                    sB.Append(" [Kaoqincompanyaddress] [varchar] (150),");
                    sB.Append(" [Kaoqincompanylat] [varchar] (150),");
                    sB.Append(" [Kaoqinrange] [varchar] (150),");
                    sB.Append(" [ifPhoto] [varchar] (150),");
                    sB.Append(" [zalteliotime] [varchar] (150),");
                    sB.Append(" [KaoqinBeginTime] [varchar] (150) default '' ,  ");
                    sB.Append(" [TeamID] [varchar] (100) DEFAULT '', ");
                    sB.Append(" [TeamCode] [varchar] (300) DEFAULT '',  ");
                    sB.Append(" [TeamName] [varchar] (1000) DEFAULT '' , ");
                    sB.Append(" [Deleted] [INT] DEFAULT 0) ");
                    sB.Append(" CREATE INDEX Belrator_UserKaoQinSet_TeamID ON Belrator_UserKaoQinSet(TeamID);");
                    DbHelperSQL.ExecuteSql(sB.ToString());

                    sB = new StringBuilder();
                    sB.Append(" IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_UserKaoQinTime')) ");
                    sB.Append(" CREATE TABLE Belrator_UserKaoQinTime( ");
                    // TimeID is the identity. Each row carries a TeamID, and BeginTime and EndTime
                    // are text.
                    sB.Append(" [TimeID][int] IDENTITY(1, 1) NOT NULL, ");
                    sB.Append(" [TeamID][varchar](100) DEFAULT '', ");
                    sB.Append(" [TimeCode][varchar](100) DEFAULT '', ");
                    sB.Append(" [TimeName][varchar](300) DEFAULT '', ");
                    sB.Append(" [BeginTime][varchar](100) DEFAULT '', ");
                    sB.Append(" [EndTime][varchar](100) DEFAULT '', ");
                    sB.Append(" [Deleted][int] DEFAULT '0', ");
                    sB.Append(" [Comment][nvarchar](2000) DEFAULT '', ");
                    // ZalteLioTime defaults to the server time in style 120, a 19-character string.
                    sB.Append(" [ZalteLioTime][varchar](100) DEFAULT CONVERT(VARCHAR(20), GETDATE(), 120) );");
                    // As with belrator_userkaoqinset, the IF covers only the CREATE TABLE. This
                    // index statement runs whether or not the table was just created.
                    sB.Append(" CREATE INDEX Belrator_UserKaoQinTime_TeamID ON Belrator_UserKaoQinTime(TeamID);");
                    DbHelperSQL.ExecuteSql(sB.ToString());


                    sB = new StringBuilder();
                    sB.Append(" IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('belrator_userkaoqindate')) ");
                    sB.Append(" CREATE TABLE belrator_userkaoqindate( ");
                    sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL, ");
                    // KaoqinDate is text, type has a default, and TeamID is indexed below.
                    sB.Append(" [KaoqinDate] [varchar] (150),");
                    sB.Append(" [zalteliotime] [varchar] (150),");
                    sB.Append(" [type] [varchar] (150) default '',  ");
                    sB.Append(" [TeamID] [varchar] (100)  DEFAULT '' )");
                    sB.Append(" CREATE INDEX Belrator_UserKaoQinDate_TeamID ON Belrator_UserKaoQinDate(TeamID);");
                    DbHelperSQL.ExecuteSql(sB.ToString());


                    sB = new StringBuilder();
                    sB.Append(" IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('belrator_userkaoqindata')) ");
                    sB.Append(" CREATE TABLE belrator_userkaoqindata( ");
                    sB.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL, ");
                    // Kaoqinloginid and Kaoqinname are text, and TeamID is indexed below.
                    sB.Append(" [Kaoqinloginid] [varchar] (150),");
                    sB.Append(" [zalteliotime] [varchar] (150),");
                    sB.Append(" [Kaoqinname] [varchar] (150) default '' ,  ");
                    sB.Append(" [TeamID] [varchar] (100) default '' )  ");
                    sB.Append(" CREATE INDEX Belrator_UserKaoQinData_TeamID ON Belrator_UserKaoQinData(TeamID);");
                    DbHelperSQL.ExecuteSql(sB.ToString());

                    sB = new StringBuilder();
                    sB.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                    sB.Append(" id = object_id(N'[dbo].[ Belrator_UserKaoQin]') And xtype='U')");
                    sB.Append(" Begin ");
                    sB.Append("  CREATE TABLE Belrator_UserKaoQin (  ");
                    sB.Append("   [Num] [bigint] IDENTITY (1, 1) NOT NULL , ");
                    // LoginID is NOT NULL with no default, so every insert supplies it. SignType
                    // defaults to 1, and State and Distance default to 0.
                    sB.Append("   [LoginID] [nvarchar](100) NOT NULL , ");
                    sB.Append("  [Date] [varchar](100) DEFAULT '', ");
                    sB.Append("  [Week] [varchar](100) DEFAULT '',  ");
                    sB.Append("  [SignType] [Int] default '1' , ");
                    sB.Append("  [SignTimer]  [nvarchar](100) default '' ,  ");
                    sB.Append("  [State]  [Int] default '0' ,  ");
                    sB.Append("  [Longitude]  [nvarchar](100) default '' ,  ");
                    sB.Append("  [Latitude]  [nvarchar](100) default '' ,  ");
                    sB.Append("  [Address]  [nvarchar](100) default '' ,  ");
                    sB.Append("  [Distance] [Int] default '0' ,  ");
                    sB.Append("   [Say]  [nvarchar](200) default '' ,  ");
                    sB.Append("  [Image1]  [nvarchar](200) default '' ,  ");
                    sB.Append("  [Image2]  [nvarchar](200) default '' ,  ");
                    sB.Append("  [Image3]  [nvarchar](200) default '' ,  ");
                    sB.Append("  [PhoneNum]  [nvarchar](500) default '' ,  ");
                    sB.Append("  [Comment]  [nvarchar](200) default '' ,  ");
                    sB.Append("  [Obligate1] [nvarchar](200) default '',   ");
                    sB.Append("  [Obligate2] [nvarchar](200) default '',  ");
                    sB.Append("  [Obligate3] [nvarchar](200) default ''  ");
                    sB.Append("  );  ");
                    sB.Append(" End ");
                    DbHelperSQL.ExecuteSql(sB.ToString());



                    sB = new StringBuilder();
                    sB.Append(" IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_UpLoadImage_Reply')) ");
                    sB.Append("    CREATE TABLE Belrator_UpLoadImage_Reply( ");
                    sB.Append("    [Num][int] IDENTITY(1, 1) NOT NULL, ");
                    // BillID, ImageTypeID and LoginID are indexed separately, and DateTime
                    // defaults to the server time in style 120.
                    sB.Append("    [BillID][varchar](100) DEFAULT '', ");
                    sB.Append("    [ImageTypeID][varchar](100) DEFAULT '', ");
                    sB.Append("    [LoginID][varchar](100) DEFAULT '', ");
                    sB.Append("    [DateTime][varchar](100) DEFAULT CONVERT(VARCHAR(20), GETDATE(), 120), ");
                    sB.Append("    [Content][varchar](8000) DEFAULT '', ");
                    sB.Append("    [Deleted][int] DEFAULT '0', ");
                    sB.Append("    [Comment][varchar](1000) DEFAULT '');  ");
                    sB.Append("    CREATE INDEX Belrator_UpLoadImage_Reply_BillID ON Belrator_UpLoadImage_Reply(BillID); ");
                    sB.Append("    CREATE INDEX Belrator_UpLoadImage_Reply_ImageTypeID ON Belrator_UpLoadImage_Reply(ImageTypeID); ");
                    sB.Append("    CREATE INDEX Belrator_UpLoadImage_Reply_LoginID ON Belrator_UpLoadImage_Reply(LoginID); ");
                    DbHelperSQL.ExecuteSql(sB.ToString());


                    sB = new StringBuilder();
                    sB.Append(" IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_BillPayData')) ");
                    sB.Append("    CREATE TABLE Belrator_BillPayData( ");
                    // Num INT IDENTITY PRIMARY KEY gives an unnamed clustered key. PayTotal is
                    // NUMERIC(28,6), with 22 digits before the point and six after.
                    sB.Append("    [Num] INT IDENTITY(1, 1) PRIMARY KEY, ");
                    sB.Append("    [BillID] VARCHAR(100) DEFAULT '', ");
                    sB.Append("    [PayID] VARCHAR(500) DEFAULT '', ");
                    sB.Append("    [PayTotal] NUMERIC(28, 6) DEFAULT 0, ");
                    sB.Append("    [Comment] VARCHAR(1000) DEFAULT ''); ");
                    sB.Append("    CREATE INDEX Belrator_BillPayData_BillID ON Belrator_BillPayData(BillID); ");
                    DbHelperSQL.ExecuteSql(sB.ToString());


                    sB = new StringBuilder();
                    sB.Append(" IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_NoticeReciveUser')) ");
                    sB.Append("  CREATE TABLE  [Belrator_NoticeReciveUser] ");
                    sB.Append("    ([Num]  [int] NOT NULL  IDENTITY(1, 1), ");
                    sB.Append("    [NoticeID] [varchar] (100)  DEFAULT(''), ");
                    sB.Append("    [ReciveID] [varchar] (100)  DEFAULT(''), ");
                    sB.Append("    [ReciveName] [varchar] (100)  DEFAULT(''), ");
                    // IsRead is int defaulting to 0, and ReadDate is text. NoticeID and ReciveID
                    // are indexed below.
                    sB.Append("[IsRead] [Int] DEFAULT (0), ");
                    sB.Append("[ReadDate] [varchar] (100) DEFAULT (''), ");
                    sB.Append("    [Comment] [varchar] (2000)  DEFAULT('')) ");
                    sB.Append("   CREATE INDEX Belrator_NoticeReciveUser_NoticeID ON Belrator_NoticeReciveUser(NoticeID);");
                    sB.Append("   CREATE INDEX Belrator_NoticeReciveUser_ReciveID ON Belrator_NoticeReciveUser(ReciveID);");
                    DbHelperSQL.ExecuteSql(sB.ToString());


                    sB = new StringBuilder();
                    // AppendFormat treats braces as format items, so the SQL must not contain an
                    // unpaired brace. The verbatim string keeps its line breaks, and those end
                    // each -- comment. In batches built with Append alone, a -- comment would
                    // swallow the rest of the batch.
                    sB.AppendFormat(@"
                                                        CREATE TABLE Belrator_DispatchBill(  
                                                        [Num] [INT] IDENTITY (1, 1) NOT NULL ,---系统自增长
                                                        [LoginID] [varchar] (100) DEFAULT (''),--配送人ID
                                                        [BillType] [varchar] (100) DEFAULT (''),--单据类型
                                                        [BillID] [varchar] (100) DEFAULT (''),--单据ID
                                                        [BTypeID] [varchar] (100) DEFAULT (''),--客户ID
                                                        [BillDate] [varchar] (100) DEFAULT (''),--单据日期
                                                        [BillCode] [varchar] (100) DEFAULT (''),--单据编号
                                                        [Address] [varchar] (2000) DEFAULT (''),--配送定位地址
                                                        [DispatchDate] [varchar](100) DEFAULT CONVERT(VARCHAR(20),GETDATE(),120),---记录配送时间
                                                        [Comment] [varchar] (2000) DEFAULT (''),--备注
                                                        )


                                                    CREATE INDEX Belrator_DispatchBill_LoginID ON Belrator_DispatchBill(LoginID);
                                                    CREATE INDEX Belrator_DispatchBill_BillType ON Belrator_DispatchBill(BillType);
                                                    CREATE INDEX Belrator_DispatchBill_BillID ON Belrator_DispatchBill(BillID);
                                                    CREATE INDEX Belrator_DispatchBill_BTypeID ON Belrator_DispatchBill(BTypeID);");

                    // Belrator_DispatchBill has no existence check, so this batch throws on a
                    // database that already has the table. Its four indexes are in the same batch
                    // and are created only alongside the table.
                    DbHelperSQL.ExecuteSql(sB.ToString());









                }
                catch 
                {
                    // Any exception from building or running a batch lands here. The exception is
                    // not kept, so a false result does not show which batch stopped the run.
                    return false;
                }
            // Reached only when the second try finished without an exception, whatever the
            // registry step did.
            return true;
        }
    }
}
