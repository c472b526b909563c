/*
 * Rebuilds a set of Belrator_* staging tables in SQL Server from the ERP tables (PType, BType,
 * Employee and others) through DbHelperSQL, then copies chosen ERP and staging data into a SQLite
 * database through SQLiteFill. Belrator_PriceType_ERPV3II60 seeds the price types and the
 * customer, employee and product staging rows. Belrator_BasicInfoData_ERPV3II60 builds units,
 * product-unit links and a price grid, and its price rows come from a cross join with
 * Belrator_PriceType, so that table must be filled first. SQLServerReadToSQLite_ERPV3II60 reads
 * Belrator_PTypeUnits and Belrator_PTypePrice back out. The methods share no fields, only database
 * tables, and each one stops with false at the first failed step.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;

namespace LanvaTro.分销 {
  public class ERPV3II60 {
    #region 产品价格
    /// <summary>
    /// Empties Belrator_PriceType and reseeds it with four sale types and one buy type, copies each
    /// code into PriceTypeID, adds missing customers and employees, and rebuilds Belrator_PType.
    /// Each batch counts as failed only when ExecuteSql returns a negative number, so a batch that
    /// affects zero rows still continues.
    /// </summary>
    public static bool Belrator_PriceType_ERPV3II60() {
      int intNum = -1;

      bool err = false;
      StringBuilder strSql = new StringBuilder();
      strSql.Append(" Delete From Belrator_PriceType;");
      intNum = DbHelperSQL.ExecuteSql(strSql.ToString());
      if (intNum < 0) {
        return err;
      }

      strSql.Length = 0;
      string mycode = "";
      // For i from 1 to 4 the code is "0000" plus i, so i=3 gives '00003' named 'PreSalePrice3'.
      // The codes stay five characters because i never reaches 10. All four inserts go to the
      // server as one batch.
      for (int i = 1; i < 5; i++) {
        mycode = "0000" + i;
        strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
        strSql.Append(" Select '" + mycode + "','PreSalePrice" + i + "','Sale',"
              + "'预售售价" + i + "';");
      }

      intNum = DbHelperSQL.ExecuteSql(strSql.ToString());
      if (intNum < 0) {
        return err;
      }
      strSql.Length = 0;

      strSql.Append("  Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
      // The buy type takes the next code, 00005, after the four sale codes.
      strSql.Append(" Select '00005','PreBuyPrice1','Buy','预售进价';");
      intNum = DbHelperSQL.ExecuteSql(strSql.ToString());
      if (intNum < 0) {
        return err;
      }

      strSql.Length = 0;
      strSql.Append(" Update Belrator_PriceType Set PriceTypeID=PriceType;");
      intNum = DbHelperSQL.ExecuteSql(strSql.ToString());
      if (intNum < 0) {
        return err;
      }
      strSql.Length = 0;
      // The not-exists filters skip any TypeID already staged, so running this again adds only new
      // rows and leaves existing ones unchanged. Root '00000' and deleted rows are excluded, and
      // only leaf employees (sonnum='0') are copied.
      strSql.Append("  Insert Into Belrator_Customer(TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,namepy) ");
      strSql.Append(" Select A.TypeID,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.Name From BType A where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.TypeID)and a.TypeID<>'00000'  and a.deleted!='1' ;   ");
      strSql.Append("  Insert Into Belrator_Employee(TypeID_,ParID,leveal,sonnum,Soncount,UserCode,FullName,NamePy) ");
      strSql.Append(" Select a.TypeID,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.Name From Employee a  where  not exists  (select b.TypeID_ from Belrator_Employee b where a.TypeID=b.TypeID_) and a.deleted!='1' and a.sonnum='0' and a.typeid<>'00000' and a.deleted!='1'  ;  ");
      intNum = DbHelperSQL.ExecuteSql(strSql.ToString());

      if (intNum < 0) {
        return err;
      }


      strSql.Length = 0;
      // Because Belrator_PType is emptied first, the not-exists filter in the insert matches
      // nothing and every live product except '00000' is copied. BarCode, PerMitNo, Unit1 and the
      // colour and size lists are left blank, and a null UseFulLifeDay becomes 0.
      strSql.Append(" Delete From Belrator_PType;");
      strSql.Append(" insert into Belrator_PType( TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,BarCode,FullName,Standard,Type,Area,NamePy,UseLifeDay,PerMitNo, Unit1,ColorIdList,SizeIdList,Comment)  ");
      strSql.Append(" Select A.TypeID,ParID,Leveal,sonnum,Soncount,UserCode,'' BarCode,FullName, Standard,Type,Area,name,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,''as Unit1, '' as ColorIdList,'' as SizeIdList,Comment  From PType A   where  not exists (select TypeID_ from Belrator_PType  b where a.TypeID=b.TypeID_)   and A.TypeID<>'00000' and A.deleted!='1'     ");
      intNum = DbHelperSQL.ExecuteSql(strSql.ToString());

      if (intNum < 0) {
        return err;
      }

      return true;
    }

    /// <summary>
    /// Rebuilds the unit tables and the price grid from PType, then marks the default sale and buy
    /// price types.
    /// </summary>
    public static bool Belrator_BasicInfoData_ERPV3II60() {
      int intNum = -1;

      bool err = false;
      StringBuilder strSql = new StringBuilder();
      // After the truncate the Not In subquery is empty, so each distinct trimmed Unit1 gets one
      // row with a new GUID. Group By on the trimmed text merges ' box' and 'box' into a single
      // unit.
      strSql.Append(" TRUNCATE TABLE Belrator_Units;");

      #region   单位

      strSql.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
      strSql.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit1)) AS FullName From PType");
      strSql.Append(" Where Unit1 Is Not Null and LTrim(RTrim(Unit1)) Not In");
      strSql.Append(" (Select Distinct FullName From Belrator_Units)");
      strSql.Append(" Group By LTrim(RTrim(Unit1));");

      intNum = DbHelperSQL.ExecuteSql(strSql.ToString());

      if (intNum < 0) {
        return err;
      }

      strSql.Length = 0;
      // Unit2 names already added from Unit1 are skipped, so a name used as Unit1 by one product
      // and as Unit2 by another shares one UnitID_.
      strSql.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
      strSql.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit2)) AS FullName From PType");
      strSql.Append(" Where Unit2 Is Not Null and LTrim(RTrim(Unit2)) Not In");
      strSql.Append(" (Select Distinct FullName From Belrator_Units)");
      strSql.Append(" Group By LTrim(RTrim(Unit2));");

      intNum = DbHelperSQL.ExecuteSql(strSql.ToString());

      if (intNum < 0) {
        return err;
      }

      #endregion

      #region   单位

      strSql.Length = 0;
      // Each product gets UnitNum 1 with rate 1 as the default unit. UnitNum 2 with rate UnitRate1
      // is added only when UnitRate1 > 1, so a product with rate 1 or lower keeps just its base
      // unit. The join uses the same trimming as the unit rows above so the names match.
      strSql.Append(" TRUNCATE TABLE Belrator_PTypeUnits;");

      strSql.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)");
      strSql.Append(" Select A.TypeID as PTypeID_,B.UnitID_,1 as UnitNum,B.FullName as UnitName,");
      strSql.Append(" '1' as UnitRate,'0' as RateType,'1' as IsDefault");
      strSql.Append(" From PType A,Belrator_Units B where B.FullName=LTrim(RTrim(A.Unit1));");


      strSql.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)");
      strSql.Append(" Select A.TypeID as PTypeID_,B.UnitID_,2 as UnitNum,B.FullName as UnitName,");
      strSql.Append(" A.UnitRate1 as UnitRate,'0' as RateType,'0' as IsDefault");
      strSql.Append(" From PType A,Belrator_Units B where B.FullName=LTrim(RTrim(A.Unit2)) and UnitRate1>1;");

      intNum = DbHelperSQL.ExecuteSql(strSql.ToString());

      if (intNum < 0) {
        return err;
      }

      #endregion

      strSql.Length = 0;
      // Crosses every product-unit row with every price type at price 0. A product with two units
      // and the five seeded types gets 10 rows.
      strSql.Append(" TRUNCATE TABLE Belrator_PTypePrice;");
      strSql.Append(" InSert Into Belrator_PTypePrice(PTypeID_,UnitID_,PriceType,Price)");
      strSql.Append(" Select A.PTypeID_,A.UnitID_,B.PriceType,'0'");
      strSql.Append(" From Belrator_PTypeUnits A,Belrator_PriceType B;");

      intNum = DbHelperSQL.ExecuteSql(strSql.ToString());

      if (intNum < 0) {
        return err;
      }

      strSql.Length = 0;
      // Reads the configured default sale price name. It is used below only after quotes are
      // doubled, and a null value is treated as ''.
      string mycode =
            DbHelperSQL.sqltoname("select TypeValues from Belrator_Sysdata where TypeName='SalePriceType'  ", 0);

      // Fills PreSalePrice1..4 from PType.PrePrice1..4 times the unit rate. For example, PrePrice2
      // = 5 on a unit with rate 12 gives a price of 60 on that unit's row.
      for (int i = 1; i < 5; i++) {
        strSql.Length = 0;
        strSql.Append(" Update Belrator_PTypePrice Set Price=A.PrePrice" + i + "*B.UnitRate");
        strSql.Append(" From PType A,Belrator_PTypeUnits B,Belrator_PriceType C");
        strSql.Append(" Where Belrator_PTypePrice.PriceType = C.PriceType and");
        strSql.Append(" Belrator_PTypePrice.PTypeID_=B.PTypeID_ and");
        strSql.Append(" Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PreSalePrice" + i + "'");
        strSql.Append(" and A.TypeID=B.PTypeID_ ;");
        intNum = DbHelperSQL.ExecuteSql(strSql.ToString());

        if (intNum < 0) {
          return err;
        }
      }

      strSql.Length = 0;
      // The buy price comes from PrePrice5. This statement runs in one batch with the Type updates
      // below.
      strSql.Append(" Update Belrator_PTypePrice Set Price=A.PrePrice5*B.UnitRate");
      strSql.Append(" From PType A,Belrator_PTypeUnits B,Belrator_PriceType C");
      strSql.Append(" Where Belrator_PTypePrice.PriceType = C.PriceType and");
      strSql.Append(" Belrator_PTypePrice.PTypeID_=B.PTypeID_ and");
      strSql.Append(" Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PreBuyPrice1'");
      strSql.Append(" and A.TypeID=B.PTypeID_ ;");


      // Type is cleared on every row first so that at most one row is left marked
      // DefaultSalePrice. If the setting matches no PriceName, no sale default is set.
      strSql.Append(" Update Belrator_PriceType Set Type='';");


      strSql.Append(" Update Belrator_PriceType Set Type='DefaultSalePrice'");
      strSql.Append(" Where PriceName='" + (mycode ?? "").Replace("'", "''") + "';");

      strSql.Append(" Update Belrator_PriceType Set Type='DefaultBuyPrice' ");
      strSql.Append(" Where PriceName='PreBuyPrice1';");



      intNum = DbHelperSQL.ExecuteSql(strSql.ToString());

      if (intNum < 0) {
        return err;
      }

      return true;
    }

    /// <summary>
    /// Copies base data from SQL Server into the SQLite database at connectstr and returns false as
    /// soon as one fill reports failure. BasicInfoType[1] gates products, and indexes 2 to 5 and 8
    /// gate the later tables, so the array needs at least 9 elements. Indexes 0, 6 and 7 are never read.
    /// </summary>
    public static bool SQLServerReadToSQLite_ERPV3II60(bool[] BasicInfoType,
          String connectstr) {
      String sql = "";
      bool err = false;
      // Runs whatever the flags say. Only leaf accounts (SonNum='0') under the two TypeID prefixes
      // are copied, each tagged STypeID_ '00001'.
      sql = @"Select '00001' as STypeID_,TypeID as TypeID_," +
            "ParID,Leveal,Sonnum,Soncount,UserCode,FullName," +
            "PyCode as NamePy,Comment From AType " +
            " Where (TypeID like '0000100003%' or TypeID" +
            " like '0000100004%') and deleted!='1' and SonNum='0';";
      // SQLiteDataFill returns true on success, so despite its name err is true when the fill
      // worked.
      err = SQLiteFill.SQLiteDataFill(sql, "AType", connectstr);
      if (!err) {
        return false;
      }

      if (BasicInfoType[1]) {
        // Preprice4 is exported as RetailPrice and recprice as BuyPrice, while MinSalePrice is
        // fixed at 0.
        sql = @" Select TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode," +
              "rtrim(ltrim(Entrycode)) as BarCode,FullName,Standard, Type,Area,PyCode as NamePy," +
              "Unit1,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo," +
              "'' as ColorIdList,'' as SizeIdList,Preprice1,Preprice2,Preprice3," +
              " Preprice4 AS RetailPrice,recprice AS BuyPrice,0 AS MinSalePrice,Comment, '' AS Imagestr,'' ROWINDEX" +
              "  From PType  where TypeID<>'00000'  and deleted!='1'";
        err = SQLiteFill.SQLiteDataFill(sql, "PType", connectstr);
        if (!err) {
          return false;
        }

        sql = @" Select count(*) From Belrator_PTypeUnits;";

        string strCount = DbHelperSQL.sqltoname(sql, 0);

        int RecCount = Convert.ToInt32(strCount);

        // Fewer than 1000 rows are copied in one fill. Otherwise the rows are read in pages of
        // 1000 ordered by num, and each page skips the first j*1000 nums with NOT IN. For example,
        // 2500 rows give (2500+999)/1000 = 3 pages that skip 0, 1000 and 2000 rows.
        if (RecCount < 1000) {
          sql = @"Select PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits;";
          err = SQLiteFill.SQLiteDataFill(sql, "PTypeUnit", connectstr);
          if (!err) {
            return false;
          }
        }
        else {
          for (int j = 0; j < (RecCount + 999) / 1000; j++) {
            int mycount = j * 1000;
            sql = "Select top 1000 PTypeID_,UnitID_,UnitNum," +
                  "UnitName,UnitRate,RateType,IsDefault,Comment From " +
                  "Belrator_PTypeUnits where num not in  (Select top " +
                  mycount + "  num From Belrator_PTypeUnits order by num) " +
                  "order by num";
            err = SQLiteFill.SQLiteDataFill(sql, "PTypeUnit", connectstr);
            if (!err) {
              return false;
            }
          }
        }


        sql = @" Select count(*) From Belrator_PTypePrice;";

        string strCount2 = DbHelperSQL.sqltoname(sql, 0);

        int RecCount2 = Convert.ToInt32(strCount2);
        if (RecCount2 < 1000) {
          // Unlike the unpaged unit query above, this single read is ordered by num.
          sql = @"Select PTypeID_,UnitID_,PriceType,Price,Comment From Belrator_PTypePrice order by num";
          err = SQLiteFill.SQLiteDataFill(sql, "PTypePrice", connectstr);
          if (!err) {
            return false;
          }
        }
        else {
          for (int j = 0; j < (RecCount2 + 999) / 1000; j++) {
            int mycount = j * 1000;
            sql = "Select top 1000 PTypeID_,UnitID_,PriceType,Price,Comment From " +
                  "Belrator_PTypePrice where num not in  (Select top " +
                  mycount + "  num From Belrator_PTypePrice order by num) " +
                  "order by num";
            err = SQLiteFill.SQLiteDataFill(sql, "PTypePrice", connectstr);
            if (!err) {
              return false;
            }
          }
        }






        // One barcode row per product with a non-empty Entrycode, tied to its base unit. Because
        // of the UnitNum='1' filter, SysRow always comes out as '1' here.
        sql = @" Select B.PTypeID_ as PTypeID_,rtrim(ltrim(A.Entrycode))as FullBarCode,'' as ColorID,'' as ColorBar," +
              " '' as SizeID,'' as SizeBar,B.UnitID_,Case B.UnitNum When '1' " +
              "Then '1' Else '0' End AS SysRow,'' as Comment From  PType A,Belrator_PTypeUnits B " +
              "where A.Entrycode<>'' and A.TypeID=B.PTypeID_ " +
              "And B.UnitNum='1';";
        err = SQLiteFill.SQLiteDataFill(sql, "PTypeBarCode", connectstr);
        if (!err) {
          return false;
        }
      }

        if (BasicInfoType[2]) {
          // BType's Price column is exported as PriceType, and IsClient is fixed at '0'.
          sql = @" Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount," +
                "UserCode,FullName,TelAndAddress as Area, Tel1 as Tel,LinkMan1 as Person," +
                "LinkMobile1 as MoPhone,PostCode,TaxNumber,BankAndAcount as BankAccount," +
                "BankName,Fax,Email, PyCode as NamePy,Price AS PriceType,Comment,'' ROWINDEX" +
                ",ARTotal as ARTotal,APTotal as APTotal,ARLimitTime AS ArApDate,'0' as IsClient From BType where " +
                "TypeID<>'00000' and deleted!='1'";
          err = SQLiteFill.SQLiteDataFill(sql, "BType", connectstr);
          if (!err) {
            return false;
          }
        }
        if (BasicInfoType[3]) {
          // IsEmployee is '0' only for TypeID '00001' and '1' for every other employee row.
          sql = @" Select '00001' as STypeID_,Case when TypeID='00001' Then '0' Else '1' End as IsEmployee," +
                " TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,Tel,address as Area,Birthday" +
                ",PyCode AS NamePy,Comment From Employee where TypeID<>'00000' and deleted!='1'";
          err = SQLiteFill.SQLiteDataFill(sql, "Employee", connectstr);
          if (!err) {
            return false;
          }
        }

        if (BasicInfoType[4]) {
          sql = @" Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,PyCode AS NamePy,Comment From " +
                "Stock Where TypeID<>'00000' and deleted!='1'";
          err = SQLiteFill.SQLiteDataFill(sql, "Stock", connectstr);
          if (!err) {
            return false;
          }
        }

        if (BasicInfoType[5]) {
          sql = @" Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,PyCode AS NamePy" +
                ",Comment From Department Where TypeID<>'00000' and deleted!='1'";
          err = SQLiteFill.SQLiteDataFill(sql, "Department", connectstr);
          if (!err) {
            return false;
          }
        }

        if (BasicInfoType[8]) {
          // Dates are turned into text with style 120 (yyyy-mm-dd hh:mi:ss). Unlike the other
          // tables, there is no deleted or root filter here.
          sql = @" Select KTypeID as KTypeID_,PTypeID as PTypeID_,Qty,Price,Total,'' as ColorID,'' as SizeID," +
                " GoodsNumber,convert(varchar(100),ProduceDate,120) as ProduceDate," +
                " convert(varchar(100),ValidDate,120) as ValidDate," +
                " convert(varchar(100),OutFactoryDate,120) as InOutFactoryDate," +
                " GoodsOrder From GoodsStocks;";
          err = SQLiteFill.SQLiteDataFill(sql, "GoodsStocks", connectstr);
          if (!err) {
            return false;
          }
        }

      // Every failed fill has already returned false, so when this line is reached err is always
      // true.
      return err;
    }
    #endregion
  }
}
