/*
 * Exposes ASMX web methods that each take one JSON string and deserialize it with Newtonsoft.Json
 * into a request type. Each then passes that request's fields to a business-layer class and
 * returns the call's result serialized back to JSON. From GetPTypeInfoList onward, each method
 * first compares the request's CodeWord with CodeWordCheck.getHardWare for the same DbName and
 * returns an empty string on a mismatch; the earlier methods have no such check. No state is kept
 * between calls, because each method creates its own business object.
 */
using System;
using System.Web;

namespace EVTAVIA
{
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
        /// <summary>
        /// Forwards DbName, LoginID, EditionName, Parid and CountNub to WeChatBaseBll.GetSTypeList.
        /// A body of JSON "null" deserializes to null, and the first property read then throws.
        /// </summary>
        [System.Web.Services.WebMethod(Description = "获取分支机构信息")]
        public string GetSTypeList(string BelratorValue)
        {
            Model.JsonClass.PBSGetObject PBSGetObject = (Model.JsonClass.PBSGetObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(Model.JsonClass.PBSGetObject));
            BLL.Interface.WeChatBaseBll WeChatBLL = new BLL.Interface.WeChatBaseBll();
            return Newtonsoft.Json.JsonConvert.SerializeObject(WeChatBLL.GetSTypeList(PBSGetObject.DbName, PBSGetObject.LoginID, PBSGetObject.EditionName,
                PBSGetObject.Parid,PBSGetObject.CountNub));
        }
        /// <summary>
        /// Passes EditionName, DbName and WechatID, in that order, to GetUserList. No CodeWord is
        /// read.
        /// </summary>
        [System.Web.Services.WebMethod(Description = "根据微信号取得用户id信息")]
        public string GetUserInfoList(string BelratorValue)
        {
            Model.JsonClass.Belrator_UserObject PBSGetObject = (Model.JsonClass.Belrator_UserObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(Model.JsonClass.Belrator_UserObject));
            BLL.Interface.WeChatBaseBll WeChatBLL = new BLL.Interface.WeChatBaseBll();
            return Newtonsoft.Json.JsonConvert.SerializeObject(WeChatBLL.GetUserList(PBSGetObject.EditionName, PBSGetObject.DbName ,PBSGetObject.WechatID));
        }
        /// <summary>
        /// BeginDate and EndDate go through exactly as the request carries them. This method does
        /// no date parsing and no range check.
        /// </summary>
        [System.Web.Services.WebMethod(Description = "今日抄单汇总数据")]
        public string GetReportDaySumMary(string BelratorValue)
        {
            ///DbName是数据库标识
            Model.JsonClass.ReportDaySumObject YjsGetOrderList = (Model.JsonClass.ReportDaySumObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(Model.JsonClass.ReportDaySumObject));
            BLL.Interface.WeChatBaseBll WeChatBLL = new BLL.Interface.WeChatBaseBll();
            return Newtonsoft.Json.JsonConvert.SerializeObject(WeChatBLL.GetToDayReport(YjsGetOrderList.EditionName,
                YjsGetOrderList.DbName, YjsGetOrderList.BeginDate, YjsGetOrderList.EndDate));
        }
        /// <summary>
        /// Unlike its neighbours, this method picks the implementation itself. It resolves an
        /// interface object from EditionName through PhoneInterfaceManger.getPhoneInterfaceVersion,
        /// and that object's GetListWeChat builds the result.
        /// </summary>
        [System.Web.Services.WebMethod(Description = "权限功能")]
        public string GetReportPower(string BelratorValue)
        {
            Model.JsonClass.GetReportPowerObject GetReportPowerObject = (Model.JsonClass.GetReportPowerObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(Model.JsonClass.GetReportPowerObject));
            string EditionName = GetReportPowerObject.EditionName;

            // Only null and "" trigger the fixed default key. An EditionName of spaces is passed
            // on as it is.
            if (string.IsNullOrEmpty(EditionName))
            {
                EditionName = "HHIIOrTop101";
            }

            global::DBUtility.PhoneInterface.BasePhoneInterface CallInter = global::DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return Newtonsoft.Json.JsonConvert.SerializeObject(CallInter.GetListWeChat(GetReportPowerObject.DbName, GetReportPowerObject.UserLimitType, GetReportPowerObject.YZM));
        }

