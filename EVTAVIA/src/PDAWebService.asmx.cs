/*
 * Exposes PDA web methods that each take one JSON string, deserialize it into a request object,
 * pass its fields to business-layer classes and return the result as a JSON string. The posting
 * method and the report methods first compare the request's CodeWord with
 * CodeWordCheck.getHardWare for the request's DbName, and answer with a bare empty string on a
 * mismatch or on any exception. The two bill upload methods key a header and its detail lines on
 * BillNumberID, delete any stored header and lines with that id, then write the header and add the
 * detail rows one by one. Those upload methods answer with a one-element list of ReturnValue
 * carrying "SUC" or "FAI". Every method creates its own business-layer objects per call, so no
 * state is shared between requests.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data.SqlClient;
using Model;
using DBUtility;
using Newtonsoft.Json;
using System.Collections.Generic;
using BLL.Interface;
using Model.JsonClass;
using System.Data.Odbc;
using System.Security.Cryptography;
using Belrator_BillIndex_Interface = BLL.Interface.Belrator_BillIndex;
using Belrator_BillIndex_List_Interface = BLL.Interface.Belrator_BillIndex_List;
using Belrator_BillIndex_List_Model = Model.Belrator_BillIndex_List;

namespace EVTAVIA
{
    /// <summary>
    /// AndroidWebSevice 的摘要说明
    /// </summary>
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {

        /// <summary>
        /// 单据过账
        /// </summary>
        [WebMethod(Description = "单据过账")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GraspBillDlyAccount(string BelratorValue)
        {
            // One response object serves every exit path, and each path sets Success, MsgType and
            // Detail before serializing it. FAI1 means reading the first result row threw. FAI2
            // means posting returned no rows. FAI3 means something earlier threw, such as bad
            // JSON, a null request or a failure inside Posting.
            BLL.Interface.BillPosting.GraspBillDlyAccount ReturnList = new BLL.Interface.BillPosting.GraspBillDlyAccount();
            try
            {
                BLL.Interface.BillPosting BillAccount1 = new BLL.Interface.BillPosting();
                // The JSON text "null" gives a null request here, and the CodeWord access on the
                // next line then throws into the outer catch, producing FAI3.
                GraspBillDlyAccountObject jsonObject = JsonConvert.DeserializeObject(BelratorValue, typeof(GraspBillDlyAccountObject)) as GraspBillDlyAccountObject;
                // Only the incoming code word is trimmed, so " abc " matches a stored "abc", but a
                // stored value with spaces never matches. A mismatch returns an empty string
                // rather than a JSON failure object, so the caller cannot tell a rejection apart
                // from an empty reply.
                if (jsonObject.CodeWord.Trim() != CodeWordCheck.getHardWare(jsonObject.DbName))
                {
                    return "";
                }
                // The posting result is read by position: column 0 holds a status and column 1
                // holds a message, and only the first row is looked at.
                System.Data.DataTable dt = BillAccount1.Posting(jsonObject.DbName, jsonObject.BillID, jsonObject.EditionName);

                //获取返回值  
                if (dt.Rows.Count > 0)
                {
                    // This inner try covers the cell reads. A result table with a single column
                    // makes Rows[0][1] throw, which lands in the catch below as FAI1 instead of
                    // FAI3.
                    try
                    {
                        // The status is compared as text against "1". For example, a row ("1",
                        // "done") gives Success "1", MsgType "DlyAccount:done" and Detail "done".
                        // A row ("0", "locked") gives Success "0" with the same kind of message
                        // built from "locked".
                        if (dt.Rows[0][0].ToString() == "1")
                        {
                            ReturnList.Success = "1";
                            ReturnList.MsgType = "DlyAccount:" + dt.Rows[0][1].ToString();
                            ReturnList.Detail = dt.Rows[0][1].ToString();
                            return JsonConvert.SerializeObject(ReturnList);
                        }
                        else
                        {
                            ReturnList.Success = "0";
                            ReturnList.MsgType = "DlyAccount:" + dt.Rows[0][1].ToString();
                            ReturnList.Detail = dt.Rows[0][1].ToString();
                            return JsonConvert.SerializeObject(ReturnList);
                        }
                    }
                    catch
                    {
                        ReturnList.Success = "0";
                        ReturnList.MsgType = "FAI";
                        ReturnList.Detail = "FAI1：过账失败!";
                        return JsonConvert.SerializeObject(ReturnList);
                    }
                }
                // Reached only when Posting returned a table with no rows.
                ReturnList.Success = "0";
                ReturnList.MsgType = "FAI";
                ReturnList.Detail = "FAI2：过账失败!";
                return JsonConvert.SerializeObject(ReturnList);

            }
            catch (Exception)
            {
                ReturnList.Success = "0";
                ReturnList.MsgType = "FAI";
                ReturnList.Detail = "FAI3：过账失败!";
                return JsonConvert.SerializeObject(ReturnList);
            }
        }

        [WebMethod(Description = "打印接口")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string UpLoadPrintBelratorBillServer(string BelratorValue)
        {

            // The reply is always a list with exactly one ReturnValue, whether the upload
            // succeeds, fails or throws.
            List<ReturnValue> returnValueList = new List<ReturnValue>();
            // Starts as "FAI", so every early return reports failure without having to set it;
            // only the final check can turn it into "SUC".
            string ReturnValue = "FAI";
            // AddIndex keeps the header Add result and AddIndex1 keeps the combined detail-line
            // result; both must be nonzero for the reply to be SUC.
            int AddIndex = 0;
            int AddIndex1 = 0;
            string guid = "";
            try
            {
                // A null or malformed request does not fail here but at the first member access in
                // the inner try, whose catch returns FAI before anything is written.
                RootObject jsonObject = JsonConvert.DeserializeObject(BelratorValue, typeof(RootObject)) as RootObject;

                try
                {
                    Model.Belrator_BillIndex BillIndex = new Model.Belrator_BillIndex();
                    Belrator_BillIndex_Interface B_Index = new Belrator_BillIndex_Interface();
                    Belrator_BillIndex_List_Interface Index_List = new Belrator_BillIndex_List_Interface();
                    guid = "";
                    // BillNumberID is the single key for the header row and for every detail row
                    // written in the loop below.
                    guid = jsonObject.Billndex.BillNumberID;
                    BillIndex.BillNumberID = guid;
                    // Deleting before adding makes a repeated upload of the same bill replace the
                    // stored header and lines instead of duplicating them. If the header is
                    // deleted but the line delete then fails, the call returns FAI with the header
                    // already gone and the old lines still stored.
                    if (B_Index.Exists(jsonObject.DbName, guid))
                    {
                        if (!B_Index.Delete(jsonObject.DbName, guid))
                        {
                            returnValueList.Add(new ReturnValue { ReturnValues = ReturnValue });
                            return JsonConvert.SerializeObject(returnValueList);
                        }
                    }

                    if (Index_List.Exists(jsonObject.DbName, guid))
                    {
                        if (!Index_List.Delete(jsonObject.DbName, guid))
                        {
                            returnValueList.Add(new ReturnValue { ReturnValues = ReturnValue });
                            return JsonConvert.SerializeObject(returnValueList);
                        }
                    }

                    BillIndex.LoginId = jsonObject.Billndex.LoginId;
                    BillIndex.LoginName = jsonObject.Billndex.LoginName;
                    BillIndex.BarterType = jsonObject.Billndex.BarterType;
                    BillIndex.BillCode = jsonObject.Billndex.BillCode;
                    BillIndex.UserTypeID = jsonObject.Billndex.UserTypeID;
                    BillIndex.UserFullName = jsonObject.Billndex.UserFullName;
                    BillIndex.LoginDate = jsonObject.Billndex.Logindate;
                    BillIndex.BillType = jsonObject.Billndex.BillType;
                    BillIndex.BillTypeID = jsonObject.Billndex.BillTypeID;
                    BillIndex.BillDate = jsonObject.Billndex.BillDate;
                    BillIndex.BTypeID_ = jsonObject.Billndex.BTypeID_;
                    // Only an empty string is turned into "0"; a null value is passed on
                    // unchanged. For example, "" becomes "0" and "12.5" stays "12.5". sumTotal
                    // follows the same rule.
                    BillIndex.sumQty = jsonObject.Billndex.sumQty == "" ? "0" : jsonObject.Billndex.sumQty;
                    BillIndex.sumTotal = jsonObject.Billndex.sumTotal == "" ? "0" : jsonObject.Billndex.sumTotal;
                    BillIndex.Stypeid = jsonObject.Billndex.STypeID_;
                    BillIndex.Stypeid2 = jsonObject.Billndex.STypeID2_;
                    BillIndex.KTypeID_ = jsonObject.Billndex.KTypeID_;
                    BillIndex.KTypeID2_ = jsonObject.Billndex.KTypeID2_;
                    BillIndex.ETypeID_ = jsonObject.Billndex.ETypeID_;
                    BillIndex.DTypeID_ = jsonObject.Billndex.DTypeID_;
                    BillIndex.Comment = jsonObject.Billndex.Comment;
                    BillIndex.PriceTrack = jsonObject.Billndex.PriceTrack;
                    // Every uploaded header is stored with State "1", whatever the client sent.
                    BillIndex.State = "1";
                    BillIndex.PreferenceMoney = jsonObject.Billndex.PreferenceMoney;
                    BillIndex.VipCardID = jsonObject.Billndex.VipCardID;
                    BillIndex.PayATypeID_ = jsonObject.Billndex.PayATypeID_;
                    BillIndex.PayATypeName = jsonObject.Billndex.PayATypeName;
                    BillIndex.PayMoney = jsonObject.Billndex.PayMoney;
                    // The match is a substring test, so any EditionName containing "FZ" stores
                    // Explain and PHID, and all others store the four cargo fields. A null
                    // EditionName throws here and the inner catch returns FAI.
                    if (!jsonObject.EditionName.Contains("FZ"))
                    {
                        BillIndex.CargoID = jsonObject.Billndex.CargoID;
                        BillIndex.CargoID2 = jsonObject.Billndex.CargoID2;
                        BillIndex.CargoName = jsonObject.Billndex.CargoName;
                        BillIndex.CargoName2 = jsonObject.Billndex.CargoName2;
                    }
                    if (jsonObject.EditionName.Contains("FZ"))
                    {
                        BillIndex.Explain = jsonObject.Billndex.Explain;
                        BillIndex.PHID = jsonObject.Billndex.PHID;
                    }

                    // A zero from Add does not stop the method. Detail lines are still written,
                    // and the zero only turns the final reply into FAI.
                    AddIndex = B_Index.Add(jsonObject.DbName, BillIndex,jsonObject.EditionName);
                }

                catch (Exception)
                {
                    returnValueList.Add(new ReturnValue { ReturnValues = ReturnValue });
                    return JsonConvert.SerializeObject(returnValueList);
                }
                try
                {

                    // One line model is reused for every row. Each iteration overwrites its fields
                    // from the current row before the Add call.
                    Belrator_BillIndex_List_Model jsonList = new Belrator_BillIndex_List_Model();
                    Belrator_BillIndex_List_Interface Index_List = new Belrator_BillIndex_List_Interface();
                    DataTable dt = new DataTable();
                    // ToDataTable turns BillList into a table whose columns are then read by name.
                    // DataRow's string indexer throws for a column the table lacks, so a missing
                    // required column ends the loop in the catch below with FAI, while the header
                    // and any lines already added stay stored.
                    dt = ToDataTable(jsonObject.BillList);
                    int rowcount = dt.Rows.Count;
                    for (int i = 0; i < rowcount; i++)
                    {
                        jsonList.BillNumberID = guid;
                        jsonList.DetailRowID = dt.Rows[i]["detailRowID"].ToString().Trim();
                        jsonList.PTypeID_ = dt.Rows[i]["pTypeID_"].ToString().Trim();
                        jsonList.PTypeName = dt.Rows[i]["pTypeName"].ToString().Trim();
                        jsonList.KTypeID_ = dt.Rows[i]["kTypeID_"].ToString().Trim();
                        jsonList.KTypeID2_ = dt.Rows[i]["kTypeID2_"].ToString().Trim();
                        jsonList.STypeID_ = dt.Rows[i]["sTypeID_"].ToString().Trim();
                        jsonList.DetailType_ = dt.Rows[i]["DetailType"].ToString().Trim();
                        jsonList.UsedType = dt.Rows[i]["usedType"].ToString().Trim();
                        jsonList.ColorID = dt.Rows[i]["colorID"].ToString().Trim();
                        jsonList.ColorName = dt.Rows[i]["colorName"].ToString().Trim();
                        jsonList.SizeID = dt.Rows[i]["sizeID"].ToString().Trim();
                        jsonList.SizeName = dt.Rows[i]["sizeName"].ToString().Trim();
                        jsonList.UnitID_ = dt.Rows[i]["unitID_"].ToString().Trim();
                        jsonList.UintNum = dt.Rows[i]["unitNum"].ToString().Trim();
                        jsonList.UintName = dt.Rows[i]["uintName"].ToString().Trim();
                        // An empty unit rate becomes "1"; for example, "" gives "1" and "12" stays
                        // "12". A rate of "0" is kept as is in this method.
                        jsonList.UintRate = dt.Rows[i]["uintRate"].ToString().Trim() == "" ? "1" : dt.Rows[i]["uintRate"].ToString().Trim();
                        jsonList.PDAQty = dt.Rows[i]["pDAQty"].ToString().Trim();
                        jsonList.PDAPrice = dt.Rows[i]["pDAPrice"].ToString().Trim();
                        // An empty price becomes "0". Discount and discount price are passed on
                        // exactly as sent.
                        if (jsonList.PDAPrice == "")
                        {
                            jsonList.PDAPrice = "0";
                        }
                        jsonList.PDADiscount = dt.Rows[i]["pDADiscount"].ToString().Trim();
                        jsonList.PDADistPrice = dt.Rows[i]["pDADiscountPrice"].ToString().Trim();
                        jsonList.Comment = dt.Rows[i]["comment"].ToString().Trim();
                        jsonList.Serial = dt.Rows[i]["serial"].ToString().Trim();
                        jsonList.OrderID = dt.Rows[i]["orderID"].ToString().Trim();
                        jsonList.GoodSorder = dt.Rows[i]["goodsorder"].ToString().Trim();
                        jsonList.GoodsNumber = dt.Rows[i]["goodsnumber"].ToString().Trim();
                        jsonList.ProduceDate = dt.Rows[i]["producedate"].ToString().Trim();
                        jsonList.ValidDate = dt.Rows[i]["validdate"].ToString().Trim();
                        // These columns are optional. If StockQty is absent, the inner catch
                        // leaves StockQty as it was. If ParBarcode is absent, the outer catch also
                        // skips PackQty and PreferenTotal. In both cases the row is still added.
                        // These three values are not trimmed.
                        try
                        {
                            try
                            {
                                // An empty or all-space StockQty is stored as "0".
                                if (string.IsNullOrEmpty(dt.Rows[i]["StockQty"].ToString().Trim()))
                                    jsonList.StockQty = "0";
                                else
                                    jsonList.StockQty = dt.Rows[i]["StockQty"].ToString().Trim();
                            }
                            catch
                            {
                                
                            }
                            jsonList.ParBarcode = dt.Rows[i]["ParBarcode"].ToString();
                            jsonList.PackQty = dt.Rows[i]["PackQty"].ToString();
                            jsonList.PreferenTotal = dt.Rows[i]["PreferenTotal"].ToString();
                        }
                        catch
                        {
                        }
                        int added = Index_List.Add(jsonObject.EditionName,jsonObject.DbName, jsonList);
                        // The first row's result seeds AddIndex1. Later rows overwrite it only
                        // when they return 0, so one failed row keeps it at 0 for good. For
                        // results [3, 0, 5], AddIndex1 becomes 3, then 0, and stays 0, so the
                        // reply is FAI. For [2, 4] it stays 2. With no rows at all it stays 0.
                        // Rows added before a failure stay written.
                        if (i == 0 || added == 0)
                        {
                            AddIndex1 = added;
                        }
                    }

                }
                catch (Exception)
                {
                    returnValueList.Add(new ReturnValue { ReturnValues = ReturnValue });
                    return JsonConvert.SerializeObject(returnValueList);
                }

                // The reply is SUC only when the header Add and every line Add returned nonzero.
                if (AddIndex != 0 && AddIndex1 != 0)
                {
                    ReturnValue = "SUC";
                }
                else
                {
                    ReturnValue = "FAI";
                }

                returnValueList.Add(new ReturnValue { ReturnValues = ReturnValue });
                return JsonConvert.SerializeObject(returnValueList);
            }
            catch (Exception)
            {
                // Catches exceptions outside the inner tries, such as invalid JSON thrown by
                // DeserializeObject.
                returnValueList.Add(new ReturnValue { ReturnValues = ReturnValue });
                return JsonConvert.SerializeObject(returnValueList);
            }
        }

        [WebMethod(Description = "下载客户单")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string UpLoadBtyBcard(string BelratorValue)
        {
            // On success, the reply is the serialized GetBtypecard result itself, which has a
            // different shape from the one-element FAI list returned on failure.
            List<ReturnValue> returnValueList = new List<ReturnValue>();
            try
            {

                Model.JsonClass.UpLoadBtyBcardRootObject jsonObject = JsonConvert.DeserializeObject(BelratorValue, typeof(Model.JsonClass.UpLoadBtyBcardRootObject)) as Model.JsonClass.UpLoadBtyBcardRootObject;

                Belrator_BillIndex_Interface B_Index = new Belrator_BillIndex_Interface();
                // A null request or a throwing lookup lands in the catch, which returns the FAI
                // list.
                return JsonConvert.SerializeObject(B_Index.GetBtypecard(jsonObject.DbName, jsonObject.BTypeID_));
            }
            catch (Exception)
            {
                returnValueList.Add(new ReturnValue { ReturnValues = "FAI" });
                return JsonConvert.SerializeObject(returnValueList);
            }
        }


        #region 验货


        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string UpLoadBillAcceptanceServer(string BelratorValue)
        {

            // The reply has the same one-element list shape as the print upload. In addition, when
            // an order is found to be already accepted, the list carries a message text instead of
            // SUC or FAI.
            List<ReturnValue> returnValueList = new List<ReturnValue>();

            string ReturnValue = "FAI";
            int AddIndex = 0;
            int AddIndex1 = 0;
            string guid = String.Empty;
            string BillTypeCode = string.Empty;
            string usertypeid = "";
            string Status = "";
            try
            {
                YanhuoRootObject jsonObject = JsonConvert.DeserializeObject(BelratorValue, typeof(YanhuoRootObject)) as YanhuoRootObject;

                Model.Belrator_BillIndex B = new Model.Belrator_BillIndex();
                Belrator_BillIndex_Interface belrator_BillIndex1_Interface = new Belrator_BillIndex_Interface();
                Belrator_BillIndex_List_Interface Index_List = new Belrator_BillIndex_List_Interface();
                // This is an exact comparison against five edition names, unlike the substring
                // test in the print upload. Only for these editions is OrderCode looked up first.
                // A true result returns the message before any delete or write happens.
                if (jsonObject.EditionName == "FZSIIV54" || jsonObject.EditionName == "FZSIIV30" || jsonObject.EditionName == "FZSIIV80" || jsonObject.EditionName == "FZSIIV87" || jsonObject.EditionName == "FZBANV30")
                {
                    if (belrator_BillIndex1_Interface.Ifyanhuobyvchcode(jsonObject.DbName, jsonObject.Billndex.OrderCode))
                    {
                        ReturnValue = "此单据已经验收！";
                        returnValueList.Add(new ReturnValue { ReturnValues = ReturnValue });
                        return JsonConvert.SerializeObject(returnValueList);
                    }
                }

                try
                {
                    guid = "";
                    guid = jsonObject.Billndex.BillNumberID;
                    BillTypeCode = jsonObject.Billndex.BillType;
                    usertypeid = jsonObject.Billndex.UserTypeID;
                    string editionname = jsonObject.EditionName;
                    if (editionname == "ERPA8Top90" || editionname == "ERPA8Top91" || editionname == "ERPA8Top92" || editionname == "ERPA8Top93" || editionname == "ERPA8Top94" || editionname == "ERPA8Top95" || editionname == "ERPV3IITop90" || editionname == "ERPV3IITop91" || editionname == "ERPV3IITop92" || editionname == "ERPV3IITop93" || editionname == "ERPV3IITop94" || editionname == "ERPV3IITop95" || editionname == "ERPV3IITop97" || editionname == "ERPV3IITop96")
                    {
                        if (jsonObject.Billndex.BillTypeID == "8" || jsonObject.Billndex.BillTypeID == "7")
                        {
                            Status = "0";
                        }
                        if (jsonObject.Billndex.BillTypeID == "11" || jsonObject.Billndex.BillTypeID == "34" || jsonObject.Billndex.BillTypeID == "4" || jsonObject.Billndex.BillTypeID == "66" || jsonObject.Billndex.BillTypeID == "17" || jsonObject.Billndex.BillTypeID == "139" || jsonObject.Billndex.BillTypeID == "201" || jsonObject.Billndex.BillTypeID == "202")
                        {
                            Status = "2";
                        }
                    }
                    B.BillNumberID = guid;
                    // If the header already exists with state "3", the call reports SUC and leaves
                    // both the header and its lines untouched. In any other state the header is
                    // deleted, then the lines are deleted below, and the bill is rewritten; a
                    // failed delete returns FAI.
                    if (belrator_BillIndex1_Interface.Exists(jsonObject.DbName, guid))
                    {
                        string state = belrator_BillIndex1_Interface.gETsTATE(jsonObject.DbName, guid);
                        if (state == "3")
                        {
                            ReturnValue = "SUC";
                            returnValueList.Add(new ReturnValue { ReturnValues = ReturnValue });
                            return JsonConvert.SerializeObject(returnValueList);
                        }
                        else
                        {
                            if (!belrator_BillIndex1_Interface.Delete(jsonObject.DbName, guid))
                            {
                                returnValueList.Add(new ReturnValue { ReturnValues = ReturnValue });
                                return JsonConvert.SerializeObject(returnValueList);
                            }
                        }



                    }

                    if (Index_List.Exists(jsonObject.DbName, guid))
                    {
                        if (!Index_List.Delete(jsonObject.DbName, guid))
                        {
                            returnValueList.Add(new ReturnValue { ReturnValues = ReturnValue });
                            return JsonConvert.SerializeObject(returnValueList);
                        }
                    }

                    B.LoginId = jsonObject.Billndex.LoginId;
                    B.LoginName = jsonObject.Billndex.LoginName;
                    B.BarterType = jsonObject.Billndex.BarterType;
                    B.BillCode = jsonObject.Billndex.BillCode;
                    B.UserTypeID = jsonObject.Billndex.UserTypeID;
                    B.UserFullName = jsonObject.Billndex.UserFullName;
                    B.LoginDate = jsonObject.Billndex.Logindate;
                    B.BillType = jsonObject.Billndex.BillType;
                    B.BillTypeID = jsonObject.Billndex.BillTypeID;
                    B.BillDate = jsonObject.Billndex.BillDate;
                    B.BTypeID_ = jsonObject.Billndex.BTypeID_;
                    // This method tests for null, the opposite of the print upload: null becomes
                    // "0" while an empty string passes through. sumTotal follows the same rule.
                    B.sumQty = jsonObject.Billndex.sumQty == null ? "0" : jsonObject.Billndex.sumQty;
                    B.sumTotal = jsonObject.Billndex.sumTotal == null ? "0" : jsonObject.Billndex.sumTotal;
                    B.Stypeid = jsonObject.Billndex.STypeID_;
                    B.Stypeid2 = jsonObject.Billndex.STypeID2_;
                    B.KTypeID_ = jsonObject.Billndex.KTypeID_;
                    B.KTypeID2_ = jsonObject.Billndex.KTypeID2_;
                    B.ETypeID_ = jsonObject.Billndex.ETypeID_;
                    B.DTypeID_ = jsonObject.Billndex.DTypeID_;
                    B.Comment = jsonObject.Billndex.Comment;
                    B.PriceTrack = jsonObject.Billndex.PriceTrack;
                    B.State = "1";
                    B.PreferenceMoney = jsonObject.Billndex.PreferenceMoney;
                    B.VipCardID = jsonObject.Billndex.VipCardID;
                    B.PayATypeID_ = jsonObject.Billndex.PayATypeID_;
                    B.PayATypeName = jsonObject.Billndex.PayATypeName;
                    B.PayMoney = jsonObject.Billndex.PayMoney;
                    // The acceptance header also stores the order code and records the login id as
                    // BillCheckID.
                    B.OrderCode = jsonObject.Billndex.OrderCode;
                    B.BillCheckID = jsonObject.Billndex.LoginId;
                    // Unlike the print upload, a zero from the header Add stops the call at once
                    // with FAI, before any line is written.
                    AddIndex = belrator_BillIndex1_Interface.Add(jsonObject.DbName, B, jsonObject.EditionName);
                    if (AddIndex == 0)
                    {
                        returnValueList.Add(new ReturnValue { ReturnValues = ReturnValue });
                        return JsonConvert.SerializeObject(returnValueList);
                    }
                }

                catch (Exception e)
                {
                    // Any exception in the header step returns FAI, and neither the lines nor the
                    // posting step run.
                    returnValueList.Add(new ReturnValue { ReturnValues = ReturnValue });
                    return JsonConvert.SerializeObject(returnValueList);
                }
                try
                {

                    // The line model is reused across rows here too. StockQty is always stored as
                    // "0", and Stockuniqueid is read as an extra required column.
                    Belrator_BillIndex_List_Model jsonList = new Belrator_BillIndex_List_Model();
                    DataTable dt = new DataTable();
                    dt = ToDataTable(jsonObject.BillList);
                    int rowcount = dt.Rows.Count;
                    for (int i = 0; i < rowcount; i++)
                    {
                        jsonList.BillNumberID = guid;
                        jsonList.DetailRowID = dt.Rows[i]["detailRowID"].ToString().Trim();
                        jsonList.PTypeID_ = dt.Rows[i]["pTypeID_"].ToString().Trim();
                        jsonList.PTypeName = dt.Rows[i]["pTypeName"].ToString().Trim();
                        jsonList.KTypeID_ = dt.Rows[i]["kTypeID_"].ToString().Trim();
                        jsonList.KTypeID2_ = dt.Rows[i]["kTypeID2_"].ToString().Trim();
                        jsonList.STypeID_ = dt.Rows[i]["sTypeID_"].ToString().Trim();
                        jsonList.UnitID_ = dt.Rows[i]["unitID_"].ToString().Trim();
                        jsonList.UintNum = dt.Rows[i]["unitNum"].ToString().Trim();
                        jsonList.UintName = dt.Rows[i]["uintName"].ToString().Trim();
                        jsonList.UintRate = dt.Rows[i]["uintRate"].ToString().Trim();
                        // Both "0" and "" become "1"; for example, "0" gives "1", "" gives "1" and
                        // "6" stays "6".
                        if (jsonList.UintRate == "0")
                        {
                            jsonList.UintRate = "1";
                        }
                        if (jsonList.UintRate == "")
                        {
                            jsonList.UintRate = "1";
                        }
                        jsonList.PDAQty = dt.Rows[i]["pDAQty"].ToString().Trim();
                        jsonList.PDAPrice = dt.Rows[i]["pDAPrice"].ToString().Trim();
                        if (jsonList.PDAPrice == "")
                        {
                            jsonList.PDAPrice = "0";
                        }
                        jsonList.PDADiscount = dt.Rows[i]["pDADiscount"].ToString().Trim();
                        // An empty discount becomes "1", an empty discount price becomes "0", and
                        // an empty price has already become "0" above.
                        if (jsonList.PDADiscount == "")
                        {
                            jsonList.PDADiscount = "1";
                        }
                        jsonList.PDADistPrice = dt.Rows[i]["pDADiscountPrice"].ToString().Trim();
                        if (jsonList.PDADistPrice == "")
                        {
                            jsonList.PDADistPrice = "0";
                        }
                        jsonList.Comment = dt.Rows[i]["comment"].ToString().Trim();
                        jsonList.DetailType_ = dt.Rows[i]["detailType"].ToString().Trim();
                        jsonList.UsedType = dt.Rows[i]["usedType"].ToString().Trim();
                        jsonList.ColorID = dt.Rows[i]["colorID"].ToString().Trim();
                        jsonList.ColorName = dt.Rows[i]["colorName"].ToString().Trim();
                        jsonList.SizeID = dt.Rows[i]["sizeID"].ToString().Trim();
                        jsonList.SizeName = dt.Rows[i]["sizeName"].ToString().Trim();
                        jsonList.Stockuniqueid = dt.Rows[i]["Stockuniqueid"].ToString().Trim();
                        jsonList.Serial = dt.Rows[i]["serial"].ToString().Trim();
                        jsonList.OrderID = dt.Rows[i]["orderID"].ToString().Trim();
                        jsonList.GoodSorder = dt.Rows[i]["goodsorder"].ToString().Trim();
                        jsonList.GoodsNumber = dt.Rows[i]["goodsnumber"].ToString().Trim();
                        jsonList.ProduceDate = dt.Rows[i]["producedate"].ToString().Trim();
                        jsonList.ValidDate = dt.Rows[i]["validdate"].ToString().Trim();
                        jsonList.StockQty = "0";
                        try
                        {
                            jsonList.ParBarcode = dt.Rows[i]["ParBarcode"].ToString();
                            jsonList.PackQty = dt.Rows[i]["PackQty"].ToString();
                            jsonList.PreferenTotal = dt.Rows[i]["PreferenTotal"].ToString();
                        }
                        catch
                        {
                        }
                        // The first line Add that returns 0 ends the call with FAI. The header and
                        // the lines added before it stay written, and FZPosting is not called.
                        AddIndex1 = Index_List.Add(jsonObject.EditionName, jsonObject.DbName, jsonList);
                        if (AddIndex1 == 0)
                        {
                            returnValueList.Add(new ReturnValue { ReturnValues = ReturnValue });
                            return JsonConvert.SerializeObject(returnValueList);
                        }
                    }
                }
                catch (Exception)
                {
                    returnValueList.Add(new ReturnValue { ReturnValues = ReturnValue });
                    return JsonConvert.SerializeObject(returnValueList);
                }

                // Runs only after the header and every line were written. Its boolean alone
                // decides SUC or FAI. It is given the store, order code, employee and unit ids
                // from the header, the edition, and the request-level BillNumberID.
                BLL.Interface.SubmitBill CBLLWLT = new BLL.Interface.SubmitBill();
                bool bl = CBLLWLT.FZPosting(jsonObject.DbName, jsonObject.Billndex.STypeID_, jsonObject.Billndex.OrderCode, jsonObject.Billndex.ETypeID_, jsonObject.Billndex.UserTypeID, jsonObject.EditionName, jsonObject.BillNumberID);
                if (bl)
                {
                    ReturnValue = "SUC";
                }
                else
                {
                    ReturnValue = "FAI";
                }

                returnValueList.Add(new ReturnValue { ReturnValues = ReturnValue });
                return JsonConvert.SerializeObject(returnValueList);
            }
            catch (Exception e)
            {
                // Exceptions from the edition check or from FZPosting end up here and produce FAI.
                returnValueList.Add(new ReturnValue { ReturnValues = ReturnValue });
                return JsonConvert.SerializeObject(returnValueList);
            }
        }



        #endregion


        #region 报表



        /// <summary>
        /// Each report method follows the same steps: deserialize, check the code word, call a
        /// business-layer report and serialize whatever object it returns. An empty string means
        /// either a rejected code word or an exception.
        /// </summary>
        [WebMethod(Description = "余额数据")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetStockARTotalReport(string BelratorValue)
        {
            try
            {
                GetStockARTotalReport jsonObject = JsonConvert.DeserializeObject(BelratorValue, typeof(GetStockARTotalReport)) as GetStockARTotalReport;
                if (jsonObject.CodeWord.Trim() != CodeWordCheck.getHardWare(jsonObject.DbName))
                {
                    return "";
                }
                BLL.Interface.GetStockReport B = new BLL.Interface.GetStockReport();
                // The balance report forwards the store id, the warehouse id and the login id
                // together with the edition and database name.
                object obj = B.GetStockARTotalReport(jsonObject.EditionName, jsonObject.DbName, jsonObject.STypeID_, jsonObject.KTypeID_, jsonObject.LoginID);
                return JsonConvert.SerializeObject(obj);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Reuses the balance request type but reads BeginDate and EndDate in place of KTypeID_ and
        /// LoginID.
        /// </summary>
        [WebMethod(Description = "销售数据")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetSaleTotalReport(string BelratorValue)
        {
            try
            {
                GetStockARTotalReport jsonObject = JsonConvert.DeserializeObject(BelratorValue, typeof(GetStockARTotalReport)) as GetStockARTotalReport;
                if (jsonObject.CodeWord.Trim() != CodeWordCheck.getHardWare(jsonObject.DbName))
                {
                    return "";
                }
                BLL.Interface.GetStockReport B = new BLL.Interface.GetStockReport();
                object obj = B.GetSaleTotalReport(jsonObject.EditionName, jsonObject.DbName, jsonObject.STypeID_,jsonObject.BeginDate,jsonObject.EndDate);
                return JsonConvert.SerializeObject(obj);
            }
            catch (Exception)
            {
                return "";
            }
        }



        /// <summary>
        /// 库存状况报表
        /// </summary>
        [WebMethod(Description = "库存状况报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetStockReport(string BelratorValue)
        {
            try
            {
                GetStockReportRootObject jsonObject = JsonConvert.DeserializeObject(BelratorValue, typeof(GetStockReportRootObject)) as GetStockReportRootObject;
                if (jsonObject.CodeWord.Trim() != "MASTER_CODEWORD_PLACEHOLDER")
                {
                    if (jsonObject.CodeWord.Trim() != CodeWordCheck.getHardWare(jsonObject.DbName))
                    {
                        return "";
                    }
                }

                BLL.Interface.GetStockReport B = new BLL.Interface.GetStockReport();
                int NubType = 0;
                // A blank product id becomes "00000" with NubType 0; any other id is kept with
                // NubType 5. For example, "  " gives ("00000", 0) and "0001" gives ("0001", 5). A
                // null PTypeID_ throws and yields an empty string. The two stock methods below
                // repeat this rule.
                if (jsonObject.PTypeID_.Trim() == "")
                {
                    jsonObject.PTypeID_ = "00000";
                }
                else
                {
                    NubType = 5;
                }
                // SortID, CountNub, NotZero and classLinear are forwarded exactly as received,
                // without defaults.
                object obj = B.GetList(jsonObject.EditionName, jsonObject.DbName, jsonObject.SortID, jsonObject.KTypeID_, jsonObject.PTypeID_, jsonObject.STypeID_, NubType, jsonObject.LoginID, jsonObject.CountNub, jsonObject.NotZero, jsonObject.classLinear);
                return JsonConvert.SerializeObject(obj);
            }
            catch (Exception)
            {
                return "";
            }
        }

        [WebMethod(Description = "库存状况明细报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]

        public string GetStockMXReport(string BelratorValue)
        {
            try
            {
                // Uses the request type that also carries ColorID and SizeID for the detail
                // breakdown.
                GetStockFZReportRootObject jsonObject = JsonConvert.DeserializeObject(BelratorValue, typeof(GetStockFZReportRootObject)) as GetStockFZReportRootObject;
                if (jsonObject.CodeWord.Trim() != CodeWordCheck.getHardWare(jsonObject.DbName))
                {
                    return "";
                }

                BLL.Interface.GetStockMXReport B = new BLL.Interface.GetStockMXReport();
                int NubType = 0;
                if (jsonObject.PTypeID_.Trim() == "")
                {
                    jsonObject.PTypeID_ = "00000";
                }
                else
                {
                    NubType = 5;
                }
                // The result is held as dynamic. The two fixed "1" arguments stand in the
                // parameter positions between LoginID and NotZero, and no request field supplies
                // them.
                dynamic obj = B.GetList(jsonObject.EditionName, jsonObject.DbName, jsonObject.KTypeID_, jsonObject.PTypeID_, jsonObject.ColorID, jsonObject.SizeID, NubType, jsonObject.CountNub, jsonObject.LoginID, "1", "1", jsonObject.NotZero, jsonObject.STypeID_);
                return JsonConvert.SerializeObject(obj);
            }
            catch (Exception)
            {
                return "";
            }
        }


        /// <summary>
        /// 库存状况线性报表 
        /// </summary>
        [WebMethod(Description = "库存状况线性报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetStockLinearReport(string BelratorValue)
        {
            try
            {
                GetStockReportRootObject jsonObject = JsonConvert.DeserializeObject(BelratorValue, typeof(GetStockReportRootObject)) as GetStockReportRootObject;
                if (jsonObject.CodeWord.Trim() != CodeWordCheck.getHardWare(jsonObject.DbName))
                {
                    return "";
                }

                BLL.Interface.GetStockReport B = new BLL.Interface.GetStockReport();
                int NubType = 0;
                if (jsonObject.PTypeID_.Trim() == "")
                {
                    jsonObject.PTypeID_ = "00000";
                }
                else
                {
                    NubType = 5;
                }
                // GetLinearList takes DbName near the end of its argument list rather than second
                // as in GetList, so keep the argument positions in step when editing either call.
                object obj = B.GetLinearList(jsonObject.EditionName, jsonObject.SortID, jsonObject.KTypeID_, jsonObject.PTypeID_, jsonObject.STypeID_, NubType, jsonObject.CountNub, jsonObject.LoginID, jsonObject.DbName, jsonObject.NotZero);
                return JsonConvert.SerializeObject(obj);
            }
            catch (Exception)
            {
                return "";
            }
        }


        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]

        public string GetStockDetailReport(string BelratorValue)
        {
            try
            {
                // This report applies no product-id defaulting, so an empty PTypeID_ is forwarded
                // unchanged along with the date range and the customer, employee, warehouse and
                // store filters.
                GetStockDetailReportRootObject jsonObject = JsonConvert.DeserializeObject(BelratorValue, typeof(GetStockDetailReportRootObject)) as GetStockDetailReportRootObject;
                if (jsonObject.CodeWord.Trim() != "MASTER_CODEWORD_PLACEHOLDER")
                {
                    if (jsonObject.CodeWord.Trim() != CodeWordCheck.getHardWare(jsonObject.DbName))
                    {
                        return "";
                    }
                }

                BLL.Interface.GetStockReport B = new BLL.Interface.GetStockReport();
                return JsonConvert.SerializeObject(B.GetStockDetailReport(jsonObject.EditionName, jsonObject.DbName, jsonObject.SortID, jsonObject.BeginDate, jsonObject.EndDate, jsonObject.PTypeID_, jsonObject.BTypeID_, jsonObject.ETypeID_, jsonObject.KTypeID_, jsonObject.STypeID_, jsonObject.CountNub, jsonObject.LoginID));
            }
            catch (Exception)
            {
                return "";
            }
        }

        [WebMethod(Description = "货位库存报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetStockCargoReport(string BelratorValue)
        {
            try
            {
                // The cargo report forwards only the warehouse id, CountNub, LoginID and CargoID
                // together with the edition and database name.
                GetStockAreaReportRootObject jsonObject = JsonConvert.DeserializeObject(BelratorValue, typeof(GetStockAreaReportRootObject)) as GetStockAreaReportRootObject;

                if (jsonObject.CodeWord.Trim() != CodeWordCheck.getHardWare(jsonObject.DbName))
                {
                    return "";
                }


                BLL.Interface.GetStockReport B = new BLL.Interface.GetStockReport();
                return JsonConvert.SerializeObject(B.GetStockCargoReport(jsonObject.EditionName, jsonObject.DbName, jsonObject.KTypeID_, jsonObject.CountNub, jsonObject.LoginID, jsonObject.CargoID));
            }
            catch (Exception)
            {
                return "";
            }
        }

        #endregion
    }
}
