/*
 * Seeds a SQL Server database with default settings, guide entries, bill types, workbench
 * shortcuts and price priorities, then brings the live settings tables in line with the seeded
 * definitions. SQLTableInstallData builds each step as a batch of T-SQL text in a StringBuilder
 * and hands it to DbHelperSQL, so all statements of one batch go in a single call, and later steps
 * see the rows that earlier calls wrote. Caller text is spliced into literals only after
 * EscapeSqlLiteral doubles its quotes. Edition-specific rows are chosen in C#, by exact comparison
 * or substring test on EditionName, before each batch is sent. The boolean result reflects only
 * the last batch whose outcome is recorded.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Management;
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.Management.Instrumentation;



namespace LanvaTro
{
    public partial class Install
    {

        /// <summary>
        /// Seeds default settings, hidden server values, guide entries, bill types, workbench
        /// shortcuts and price priorities. It then merges the seeded type tables into the live
        /// Belrator_Sysdata and Belrator_DealersSysdata tables. EditionName must not be null,
        /// because the Contains checks throw on null. SqlDbs, SerVer and SerEdition may be null and
        /// are then stored as empty strings. The steps must keep their order: the type tables are
        /// filled before the copy, update and cleanup steps read them.
        /// </summary>
        public bool SQLTableInstallData(string SqlDbs, string SerVer, string SerEdition, string EditionName)
        {
            #region 单位价格
            //修正单位价格
            #region 判断是否为浩海系列
            if (EditionName == "HHIIOrTop110" || EditionName == "HHIIOrTop120" || EditionName == "HHIIOrTop125" || EditionName == "HHIIOrTop126" || EditionName == "HHIIOrTop127" || EditionName == "HHPuJI120" || EditionName == "ERPA8Top95" || EditionName == "ERPA8Top96" || EditionName == "ERPA8Top97" || EditionName == "ERPA8Top98" || EditionName == "ERPA8Top981" || EditionName == "ERPA8Top982" || EditionName == "ERPV3IITop95" || EditionName == "ERPV3IITop96" || EditionName == "ERPV3IITop97" || EditionName == "ERPV3IITop98" || EditionName == "ERPV3IITop981" || EditionName == "ERPV3IITop982" || EditionName == "ERPV1V10" || EditionName == "ERPV1V12")
            {
                // Reached only when EditionName equals one of the twenty names in the condition
                // exactly, because == on strings is an ordinal, case-sensitive comparison:
                // "ERPA8Top97" lands here, while "erpa8top97" or "ERPA8Top99" go to the else
                // branch. This branch sends @ZalteLioNum to pr_Belrator_Updateunitsprice as well
                // as @SysType, both as the char '0'. A null EditionName fails every comparison,
                // takes the else branch and then throws at the first Contains call below, after
                // the procedure has already run.
                IDataParameter[] paramdh = new IDataParameter[]
                    {
                        new SqlParameter("@SysType",'0'),
                        new SqlParameter("@ZalteLioNum",'0')
                    };
                Dictionary<string, object> output = new Dictionary<string, object>();
                // The procedure runs before any other step, so unit prices are corrected before
                // the settings and bill tables are seeded; its returned int stays in this local
                // and does not feed IfSuccess.
                int result = Maticsoft.DBUtility.DbHelperSQL.IsRunProcedure("pr_Belrator_Updateunitsprice", paramdh);

            }
            else
            {
                // Every other edition calls the same procedure with @SysType alone, so
                // @ZalteLioNum is not sent for them. That includes names that contain "HH" or
                // "ERP" but are not in the list above, for example "HHOther".
                IDataParameter[] paramdh = new IDataParameter[]
                    {
                        new SqlParameter("@SysType",'0')
                    };
                Dictionary<string, object> output = new Dictionary<string, object>();
                int result = Maticsoft.DBUtility.DbHelperSQL.IsRunProcedure("pr_Belrator_Updateunitsprice", paramdh);
            }
            #endregion
            #endregion
            //初始化系统
            StringBuilder strSql = new StringBuilder();
            // IfSuccess is overwritten after most batches instead of accumulated. The value
            // returned at the end therefore comes from the price-priority batch alone, and an
            // earlier batch that returns 0 or 1 leaves no trace in the result.
            bool IfSuccess = false;
            #region 修改特殊销售订单权限
            // xtName is concatenated straight into the guide rows and several FullName values
            // without going through EscapeSqlLiteral; it contains no single quote, so each literal
            // stays closed.
            string xtName = "物联管家";
            // Contains is an ordinal, case-sensitive substring test, so "HHIIOrTop110" and
            // "HHPuJI120" both match while a lowercase "hh" would not. EditionName is dereferenced
            // here, so a null argument throws NullReferenceException at this point.
            if (EditionName.Contains("HH"))
            {
                strSql = new StringBuilder();
                // Every row with PriceType '0103' is switched to '88881'. A second run finds no
                // '0103' rows left, so repeating the statement changes nothing further.
                strSql.Append("  UPDATE Belrator_UserPriceLimit SET PriceType='88881' WHERE PriceType='0103'");
                IfSuccess = DbHelperSQL.ExecuteSql(strSql.ToString()) > 1;
            }
            #endregion
            //帮助指南修正
            strSql = new StringBuilder();
            // The three guide entries are built as INSERT ... SELECT of constants with sort keys
            // A01, A03 and G09, and all three go in one call. The statements carry no existence
            // check, so whether a rerun adds second copies depends only on the table's own
            // constraints.
            strSql.Append(" Insert Into Belrator_SysGuide (Sort,TypeClass,TypeName,FullName,Say,Comment)   Select 'A01','SysUserCfg','" + xtName + "系统配置','" + xtName + "系统配置:公司名称、功能开关、用户默认配置。'   ,'配置PDA设备显示的公司名称；用户全局默认配置；功能启用开关配置；打印功能配置等。','';");
            strSql.Append(" Insert Into Belrator_SysGuide (Sort,TypeClass,TypeName,FullName,Say,Comment)  Select 'A03','Belrator_User','用户权限管理','" + xtName + "用户、权限管理'  ,'配置使用" + xtName + "系统的操作员，并对操作员设备" + xtName + "系统、PDA系统功能权限。','';");
            strSql.Append(" Insert Into Belrator_SysGuide (Sort,TypeClass,TypeName,FullName,Say,Comment)  Select 'G09','DataCenter','" + xtName + "数据中心','" + xtName + "数据中心，生成数据包，将数据上传至PDA设备。'  ,'用户选择数据类型，生成数据包，最终上传至PDA设备，完成PDA数据初始化。PDA设备就可以正常使用了。','';");
            IfSuccess = DbHelperSQL.ExecuteSql(strSql.ToString()) > 1;

            #region 安装系统默认类型，默认已经安装的客户端不再安装。这里只需要修改即可。
            string tableName;
            #region  1.全局配置

            tableName = "B系统功能控制";
            //全局配置
            strSql = new StringBuilder();
            // Definition rows for the dealer settings go into Belrator_DealersSysdataType.
            // SysValues '0' marks the B系统功能控制 class, and '1' marks the image-upload rows and the
            // hidden rows. Nothing here checks for an existing TypeName; the copy step further
            // down decides by TypeName which of these reach the live table.
            strSql.Append(" insert into Belrator_DealersSysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say)  Values('0','B系统功能控制','IfNot','UserPower','启用基本信息授权控制','否','','');");
            strSql.Append(" insert into Belrator_DealersSysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say)  Values('0','B系统功能控制','IfNot','DefaultStock','默认仓库','','全局默认配置','');");
            // DefaultStype is seeded as 'code,label' text, "00001" followed by the branch name.
            // DefaultPriceWay is later forced to the same shape in the live dealer table.
            strSql.Append(" insert into Belrator_DealersSysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say)  Values('0','B系统功能控制','IfNot','DefaultStype','默认分支机构','00001,默认分支机构','全局默认配置','');");
            strSql.Append(" insert into Belrator_DealersSysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say)  Values('0','B系统功能控制','IfNot','DefaultPriceWay','设置全局价格方式','','全局默认配置','');");
            strSql.Append(" insert into Belrator_DealersSysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say)  Values('0','B系统功能控制','IfNot','Defaultpriceset','设置全局价格','','默认售价','');");
            // These two inserts name no Say column, so Say takes whatever default the table
            // defines; the dealer update at the end of the region then copies that Say into the
            // live rows.
            strSql.Append(" insert into Belrator_DealersSysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment)  Values('1','B系统功能控制','Char','UploadMainImage','首页图片上传','','');");
            strSql.Append(" insert into Belrator_DealersSysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment)  Values('1','B系统功能控制','Char','UploadMainLog','LOGO图片','','');");


            // The hardware value is MD5Encrypt over the trimmed GetPCMACaddress result. It is
            // computed again, separately, for the Belrator_SysdataType row below.
            strSql.Append(" insert into Belrator_DealersSysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment)  Values('1','A服务器隐藏配置','Char','RegisterHardWareInfo','电脑唯一值','" + MD5Encrypt(GetPCMACaddress().ToString().Trim(), "RHardWar") + "','');");
            // DbDateTimer starts empty here and in Belrator_SysdataType. It is not among the five
            // keys whose values are forced from the definitions, so a value written to the live
            // row later survives reruns.
            strSql.Append(" insert into Belrator_DealersSysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment)  Values('1','A服务器隐藏配置','Char','DbDateTimer','数据包生成时间','','');");

            // UpdateDBInterval defaults to the text '10'; like every TypeValues in this method it
            // is stored as a string, not a number.
            strSql.Append(" insert into Belrator_DealersSysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say)  Values('0','B系统功能控制','IfNot','UpdateDBInterval','全新升级生成数据包最高间隔分钟','10','','');");
            strSql.Append(" insert into Belrator_DealersSysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say)  Values('0','B系统功能控制','IfNot','UpdateDBTimer','最后生成数据包时间','','','');");
            // EscapeSqlLiteral doubles any single quote so the value stays inside its literal: a
            // version text such as 2'1 is written as '2''1' and stored as 2'1.
            strSql.Append(" insert into Belrator_DealersSysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment)  Values('1','A服务器隐藏配置','Char','SerVer','服务器程序的版本','" + EscapeSqlLiteral(SerVer) + "','');");
            strSql.Append(" insert into Belrator_DealersSysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment)  Values('1','A服务器隐藏配置','Char','SerEdition','服务器程序的版本号日期','" + EscapeSqlLiteral(SerEdition) + "','');");
            // IfNewDataUpdate is defined in both definition tables with the default 是 (yes), so
            // each live table receives its own copy of the setting.
            strSql.Append(" insert into Belrator_DealersSysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say)  Values('0','B系统功能控制','IfNot','IfNewDataUpdate','是否允许手机端下载数据使用全新升级','是','控制手机端进行全新升级数据','');");
            // SqlDbs and EditionType are seeded into both definition tables, as are SerVer and
            // SerEdition. All four are among the keys whose TypeValues the forced updates copy
            // into the live rows, so a rerun with new arguments replaces the stored database name,
            // edition and version texts.
            strSql.Append(" insert into Belrator_DealersSysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment)  Values('1','A服务器隐藏配置','Char','SqlDbs','" + xtName + "对接SQL数据库名','" + EscapeSqlLiteral(SqlDbs) + "','');");
            strSql.Append(" insert into Belrator_DealersSysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment)  Values('1','A服务器隐藏配置','Char','EditionType','" + xtName + "对软件版本','" + EscapeSqlLiteral(EditionName) + "','');");

            // UsePriceTrack uses the shorter column list of the hidden rows even though its class
            // is B系统功能控制, and it defaults to 是 (yes).
            strSql.Append(" insert into Belrator_DealersSysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment)  Values('0','B系统功能控制','IfNot','UsePriceTrack','启用经销商实时价格跟踪','是','');");
            // The first dealer batch is sent here. The two rows that follow go in a separate call
            // whose outcome replaces this one in IfSuccess.
            IfSuccess = DbHelperSQL.ExecuteSql(strSql.ToString()) > 1;

            strSql = new StringBuilder();
            // The second dealer call carries StockStandards and IsDefaultPrice, both defaulting to
            // 否 (no).
            strSql.Append(" insert into Belrator_DealersSysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say)  Values('0','B系统功能控制','IfNot','StockStandards','启用商品选择，库存量有货、无货显示','否','','');");
            strSql.Append(" insert into Belrator_DealersSysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say)  Values('0','B系统功能控制','IfNot','IsDefaultPrice','看图开单展示的价格是客户的预设售价','否','','');");
            IfSuccess = DbHelperSQL.ExecuteSql(strSql.ToString()) > 1;

            tableName = "服务器隐藏配置";
            //全局配置
            strSql = new StringBuilder();
            // NEWID() is evaluated by SQL Server when the row is inserted, so the GUID never
            // passes through C#, and every insert that succeeds produces a fresh one.
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment)  Values('19','A服务器隐藏配置','Char','ZtUnique','" + xtName + "帐套唯一值',NEWID(),'PDA提交单据,帐套一致性判断');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment)  Values('19','A服务器隐藏配置','Char','ZtUnique_Restore','" + xtName + "帐套唯一值Restore','','系统重建前赋值的帐套唯一ID');");
            // MD5Encrypt is applied to the current date formatted as yyyy-MM-dd, and its result
            // forms the start of FullName, not TypeValues, which stays empty. The later update
            // copies FullName onto the live row, so the live label is recomputed from the run date
            // every time this method runs.
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment)  Values('19','A服务器隐藏配置','Char','BelratorTimesTamp','" + MD5Encrypt(DateTime.Now.ToString("yyyy-MM-dd"), "ztsavete") + "帐套时间戳','','');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment)  Values('19','A服务器隐藏配置','Char','SqlDbs','" + xtName + "对接SQL数据库名','" + EscapeSqlLiteral(SqlDbs) + "','');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment)  Values('19','A服务器隐藏配置','Char','EditionType','" + xtName + "对软件版本','" + EscapeSqlLiteral(EditionName) + "','');");

            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment)  Values('19','A服务器隐藏配置','Char','SerVer','服务器程序的版本','" + EscapeSqlLiteral(SerVer) + "','');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment)  Values('19','A服务器隐藏配置','Char','SerEdition','服务器程序的版本号日期','" + EscapeSqlLiteral(SerEdition) + "','');");
            // SqlProcedureVer and SqlProcedureEdition start empty. Unlike SerVer they are not in
            // the forced-value list, so once a live row holds a value, reruns leave it as it is.
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment)  Values('19','A服务器隐藏配置','Char','SqlProcedureVer','服务器存储过程版本','','');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment)  Values('19','A服务器隐藏配置','Char','SqlProcedureEdition','服务器存储过程版本号','','');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment)  Values('19','A服务器隐藏配置','IfNot','CopyRightShow','" + xtName + "是否显示版权信息','是','');");
            // LastTime defaults to the text '08:00' and UserEditionType to 'Normal'; all of these
            // hidden rows share SysValues '19'.
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment)  Values('19','A服务器隐藏配置','Char','LastTime','巡店通迟到时间','08:00','');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment)  Values('19','A服务器隐藏配置','Char','UserEditionType','版本类型','Normal','');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment)  Values('19','A服务器隐藏配置','Char','zhekou','单据折扣','','');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment)  Values('19','A服务器隐藏配置','Char','DbDateTimer','数据包生成时间','','');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment)  Values('19','A服务器隐藏配置','Char','UploadMainImage','首页图片上传','','');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment)  Values('19','A服务器隐藏配置','Char','RegisterHardWareInfo','电脑唯一值','" + MD5Encrypt(GetPCMACaddress().ToString().Trim(), "RHardWar") + "','');");

            // TimeSpanSign is the last row with SysValues '19'. The four AutoTrack rows after it
            // each get their own SysValues, from 20 to 23, and all start empty.
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say)  Values('19','A服务器隐藏配置','Char','TimeSpanSign','开启自动签到时间间隔','5','','');");
            //定时跟踪,最近的客户商品仓库单位
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say)  Values('20','A服务器隐藏配置','Char','AutoTrackB','服务跟踪客户最大ID','','','');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say)  Values('21','A服务器隐藏配置','Char','AutoTrackP','服务跟踪商品最大ID','','','');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say)  Values('22','A服务器隐藏配置','Char','AutoTrackK','服务跟踪仓库最大ID','','','');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say)  Values('23','A服务器隐藏配置','Char','AutoTrackA','服务跟踪现金银行最大ID','','','');");

            // All hidden Belrator_SysdataType rows are sent in this one call, before the visible
            // configuration rows, so both groups exist before the copy step reads the table.
            IfSuccess = DbHelperSQL.ExecuteSql(strSql.ToString()) > 1;
            #endregion

            #region 1.全局配置
            tableName = "B系统功能控制";
            //全局配置
            strSql = new StringBuilder();
            // Visible settings are grouped by SysValues, '0' to '3' in this batch and '10' to '15'
            // in the next, and ordered within each group by SortNum. SortNum is written as text
            // and restarts at '1' in every group.
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('0','全局配置','IfNot','UserPowerSale','经销商公司名称','物联通服务商','用于在手机端登录界面显示经销商名称','','1');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('0','全局配置','IfNot','UserPowerSaleTel','经销商咨询电话','4000000000','','','2');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('0','全局配置','IfNot','IfNewDataUpdate','允许手机端下载数据使用全新升级','是','','','3');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('0','全局配置','IfNot','AutoUpdate','服务器设置自动产生的数据包时间','','通过设置好的时间点进行自动生成数据包','','4');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('0','全局配置','IfNot','UserPower','启用基本信息授权控制','否','启用后，系统默认全部用户拥有全部基本信息查看权限：如需调整权限范围，请到【用户权限】功能中单独设置。','','5');");
            // The edition-dependent rows in this group all take SortNum '6'. An edition name that
            // passes more than one of the three tests, such as one containing both "CMB" and
            // "QFBJII", therefore gets two rows sharing position 6.
            if (EditionName.Contains("CMB"))
            {
                strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('0','全局配置','IfNot','SetMeeting','设置会计准则','2012会计准则','','','6');");
            }
            // This test uses exact equality, unlike the Contains test before DispatchBillType. An
            // edition named "ERPA8Top98X" would get DispatchBillType, because it contains
            // "ERPA8Top98", but not UseSTypePrice.
            if (EditionName == "ERPA8Top97" || EditionName == "ERPA8Top98" || EditionName == "ERPA8Top981" || EditionName == "ERPA8Top982")
            {
                // The FullName literal starts with a space; that space is stored and copied to the
                // live row as written.
                strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('0','全局配置','IfNot','UseSTypePrice',' 启用商品分支机构独立价格','否','','','6');");
            }
            if (EditionName.Contains("QFBJII"))
            {
                strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('0','全局配置','IfNot','UserCargo','启用货位管理','否','','','6');");
            }

            // SysValues '1' holds the bill-entry settings. The four precision rows default to 2
            // decimals for quantities and 4 for price, discount and amount, all stored as text.
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('1','业务录单配置','IfNot','ReceiptPattern','单据编号格式','按日','手机端单据编号按月或按日递增','','1');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('1','业务录单配置','IfNot','MultStock','开单时启用多仓库出入库','否','','','2');");
            // StockPermissionsFailure, and SaleOrderThanStockQtySale further down, default to 是
            // (yes), while most other switches in this group default to 否 (no).
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('1','业务录单配置','IfNot','StockPermissionsFailure','调拨单据中仓库权限范围失效','是','选择是：表示出入库仓库都不受基本信息授权控制； 选择否；表示出入库仓库都受基本信息授权控制','','3');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('1','业务录单配置','IfNot','GNumberPDate','启用出入库中批号、生产日期应用','否','','使用非移动加权成本算法版本支持，目前支持：管家婆分销6.3、8.2','4');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('1','业务录单配置','IfNot','UniqueIsUsed','启用商品序列号应用','否','', '当前支持：物联管家通用版！','5');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('1','业务录单配置','IfNot','DefaultBillType','存量上报中自动补货生成单据默认为','销售单','','','6');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('1','业务录单配置','IfNot','SaleOrderThanStockQtySale','销售订单允许超库存量开单','是','','','7');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('1','业务录单配置','IfNot','QtyPoint','数量小数位','2','','','8');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('1','业务录单配置','IfNot','PricePoint','单价小数位','4','','','9');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('1','业务录单配置','IfNot','DiscountPoint','折扣小数位','4','','','10');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('1','业务录单配置','IfNot','TotalPoint','金额小数位','4','','','11');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('1','业务录单配置','IfNot','QrCodeAlipay','支付宝收款二维码','','','','12');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('1','业务录单配置','IfNot','QrCodeWeChat','微信收款二维码','','','','13');");

            // SysValues '2' holds the field-work settings, with SortNum 1 to 11; DispatchBillType
            // is added as 12 for the editions tested below.
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('2','外勤业务配置','IfNot','UnLineQian','启用离线签到功能','否','服务器无法连接时，手机端依然可以签到(适用于安卓端)','','1');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('2','外勤业务配置','IfNot','isHighModle','客户拜访启动高级模式','是','客户拜访规划按日进行','','2');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('2','外勤业务配置','IfNot','isSortModle','客户拜访按顺序进行拜访','否','客户拜访中按设置的顺序拜访','','3');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('2','外勤业务配置','IfNot','SubmitAutoSign','启用提交单据后自动签到','否','','','4');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('2','外勤业务配置','IfNot','PhotoBillSubmitAutoSign','启用提交照片后自动签到','否','','','5');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('2','外勤业务配置','IfNot','SignMessage','定点签到时无需选择客户','是','','','6');");
            // RangeDifference starts empty; by its own Comment text, an empty value means the
            // sign-in distance check is not applied.
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('2','外勤业务配置','IfNot','RangeDifference','手动签到时，允许距离差在指定范围内 米','','单位(米)由于定位存在偏差 建议设定不低于300米(为空时则表示不启用签到距离控制)','','7');");
            // SaleReportPriceSet stores an identifier-like value rather than a yes/no flag, while
            // SaleReportPriceType starts empty.
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('2','外勤业务配置','IfNot','SaleReportPriceSet','客户销售价格变动报表价格设置','BillChangePriceByBTypePrice','','','8');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('2','外勤业务配置','IfNot','SaleReportPriceType','客户销售价格变动报表价格类型','','','','9');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('2','外勤业务配置','IfNot','UpdateBtypeIfPhoto','修改客户信息时需要拍摄门头照','否','在客户新增、修改中拍照控制','','10');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('2','外勤业务配置','IfNot','ModifyBTypeAudit','修改客户是否需要审核','是','如果为否，那么手机端点修改客户，后台的记录中直接为已审核已提交','','11');");

            // These are substring tests: any edition name containing one of the ten fragments
            // qualifies, so "ERPA8Top981" is matched both by "ERPA8Top98" and by its own entry.
            // The row is still appended only once, because the conditions are joined by ||.
            if (EditionName.Contains("ERPA8Top97") || EditionName.Contains("ERPA8Top98") || EditionName.Contains("ERPA8Top981") || EditionName.Contains("ERPA8Top982") || EditionName.Contains("ERPV3IITop97") || EditionName.Contains("ERPV3IITop98") || EditionName.Contains("ERPV3IITop981") || EditionName.Contains("ERPV3IITop982") || EditionName.Contains("ERPV1V10") || EditionName.Contains("ERPV1V12"))
            {
                strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('2','外勤业务配置','IfNot','DispatchBillType','配送单据方式','Woolorder','订单、草稿、经营历程','','12');");
            }

            // SysValues '3' holds the receipt-printing texts and image; all start empty, with
            // SortNum 1 to 7.
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('3','蓝牙小票打印配置','IfNot','Printbillindex','小票打印抬头','','','','1');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('3','蓝牙小票打印配置','IfNot','PrintComment1','小票打印备注1','','','','2');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('3','蓝牙小票打印配置','IfNot','PrintComment2','小票打印备注2','','','','3');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('3','蓝牙小票打印配置','IfNot','PrintComment3','小票打印备注3','','','','4');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('3','蓝牙小票打印配置','IfNot','PrintComment4','小票打印备注4','','','','5');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('3','蓝牙小票打印配置','IfNot','PrintComment5','小票打印备注5','','','','6');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('3','蓝牙小票打印配置','IfNot','UploadImageSeals','上传打印小票显示的图片','','','打印小票时显示公司公章或二维码(建议尺寸:300*300)','7');");


            // The groups with SysValues 0 to 3 go in this call. The groups 10 to 15 are built in a
            // fresh StringBuilder and sent next.
            IfSuccess = DbHelperSQL.ExecuteSql(strSql.ToString()) > 1;

            strSql = new StringBuilder();
            // SysValues '10' holds the bill defaults; DefPriceID starts empty and the others
            // default to 否 (no).
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('10','开单默认配置','IfNot','DefPriceID','默认开单销售价','','','','1');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('10','开单默认配置','IfNot','PayMoneyisBillTota','收款金额默认单据金额','否','','','2');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('10','开单默认配置','IfNot','billcount','开单默认数量为1','否','','','3');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('10','开单默认配置','IfNot','bigdanwei','开单默认大单位','否','','','4');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('10','开单默认配置','IfNot','GetBTypeETypeID','开单时经手人读取客户默认经手人','否','开单时经手人默认往来单位中的经手人 ','','5');");

            // SysValues '11' holds the price and stock lookups, all off by default.
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('11','价格库存配置','IfNot','immediateprice','获取实时价格跟踪','否','','','1');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('11','价格库存配置','IfNot','SubmitGetPriceTrack','提交后取价格跟踪','否','','','2');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('11','价格库存配置','IfNot','btypeprice','客户适用价格跟踪','否','','','3');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('11','价格库存配置','IfNot','immediatecount','获取实时库存数量','否','','','4');");

            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('11','价格库存配置','IfNot','virtualstock','开单时显示虚拟库存数量','否','','','5');");





            // SysValues '12' holds the bill-entry behaviour switches, with SortNum 1 to 8.
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('12','开单录入配置','IfNot','ClickToNewBill','录单快速进入开单界面','否','单据图标可以进入录单界面','','1');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('12','开单录入配置','IfNot','samehint','录单时相同商品提示不显示','否','录单时相同商品时不提示','','2');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('12','开单录入配置','IfNot','countprice','选择商品时，立即录入数量','否','开单选择商品后直接编辑数量与单价','','3');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('12','开单录入配置','IfNot','keepselect','添加商品保存后继续选择','否','开单选择商品保存后继续选择','','4');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('12','开单录入配置','IfNot','orderbydesc','添加商品后以倒序展示','否','','','5');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('12','开单录入配置','IfNot','qiehuanunit','开单商品切换单位,单价按换算率转换','否','','','6');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('12','开单录入配置','IfNot','ScanPTypeEdit','扫描条码后，立即编辑商品','否','勾选：扫描后，直接跳出录入数量、单价界面','','7');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('12','开单录入配置','IfNot','ScanQuickQty','扫描条码后，快速输入数量','否','勾选：扫描后，直接虚拟键盘窗口，方便录入数量等信息','','8');");
            
            // SysValues '13' holds the remaining options; lastnum starts empty.
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('13','其它配置','IfNot','CarStockSubmit','车载库存只计算已提交单据','否','不勾选：已提交和未提交的数据都加减统计后展示数据','','1');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('13','其它配置','IfNot','lastnum','检索条码时至少输入条码的后几位','','','','2');");

            // SysValues '14' holds the picture-ordering settings; picturebilllinenums defaults to
            // the text '3'.
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('14','看图开单配置','IfNot','picturebilltype','看图开单默认单据类型','无','','','1');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('14','看图开单配置','IfNot','picturebilllande','看图开单横屏应用','否','','','2');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('14','看图开单配置','IfNot','picturebilllinenums','看图开单横屏后每行图片数量','3','','','3');");



            // SysValues '15' holds rows whose Comment marks them as applying to the Android
            // handheld edition.
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('15','安卓PDA版配置','IfNot','checksameFrist','验货扫描条码商品重复自动取第一个','否','适用于安卓手持PDA版','','1');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('15','安卓PDA版配置','IfNot','billcheckonline','验货源单在线选取','否','适用于安卓手持PDA版','','2');");
            strSql.Append(" insert into Belrator_SysdataType(SysValues,TypeClass,ValueType,TypeName,FullName,TypeValues,Comment,Say,SortNum)  Values('15','安卓PDA版配置','IfNot','keyboardshow','数量单价等默认不弹出软键盘','否','适用于安卓手持PDA版','','3');");

            // After this call both definition tables are complete for this run, and the copy below
            // depends on that.
            IfSuccess = DbHelperSQL.ExecuteSql(strSql.ToString()) > 1;

            //初始化最后编辑时间为当前时间
            strSql = new StringBuilder();
            // Copies a definition row into the live table when no live row with the same TypeName
            // has deleted other than '1'. A key whose live rows all have deleted '1' or NULL is
            // copied again. A key present twice in Belrator_SysdataType is copied twice, because
            // the NOT IN list reflects the live table before this insert. If a qualifying live row
            // has a NULL TypeName, NOT IN matches nothing and nothing is copied. zalteliotime uses
            // 24-hour HH, so 2:05:09 in the afternoon is stored as 14:05:09.
            strSql.Append(" insert into Belrator_Sysdata(SysValues,TypeClass,ValueType,Deleted,TypeName,FullName,TypeValues,Comment,SortNum,zalteliotime) " +
                "  Select SysValues,TypeClass,ValueType,Deleted,TypeName,FullName,TypeValues,Comment,SortNum,'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' From Belrator_SysdataType   Where TypeName Not IN (Select TypeName From Belrator_Sysdata where deleted!='1');");
            IfSuccess = DbHelperSQL.ExecuteSql(strSql.ToString()) > 1;
            strSql = new StringBuilder();
            // The same rule applies to the dealer pair. The column lists carry neither SortNum nor
            // Say, and the dealer definitions seeded above carry no SortNum.
            strSql.Append(" insert into Belrator_DealersSysdata(SysValues,TypeClass,ValueType,Deleted,TypeName,FullName,TypeValues,Comment,zalteliotime) " +
                "  Select SysValues,TypeClass,ValueType,Deleted,TypeName,FullName,TypeValues,Comment,'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' From Belrator_DealersSysdataType   Where TypeName Not IN (Select TypeName From Belrator_DealersSysdata where deleted!='1');");
            IfSuccess = DbHelperSQL.ExecuteSql(strSql.ToString()) > 1;

            //强制数据标准
            strSql = new StringBuilder();
            // Only these five keys get TypeValues overwritten from the type table; every other
            // setting keeps the value the user chose. ZtUnique therefore follows whatever GUID
            // Belrator_SysdataType holds.
            strSql.Append(" Update Belrator_Sysdata Set TypeValues=B.TypeValues,SortNum=B.SortNum,zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' " +
                "From Belrator_SysdataType B   where B.TypeName=Belrator_Sysdata.TypeName and Belrator_Sysdata.TypeName in ('ZtUnique','SqlDbs','EditionType','SerVer','SerEdition');");

            // Copies labels, grouping, value type and order for every shared TypeName but never
            // TypeValues, so values a user has changed survive reruns while their descriptions
            // follow the definitions. If Belrator_SysdataType holds the same TypeName more than
            // once, SQL Server's UPDATE ... FROM uses one of the matches, with no defined choice.
            strSql.Append(" Update Belrator_Sysdata Set SysValues=B.SysValues,SortNum=B.SortNum,TypeClass=B.TypeClass,ValueType=B.ValueType,zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', " +
                "  FullName=B.FullName,Comment=B.Comment,Say=B.Say From Belrator_SysdataType B where B.TypeName=Belrator_Sysdata.TypeName;");
            // DateTime.Now is read separately for each statement as the text is built, so the
            // stamps within one batch can differ by the time between those reads.
            IfSuccess = DbHelperSQL.ExecuteSql(strSql.ToString()) > 1;

            strSql = new StringBuilder();
            // Same rule for the dealer tables. ZtUnique is not among the names seeded into
            // Belrator_DealersSysdataType above, so at most four of the five names can match here.
            strSql.Append(" Update Belrator_DealersSysdata Set TypeValues=B.TypeValues,zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' " +
                "From Belrator_DealersSysdataType B   where B.TypeName=Belrator_DealersSysdata.TypeName and Belrator_DealersSysdata.TypeName in ('ZtUnique','SqlDbs','EditionType','SerVer','SerEdition');");

            // Belrator_DealersSysdata is copied and updated without SortNum, unlike
            // Belrator_Sysdata.
            strSql.Append(" Update Belrator_DealersSysdata Set SysValues=B.SysValues,TypeClass=B.TypeClass,ValueType=B.ValueType,zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', " +
                "  FullName=B.FullName,Comment=B.Comment,Say=B.Say From Belrator_DealersSysdataType B where B.TypeName=Belrator_DealersSysdata.TypeName;");
            IfSuccess = DbHelperSQL.ExecuteSql(strSql.ToString()) > 1;


            //兼容物联通3.19经销商向导
            strSql = new StringBuilder();
            // Sets SortNum from the definitions for every matched TypeName, in the same call as
            // the delete below, so ordering is settled before rows whose TypeName is no longer
            // defined are removed.
            strSql.Append(" Update Belrator_Sysdata Set SortNum=B.SortNum From Belrator_SysdataType B   where B.TypeName=Belrator_Sysdata.TypeName ;");
            // Removes live settings whose TypeName is no longer seeded. It runs after the copy, so
            // nothing just inserted is lost. If any TypeName in belrator_sysdataType is NULL, NOT
            // IN matches nothing and no row is deleted.
            strSql.Append(" DELETE FROM  belrator_sysdata  WHERE TypeName NOT IN ( SELECT TypeName FROM  belrator_sysdataType);");
            // The delete touches belrator_sysdata only; the live dealer table keeps any TypeName
            // that has no definition.
            IfSuccess = DbHelperSQL.ExecuteSql(strSql.ToString()) > 1;

            strSql = new StringBuilder();
            // Every run resets DefaultPriceWay in the live dealer table to a fixed 'code,label'
            // value, replacing both the empty seed and any choice saved since. The forced updates
            // above leave this key's TypeValues alone, so within this method only this statement
            // sets it.
            strSql.Append(" Update Belrator_DealersSysdata Set TypeValues='2,启用客户价格类型跟踪' where  TypeName='DefaultPriceWay' ;");
            IfSuccess = DbHelperSQL.ExecuteSql(strSql.ToString()) > 1;


            #endregion
            #endregion
            strSql = new StringBuilder();
            // One PDA template row with RegID 888888 is inserted on every run; the statement does
            // not look for an existing template first.
            strSql.Append(" insert into Belrator_PDAInFo(Sys,FullName,RegID,Comment) Values('1','PDA配置模板','888888','');");
            IfSuccess = DbHelperSQL.ExecuteSql(strSql.ToString()) > 1;

            #region 单据名
            //初始化单据名称
            strSql = new StringBuilder();
            //初始化单据类型表
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('BuyOrder','7','进货订单','JHDD_RALMEVEL','0','订单类','In','');");
            // Type and TypeName place each bill in a group: 0 orders, 1 purchasing, 2 sales, 3
            // warehouse, 4 distribution, 5 inspection, 6 money, 9 repair. InOutType is In, Out or
            // Nothing. BillTypeID is written as text, which values like '8C' in the inspection
            // rows require.
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('SaleOrder','8','销售订单','XSDD_RALMEVEL','0','订单类','Out','');");

            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('Buy','34','进货入库','JHD_RALMEVEL','1','进货类','In','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('BuyBack','6','进货退货','JHTD_RALMEVEL','1','进货类','Out','');");

            // StoreOrder belongs to the distribution group (Type 4), although it sits between the
            // purchase rows and the sales rows.
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('StoreOrder','701','门店要货','MDYHD_RALMEVEL','4','配货类','In','');");

            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('Sale','11','销售出库','XSD_RALMEVEL','2','销售类','Out','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('SaleBack','45','销售退货','XSTD_RALMEVEL','2','销售类','In','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('SaleBackChange','24','销售换货','XSTHD_RALMEVEL','2','销售类','In','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('Largess','139','赠送单','ZSD_RALMEVEL','2','销售类','Out','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('Retail','12','零售单','LSD_RALMEVEL','2','销售类','Out','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('PosRetail','13','Pos零售单','POSD_RALMEVEL','2','销售类','Out','');");

            // CZDBill and SCZZBill are filed under the sales group (Type 2) with InOutType Out.
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('CZDBill','40','拆装单','CZD_RALMEVEL','2','销售类','Out','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('SCZZBill','41','生产组装','SCZZ_RALMEVEL','2','销售类','Out','');");


            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('SameMove','17','仓库调拨','DBD_RALMEVEL','3','仓储类','Out','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('DistinctMove','18','变价调拨','BJDBD_RALMEVEL','3','仓储类','Out','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('StockCheck','202','存货盘点','PDD_RALMEVEL','3','仓储类','In','');");

            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('CargoCheck','8883','货位盘点','HWPD_RALMEVEL','3','仓储类','In','');");
            // Only editions whose name contains "QFBJII" get InstantStockCheck, which shares
            // BillHead 'QTOut#' with OtherOutBill; the same test earlier adds the UserCargo
            // setting.
            if (EditionName.Contains("QFBJII"))
            {
                strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('InstantStockCheck','8889','实时盘点','QTOut#','3','仓储类','Out','');");
            }
            // Any edition name containing "ERP" adds AccountCredence to the money group with
            // InOutType Nothing; none of the HH names in the first test contains "ERP".
            if (EditionName.Contains("ERP"))
            {
                strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('AccountCredence','159','业务凭证','YWPX_RALMEVEL','6','钱流类','Nothing','');");
            }
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('StockCheckJoin','203','加盟店盘点','JMDPD_RALMEVEL','3','仓储类','In','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('OtherInBill','141','其它入库','QTIn#','3','仓储类','In','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('OtherOutBill','145','其它出库','QTOut#','3','仓储类','Out','');");

            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('SamePick','218','自营店配货单','ZYDPH_RALMEVEL','4','配货类','Out','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('SamePickBack','215','自营店退货单','ZYDTH_RALMEVEL','4','配货类','In','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('DistinctPick','222','加盟店配货单','JMDPH_RALMEVEL','4','配货类','Out','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('DistinctPickBack','224','加盟店退货单','JMDTH_RALMEVEL','4','配货类','In','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('CusStockQty','520','库存上报','KCLSB_RALMEVEL','4','配货类','In','');");


            // Each inspection row takes the BillTypeID of the bill it checks plus 'C': SaleOrder
            // '8' becomes '8C', Sale '11' becomes '11C' and SameMove '17' becomes '17C'.
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('SaleOrderCheck','8C','销售订单验货','XSDD_Y_RALMEVEL','5','验货类','Out','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('BuyOrderCheck','7C','进货订单验货','JHDD_Y_RALMEVEL','5','验货类','In','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('SaleCheck','11C','销售单验货','XSD_Y_RALMEVEL','5','验货类','Out','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('SaleBackCheck','45C','销售退货验货','XSTD_Y_RALMEVEL','5','验货类','In','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('BuyCheck','34C','进货单验货','JHD_Y_RALMEVEL','5','验货类','In','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('BuyBackCheck','6C','进货退货验货','JHTD_Y_RALMEVEL','5','验货类','Out','');");
            // SameMoveCheck and DistinctMoveCheck reuse BillHead JHTD_Y_RALMEVEL, the same as
            // BuyBackCheck, so BillHead does not single out one check type.
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('SameMoveCheck','17C','同价调拨验货','JHTD_Y_RALMEVEL','5','验货类','Out','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('DistinctMoveCheck','18C','变价调拨验货','JHTD_Y_RALMEVEL','5','验货类','Out','');");



            // The money rows use Type 6, but CustomerBill, placed among them, is put in group 4.
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('CollectionBill','4','收款单','SKD_RALMEVEL','6','钱流类','In','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('PayBill','66','付款单','FKD_RALMEVEL','6','钱流类','Out','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('MoneyBill','36','一般费用','YBFYD_RALMEVEL','6','钱流类','Out','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('CashBill','35','现金费用','XJFYD_RALMEVEL','6','钱流类','Out','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('CustomerBill','521','客户卡单','KHKD_RALMEVEL','4','配货类','In','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('YufuPayBill','190','预付款单','YFKD_RALMEVEL','6','钱流类','Out','');");

            // QtsrBill and OtherCollectionBill both use BillTypeID '93', and OtherPayBill shares
            // '36' with MoneyBill, so BillTypeID alone does not identify a row. Every BillType
            // seeded here is distinct.
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('QtsrBill','93','其他收入','QTSR_RALMEVEL','6','钱流类','In','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('OtherCollectionBill','93','其它收款','OCB_RALMEVEL','6','钱流类','In','');");
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('OtherPayBill','36','其它付款','OPB_RALMEVEL','6','钱流类','Out','');");

            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Comment) Values('MaintainBill','178','美容快修单','MRKX_RALMEVEL','9','汽配维修类','Nothing','');");
            // This row and the next one give Deleted explicitly as 0; the other bill rows leave
            // Deleted to the column default.
            strSql.Append(" Insert Into Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Deleted,Say,Comment) VALUES  ('YuCollectionBill','189', '预收款单','YSKD_RALMEVEL', '6', '钱流类', 'Nothing', 0, '', '');");

            // ColligateSale uses BillTypeID 9999 in the sales group and also appears below as
            // workbench shortcut 30.
            strSql.Append(" INSERT INTO Belrator_BillName(BillType,BillTypeID,BillName,BillHead,Type,TypeName,InOutType,Deleted) VALUES('ColligateSale','9999','综合开单','ZHKD_RALMEVEL','2','销售类','Out',0);");

            // All bill rows go in this one call, and none of the inserts tests for an existing
            // BillType first.
            IfSuccess = DbHelperSQL.ExecuteSql(strSql.ToString()) > 1;
            #endregion

            #region 工作台单据
            strSql = new StringBuilder();
            // The guarded inserts below select their single row from Belrator_WorkBenchBill
            // itself, so on an empty table they would insert nothing. This placeholder with Sort 0
            // gives them a source row and is deleted again at the end of the batch. The delete
            // that follows keeps only rows whose num is at most 28; the inserts then re-add any
            // shortcut that is absent.
            strSql.Append("  Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) Values(0,'','',0,''); ");
            //新增工作台单据
            strSql.Append(" delete from Belrator_WorkBenchBill where num>28;");
            // Each guarded insert selects constants from the table itself. The WHERE counts rows
            // with that BillName and does not depend on the outer row, so it is true for every row
            // or for none, and TOP 1 trims a true result to one inserted row. If SaleOrder already
            // exists, the count is 1 and nothing is added; existing rows keep their Sort and
            // isHide.
            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  1,'SaleOrder','销售订单',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='SaleOrder')=0");

            // Sort values 1 to 30 follow the order of these statements. Each statement sees the
            // rows added by the ones before it in the same batch, which also serve as source rows.
            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  2,'Sale','销售开单',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='Sale')=0");

            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  3,'SaleBack','销售退货',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='SaleBack')=0");

            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  4,'CollectionBill','收款单',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='CollectionBill')=0");

            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  5,'Promotion','拍照上传',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='Promotion')=0");

            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  6,'CusStockQty','库存上报',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='CusStockQty')=0");

            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  7,'CustomerBill','客户卡单',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='CustomerBill')=0");

            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  8,'InsertCustomer','新增客户',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='InsertCustomer')=0");

            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  9,'UpdateCustomer','修改客户',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='UpdateCustomer')=0");

            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  10,'LookPeiHuo','配货协议',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='LookPeiHuo')=0");

            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  11,'MyDaily','我的日程',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='MyDaily')=0");

            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  12,'QtyStock','车载库存',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='QtyStock')=0");

            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  13,'Memo','备忘录',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='Memo')=0");

            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  14,'MoneyBill','一般费用',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='MoneyBill')=0");

            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  15,'CashBill','现金费用',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='CashBill')=0");

            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  16,'SameMove','仓库调拨',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='SameMove')=0");

            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  17,'OtherOutBill','其它出库',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='OtherOutBill')=0");

            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  18,'OtherInBill','其它入库',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='OtherInBill')=0");

            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  19,'PTypeStock','库存状况',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='PTypeStock')=0");

            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  20,'VirtualStock','虚拟库存',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='VirtualStock')=0");

            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  21,'RalmevelCollection','收藏商品',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='RalmevelCollection')=0");

            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  22,'RalmevelCusinfoo','商机客户',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='RalmevelCusinfoo')=0");

            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  23,'CustomerLayout','客户分布',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='CustomerLayout')=0");

            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  24,'CustomerInfo','客户信息',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='CustomerInfo')=0");

            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  25,'TodayBtypeSale','当日客户',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='TodayBtypeSale')=0");

            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  26,'TodayPtypeSale','当日商品',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='TodayPtypeSale')=0");

            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  27,'PTypeInfo','商品信息',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='PTypeInfo')=0");

            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  28,'SaleBackChange','销售换货单',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='SaleBackChange')=0");

            // The last two shortcuts take Sort 29 and 30; like the others, they are added only
            // when their BillName is absent.
            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  29,'PictureOrder','看图开单',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='PictureOrder')=0");
            strSql.Append(" Insert Into Belrator_WorkBenchBill(Sort,BillName,FullName,isHide,Comment) SELECT  TOP 1  30,'ColligateSale','综合开单',0,'' FROM   Belrator_WorkBenchBill "
                       + "WHERE   ( SELECT COUNT(*) count FROM Belrator_WorkBenchBill WHERE  BillName='ColligateSale')=0");

            // Deletes every row that has Sort 0 at this point: the placeholder, and any other row
            // with that Sort.
            strSql.Append(" delete from Belrator_WorkBenchBill where Sort=0;");
            IfSuccess = DbHelperSQL.ExecuteSql(strSql.ToString()) > 1;
            #endregion

            #region 设置价格优先级
            strSql = new StringBuilder();

            // Sort numbers the four price sources 1 to 4 in this order: PromoPrice, PriceTrack,
            // BTypePrice, DefaultPrice. None of these inserts checks for an existing PriceKey.
            strSql.Append(" insert into Belrator_PricePriority(PriceKey,PriceName,Sort,Comment)  Values('PromoPrice','促销价','1','');");
            strSql.Append(" insert into Belrator_PricePriority(PriceKey,PriceName,Sort,Comment)  Values('PriceTrack','价格跟踪','2','');");
            strSql.Append(" insert into Belrator_PricePriority(PriceKey,PriceName,Sort,Comment)  Values('BTypePrice','客户适用价','3','');");
            strSql.Append(" insert into Belrator_PricePriority(PriceKey,PriceName,Sort,Comment)  Values('DefaultPrice','默认开单价','4','');");

            // This is the last value given to IfSuccess, so the method's result depends on this
            // batch alone: a returned count above 1 gives true, and 0 or 1 gives false.
            IfSuccess = DbHelperSQL.ExecuteSql(strSql.ToString()) > 1;
            #endregion


            strSql = new StringBuilder();
            // Removes the BillPosting setting from the live table whatever the definitions hold.
            // Its result is not assigned to IfSuccess, so it cannot change the returned value. The
            // earlier NOT IN delete would already drop BillPosting unless a definition row for it
            // exists.
            strSql.Append("   DELETE FROM  belrator_sysdata WHERE TypeName='BillPosting' ");
            DbHelperSQL.ExecuteSql(strSql.ToString());

            return IfSuccess;



        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a T-SQL '...' literal: It's
        /// becomes It''s, which SQL Server reads back as It's. All other characters pass through
        /// unchanged. Null comes back as null, which string concatenation turns into an empty
        /// literal.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
