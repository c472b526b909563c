/*
 * Accepts one bill from a mobile client as a JSON string. It records the bill's header and detail
 * rows through the BLL.Interface classes, then runs a submit step and sometimes a posting or
 * auditing step, chosen by the bill type ID, the bill type text and substrings of the edition
 * name. Control passes through three stages: parse and check against existing records, build and
 * insert the header together with its detail rows, then dispatch to the SubmitBill calls. The
 * locals temp, detail and IsCheck carry the insert and submit results forward to the final success
 * test, so the stages must run in this order. Every exit adds exactly one ReturnValue to lister,
 * so the response is always a one-element JSON array holding "SUC", "SUC:" plus a voucher code,
 * "FAI", "StockCheck", or a prefixed message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Data;
using System.Web.Script.Serialization;
using System.Drawing.Imaging;
using BLL.Interface;
using System.Data.SqlClient;
using Model;
using System.Data.OleDb;
using Model.JsonClass;
using System.Web.Services;
using System.Web.Script.Services;
using System.IO.Compression;
using System.Web;
using BLL;

namespace EVTAVIA
{
    /// <summary>
    /// AndroidWebSevice 的摘要说明
    /// </summary>
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
        /// <summary>
        /// Exposed as an ASMX web method and, through ScriptMethod, to script callers with a JSON
        /// response format. The method still serializes its own result, so callers receive a JSON
        /// string holding the one-element array.
        /// </summary>
        [WebMethod(Description = "提交单据")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string UpLoadBelratorBillServer(string BelratorValue)
        {
            // Each return path adds a single entry before serializing, so this list never holds
            // more than one item.
            List<ReturnValue> lister = new List<ReturnValue>();
            // Starts as "FAI" so that any catch block returning it unchanged reports failure
            // without assigning anything itself.
            string returnvalue = "FAI";
            // temp and detail both end up holding the result of the combined header-and-rows
            // insert. The 520/521 exit and the final check require both to be nonzero, and the
            // final check also needs IsCheck to be true.
            int temp = 0; int detail = 0;
            string returnsuc = string.Empty;
            // indextype becomes the bill number ID. That ID is the key for the duplicate checks,
            // the detail rows, the submit calls and the voucher-code lookups.
            string indextype = "";
            string useType = "";
            string usedType = "";
            string editionname = "";
            // These are declared before the outer try so that the later stages and the catch
            // blocks can all reach the same instances.
            RootObject lsBill;
            Model.Belrator_BillIndex daiBill;
            BLL.Interface.Belrator_BillIndex daiclprimarymins;
            BLL.Interface.Belrator_BillIndex_List jsf;
            try
            {
                // The raw payload is logged before parsing, so even a payload that fails to
                // deserialize leaves a trace under the tag "1".
                WriteLog("1", BelratorValue);
                temp = 0;
                detail = 0;
                returnsuc = string.Empty;
                indextype = "";
                useType = "";
                usedType = "";
                // Newtonsoft maps the JSON onto RootObject. Missing properties stay null, and the
                // null checks and defaults further down rely on that.
                lsBill = (RootObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(RootObject));
                daiBill = new Model.Belrator_BillIndex();
                // This single instance serves the duplicate check, the state lookup, the card
                // delete, the combined insert, the DTypeID_ lookup and the image updates.
                daiclprimarymins = new BLL.Interface.Belrator_BillIndex();
                try
                {

                    jsf = new BLL.Interface.Belrator_BillIndex_List();
                    indextype = "";
                    // Billndex is dereferenced here without a null check. If it is missing, the
                    // inner catch returns "FAI".
                    indextype = lsBill.Billndex.BillNumberID;
                    returnsuc = lsBill.Billndex.BillType;
                    useType = lsBill.Billndex.UserTypeID;
                    editionname = lsBill.EditionName;
                    // usedType stays "" unless the edition contains one of these four substrings.
                    // Then bill types "8" and "7" give "0", and the long type list gives "2".
                    // Example: edition containing "ERPA8Top" with BillTypeID "11" gives usedType
                    // "2", which later reaches IsAuditingBill.
                    if (editionname.Contains("ERPV3IITop") || editionname.Contains("ERPA8Top") || lsBill.EditionName.Contains("ERPV1V10") || lsBill.EditionName.Contains("ERPV1V12"))
                    {
                        if (lsBill.Billndex.BillTypeID == "8" || lsBill.Billndex.BillTypeID == "7")
                        {
                            usedType = "0";
                        }
                        if (lsBill.Billndex.BillTypeID == "11" || lsBill.Billndex.BillTypeID == "34" || lsBill.Billndex.BillTypeID == "4" || lsBill.Billndex.BillTypeID == "66" || lsBill.Billndex.BillTypeID == "17" || lsBill.Billndex.BillTypeID == "139" || lsBill.Billndex.BillTypeID == "45"||lsBill.Billndex.BillTypeID=="201"||lsBill.Billndex.BillTypeID=="202" ||lsBill.Billndex.BillTypeID=="35" || lsBill.Billndex.BillTypeID == "6" || lsBill.Billndex.BillTypeID == "189" || lsBill.Billndex.BillTypeID == "24" || lsBill.Billndex.BillTypeID == "36" || lsBill.Billndex.BillTypeID == "141" || lsBill.Billndex.BillTypeID == "145" || lsBill.Billndex.BillTypeID == "35" || lsBill.Billndex.BillTypeID=="93")
                        {
                            usedType = "2";
                        }
                    }
                    daiBill.BillNumberID = indextype;

                    // For an edited bill, every check runs before ClearBill removes the original.
                    // A rejected edit therefore returns a message and leaves the original
                    // untouched.
                    if (lsBill.Billndex.IfEditBill == "1")//修改的单据
                    {
                        BLL.Interface.belrator_cusstock jspticall = new BLL.Interface.belrator_cusstock();
                        BLL.Interface.belrator_cusstock_list jsfindex = new BLL.Interface.belrator_cusstock_list();
                        // Only the negative result matters here. If ifztExists reports that the
                        // original is gone, the edit is refused with a message instead of "FAI".
                        if (jspticall.ifztExists(lsBill.DbName, lsBill .EditionName,lsBill.Billndex.BillTypeID, lsBill.Billndex.OrderCode))
                        {
                        }
                        else
                        {
                            returnvalue = "提交修改的单据，原始单据已不存在！";
                            lister.Add(new ReturnValue { ReturnValues = returnvalue });
                            return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                        }
                        // Types "8" and "7" are refused as edits once the original is referenced
                        // (ifusedExists) or completed (ifoverExists). The two checks run in that
                        // order, so a bill that is both reports the referenced message.
                        if (lsBill.Billndex.BillTypeID == "8" || lsBill.Billndex.BillTypeID == "7")//修改的是订单
                        {
                            if (jspticall.ifusedExists(lsBill.DbName, lsBill.EditionName, lsBill.Billndex.BillTypeID, lsBill.Billndex.OrderCode))
                            {
                                returnvalue = "提交修改的订单，原始单据已经引用过！";
                                lister.Add(new ReturnValue { ReturnValues = returnvalue });
                                return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                            }
                            if (jspticall.ifoverExists(lsBill.DbName, lsBill.EditionName, lsBill.Billndex.BillTypeID, lsBill.Billndex.OrderCode))
                            {
                                returnvalue = "提交修改的订单，原始单据已经完成！";
                                lister.Add(new ReturnValue { ReturnValues = returnvalue });
                                return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                            }

                        }
                        //删除原始单据
                        jspticall.ClearBill(lsBill.DbName, lsBill.Billndex.BillTypeID,
                            lsBill.Billndex.OrderCode, lsBill.BillNumberID);


                    }
                    //物联通表存在
                    if (lsBill.Billndex.BillTypeID == "520")   //临时库存
                    {
                        // For type "520", an ID already present makes the call idempotent. It
                        // answers "SUC" when gETsTATE returns "3" and "FAI" otherwise, and never
                        // inserts a second copy.
                        BLL.Interface.belrator_cusstock jspticall = new BLL.Interface.belrator_cusstock();
                        BLL.Interface.belrator_cusstock_list jsfindex = new BLL.Interface.belrator_cusstock_list();
                        if (jspticall.Exists(lsBill.DbName, indextype))
                        {
                            string tishi = jspticall.gETsTATE(lsBill.DbName, indextype);
                            if (tishi == "3")
                            {
                                returnvalue = "SUC";
                                lister.Add(new ReturnValue { ReturnValues = returnvalue });
                                return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                            }
                            else
                            {
                                returnvalue = "FAI";
                                lister.Add(new ReturnValue { ReturnValues = returnvalue });
                                return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                            }
                        }
                    }
                    else if (lsBill.Billndex.BillTypeID == "521")
                    {
                        // For type "521", any existing card for BTypeID_ is deleted before the new
                        // one is added. If the delete fails, returnvalue is still "FAI" and the
                        // method stops.
                        if (daiclprimarymins.Btypecardexists(lsBill.DbName, lsBill.Billndex.BTypeID_))
                        {
                            if (!daiclprimarymins.BtypecardDelete(lsBill.DbName, lsBill.Billndex.BTypeID_))
                            {
                                lister.Add(new ReturnValue { ReturnValues = returnvalue });
                                return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                            }
                        }
                    }
                    else
                    {

                        // Every other bill type gets the same duplicate rule against
                        // daiclprimarymins: an existing ID with state "3" answers "SUC", and any
                        // other state answers "FAI".
                        if (daiclprimarymins.Exists(lsBill.DbName, indextype))
                        {
                            WriteLog("2", "该单据已存在物联通表！");
                            string tishi = daiclprimarymins.gETsTATE(lsBill.DbName, indextype);
                            if (tishi == "3")
                            {
                                returnvalue = "SUC";
                                lister.Add(new ReturnValue { ReturnValues = returnvalue });
                                return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                            }
                            else
                            {
                                returnvalue = "FAI";
                                lister.Add(new ReturnValue { ReturnValues = returnvalue });
                                return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                            }
                        }
                    }

                    // The header model is filled field by field from the parsed Billndex. Only the
                    // fields below that have defaults or edition conditions differ from a straight
                    // copy.
                    daiBill.LoginId = lsBill.Billndex.LoginId;
                    daiBill.LoginName = lsBill.Billndex.LoginName;
                    daiBill.BarterType = lsBill.Billndex.BarterType;
                    daiBill.BillCode = lsBill.Billndex.BillCode;
                    daiBill.UserTypeID = lsBill.Billndex.UserTypeID;
                    daiBill.UserFullName = lsBill.Billndex.UserFullName;
                    daiBill.LoginDate = lsBill.Billndex.Logindate;
                    daiBill.BillType = lsBill.Billndex.BillType;
                    daiBill.BillTypeID = lsBill.Billndex.BillTypeID;
                    daiBill.BillDate = lsBill.Billndex.BillDate;
                    daiBill.BTypeID_ = lsBill.Billndex.BTypeID_;
                    // Missing totals become "0" rather than null, so the header always carries a
                    // numeric-looking quantity and total.
                    daiBill.sumQty = lsBill.Billndex.sumQty == null ? "0" : lsBill.Billndex.sumQty;
                    daiBill.sumTotal = lsBill.Billndex.sumTotal == null ? "0" : lsBill.Billndex.sumTotal;
                    daiBill.Stypeid = lsBill.Billndex.STypeID_;
                    daiBill.Stypeid2 = lsBill.Billndex.STypeID2_;
                    daiBill.KTypeID_ = lsBill.Billndex.KTypeID_;
                    daiBill.KTypeID2_ = lsBill.Billndex.KTypeID2_;
                    daiBill.ETypeID_ = lsBill.Billndex.ETypeID_;
                    daiBill.DTypeID_ = lsBill.Billndex.DTypeID_;
                    daiBill.Comment = lsBill.Billndex.Comment;
                    daiBill.PriceTrack = lsBill.Billndex.PriceTrack;
                    // Every header built here starts with State "1", whatever the client sent.
                    daiBill.State = "1";
                    daiBill.PreferenceMoney = lsBill.Billndex.PreferenceMoney;
                    daiBill.VipCardID = lsBill.Billndex.VipCardID;
                    daiBill.PayATypeID_ = lsBill.Billndex.PayATypeID_;
                    daiBill.PayATypeName = lsBill.Billndex.PayATypeName;
                    daiBill.PayMoney = lsBill.Billndex.PayMoney;
                    daiBill.OrderCode = lsBill.Billndex.OrderCode;
                    // BillCheckID is taken from LoginId, so the submitting login is also recorded
                    // as the checker.
                    daiBill.BillCheckID = lsBill.Billndex.LoginId;
                    daiBill.IfEditBill = lsBill.Billndex.IfEditBill;
                    // Editions without "FZ" in the name carry cargo IDs and names. FZ editions
                    // skip these and receive Explain and PHID instead, in the non-520/521 branch
                    // below.
                    if (!lsBill.EditionName.Contains("FZ"))//不是服装的
                    {
                        daiBill.CargoID = lsBill.Billndex.CargoID;
                        daiBill.CargoID2 = lsBill.Billndex.CargoID2;
                        daiBill.CargoName = lsBill.Billndex.CargoName;
                        daiBill.CargoName2 = lsBill.Billndex.CargoName2;
                    }
                    // The inner try isolates PosID, so a failure there still lets the three images
                    // be copied. A failure while copying the images is swallowed by the outer
                    // catch.
                    try
                    {
                        try
                        {
                            daiBill.PosID = lsBill.Billndex.PosID;
                        }
                        catch
                        {
                        }
                        daiBill.BillImage = lsBill.Billndex.BillImage;
                        daiBill.BillImage2 = lsBill.Billndex.BillImage2;
                        daiBill.BillImage3 = lsBill.Billndex.BillImage3;
                    }
                    catch
                    {

                    }
                    //单据表插入数据
                    if (daiBill.BillTypeID == "520")
                    {
                        // For type "520", the header is added through belrator_cusstock and temp
                        // takes the result. The combined insert further down overwrites temp
                        // afterwards.
                        BLL.Interface.belrator_cusstock jspticall = new BLL.Interface.belrator_cusstock();
                        temp = jspticall.Add(lsBill.DbName, daiBill);
                    }
                    else if (daiBill.BillTypeID == "521")
                    {
                        // For type "521", the header goes through Belrator_CusCard instead. The
                        // same overwrite of temp happens later.
                        BLL.Interface.Belrator_CusCard jsfclass = new BLL.Interface.Belrator_CusCard();
                        temp = jsfclass.Add(lsBill.DbName, daiBill);
                    }
                    else
                    {
                        // Only the exact edition "QPTopV40" with an empty DTypeID_ fills it in,
                        // using GetDtypeId looked up from ETypeID_.
                        if (lsBill.EditionName == "QPTopV40" && string.IsNullOrEmpty(lsBill.Billndex.DTypeID_))
                        {
                            daiBill.DTypeID_ = daiclprimarymins.GetDtypeId(lsBill.DbName, lsBill.Billndex.ETypeID_);
                        }
                        if (lsBill.EditionName.Contains("FZ"))
                        {
                            daiBill.Explain = lsBill.Billndex.Explain;
                            daiBill.PHID = lsBill.Billndex.PHID;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Reached by any exception while checking or building the header. returnvalue
                    // is still "FAI" here, because every earlier assignment was followed
                    // immediately by a return.
                    lister.Add(new ReturnValue { ReturnValues = returnvalue });
                    return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                }
                try
                {
                    // The detail stage reads BillList through a DataTable, so each value is
                    // fetched by column name. A missing required column throws and ends in the
                    // "FAI" catch below.
                    Model.Belrator_BillIndex_List zt = new Model.Belrator_BillIndex_List();
                    jsf = new BLL.Interface.Belrator_BillIndex_List();
                    DataTable dt = new DataTable();
                    dt = ToDataTable(lsBill.BillList);
                    int num = dt.Rows.Count;
                    List<Model.Belrator_BillIndex_List> daus123 = new List<Model.Belrator_BillIndex_List>();
                    for (int i = 0; i < num; i++)
                    {
                        zt = new Model.Belrator_BillIndex_List();
                        // Every detail row is keyed by the same bill number ID as the header.
                        zt.BillNumberID = indextype;
                        zt.DetailRowID = dt.Rows[i]["detailRowID"].ToString().Trim();
                        zt.PTypeID_ = dt.Rows[i]["pTypeID_"].ToString().Trim();
                        zt.PTypeName = dt.Rows[i]["pTypeName"].ToString().Trim();
                        zt.KTypeID_ = dt.Rows[i]["kTypeID_"].ToString().Trim();
                        zt.KTypeID2_ = dt.Rows[i]["kTypeID2_"].ToString().Trim();
                        zt.STypeID_ = dt.Rows[i]["sTypeID_"].ToString().Trim();
                        zt.UnitID_ = dt.Rows[i]["unitID_"].ToString().Trim();
                        zt.UintNum = dt.Rows[i]["unitNum"].ToString().Trim();
                        zt.UintName = dt.Rows[i]["uintName"].ToString().Trim();
                        zt.UintRate = dt.Rows[i]["uintRate"].ToString().Trim();
                        // A unit rate of "0" or "" is replaced with "1", so a zero or missing rate
                        // never reaches storage. Example: "0" becomes "1", and "2.5" is kept.
                        if (zt.UintRate == "0")
                        {
                            zt.UintRate = "1";
                        }
                          if (zt.UintRate == "")
                        {
                            zt.UintRate = "1";
                        }
                        // An empty quantity counts as "1".
                        zt.PDAQty = dt.Rows[i]["pDAQty"].ToString().Trim() == ""?"1": dt.Rows[i]["pDAQty"].ToString().Trim();
                       
                        // Empty price, discount and discount price default to "0", "1" and "0".
                        // This means no discount and no discounted price when the client omits
                        // them.
                        zt.PDAPrice = dt.Rows[i]["pDAPrice"].ToString().Trim();
                        if (zt.PDAPrice == "")
                        {
                            zt.PDAPrice = "0";
                        }
                        // StockQty is an optional column. If it is absent, the exception is
                        // swallowed and the row keeps the model's own default, while an empty
                        // value becomes "0".
                        try
                        {
                            if (string.IsNullOrEmpty(dt.Rows[i]["StockQty"].ToString().Trim()))
                                zt.StockQty = "0";
                            else
                                zt.StockQty = dt.Rows[i]["StockQty"].ToString().Trim();
                        }
                        catch
                        { }
                        zt.PDADiscount = dt.Rows[i]["pDADiscount"].ToString().Trim();
                        if (zt.PDADiscount == "")
                        {
                            zt.PDADiscount = "1";
                        }
                        zt.PDADistPrice = dt.Rows[i]["pDADiscountPrice"].ToString().Trim();
                        if (zt.PDADistPrice == "")
                        {
                            zt.PDADistPrice = "0";
                        }
                        zt.Comment = dt.Rows[i]["comment"].ToString().Trim();
                        zt.DetailType_ = dt.Rows[i]["detailType"].ToString().Trim();
                        zt.UsedType = dt.Rows[i]["usedType"].ToString().Trim();
                        zt.ColorID = dt.Rows[i]["colorID"].ToString().Trim();
                        zt.ColorName = dt.Rows[i]["colorName"].ToString().Trim();
                        zt.SizeID = dt.Rows[i]["sizeID"].ToString().Trim();
                        zt.SizeName = dt.Rows[i]["sizeName"].ToString().Trim();
                        zt.Stockuniqueid = dt.Rows[i]["Stockuniqueid"].ToString().Trim();
                        zt.Serial = dt.Rows[i]["serial"].ToString().Trim();
                        zt.OrderID = dt.Rows[i]["orderID"].ToString().Trim();
                        zt.GoodSorder = dt.Rows[i]["goodsorder"].ToString().Trim();
                        zt.GoodsNumber = dt.Rows[i]["goodsnumber"].ToString().Trim();
                        zt.ProduceDate = dt.Rows[i]["producedate"].ToString().Trim();
                        zt.ValidDate = dt.Rows[i]["validdate"].ToString().Trim();
                        // These four columns share one outer try. If ParBarcode is absent,
                        // PackQty, PreferenTotal and DistTotal are all skipped. PreferenTotal on
                        // its own falls back to "0" when it is empty or missing.
                        try
                        {
                            zt.ParBarcode = dt.Rows[i]["ParBarcode"].ToString();
                            zt.PackQty = dt.Rows[i]["PackQty"].ToString();
                            try
                            {
                                zt.PreferenTotal = dt.Rows[i]["PreferenTotal"].ToString() == "" ? "0" : dt.Rows[i]["PreferenTotal"].ToString();
                            }
                            catch
                            {
                                zt.PreferenTotal = "0";
                            }
                            try
                            {
                                zt.DistTotal = dt.Rows[i]["DistTotal"].ToString();
                            }
                            catch
                            {
                            }
                        }
                        catch
                        {
                        }
                        // Types "520" and "521" also add each row to their own list store. Because
                        // detail is overwritten on every iteration, it holds only the last row's
                        // result until the combined insert replaces it.
                        if (daiBill.BillTypeID == "520")
                        {
                            BLL.Interface.belrator_cusstock_list jsfindex = new BLL.Interface.belrator_cusstock_list();
                            detail = jsfindex.Add(lsBill.DbName, zt);
                        }
                        else if (daiBill.BillTypeID == "521")
                        {
                            BLL.Interface.Belrator_CusCard_list jsfindex = new BLL.Interface.Belrator_CusCard_list();
                            detail = jsfindex.Add(lsBill.DbName, zt);
                        }
                      
                        // Rows of every type are collected for the combined insert that follows
                        // the loop.
                        daus123.Add(zt);
                    
                    }
                    // The header and all collected rows are inserted in one call for every bill
                    // type, 520 and 521 included. Its result is then copied into temp, so from
                    // here on temp and detail hold the same value. An empty BillList still reaches
                    // this call, with no rows.
                    detail = daiclprimarymins.Insert_BillIndex(lsBill.DbName, daiBill, daus123, lsBill.EditionName);
                    temp = detail;
                    if (temp > 0)
                    {
                        WriteLog("3", "物联通表插入成功！");

                    }
                    // Images are stored only for editions containing these four substrings. Each
                    // non-empty Base64 string is decoded and written into the column named by the
                    // last argument. A decoding failure is swallowed, so it skips any remaining
                    // images without failing the bill.
                    try
                    {
                        if (lsBill.EditionName.Contains("ERPA8Top") || lsBill.EditionName.Contains("ERPV3IITop") || lsBill.EditionName.Contains("ERPV1V10") || lsBill.EditionName.Contains("ERPV1V12"))
                        {

                            if (!string.IsNullOrEmpty(daiBill.BillImage))
                            {
                                byte[] bt;
                                // The MemoryStream and BinaryReader pass reads the whole decoded
                                // buffer back, so bt ends up with the same bytes that
                                // FromBase64String produced.
                                bt = System.Convert.FromBase64String(daiBill.BillImage);
                                MemoryStream stream = new MemoryStream(bt);
                                BinaryReader reader = new BinaryReader(stream);
                                bt = reader.ReadBytes(Convert.ToInt32(stream.Length));
                                daiclprimarymins.UpdateBill(lsBill.DbName, lsBill.Billndex.BillNumberID, bt, "BillImage");
                            }
                            if (!string.IsNullOrEmpty(daiBill.BillImage2))
                            {
                                byte[] bt;
                                bt = System.Convert.FromBase64String(daiBill.BillImage2);
                                MemoryStream stream = new MemoryStream(bt);
                                BinaryReader reader = new BinaryReader(stream);
                                bt = reader.ReadBytes(Convert.ToInt32(stream.Length));
                                daiclprimarymins.UpdateBill(lsBill.DbName, lsBill.Billndex.BillNumberID, bt, "BillImage2");
                            }
                            if (!string.IsNullOrEmpty(daiBill.BillImage3))
                            {
                                byte[] bt;
                                bt = System.Convert.FromBase64String(daiBill.BillImage3);
                                MemoryStream stream = new MemoryStream(bt);
                                BinaryReader reader = new BinaryReader(stream);
                                bt = reader.ReadBytes(Convert.ToInt32(stream.Length));
                                daiclprimarymins.UpdateBill(lsBill.DbName, lsBill.Billndex.BillNumberID, bt, "BillImage3");
                            }
                        }
                    }
                    catch
                    {

                    }
                }
                catch (Exception ex)
                {
                    // Any exception while reading rows or inserting them answers "FAI", because
                    // returnvalue has not been changed since it was initialized.
                    lister.Add(new ReturnValue { ReturnValues = returnvalue });
                    return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                }
                // This instance is used for every later submit, voucher, posting and audit call.
                BLL.Interface.SubmitBill dau = new BLL.Interface.SubmitBill();
                bool IsCheck = false; string DlyAccount = "否";
                // updateBillDate runs for every bill that reaches this point, 520 and 521
                // included, before any branching. It is outside the inner tries, so an exception
                // here goes to the outer catch.
                DataTable dtcheck; dau.updateBillDate(lsBill.DbName, lsBill.Billndex.BillDate, lsBill.Billndex.BTypeID_);
                try
                {
                    // A DlyAccount of "1" sets the posting flag to "是", and any other value sets
                    // "否". A null DlyAccount throws on ToString, the exception is swallowed, and
                    // the flag stays "否".
                    if (lsBill.Billndex.DlyAccount.ToString() == "1")
                    {
                        DlyAccount = "是";
                    }
                    else
                    {
                        DlyAccount = "否";
                    }
                }
                catch
                {


                }


                #region 临时库存 调取物联通
                //单据表插入数据
                if (daiBill.BillTypeID == "520" || daiBill.BillTypeID == "521")
                {
                    // Types "520" and "521" finish here without any submit call. They succeed only
                    // when the combined insert result is nonzero.
                    if (temp != 0 && detail != 0)
                    {
                        returnvalue = "SUC";
                    }
                    else
                    {
                        returnvalue = "FAI";
                    }
                    WriteLog("4", "BillTypeID:" + daiBill.BillTypeID + ";" + returnvalue);
                    lister.Add(new ReturnValue { ReturnValues = returnvalue });
                    return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                }
                #endregion
                #region 语音开单
                //语音开单《开单过账》
                if (DlyAccount == "是" && (lsBill.Billndex.BillTypeID == "34" || lsBill.Billndex.BillTypeID == "11"|| lsBill.Billndex.BillTypeID == "45" || lsBill.Billndex.BillTypeID == "17")
                    && lsBill.EditionName.Contains("FZ"))
                    {
                    // This path needs the posting flag, one of types 34/11/45/17, and an FZ
                    // edition. IsSubmitBill runs first, but the outcome comes from the existence,
                    // data and posting checks below, not from IsCheck.
                    IsCheck = dau.IsSubmitBill(lsBill.DbName, indextype, returnsuc, lsBill.EditionName, daiBill.BillImage, daiBill.BillImage2, daiBill.BillImage3);

                    BLL.Interface.BillPosting BPCLASSS = new BLL.Interface.BillPosting();
                    // If IfEXistsBillcode reports the bill code as already present, posting is
                    // refused with a "DlyAccount:" message, although the bill has already been
                    // submitted.
                    if (BPCLASSS.IfEXistsBillcode(lsBill.DbName, lsBill.EditionName, lsBill.BillNumberID, lsBill.Billndex.BillTypeID))
                    {
                        returnvalue = "DlyAccount:该单据编号已经存在,不能过账！";
                        WriteLog("5", returnvalue);
                    }
                    else
                    {
                        // When isDEALER is "1", posting is skipped and the voucher code found
                        // through GerVchcodeById is returned directly.
                        if (lsBill.Billndex.isDEALER == "1")
                        {
                            returnvalue = "SUC:" + dau.GerVchcodeById(lsBill.DbName, indextype);
                            WriteLog("4", returnvalue);
                        }
                        else
                        {
                            // A true result from ifDataTrue is reported as data that cannot be
                            // posted.
                            if (BPCLASSS.ifDataTrue(lsBill.DbName, lsBill.EditionName, lsBill.BillNumberID, lsBill.Billndex.BillTypeID))
                            {
                                returnvalue = "DlyAccount:数据有误，无法过账！";
                                WriteLog("5", returnvalue);
                            }
                            else
                            {
                                // FZNetII editions post through FZNETPosting, keyed by the bill
                                // number ID. Other editions use Posting, keyed by BillCode. In
                                // both, the first cell of the first row is a status, where a
                                // negative value means failure and the second cell holds the
                                // message. Example: a row of (-1, msg) gives "DlyAccount:过账失败
                                // msg", and (0, msg) counts as success.
                                if (lsBill.EditionName.Contains("FZNetII"))//服装的
                                {
                                    dtcheck = dau.FZNETPosting(lsBill.DbName, daiBill.BillNumberID);
                                    if (dtcheck.Rows.Count > 0)
                                    {
                                        if (int.Parse(dtcheck.Rows[0][0].ToString()) < 0)
                                        {
                                            returnvalue = "DlyAccount:过账失败 " + dtcheck.Rows[0][1].ToString();
                                            WriteLog("5", returnvalue);
                                        }
                                        else
                                        {
                                            returnvalue = "SUC:" + dau.GerVchcodeById(lsBill.DbName, indextype);
                                            WriteLog("4", returnvalue);
                                        }
                                    }
                                    else
                                    {
                                        // An empty result table from FZNETPosting is reported as
                                        // plain "FAI".
                                        returnvalue = "FAI";
                                        WriteLog("4", returnvalue);
                                    }
                                }
                                else
                                {
                                    // Here the failure message is prefixed with "DlyAccount:"
                                    // only. An empty result table again gives "FAI".
                                    dtcheck = dau.Posting(lsBill.DbName, daiBill.BillCode);
                                    if (dtcheck.Rows.Count > 0)
                                    {
                                        if (int.Parse(dtcheck.Rows[0][0].ToString()) < 0)
                                        {
                                            returnvalue = "DlyAccount:" + dtcheck.Rows[0][1].ToString();
                                            WriteLog("5", returnvalue);
                                        }
                                        else
                                        {
                                            returnvalue = "SUC:" + dau.GerVchcodeById(lsBill.DbName, indextype);
                                            WriteLog("4", returnvalue);
                                        }
                                    }
                                    else
                                    {
                                        returnvalue = "FAI";
                                        WriteLog("4", returnvalue);
                                    }
                                }
  
                            }


                        }

                    }


                    // Every outcome of the posting branch above leaves through this single return.
                    lister.Add(new ReturnValue { ReturnValues = returnvalue });
                    return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                }
                #endregion
                else if (lsBill.EditionName.Contains("QFBJII") || lsBill.EditionName.Contains("FoodTopV") || lsBill.EditionName.Contains("FZ") || lsBill.EditionName.Contains("SYLSV"))
                {
                    if (lsBill.EditionName.Contains("FZ"))//服装的
                    {
                        // For FZ stock-check bills, fzGetDaata on KTypeID_ decides whether to
                        // submit. When it returns false, "StockCheck" is returned and the header
                        // and rows inserted earlier are left in place.
                        if (returnsuc == "StockCheck")//盘点单
                        {
                            if(dau.fzGetDaata(lsBill.DbName, lsBill.Billndex.KTypeID_))
                            {
                            IsCheck = dau.IsSubmitBill(lsBill.DbName, indextype, returnsuc, lsBill.EditionName, daiBill.BillImage, daiBill.BillImage2, daiBill.BillImage3);
                            
                                if (IsCheck)
                                {
                                    WriteLog("4", "StockCheck:开单存储过程执行成功");
                                }
                               
                            }
                            else
                            {
                                returnvalue = "StockCheck";
                                WriteLog("4", returnvalue);
                                lister.Add(new ReturnValue { ReturnValues = returnvalue });
                                return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                            }

                        }
                        else
                        {

                            // Other FZ bills are submitted unconditionally. IsCheck then decides
                            // the final result.
                            IsCheck = dau.IsSubmitBill(lsBill.DbName, indextype, returnsuc, lsBill.EditionName, daiBill.BillImage, daiBill.BillImage2, daiBill.BillImage3);

                            if (IsCheck)
                            {
                                WriteLog("4", "提交成功");

                            }
                        }
                    }
                    else
                    {
                        // Non-FZ stock checks are gated by GetDaata on KTypeID_.
                        if (returnsuc == "StockCheck")//盘点单
                        {
                            if (dau.GetDaata(lsBill.DbName, lsBill.Billndex.KTypeID_))
                            {
                                IsCheck = dau.IsSubmitBill(lsBill.DbName, indextype, returnsuc, lsBill.EditionName, daiBill.BillImage, daiBill.BillImage2, daiBill.BillImage3);
                                if (IsCheck)
                                {
                                    WriteLog("4", "盘点单提交成功");
                                }
                            }
                            else
                            {
                                returnvalue = "StockCheck";
                                WriteLog("4", returnvalue);
                                lister.Add(new ReturnValue { ReturnValues = returnvalue });
                                return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                            }
                        }
                        else if (returnsuc == "CargoCheck")//盘点单
                        {
                            // Cargo checks are gated by GetCargoCheckDaata on KTypeID_ and
                            // CargoID. On failure they return the same "StockCheck" text as stock
                            // checks.
                            if (dau.GetCargoCheckDaata(lsBill.DbName, lsBill.Billndex.KTypeID_,lsBill.Billndex.CargoID))
                            {
                                IsCheck = dau.IsSubmitBill(lsBill.DbName, indextype, returnsuc, lsBill.EditionName, daiBill.BillImage, daiBill.BillImage2, daiBill.BillImage3);
                                if (IsCheck)
                                {
                                    WriteLog("4", "货位盘点成功");
                                }
                            }
                            else
                            {
                                returnvalue = "StockCheck";
                                WriteLog("4", returnvalue);
                                lister.Add(new ReturnValue { ReturnValues = returnvalue });
                                return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                            }
                        }
                        else
                        {

                            IsCheck = dau.IsSubmitBill(lsBill.DbName, indextype, returnsuc, lsBill.EditionName, daiBill.BillImage, daiBill.BillImage2, daiBill.BillImage3);

                            if (IsCheck)
                            {
                                WriteLog("4", "开单存储过程执行成功！");

                            }
                        }
                    }
                }
                else
                {
                    // isEble is true only when posting is requested, the type is one of
                    // 17/11/12/34/45/4/66, and the edition contains one of the listed substrings.
                    // Only then does this branch submit and post in one call.
                    bool isEble = false;
                    if (DlyAccount == "是")
                    {
                        if (lsBill.Billndex.BillTypeID == "17" || lsBill.Billndex.BillTypeID == "11" || lsBill.Billndex.BillTypeID == "12"
                            || lsBill.Billndex.BillTypeID == "34" || lsBill.Billndex.BillTypeID == "45" || lsBill.Billndex.BillTypeID == "4" || lsBill.Billndex.BillTypeID == "66")
                        {
                            isEble = lsBill.EditionName.Contains("ERPA8Top") || lsBill.EditionName.Contains("ERPV3IITop") || lsBill.EditionName.Contains("HHIIOrTop")
                                || lsBill.EditionName.Contains("HHIIOrTopOnline") || lsBill.EditionName.Contains("ERPV1V10") || lsBill.EditionName.Contains("ERPV1V12");
                        }
                    }
                    if (isEble)
                    {
                        IsCheck = dau.IsSubmitBill(lsBill.DbName, indextype, returnsuc, lsBill.EditionName, daiBill.BillImage, daiBill.BillImage2, daiBill.BillImage3);
                        // Posting is attempted only when the combined insert result is nonzero and
                        // IsSubmitBill returned true. Otherwise the branch answers "FAI" without
                        // posting.
                        if (temp != 0 && detail != 0 && IsCheck)
                        {
                            string vchCode = dau.GerVchcodeById(lsBill.DbName, indextype);

                            WriteLog("4", "开单存储过程执行成功！");
                            // For dealers, "SUC:" plus the voucher code is returned, and both
                            // auditing and posting are skipped.
                            if (lsBill.Billndex.isDEALER == "1")
                            {
                                returnvalue = "SUC:" + vchCode;
                                WriteLog("4", returnvalue);
                                lister.Add(new ReturnValue { ReturnValues = returnvalue });
                                return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                            }
                            else
                            {
                                // For these editions the bill is audited before posting, using
                                // useType, the usedType derived earlier and a sign of "1". The
                                // audit result does not change the response.
                                if (editionname.Contains("ERPA8") || editionname.Contains("ERPV3IITop") || lsBill.EditionName.Contains("ERPV1V10") || lsBill.EditionName.Contains("ERPV1V12"))
                                {
                                    string billTypeSign = "1";
                                    bool auditing = dau.IsAuditingBill(lsBill.DbName, useType, usedType, billTypeSign, vchCode);
                                }


                                // HHPosting counts only a first cell greater than zero as success,
                                // so a status of 0 is a failure here. Example: (1, "") gives
                                // "SUC:" plus the voucher code, and (0, msg) gives
                                // "DlyAccount:msg". An empty table gives "DlyAccount:".
                                DataTable posting = dau.HHPosting(lsBill.DbName, daiBill.BillNumberID, lsBill.EditionName);
                                if (posting.Rows.Count > 0)
                                {
                                    if (int.Parse(posting.Rows[0][0].ToString()) > 0)
                                    {
                                        returnvalue = "SUC:" + vchCode;
                                        WriteLog("5", returnvalue + "过账成功");
                                        lister.Add(new ReturnValue { ReturnValues = returnvalue });
                                        return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                                    }
                                    else
                                    {
                                        returnvalue = "DlyAccount:" + posting.Rows[0][1].ToString();
                                        WriteLog("5", returnvalue + "提交成功,过账失败！");
                                        lister.Add(new ReturnValue { ReturnValues = returnvalue });
                                        return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                                    }
                                }
                                else
                                {
                                    returnvalue = "DlyAccount:";
                                    WriteLog("5", returnvalue + "提交成功,过账失败！");
                                    lister.Add(new ReturnValue { ReturnValues = returnvalue });
                                    return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                                }
                            }

                        }
                        else
                        {
                            // This failure exit covers a zero insert result or a false
                            // IsSubmitBill. No posting is attempted.
                            returnvalue = "FAI";
                            WriteLog("4", returnvalue);
                            lister.Add(new ReturnValue { ReturnValues = returnvalue });
                            return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                        }
                    }
                    else
                    {
                        #region 是否扣加工数量
                        // When posting is not requested and the bill type text is "ColligateSale",
                        // IsSubmitBillZH is used instead of IsSubmitBill. A first cell greater
                        // than zero returns "SUC:" plus the voucher code. Any exception in this
                        // block is swallowed, IsCheck stays false, and the final check answers
                        // "FAI".
                        if (DlyAccount == "否" && returnsuc == "ColligateSale")
                        {
                            try
                            {
                                DataTable colligateCheck = dau.IsSubmitBillZH(lsBill.DbName, daiBill.BillNumberID);
                                if (colligateCheck.Rows.Count > 0)
                                {
                                    if (int.Parse(colligateCheck.Rows[0][0].ToString()) > 0)
                                    {
                                        returnvalue = "SUC:" + dau.GerVchcodeById(lsBill.DbName, indextype);
                                        WriteLog("4", returnvalue);
                                        lister.Add(new ReturnValue { ReturnValues = returnvalue });
                                        return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                                    }
                                    else
                                    {
                                        try
                                        {
                                            // The message is read from the second cell. If that
                                            // cell is missing, the catch answers "FAI".
                                            returnvalue = "综合开单:" + colligateCheck.Rows[0][1].ToString();
                                            WriteLog("4", returnvalue);
                                            lister.Add(new ReturnValue { ReturnValues = returnvalue });
                                            return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                                        }
                                        catch
                                        {
                                            returnvalue = "FAI";
                                            WriteLog("4", returnvalue);
                                            lister.Add(new ReturnValue { ReturnValues = returnvalue });
                                            return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                                        }
                                    }
                                }
                                else
                                {
                                    returnvalue = "FAI";
                                    WriteLog("4", returnvalue);
                                    lister.Add(new ReturnValue { ReturnValues = returnvalue });
                                    return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                                }
                            }
                            catch { }
                        }
                        else if (DlyAccount == "是" && (daiBill.BillTypeID == "17" || daiBill.BillTypeID == "11" || daiBill.BillTypeID == "45" || daiBill.BillTypeID == "24") && editionname.Contains("CMBV170"))//过账生成账单
                        {
                            // For editions containing "CMBV170" with posting requested and types
                            // 17/11/45/24, the bill is submitted first. IsAuditBill then decides
                            // whether to post at all. When it returns false, control falls to the
                            // final check using IsCheck from this submit.
                            IsCheck = dau.IsSubmitBill(lsBill.DbName, indextype, returnsuc, lsBill.EditionName, daiBill.BillImage, daiBill.BillImage2, daiBill.BillImage3);//开单
                            if (dau.IsAuditBill(lsBill.DbName, lsBill.Billndex.BillTypeID))
                            {
                            // CMPostingCheck runs with "C". A non-empty result is an error text
                            // appended straight after "DlyAccount", with no colon, and the method
                            // returns before CMPosting runs.
                            string cmCheck = dau.CMPostingCheck(lsBill.DbName, "C",daiBill.BillNumberID, lsBill.EditionName);//过账
                            if(!string.IsNullOrEmpty(cmCheck))
                            {
                                returnvalue = "DlyAccount";
                                WriteLog("5", returnvalue + "提交成功,过账失败！" + cmCheck);
                                lister.Add(new ReturnValue { ReturnValues = returnvalue + cmCheck });
                                return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                            }
                            // CMPosting runs with "S". A first cell greater than zero returns the
                            // fixed success text without a voucher code. Otherwise "DlyAccount:"
                            // is followed by the second cell, or left empty when the table has no
                            // rows.
                            DataTable cmPosting = dau.CMPosting(lsBill.DbName,"S", daiBill.BillNumberID, lsBill.EditionName);//过账
                                if (cmPosting.Rows.Count > 0)
                                {
                                    if (int.Parse(cmPosting.Rows[0][0].ToString()) > 0)
                                    {
                                        returnvalue = "SUC:过账成功";
                                        WriteLog("5", returnvalue);
                                        lister.Add(new ReturnValue { ReturnValues = returnvalue });
                                        return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                                    }
                                    else
                                    {
                                        returnvalue = "DlyAccount:" + cmPosting.Rows[0][1].ToString();
                                        WriteLog("5", returnvalue + "提交成功,过账失败！");
                                        lister.Add(new ReturnValue { ReturnValues = returnvalue });
                                        return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                                    }
                                }
                                else
                                {
                                    returnvalue = "DlyAccount:";
                                    WriteLog("5", returnvalue + "提交成功,过账失败！");
                                    lister.Add(new ReturnValue { ReturnValues = returnvalue });
                                    return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
                                }
                            }


                        }
                        #endregion
                        else
                        {
                            // This is the default path for bills that match no special case:
                            // submit, then audit for the four edition substrings. The outcome is
                            // decided by the final check below.
                            IsCheck = dau.IsSubmitBill(lsBill.DbName, indextype, returnsuc, lsBill.EditionName, daiBill.BillImage, daiBill.BillImage2, daiBill.BillImage3);

                            if (editionname.Contains("ERPA8") || editionname.Contains("ERPV3IITop") || lsBill.EditionName.Contains("ERPV1V10") || lsBill.EditionName.Contains("ERPV1V12"))
                            {
                                string vchCode = dau.GerVchcodeById(lsBill.DbName, indextype);
                                string billTypeSign = "1";
                                bool auditing = dau.IsAuditingBill(lsBill.DbName, useType, usedType, billTypeSign, vchCode);
                            }
                        }
                    }
                }

                // The common success test requires a nonzero insert result and a true IsCheck.
                // Example: temp 1, detail 1, IsCheck true gives "SUC:" plus the voucher code, and
                // any zero or false gives "FAI".
                if (temp != 0 && detail != 0 && IsCheck)
                {
                    returnvalue = "SUC:" + dau.GerVchcodeById(lsBill.DbName, indextype);
                    WriteLog("4", "开单存储过程执行成功！");
                }
                else
                {
                    returnvalue = "FAI";
                    WriteLog("4", "单据提交失败！");
                }

                // The final answer is logged under tag "6" just before it is returned.
                WriteLog("6", returnvalue);
                lister.Add(new ReturnValue { ReturnValues = returnvalue });
                return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
            }
            catch(Exception ex)
            {
                // The outer catch returns whatever returnvalue holds at that moment. In practice
                // that is the initial "FAI", unless a branch had already assigned a message before
                // the exception occurred.
                lister.Add(new ReturnValue { ReturnValues = returnvalue });
                return Newtonsoft.Json.JsonConvert.SerializeObject(lister);
            }

        }
    }
}
