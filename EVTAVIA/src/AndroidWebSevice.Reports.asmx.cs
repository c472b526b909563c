/*
 * Serves report queries as ASMX web methods. Each one takes a single JSON string, deserializes it
 * with Json.NET into a request object from Model.JsonClass, and returns the business-layer result
 * serialized back to JSON text. Most methods first compare the request's trimmed CodeWord with
 * CodeWordCheck.getHardWare for the requested DbName, and some also accept one fixed literal
 * instead; a mismatch returns an empty string. Several methods replace a blank ID filter with a
 * fixed value and compute a Leng argument before the call. Nothing is kept between calls, since
 * every request creates its own BLL object.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
using Newtonsoft.Json;
using Model.JsonClass;
using BLL.Interface;

namespace EVTAVIA
{
    /// <summary>
    /// AndroidWebSevice 的摘要说明
    /// </summary>
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
        /// <summary>
        /// 库存分布表单
        /// 
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "库存分布表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetStockAreaReport(string BelratorValue)
        {
            // Any exception in deserialization, the code-word check or the report build is caught
            // below and turned into "". For example, a CodeWord that deserializes as null throws
            // at Trim and becomes "". The client therefore gets the same answer for a failure as
            // for a rejected code word.
            try
            {
                // DeserializeObject with a Type argument returns object, hence the cast; if the
                // JSON yields no object, JsonClass is null and the next member access throws.
                GetStockAreaReportRootObject JsonClass = (GetStockAreaReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetStockAreaReportRootObject));
                // The check has two steps. A CodeWord equal to the fixed literal skips the
                // getHardWare comparison entirely; any other value must equal getHardWare(DbName).
                // Only the sent word is trimmed, and string != is an exact ordinal comparison, so
                // letter case must match.
                if (JsonClass.CodeWord.Trim() != "RalmevelWord")
                {
                    if (JsonClass.CodeWord.Trim() != CodeWordCheck.getHardWare(JsonClass.DbName))
                    {
                        return "";
                    }
                }
                // A new GetStockReport is created per request. This is the only call in the file
                // that passes CargoID.
                BLL.Interface.GetStockReport GetStockAreaReport = new GetStockReport();
               return JsonConvert.SerializeObject(GetStockAreaReport.GetStockAreaReport(JsonClass.EditionName, JsonClass.SortID, JsonClass.KTypeID_, JsonClass.PTypeID_, JsonClass.STypeID_, JsonClass.CountNub, JsonClass.LoginID, JsonClass.DbName, JsonClass.CargoID, JsonClass.NotZero));
            }
            catch (Exception)
            {
                return "";
            }
         }

        /// <summary>
        /// 经销商库存分布表
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "库存分布表 经销商版")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string DelarsGetStockAreaReport(string BelratorValue)
        {
            // Follows the same pattern as GetStockAreaReport but has no fixed-literal shortcut, so
            // only a CodeWord matching getHardWare(DbName) is accepted; exceptions still end in
            // "".
            try
            {
                GetStockAreaReportRootObject JsonClass = (GetStockAreaReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetStockAreaReportRootObject));
                if (JsonClass.CodeWord.Trim() != CodeWordCheck.getHardWare(JsonClass.DbName))
                {
                    return "";
                }
                BLL.Interface.GetStockReport GetStockAreaReport = new GetStockReport();
                // GetDelarsList takes the same first eight arguments as GetStockAreaReport but no
                // CargoID or NotZero, so those request fields have no effect here.
                return JsonConvert.SerializeObject(GetStockAreaReport.GetDelarsList(JsonClass.EditionName, JsonClass.SortID, JsonClass.KTypeID_, JsonClass.PTypeID_, JsonClass.STypeID_, JsonClass.CountNub, JsonClass.LoginID, JsonClass.DbName));
            }
            catch (Exception)
            {
                return "";
            }
        }


        /// <summary>
        /// 虚拟库存状况报拜访
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "虚拟库存状况报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetXNStockReport(string BelratorValue)
        {
            try
            {
                GetXNStockReportRootObject JsonClass = (GetXNStockReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetXNStockReportRootObject));
                if (JsonClass.CodeWord.Trim() != CodeWordCheck.getHardWare(JsonClass.DbName))
                {
                    return "";
                }
                // Leng is derived from PTypeID_ before the call and is only used as an argument to
                // GetXNStockReport.
                int Leng = 0;
                // A blank or whitespace-only PTypeID_ is replaced by "00000" and gets Leng 5. A
                // null PTypeID_ throws at Trim and ends in "" through the catch.
                if (JsonClass.PTypeID_.Trim() == "")
                {
                    JsonClass.PTypeID_ = "00000";
                    Leng = 5;
                }
                else
                {
                    // A non-blank ID is sent untrimmed, and Leng counts every character plus 5.
                    // For example, "0000100002" (10 chars) gives 15, and " 00001" (6 chars,
                    // leading space) gives 11.
                    Leng = JsonClass.PTypeID_.Length + 5;
                }

                BLL.Interface.GetStockReport GetStockAreaReport = new GetStockReport();
                // Arguments are positional, and their order differs from the other GetStockReport
                // calls: DbName comes second, STypeID_ comes before KTypeID_, and Leng sits
                // between PTypeID_ and CountNub. Keep that order when editing.
                return JsonConvert.SerializeObject(GetStockAreaReport.GetXNStockReport(JsonClass.EditionName, JsonClass.DbName, JsonClass.SortID, JsonClass.STypeID_, JsonClass.KTypeID_, JsonClass.PTypeID_, Leng, JsonClass.CountNub, JsonClass.LoginID, JsonClass.NotZero));
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// 虚拟库存分布表
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "虚拟库存分布表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetXNStockAreaReport(string BelratorValue)
        {
            try
            {
                // Uses the same request type as GetXNStockReport, but PTypeID_ is neither
                // defaulted nor measured here, so a blank filter reaches the business layer
                // exactly as sent.
                GetXNStockReportRootObject JsonClass = (GetXNStockReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetXNStockReportRootObject));
                if (JsonClass.CodeWord.Trim() != CodeWordCheck.getHardWare(JsonClass.DbName))
                {
                    return "";
                }
                BLL.Interface.GetStockReport GetStockAreaReport = new GetStockReport();
              // Like the call above, STypeID_ precedes KTypeID_, but here DbName is near the end
              // and NotZero is last.
              return JsonConvert.SerializeObject(GetStockAreaReport.GetXNStockAreaReport(JsonClass.EditionName, JsonClass.SortID, JsonClass.STypeID_, JsonClass.KTypeID_, JsonClass.PTypeID_, JsonClass.CountNub, JsonClass.LoginID, JsonClass.DbName, JsonClass.NotZero));
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// 拜访统计
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "统计拜访数")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string BaiFangCount(string BelratorValue)
        {
           // This method has no try block and reads no CodeWord, so a malformed BelratorValue or a
           // business-layer error escapes the web method instead of producing "".
           BaiFangCountRootObject JsonClass = (BaiFangCountRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(BaiFangCountRootObject));
            // ZT picks the list. Only exactly "1" calls GetXuyifang; any other value, including
            // null, "01" or " 1", calls GetWeifang, because == compares the whole string ordinally
            // and null just compares unequal.
            if (JsonClass.ZT=="1")
            {
                return JsonConvert.SerializeObject(new GetStockReport().GetXuyifang(JsonClass.EditionName,JsonClass.LoginID, JsonClass.Date,JsonClass.CountNub,JsonClass.DbName));
            }
            else
            {
                return JsonConvert.SerializeObject(new GetStockReport().GetWeifang(JsonClass.EditionName,JsonClass.LoginID, JsonClass.Date,JsonClass.CountNub,JsonClass.DbName));
            }
        }

        /// <summary>
        /// 应收应付报表
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "应收应付报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBTypeAPTotalReport(string BelratorValue)
        {
           // There is no try block here, so a bad JSON string or a null CodeWord throws out of the
           // method rather than returning "".
           GetBTypeAPTotalReportRootObject JsonClass = (GetBTypeAPTotalReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetBTypeAPTotalReportRootObject));
            // Uses the same two-step acceptance as GetStockAreaReport: the fixed literal is
            // accepted on its own, otherwise getHardWare(DbName) must match.
            if (JsonClass.CodeWord.Trim() != "RalmevelWord")
            {
                if (JsonClass.CodeWord.Trim() != CodeWordCheck.getHardWare(JsonClass.DbName))
                {
                    return "";
                }
            }
             // HasDraft is always "1" for this endpoint; nothing in the request changes it.
             string HasDraft="1";
                int Leng=0;
                // The Leng rule differs from GetXNStockReport. A blank BTypeID_ becomes "00000"
                // and keeps Leng 0. Any non-blank ID gives Leng 5 whatever its length, so
                // "0000100002" also gives 5.
                if (JsonClass.BTypeID_.Trim() == "")
                {
                    JsonClass.BTypeID_ = "00000";
                }
                else
                {
                    Leng = 5;
                }
              return JsonConvert.SerializeObject(new GetStockReport().GetBTypeAPTotalReport(JsonClass.EditionName,JsonClass.STypeID_, JsonClass.BTypeID_,Leng, JsonClass.CountNub,JsonClass.LoginID,HasDraft,JsonClass.DbName));

        }


        /// <summary>
        /// 应收应付报表(线性读取)
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "应收应付报线性表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBTypeAPTotalLinearReport(string BelratorValue)
        {
            // Reads the same fields and applies the same Leng rule as GetBTypeAPTotalReport, but
            // has no fixed-literal shortcut and no HasDraft argument.
            GetBTypeAPTotalLinearReportRootObject JsonClass = (GetBTypeAPTotalLinearReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetBTypeAPTotalLinearReportRootObject));
            if (JsonClass.CodeWord.Trim() != CodeWordCheck.getHardWare(JsonClass.DbName))
            {
                return "";
            }
            
            // As above: blank BTypeID_ becomes "00000" with Leng 0; a non-blank one gives Leng 5.
            int Leng = 0;
            if (JsonClass.BTypeID_.Trim() == "")
            {
                JsonClass.BTypeID_ = "00000";
            }
            else
            {
                Leng = 5;
            }

            return JsonConvert.SerializeObject(new GetStockReport().GetBTypeAPTotalLinerReport(JsonClass.EditionName,JsonClass.STypeID_, JsonClass.BTypeID_, Leng, JsonClass.CountNub, JsonClass.LoginID,JsonClass.DbName));

        }


        /// <summary>
        /// 应收明细报表
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "应收明细报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetReceivableListReport(string BelratorValue)
        {
            // No filter is defaulted here, so BeginDate, EndDate and BTypeID_ reach
            // GetReceivableList exactly as sent, and LoginID is not among the arguments.
            GetReceivableListReportRootObject JsonClass = (GetReceivableListReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetReceivableListReportRootObject));
            //加密串为WltWord为APP验证
            if (JsonClass.CodeWord.Trim() != "RalmevelWord")
            {
                if (JsonClass.CodeWord.Trim() != CodeWordCheck.getHardWare(JsonClass.DbName))
                {
                    return "";
                }
            }

            return JsonConvert.SerializeObject(new GetStockReport().GetReceivableList(JsonClass.EditionName,JsonClass.STypeID_, JsonClass.BeginDate, JsonClass.EndDate, JsonClass.BTypeID_, JsonClass.CountNub,JsonClass.DbName));

        }


        /// <summary>
        ///  服装应收明细报表
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = " 服装应收明细报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetReceivableListReportfz(string BelratorValue)
        {
            // Clothing variant of the receivable list. It uses the same request type and argument
            // order, but only a getHardWare match is accepted.
            GetReceivableListReportRootObject JsonClass = (GetReceivableListReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetReceivableListReportRootObject));
            if (JsonClass.CodeWord.Trim() != CodeWordCheck.getHardWare(JsonClass.DbName))
            {
                return "";
            }
           return JsonConvert.SerializeObject(new GetStockReport().GetReceivableListfz(JsonClass.EditionName, JsonClass.STypeID_, JsonClass.BeginDate, JsonClass.EndDate, JsonClass.BTypeID_, JsonClass.CountNub, JsonClass.DbName));

        }


        /// <summary>
        /// 应付明细报表
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "应付明细报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetPayableListReport(string BelratorValue)
        {
            // The payable list deliberately reuses GetReceivableListReportRootObject, so both
            // endpoints expect the same JSON shape.
            GetReceivableListReportRootObject JsonClass = (GetReceivableListReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetReceivableListReportRootObject));
            //加密串为WltWord为APP验证
            if (JsonClass.CodeWord.Trim() != "RalmevelWord")
            {
                if (JsonClass.CodeWord.Trim() != CodeWordCheck.getHardWare(JsonClass.DbName))
                {
                    return "";
                }
            }

            // The argument order matches GetReceivableList: edition, STypeID_, the two dates,
            // BTypeID_, CountNub, DbName.
            return JsonConvert.SerializeObject(new GetStockReport().GetPayableListReport(JsonClass.EditionName,JsonClass.STypeID_, JsonClass.BeginDate, JsonClass.EndDate, JsonClass.BTypeID_, JsonClass.CountNub,JsonClass.DbName));

        }



        /// <summary>
        /// 服装应付明细报表
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = " 服装应付明细报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetPayableListReportfz(string BelratorValue)
        {
            // Clothing payable variant: same request type as the receivable lists, with no
            // fixed-literal shortcut.
            GetReceivableListReportRootObject JsonClass = (GetReceivableListReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetReceivableListReportRootObject));
            if (JsonClass.CodeWord.Trim() != CodeWordCheck.getHardWare(JsonClass.DbName))
            {
                return "";
            }
           return JsonConvert.SerializeObject(new GetStockReport().GetPayableListfz(JsonClass.EditionName,JsonClass.STypeID_, JsonClass.BeginDate, JsonClass.EndDate, JsonClass.BTypeID_, JsonClass.CountNub,JsonClass.DbName));

        }

        /// <summary>
        /// 现金银行余额报表
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "现金银行余额报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetATypeTotalReport(string BelratorValue)
        {
            // Cash and bank balance report. It accepts the fixed literal or a getHardWare match,
            // then defaults the account filter.
            GetATypeTotalReportRootObject JsonClass = (GetATypeTotalReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetATypeTotalReportRootObject));
            //加密串为WltWord为APP验证
            if (JsonClass.CodeWord.Trim() != "RalmevelWord")
            {
                if (JsonClass.CodeWord.Trim() != CodeWordCheck.getHardWare(JsonClass.DbName))
                {
                    return "";
                }
            }
            // A blank ATypeID_ is replaced by "00001", not the "00000" used for other ID filters,
            // and no Leng is computed for this report.
            if (JsonClass.ATypeID_.Trim() == "")
            {
                JsonClass.ATypeID_ = "00001";
            }
            BLL.Interface.GetATypeTotalReport GetATypeTotalReport = new GetATypeTotalReport();
            // The argument after CountNub is always "1", while HasDraft here comes from the
            // request, unlike GetBTypeAPTotalReport where it is fixed.
            return JsonConvert.SerializeObject(GetATypeTotalReport.GetList(JsonClass.EditionName,JsonClass.SortID, JsonClass.STypeID_, JsonClass.ATypeID_, JsonClass.CountNub, "1", JsonClass.LoginID,JsonClass.DbName, JsonClass.HasDraft));

        }


        /// <summary>
        /// 银行帐户明细帐功能
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "银行帐户明细帐功能")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetATypeDetailTotalReport(string BelratorValue)
        {
            // Account detail report: only a getHardWare match is accepted, and the same "00001"
            // default applies to a blank ATypeID_.
            GetATypeTotalDetailReportRootObject JsonClass = (GetATypeTotalDetailReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetATypeTotalDetailReportRootObject));
            if (JsonClass.CodeWord.Trim() != CodeWordCheck.getHardWare(JsonClass.DbName))
            {
                return "";
            }
            if (JsonClass.ATypeID_.Trim() == "")
            {
                JsonClass.ATypeID_ = "00001";
            }
            BLL.Interface.GetATypeTotalReport GetATypeTotalReport = new GetATypeTotalReport();
            // CountNub sits between BeginDate and EndDate in GetDetailList's argument list, and
            // the fixed "1" sits after ATypeID_; this positional order differs from GetList above.
            return JsonConvert.SerializeObject(GetATypeTotalReport.GetDetailList(JsonClass.EditionName,JsonClass.BeginDate, JsonClass.CountNub, JsonClass.EndDate, JsonClass.STypeID_, JsonClass.ATypeID_, "1", JsonClass.LoginID, JsonClass.DbName,JsonClass.HasDraft));
        }


        /// <summary>
        /// 商品销售统计表
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "商品销售统计表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetPTypeSaleReport(string BelratorValue)
        {
            // Product sales report: accepts the fixed literal or a getHardWare match.
            GetPTypeSaleReportRootObject JsonClass = (GetPTypeSaleReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetPTypeSaleReportRootObject));
            if (JsonClass.CodeWord.Trim() != "RalmevelWord")
            {
                if (JsonClass.CodeWord.Trim() != CodeWordCheck.getHardWare(JsonClass.DbName))
                {
                    return "";
                }
            }
            // A blank PTypeID_ becomes "00000" with Leng 0. Any other PTypeID_ gives Leng 5; for
            // example, "00001" yields Leng 5 and is sent unchanged.
            int Leng = 0;
            if (JsonClass.PTypeID_.Trim() == "")
            {
                JsonClass.PTypeID_ = "00000";
            }
            else
            {
                Leng = 5;
            }
   
            BLL.Interface.GetPTypeSaleReport GetPTypeSaleReport = new GetPTypeSaleReport();
            // Three positions get the fixed value "1" (two after LoginID, one after DTypeID_),
            // while NotZero and ClassLinear come from the request. Only this call and the customer
            // sales call pass ClassLinear.
            return JsonConvert.SerializeObject(GetPTypeSaleReport.GetList(JsonClass.EditionName,JsonClass.SortID, JsonClass.STypeID_, JsonClass.BeginDate, JsonClass.EndDate, JsonClass.KTypeID_, JsonClass.PTypeID_, JsonClass.ETypeID_, JsonClass.BTypeID_, Leng, JsonClass.CountNub, JsonClass.LoginID, "1", "1", JsonClass.DTypeID_, "1", JsonClass.DbName, JsonClass.NotZero, JsonClass.ClassLinear));

        }



        /// <summary>
        /// 客户销售统计表
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "客户销售统计表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBTypeSaleReport(string BelratorValue)
        {
            // Customer sales reuses the product-sales request type. Only a getHardWare match is
            // accepted, and the blank-filter default moves to BTypeID_ while PTypeID_ is sent as
            // received.
            GetPTypeSaleReportRootObject JsonClass = (GetPTypeSaleReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetPTypeSaleReportRootObject));
            if (JsonClass.CodeWord.Trim() != CodeWordCheck.getHardWare(JsonClass.DbName))
            {
                return "";
            }
            // A blank BTypeID_ becomes "00000" with Leng 0; any other BTypeID_ gives Leng 5.
            int Leng = 0;
            if (JsonClass.BTypeID_.Trim() == "")
            {
                JsonClass.BTypeID_ = "00000";
            }
            else
            {
                Leng = 5;
            }

            BLL.Interface.GetBTypeSaleReport GetBTypeSaleReport = new GetBTypeSaleReport();
            // The argument layout is identical to the product-sales GetList, but the call goes
            // through the separate GetBTypeSaleReport class.
            return JsonConvert.SerializeObject(GetBTypeSaleReport.GetList(JsonClass.EditionName,JsonClass.SortID, JsonClass.STypeID_, JsonClass.BeginDate, JsonClass.EndDate, JsonClass.KTypeID_, JsonClass.PTypeID_, JsonClass.ETypeID_, JsonClass.BTypeID_, Leng, JsonClass.CountNub, JsonClass.LoginID, "1", "1", JsonClass.DTypeID_, "1", JsonClass.DbName, JsonClass.NotZero, JsonClass.ClassLinear));
        }


        /// <summary>
        /// 职员销售统计表
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "职员销售统计表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetEmployeeSaleReport(string BelratorValue)
        {
            // Employee sales: accepts the fixed literal or a getHardWare match, with its own
            // three-way Leng rule on ETypeID_.
            GetEmployeeSaleReportRootObject JsonClass = (GetEmployeeSaleReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetEmployeeSaleReportRootObject));
            if (JsonClass.CodeWord.Trim() != "RalmevelWord")
            {
                if (JsonClass.CodeWord.Trim() != CodeWordCheck.getHardWare(JsonClass.DbName))
                {
                    return "";
                }
            }
            // Leng stays 0 both for a blank ETypeID_ and for an exact "00000". Only other values
            // give 5.
            int Leng = 0;
            if (JsonClass.ETypeID_.Trim() == "")
            {
                // A blank or whitespace-only ETypeID_ is replaced by "00000", giving the same
                // result as sending "00000" directly.
                JsonClass.ETypeID_ = "00000";
                Leng = 0;
            }
            else if (JsonClass.ETypeID_ == "00000")
            {

                // This comparison is not trimmed, so only exactly "00000" takes this branch. "
                // 00000" passes the blank test, fails this one, gets Leng 5 and is sent with its
                // space.
                Leng = 0;
            }
            else
            {
                Leng = 5;
            }

            BLL.Interface.GetEmployeeSale GetEmployeeSaleReport = new GetEmployeeSale();
            // Here Leng comes right after LoginID, four fixed "1" values follow, and DTypeID_ is
            // last. This differs from the other sales calls, where Leng follows BTypeID_.
            return JsonConvert.SerializeObject(GetEmployeeSaleReport.GetList(JsonClass.EditionName,JsonClass.SortID, JsonClass.STypeID_, JsonClass.BeginDate, JsonClass.EndDate, JsonClass.PTypeID_, JsonClass.ETypeID_, JsonClass.BTypeID_, JsonClass.KTypeID_, JsonClass.CountNub, JsonClass.LoginID, Leng, "1", "1", "1", "1", JsonClass.DbName, JsonClass.NotZero, JsonClass.DTypeID_));
        }


        /// <summary>
        /// 仓库销售统计表
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "仓库销售统计表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetStockSaleReport(string BelratorValue)
        {
            // Warehouse sales reuses the product-sales request type and business class. Only a
            // getHardWare match is accepted, and the default is applied to KTypeID_.
            GetPTypeSaleReportRootObject JsonClass = (GetPTypeSaleReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetPTypeSaleReportRootObject));
            if (JsonClass.CodeWord.Trim() != CodeWordCheck.getHardWare(JsonClass.DbName))
            {
                return "";
            }
            // A blank KTypeID_ becomes "00000" with Leng 0; any other KTypeID_ gives Leng 5.
            int Leng = 0;
            if (JsonClass.KTypeID_.Trim() == "")
            {
                JsonClass.KTypeID_ = "00000";
            }
            else
            {
                Leng = 5;
            }

            BLL.Interface.GetPTypeSaleReport GetPTypeSaleReport = new GetPTypeSaleReport();
            // GetStockList takes four fixed "1" values: two after LoginID and two after DTypeID_.
            // NotZero comes from the request, and ClassLinear is not passed.
            return JsonConvert.SerializeObject(GetPTypeSaleReport.GetStockList(JsonClass.EditionName,JsonClass.SortID, JsonClass.STypeID_, JsonClass.BeginDate, JsonClass.EndDate, JsonClass.KTypeID_, JsonClass.PTypeID_, JsonClass.ETypeID_, JsonClass.BTypeID_, Leng, JsonClass.CountNub, JsonClass.LoginID, "1", "1", JsonClass.DTypeID_, "1", "1", JsonClass.DbName, JsonClass.NotZero));

        }



        /// <summary>
        /// 部门销售统计表
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "部门销售统计表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetDTypeSaleReport(string BelratorValue)
        {
            // Department sales: same request type, only a getHardWare match is accepted, and the
            // default moves to DTypeID_.
            GetPTypeSaleReportRootObject JsonClass = (GetPTypeSaleReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetPTypeSaleReportRootObject));
            if (JsonClass.CodeWord.Trim() != CodeWordCheck.getHardWare(JsonClass.DbName))
            {
                return "";
            }
            // A blank DTypeID_ becomes "00000" with Leng 0, and that "00000" is then passed as the
            // DTypeID_ argument; any other DTypeID_ gives Leng 5.
            int Leng = 0;
            if (JsonClass.DTypeID_.Trim() == "")
            {
                JsonClass.DTypeID_ = "00000";
            }
            else
            {
                Leng = 5;
            }

            BLL.Interface.GetDTypeSaleReport GetDTypeSaleReport = new GetDTypeSaleReport();
            return JsonConvert.SerializeObject(GetDTypeSaleReport.GetList(JsonClass.EditionName,JsonClass.SortID, JsonClass.STypeID_, JsonClass.BeginDate, JsonClass.EndDate, JsonClass.KTypeID_, JsonClass.PTypeID_, JsonClass.ETypeID_, JsonClass.BTypeID_, Leng, JsonClass.CountNub, JsonClass.LoginID, "1", "1", JsonClass.DTypeID_, "1", JsonClass.DbName, JsonClass.NotZero));

        }


        /// <summary>
        /// 销售明细报表
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "销售明细报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetSaleDetailReport(string BelratorValue)
        {
            // Sales detail: accepts the fixed literal or a getHardWare match, and applies no
            // defaults or Leng, so every filter goes through as sent.
            GetSaleDetailReportRootObject JsonClass = (GetSaleDetailReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetSaleDetailReportRootObject));
            //加密串为WltWord为APP验证
            if (JsonClass.CodeWord.Trim() != "RalmevelWord")
            {
                if (JsonClass.CodeWord.Trim() != CodeWordCheck.getHardWare(JsonClass.DbName))
                {
                    return "";
                }
            }

            BLL.Interface.GetSaleDetailReport GetSaleDetailReport = new GetSaleDetailReport();
            // Three fixed "1" values follow LoginID; NotZero and DTypeID_ come from the request
            // after DbName.
            return JsonConvert.SerializeObject(GetSaleDetailReport.GetList(JsonClass.EditionName,JsonClass.SortID, JsonClass.STypeID_, JsonClass.BeginDate, JsonClass.EndDate, JsonClass.KTypeID_, JsonClass.PTypeID_, JsonClass.ETypeID_, JsonClass.BTypeID_, JsonClass.CountNub, JsonClass.LoginID, "1", "1", "1", JsonClass.DbName, JsonClass.NotZero, JsonClass.DTypeID_));
        }



        /// <summary>
        /// 历销历史
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "历销")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetSaleReport(string BelratorValue)
        {
            // Same request type as the sales detail, but only a getHardWare match is accepted, and
            // GetlxList receives two fixed "1" values and no NotZero or DTypeID_.
            GetSaleDetailReportRootObject JsonClass = (GetSaleDetailReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetSaleDetailReportRootObject));
            if (JsonClass.CodeWord.Trim() != CodeWordCheck.getHardWare(JsonClass.DbName))
            {
                return "";
            }

            BLL.Interface.GetSaleDetailReport GetSaleDetailReport = new GetSaleDetailReport();
            return JsonConvert.SerializeObject(GetSaleDetailReport.GetlxList(JsonClass.EditionName,JsonClass.SortID, JsonClass.STypeID_, JsonClass.BeginDate, JsonClass.EndDate, JsonClass.KTypeID_, JsonClass.PTypeID_, JsonClass.ETypeID_, JsonClass.BTypeID_, JsonClass.CountNub, JsonClass.LoginID, "1", "1", JsonClass.DbName));
        }


        /// <summary>
        /// 服装商品销售数据
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "服装商品销售数据")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetFZSaleDetailReport(string BelratorValue)
        {
            // Clothing sales data: same request type and filters as the sales detail, with three
            // fixed "1" values and no NotZero or DTypeID_.
            GetSaleDetailReportRootObject JsonClass = (GetSaleDetailReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetSaleDetailReportRootObject));
            if (JsonClass.CodeWord.Trim() != CodeWordCheck.getHardWare(JsonClass.DbName))
            {
                return "";
            }

            BLL.Interface.GetSaleDetailReport GetSaleDetailReport = new GetSaleDetailReport();
            return JsonConvert.SerializeObject(GetSaleDetailReport.GetFZList(JsonClass.EditionName,JsonClass.SortID, JsonClass.STypeID_, JsonClass.BeginDate, JsonClass.EndDate, JsonClass.KTypeID_, JsonClass.PTypeID_, JsonClass.ETypeID_, JsonClass.BTypeID_, JsonClass.CountNub, JsonClass.LoginID, "1", "1", "1", JsonClass.DbName));
        }


        /// <summary>
        /// 服装--历销
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "服装--历销")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetFZlxSaleDetailReport(string BelratorValue)
        {
            // Clothing history list: same argument layout as GetFZList, with only the business
            // method differing.
            GetSaleDetailReportRootObject JsonClass = (GetSaleDetailReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetSaleDetailReportRootObject));
            if (JsonClass.CodeWord.Trim() != CodeWordCheck.getHardWare(JsonClass.DbName))
            {
                return "";
            }

            BLL.Interface.GetSaleDetailReport GetSaleDetailReport = new GetSaleDetailReport();
            return JsonConvert.SerializeObject(GetSaleDetailReport.GetFZlxList(JsonClass.EditionName,JsonClass.SortID, JsonClass.STypeID_, JsonClass.BeginDate, JsonClass.EndDate, JsonClass.KTypeID_, JsonClass.PTypeID_, JsonClass.ETypeID_, JsonClass.BTypeID_, JsonClass.CountNub, JsonClass.LoginID, "1", "1", "1", JsonClass.DbName));
        }


        /// <summary>
        /// 服装查询门店要货单
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "服装查询门店要货单")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string FZSearchFZGetBillCourse(string BelratorValue)
        {
            // Uses its own request type, whose ID fields are cased differently (EtypeID_,
            // KtypeID_, KtypeID2_, PtypeID_, StypeID_) and which carries a second date range,
            // SaveBeginDate/SaveEnddate.
            FZSearchFZGetBillCourseRootObject JsonClass = (FZSearchFZGetBillCourseRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(FZSearchFZGetBillCourseRootObject));
            if (JsonClass.CodeWord.Trim() != CodeWordCheck.getHardWare(JsonClass.DbName))
            {
                return "";
            }

            BLL.Interface.GetSaleDetailReport GetSaleDetailReport = new GetSaleDetailReport();
            // State, BillCode and both warehouse IDs go through unchanged; StypeID_ comes near the
            // end, after LoginID, unlike the other calls where the S filter is early.
            return JsonConvert.SerializeObject(GetSaleDetailReport.GetFZFZGetBillCourse(JsonClass.EditionName,JsonClass.BeginDate, JsonClass.EndDate, JsonClass.State,JsonClass.EtypeID_, JsonClass.BillCode,JsonClass.KtypeID_, JsonClass.KtypeID2_, JsonClass.PtypeID_, JsonClass.SaveBeginDate, JsonClass.SaveEnddate, JsonClass.CountNub, JsonClass.LoginID, JsonClass.StypeID_, JsonClass.DbName));
        }


        /// <summary>
        ///服装查询配货单验收查询明细接口
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "服装查询配货单验收查询明细接口")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string FZSearchFZGetBillCourseDetail(string BelratorValue)
        {
            // The detail lookup reads only Vchcode, CountNub, EditionName and DbName after passing
            // the getHardWare check.
            GetFZFZGetBillCourseDetailRootObject JsonClass = (GetFZFZGetBillCourseDetailRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetFZFZGetBillCourseDetailRootObject));
            if (JsonClass.CodeWord.Trim() != CodeWordCheck.getHardWare(JsonClass.DbName))
            {
                return "";
            }

            BLL.Interface.GetSaleDetailReport GetSaleDetailReport = new GetSaleDetailReport();
            return JsonConvert.SerializeObject(GetSaleDetailReport.GetFZFZGetBillCourseDetail(JsonClass.EditionName,JsonClass.Vchcode, JsonClass.CountNub, JsonClass.DbName));
        }



        /// <summary>
        /// 经营历程状况报表OR业务草稿报表 第一部分--查询相关所有订单
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "经营历程状况报表OR业务草稿报表 第一部分--查询相关所有订单")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBusinessInReport(string BelratorValue)
        {
            // No CodeWord is read and there is no try block, so control goes straight from
            // deserialization to the business layer, and any exception escapes the web method.
            GetBusinessInReportRootObject JsonClass = (GetBusinessInReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetBusinessInReportRootObject));


            BLL.Interface.GetBusinessInReport GetBusinessInReport = new GetBusinessInReport();
            // Twenty-three request fields are passed positionally, among them two employee IDs
            // (ETypeID_, ETypeID2_) and two date ranges (BeginDate/EndDate and
            // JHBeginDate/JHEndDate), with DispatchState last.
            return JsonConvert.SerializeObject(GetBusinessInReport.GetList(JsonClass.EditionName, JsonClass.SortID, JsonClass.STypeID_, JsonClass.IsBusiness, JsonClass.BTypeID_, JsonClass.ETypeID_, JsonClass.ETypeID2_, JsonClass.KTypeID_, JsonClass.DTypeID_, JsonClass.BillCode, JsonClass.BillType, JsonClass.Comment, JsonClass.BeginDate, JsonClass.EndDate, JsonClass.JHBeginDate, JsonClass.JHEndDate, JsonClass.ZT, JsonClass.DJTQ, JsonClass.CountNub, JsonClass.LoginID, JsonClass.PTypeID_, JsonClass.DbName, JsonClass.DispatchState));
        }

        /// <summary>
        /// 经营历程状况报表OR业务草稿报表 第二部分--根据类型ID和单据ID查表头
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "经营历程状况报表OR业务草稿报表 第二部分--根据类型ID和单据ID查表头")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBusinessBillReport(string BelratorValue)
        {
            // Like the method above, this reads no CodeWord and has no try block.
            GetBusinessBillReportRootObject JsonClass = (GetBusinessBillReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetBusinessBillReportRootObject));


            BLL.Interface.GetBusinessBillReport GetBusinessBill = new GetBusinessBillReport();
            // The header is selected by BillTypeID and BillNumberID, which the client must send;
            // IsBusiness is passed along so the business layer receives the same flag as in the
            // order list.
            return JsonConvert.SerializeObject(GetBusinessBill.GetList(JsonClass.EditionName, JsonClass.SortID, JsonClass.IsBusiness, JsonClass.BillTypeID, JsonClass.BillNumberID, JsonClass.DbName));
        }


        /// <summary>
        /// 经营历程状况报表OR业务草稿报表 第三部分---------根据类型ID和单据ID查表身
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "经营历程状况报表OR业务草稿报表 第三部分---------根据类型ID和单据ID查表身")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBusinessBillListReport(string BelratorValue)
        {
            // Like the two methods above, this reads no CodeWord and has no try block.
            GetBusinessBillListReportRootObject JsonClass = (GetBusinessBillListReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetBusinessBillListReportRootObject));


            BLL.Interface.GetBusinessBillListReport GetBusinessBillList = new GetBusinessBillListReport();
            // Takes the same BillTypeID and BillNumberID as the header call, plus UsedType and
            // CountNub, which the header call does not receive.
            return JsonConvert.SerializeObject(GetBusinessBillList.GetList(JsonClass.EditionName, JsonClass.SortID, JsonClass.UsedType, JsonClass.IsBusiness, JsonClass.BillTypeID, JsonClass.BillNumberID, JsonClass.CountNub, JsonClass.DbName));
        }
    }
}
