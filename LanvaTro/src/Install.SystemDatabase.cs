/*
 * Prepares SQL Server tables for registration, account-set and user-PC records, then copies in
 * rows from same-named tables in master when those tables exist. NewCreateDB runs a fixed sequence
 * of batches through DbHelperSQL on one shared StringBuilder, which is cleared before each new
 * batch. Each table is created before anything is inserted into it, and each missing column is
 * added to master before the copy that selects it. The first registration row gets a hashed
 * machine address and a time taken from a web service or, failing that, the local clock. The
 * CREATE statements use the connection's current database while the copies name
 * RalmevelSystemData, so the two agree only when that connection opens RalmevelSystemData.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Data;
using System.Xml;

using Maticsoft.DBUtility;
using Wlgj.DBUtility;
using System.Security.Cryptography;






namespace LanvaTro
{
    public partial class Install
    {
        /// <summary>
        /// 创建新的数据表
        /// </summary>
        /// <returns></returns>
        public bool NewCreateDB()
        {
            // One builder holds every SQL batch in turn; it is emptied by Length = 0 or replaced
            // by a new instance before each batch is built.
            StringBuilder strSql = new StringBuilder();
            // Checking sysobjects for a user table (xtype 'U') makes a rerun harmless, but a table
            // that already exists is left exactly as it is, even if its columns differ from the
            // ones below.
            strSql.Append(" IF Not exists (Select * From dbo.sysobjects where ");
            strSql.Append(" id = object_id(N'[dbo].[Belrator_Data]') And xtype='U')");
            strSql.Append(" Begin ");
            strSql.Append(" CREATE TABLE Belrator_Data( ");
            strSql.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
            strSql.Append(" [PCHardWareInfo] [nvarchar](4000) DEFAULT (''),");
            strSql.Append(" [FirstStartTime] [nvarchar](3000) DEFAULT (''), ");
            strSql.Append(" [NowLoginDate] [nvarchar](1000) DEFAULT (''), ");
            strSql.Append(" [RegisterTime] [nvarchar](1000) DEFAULT (''),");
            strSql.Append(" [RegisterEndTime] [nvarchar](700) DEFAULT (''),");
            strSql.Append(" [RegisterUsercount] [nvarchar](500) DEFAULT (''),");
            strSql.Append(" [RegisterHardWareInfo] [nvarchar](4000) DEFAULT (''),");
            strSql.Append(" [Type] [nvarchar](500) DEFAULT (''),");
            strSql.Append(" [RegisterType] [nvarchar](500) DEFAULT (''),");
            strSql.Append(" [Virtual] [nvarchar](100) DEFAULT (''),");
            strSql.Append(" [IsStop] [nvarchar](100) DEFAULT ('')");
            strSql.Append(" );");
            strSql.Append(" end");

            // The table has to exist before the inserts below run, so this batch comes first.
            DbHelperSQL.ExecuteSqltestNew(strSql.ToString());

            //获取时间
            string to_datetimenow = "";
            {
                // These hold the parts of the decrypted registration string and stay empty when
                // there is none.
                string RegisterEndTimeAdd = "";
                string StrRegisterType = "";
                string StrRegisterState = "";
                string Sqlbase = "";
                string StrVirtual = "";
                try
                {
                    //从网上获取时间
                    Hashtable Param = new Hashtable();
                    // The lookup, the SOAP call and the parsing all sit inside the try; any
                    // exception is swallowed and leaves to_datetimenow empty, so the local clock
                    // is used.
                    string HttpUrl = "http://" + isping() + "/MD5Decrypt.asmx";
                    XmlDocument valueStr = LineWay.QuerySoapWebService(HttpUrl, "GetDatetime", Param);
                    XmlNodeList nodeList = null;
                    XmlElement rootElem = valueStr.DocumentElement;
                    nodeList = rootElem.ChildNodes;
                    string datetimenow = string.Empty;
                    // The text of every child of the response root is joined, in document order,
                    // into a single string.
                    foreach (XmlNode node in nodeList)
                    {
                        datetimenow = datetimenow + node.InnerText;
                    }
                    // Only text longer than five characters counts as a time; for example "12:00"
                    // has five characters, so it is rejected and the local clock is used instead.
                    if (datetimenow.Length>5)
                    {
                        to_datetimenow = datetimenow;
                    }
                }
                catch (Exception)
                {
                }

                // to_datetimenow is fixed here once, and the later inserts, including the one for
                // Belrator_DealersData, reuse it.
                if (to_datetimenow.ToString().Trim() == "")
                {
                    // DateTime.Now.ToString() uses the current culture's format, so the stored
                    // text can differ between machines; the target columns are nvarchar, so
                    // nothing parses it.
                    to_datetimenow = System.DateTime.Now.ToString();
                }

                string ZhuceinfoList = ClassLibraryMD.RSAHelper.DecryptString(GetZhuCeinfo());
                if (!string.IsNullOrEmpty(ZhuceinfoList))
                {
                    //解密注册编码
                    string[] tlineloopTypeNumList = ZhuceinfoList.Split('_');
                    StrVirtual = tlineloopTypeNumList[2];
                    Sqlbase = MD5Decrypt(tlineloopTypeNumList[0], "RHardWar");
                    RegisterEndTimeAdd = tlineloopTypeNumList[1];
                    StrRegisterState = tlineloopTypeNumList[3];
                    StrRegisterType = tlineloopTypeNumList[4];

                    strSql.Length = 0;
                    strSql.Append(" insert into Belrator_Data(PCHardWareInfo,FirstStartTime,NowLoginDate,RegisterTime,RegisterEndTime,RegisterUsercount,RegisterHardWareInfo,Type) values");
                    // Each value passes through SqlText before it is placed inside quotes, so a
                    // quote in the data cannot end the literal early.
                    strSql.Append(" ('" + SqlText(MD5Encrypt(GetPCMACaddress(), "addresss")) + "','" + SqlText(to_datetimenow) + "','" + SqlText(to_datetimenow) + "','" + SqlText(StrRegisterType) + "','" + SqlText(RegisterEndTimeAdd) + "','" + SqlText(StrVirtual) + "','" + SqlText(Sqlbase) + "','" + SqlText(StrRegisterState) + "')");

                    DbHelperSQL.ExecuteSqltestNew(strSql.ToString());
                }
            }

            strSql.Length = 0;
            // Each copy from a legacy master table runs only when that table exists; a new server has none.
            strSql.Append(string.Format(@" if object_id('master.dbo.belrator_data') is not null insert into  RalmevelSystemData.dbo.belrator_data (PCHardWareInfo,FirstStartTime,NowLoginDate,RegisterTime,RegisterEndTime,RegisterUsercount,RegisterHardWareInfo,Type,RegisterType,Virtual,IsStop ) 
            SELECT PCHardWareInfo,FirstStartTime,NowLoginDate,RegisterTime,RegisterEndTime,RegisterUsercount,RegisterHardWareInfo,Type,RegisterType,Virtual,IsStop  
             FROM  master.dbo.belrator_data WHERE PCHardWareInfo NOT IN (SELECT PCHardWareInfo FROM RalmevelSystemData.dbo.belrator_data)  ORDER BY num 
            "));
            DbHelperSQL.ExecuteSqltestNew(strSql.ToString());

            strSql.Length = 0;
            strSql.Append(" select  * from Belrator_Data where Virtual is null or Virtual='' ");
            DataTable reader = DbHelperSQL.QuerytestNew(strSql.ToString()).Tables[0];
            // No matching row means there was no registration string and no such row was copied
            // from master, so one placeholder row is written.
            if (reader.Rows.Count == 0)
            {
                strSql.Length = 0;
                strSql.Append(" insert into Belrator_Data(PCHardWareInfo,FirstStartTime,NowLoginDate,RegisterTime,RegisterEndTime,RegisterUsercount,RegisterHardWareInfo,Type) values");
                // Only the hashed machine address and the two time columns get values; the other
                // listed columns receive empty strings.
                strSql.Append(" ('" + SqlText(MD5Encrypt(GetPCMACaddress(), "addresss")) + "','" + SqlText(to_datetimenow) + "','" + SqlText(to_datetimenow) + "','" + "" + "','" + "" + "','" + "" + "','" + "" + "','" + "" + "')");

                DbHelperSQL.ExecuteSqltestNew(strSql.ToString());
            }

            #region
            // Repeats the same pattern for each remaining table: add missing columns to the master
            // copy, create the local table, then copy the rows across.
            strSql = new StringBuilder();

            strSql.Append(" if object_id('master.dbo.Belrator_ImieInfo') is not null and not exists(select 1 from syscolumns  where id=object_id('master.dbo.Belrator_ImieInfo') and name='Virtual') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table master.dbo.Belrator_ImieInfo add Virtual varchar(1000) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSqltestNew(strSql.ToString());

            strSql = new StringBuilder();
            // This uses the same idempotent create as Belrator_Data, so an existing
            // Belrator_ImieInfo keeps whatever columns it already has.
            strSql.Append(" IF Not exists (Select * From dbo.sysobjects where ");
            strSql.Append(" id = object_id(N'[dbo].[Belrator_ImieInfo]') And xtype='U')");
            strSql.Append(" Begin ");
            strSql.Append(" CREATE TABLE Belrator_ImieInfo( ");
            strSql.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
            strSql.Append(" [RegisterUniqueID] [nvarchar](3000) DEFAULT (''),");
            strSql.Append(" [PCHardWareInfo] [nvarchar](3000) DEFAULT (''), ");
            strSql.Append(" [Cusercode] [nvarchar](3000) DEFAULT (''),");
            strSql.Append(" [Company] [nvarchar](3000) DEFAULT (''), ");
            strSql.Append(" [Sheng] [nvarchar](3000) DEFAULT (''),");
            strSql.Append(" [Shi] [nvarchar](3000) DEFAULT (''),");
            strSql.Append(" [RegisterType] [nvarchar](600) DEFAULT (''),");
            strSql.Append(" [Person] [nvarchar](3000) DEFAULT (''),");
            strSql.Append(" [Tel] [nvarchar](3000) DEFAULT (''),");
            strSql.Append(" [Usercount] [nvarchar](3000) DEFAULT (''),");
            strSql.Append(" [Payfor] [nvarchar](3000) DEFAULT (''),");
            strSql.Append(" [banben] [nvarchar](3000) DEFAULT (''),");
            strSql.Append(" [Virtual]  [varchar] (1000) default '' ,  ");
            // IsStop defaults to '0' here, while in Belrator_Data it defaults to an empty string.
            strSql.Append(" [IsStop] [nvarchar](3000) DEFAULT ('0')"); ;
            strSql.Append(" );");
            strSql.Append(" end");
            DbHelperSQL.ExecuteSqltestNew(strSql.ToString());

            strSql.Length = 0;
            // Rows are skipped when their PCHardWareInfo is already present locally. If any local
            // row has a NULL PCHardWareInfo, NOT IN matches nothing and no rows are copied. ORDER
            // BY num makes the new identity values follow master's order.
            strSql.Append(string.Format(@" if object_id('master.dbo.Belrator_ImieInfo') is not null  insert into  RalmevelSystemData.dbo.Belrator_ImieInfo (RegisterUniqueID,PCHardWareInfo,Cusercode,Company,Sheng,Shi,RegisterType,Person,Tel,Usercount,Payfor,banben,IsStop,Virtual ) 
            SELECT RegisterUniqueID,PCHardWareInfo,Cusercode,Company,Sheng,Shi,RegisterType,Person,Tel,Usercount,Payfor,banben,IsStop,Virtual  FROM master.dbo.Belrator_ImieInfo  
            WHERE PCHardWareInfo NOT IN (SELECT PCHardWareInfo FROM RalmevelSystemData.dbo.Belrator_ImieInfo) ORDER BY num "));
            DbHelperSQL.ExecuteSqltestNew(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" IF Not exists (Select * From dbo.sysobjects where ");
            // This table has no identity column and all its columns accept NULL.
            strSql.Append(" id = object_id(N'[dbo].[Belrator_VirtualZT]') And xtype='U')");
            strSql.Append(" Begin ");
            strSql.Append(" CREATE TABLE Belrator_VirtualZT( ");
            strSql.Append(" [SqlDatatBase] [nvarchar](150) NULL,  ");
            strSql.Append(" [ZTname] [nvarchar](150) NULL,");
            strSql.Append(" [EditionName] [nvarchar](150) NULL ");
            strSql.Append(" );");
            strSql.Append(" end");
            DbHelperSQL.ExecuteSqltestNew(strSql.ToString());

            strSql.Length = 0;
            // Rows are matched on SqlDatatBase alone and copied in no set order. A NULL
            // SqlDatatBase in the local table stops the whole copy, as with any NOT IN.
            strSql.Append(" if object_id('master.dbo.Belrator_VirtualZT') is not null    insert into  RalmevelSystemData.dbo.Belrator_VirtualZT (SqlDatatBase,ZTname,EditionName  ) ");
            strSql.Append("SELECT SqlDatatBase,ZTname,EditionName  FROM master.dbo.Belrator_VirtualZT where SqlDatatBase NOT IN (SELECT SqlDatatBase FROM RalmevelSystemData.dbo.Belrator_VirtualZT)  ");
            DbHelperSQL.ExecuteSqltestNew(strSql.ToString());

            strSql = new StringBuilder();
            // This runs for the same reason as the Belrator_ImieInfo alter: the copy below selects
            // Virtual from master.
            strSql.Append(" if object_id('master.dbo.Belrator_ZT') is not null and not exists(select 1 from syscolumns  where id=object_id('master.dbo.Belrator_ZT') and name='Virtual') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table master.dbo.Belrator_ZT add Virtual varchar(1000) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSqltestNew(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" IF Not exists (Select * From dbo.sysobjects where ");
            strSql.Append(" id = object_id(N'[dbo].[Belrator_ZT]') And xtype='U')");
            strSql.Append(" Begin ");
            // Nub is the identity column here, and State defaults to '0'.
            strSql.Append(" CREATE TABLE [Belrator_ZT] (  ");
            strSql.Append(" [Nub]  [int] IDENTITY (1, 1) NOT NULL ,   ");
            strSql.Append(" [ZTCode]  [varchar] (100) default '' ,  ");
            strSql.Append(" [ZTname] [varchar] (100) default '' ,  ");
            strSql.Append(" [EditionType]  [varchar] (100) default '' ,  ");
            strSql.Append(" [EditionName] [varchar] (100) default '' ,  ");
            strSql.Append(" [ShowEditionName] [varchar] (100) default '' ,  ");
            strSql.Append(" [SqlDatatBase]  [varchar] (100) default '' ,  ");
            strSql.Append(" [Virtual]  [varchar] (1000) default '' ,  ");
            strSql.Append(" [State]  [varchar] (100) default '0' );  ");
            strSql.Append(" End ");

            DbHelperSQL.ExecuteSqltestNew(strSql.ToString());

            strSql.Length = 0;
            // Rows are matched on ZTCode. ORDER BY nub keeps master's order for the new Nub
            // values.
            strSql.Append(" if object_id('master.dbo.belrator_zt') is not null    insert into  RalmevelSystemData.dbo.belrator_zt (ZTCode,ZTname,EditionType,EditionName,ShowEditionName,SqlDatatBase,State,Virtual ) ");
            strSql.Append(" SELECT ZTCode,ZTname,EditionType,EditionName,ShowEditionName,SqlDatatBase,State,Virtual  FROM master.dbo.belrator_zt  WHERE ZTCode NOT IN (SELECT ZTCode FROM RalmevelSystemData.dbo.belrator_zt) ");
            strSql.Append("    ORDER BY nub ");
            DbHelperSQL.ExecuteSqltestNew(strSql.ToString());


            strSql = new StringBuilder();
            // This table's column is spelled in lower case, virtual, and it is 500 characters wide
            // rather than 1000.
            strSql.Append(" if object_id('master.dbo.Belrator_UserPCInfo') is not null and not exists(select 1 from syscolumns  where id=object_id('master.dbo.Belrator_UserPCInfo') and name='virtual') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table master.dbo.Belrator_UserPCInfo add virtual varchar(500) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSqltestNew(strSql.ToString());

            strSql = new StringBuilder();
            // OBJECT_ID is checked here without the xtype filter, so any object with this name,
            // not only a user table, stops the create.
            strSql.Append(" IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('Belrator_UserPCInfo')) ");
            strSql.Append(" Begin ");
            strSql.Append("  CREATE TABLE [Belrator_UserPCInfo]( ");
            strSql.Append("  [SysID] [varchar](50) NOT NULL, ");
            strSql.Append("  [Compary] [varchar](1000) NOT NULL, ");
            strSql.Append("  [Industry] [varchar](50)  NULL, ");
            strSql.Append("  [Area] [varchar](50)  NULL,  ");
            strSql.Append("  [Person] [varchar] (50) NULL, ");
            strSql.Append("  [Mobile] [varchar] (50) NULL, ");
            strSql.Append("  [PCUrl] [varchar](50) NULL, ");
            strSql.Append("  [PCPort] [varchar](50) NULL, ");
            strSql.Append("  [Comment] [varchar](500) NULL, ");
            strSql.Append("  [virtual] [varchar](500) NULL, ");
            strSql.Append("  [WXSerUrl] [varchar](500) NULL ");
            strSql.Append(" ) ");
            strSql.Append(" End ");
            DbHelperSQL.ExecuteSqltestNew(strSql.ToString());


            strSql.Length = 0;
            // Rows are matched on WXSerUrl. The SysID column is not in the insert list, and ORDER
            // BY SysID sorts by master's values.
            strSql.Append(" if object_id('master.dbo.Belrator_UserPCInfo') is not null  insert into  RalmevelSystemData.dbo.Belrator_UserPCInfo (Compary,Industry,Area,Person,Mobile,PCUrl,PCPort,Comment,WXSerUrl, virtual) ");
            strSql.Append(" SELECT Compary,Industry,Area,Person,Mobile,PCUrl,PCPort,Comment,WXSerUrl,virtual   FROM master.dbo.Belrator_UserPCInfo  ");
            strSql.Append(" WHERE WXSerUrl NOT IN (SELECT WXSerUrl FROM RalmevelSystemData.dbo.Belrator_UserPCInfo)  ");
            strSql.Append(" ORDER BY SysID ");
            DbHelperSQL.ExecuteSqltestNew(strSql.ToString());


            strSql = new StringBuilder();
            strSql.Append(" if object_id('master.dbo.Belrator_DealersImieInfo') is not null and not exists(select 1 from syscolumns  where id=object_id('master.dbo.Belrator_DealersImieInfo') and name='Virtual') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table master.dbo.Belrator_DealersImieInfo add Virtual varchar(1000) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSqltestNew(strSql.ToString());

            strSql = new StringBuilder();
            // IsStop is added to master with a '' default, while the local table created below
            // defaults IsStop to '0'.
            strSql.Append(" if object_id('master.dbo.Belrator_DealersImieInfo') is not null and not exists(select 1 from syscolumns  where id=object_id('master.dbo.Belrator_DealersImieInfo') and name='IsStop') ");
            strSql.Append(" Begin  ");
            strSql.Append(" alter table master.dbo.Belrator_DealersImieInfo add IsStop varchar(1000) default ('')");
            strSql.Append(" End  ");
            DbHelperSQL.ExecuteSqltestNew(strSql.ToString());


            strSql = new StringBuilder();
            strSql.Append(" IF Not exists (Select * From dbo.sysobjects where ");
            strSql.Append(" id = object_id(N'[dbo].[Belrator_DealersImieInfo]') And xtype='U')");
            strSql.Append(" Begin ");
            strSql.Append(" CREATE TABLE Belrator_DealersImieInfo( ");
            strSql.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
            strSql.Append(" [RegisterUniqueID] [nvarchar](3000) DEFAULT (''),");
            strSql.Append(" [PCHardWareInfo] [nvarchar](3000) DEFAULT (''), ");
            strSql.Append(" [Cusercode] [nvarchar](3000) DEFAULT (''),");
            strSql.Append(" [Company] [nvarchar](3000) DEFAULT (''), ");
            strSql.Append(" [Sheng] [nvarchar](3000) DEFAULT (''),");
            strSql.Append(" [Shi] [nvarchar](3000) DEFAULT (''),");
            strSql.Append(" [RegisterType] [nvarchar](600) DEFAULT (''),");
            strSql.Append(" [Person] [nvarchar](3000) DEFAULT (''),");
            strSql.Append(" [Tel] [nvarchar](3000) DEFAULT (''),");
            strSql.Append(" [Usercount] [nvarchar](3000) DEFAULT (''),");
            strSql.Append(" [Payfor] [nvarchar](3000) DEFAULT (''),");
            strSql.Append(" [banben] [nvarchar](3000) DEFAULT (''),");
            // Virtual here defaults to '0', whereas the other tables in this file default Virtual
            // to ''.
            strSql.Append(" [IsStop] [nvarchar](3000) DEFAULT ('0'),");
            strSql.Append(" [Virtual] [nvarchar](1000) DEFAULT ('0')"); ;
            strSql.Append(" );");
            strSql.Append(" end");
            DbHelperSQL.ExecuteSqltestNew(strSql.ToString());

            strSql.Length = 0;
            // Rows are matched on PCHardWareInfo and copied in no set order.
            strSql.Append(" if object_id('master.dbo.Belrator_DealersImieInfo') is not null  INSERT INTO [RalmevelSystemData].[dbo].[Belrator_DealersImieInfo]([RegisterUniqueID],[PCHardWareInfo],[Cusercode],[Company],[Sheng],[Shi],[RegisterType],[Person],[Tel],[Usercount],[Payfor],[banben],[IsStop],[Virtual]) ");
            strSql.Append(" SELECT [RegisterUniqueID],[PCHardWareInfo],[Cusercode],[Company],[Sheng],[Shi],[RegisterType] ,[Person],[Tel],[Usercount],[Payfor],[banben],[IsStop],[Virtual]  FROM [master].[dbo].[Belrator_DealersImieInfo] ");
            strSql.Append(" WHERE  PCHardWareInfo NOT IN (SELECT PCHardWareInfo FROM RalmevelSystemData.dbo.Belrator_DealersImieInfo) ");
            DbHelperSQL.ExecuteSqltestNew(strSql.ToString());

            strSql.Length = 0;
            // This batch returns 1 only when Belrator_DealersData does not exist yet, so the block
            // below runs once, on the install that first creates it.
            strSql.Append(" IF Not exists (Select * From dbo.sysobjects where id = object_id(N'[dbo].[Belrator_DealersData]') And xtype='U') ");
            strSql.Append(" Begin SELECT  1; END ");
            // The batch gives "1" only while Belrator_DealersData is missing; any other result
            // skips the dealers block entirely.
            if (DbHelperSQL.sqltonameNew(strSql.ToString(), 0) == "1")
            {
                //获取时间
                {
                    // Nothing in this block assigns these five, so the dealers row gets empty
                    // strings for everything except the hashed address and the two times.
                    string RegisterEndTimeAdd = "";
                    string StrRegisterType = "";
                    string StrRegisterState = "";
                    string Sqlbase = "";
                    string StrVirtual = "";
                    try
                    {
                        //从网上获取时间
                        Hashtable Param = new Hashtable();
                        string strWebServicesurl = "";
                        // As in the first lookup, any failure here is swallowed and the method
                        // carries on.
                        string HttpUrl = "http://" + isping() + "/MD5Decrypt.asmx";
                        XmlDocument valueStr = LineWay.QuerySoapWebService(HttpUrl, "GetDatetime", Param);
                        XmlNodeList nodeList = null;
                        XmlElement rootElem = valueStr.DocumentElement;
                        nodeList = rootElem.ChildNodes;
                        string datetimenow = string.Empty;
                        foreach (XmlNode node in nodeList)
                        {
                            datetimenow = datetimenow + node.InnerText;
                        }
                        strWebServicesurl = datetimenow;
                    }
                    catch (Exception)
                    {
                    }
                    if (to_datetimenow.ToString().Trim() == "")
                    {
                        to_datetimenow = System.DateTime.Now.ToString();
                    }

                    strSql.Append(" IF Not exists (Select * From dbo.sysobjects where ");
                    strSql.Append(" id = object_id(N'[dbo].[Belrator_DealersData]') And xtype='U')");
                    strSql.Append(" Begin ");
                    strSql.Append(" CREATE TABLE Belrator_DealersData( ");
                    strSql.Append(" [Num] [int] IDENTITY (1, 1) NOT NULL ,  ");
                    strSql.Append(" [PCHardWareInfo] [nvarchar](3000) DEFAULT (''),");
                    strSql.Append(" [FirstStartTime] [nvarchar](3000) DEFAULT (''), ");
                    strSql.Append(" [NowLoginDate] [nvarchar](1000) DEFAULT (''), ");
                    strSql.Append(" [RegisterTime] [nvarchar](1000) DEFAULT (''),");
                    strSql.Append(" [RegisterEndTime] [nvarchar](700) DEFAULT (''),");
                    strSql.Append(" [RegisterUsercount] [nvarchar](500) DEFAULT (''),");
                    strSql.Append(" [RegisterHardWareInfo] [nvarchar](1000) DEFAULT (''),");
                    strSql.Append(" [Type] [nvarchar](500) DEFAULT (''),");
                    strSql.Append(" [RegisterType] [nvarchar](500) DEFAULT (''),");
                    strSql.Append(" [Virtual] [nvarchar](100) DEFAULT (''),");
                    strSql.Append(" [IsStop] [nvarchar](100) DEFAULT ('')");
                    strSql.Append(" );");
                    strSql.Append(" end");

                    strSql.Append(" insert into Belrator_DealersData(PCHardWareInfo,FirstStartTime,NowLoginDate,RegisterTime,RegisterEndTime,RegisterUsercount,RegisterHardWareInfo,Type) values");
                    strSql.Append(" ('" + SqlText(MD5Encrypt(GetDelarsPCMACaddress(), "addresss")) + "','" + SqlText(to_datetimenow) + "','" + SqlText(to_datetimenow) + "','" + SqlText(StrRegisterType) + "','" + SqlText(RegisterEndTimeAdd) + "','" + SqlText(StrVirtual) + "','" + SqlText(Sqlbase) + "','" + SqlText(StrRegisterState) + "')");
                    DbHelperSQL.ExecuteSqltestNew(strSql.ToString());

                }
            }

            #endregion

            // The method returns true whenever it gets this far; it has no path that returns
            // false.
            return true;
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a T-SQL string literal; for example
        /// O'Brien becomes O''Brien. Null stays null, and string concatenation turns that into an
        /// empty '' literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
