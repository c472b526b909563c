/*
 * Reads and writes settings rows in Belrator_Sysdata and Belrator_DealersSysdata, price types in
 * belrator_pricetype, and images in Belrator_Seal and Belrator_Sysdata. Rows are found by
 * TypeName, or by SysID when a whole grid row is saved. The list methods pick which TypeNames or
 * groups to return by switching on an edition name. Update and Updateone read one DataGridView
 * row, may rewrite its TypeValues cell in place, and then save it; Updateone stores several values
 * as "<id>,<text>", which Getdatata matches by substring. Each method builds and runs its own
 * statements through DbHelperSQL and keeps no state between calls.
 */
using System;
using System.Data;
using System.Text;
using Maticsoft.DBUtility;
namespace LanvaTro
{
    /// <summary>
    /// This is the data access for system and dealer default settings, price types, seal images and
    /// QR-code images. All SQL text is built by concatenation, with quotes escaped through SafeSql.
    /// </summary>
    public class Belrator_UserPower
    {
        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        private static string SafeSql(object value)
        {
            // Convert.ToString turns null or DBNull into an empty string, so a blank grid cell is
            // written as ''. Doubling each quote keeps the text inside its quoted literal: it's
            // becomes it''s, which SQL Server reads back as it's. Every value concatenated into
            // SQL in this class goes through here, including ids, TypeNames and SysIDs.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 查询图片
        /// </summary>
        /// <returns></returns>
        public DataTable GetSeal()
        {
            // Every row and column of the seal table is returned; AddSeal and UploadImageSeals
            // both delete before inserting, so after either runs the table holds one row.
            string sql = " select * from belrator_seal ";
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 增加图片
        /// </summary>
        /// <param name="imageBytes"></param>
        /// <returns></returns>
        public int AddSeal(byte[] imageBytes)
        {
            // The delete runs before the insert in one batch, so the table keeps at most the
            // single newest seal image.
            string sql = string.Format(@"delete from Belrator_Seal; insert into Belrator_Seal (ImagesAddress) values (@image)");
            // The image is sent as the @image parameter rather than as text in the SQL.
            return DbHelperSQL.Write(sql, imageBytes);
        }

        /// <summary>
        /// 更新
        /// </summary>
        public bool OneUpdate(string TypeValues, string Comment, string SysID)
        {
            // Returns true only when the update changes at least one row; a SysID with no matching
            // row gives false, since an update that matches nothing is not an error in SQL.
            bool bl = false;
            StringBuilder strSql = new StringBuilder();
            // SysID, not TypeName, selects the row, and zalteliotime records the local client time
            // of the edit.
            strSql.Append("Update Belrator_DealersSysdata Set   TypeValues='" + SafeSql(TypeValues) + "',Comment='" + SafeSql(Comment) + "',zalteliotime='" + (DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + "'  where SysID='" + SafeSql(SysID) + "' ");
            bl = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0;
            return bl;
        }



        /// <summary>
        /// Lists the twelve dealer default rows in a fixed order, one union branch per TypeName.
        /// The default branch and the two named edition groups build the same query.
        /// </summary>
        public DataTable GetListone(string EditionName)
        {
            // The text is built as twelve selects joined by UNION ALL, one per TypeName. A
            // TypeName with no row adds nothing, and one with two rows adds both, so the result
            // has exactly twelve rows only when each name has exactly one row.
            StringBuilder strSql = new StringBuilder();
            DataTable dt = new DataTable();
            dt.Clear();
            // An edition name that is not listed, including null, falls to the default branch.
            switch (EditionName)
            {
                default:
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='DefaultStock' ");
                    strSql.Append(" union all ");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='DefaultEmployee' ");
                    strSql.Append(" union all ");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='DefaultLoginuser' ");
                    strSql.Append(" union all ");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='DefaultPriceWay' ");
                    // Unlike the first three joins, this " union all" has no trailing space; the
                    // leading space of the next Append is what keeps it apart from Select, so that
                    // space must stay when the text is edited.
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='UsePriceTrack'");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='Defaultpriceset'");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='UserPower'");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='IfNewDataUpdate'");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='StockStandards'");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='IsDefaultPrice'");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='UploadMainImage'");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='UploadMainLog'");
                    break;
                // Case labels match the edition name exactly and case-sensitively, as C# string
                // switches do; a name spelled with different case falls to the default branch,
                // which here builds the same text anyway.
                case "CMNET148":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV145J":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='DefaultStock' ");
                    strSql.Append(" union all ");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='DefaultEmployee' ");
                    strSql.Append(" union all ");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='DefaultLoginuser' ");
                    strSql.Append(" union all ");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='DefaultPriceWay' ");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='UsePriceTrack'");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='Defaultpriceset'");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='UserPower'");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='IfNewDataUpdate'");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='StockStandards'");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='IsDefaultPrice'");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='UploadMainImage'");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='UploadMainLog'");
                    break;
                // These labels fall through to one shared body, so an edition added to this list
                // gets the same twelve TypeNames as the other groups.
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "FoodTop64":
                //又是进销存连锁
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
                //进销存记账图书管理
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
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI120":
                case "HHPuJI916":
                case "HHIIOrTopOnline100":
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='DefaultStock' ");
                    strSql.Append(" union all ");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='DefaultEmployee' ");
                    strSql.Append(" union all ");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='DefaultLoginuser' ");
                    strSql.Append(" union all ");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='DefaultPriceWay' ");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='UsePriceTrack'");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='Defaultpriceset'");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='UserPower'");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='IfNewDataUpdate'");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='StockStandards'");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='IsDefaultPrice'");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='UploadMainImage'");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment,TypeImage From Belrator_DealersSysdata where TypeName='UploadMainLog'");
                    break;
            }

            // The finished text and the empty table go to sql_table, and whatever table it returns
            // is passed straight back to the caller.
            return DbHelperSQL.sql_table(strSql.ToString(), dt);

        }
        /// <summary>
        /// Lists the dealer defaults editable for the edition. The second edition group omits the
        /// UserPower row, unlike the first group and the default.
        /// </summary>
        public DataTable GetListbyone(string EditionName)
        {
            // Unlike GetListone, these selects leave out TypeImage, so the returned table carries
            // no image data.
            StringBuilder strSql = new StringBuilder();
            DataTable dt = new DataTable();
            dt.Clear();
            switch (EditionName)
            {
                // This group names seven TypeNames: DefaultStock, DefaultEmployee,
                // DefaultLoginuser, DefaultPriceWay, UsePriceTrack, UserPower and UploadMainImage.
                // StockStandards, IsDefaultPrice, UploadMainLog and the others listed by
                // GetListone are not returned here.
                case "CMNET148":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV145J":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment From Belrator_DealersSysdata where TypeName='DefaultStock' ");
                    strSql.Append(" union all ");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment From Belrator_DealersSysdata where TypeName='DefaultEmployee' ");
                    strSql.Append(" union all ");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment From Belrator_DealersSysdata where TypeName='DefaultLoginuser' ");
                    strSql.Append(" union all ");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment From Belrator_DealersSysdata where TypeName='DefaultPriceWay' ");
                    strSql.Append(" union all");
                    // Every branch selects the same five columns.
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment From Belrator_DealersSysdata where TypeName='UsePriceTrack'");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment From Belrator_DealersSysdata where TypeName='UserPower'");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment From Belrator_DealersSysdata where TypeName='UploadMainImage'");
                    break;
                // This group names six TypeNames, the first group's seven minus UserPower, so a
                // grid filled from it has no UserPower row to edit.
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "FoodTop64":
                //又是进销存连锁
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
                //进销存记账图书管理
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
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI120":
                case "HHPuJI916":
                case "HHIIOrTopOnline100":

                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment From Belrator_DealersSysdata where TypeName='DefaultStock' ");
                    strSql.Append(" union all ");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment From Belrator_DealersSysdata where TypeName='DefaultEmployee' ");
                    strSql.Append(" union all ");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment From Belrator_DealersSysdata where TypeName='DefaultLoginuser' ");
                    strSql.Append(" union all ");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment From Belrator_DealersSysdata where TypeName='DefaultPriceWay' ");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment From Belrator_DealersSysdata where TypeName='UsePriceTrack'");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment From Belrator_DealersSysdata where TypeName='UploadMainImage'");
                    break;
                // Any edition not named above, null included, gets the same seven TypeNames as the
                // first group; the texts differ only in the spacing around one union all.
                default:
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment From Belrator_DealersSysdata where TypeName='DefaultStock' ");
                    strSql.Append(" union all ");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment From Belrator_DealersSysdata where TypeName='DefaultEmployee' ");
                    strSql.Append(" union all ");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment From Belrator_DealersSysdata where TypeName='DefaultLoginuser' ");
                    strSql.Append(" union all ");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment From Belrator_DealersSysdata where TypeName='DefaultPriceWay' ");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment From Belrator_DealersSysdata where TypeName='UsePriceTrack'");
                    strSql.Append(" union all ");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment From Belrator_DealersSysdata where TypeName='UserPower'");
                    strSql.Append(" union all");
                    strSql.Append(" Select SysID,TypeName,FullName,TypeValues,Comment From Belrator_DealersSysdata where TypeName='UploadMainImage'");
                    break;
            }
            return DbHelperSQL.sql_table(strSql.ToString(), dt);

        }



        ///   <summary>   
        /// 按SysId查询是否存在该记录   
        /// </summary>   
        public bool GetSysId(string SysId)
        {
            // count(*) always yields one row, even for an unknown SysId, so Rows[0][0] is present
            // when no record matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select count(*) from Belrator_Sysdata where SysId='" + SafeSql(SysId) + "' ");
            // For example, a SysId stored twice gives 2, which returns false just as 1 does; only
            // 0 returns true.
            int mm = Convert.ToInt32(DbHelperSQL.Query(strSql.ToString()).Tables[0].Rows[0][0]);
            // The result is true when the count is zero and false otherwise,
            // so true reads as "not found" in this method's terms.
            return mm > 0 ? false : true;
        }

        ///   <summary>   
        /// 按SysId查询是否存在该记录   
        /// </summary>   
        public bool GetSysIdone(string SysId)
        {
            // The lookup is the same as GetSysId but against the dealer table; the two tables are
            // checked separately, so a SysId stored in only one of them gives different answers
            // from the two methods.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select count(*) from Belrator_DealersSysdata where SysId='" + SafeSql(SysId) + "' ");
            int mm = Convert.ToInt32(DbHelperSQL.Query(strSql.ToString()).Tables[0].Rows[0][0]);
            // The same inverted result as GetSysId applies, checked against
            // Belrator_DealersSysdata.
            return mm > 0 ? false : true;
        }
        /// <summary>
        /// 判断默认售价方式是否为选择相关售价类型
        /// </summary>
        /// <returns></returns>
        public bool Getdatata()
        {
            // result stays false unless a DefaultPriceWay row is found whose text contains the
            // marker.
            bool result = false;
            StringBuilder strSql1 = new StringBuilder();
            DataTable dt = new DataTable();
            dt.Clear();
            strSql1.Append(" Select  TypeValues   From Belrator_DealersSysdata where TypeName='DefaultPriceWay' ");
            // Only the first returned row is tested. For example, "3,选择相关售价类型" gives true and
            // "3,零售价" gives false; if several rows share the TypeName DefaultPriceWay, the rest
            // are ignored.
            dt = DbHelperSQL.sql_table(strSql1.ToString(), dt);
            // With no DefaultPriceWay row, or an unreadable value, this returns false.
            if (dt.Rows.Count > 0)
            {
                try
                {
                    // A substring match is used because the stored value may carry an id prefix,
                    // such as "<setid>,选择相关售价类型", as written by Updateone.
                    if (dt.Rows[0][0].ToString().Contains("选择相关售价类型"))
                    {
                        result = true;
                    }
                }
                catch
                {
                }
            }
            return result;
        }


        /// <summary>
        /// 更新
        /// </summary>
        public bool Update(System.Windows.Forms.DataGridView Dgv_Data, int j)
        {
            // Row j is read by column name, so the grid must have TypeName, TypeValues, FullName,
            // Comment and SysID columns. A null TypeName value throws at the first ToString below.
            // The row is saved into Belrator_Sysdata, not the dealer table that Updateone writes.
            bool bl = false;
            StringBuilder strSql = new StringBuilder();
            // SaleReportPriceType rows are never written from this grid, and they report success.
            if (Dgv_Data.Rows[j].Cells["TypeName"].Value.ToString() == "SaleReportPriceType")
            {
                // Returning here skips the final update, so neither TypeValues nor zalteliotime
                // changes for this row.
                return true;
            }
            else if (Dgv_Data.Rows[j].Cells["TypeName"].Value.ToString() == "DefaultBillType")
            {
                // The grid may show either the display text "销售单" or the stored code "Sale". Both
                // map to "Sale", and every other value becomes "SaleOrder".
                if (Dgv_Data.Rows[j].Cells["TypeValues"].Value.ToString() == "销售单" || Dgv_Data.Rows[j].Cells["TypeValues"].Value.ToString() == "Sale")
                {
                    // The cell itself is overwritten, so after the save the grid shows the code
                    // Sale rather than the text the user picked, and a second save of the row maps
                    // Sale to Sale again.
                    Dgv_Data.Rows[j].Cells["TypeValues"].Value = "Sale";
                }
                else
                {
                    Dgv_Data.Rows[j].Cells["TypeValues"].Value = "SaleOrder";
                }
            }
            else if (Dgv_Data.Rows[j].Cells["TypeName"].Value.ToString() == "DefPriceID")
            {
                // The cell may hold either a price-type full name or its id. It is swapped for the
                // id before saving. If no price type matches, Rows[0] throws.
                if (!string.IsNullOrEmpty(Dgv_Data.Rows[j].Cells["TypeValues"].Value.ToString()))
                {
                    // The value is tried as a full name and as an id in one query; if several
                    // price types match, such as a full name equal to another row's id, the first
                    // row returned supplies the id.
                    string sql = " select pricetypeid from belrator_pricetype WHERE (fullname='" + SafeSql(Dgv_Data.Rows[j].Cells["TypeValues"].Value) + "' OR pricetypeid='" + SafeSql(Dgv_Data.Rows[j].Cells["TypeValues"].Value) + "') ";
                    DataTable dt = DbHelperSQL.Query(sql).Tables[0];

                    Dgv_Data.Rows[j].Cells["TypeValues"].Value = dt.Rows[0][0].ToString();
                }
            }
            else if (Dgv_Data.Rows[j].Cells["TypeName"].Value.ToString().Trim() == "UserPower")
            {
                // Choosing the UserPower setting always clears all six permission tables, whatever
                // the new value is. Only when the value is "是" are they filled again, and the
                // Belrator_Sysdata row is updated after that either way.
                StringBuilder strSql2 = new StringBuilder();
                // The statements are joined by spaces only, with no semicolons; SQL Server accepts
                // them in one batch and runs them in the written order. TRUNCATE removes every row
                // of each table for all users.
                strSql2.Append("TRUNCATE table Belrator_SRight ");
                strSql2.Append("TRUNCATE table Belrator_BRight ");
                strSql2.Append("TRUNCATE table Belrator_KRight ");
                strSql2.Append("TRUNCATE table Belrator_PRight ");
                strSql2.Append("TRUNCATE table Belrator_ARight ");
                strSql2.Append("TRUNCATE table Belrator_ERight ");
                // The value is compared exactly, without Trim, so "是 " with a trailing space
                // clears the six tables and leaves them empty.
                if (Dgv_Data.Rows[j].Cells["TypeValues"].Value.ToString() == "是")
                {
                    // Each active user, meaning Deleted!=1 and SysType!=8, gets one row per table
                    // with RightID '00000' and RState 2. The timestamp is the server time
                    // formatted by convert style 120, for example 2024-03-05 14:07:09.
                    strSql2.Append(" INSERT INTO Belrator_SRight(Etypeid,RightID,zalteliotime,RState)  SELECT LoginID,'00000',convert(varchar(100),getdate(),120),2 FROM dbo.Belrator_User WHERE Deleted!=1 AND SysType!=8 ");
                    strSql2.Append(" INSERT INTO Belrator_BRight(Etypeid,RightID,zalteliotime,RState)  SELECT LoginID,'00000',convert(varchar(100),getdate(),120),2 FROM dbo.Belrator_User WHERE Deleted!=1 AND SysType!=8 ");
                    strSql2.Append(" INSERT INTO Belrator_KRight(Etypeid,RightID,zalteliotime,RState)  SELECT LoginID,'00000',convert(varchar(100),getdate(),120),2 FROM dbo.Belrator_User WHERE Deleted!=1 AND SysType!=8 ");
                    strSql2.Append(" INSERT INTO Belrator_PRight(Etypeid,RightID,zalteliotime,RState)  SELECT LoginID,'00000',convert(varchar(100),getdate(),120),2 FROM dbo.Belrator_User WHERE Deleted!=1 AND SysType!=8 ");
                    strSql2.Append(" INSERT INTO Belrator_ARight(Etypeid,RightID,zalteliotime,RState)  SELECT LoginID,'00000',convert(varchar(100),getdate(),120),2 FROM dbo.Belrator_User WHERE Deleted!=1 AND SysType!=8 ");
                    strSql2.Append(" INSERT INTO Belrator_ERight(Etypeid,RightID,zalteliotime,RState)  SELECT LoginID,'00000',convert(varchar(100),getdate(),120),2 FROM dbo.Belrator_User WHERE Deleted!=1 AND SysType!=8 ");
                }
                // Errors from the truncate and re-insert batch are swallowed, so the settings row
                // below is still updated even if the permission tables were not rebuilt.
                try
                {
                    DbHelperSQL.ExecuteSql(strSql2.ToString());
                }
                catch
                {
                }
            }
            // This write targets Belrator_Sysdata. The TypeValues saved here is the cell value
            // after the branches above may have rewritten it.
            strSql.Append("Update Belrator_Sysdata Set TypeName='" + SafeSql(Dgv_Data.Rows[j].Cells["TypeName"].Value) + "',FullName='" + SafeSql(Dgv_Data.Rows[j].Cells["FullName"].Value) + "',TypeValues='" + SafeSql(Dgv_Data.Rows[j].Cells["TypeValues"].Value) + "',Comment='" + SafeSql(Dgv_Data.Rows[j].Cells["Comment"].Value) + "',zalteliotime='" + (DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + "'  where SysID='" + SafeSql(Dgv_Data.Rows[j].Cells["SysID"].Value) + "' ");
            // Success means at least one Belrator_Sysdata row with this SysID changed; the
            // permission batch above plays no part in the result.
            bl = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0;
            return bl;
        }

        /// <summary>
        /// Sets the UploadMainLog value by TypeName, so every row with that TypeName is updated.
        /// </summary>
        public bool Updateonelog(string name)
        {
            bool bl = false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update Belrator_DealersSysdata Set   TypeValues='" + SafeSql(name) + "' ,zalteliotime='" + (DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + "'  where TypeName='UploadMainLog' ");
            // Returns false when no UploadMainLog row exists, because the update creates no row.
            bl = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0;
            return bl;
        }

        /// <summary>
        /// 更新
        /// </summary>
        public bool Updateone(System.Windows.Forms.DataGridView Dgv_Data, int j, string id, string stockid, string setid)
        {
            // Each branch is chosen by the trimmed TypeName. id, stockid and setid are read only
            // in the Defaultpriceset, DefaultStock and DefaultPriceWay branches and are ignored
            // for every other TypeName. Rows are saved into Belrator_DealersSysdata by SysID.
            bool bl = false;
            StringBuilder strSql = new StringBuilder();
            // A null TypeName cell throws here, before any branch runs or any SQL is sent.
            if (Dgv_Data.Rows[j].Cells["TypeName"].Value.ToString().Trim() == "Defaultpriceset")
            {
                // TypeValues is stored as "<id>,<cell text>". For example, id "3" and cell "零售价"
                // give "3,零售价". Readers of this row must split on the first comma.
                strSql.Append("Update Belrator_DealersSysdata Set TypeName='" + SafeSql(Dgv_Data.Rows[j].Cells["TypeName"].Value) + "',FullName='" + SafeSql(Dgv_Data.Rows[j].Cells["FullName"].Value) + "',TypeValues='" + SafeSql(id) + "," + SafeSql(Dgv_Data.Rows[j].Cells["TypeValues"].Value) + "',Comment='" + SafeSql(Dgv_Data.Rows[j].Cells["Comment"].Value) + "',zalteliotime='" + (DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + "'  where SysID='" + SafeSql(Dgv_Data.Rows[j].Cells["SysID"].Value) + "' ");
                bl = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0;
            }
            else if (Dgv_Data.Rows[j].Cells["TypeName"].Value.ToString().Trim() == "DefaultStock")
            {
                // The same "<id>,<text>" layout is used here, with the stock id in front of the
                // displayed stock name.
                strSql.Append("Update Belrator_DealersSysdata Set TypeName='" + SafeSql(Dgv_Data.Rows[j].Cells["TypeName"].Value) + "',FullName='" + SafeSql(Dgv_Data.Rows[j].Cells["FullName"].Value) + "',TypeValues='" + SafeSql(stockid) + "," + SafeSql(Dgv_Data.Rows[j].Cells["TypeValues"].Value) + "',Comment='" + SafeSql(Dgv_Data.Rows[j].Cells["Comment"].Value) + "',zalteliotime='" + (DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + "'  where SysID='" + SafeSql(Dgv_Data.Rows[j].Cells["SysID"].Value) + "' ");
                bl = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0;
            }
            else if (Dgv_Data.Rows[j].Cells["TypeName"].Value.ToString().Trim() == "DefaultPriceWay")
            {
                // The same "<id>,<text>" layout is used here, with setid in front of the displayed
                // price-way text.
                strSql.Append("Update Belrator_DealersSysdata Set TypeName='" + SafeSql(Dgv_Data.Rows[j].Cells["TypeName"].Value) + "',FullName='" + SafeSql(Dgv_Data.Rows[j].Cells["FullName"].Value) + "',TypeValues='" + SafeSql(setid) + "," + SafeSql(Dgv_Data.Rows[j].Cells["TypeValues"].Value) + "',Comment='" + SafeSql(Dgv_Data.Rows[j].Cells["Comment"].Value) + "',zalteliotime='" + (DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + "'  where SysID='" + SafeSql(Dgv_Data.Rows[j].Cells["SysID"].Value) + "' ");
                bl = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0;
            }
            else if (Dgv_Data.Rows[j].Cells["TypeName"].Value.ToString().Trim() == "UsePriceTrack")
            {
                // UsePriceTrack is saved with the cell text as it stands, using the same statement
                // as the final else branch.
                strSql.Append("Update Belrator_DealersSysdata Set TypeName='" + SafeSql(Dgv_Data.Rows[j].Cells["TypeName"].Value) + "',FullName='" + SafeSql(Dgv_Data.Rows[j].Cells["FullName"].Value) + "',TypeValues='" + SafeSql(Dgv_Data.Rows[j].Cells["TypeValues"].Value) + "',Comment='" + SafeSql(Dgv_Data.Rows[j].Cells["Comment"].Value) + "',zalteliotime='" + (DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + "'  where SysID='" + SafeSql(Dgv_Data.Rows[j].Cells["SysID"].Value) + "' ");
                bl = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0;
            }
            else if (Dgv_Data.Rows[j].Cells["TypeName"].Value.ToString().Trim() == "UploadMainLog")
            {
                // UploadMainLog is not written here and reports true; Updateonelog is the method
                // in this class that sets that value, by TypeName.
                bl = true;
            }
            else if (Dgv_Data.Rows[j].Cells["TypeName"].Value.ToString().Trim() == "UploadMainImage")
            {
                // UploadMainImage is likewise skipped with true, so no grid edit of that row
                // reaches the table through this method.
                bl = true;
            }
            else
            {
                // Every other TypeName, including DefaultEmployee and UserPower, is saved with the
                // cell text unchanged; unlike Update, no value is mapped and the permission tables
                // are not touched.
                strSql.Append("Update Belrator_DealersSysdata Set TypeName='" + SafeSql(Dgv_Data.Rows[j].Cells["TypeName"].Value) + "',FullName='" + SafeSql(Dgv_Data.Rows[j].Cells["FullName"].Value) + "',TypeValues='" + SafeSql(Dgv_Data.Rows[j].Cells["TypeValues"].Value) + "',Comment='" + SafeSql(Dgv_Data.Rows[j].Cells["Comment"].Value) + "',zalteliotime='" + (DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + "'  where SysID='" + SafeSql(Dgv_Data.Rows[j].Cells["SysID"].Value) + "' ");
                bl = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0;
            }

            // bl is true for the two skipped TypeNames and otherwise shows whether the update
            // changed at least one row.
            return bl;
        }

        /// <summary>
        /// 更新
        /// </summary>
        public bool UpdateTimeset(string tine)
        {
            // Every Belrator_Sysdata row whose TypeName is Timeset gets the new value; true means
            // at least one did.
            bool bl = false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update Belrator_Sysdata Set TypeValues='" + SafeSql(tine) + "' ,zalteliotime='" + (DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + "'  where TypeName='Timeset' ");
            bl = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0;
            return bl;
        }

        /// <summary>
        /// 更新
        /// </summary>
        public bool UpdateSpecialset(string tine, string TypeName)
        {
            // The incoming value is inverted before saving: "否" is stored as "是" and "是" as "否",
            // and any other text is stored unchanged, so callers pass the opposite of what should
            // end up in the table.
            if (tine == "否") tine = "是";
            else if (tine == "是") tine = "否";
            // Unlike UpdateGESHI, this write leaves zalteliotime unchanged. For example, tine "否"
            // with TypeName X stores "是" in every Belrator_Sysdata row named X.
            bool bl = false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update Belrator_Sysdata Set TypeValues='" + SafeSql(tine) + "'  where TypeName='" + SafeSql(TypeName) + "' ");
            bl = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0;
            return bl;
        }

        /// <summary>
        /// 更新
        /// </summary>
        public bool UpdateGESHI(string tine, string NAME)
        {
            // The value goes to every Belrator_Sysdata row whose TypeName equals NAME, stamped
            // with the client's local time as text in 24-hour yyyy-MM-dd HH:mm:ss form.
            bool bl = false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update Belrator_Sysdata Set TypeValues='" + SafeSql(tine) + "' ,zalteliotime='" + (DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + "'  where TypeName='" + SafeSql(NAME) + "' ");
            bl = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0;
            return bl;
        }

        /// <summary>
        /// 选择框
        /// </summary>
        public bool GetIfFou(string typename)
        {
            // Returns true only when the first TypeValues for the name is exactly "是"; a missing
            // row, "否", a blank value, or "是" with surrounding spaces all return false.
            bool bl = false;

            string sql = " SELECT TypeValues FROM belrator_sysdata  WHERE    TypeName ='" + SafeSql(typename) + "'";

            DataTable dt = new DataTable();
            dt = DbHelperSQL.sql_table(sql, dt);
            // With several rows for one TypeName, only the first returned row is read.
            if (dt.Rows.Count > 0)
            {
                try
                {
                    if (dt.Rows[0][0].ToString() == "是")
                    {
                        bl = true;
                    }
                    else
                    {

                    }
                }
                catch
                {
                }
            }
            return bl;
        }
        /// <summary>
        /// Writes the TimeSpanSign row and stamps it with the edit time.
        /// </summary>
        public bool UpdateTimeSpanSign(string tine)
        {
            // True means at least one TimeSpanSign row changed; no row is created when none
            // exists.
            bool bl = false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update Belrator_Sysdata Set TypeValues='" + SafeSql(tine) + "' ,zalteliotime='" + (DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + "' where TypeName='TimeSpanSign' ");
            bl = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0;
            return bl;
        }

        /// <summary>
        /// 查询自动更新时间设置
        /// </summary>
        public DataTable GeTtime()
        {
            // The returned table has the single TypeValues column, with no rows when no AutoUpdate
            // row exists, so callers should check Rows.Count before reading Rows[0].
            string strSql = " Select  TypeValues   From Belrator_Sysdata where TypeName='AutoUpdate' ";
            DataTable dt = new DataTable();

            dt = DbHelperSQL.sql_table(strSql.ToString(), dt);
            return dt;
        }

        /// <summary>
        /// 更新自动更新时间设置
        /// </summary>
        public bool UpdateTimes(string tine)
        {
            // This writes the AutoUpdate value that GeTtime reads; both use the same TypeName
            // literal, so renaming it means changing both methods.
            bool bl = false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update Belrator_Sysdata Set TypeValues='" + SafeSql(tine) + "' ,zalteliotime='" + (DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + "' where TypeName='AutoUpdate' ");
            bl = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0;
            return bl;
        }


        /// <summary>
        /// 显示全部默认设置
        /// </summary>
        public DataTable GetList(string EditionName)
        {
            // The three named groups return five columns and replace the SaleReportPriceSet code
            // with display text. The default returns every column with raw values, so a caller
            // reading by column name must allow for both shapes.
            StringBuilder strSql = new StringBuilder();
            DataTable dt = new DataTable();
            dt.Clear();
            switch (EditionName)
            {
                // These editions see groups 0 to 3 without the two QR-code rows and UseSTypePrice,
                // but UserCargo stays in their list.
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    strSql.Append(" SELECT SysId,TypeName,FullName,Comment, ");
                    // The stored code BillChangePriceByBTypePrice is shown as "按客户预设售价类型", and any
                    // other value as "按标准价格选择预设售价".
                    strSql.Append("CASE  WHEN TypeName='SaleReportPriceSet' THEN  ");
                    strSql.Append("CASE WHEN TypeValues='BillChangePriceByBTypePrice' THEN '按客户预设售价类型' ELSE '按标准价格选择预设售价' END ");
                    strSql.Append("ELSE TypeValues END TypeValues FROM belrator_sysdata WHERE SysValues IN (0,1,2,3)  ");
                    // SortNum*1 forces a numeric sort, so 10 comes after 9 instead of after 1.
                    strSql.Append("AND TypeName NOT IN ('QrCodeAlipay','QrCodeWeChat','UseSTypePrice') ORDER BY SysValues,SortNum*1  ");
                    break;
                // These editions drop UserCargo rather than UseSTypePrice, so UseSTypePrice stays
                // in their list.
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                    strSql.Append(" SELECT SysId,TypeName,FullName,Comment, ");
                    strSql.Append("CASE  WHEN TypeName='SaleReportPriceSet' THEN  ");
                    strSql.Append("CASE WHEN TypeValues='BillChangePriceByBTypePrice' THEN '按客户预设售价类型' ELSE '按标准价格选择预设售价' END ");
                    strSql.Append("ELSE TypeValues END TypeValues FROM belrator_sysdata WHERE SysValues IN (0,1,2,3)  ");
                    strSql.Append("AND TypeName NOT IN ('QrCodeAlipay','QrCodeWeChat','UserCargo')  ORDER BY SysValues,SortNum*1  ");
                    break;
                // This group drops both UserCargo and UseSTypePrice along with the two QR-code
                // rows.
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "SYLSV90":
                case "QPTopV40":
                case "HHIIOrTop120":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHPuJI120":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                    strSql.Append(" SELECT SysId,TypeName,FullName,Comment, ");
                    strSql.Append("CASE  WHEN TypeName='SaleReportPriceSet' THEN  ");
                    strSql.Append("CASE WHEN TypeValues='BillChangePriceByBTypePrice' THEN '按客户预设售价类型' ELSE '按标准价格选择预设售价' END ");
                    strSql.Append("ELSE TypeValues END TypeValues FROM belrator_sysdata WHERE SysValues IN (0,1,2,3)  ");
                    strSql.Append("AND TypeName NOT IN ('QrCodeAlipay','QrCodeWeChat' ,'UserCargo' ,'UseSTypePrice') ORDER BY SysValues,SortNum*1  ");
                    break;
                // Unlisted editions, null included, get every column of every row except SysValues
                // 19. There is no CASE mapping, so SaleReportPriceSet shows its stored code, and
                // no TypeName is left out by name.
                default:
                    strSql.Append(" SELECT * FROM belrator_sysdata WHERE SysValues <>19 ORDER BY SysValues,SortNum*1 ");
                    break;
            }

            return DbHelperSQL.sql_table(strSql.ToString(), dt);
        }

        /// <summary>
        /// 获取默认价格类型名称
        /// </summary>
        public DataTable GetDefPriceID(string EditionName)
        {
            // strSql starts empty, and only the listed editions set it; any other edition, null
            // included, reaches sql_table with empty text.
            string strSql = string.Empty;
            DataTable dt = new DataTable();
            switch (EditionName)
            {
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
                    // LIKE '1%' drops every PriceType whose text begins with the character 1, for
                    // example 1, 10 or 123, and the inequality drops 22222; all other price types
                    // are returned.
                    strSql = "select pricetypeid,pricetype,fullname from belrator_pricetype WHERE PriceType NOT LIKE '1%' AND PriceType !='22222'";
                    break;
                // These editions get every price type with no filter.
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
                    strSql = "select pricetypeid,pricetype,fullname from belrator_pricetype ";
                    break;
                default:
                    break;
            }
            return DbHelperSQL.sql_table(strSql, dt);
        }

        /// <summary>
        /// 显示全部默认设置
        /// </summary>
        public DataTable PhoneGetList(string EditionName)
        {
            // The first query decides whether picturebilllinenums appears: only a stored "否" for
            // picturebilllande hides it, and any other value, or no such row, lists it.
            StringBuilder strSql = new StringBuilder();
            DataTable dt = new DataTable();
            dt.Clear();
            string toneName = "SELECT TypeValues FROM belrator_sysdata WHERE TypeName='picturebilllande'";
            // Rows[0] is read only after the count check below, so a missing picturebilllande row
            // takes the else branch instead of throwing.
            DataTable dtName = DbHelperSQL.Query(toneName).Tables[0];

            if (dtName.Rows.Count > 0)
            {
                if (dtName.Rows[0][0].ToString() == "否")
                {
                    // SysValues 10 to 15 are the groups this list shows, apart from the 0 to 3
                    // that the named branches of GetList use.
                    strSql.Append(" SELECT * FROM belrator_sysdata WHERE SysValues IN (10,11,12,13,14,15) AND TypeName!='picturebilllinenums' ORDER BY SysValues,SortNum*1  ");
                }
                else
                {
                    strSql.Append(" SELECT * FROM belrator_sysdata WHERE SysValues IN (10,11,12,13,14,15) ORDER BY SysValues,SortNum*1  ");
                }
            }
            else
            {
                strSql.Append(" SELECT * FROM belrator_sysdata WHERE SysValues IN (10,11,12,13,14,15) ORDER BY SysValues,SortNum*1  ");
            }
            return DbHelperSQL.sql_table(strSql.ToString(), dt);
        }

        /// <summary>
        /// 查询价格名称
        /// </summary>
        /// <returns></returns>
        public DataTable GetpriceName(string pricetypeid)
        {
            string sql = "";
            // The id is compared as quoted text; an unknown id gives a table with no rows, unlike
            // getQrCodeUrl, which reads Rows[0] directly.
            sql = "  select pricetypeid,pricetype,fullname from belrator_pricetype where pricetypeid='" + SafeSql(pricetypeid) + "'";
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 上传二维码
        /// </summary>
        public int UpdateQrCode(string imgurl, string typename, byte[] img)
        {
            // The URL text is saved first, and the image is saved in a separate statement. If the
            // second write fails, the URL stays updated.
            string sql = string.Format(" update  Belrator_Sysdata set TypeValues='{1}'   where TypeName ='{0}' ", SafeSql(typename), SafeSql(imgurl));
            // In the format string {0} is typename and {1} is imgurl, the reverse of the parameter
            // order; the row count of this first update is not used.
            DbHelperSQL.ExecuteSql(sql);
            // The returned count comes from the image write only.
            sql = string.Format(" update  Belrator_Sysdata set TypeImage=@image    where TypeName ='{0}' ", SafeSql(typename));
            // Both updates select by TypeName rather than SysID, so every row with that TypeName
            // gets the same URL and image.
            return DbHelperSQL.Write(sql, img);
        }

        /// <summary>
        /// Returns the text that UpdateQrCode stored in TypeValues for the name; ToString turns a
        /// NULL value into an empty string.
        /// </summary>
        public string getQrCodeUrl(string typename)
        {
            string sql = string.Format(" select TypeValues from Belrator_Sysdata where   TypeName ='{0}' ", SafeSql(typename));
            // Rows[0] throws when no row has this TypeName.
            return DbHelperSQL.Query(sql).Tables[0].Rows[0][0].ToString();
        }

        /// <summary>
        /// 查询图片
        /// </summary>
        /// <returns></returns>
        public DataTable getUploadImageSeals()
        {
            // Only one seal image is expected, because uploads delete before inserting.
            string sql = "select top 1 ImagesAddress from Belrator_Seal";
            // When Belrator_Seal is empty, the select returns no rows, so callers must check the
            // count before reading the image.
            return DbHelperSQL.Query(sql).Tables[0];
        }

        /// <summary>
        /// 上传打印条图片
        /// </summary>
        /// <param name="imgsrc"></param>
        /// <param name="imgimageBytes"></param>
        /// <returns></returns>
        public bool UploadImageSeals(string imgsrc, byte[] imgimageBytes)
        {
            // The insert names no column list, so it relies on Belrator_Seal having exactly one
            // column.
            string sql = string.Format(@"delete Belrator_Seal;insert into Belrator_Seal values (@image)");
            // The stored path is updated only after the image write affects at least one row.
            if (DbHelperSQL.Write(sql, imgimageBytes) > 0)
            {
                // The UploadImageSeals row in Belrator_Sysdata keeps the source path text
                // alongside the image in Belrator_Seal; every row with that TypeName is updated.
                sql = string.Format(@"update Belrator_Sysdata set TypeValues='{0}' where TypeName='UploadImageSeals'", SafeSql(imgsrc));
                // The result reflects only this path update, so true needs both the image write
                // and this update to affect at least one row.
                return DbHelperSQL.ExecuteSql(sql) > 0;
            }
            else
                return false;
        }
    }
}
