/*
 * Seeds two permission catalogues, one for dealer users (Belrator_DealersUserLimitType) and one
 * for operators (Belrator_UserLimitType), then brings each user's per-permission rows into line
 * with them. The method runs a fixed sequence of SQL batches, each built in a new StringBuilder
 * and sent through DbHelperSQL.ExecuteSql. EditionName decides which extra catalogue rows are
 * added. After seeding, the operator rows in Belrator_UserLimit are pruned, merged into one row
 * per group, filled in for missing user and type pairs, and resynced with catalogue names and
 * order, and SysType=1 users are granted everything. Each step reads what the earlier steps wrote,
 * so their order matters.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
using System.Windows.Forms;

namespace LanvaTro
{
    public partial class Install
    {
        /// <summary>
        /// EditionName must not be null, because the Contains call in the group A step would throw
        /// on null. No transaction is opened here, so each ExecuteSql call runs as its own batch,
        /// and a failure part-way leaves the earlier steps applied. Bln is reassigned after every
        /// batch, so the value returned reflects only the final cleanup batch. The catalogue
        /// inserts have no existence check, so whether a second run adds duplicate catalogue rows
        /// or fails depends on the tables' constraints.
        /// </summary>
        public bool Initial_Belrator_UserLimit(string EditionName)
        {
            StringBuilder strSql = new StringBuilder();
            bool Bln = false;
            // Every step starts from a new builder, so no statement from an earlier step is sent
            // again with a later batch.
            strSql = new StringBuilder();
            // Dealer catalogue batch: 17 rows in one string, in sort codes A, C, E, F, G and K.
            // This table's column list has no SortNum, so order within a group is not stored here.
            strSql.Append(" Insert Into Belrator_DealersUserLimitType(Sort,SortName,LimitType,LimitName,Comment) Values('A','业务开单','SaleOrder','要货订单','');");
            strSql.Append(" Insert Into Belrator_DealersUserLimitType(Sort,SortName,LimitType,LimitName,Comment) Values('A','业务开单','Sale','要货下单','');");
            strSql.Append(" Insert Into Belrator_DealersUserLimitType(Sort,SortName,LimitType,LimitName,Comment) Values('A','业务开单','CollectionBill','支付款项','');");
            strSql.Append(" Insert Into Belrator_DealersUserLimitType(Sort,SortName,LimitType,LimitName,Comment) Values('C','数据报表','BTypeApArReport','款项查询','');");
            strSql.Append(" Insert Into Belrator_DealersUserLimitType(Sort,SortName,LimitType,LimitName,Comment) Values('C','数据报表','Woolprocess','要货查询','');");
            strSql.Append(" Insert Into Belrator_DealersUserLimitType(Sort,SortName,LimitType,LimitName,Comment) Values('C','数据报表','WoolOrder','订单查询','');");
            // PictureOrder and CusStockQty sit in group E here, but in groups A and D of the
            // operator catalogue. The two catalogues are separate tables and nothing in this
            // method links their rows.
            strSql.Append(" Insert Into Belrator_DealersUserLimitType(Sort,SortName,LimitType,LimitName,Comment) Values('E','平台管理','PictureOrder','看图开单','');");
            strSql.Append(" Insert Into Belrator_DealersUserLimitType(Sort,SortName,LimitType,LimitName,Comment) Values('E','平台管理','CusStockQty','存量上报','');");
            strSql.Append(" Insert Into Belrator_DealersUserLimitType(Sort,SortName,LimitType,LimitName,Comment) Values('F','其他权限','LinkSet','连接配置','');");
            strSql.Append(" Insert Into Belrator_DealersUserLimitType(Sort,SortName,LimitType,LimitName,Comment) Values('F','其他权限','UpdatePwd','修改密码','');");
            strSql.Append(" Insert Into Belrator_DealersUserLimitType(Sort,SortName,LimitType,LimitName,Comment) Values('F','其他权限','BillSet','单据设置','');");
            // Sort codes F and G both carry the same SortName text here. Sort and SortName are
            // written as independent columns, so the group code and the group label do not have to
            // correspond.
            strSql.Append(" Insert Into Belrator_DealersUserLimitType(Sort,SortName,LimitType,LimitName,Comment) Values('G','其他权限','System','系统设置','');");
            strSql.Append(" Insert Into Belrator_DealersUserLimitType(Sort,SortName,LimitType,LimitName,Comment) Values('G','其他权限','UserSet','用户配置','');");
            // The same three registration LimitTypes are seeded again into the operator catalogue
            // under K, where they also get SortNum 1 to 3.
            strSql.Append(" Insert Into Belrator_DealersUserLimitType(Sort,SortName,LimitType,LimitName,Comment) Values('K','注册','RalmevelRegister','软件注册','');");
            strSql.Append(" Insert Into Belrator_DealersUserLimitType(Sort,SortName,LimitType,LimitName,Comment) Values('K','注册','RalmevelRegisterInfo','注册信息','');");
            strSql.Append(" Insert Into Belrator_DealersUserLimitType(Sort,SortName,LimitType,LimitName,Comment) Values('K','注册','RalmevelRegisterUserLogin','登录信息','');");
            // StockQty is inserted last but still belongs to group F, because the Sort column, not
            // the insert order, sets the group. It is the only row in this batch with a non-empty
            // Comment.
            strSql.Append(" Insert Into Belrator_DealersUserLimitType(Sort,SortName,LimitType,LimitName,Comment) Values('F','其他权限','StockQty','开单时查看库存数量的权限','不勾选：开单选择商品界面时商品的库存以*号显示');");
            // True only when the helper returns a positive count. The next step overwrites it
            // before anything reads it.
            Bln = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0 ? true : false;

            strSql = new StringBuilder();
            // Pushes catalogue grouping, names and comments onto existing dealer rows with the
            // same LimitType. It also stamps zalteliotime with the local time as 'yyyy-MM-dd
            // HH:mm:ss' text. Dealer rows get no SortNum, since the dealer catalogue has none.
            strSql.Append(" Update Belrator_DealersUserLimit Set zalteliotime='" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', Sort=B.Sort,SortName=B.SortName,LimitName=B.LimitName,Comment=B.Comment   From Belrator_DealersUserLimitType B where B.LimitType=Belrator_DealersUserLimit.LimitType;");
            // Only dealer rows whose LimitType has a catalogue match are touched. Unmatched rows
            // keep their old names and timestamp.
            Bln = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0 ? true : false;

            strSql = new StringBuilder();
            // The same join update runs again. AppendLine only adds a trailing newline, so the SQL
            // is unchanged, and the second run rewrites the same columns with a later or equal
            // timestamp.
            strSql.AppendLine(" Update Belrator_DealersUserLimit Set zalteliotime='" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', Sort=B.Sort,SortName=B.SortName,LimitName=B.LimitName,Comment=B.Comment   From Belrator_DealersUserLimitType B where B.LimitType=Belrator_DealersUserLimit.LimitType;");
            // This step accepts a result of zero or more, so a database with no dealer limit rows
            // still counts as a success.
            Bln = DbHelperSQL.ExecuteSql(strSql.ToString()) >= 0 ? true : false;

            strSql = new StringBuilder();
            // A type is marked '1' as soon as any dealer row of any user holds it. Nothing in this
            // method sets the flag back to '0'.
            strSql.AppendLine(" Update Belrator_DealersUserLimitType Set IsUsed='1' where LimitType In (Select LimitType From Belrator_DealersUserLimit Group by LimitType);");
            // Comma join, meaning every dealer user paired with every type still flagged '0'. For
            // example, 3 users and 2 unused types give 6 rows before the Admin filter. Types
            // already held by any dealer are skipped for all users, so a user who lacks such a
            // type gets no row for it here. LimitValue and Comment come from the catalogue.
            strSql.AppendLine(" Insert Into Belrator_DealersUserLimit(TypeID_,Sort,SortName,LimitType,LimitName,LimitValue,Comment,zalteliotime)   Select Distinct A.LoginID,B.Sort,B.SortName,B.LimitType,B.LimitName,B.LimitValue,B.Comment,'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'   From Belrator_DealersUser A,Belrator_DealersUserLimitType B where B.IsUsed='0'  ");
            // The filter tests the dealer user's TypeID_ column, while the TypeID_ written into
            // the limit row is that user's LoginID.
            strSql.AppendLine("    and A.TypeID_<>'Admin';");
            // Runs after the insert, so rows just created for this user are raised as well. The =
            // comparison matches the single dealer user with SysType=1 who is neither deleted nor
            // stopped. If no such user exists, the subquery yields NULL and no row is updated.
            strSql.AppendLine(" UPDATE Belrator_DealersUserLimit  SET zalteliotime='" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', LimitValue=1 WHERE typeid_=(SELECT LoginID FROM dbo.Belrator_DealersUser WHERE SysType=1 and deleted='0' and isstop='0'); ");
            // Zero or more counts as a success, so a batch that inserts and updates nothing still
            // sets Bln to true.
            Bln = DbHelperSQL.ExecuteSql(strSql.ToString()) >= 0 ? true : false;

            strSql = new StringBuilder();
            // Operator catalogue, group A, with SortNum 1 to 19 as quoted literals. Unlike the
            // dealer catalogue, this table carries SortNum, and the later sync copies it onto each
            // user row.
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('A','业务开单','Retail','零售单','','1');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('A','业务开单','BuyOrder','进货订单','','2');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('A','业务开单','Buy','进货开单','','3');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('A','业务开单','BuyBack','进货退货','','4');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('A','业务开单','SaleOrder','销售订单','','5');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('A','业务开单','Sale','销售开单','','6');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('A','业务开单','SaleBack','销售退货','','7');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('A','业务开单','SaleBackChange','销售换货','','8');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('A','业务开单','OtherInBill','其它入库','','9');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('A','业务开单','OtherOutBill','其它出库','','10');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('A','业务开单','SameMove','同价调拨单','','11');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('A','业务开单','StockCheck','盘点单','','12');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('A','业务开单','CollectionBill','收款单','','13');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('A','业务开单','PayBill','付款单','','14');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('A','业务开单','CashBill','现金费用','','15');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('A','业务开单','QtsrBill','其他收入','','16');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('A','业务开单','MoneyBill','一般费用','','17');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('A','业务开单','BillCenter','单据中心','','18');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('A','业务开单','PictureOrder','看图开单','','19');");
            // String.Contains is an ordinal, case-sensitive substring test. For example,
            // "ERPV3IITop98" matches through "ERPV", "HHPuJI120" through "HH", and any name
            // containing "CM" anywhere also matches. A null EditionName throws a
            // NullReferenceException here.
            if (EditionName.Contains("ERPA8Top") || EditionName.Contains("CM") || EditionName.Contains("ERPV") || EditionName.Contains("HH"))
            {
                // YuCollectionBill continues the group A numbering at SortNum 20.
                strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('A','业务开单','YuCollectionBill','预收款单','','20');");
                // This row uses its own column list: it sets LimitValue, IsUsed and Deleted to 0
                // explicitly and leaves out Comment. It takes SortNum 24, and no row in this
                // method uses 23.
                strSql.AppendLine(@" INSERT INTO Belrator_UserLimitType (Sort,SortName,LimitType,LimitName,LimitValue,IsUsed,Deleted,SortNum) VALUES('A','业务开单','ColligateSale','综合开单',0,0,0,'24');");
            }

            // This check is separate from the one above, so a name that contains both "QFBJ" and
            // one of the earlier substrings gets all four extra group A rows.
            if (EditionName.Contains("QFBJ"))
            {
                // CargoCheck and InstantStockCheck fill SortNum 21 and 22, between
                // YuCollectionBill (20) and ColligateSale (24).
                strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('A','业务开单','CargoCheck','货位盘点','','21');");
                strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('A','业务开单','InstantStockCheck','实时盘点','','22');");
            }
            // The whole group A set, including any edition rows, goes in one call, and Bln
            // reflects that call only until the next step.
            Bln = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0 ? true : false;

            strSql = new StringBuilder();
            // Group B: 16 rows with SortNum 1 to 16, the same for every edition.
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('B','信息查询','InsertCustomer','新增客户','','1');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('B','信息查询','InsertPtype','新增商品','','2');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('B','信息查询','InsertVip','新增会员卡','','3');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('B','信息查询','PTypeInfo','商品信息','','4');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('B','信息查询','BTypeInfo','客户信息','','5');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('B','信息查询','UpdateCustomer','修改客户','','6');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('B','信息查询','ModifyBTypeName','允许修改客户名称','','7');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('B','信息查询','ModifyBTypeTel','允许修改客户电话','','8');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('B','信息查询','ModifyBTypeMobile','允许修改手机','','9');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('B','信息查询','UpdatePType','修改商品','','10');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('B','信息查询','LookJiFen','会员信息','','11');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('B','信息查询','PriceTrack','价格跟踪','','12');");
            // The same LimitType, RalmevelCollection, is seeded again in group G, so the catalogue
            // ends up with two rows for one type.
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('B','信息查询','RalmevelCollection','收藏品','','13');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('B','信息查询','WoolOrder','订单查询','','14');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('B','信息查询','Wooldraft','草稿查询','','15');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('B','信息查询','Woolprocess','经营历程','','16');");
            Bln = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0 ? true : false;


            strSql = new StringBuilder();
            // Group C: 21 fixed rows with SortNum 1 to 21.
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('C','数据报表','PTypeStock','库存状况','','1');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('C','数据报表','BTypeApArReport','应收应付','','2');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('C','数据报表','AType','现金银行','','3');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('C','数据报表','BTypeSaleReport','客户销售','','4');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('C','数据报表','PTypeSaleReport','商品销售','','5');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('C','数据报表','EmployeeTotalReport','职员销售','','6');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('C','数据报表','DTypeSaleReport','部门销售','','7');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('C','数据报表','SalePaiHang','销售排行','','8');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('C','数据报表','TodayData','经营报表','','9');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('C','数据报表','CostRport','费用报表','','10');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('C','数据报表','BusinessProfile','经营概况','','11');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('C','数据报表','VirtualStock','虚拟库存','','12');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('C','数据报表','SerialStockSearch','序列号库存','','13');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('C','数据报表','SerialTrack','序列号跟踪','','14');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('C','数据报表','BatchTrack','批次跟踪','','15');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('C','数据报表','PTypeBuyReport','商品采购','','16');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('C','数据报表','BTypeBuyReport','供应商采购','','17');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('C','数据报表','QtyStock','车载库存','','18');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('C','数据报表','TodayPtypeSale','当日商品','','19');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('C','数据报表','TodayBtypeSale','当日客户','','20');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('C','数据报表','BtypeDailyReport','业务员日报表','','21');");
            // Exact equality against 15 names, unlike the substring test for group A. For example,
            // "ERPA8Top99" gets the extra group A rows but not BossReport. "HHPuJI120" is in this
            // list but not in the list for the F1 posting rows, while "HHIIOrTop110" is the other
            // way round.
            if (EditionName == "HHIIOrTop120" || EditionName == "HHIIOrTop125" || EditionName == "HHIIOrTop126" || EditionName == "HHIIOrTop127" || EditionName == "HHPuJI120" || EditionName == "ERPA8Top97" || EditionName == "ERPA8Top98" || EditionName == "ERPA8Top981" || EditionName == "ERPA8Top982" || EditionName == "ERPV3IITop97" || EditionName == "ERPV3IITop98" || EditionName == "ERPV3IITop981" || EditionName == "ERPV3IITop982" || EditionName == "ERPV1V10" || EditionName == "ERPV1V12")
            {
                // BossReport takes SortNum 22, right after the last fixed group C row.
                strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('C','数据报表','BossReport','老板一张表','','22');");
            }
            // Bln reflects only this group C batch.
            Bln = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0 ? true : false;

            strSql = new StringBuilder();
            // Groups D (14 rows) and E (8 rows) share one batch, so the result check below covers
            // both groups together.
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('D','巡店管理','BaiduSign','定点签到','','1');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('D','巡店管理','Promotion','拍照管理','','2');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('D','巡店管理','CusStockQty','存量上报','','3');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('D','巡店管理','CustomerBill','客户卡单','','4');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('D','巡店管理','ShowSign','轨迹查询','','5');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('D','巡店管理','BusinessTrip','业务行程','','6');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('D','巡店管理','LookPeiHuo','配货协议','','7');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('D','巡店管理','LookMyCustomer','商机客户','','8');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('D','巡店管理','CustomerLayout','客户分布','','9');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('D','巡店管理','MyDaily','我的日程','','10');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('D','巡店管理','DailyCount','日程统计','','11');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('D','巡店管理','AddBTypeVisit','新增拜访','','12');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('D','巡店管理','PhotoQuery','照片查看','','13');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('D','巡店管理','SignNeedNotPhoto','工作台和定点签到无需拍照','','14');");

            // Group E rows restart SortNum at 1. The numbering is only meaningful within one Sort
            // code.
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('E','平台管理','WorkBench','工作台','','1');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('E','平台管理','AttenCount','考勤','','2');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('E','平台管理','PhoneBook','通讯录','','3');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('E','平台管理','Notice','通知信息','','4');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('E','平台管理','Woolaudit','审核中心','','5');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('E','平台管理','LookBaiFang','客户拜访','','6');");
            // The only group E row with a non-empty Comment.
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('E','平台管理','DocumentManage','文档管理','用于此图标功能看见与否','7');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('E','平台管理','DispatchBill','配送管理','','8');");
            Bln = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0 ? true : false;


            strSql = new StringBuilder();
            // Group F: 15 rows with SortNum 1 to 15. LinkSet, UpdatePwd and UserSet also exist in
            // the dealer catalogue, but those rows live in the other table.
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F','其他权限','Cost','成本查看','','1');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F','其他权限','ScanLimit','工作台客户允许扫描或手工选择','勾选后，既可以扫描又可以手工选择客户；不勾选，只能扫描选择客户','2');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F','其他权限','MyCustomerNetwork','只查看自己的客户网','设置只可查看自己所提交的客户网客户信息','3');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F','其他权限','LookSignData','轨迹查询时，查看全部类型数据','','4');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F','其他权限','JianceBanben','检测版本','','5');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F','其他权限','Powerss','基本信息授权','是后台权限： 勾选：用户权限中可查看到基本信息功能','6');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F','其他权限','UpdatePwd','修改密码','','7');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F','其他权限','BTypeAccount','查询单位账款信息','设置往来单位应收应付的显示','8');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F','其他权限','PTypePrice','查询商品价格信息','设置商品预设单价的显示','9');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F','其他权限','Message','推送消息权限','','10');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F','其他权限','UserLimitSett','用户权限管理','','11');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F','其他权限','FarDayinSet','打印配置','','12');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F','其他权限','LinkSet','连接配置','','13');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F','其他权限','shezhi','系统配置','','14');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F','其他权限','UserSet','用户配置','','15');");
            Bln = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0 ? true : false;

            // The builder is created before the edition test, so for editions outside the list the
            // F1 batch holds only the fixed rows and starts at SortNum 8.
            strSql = new StringBuilder();
            // This list also has 15 exact names. It shares 14 with the BossReport list, swapping
            // "HHPuJI120" for "HHIIOrTop110". A null EditionName never reaches this point, because
            // the substring test earlier would already have thrown.
            if (EditionName == "HHIIOrTop110" || EditionName == "HHIIOrTop120" || EditionName == "HHIIOrTop125" || EditionName == "HHIIOrTop126" || EditionName == "HHIIOrTop127"
                || EditionName == "ERPV3IITop97" || EditionName == "ERPV3IITop98" || EditionName == "ERPV3IITop981" || EditionName == "ERPV3IITop982"
                || EditionName == "ERPA8Top97" || EditionName == "ERPA8Top98" || EditionName == "ERPA8Top981" || EditionName == "ERPA8Top982" || EditionName == "ERPV1V10" || EditionName == "ERPV1V12")
            {
                // The posting rows take SortNum 2 to 7. No F1 row in this method takes 1.
                strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F1','其他权限II','SaleAccount','销售单过账','','2');");
                strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F1','其他权限II','SameMoveAccount','同价调拨单过账','','3');");
                strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F1','其他权限II','BuyAccount','进货单过账','','4');");
                strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F1','其他权限II','SaleBackAccount','销售退货单过账','','5');");
                strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F1','其他权限II','CollectionBillAccount','收款单过账','','6');");
                strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F1','其他权限II','PayBillAccount','付款单过账','','7');");
            }
            // From here on, rows SortNum 8 to 27 are added for every edition.
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F1','其他权限II','SaleBackModify','销售退货修改','用途：修改管家婆软件中草稿单据；用法：手机端，草稿查询中修改','8');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F1','其他权限II','SaleModify','销售开单修改','用途：修改管家婆软件中草稿单据；用法：手机端，草稿查询中修改','9');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F1','其他权限II','SaleOrderModify','销售订单修改','用途：修改管家婆软件中订单单据；用法：手机端，订单查询中修改','10');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F1','其他权限II','SameMoveModify','仓库调拨单修改','用途：修改管家婆软件中草稿单据；用法：手机端，草稿查询中修改','11');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F1','其他权限II','BillDateModify','修改单据日期权限','','12');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F1','其他权限II','PreferenceMoney','单据优惠权限','','13');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F1','其他权限II','AllowDiscount','允许折扣销售','','14');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F1','其他权限II','AllowGive','允许赠送','','15');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F1','其他权限II','NotPullDownPrice','允许开单时下拉单价','','16');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F1','其他权限II','ThanStockQtySale','允许超出库存数销售','勾选：可以负库存开单，销售订单除外','17');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F1','其他权限II','ZeroPrice','允许零单价开单','','18');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F1','其他权限II','ChangePrice','修改单价权限','勾选：可以修改单价；不勾选：单价无法修改','19');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F1','其他权限II','LowPrice','低于最低售价销售','','20');");
            // In the operator catalogue StockQty belongs to F1, while the dealer catalogue files
            // the same LimitType under F.
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F1','其他权限II','StockQty','开单时查看库存数量的权限','不勾选：开单选择商品界面库存显示为*号','21');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F1','其他权限II','SubmitBeforePrint','打印时无需提交单据','','22');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F1','其他权限II','SubmitEndUpdate','打印后继续修改权限','','23');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F1','其他权限II','UpdateBill','已提交单据修改权限','','24');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F1','其他权限II','BillPrintDelete','打印后删除单据权限','','25');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F1','其他权限II','RepeatSubmit','单据重复提交权限','','26');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('F1','其他权限II','AllUserBillLimit','查看所有操作员单据','不勾选：只能看到自己开的单据，以制单人为统计依据','27');");
            // Bln reflects only this F1 batch.
            Bln = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0 ? true : false;


            strSql = new StringBuilder();
            // Group G: 14 rows. This Sort code is independent of group G in the dealer catalogue,
            // which has a different label.
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('G','物联通管理','RalmevelUserSet','用户配置','','1');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('G','物联通管理','RalmevelPhoneSet','手机配置','','2');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('G','物联通管理','RalmevelUserLimit','用户权限','','3');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('G','物联通管理','RalmevelSignSet','签到设置','','4');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('G','物联通管理','RalmevelPromotion','促销管理','','5');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('G','物联通管理','RalmevelPartnerGift','搭赠销售','','6');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('G','物联通管理','RalmevelPtype','商品信息','','7');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('G','物联通管理','RalmevelCus','客户信息','','8');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('G','物联通管理','RalmevelUpdateCus','修改客户','','9');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('G','物联通管理','RalmevelWorkBench','工作台设置','','10');");
            // This second RalmevelCollection row means the fill step can insert two user rows for
            // one user when the pair is missing. The sync update then joins each such row to both
            // catalogue rows, and SQL Server's UPDATE FROM takes the values of one match without a
            // defined choice.
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('G','物联通管理','RalmevelCollection','收藏商品','','11');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('G','物联通管理','PricetypeSet','价格权限设置','','12');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('G','物联通管理','RalmevelServerQrCode','地址二维码','','13');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('G','物联通管理','RalmevelPushManager','推送管理','','14');");
            Bln = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0 ? true : false;

            strSql = new StringBuilder();
            // Group H: 8 rows. Its SortName text is the same as group D's label, but the Sort code
            // differs.
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('H','巡店管理','RalmevelPtypeAgreement','配货协议','用途：制作配货协议单据，手机端可直接调用配货单据开单','1');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('H','巡店管理','RalmevelLodeSet','线路设置','用途：规划每一条需拜访的线路名称','2');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('H','巡店管理','RalmevelCusLode','客户线路','用途：给操作员设置每条线路上的客户','3');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('H','巡店管理','RalmevelEmpCusSet','拜访规划','用途：给操作员设置某一时间端的拜访客户清单，方便业务员手机端签到拜访','4');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('H','巡店管理','RalmevelLookEmpCus','查看拜访','用途：查看拜访情况','5');");
            // This LimitType literal ends in two spaces. SQL Server's =, IN and NOT IN ignore
            // trailing blanks when comparing strings, so joins with 'RalmevelSetUserRight' still
            // match.
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('H','巡店管理','RalmevelSetUserRight  ','管辖人员','用途：设置管辖人员','6');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('H','巡店管理','RalmevelLookDaily','日程查询','','7');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('H','巡店管理','RalmevelMemo','备忘查询','','8');");
            Bln = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0 ? true : false;


            strSql = new StringBuilder();
            // Group I: 8 rows with SortNum 1 to 8.
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('I','信息平台','RalmevelDocumentManage','文档管理','','1');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('I','信息平台','RalmevelAttence','考勤设置','','2');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('I','信息平台','RalmevelPhoneBook','通讯录','','3');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('I','信息平台','RalmevelNoticeManager','通知管理','用途：用于公司内部通知，推送到手机端','4');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('I','信息平台','RalmevelPigeonManager','推送管理','用途：绑定推送者的手机','5');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('I','信息平台','RalmevelPigeon','单据推送','用途：设置对应单据的推送状态和操作员，单据状态改变后，对应的操作员手机可收到单据状态改变后的信息','6');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('I','信息平台','RalmevelAttenceDetail','打卡清单','','7');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('I','信息平台','RalmevelSignCountData','考勤统计','','8');");
            Bln = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0 ? true : false;

            strSql = new StringBuilder();
            // Group J: 18 rows. SortNum jumps from 7 to 9, so no row takes 8.
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('J','数据查询','RalmevelPicManager','照片管理','','1');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('J','数据查询','RalmevelPicDetail','照片查询','','2');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('J','数据查询','RalmevelCusinfoo','商机客户','','3');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('J','数据查询','RalmevelCusAddress','客户布局图','','4');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('J','数据查询','RalmevelSignCountt','签到统计','','5');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('J','数据查询','RalmevelSignDetaill','签到明细','','6');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('J','数据查询','RalmevelCustomerBill','客户卡单','','7');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('J','数据查询','RalmevelCusPtypeQty','客户商品库存量','','9');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('J','数据查询','RalmevelCusPicCount','客户照片签到汇总表','','10');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('J','数据查询','RalmevelEmpLodeData','业务拜访行程表','','11');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('J','数据查询','RalmevelFinishData','客户拜访任务达成表','','12');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('J','数据查询','RalmevelPtypeSaleData','业务品项销售铺市表','','13');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('J','数据查询','RalmevelPtypeFinisnData','业务铺市拜访达成表','','14');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('J','数据查询','RalmevelPtypeSale','业务品项销售表','','15');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('J','数据查询','DelImage','照片删除','','16');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('J','数据查询','DelSign','签到信息删除','','17');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('J','数据查询','RalmevelChangePriceSale','客户变价销售表','','18');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('J','数据查询','RalmevelBusinessAccount','业务交账表','','19');");
            Bln = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0 ? true : false;


            strSql = new StringBuilder();
            // Group L is inserted before group K. Insert order has no effect on grouping or
            // SortNum.
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('L','微信助手','RalmevelWeChatSet','信息设置','','1');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('L','微信助手','RalmevelWeChatCompanyInfo','公司信息','','2');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('L','微信助手','RalmevelWeChatUser','新增用户','','3');");
            Bln = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0 ? true : false;

            strSql = new StringBuilder();
            // Group K is inserted last, with the same three LimitTypes as group K of the dealer
            // catalogue.
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('K','注册','RalmevelRegister','软件注册','','1');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('K','注册','RalmevelRegisterInfo','注册信息','','2');");
            strSql.AppendLine(@" Insert Into Belrator_UserLimitType(Sort,SortName,LimitType,LimitName,Comment,SortNum) Values('K','注册','RalmevelRegisterUserLogin','登录信息','','3');");
            Bln = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0 ? true : false;

            #region 先删除LookTJP
            strSql = new StringBuilder();
            // Runs before the catalogue-based pruning, so LookTJP rows are removed even if the
            // catalogue table already holds that type from an earlier run.
            strSql.AppendLine(" delete from Belrator_UserLimit where LimitType='LookTJP' ");
            // Deleting zero rows still counts as a success.
            Bln = DbHelperSQL.ExecuteSql(strSql.ToString()) >= 0 ? true : false;
            #endregion

            #region 表里生成权限
            strSql = new StringBuilder();
            // Drops user rows whose type is not in the catalogue before grouping, so such rows get
            // no copies. If any catalogue LimitType were NULL, NOT IN would match nothing and no
            // row would be deleted.
            strSql.AppendLine("DELETE FROM Belrator_UserLimit WHERE LimitType NOT IN (SELECT LimitType FROM Belrator_UserLimitType);  ");
            // Rows with an empty owner are removed before grouping so they produce no copies.
            strSql.AppendLine("DELETE FROM Belrator_UserLimit WHERE TypeID_='';");
            // The SELECT reads the table as it stood before this insert, so the new copies are not
            // grouped again within the same statement.
            strSql.AppendLine("INSERT INTO dbo.Belrator_UserLimit");
            strSql.AppendLine("(TypeID_,Sort,SortName,LimitType,LimitName,LimitValue,");
            strSql.AppendLine("zalteliotime,Deleted,Comment,Feld1,Feld2,Feld3,Feld4,Feld5)");
            // Rows of one user and type that differ in Sort, SortName or LimitName land in
            // separate groups and are not merged. The catalogue sync further down is what aligns
            // those columns. Each copy takes the greatest zalteliotime, which with the 'yyyy-MM-dd
            // HH:mm:ss' text written by this method is also the latest time. Deleted is reset to
            // '0', and Comment and Feld1 to Feld4 are set empty. SortNum is not carried over; the
            // sync below refills it.
            strSql.AppendLine("SELECT TypeID_,Sort,SortName,LimitType,LimitName,MAX(LimitValue),MAX(zalteliotime),");
            // Feld5 is set to '1' only on the new copies. The delete and update below use it to
            // tell the copies from the original rows.
            strSql.AppendLine("'0','','','','','','1'");
            strSql.AppendLine("FROM dbo.Belrator_UserLimit");
            // For example, if user U has two 'Sale' rows with the same Sort, SortName and
            // LimitName and LimitValue 0 and 1, they become one copy with LimitValue 1.
            strSql.AppendLine("GROUP BY TypeID_,Sort,SortName,LimitType,LimitName;");
            // Removes the original rows. This works only if originals have a null or empty Feld5:
            // an original holding other text survives next to its copy, and an original already
            // holding '1' is kept and treated like a copy.
            strSql.AppendLine("DELETE FROM Belrator_UserLimit WHERE ISNULL(Feld5,'')='';");
            // Clears the marker so the next run can use it again.
            strSql.AppendLine("UPDATE Belrator_UserLimit SET Feld5='' WHERE Feld5='1';");
            // True when the helper returns a positive count for the whole pruning batch.
            Bln = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0 ? true : false;
            #endregion
            #region 补齐缺少的权限
            // Adds a row for each non-deleted user and catalogue type pair that has no limit row yet.
            // LimitValue comes from the type row, so new pairs start at the catalogue default.
            // SortNum is not set here; the sync below fills it.
            strSql = new StringBuilder();
            strSql.AppendLine(" INSERT INTO dbo.Belrator_UserLimit");
            strSql.AppendLine(" (TypeID_,Sort,SortName,LimitType,LimitName,LimitValue,Deleted,zalteliotime,Comment)");
            // The timestamp here uses the database server's clock with style 120, 'yyyy-mm-dd
            // hh:mi:ss', while the other steps write the client's local time in the same layout.
            // Because the layouts match, MAX in the grouping step still orders both kinds of value
            // as text.
            strSql.AppendLine(" SELECT WU.LoginID,Sort,SortName,LimitType,LimitName,LimitValue,'0',Convert(varchar(100),GETDATE(),120),''");
            // Comma join of every catalogue row with every user. For example, 2 users and 100
            // types check 200 pairs. Stopped users and users whose TypeID_ is 'Admin' are included
            // here, unlike in the later operator insert.
            strSql.AppendLine(" FROM dbo.Belrator_UserLimitType WUT,dbo.Belrator_User WU");
            strSql.AppendLine(" WHERE WU.Deleted=0 AND NOT EXISTS (SELECT * FROM Belrator_UserLimit WUL ");
            // Presence is keyed only on LimitType and user, so an existing row under a different
            // Sort or name still counts as present and blocks the insert.
            strSql.AppendLine(" WHERE WUT.LimitType=WUL.LimitType AND WU.LoginID=WUL.TypeID_) ");
            // Inserting nothing still counts as a success.
            Bln = DbHelperSQL.ExecuteSql(strSql.ToString()) >= 0 ? true : false;
            #endregion

            #region 数据表同步更新类型列表
            strSql = new StringBuilder();
            // Copies group, names, comment and SortNum from the catalogue onto every matching user
            // row, including the rows just added, which have no SortNum. Every matched row gets
            // the current local time on each run, so zalteliotime shows the last run, not the last
            // change.
            strSql.AppendLine(" Update Belrator_UserLimit Set zalteliotime='" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', Sort=B.Sort,SortName=B.SortName,LimitName=B.LimitName,Comment=B.Comment,SortNum=B.SortNum     From Belrator_UserLimitType B where B.LimitType=Belrator_UserLimit.LimitType  ;");
            Bln = DbHelperSQL.ExecuteSql(strSql.ToString()) >= 0 ? true : false;
            #endregion
            #region 操作员数据生成
            strSql = new StringBuilder();
            // Same flag logic as for dealers. The fill step has just given every non-deleted user
            // a row for each type, so a type stays '0' only when no user row holds it.
            strSql.AppendLine(" Update Belrator_UserLimitType Set IsUsed='1' where LimitType In (Select LimitType From Belrator_UserLimit Group by LimitType);");
            // Cross join of active users (not deleted, not stopped, TypeID_ other than 'Admin')
            // with types still flagged '0'. Unlike the dealer version, this insert also carries
            // SortNum.
            strSql.AppendLine(" Insert Into Belrator_UserLimit(TypeID_,Sort,SortName,LimitType,LimitName,LimitValue,Comment,zalteliotime,SortNum)   Select Distinct A.LoginID,B.Sort,B.SortName,B.LimitType,B.LimitName,B.LimitValue,B.Comment,'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',B.SortNum   From Belrator_User A,Belrator_UserLimitType B where B.IsUsed='0' and A.deleted='0' AND A.isstop='0' and A.TypeID_<>'Admin';");
            // IN matches any number of users with SysType=1, with no deleted or stopped filter.
            // Every row they own, including rows inserted just above, gets LimitValue 1. For
            // example, two such users both end up with every permission set to 1.
            strSql.AppendLine(" UPDATE Belrator_UserLimit  SET zalteliotime='" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', LimitValue=1 WHERE typeid_ in (SELECT LoginID FROM dbo.Belrator_User WHERE SysType=1); ");
            // Zero or more counts as a success.
            Bln = DbHelperSQL.ExecuteSql(strSql.ToString()) >= 0 ? true : false;
            #endregion


            #region 删除没有权限的权限
            strSql = new StringBuilder();
            // Repeats the earlier pruning after the inserts above. The catalogue is unchanged
            // since then, so only rows whose type has since left the catalogue would match.
            strSql.AppendLine(" DELETE FROM Belrator_UserLimit WHERE LimitType NOT IN (SELECT LimitType FROM Belrator_UserLimitType);");
            // The fill step and the operator insert take TypeID_ from Belrator_User.LoginID, so a
            // user with an empty LoginID would have produced rows with an empty owner. This delete
            // removes them.
            strSql.AppendLine(@"DELETE FROM Belrator_UserLimit WHERE TypeID_='';");
            // This comparison sets the method's return value, so earlier failures reported as
            // false do not reach the caller.
            Bln = DbHelperSQL.ExecuteSql(strSql.ToString()) >= 0 ? true : false;
            #endregion

            // Returns only whether the final cleanup batch reported zero or more rows.
            return Bln;
        }
    }
}