        /// <summary>
        /// Takes the same request type as GetReportPower, but UserLimitType is not forwarded and
        /// EditionName gets no default here.
        /// </summary>
        [System.Web.Services.WebMethod(Description = "ALL权限功能")]
        public string GetReportALLPower(string BelratorValue)
        {

            Model.JsonClass.GetReportPowerObject GetReportPowerObject = (Model.JsonClass.GetReportPowerObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(Model.JsonClass.GetReportPowerObject));
            BLL.Interface.WeChatBaseBll WeChatBLL = new BLL.Interface.WeChatBaseBll();
            return Newtonsoft.Json.JsonConvert.SerializeObject(WeChatBLL.GetALLListWeChat(GetReportPowerObject.EditionName,GetReportPowerObject.DbName, GetReportPowerObject.YZM));
        }
        /// <summary>
        /// Passes UserLimitType before DbName, an order that differs from the GetListWeChat call in
        /// GetReportPower.
        /// </summary>
        [System.Web.Services.WebMethod(Description = "根据条件选择权限功能")]
        public string GetReportIFPower(string BelratorValue)
        {
            Model.JsonClass.GetReportPowerObject GetReportPowerObject = (Model.JsonClass.GetReportPowerObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(Model.JsonClass.GetReportPowerObject));
            BLL.Interface.WeChatBaseBll WeChatBLL = new BLL.Interface.WeChatBaseBll();
            return Newtonsoft.Json.JsonConvert.SerializeObject(WeChatBLL.GetIFListWeChat(GetReportPowerObject.EditionName, GetReportPowerObject.UserLimitType, GetReportPowerObject.DbName, GetReportPowerObject.YZM));
        }
         /// <summary>
         /// ScriptMethod makes script-service calls answer in JSON, so the string already
         /// serialized here reaches those callers as a JSON string value.
         /// </summary>
         [System.Web.Services.WebMethod(Description = "商品档案查询")]
         [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
         public string GetPTypeInfoList(string BelratorValue)
         {
             Model.JsonClass.GetPTypeInfoListObject GetPTypeInfoListObject = (Model.JsonClass.GetPTypeInfoListObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(Model.JsonClass.GetPTypeInfoListObject));
             // This gate is repeated in every method below. CodeWord is trimmed before the
             // comparison, and the comparison is case-sensitive: getHardWare yields lowercase hex,
             // so an uppercase code fails. A null CodeWord throws at Trim. The first call for each
             // DbName queries that database, and later calls read the cache.
             if (GetPTypeInfoListObject.CodeWord.Trim() != CodeWordCheck.getHardWare(GetPTypeInfoListObject.DbName))
             {
                 return "";
             }
                    BLL.Interface.GetPtypeInfoBLL GetPtypeInfoBLL = new BLL.Interface.GetPtypeInfoBLL();
            return Newtonsoft.Json.JsonConvert.SerializeObject(GetPtypeInfoBLL.GetPTypeInfoList(GetPTypeInfoListObject.EditionName, GetPTypeInfoListObject.DbName, GetPTypeInfoListObject.LoginID,
                                                                                            GetPTypeInfoListObject.Condition, GetPTypeInfoListObject.ParID, GetPTypeInfoListObject.KTypeID, GetPTypeInfoListObject.CountNub
                                                                                            ));
        }
        [System.Web.Services.WebMethod(Description = "商品单位信息查询")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetPTypeUnitList(string BelratorValue)
        {
            // Uses the same CodeWord gate, then forwards PTypeID with the edition, database and
            // login fields.
            Model.JsonClass.GetPTypeUnitListObject GetPTypeUnitListObject = (Model.JsonClass.GetPTypeUnitListObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(Model.JsonClass.GetPTypeUnitListObject));
            if (GetPTypeUnitListObject.CodeWord.Trim() != CodeWordCheck.getHardWare(GetPTypeUnitListObject.DbName))
            {
                return "";
            }
             BLL.Interface.GetPtypeInfoBLL GetPtypeInfoBLL = new BLL.Interface.GetPtypeInfoBLL();
             return Newtonsoft.Json.JsonConvert.SerializeObject(GetPtypeInfoBLL.GetPTypeUnitList(GetPTypeUnitListObject.EditionName, GetPTypeUnitListObject.DbName,
                                                                                                                          GetPTypeUnitListObject.LoginID, GetPTypeUnitListObject.PTypeID));
        }
        [System.Web.Services.WebMethod(Description = "销售订单商品汇总报表 dranevel")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetSaleOrderPTypeSumReport(string BelratorValue)
        {
            Model.JsonClass.GetSaleOrderPTypeReportObject GetSaleOrderPTypeReportObject = (Model.JsonClass.GetSaleOrderPTypeReportObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(Model.JsonClass.GetSaleOrderPTypeReportObject));
            if (GetSaleOrderPTypeReportObject.CodeWord.Trim() != CodeWordCheck.getHardWare(GetSaleOrderPTypeReportObject.DbName))
            {
                return "";
            }
            // IFSurFY is 0 when no PTypeID_ is given and 5 when one is. For example, "  " is
            // rewritten to "00000" with IFSurFY 0, while "00012" is kept and sets IFSurFY 5. A
            // null PTypeID_ throws at Trim.
            int IFSurFY = 0;
            if (GetSaleOrderPTypeReportObject.PTypeID_.Trim() == "")
            {
                // The blank value is overwritten on the request object itself before it is
                // forwarded.
                GetSaleOrderPTypeReportObject.PTypeID_ = "00000";
            }
            else
            {
                IFSurFY = 5;
            }
            BLL.Interface.GetSaleOrderPTypeReport GetSaleOrderPTypeReport = new BLL.Interface.GetSaleOrderPTypeReport();
            // Fifteen arguments in a fixed positional order, ending with CountNub, NotZero and the
            // computed IFSurFY. Swapping any two dates or ID filters would not fail to compile if
            // their types match.
            return Newtonsoft.Json.JsonConvert.SerializeObject(GetSaleOrderPTypeReport.GetSaleOrderPTypeSumReportList(GetSaleOrderPTypeReportObject.EditionName, GetSaleOrderPTypeReportObject.DbName,
                GetSaleOrderPTypeReportObject.LoginID, GetSaleOrderPTypeReportObject.BeginDate, GetSaleOrderPTypeReportObject.EndDate, GetSaleOrderPTypeReportObject.JHBeginDate, GetSaleOrderPTypeReportObject.JHEndDate,
                GetSaleOrderPTypeReportObject.STypeID_, GetSaleOrderPTypeReportObject.KTypeID_, GetSaleOrderPTypeReportObject.BTypeID_, GetSaleOrderPTypeReportObject.ETypeID_, GetSaleOrderPTypeReportObject.PTypeID_,
                GetSaleOrderPTypeReportObject.CountNub, GetSaleOrderPTypeReportObject.NotZero, IFSurFY));
        }
        /// <summary>
        /// Uses the same gate and the same PTypeID_ and IFSurFY rule as the summary method; it
        /// differs only in calling GetSaleOrderPTypeDetailReportList.
        /// </summary>
        [System.Web.Services.WebMethod(Description = "销售订单商品汇总明细报表 dranevel")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetSaleOrderPTypeDetailReport(string BelratorValue)
        {
             Model.JsonClass.GetSaleOrderPTypeReportObject GetSaleOrderPTypeReportObject = (Model.JsonClass.GetSaleOrderPTypeReportObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(Model.JsonClass.GetSaleOrderPTypeReportObject));
             if (GetSaleOrderPTypeReportObject.CodeWord.Trim() != CodeWordCheck.getHardWare(GetSaleOrderPTypeReportObject.DbName))
             {
                 return "";
             }
             int IFSurFY = 0;
             // Same rewrite as above: a blank PTypeID_ becomes "00000" and keeps IFSurFY at 0.
             if (GetSaleOrderPTypeReportObject.PTypeID_.Trim() == "")
             {
                 GetSaleOrderPTypeReportObject.PTypeID_ = "00000";
             }
             else
             {
                 IFSurFY = 5;
             }
             BLL.Interface.GetSaleOrderPTypeReport GetSaleOrderPTypeReport = new BLL.Interface.GetSaleOrderPTypeReport();
             return Newtonsoft.Json.JsonConvert.SerializeObject(GetSaleOrderPTypeReport.GetSaleOrderPTypeDetailReportList(GetSaleOrderPTypeReportObject.EditionName, GetSaleOrderPTypeReportObject.DbName,
                 GetSaleOrderPTypeReportObject.LoginID, GetSaleOrderPTypeReportObject.BeginDate, GetSaleOrderPTypeReportObject.EndDate, GetSaleOrderPTypeReportObject.JHBeginDate, GetSaleOrderPTypeReportObject.JHEndDate,
                 GetSaleOrderPTypeReportObject.STypeID_, GetSaleOrderPTypeReportObject.KTypeID_, GetSaleOrderPTypeReportObject.BTypeID_, GetSaleOrderPTypeReportObject.ETypeID_, GetSaleOrderPTypeReportObject.PTypeID_,
                 GetSaleOrderPTypeReportObject.CountNub, GetSaleOrderPTypeReportObject.NotZero, IFSurFY));

        }
        /// <summary>
        /// Filters by STypeID_, KTypeID_ and PTypeID_ only, with the same blank-product rule as the
        /// sales reports.
        /// </summary>
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        [System.Web.Services.WebMethod(Description = "服装库存分布接口 dranevel")]
        public string GetFZStockAreaReport(string BelratorValue)
        {
            Model.JsonClass.GetFZStockAreaReportObject GetFZStockAreaReportObject = (Model.JsonClass.GetFZStockAreaReportObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(Model.JsonClass.GetFZStockAreaReportObject));
            if (GetFZStockAreaReportObject.CodeWord.Trim() != CodeWordCheck.getHardWare(GetFZStockAreaReportObject.DbName))
            {
                return "";
            }


            int IFSurFY = 0;
            if (GetFZStockAreaReportObject.PTypeID_.Trim() == "")
            {
                GetFZStockAreaReportObject.PTypeID_ = "00000";
            }
            else
            {
                IFSurFY = 5;
            }

            // The local named GetSaleOrderPTypeReport holds a GetFZStockReport.
            BLL.Interface.GetFZStockReport GetSaleOrderPTypeReport = new BLL.Interface.GetFZStockReport();
            return Newtonsoft.Json.JsonConvert.SerializeObject(GetSaleOrderPTypeReport.GetFZStockAreaReportList(GetFZStockAreaReportObject.EditionName, GetFZStockAreaReportObject.DbName,
              GetFZStockAreaReportObject.LoginID, GetFZStockAreaReportObject.STypeID_, GetFZStockAreaReportObject.KTypeID_, GetFZStockAreaReportObject.PTypeID_,
                GetFZStockAreaReportObject.CountNub, IFSurFY));

        }
        /// <summary>
        /// Matches GetFZStockAreaReport, except that ColorID and SizeID are forwarded right after
        /// PTypeID_.
        /// </summary>
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        [System.Web.Services.WebMethod(Description = "服装库存分布明细接口 dranevel")]
        public string GetFZStockAreaDetailReport(string BelratorValue)
        {
            Model.JsonClass.GetFZStockAreaDetailReportObject GetFZStockAreaDetailReportObject = (Model.JsonClass.GetFZStockAreaDetailReportObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(Model.JsonClass.GetFZStockAreaDetailReportObject));
            if (GetFZStockAreaDetailReportObject.CodeWord.Trim() != CodeWordCheck.getHardWare(GetFZStockAreaDetailReportObject.DbName))
            {
                return "";
            }

            int IFSurFY = 0;
            if (GetFZStockAreaDetailReportObject.PTypeID_.Trim() == "")
            {
                GetFZStockAreaDetailReportObject.PTypeID_ = "00000";
            }
            else
            {
                IFSurFY = 5;
            }

            BLL.Interface.GetFZStockReport GetSaleOrderPTypeReport = new BLL.Interface.GetFZStockReport();
            return Newtonsoft.Json.JsonConvert.SerializeObject(GetSaleOrderPTypeReport.GetFZStockAreaDetailReportList(GetFZStockAreaDetailReportObject.EditionName, GetFZStockAreaDetailReportObject.DbName,
              GetFZStockAreaDetailReportObject.LoginID, GetFZStockAreaDetailReportObject.STypeID_, GetFZStockAreaDetailReportObject.KTypeID_, GetFZStockAreaDetailReportObject.PTypeID_, GetFZStockAreaDetailReportObject.ColorID, GetFZStockAreaDetailReportObject.SizeID,
                GetFZStockAreaDetailReportObject.CountNub, IFSurFY));

        }
        /// <summary>
        /// Forwards BillType and BillID for one bill, with no IFSurFY handling.
        /// </summary>
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        [System.Web.Services.WebMethod(Description = "会员消费明细 dranevel")]
        public string GetFZVipCardConsumptionDetail(string BelratorValue)
        {
            Model.JsonClass.VipCardFZConsumptionObject VipCardFZConsumptionObject = (Model.JsonClass.VipCardFZConsumptionObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(Model.JsonClass.VipCardFZConsumptionObject));
            if (VipCardFZConsumptionObject.CodeWord.Trim() != CodeWordCheck.getHardWare(VipCardFZConsumptionObject.DbName))
            {
                return "";
            }

            BLL.Interface.GetVipCard GetVipCard = new BLL.Interface.GetVipCard();
            // DbName comes before EditionName in this call, and CountNub is converted to a string
            // before it is passed.
            return Newtonsoft.Json.JsonConvert.SerializeObject(GetVipCard.GetFZVipCardConsumptionDetail(VipCardFZConsumptionObject.DbName, VipCardFZConsumptionObject.EditionName,
                 VipCardFZConsumptionObject.LoginID, VipCardFZConsumptionObject.BillType, VipCardFZConsumptionObject.BillID, VipCardFZConsumptionObject.CountNub.ToString()));

        }
        /// <summary>
        /// Forwards nWork, BillType, oldBillCode and BillDate unchanged; as in the call above,
        /// DbName precedes EditionName.
        /// </summary>
        [System.Web.Services.WebMethod(Description = "获取单据编号 dranevel")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBillCodeFromGrasp(string BelratorValue)
        {
            Model.JsonClass.GetBillCodeFromGraspObject GetBillCodeFromGraspObject = (Model.JsonClass.GetBillCodeFromGraspObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(Model.JsonClass.GetBillCodeFromGraspObject));
            if (GetBillCodeFromGraspObject.CodeWord.Trim() != CodeWordCheck.getHardWare(GetBillCodeFromGraspObject.DbName))
            {
                return "";
            }

            BLL.Interface.GetVipCard GetVipCard = new BLL.Interface.GetVipCard();
            return Newtonsoft.Json.JsonConvert.SerializeObject(GetVipCard.GetGetBillCodeFromGrasp(GetBillCodeFromGraspObject.DbName, GetBillCodeFromGraspObject.EditionName,
                 GetBillCodeFromGraspObject.LoginID, GetBillCodeFromGraspObject.nWork, GetBillCodeFromGraspObject.BillType, GetBillCodeFromGraspObject.oldBillCode, GetBillCodeFromGraspObject.BillDate));

        }
        /// <summary>
        /// Passes STypeID_ before the date range and UserID last. This method has no product filter
        /// and no IFSurFY.
        /// </summary>
        [System.Web.Services.WebMethod(Description = "老板一张表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBossReportList(string BelratorValue)
        {
            Model.JsonClass.GetBossReportListObject GetBossReportListObject = (Model.JsonClass.GetBossReportListObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(Model.JsonClass.GetBossReportListObject));
            if (GetBossReportListObject.CodeWord.Trim() != CodeWordCheck.getHardWare(GetBossReportListObject.DbName))
            {
                return "";
            }
            BLL.Interface.GetBossReportListBLL GetBossReportListBLL = new BLL.Interface.GetBossReportListBLL();
            return Newtonsoft.Json.JsonConvert.SerializeObject(GetBossReportListBLL.GetBossReportList(GetBossReportListObject.EditionName, GetBossReportListObject.DbName, GetBossReportListObject.LoginID,
                                                                                                       GetBossReportListObject.STypeID_, GetBossReportListObject.BeginDate, GetBossReportListObject.EndDate, GetBossReportListObject.UserID));

        }
        /// <summary>
        /// Nested holder whose only state is the private field behind ReturnValues.
        /// </summary>
        public class ReturnValue
        {
            private string relust;
            public string ReturnValues
            {
                get { return relust; }
                set { relust = value; }
            }
        }
    }
}
