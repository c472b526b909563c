/*
 * Prepares Belrator_ staging tables in SQL Server from the PType, BType and Employee source
 * tables, then copies source and staging rows into a SQLite store. Belrator_PriceType_CMBV111
 * seeds the eight price types and mirrors customers, employees and products.
 * Belrator_BasicInfoData_CMBV111 builds units, product-unit links and one price row for every
 * product unit and price type. SQLServerReadToSQLite_CMBV111 then reads those tables into SQLite
 * through SQLiteFill. The class holds no fields, so the methods share state only through database
 * tables and must run in that order for units and prices to be present. Each method stops with
 * false at its first failed batch and leaves earlier work in place.
 */
using System;
using System.Text;
using Maticsoft.DBUtility;//Please add references

namespace LanvaTro.财贸
{
    /// <summary>
    /// CMBV111PLUSPLUS
    /// </summary>
    public class CMBV111PLUSPLUS
    {
        /// <summary>
        /// Resets and seeds the price types, fills the Belrator_Customer and Belrator_Employee
        /// mirrors, copies products into Belrator_PType and registers their first units. It returns
        /// false at the first batch that reports a negative count, and later steps are then
        /// skipped. Nothing here rolls back batches that already ran, so a failed call can leave
        /// the tables partly filled.
        /// </summary>
        public static Boolean Belrator_PriceType_CMBV111()
        {
            // num takes the value DbHelperSQL.ExecuteSql returns for each batch. Only its sign is
            // tested, so a batch that touches zero rows, such as a mirror insert with nothing new
            // to add, still counts as success.
            int num = -1;
            // returnbool is never assigned again, so every early return yields false, and true is
            // written literally once all batches have passed.
            bool returnbool = false;
            // One builder is reused for every batch. It is emptied before each new batch so that
            // earlier statements are not sent a second time.
            StringBuilder strSql = new StringBuilder();
            // TRUNCATE empties the table so the eight inserts below are its whole content. Every
            // price row built later is keyed on these PriceType codes and looked up by PriceName.
            strSql.Append(" TRUNCATE TABLE Belrator_PriceType;");
            // Each insert selects constant values: the PriceType code, the PriceName that later
            // price updates match on, and a FullName label. Renaming a PriceName here leaves the
            // matching price rows at 0.
            strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            strSql.Append(" Select '00001','PrePrice1','Sale','批发价1';");
            strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            strSql.Append(" Select '00002','PrePrice2','Sale','批发价2';");
            strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            strSql.Append(" Select '00003','PrePrice3','Sale','批发价3';");
            strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            strSql.Append(" Select '00004','PrePrice4','Sale','批发价4';");
            strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            strSql.Append(" Select '00005','PrePrice5','Sale','批发价5';");
            strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            strSql.Append(" Select '88888','RetailPrice','Sale','零售价';");
            strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            strSql.Append(" Select '88881','MinSalePrice','Sale','最低售价';");
            strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            strSql.Append(" Select '11111','BuyPrice','Sale','最近进价';");
            // The TRUNCATE and all eight inserts go to the server as one batch, and a single
            // returned value decides whether the method goes on.
            num = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (num < 0)
            {
                return returnbool;
            }
            else
            {
                // Setting Length to 0 clears the builder, so only the update below is sent in this
                // batch.
                strSql.Length = 0;
                // PriceTypeID is filled only after the inserts and is copied from PriceType, so
                // both columns hold the same code.
                strSql.Append(" Update Belrator_PriceType Set PriceTypeID=PriceType;");
                // A negative result here leaves PriceTypeID unset on the new rows, because the
                // method returns before anything else runs.
                num = DbHelperSQL.ExecuteSql(strSql.ToString());
                if (num < 0)
                {
                    return returnbool;
                }
                else
                {
                    strSql.Length = 0;
                    // The customer and employee inserts are built into one batch, so one negative
                    // result stops both mirrors and the product step after them.
                    strSql.Append("  Insert Into Belrator_Customer(TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,namepy) ");
                    // The NOT EXISTS check adds only customers not already mirrored, so running
                    // this again adds no duplicates. The root '00000' and deleted rows are always
                    // skipped.
                    strSql.Append("   Select A.TypeID,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.NamePy From BType A  where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.TypeID)and a.TypeID<>'00000'   and a.deleted!='1' ;  ");
                    // Employees need no price or unit data, so this mirror is independent of the
                    // product steps that follow.
                    strSql.Append("  Insert Into Belrator_Employee(TypeID_,ParID,leveal,sonnum,Soncount,UserCode,FullName,NamePy) ");
                    // Only leaf employees (sonnum='0') are copied, unlike customers, which also
                    // take group rows.
                    strSql.Append("Select a.TypeID,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.NamePy From Employee a   where  not exists  (select b.TypeID_ from Belrator_Employee b where a.TypeID=b.TypeID_) and a.deleted!='1'   and a.sonnum='0' and a.typeid<>'00000' and a.deleted!='1'; ");
                    // Because existing mirror rows are skipped, a second run that finds nothing
                    // new still returns a non-negative count and goes on.
                    num = DbHelperSQL.ExecuteSql(strSql.ToString());

                    if (num < 0)
                    {
                        return returnbool;
                    }
                    else
                    {
                        strSql.Length = 0;
                        // Products take their tree fields (ParID, Leveal, Sonnum, Soncount)
                        // straight from PType, so the product hierarchy is kept as it is.
                        strSql.Append(" insert into Belrator_PType( TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,BarCode,FullName,Standard,Type,Area,NamePy,UseLifeDay,PerMitNo, Unit1,ColorIdList,SizeIdList,Comment)  ");
                        // Barcode, permit number, unit, colour and size lists start empty, and a
                        // NULL UseFulLifeDay becomes 0. As with customers, only products not yet
                        // mirrored are inserted.
                        strSql.Append("   Select A.TypeID,ParID,Leveal,sonnum,Soncount,UserCode,'' BarCode,FullName, Standard,Type,Area,    namepy,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,''as Unit1,   '' as ColorIdList,'' as SizeIdList,Comment  From PType A     where  not exists (select TypeID_ from Belrator_PType  b where a.TypeID=b.TypeID_)   and A.TypeID<>'00000'  and A.deleted!='1';    ");
                        // When this batch fails, the product mirror stays as it was and no units
                        // are added.
                        num = DbHelperSQL.ExecuteSql(strSql.ToString());
                        if (num < 0)
                        {
                            return returnbool;
                        }
                        else
                        {
                            // A new builder is made here instead of clearing the old one, which
                            // has the same effect on the SQL that is sent.
                            strSql = new StringBuilder();
                            // This is the same statement that opens
                            // Belrator_BasicInfoData_CMBV111. Names added here are therefore
                            // skipped by that method's Not In check, so running both methods does
                            // not duplicate units.
                            strSql.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
                            // Unit names are trimmed and grouped, so ' box' and 'box ' give one
                            // unit, and each new unit gets a fresh NEWID key. Names already in
                            // Belrator_Units are not inserted again, and NULL units are left out.
                            strSql.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit1)) AS FullName From PType");
                            // Only Unit1 is read at this point. Unit2 names are added in
                            // Belrator_BasicInfoData_CMBV111.
                            strSql.Append(" Where Unit1 Is Not Null and LTrim(RTrim(Unit1)) Not In");
                            strSql.Append(" (Select Distinct FullName From Belrator_Units)");
                            strSql.Append(" Group By LTrim(RTrim(Unit1));");
                            // If PType has no Unit1 value that is new, the insert affects zero
                            // rows, which is not negative, so the method still reaches the true
                            // return.
                            num = DbHelperSQL.ExecuteSql(strSql.ToString());
                            if (num < 0)
                            {
                                // false here means the price types and mirrors above are already
                                // written, but the unit list may be incomplete.
                                return returnbool;
                            }
                            else
                                return true;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Rebuilds units, per-product units and per-unit prices in order. Each step reads tables
        /// written by the step before it, so the order must be kept. It stops and returns false at
        /// the first negative count.
        /// </summary>
        public static Boolean Belrator_BasicInfoData_CMBV111()
        {
            // num holds each batch's result from DbHelperSQL.ExecuteSql, and only a negative value
            // counts as failure.
            int num = -1;
            // returnbool stays false and is the value of every early return.
            bool returnbool = false;
            //181.Belrator_Units
            StringBuilder strSql = new StringBuilder();
            // Unit1 names first, then Unit2 names, so both kinds of unit exist before any product
            // is linked to them.
            strSql.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
            // For example, PType rows with Unit1 values 'box', ' box' and 'case' and a table that
            // already holds 'box' add one row, 'case', with a fresh NEWID key.
            strSql.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit1)) AS FullName From PType");
            strSql.Append(" Where Unit1 Is Not Null and LTrim(RTrim(Unit1)) Not In");
            strSql.Append(" (Select Distinct FullName From Belrator_Units)");
            strSql.Append(" Group By LTrim(RTrim(Unit1));");
            num = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (num < 0)
            {
                return returnbool;
            }
            else
            {
                strSql.Length = 0;
                strSql.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
                // A Unit2 name that already exists as a Unit1 name is filtered out by Not In, so
                // each trimmed name has one UnitID_ whichever column it came from.
                strSql.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit2)) AS FullName From PType");
                strSql.Append(" Where Unit2 Is Not Null and LTrim(RTrim(Unit2)) Not In");
                strSql.Append(" (Select Distinct FullName From Belrator_Units)");
                strSql.Append(" Group By LTrim(RTrim(Unit2));");
                // This insert must run before the links are built, or products whose Unit2 name is
                // new would find no matching unit and get no second row.
                num = DbHelperSQL.ExecuteSql(strSql.ToString());
                if (num < 0)
                {
                    return returnbool;
                }
                else
                {
                    //182.Belrator_PTypeUnits
                    strSql.Length = 0;
                    // TRUNCATE means the product/unit links are rebuilt from PType on every run,
                    // never merged.
                    strSql.Append(" TRUNCATE TABLE Belrator_PTypeUnits;");
                    strSql.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)");
                    // UnitNum 1 marks the base unit. The price updates later multiply by UnitRate,
                    // and this row's rate of '1' keeps its price equal to the raw PType price.
                    strSql.Append(" Select A.TypeID as PTypeID_,B.UnitID_,1 as UnitNum,B.FullName as UnitName,");
                    strSql.Append(" '1' as UnitRate,'0' as RateType,'1' as IsDefault");
                    // Each product whose trimmed Unit1 matches a unit gets UnitNum 1 with rate 1,
                    // marked as the default. A product whose Unit1 matches no unit gets no row and
                    // so no prices.
                    strSql.Append(" From PType A,Belrator_Units B where B.FullName=LTrim(RTrim(A.Unit1));");
                    strSql.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)");
                    strSql.Append(" Select A.TypeID as PTypeID_,B.UnitID_,2 as UnitNum,B.FullName as UnitName,");
                    // For example, a product with Unit1 'bottle', Unit2 'case' and UnitRate1 12
                    // gets row 1 for 'bottle' with rate 1 and row 2 for 'case' with rate 12.
                    strSql.Append(" A.UnitRate1 as UnitRate,'0' as RateType,'0' as IsDefault");
                    // A second unit is added only when UnitRate1 is above 1. Its rate is how many
                    // base units it holds, and it is never the default.
                    strSql.Append(" From PType A,Belrator_Units B where B.FullName=LTrim(RTrim(A.Unit2)) and UnitRate1>1;");
                    // This batch holds the TRUNCATE and both link inserts, so a negative result
                    // leaves the links as far as the server got before stopping.
                    num = DbHelperSQL.ExecuteSql(strSql.ToString());
                    if (num < 0)
                    {
                        return returnbool;
                    }
                    else
                    {
                        //183.Belrator_PTypePrice
                        strSql.Length = 0;
                        // Prices are rebuilt from scratch, because the cross join below would
                        // otherwise duplicate rows.
                        strSql.Append(" TRUNCATE TABLE Belrator_PTypePrice;");
                        //先插入商品编码,单位编码,价格类型信息到Belrator_PTypePrice
                        strSql.Append(" InSert Into Belrator_PTypePrice(PTypeID_,UnitID_,PriceType,Price)");
                        // Every product unit is joined with every price type at price 0, so each
                        // update below only overwrites existing rows. A row that no update matches
                        // keeps price 0.
                        strSql.Append(" Select A.PTypeID_,A.UnitID_,B.PriceType,'0'");
                        // For example, 3 product-unit rows and 8 price types give 24 rows at price
                        // 0. The updates that follow only overwrite prices in these rows and never
                        // add rows.
                        strSql.Append(" From Belrator_PTypeUnits A,Belrator_PriceType B;");
                        //批发价1
                        //计算最小单位的价格
                        strSql.Append(" Update Belrator_PTypePrice Set Price=A.PrePrice1*B.UnitRate");
                        // For example, PrePrice1 2.5 gives 2.5 on the base unit (rate 1) and 30 on
                        // a second unit with rate 12, because the price is multiplied by each
                        // unit's UnitRate.
                        strSql.Append(" From PType A,Belrator_PTypeUnits B,Belrator_PriceType C");
                        strSql.Append(" Where A.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                        strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                        strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice1';");
                        //计算大单位的价格
                        strSql.Append(" Update Belrator_PTypePrice Set Price=UP.Preprice1*B.UnitRate");
                        // The B.UnitNum>1 condition limits this update to second units, which the
                        // update above has already priced with the same expression, so it writes
                        // the same values again.
                        strSql.Append(" From PType UP,Belrator_PTypeUnits B,Belrator_PriceType C");
                        strSql.Append(" Where UP.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                        strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                        strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice1' and B.UnitNum>1;");
                        // The insert and both updates go in one batch, so a negative result stops
                        // before any other price type is filled.
                        num = DbHelperSQL.ExecuteSql(strSql.ToString());
                        // If this fails, the price table is truncated and only partly filled, and
                        // the other price types stay at 0.
                        if (num < 0)
                        {
                            return returnbool;
                        }
                        else
                        {
                            //批发价2
                            strSql.Length = 0;
                            //计算最小单位的价格
                            strSql.Append(" Update Belrator_PTypePrice Set Price=A.PrePrice2*B.UnitRate");
                            // Same pattern as the first price type: the PType column times
                            // UnitRate, written only into rows whose price type has this
                            // PriceName.
                            strSql.Append(" From PType A,Belrator_PTypeUnits B,Belrator_PriceType C");
                            strSql.Append(" Where A.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                            strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                            strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice2';");
                            //计算大单位的价格
                            strSql.Append(" Update Belrator_PTypePrice Set Price=UP.Preprice2*B.UnitRate");
                            strSql.Append(" From PType UP,Belrator_PTypeUnits B,Belrator_PriceType C");
                            strSql.Append(" Where UP.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                            strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                            strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice2' and B.UnitNum>1;");
                            // Each later price type is sent as its own batch. A failure therefore
                            // leaves the price types before it filled and the ones after it at 0.
                            num = DbHelperSQL.ExecuteSql(strSql.ToString());
                            if (num < 0)
                            {
                                return returnbool;
                            }
                            else
                            {
                                //批发价3
                                strSql.Length = 0;
                                //计算最小单位的价格
                                strSql.Append(" Update Belrator_PTypePrice Set Price=A.PrePrice3*B.UnitRate");
                                // Same multiply-by-rate update for the third wholesale price type.
                                strSql.Append(" From PType A,Belrator_PTypeUnits B,Belrator_PriceType C");
                                strSql.Append(" Where A.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                                strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                                strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice3';");
                                //计算大单位的价格
                                strSql.Append(" Update Belrator_PTypePrice Set Price=UP.Preprice3*B.UnitRate");
                                strSql.Append(" From PType UP,Belrator_PTypeUnits B,Belrator_PriceType C");
                                strSql.Append(" Where UP.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                                strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                                strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice3' and B.UnitNum>1;");
                                // Returns false with the first two wholesale price types already
                                // filled.
                                num = DbHelperSQL.ExecuteSql(strSql.ToString());
                                if (num < 0)
                                {
                                    return returnbool;
                                }
                                else
                                {
                                    //批发价5
                                    strSql.Length = 0;
                                    //计算最小单位的价格
                                    strSql.Append(" Update Belrator_PTypePrice Set Price=A.PrePrice5*B.UnitRate");
                                    strSql.Append(" From PType A,Belrator_PTypeUnits B,Belrator_PriceType C");
                                    strSql.Append(" Where A.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                                    strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                                    strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice4';");
                                    //计算大单位的价格
                                    strSql.Append(" Update Belrator_PTypePrice Set Price=UP.Preprice5*B.UnitRate");
                                    strSql.Append(" From PType UP,Belrator_PTypeUnits B,Belrator_PriceType C");
                                    strSql.Append(" Where UP.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                                    strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                                    strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice5' and B.UnitNum>1;");
                                    num = DbHelperSQL.ExecuteSql(strSql.ToString());
                                    if (num < 0)
                                    {
                                        return returnbool;
                                    }
                                    else
                                    {
                                        //批发价6
                                        strSql.Length = 0;
                                        //计算最小单位的价格
                                        strSql.Append(" Update Belrator_PTypePrice Set Price=A.PrePrice6*B.UnitRate");
                                        strSql.Append(" From PType A,Belrator_PTypeUnits B,Belrator_PriceType C");
                                        strSql.Append(" Where A.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                                        strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                                        strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice5';");
                                        //计算大单位的价格
                                        strSql.Append(" Update Belrator_PTypePrice Set Price=UP.Preprice6*B.UnitRate");
                                        strSql.Append(" From PType UP,Belrator_PTypeUnits B,Belrator_PriceType C");
                                        strSql.Append(" Where UP.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                                        strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                                        strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice6' and B.UnitNum>1;");
                                        num = DbHelperSQL.ExecuteSql(strSql.ToString());
                                        if (num < 0)
                                        {
                                            return returnbool;
                                        }
                                        else
                                        {
                                            //零售价
                                            strSql.Length = 0;
                                            //计算最小单位的价格
                                            strSql.Append(" Update Belrator_PTypePrice Set Price=A.PrePrice4*B.UnitRate");
                                            // The RetailPrice rows take PType.PrePrice4. The
                                            // product copy to SQLite later reads the same column
                                            // under the alias RetailPrice.
                                            strSql.Append(" From PType A,Belrator_PTypeUnits B,Belrator_PriceType C");
                                            strSql.Append(" Where A.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                                            strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                                            strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='RetailPrice';");
                                            //计算大单位的价格
                                            strSql.Append(" Update Belrator_PTypePrice Set Price=UP.Preprice4*B.UnitRate");
                                            strSql.Append(" From PType UP,Belrator_PTypeUnits B,Belrator_PriceType C");
                                            strSql.Append(" Where UP.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                                            strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                                            strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='RetailPrice' and B.UnitNum>1;");
                                            // On failure, the RetailPrice, MinSalePrice and
                                            // BuyPrice rows keep price 0.
                                            num = DbHelperSQL.ExecuteSql(strSql.ToString());
                                            if (num < 0)
                                            {
                                                return returnbool;
                                            }
                                            else
                                            {
                                                //最低售价
                                                strSql.Length = 0;
                                                //计算最小单位的价格
                                                strSql.Append(" Update Belrator_PTypePrice Set Price=A.MinSalePrice*B.UnitRate");
                                                // MinSalePrice is read from the PType column of the
                                                // same name, scaled by UnitRate like the others.
                                                strSql.Append(" From PType A,Belrator_PTypeUnits B,Belrator_PriceType C");
                                                strSql.Append(" Where A.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                                                strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                                                strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='MinSalePrice';");
                                                //计算大单位的价格
                                                strSql.Append(" Update Belrator_PTypePrice Set Price=UP.MinSalePrice*B.UnitRate");
                                                strSql.Append(" From PType UP,Belrator_PTypeUnits B,Belrator_PriceType C");
                                                strSql.Append(" Where UP.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                                                strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                                                strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='MinSalePrice' and B.UnitNum>1;");
                                                num = DbHelperSQL.ExecuteSql(strSql.ToString());
                                                if (num < 0)
                                                {
                                                    return returnbool;
                                                }
                                                else
                                                {
                                                    //最近进价
                                                    strSql.Length = 0;
                                                    //计算最小单位的价格
                                                    strSql.Append(" Update Belrator_PTypePrice Set Price=A.QuotePrice*B.UnitRate");
                                                    // The BuyPrice rows take PType.QuotePrice times
                                                    // UnitRate.
                                                    strSql.Append(" From PType A,Belrator_PTypeUnits B,Belrator_PriceType C");
                                                    strSql.Append(" Where A.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                                                    strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                                                    strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='BuyPrice';");
                                                    //计算大单位的价格
                                                    strSql.Append(" Update Belrator_PTypePrice Set Price=UP.QuotePrice*B.UnitRate");
                                                    strSql.Append(" From PType UP,Belrator_PTypeUnits B,Belrator_PriceType C");
                                                    strSql.Append(" Where UP.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                                                    strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                                                    strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='QuotePrice' and B.UnitNum>1;");
                                                    // This is the last batch, so a non-negative result
                                                    // here is the only path to true.
                                                    num = DbHelperSQL.ExecuteSql(strSql.ToString());
                                                    if (num < 0)
                                                    {
                                                        return returnbool;
                                                    }
                                                    else
                                                        return true;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies master data from SQL Server into the SQLite store at connectstr. AType is always
        /// copied; the other tables follow the BasicInfoType flags. It returns false at the first
        /// failed fill, and tables filled before it stay filled.
        /// </summary>
        public static Boolean SQLServerReadToSQLite_CMBV111(Boolean[] BasicInfoType, string connectstr)
        {
            // sql holds one query at a time. Each query is passed to SQLiteFill.SQLiteDataFill
            // together with the SQLite table name and connectstr.
            string sql = "";
            // bl holds the result of the latest fill. Every false result returns at once.
            bool bl = false;
            //380.类别表
            sql = "Select '00001' as STypeID_,TypeID as TypeID_, Case When ParId='00004' Then '00002' Else ParId End as ParID,Leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Comment From ATypecw Where (TypeID like '0000100003%' or TypeID like '0000100004%' or TypeID like '00004%')  and deleted!='1' and sonnum='0';";
            // The query remaps a ParId of '00004' to '00002' and keeps all other parents. It takes
            // only leaf rows (sonnum='0') whose TypeID starts with one of the three listed
            // prefixes, and every row gets STypeID_ '00001'.
            bl = SQLiteFill.SQLiteDataFill(sql, "AType", connectstr);
            if (bl == false)
            {
                // When AType fails, none of the optional tables are tried.
                return false;
            }
            else
            {
                // Index 1 covers products, their units, prices and barcodes. The unit and price
                // copies read the Belrator_ tables, so the preparation methods above must have run
                // first.
                if (BasicInfoType[1] == true)
                {
                    //381.商品信息
                    sql = " Select TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,rtrim(ltrim(BarCode)) as BarCode,FullName, Standard,Type,Area,NamePy,Unit1,'0' as UseLifeDay,'' as PerMitNo,'' as ColorIdList,'' as SizeIdList,Preprice1,Preprice2,Preprice3, Preprice4 AS RetailPrice,recprice AS BuyPrice,MinSalePrice,Comment, '' AS Imagestr,'' ROWINDEX From PType  where TypeID<>'00000' and deleted!='1'";
                    // The product query trims barcodes, sets UseLifeDay to the constant '0'
                    // instead of reading PType, and aliases Preprice4 as RetailPrice and recprice
                    // as BuyPrice. The root '00000' and deleted rows are left out.
                    bl = SQLiteFill.SQLiteDataFill(sql, "PType", connectstr);
                    if (bl == false)
                    {
                        return false;
                    }
                    //382.单位信息
                    sql = " Select count(*) From Belrator_PTypeUnits;";
                    // Convert.ToInt32 throws if the count comes back empty or non-numeric, so a
                    // failed count read surfaces as an exception, not as false.
                    string idcountstr = DbHelperSQL.sqltoname(sql, 0);
                    // The count decides how Belrator_PTypeUnits is read. For example, 999 rows go
                    // in one query, while exactly 1000 rows take the paged path as a single page.
                    int idcount = Convert.ToInt32(idcountstr);
                    // Under 1000 rows the table goes over in one query, otherwise it is paged.
                    if (idcount < 1000)
                    {
                        // This single query has no ORDER BY, unlike the paged path, so row order
                        // in SQLite is not fixed here.
                        sql = "Select PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits;";
                        // On this path the whole table is passed to SQLiteDataFill in one call.
                        bl = SQLiteFill.SQLiteDataFill(sql, "PTypeUnit", connectstr);
                        if (bl == false)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // The page count is the count divided by 1000, rounded up. For example,
                        // 2500 rows gives 2.5, which becomes 3.5 and is truncated to 3 pages.
                        // Exactly 2000 stays at 2 pages.
                        float forcount = idcount / 1000f;
                        // Comparing the truncated value with the exact quotient detects a
                        // remainder. Only then is a page added.
                        if ((int)forcount != (idcount / 1000f))
                            forcount = forcount + 1;
                        // The loop runs (int)forcount times. A failed page returns false, and
                        // pages already copied stay in SQLite.
                        for (int fori = 0; fori < (int)forcount; fori++)
                        {
                            // ncount is the number of rows to skip. For example, fori 2 gives
                            // 2000, so page 2 starts after the 2000 lowest num values.
                            int ncount = (fori) * 1000;
                            // Each page takes the next 1000 rows by num, skipping the first
                            // fori*1000. This only works if num is unique and ordered. Page 0 uses
                            // TOP 0 in the subquery, so nothing is skipped.
                            sql = "Select top 1000 PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits where num not in " +
                                    " (Select top " + ncount + "  num From Belrator_PTypeUnits order by num) order by num";
                            // Every page is given the same target table, PTypeUnit, so the pages
                            // together make up the copy.
                            bl = SQLiteFill.SQLiteDataFill(sql, "PTypeUnit", connectstr);
                            if (bl == false)
                            {
                                return false;
                            }
                        }
                    }
                    //383.商品价格
                    sql = " Select count(*) From Belrator_PTypePrice;";
                    // Same paging as the units above, applied to the price table.
                    string pricecountstr = DbHelperSQL.sqltoname(sql, 0);
                    // As with units, a count that is empty or not numeric makes Convert.ToInt32
                    // throw instead of returning false.
                    int pricecount = Convert.ToInt32(pricecountstr);
                    if (pricecount < 1000)
                    {
                        // The single-query path here orders by num, the same order the paged path
                        // uses.
                        sql = "Select PTypeID_,UnitID_,PriceType,Price,Comment From Belrator_PTypePrice order by num";
                        bl = SQLiteFill.SQLiteDataFill(sql, "PTypePrice", connectstr);
                        if (bl == false)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // For example, 1000 prices give exactly 1.0, so there is no remainder and
                        // one page of TOP 1000 with TOP 0 skipped.
                        float forcount = pricecount / 1000f;
                        if ((int)forcount != (pricecount / 1000f))
                            forcount = forcount + 1;
                        for (int fori = 0; fori < (int)forcount; fori++)
                        {
                            int ncount = (fori) * 1000;
                            // Page queries are built by concatenating ncount, which is always a
                            // non-negative multiple of 1000 computed from the loop counter.
                            sql = "Select top 1000 PTypeID_,UnitID_,PriceType,Price,Comment From Belrator_PTypePrice where num not in " +
                                    " (Select top " + ncount + "  num From Belrator_PTypePrice order by num) order by num";
                            bl = SQLiteFill.SQLiteDataFill(sql, "PTypePrice", connectstr);
                            if (bl == false)
                            {
                                return false;
                            }
                        }
                    }
                    //384.商品条码
                    sql = " Select B.PTypeID_ as PTypeID_,rtrim(ltrim(A.BarCode))as FullBarCode,'' as ColorID,'' as ColorBar, '' as SizeID,'' as SizeBar,B.UnitID_,Case B.UnitNum When '1' Then '1' Else '0' End AS SysRow,'' as Comment From  PType A,Belrator_PTypeUnits B where A.BarCode<>'' and A.TypeID=B.PTypeID_ And B.UnitNum='1';";
                    // Only products with a non-empty barcode that have a base-unit link are
                    // copied. Because of the UnitNum='1' filter, the CASE gives SysRow '1' on
                    // every row, and products with no Unit1 link get no barcode row.
                    bl = SQLiteFill.SQLiteDataFill(sql, "PTypeBarCode", connectstr);
                    if (bl == false)
                    {
                        return false;
                    }
                }

                // Index 1 is read outside this block and index 5 right here, so the array needs at
                // least six elements, and it needs nine when flag 5 is set, because index 8 is
                // then read. Indexes 0 and 7 are never read.
                if (BasicInfoType[2] == true)
                {
                    //385.往来单位
                    sql = "  Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,Telandaddress as Area,Area as Tel,Person,'' as MoPhone, PostCode,TaxNumber,BankAcount as BankAccount,BankAndAcount as BankName,Fax,Email,NamePy,Case PrePrice When '0' Then '' WHEN '2' THEN '00001' WHEN '3' THEN '00002' WHEN '4' THEN '00003' WHEN '5' THEN '00004' WHEN '6' THEN '00005'  WHEN '7' THEN '88888'  End  AS PriceType, Comment,ARTotal,APTotal,RDate AS ArApDate,IsClient as IsClient,'' ROWINDEX From BType where TypeID<>'00000' and deleted!='1';";
                    // The BType query swaps address and area on the way: Telandaddress goes to
                    // Area and Area goes to Tel. PrePrice codes '2' to '7' become the price type
                    // codes seeded earlier, for example '7' becomes '88888'. '0' becomes an empty
                    // string, and any other value becomes NULL because the CASE has no ELSE.
                    bl = SQLiteFill.SQLiteDataFill(sql, "BType", connectstr);
                    if (bl == false)
                    {
                        return false;
                    }
                }

                // Employees are copied whether or not they are leaves, unlike the
                // Belrator_Employee mirror, which holds only leaf rows.
                if (BasicInfoType[3] == true)
                {
                    //386.职员表
                    sql = "Select '00001' as STypeID_,'1' as IsEmployee,TypeID as TypeID_,ParID,Leveal,Sonnum, Soncount,UserCode,FullName,Tel,address as Area,Birthday,NamePy,Comment From Employee where deleted!='1' and TypeID<>'00000';";
                    // Each employee row gets IsEmployee '1', and the address column is stored as
                    // Area.
                    bl = SQLiteFill.SQLiteDataFill(sql, "Employee", connectstr);
                    if (bl == false)
                    {
                        return false;
                    }
                }

                // The stock query filters deleted rows but does not exclude TypeID '00000', unlike
                // the product, customer and employee queries.
                if (BasicInfoType[4] == true)
                {
                    //387.仓库表
                    sql = "Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Comment From Stock where deleted!='1'; ";
                    // A failure here returns false with products, customers and employees already
                    // copied, as far as their flags allowed.
                    bl = SQLiteFill.SQLiteDataFill(sql, "Stock", connectstr);
                    if (bl == false)
                    {
                        return false;
                    }
                }

                // Departments are copied with the same tree columns and the same deleted-only
                // filter as stock.
                if (BasicInfoType[5] == true)
                {
                    //388.部门表
                    sql = " Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Comment From Department where deleted!='1';";
                    // When departments fail, the price history and stock copies nested below are
                    // not tried.
                    bl = SQLiteFill.SQLiteDataFill(sql, "Department", connectstr);
                    if (bl == false)
                    {
                        return false;
                    }


                    // Flags 6 and 8 are read only inside the flag 5 block, so price history and
                    // stock are copied only when departments are copied too.
                    if (BasicInfoType[6] == true)
                    {
                        //389.价格跟踪管理
                        sql = "Select BTypeID as BTypeID_,PTypeID as PTypeID_,'1' as Ucode,'0' as CostPrice,SalePrice,'1' as BuyDiscount,Discount as SaleDiscount,'' as BuyDate,'' as SaleDate From Price;";
                        // Every price history row carries fixed values for Ucode, CostPrice,
                        // BuyDiscount and the two dates. Only the customer, product, sale price
                        // and Discount come from Price, and no deleted filter is applied.
                        bl = SQLiteFill.SQLiteDataFill(sql, "PriceTrack", connectstr);
                        if (bl == false)
                        {
                            return false;
                        }
                    }
                    // Stock rows are read only from GoodsStocks, with no filter, so every stored
                    // row is copied.
                    if (BasicInfoType[8] == true)
                    {
                        //390.库存表
                        sql = "Select KTypeID as KTypeID_,PTypeID as PTypeID_,Qty,Price,Total,'' as ColorID,'' as SizeID, JobNumber as GoodsNumber, convert(varchar(100),OutFactoryDate,120) as ProduceDate,'' as ValidDate, convert(varchar(100),OutFactoryDate,120) as InOutFactoryDate, GoodsOrder From GoodsStocks;";
                        // Style 120 formats OutFactoryDate as yyyy-mm-dd hh:mi:ss. The same text
                        // is stored as both ProduceDate and InOutFactoryDate, and ValidDate is
                        // left empty.
                        bl = SQLiteFill.SQLiteDataFill(sql, "GoodsStocks", connectstr);
                        if (bl == false)
                        {
                            return false;
                        }
                    }
                }



                // Every failure has returned already, so this is true whenever it is reached,
                // including when no optional flag is set.
                return bl;
            }
        }
    }
}
