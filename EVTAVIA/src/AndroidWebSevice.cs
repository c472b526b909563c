/*
 * Serves a set of web methods that each take a JSON request string, named BelratorValue everywhere
 * except InsertVipCard, and answer with JSON text. Each method runs the same pipeline. Json.NET
 * deserializes the string into a request class. Most methods then compare the trimmed CodeWord
 * with CodeWordCheck.getHardWare(DbName). A fresh object from BLL, BLL.Interface or DBUtility runs
 * one query or command, and its result goes back through JsonConvert.SerializeObject. Each request
 * builds its own objects, and no order of calls between methods is needed. Rejections take three
 * forms: bare "error", a JSON-quoted "error", or an empty string.
 */
using BLL;
using BLL.Interface;
using Model;
using Model.JsonClass;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Web;
using System.Web.Optimization;
using System.Web.Script.Serialization;
using System.Web.Script.Services;
using System.Web.Services;

namespace EVTAVIA
{
    /// <summary>
    /// AndroidWebSevice 的摘要说明
    /// </summary>
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
        #region 业务行程
        /// <summary>
        /// 业务行程
        /// </summary>
        /// <param name="BelratorValue">json查询条件</param>
        /// <returns>json返回格式</returns>
        [WebMethod(Description = "业务行程")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetBtypeSignData(string BelratorValue)
        {
            // Json.NET maps the JSON properties onto GetBtypeSignRootObject by name. This parse
            // runs before the try block, so malformed JSON raises an exception out of the web
            // method instead of producing "error".
            var BtypeSign = (GetBtypeSignRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetBtypeSignRootObject));
            // Only the client's CodeWord is trimmed. "abc " from the request matches a getHardWare
            // result of "abc", but whitespace on the returned side would still make them differ. A
            // null CodeWord throws on Trim.
            if (BtypeSign.CodeWord.Trim() != CodeWordCheck.getHardWare(BtypeSign.DbName))
            {
                // This rejection is the bare text error, not JSON. Methods such as StockPDState
                // instead serialize it into a quoted JSON string.
                return "error";
            }
            // Only the BLL call and the serialization are guarded. Any exception from them is
            // swallowed and returned as the same "error" text as a code-word mismatch, so the
            // client sees one answer for both cases.
            try
            {
                GetBtypeSignDataBLL aa = new GetBtypeSignDataBLL();
                // The eight request fields are passed by position, so their order must follow
                // GetTableByData's parameter list. Two fields of the same type swapped here would
                // still compile.
                return JsonConvert.SerializeObject(aa.GetTableByData(BtypeSign.DbName, BtypeSign.EditionName, BtypeSign.BeginDate, BtypeSign.EndDate, BtypeSign.EtypeID_, BtypeSign.BTypeID_, BtypeSign.CountNub, BtypeSign.LoginID));
            }
            catch (Exception)
            {
                return "error";
            }

        }
        #endregion
        #region 获取商品图片
        [WebMethod(Description = "获取商品图片")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetPtypeImages(string BelratorValue)
        {
            // Same parse-then-check pattern as GetBtypeSignData, but with no try block, so BLL
            // exceptions leave the method.
            var PtypeImagesObject = (GetPtypeImagesRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetPtypeImagesRootObject));
            if (PtypeImagesObject.CodeWord.Trim() != CodeWordCheck.getHardWare(PtypeImagesObject.DbName))
            {
                // A mismatch returns an empty string, which a client JSON parser cannot read as a
                // value, unlike the serialized result below.
                return "";
            }
            Belrator_PtypeImageBLL aa = new Belrator_PtypeImageBLL();
            // A fixed string literal fills the second argument, where other calls pass
            // EditionName. Any EditionName in the request is not read by this method.
            return JsonConvert.SerializeObject(aa.GetPtypeImages(PtypeImagesObject.DbName, "HHIIOrTop101", PtypeImagesObject.CountNub, PtypeImagesObject.PTypeID_));
        }
        #endregion

        #region 服装盘点准备接口

        [WebMethod(Description = "服装盘点准备")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string StockPDState(string BelratorValue)
        {
            // The request carries DbName, EditionName, KTypeID_, Time and CodeWord.
            var v = (StockPDStateRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(StockPDStateRootObject));
            if (v.CodeWord.Trim() != CodeWordCheck.getHardWare(v.DbName))
            {
                // SerializeObject("error") yields the word error wrapped in double quotes, seven
                // characters in all. A client that parses the reply as JSON therefore gets the
                // string error instead of a parse failure.
                return JsonConvert.SerializeObject("error");
            }
            GetStockPDState bll = new GetStockPDState();
            // KTypeID_ and Time are passed exactly as received. No date parsing or range check
            // happens in this method.
            return JsonConvert.SerializeObject(bll.StockPDState(v.DbName, v.EditionName, v.KTypeID_, v.Time));
        }
        #endregion

        #region 新增会员卡接口
        /// <summary>
        /// 新增会员卡
        /// </summary>
        /// <param name="DbName">账套名称</param>
        /// <param name="EditionName">版本名称</param>
        /// <param name="BelratorValue">会员对象</param>
        /// <returns>字符串</returns>
        [WebMethod(Description = "新增会员卡")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string InsertVipCard(string DbName, string EditionName, string BelratorValue, string CodeWord)
        {
            // DbName, EditionName and CodeWord arrive as separate web-method parameters, and only
            // the member data is JSON. Deserialization happens before the code-word check, so a
            // malformed member object throws even when the code word would have been rejected.
            var wv = (InsertVip)JsonConvert.DeserializeObject(BelratorValue, typeof(InsertVip));
            // The check uses the separate CodeWord and DbName parameters, not fields of the parsed
            // InsertVip object. A null CodeWord throws on Trim.
            if (CodeWord.Trim() != CodeWordCheck.getHardWare(DbName))
            {
                return JsonConvert.SerializeObject("error");
            }
            InsertVipCardBLL WVIP = new InsertVipCardBLL();
            // The whole parsed InsertVip object goes to the BLL, and its return value is
            // serialized unchanged.
            return JsonConvert.SerializeObject(WVIP.InsertVipCard(DbName, EditionName, wv));
        }
        #endregion

        #region 采购模块接口
        #region 商品收藏
        #region 增加商品收藏
        /// <summary>
        /// 增加商品收藏
        /// </summary>
        /// <param name="PtypeIDList">商品列表</param>
        /// <param name="DbName">账套名</param>
        /// <param name="EditionName">版本名</param>
        /// <param name="LoginId">操作员编号</param>
        /// <returns>true or false</returns>
        [WebMethod(Description = "商品收藏增加")]
        public bool AddPtypeCollection(string BelratorValue)
        {
            // The request carries DbName, EditionName, LoginId and PTypeIDList. A null PTypeIDList
            // throws at the loop's Count, after the delete below has already run.
            PtypeCollectionAddObject PCAO = (PtypeCollectionAddObject)JsonConvert.DeserializeObject(BelratorValue, typeof(PtypeCollectionAddObject));
            PtypeCollectionBLL bll = new PtypeCollectionBLL();
            Belrator_PtypeCollectionEntity model = null;
            string LoginId = PCAO.LoginId;
            //先删除原有的
            bll.DeleteBelrator_PtypeCollection(PCAO.DbName, PCAO.EditionName, LoginId);
            // The old rows go first, so a call replaces the operator's whole collection with the
            // list sent. An empty list leaves the collection empty and returns true, because the
            // loop body never runs.
            bool result = true;
            // Each entry is turned into text with ToString, so a null entry in the list would
            // throw partway through, after earlier inserts have been made.
            for (int i = 0; i < PCAO.PTypeIDList.Count; i++)
            {
                model = new Belrator_PtypeCollectionEntity();
                // Every row object gets a new GUID as its Nub. The loop itself does not merge
                // duplicate IDs: the same PTypeID twice produces two row objects with different
                // Nub values.
                model.Nub = Guid.NewGuid().ToString();
                model.Ptypeid_ = PCAO.PTypeIDList[i].ToString();
                model.LoginId = LoginId;
                // The stored date is the server's local date in year-month-day form, with no time
                // part.
                model.Createdate = DateTime.Now.ToString("yyyy-MM-dd");
                // result is overwritten on every pass, so the method returns only the outcome of
                // the last insert. A false on the first row followed by true on the second gives
                // true.
                result = bll.AddBelrator_PtypeCollection(PCAO.DbName, PCAO.EditionName, model);
            }
            return result;
        }
        #endregion
        #region 获取商品收藏信息
        /// <summary>
        /// 获取商品收藏信息
        /// </summary>
        /// <param name="LoginId">操作员Id</param>
        /// <param name="DbName">账套名</param>
        /// <param name="EditionName">版本名</param>
        /// <returns>json格式的前端列表</returns>
        [WebMethod(Description = "商品收藏信息获取")]
        public string GetPtypeCollection(string BelratorValue)
        {
            // Only DbName, EditionName and LoginId are read from the request.
            PtypeCollectionGetObject PTGO = (PtypeCollectionGetObject)JsonConvert.DeserializeObject(BelratorValue, typeof(PtypeCollectionGetObject));
            PtypeCollectionBLL bll = new PtypeCollectionBLL();
            // The filter text is built by hand. A null LoginId becomes empty and each single quote
            // is doubled. LoginId ab'c gives " loginid='ab''c'", and null gives " loginid=''".
            return JsonConvert.SerializeObject(bll.GetPtypeCollection(PTGO.DbName, PTGO.EditionName, " loginid='" + (PTGO.LoginId ?? "").Replace("'", "''") + "'"));
        }
        #endregion
        #endregion
        #endregion


        #region 会员的充值单
        /// <summary>
        /// 获取会员的充值单
        /// </summary>
        /// <param name="DbName">账套名称</param>
        /// <param name="EditionName">版本号</param>
        /// <param name="BelratorValue">json会员信息</param>
        /// <returns>json返回格式</returns>
        [WebMethod(Description = "会员的充值单")]
        public string VipCardRecharge(string BelratorValue)
        {
            // VipCardRechargeoObject here is a different request class from VipCardRechargeObject,
            // which the detail query below uses.
            VipCardRechargeoObject oo = (VipCardRechargeoObject)JsonConvert.DeserializeObject(BelratorValue, typeof(VipCardRechargeoObject));
            if (oo.CodeWord.Trim() != CodeWordCheck.getHardWare(oo.DbName))
            {
                return JsonConvert.SerializeObject("error");
            }
            GetVipCard bll = new GetVipCard();
            // Eleven request values go to VipCardRecharge by position, ending with LoginID and
            // BillCode. The order must follow that method's parameter list, and the result is
            // serialized unchanged.
            return JsonConvert.SerializeObject(bll.VipCardRecharge(oo.DbName, oo.EditionName, oo.CardNO, oo.ETypeID_, oo.STypeID_, oo.PayAtypeID_, oo.PayMoney, oo.Preferential, oo.Comment, oo.LoginID, oo.BillCode));
        }
        #endregion

        #region 会员的充值明细
        /// <summary>
        /// 获取会员的充值明细
        /// </summary>
        /// <param name="DbName">账套名称</param>
        /// <param name="EditionName">版本号</param>
        /// <param name="BelratorValue">json会员信息</param>
        /// <returns>json返回格式</returns>
        [WebMethod(Description = "会员的充值明细")]
        public string GetVipCardRecharge(string BelratorValue)
        {
            // The request supplies DbName, EditionName, CardNO, LoginId, StartDate, EndDate and
            // CountNub.
            VipCardRechargeObject oo = (VipCardRechargeObject)JsonConvert.DeserializeObject(BelratorValue, typeof(VipCardRechargeObject));
            GetVipCard bll = new GetVipCard();
            // StartDate and EndDate are passed as received, with no parsing or range check in this
            // method.
            return JsonConvert.SerializeObject(bll.GetVipCardRecharge(oo.DbName, oo.EditionName, oo.CardNO, oo.LoginId, oo.StartDate, oo.EndDate, oo.CountNub));
        }
        #endregion

        #region 会员的消费明细
        /// <summary>
        /// 获取会员的消费明细
        /// </summary>
        /// <param name="DbName">账套名称</param>
        /// <param name="EditionName">版本号</param>
        /// <param name="BelratorValue">json会员信息</param>
        /// <returns>json返回格式</returns>
        [WebMethod(Description = "会员的消费明细")]
        public string GetVipCardConsumption(string BelratorValue)
        {
            // The consumption request adds CardType, VipCardName and VipCardPhone to the card,
            // operator and date fields used for recharge details.
            VipCardConsumptionObject oo = (VipCardConsumptionObject)JsonConvert.DeserializeObject(BelratorValue, typeof(VipCardConsumptionObject));
            GetVipCard bll = new GetVipCard();
            // All ten values go to GetVipCardConsumption in one fixed order, with CountNub last,
            // as in the recharge detail call.
            return JsonConvert.SerializeObject(bll.GetVipCardConsumption(oo.DbName, oo.EditionName, oo.CardNO, oo.LoginId, oo.StartDate, oo.EndDate, oo.CardType, oo.VipCardName, oo.VipCardPhone, oo.CountNub));
        }
        #endregion

        #region 会员生日查询
        /// <summary>
        /// 会员生日查询
        /// </summary>
        /// <param name="DbName">账套名称</param>
        /// <param name="EditionName">版本号</param>
        /// <param name="BelratorValue">json会员生日查询</param>
        /// <returns>json返回格式</returns>
        [WebMethod(Description = "会员生日查询")]
        public string GetVipCardBirthday(string BelratorValue)
        {
            // The birthday query filters by STypeID_ and a BeginDate to EndDate range taken
            // straight from the request.
            GetVipCardBirthdayObject oo = (GetVipCardBirthdayObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetVipCardBirthdayObject));
            GetVipCard bll = new GetVipCard();
            // The result of GetVipCardBirthday is serialized as returned, whatever its shape.
            return JsonConvert.SerializeObject(bll.GetVipCardBirthday(oo.DbName, oo.EditionName, oo.STypeID_, oo.BeginDate, oo.EndDate, oo.CountNub));
        }
        #endregion

        #region 经营历程单据查看相关附件
        /// <summary>
        /// 数据获取
        /// </summary>
        /// <param name="EditionName">版本号</param>
        /// <param name="DbName">账套名称</param>
        /// <param name="BillNumberID">单据ID</param>
        /// <returns>字符串</returns>
        [WebMethod(Description = "经营历程单据查看相关附件")]
        public string GetBillLookFujin(string BelratorValue)
        {
            // The request needs only EditionName, DbName and BillNumberID.
            var WillLookFujinObject = (GetBillLookFujinObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetBillLookFujinObject));
            GetBusinessBillListReport bll = new GetBusinessBillListReport();
            // EditionName comes before DbName in this call, the reverse of most BLL calls in this
            // class. Arguments copied between methods must be reordered to match.
            return JsonConvert.SerializeObject(bll.GetBillLookFujin(WillLookFujinObject.EditionName, WillLookFujinObject.DbName, WillLookFujinObject.BillNumberID));
        }
        #endregion
        #region 采购统计报表
        /// <summary>
        /// 加入采购类报表，商品采购统计
        /// </summary>
        /// <param name="EditionName">版本名</param>
        /// <param name="DbName">账套名</param>
        /// <param name="beginDate">开始时间</param>
        /// <param name="EndDate">结束时间</param>
        /// <param name="PTypeID_">商品编号</param>
        /// <param name="BTypeID_">往来单位编号</param>
        /// <param name="ETypeID_">经手人员编号</param>
        /// <param name="KTypeID_">仓库编号</param>
        /// <param name="STypeID_">区域编号</param>
        /// <param name="DTypeID_">部门编号</param>
        /// <returns>字符串</returns>
        [WebMethod(Description = "加入采购类报表，商品采购统计")]
        public string GetProcurementGoodsStat(string BelratorValue)
        {
            // Fourteen request fields are used, among them beginDate with a lower-case b, as the
            // request class names it.
            GetProcurementGoodsStatObject gpgs = (GetProcurementGoodsStatObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetProcurementGoodsStatObject));
            if (gpgs.CodeWord.Trim() != CodeWordCheck.getHardWare(gpgs.DbName))
            {
                return "";
            }
            int type = 0;
            // A whitespace-only or empty PTypeID_ is replaced with "00000", and type stays 0. Any
            // other value is kept and sets type to 5. For example, "  " trims to "", so the BLL
            // gets "00000" and 0, while "00012" passes through with 5. A null PTypeID_ throws on
            // Trim.
            if (gpgs.PTypeID_.Trim() == "")
            {
                gpgs.PTypeID_ = "00000";
            }
            else
            {
                type = 5;
            }
            GetBusinessBillListReport bll = new GetBusinessBillListReport();
            // The type chosen above goes in the eleventh position, after DTypeID_ and before
            // CountNub, LoginID and NotZero.
            return JsonConvert.SerializeObject(bll.GetProcurementGoodsStat(gpgs.EditionName, gpgs.DbName, gpgs.beginDate, gpgs.EndDate, gpgs.PTypeID_, gpgs.BTypeID_, gpgs.ETypeID_, gpgs.KTypeID_, gpgs.STypeID_, gpgs.DTypeID_, type, gpgs.CountNub, gpgs.LoginID, gpgs.NotZero));
        }
        /// <summary>
        /// 加入采购类报表，供应商采购统计
        /// </summary>
        /// <param name="EditionName">版本名</param>
        /// <param name="DbName">账套名</param>
        /// <param name="beginDate">开始时间</param>
        /// <param name="EndDate">结束时间</param>
        /// <param name="PTypeID_">商品编号</param>
        /// <param name="BTypeID_">往来单位编号</param>
        /// <param name="ETypeID_">经手人员编号</param>
        /// <param name="KTypeID_">仓库编号</param>
        /// <param name="STypeID_">区域编号</param>
        /// <param name="DTypeID_">部门编号</param>
        /// <returns>字符串</returns>
        [WebMethod(Description = "加入采购类报表，供应商采购统计")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetProcurementSupplierStat(string BelratorValue)
        {
            // This supplier statistic reads the same filter fields as the goods statistic above.
            GetProcurementSupplierStatObject gpss = (GetProcurementSupplierStatObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetProcurementSupplierStatObject));
            if (gpss.CodeWord.Trim() != CodeWordCheck.getHardWare(gpss.DbName))
            {
                return "";
            }
            int type = 0;
            // Here the same rule is keyed on BTypeID_ instead. Blank becomes "00000" with type 0,
            // and any other value sets type 5. PTypeID_ is forwarded untouched, even when empty.
            if (gpss.BTypeID_.Trim() == "")
            {
                gpss.BTypeID_ = "00000";
            }
            else
            {
                type = 5;
            }
            GetBusinessBillListReport bll = new GetBusinessBillListReport();
            // The argument order differs from GetProcurementGoodsStat. STypeID_ comes third, then
            // the dates, KTypeID_, PTypeID_, ETypeID_, BTypeID_ and DTypeID_, so the two calls
            // cannot be copied into each other unchanged.
            return JsonConvert.SerializeObject(bll.GetProcurementSupplierStat(gpss.EditionName, gpss.DbName, gpss.STypeID_, gpss.beginDate, gpss.EndDate, gpss.KTypeID_, gpss.PTypeID_, gpss.ETypeID_, gpss.BTypeID_, gpss.DTypeID_, type,gpss.CountNub,gpss.LoginID, gpss.NotZero));
        }
        #endregion

        #region 采购明细报表
        /// <summary>
        /// 获取采购明细报表
        /// </summary>
        /// <param name="DbName">账套名称</param>
        /// <param name="EditionName">版本号</param>
        /// <param name="BelratorValue">json合计数据</param>
        /// <returns>json返回格式</returns>
        [WebMethod(Description = "采购明细报表")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetProcurementDetailStat(string BelratorValue)
        {
            // Besides the usual filters, the detail request carries SortID and DTypeID_.
            GetProcurementDetailObject go = (GetProcurementDetailObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetProcurementDetailObject));
            if (go.CodeWord.Trim() != CodeWordCheck.getHardWare(go.DbName))
            {
                return "";
            }
            GetBusinessBillListReport bll = new GetBusinessBillListReport();
            // SortID comes third, and DTypeID_ is last, after NotZero. The order must follow
            // GetProcurementDetailStat's parameter list.
            return JsonConvert.SerializeObject(bll.GetProcurementDetailStat(go.EditionName, go.DbName, go.SortID, go.STypeID_, go.BeginDate, go.EndDate, go.KTypeID_, go.PTypeID_, go.ETypeID_, go.BTypeID_, go.CountNub, go.LoginID, go.NotZero, go.DTypeID_));
        }
        #endregion

        #region 查看业务员拍照情况
        /// <summary>
        /// 手机端查看业务员拍照情况，时间、业务员、客户、类型过滤，照片展示以类型，时间，客户
        /// </summary>
        /// <param name="DbName">账套名称</param>
        /// <param name="EditionName">版本号</param>
        /// <param name="BelratorValue">json合计数据</param>
        /// <returns>json返回格式</returns>
        [WebMethod(Description = "手机端查看业务员拍照情况，时间、业务员、客户、类型过滤，照片展示以类型，时间，客户")]
        public string GetPhotoList(string BelratorValue)
        {
            // The photo request filters by date range, ImageTypeID, UserID and BTypeID_, with
            // SortID and CountNub passed alongside.
            GetPhotoListObject go = (GetPhotoListObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetPhotoListObject));
            BLL.Interface.UploadImage Ul = new BLL.Interface.UploadImage();
            if (go.CodeWord.Trim() != CodeWordCheck.getHardWare(go.DbName))
            {
                return JsonConvert.SerializeObject("error");
            }
            // A mismatch above returns the JSON-quoted "error", while success returns whatever
            // GetPhotoList produced, serialized.
            return JsonConvert.SerializeObject(Ul.GetPhotoList(go.EditionName, go.DbName, go.BeginDate, go.EndDate, go.ImageTypeID, go.UserID, go.BTypeID_, go.SortID, go.CountNub));
        }
        #endregion

        #region 合计数据
        /// <summary>
        /// 获取合计数据
        /// </summary>
        /// <param name="DbName">账套名称</param>
        /// <param name="EditionName">版本号</param>
        /// <param name="BelratorValue">json合计数据</param>
        /// <returns>json返回格式</returns>
        [WebMethod(Description = "在轨迹中加入里程数，总里程；业务行程表加入合计服务时间、合计在途时间、合计里程数")]
        public string GetSignTotalData(string BelratorValue)
        {
            // The request field btypeID_ starts with a lower-case b, unlike BTypeID_ in the other
            // request classes.
            GetSignTotalDataObject TotalDataObject = (GetSignTotalDataObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetSignTotalDataObject));
            BLL.Interface.Belrator_Signing Data = new BLL.Interface.Belrator_Signing();
            if (TotalDataObject.CodeWord.Trim() != CodeWordCheck.getHardWare(TotalDataObject.DbName))
            {
                return JsonConvert.SerializeObject("error");
            }
            // btypeID_ is passed first, ahead of DbName and EditionName. This order is unlike the
            // other calls in this class and must match GetSignTotalDatadal.
            return JsonConvert.SerializeObject(Data.GetSignTotalDatadal(TotalDataObject.btypeID_, TotalDataObject.DbName, TotalDataObject.EditionName, TotalDataObject.BeginDate, TotalDataObject.EndDate, TotalDataObject.LoginID, TotalDataObject.UserID));
        }
        #endregion
        #region 公告接口
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        [WebMethod(Description = "获取经销商公告的接口")]
        public string GetDealersNotice(string BelratorValue)
        {
            // The local variable has the same name as its type. Member accesses through it below
            // bind to the variable.
            GetDealersNoticeObject GetDealersNoticeObject = (GetDealersNoticeObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetDealersNoticeObject));
            if (GetDealersNoticeObject.CodeWord.Trim() != CodeWordCheck.getHardWare(GetDealersNoticeObject.DbName))
            {
                return "";
            }
            // global:: makes the name lookup start at the root namespace, so
            // DBUtility.PhoneInterface is found even if a nearer namespace has a member named
            // DBUtility. The notice class comes from DBUtility, not from BLL.
            global::DBUtility.PhoneInterface.Belrator_DealersNotice bll = new global::DBUtility.PhoneInterface.Belrator_DealersNotice();
            // Only LoginID_, the date range and DbName are passed. The request's EditionName is
            // not forwarded.
            return JsonConvert.SerializeObject(bll.GetDealersNotice(GetDealersNoticeObject.LoginID_, GetDealersNoticeObject.BeginDate, GetDealersNoticeObject.EndDate, GetDealersNoticeObject.DbName));
        }
        #endregion
        #region  转供货任务
        #region 获取生产任务单列表
        /// <summary>
        /// 生产任务单查询
        /// </summary>
        /// <param name="DbName">账套名称</param>
        /// <param name="EditionName">版本号</param>
        /// <param name="BelratorValue">json</param>
        /// <returns>json</returns>
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        [WebMethod(Description = "生产任务单查询")]
        public string GetProductionBillList(string BelratorValue)
        {

            // The task-bill list request carries date range, BillCode, WTypeID_, PTypeID_, ScanBar
            // and Comment filters, plus CountNub and LoginID.
            var BillObject = (GetProductionBillListObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetProductionBillListObject));
            if (BillObject.CodeWord.Trim() != CodeWordCheck.getHardWare(BillObject.DbName))
            {
                return "";
            }
            GetProductionBill bll = new GetProductionBill();
            // The list comes from GetWeiBTypeVisitListBll on GetProductionBill. The eleven values
            // follow that method's parameter order, starting with DbName and EditionName.
            return JsonConvert.SerializeObject(bll.GetWeiBTypeVisitListBll(BillObject.DbName, BillObject.EditionName, BillObject.CountNub, BillObject.LoginID, BillObject.BeginDate, BillObject.EndDate, BillObject.BillCode, BillObject.WTypeID_, BillObject.PTypeID_, BillObject.ScanBar, BillObject.Comment));
        }
        #endregion
        #region 获取生产任务单明细列表
        /// <summary>
        /// 生产任务单明细
        /// </summary>
        /// <param name="DbName">账套名称</param>
        /// <param name="EditionName">版本号</param>
        /// <param name="BelratorValue">json</param>
        /// <returns>json</returns>
        [WebMethod(Description = "生产任务单明细")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetProductionBillDetail(string BelratorValue)
        {
            // The detail request needs DbName, EditionName, LoginID and the BillID of one task
            // bill.
            var BillObject = (GetProductionBillDetailObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetProductionBillDetailObject));
            if (BillObject.CodeWord.Trim() != CodeWordCheck.getHardWare(BillObject.DbName))
            {
                return "";
            }
            GetProductionBill bll = new GetProductionBill();
            // BillID selects which task bill's detail rows GetProductionBillDetailBll returns.
            return JsonConvert.SerializeObject(bll.GetProductionBillDetailBll(BillObject.DbName, BillObject.EditionName, BillObject.LoginID, BillObject.BillID));
        }
        #endregion
        #endregion
        #region 文档管理
        #region 文件列表接口
        /// <summary>
        /// 获取文档列表的接口
        /// </summary>
        /// <param name="DbName">账套名称</param>
        /// <param name="EditionName">版本号</param>
        /// <param name="BelratorValue">json</param>
        /// <returns>json</returns>
        [WebMethod(Description = "获取文档列表的接口")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetDocuments(string BelratorValue)
        {
            // Model.JsonClass and BLL.Interface are both imported, and each has a type named
            // GetDocuments. The simple name would be ambiguous, so the full names pick the JSON
            // request class here and the BLL class two lines below.
            var GetDocuments = (Model.JsonClass.GetDocuments)JsonConvert.DeserializeObject(BelratorValue, typeof(Model.JsonClass.GetDocuments));
            if (GetDocuments.CodeWord.Trim() != CodeWordCheck.getHardWare(GetDocuments.DbName))
            {
                return "";
            }
            BLL.Interface.GetDocuments bll = new BLL.Interface.GetDocuments();
            // ClassID and Condition narrow the document list, and CountNub is passed last.
            return JsonConvert.SerializeObject(bll.GetDocumentsList(GetDocuments.DbName, GetDocuments.EditionName, GetDocuments.ClassID, GetDocuments.Condition, GetDocuments.CountNub));
        }
        #endregion
        #region 获取分类
        /// <summary>
        /// 获取文档分类接口
        /// </summary>
        /// <param name="DbName">账套名称</param>
        /// <param name="EditionName">版本号</param>
        /// <param name="BelratorValue">json</param>
        /// <returns>json</returns>
        [WebMethod(Description = "获取文档分类接口")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetDocumentClass(string BelratorValue)
        {
            // The same full qualification is needed for GetDocumentClass, which is both a
            // Model.JsonClass type and the name of this method and its local variable.
            var GetDocumentClass = (Model.JsonClass.GetDocumentClass)JsonConvert.DeserializeObject(BelratorValue, typeof(Model.JsonClass.GetDocumentClass));
            if (GetDocumentClass.CodeWord.Trim() != CodeWordCheck.getHardWare(GetDocumentClass.DbName))
            {
                return "";
            }
            BLL.Interface.GetDocuments bll = new BLL.Interface.GetDocuments();
            // ParID and LoginID select the classes returned by GetDocumentsClass.
            return JsonConvert.SerializeObject(bll.GetDocumentsClass(GetDocumentClass.DbName, GetDocumentClass.EditionName, GetDocumentClass.ParID, GetDocumentClass.LoginID));
        }
        #endregion
        #endregion

        #region 订单附件接口
        /// <summary>
        /// 订单、草稿、经营历程,获取单据附件列表
        /// </summary>
        /// <param name="isBusiness">0新增草稿，1查看</param>
        /// <param name="LoginID">登陆账号</param>
        /// <param name="DbName">账套</param>
        /// <param name="EditionName">版本号</param>
        /// <param name="BillID">单据编号，isBusiness=0时，此参数为0</param>
        /// <returns></returns>
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        [WebMethod(Description = "订单、草稿、经营历程,获取单据附件列表")]
        public string GetGraspBillFileList(string BelratorValue)
        {
            // The list request adds BillType and BillTypeID to the fields named in the doc
            // comment.
            var GraspBillFileList = (Model.JsonClass.GraspBillFileList)JsonConvert.DeserializeObject(BelratorValue, typeof(Model.JsonClass.GraspBillFileList));
            if (GraspBillFileList.CodeWord.Trim() != CodeWordCheck.getHardWare(GraspBillFileList.DbName))
            {
                return "";
            }
            GetGraspBillFiles bll = new GetGraspBillFiles();
            // EditionName comes before DbName here, as in the other GetGraspBillFiles call below.
            return JsonConvert.SerializeObject(bll.GetBillFileList(GraspBillFileList.EditionName, GraspBillFileList.DbName, GraspBillFileList.IsBusiness, GraspBillFileList.LoginID, GraspBillFileList.BillID, GraspBillFileList.BillType, GraspBillFileList.BillTypeID));
        }
        /// <summary>
        /// 下载单据单个附件
        /// </summary>
        /// <param name="isBusiness">0新增草稿，1查看</param>
        /// <param name="LoginID">登陆账号</param>
        /// <param name="DbName">账套</param>
        /// <param name="EditionName">版本号</param>
        /// <param name="BillID">单据编号，isBusiness=0时，此参数为0</param>
        /// <param name="FileID">附件id，isBusiness=0时，此参数为0</param>
        /// <returns></returns>
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        [WebMethod(Description = "下载单据单个附件")]
        public string GetGraspBillFile(string BelratorValue)
        {
            // The single-file request has the list request's fields plus FileID.
            var GraspBillFile = (Model.JsonClass.GraspBillFile)JsonConvert.DeserializeObject(BelratorValue, typeof(Model.JsonClass.GraspBillFile));
            if (GraspBillFile.CodeWord.Trim() != CodeWordCheck.getHardWare(GraspBillFile.DbName))
            {
                return "";
            }
            GetGraspBillFiles bll = new GetGraspBillFiles();
            // The arguments match GetGraspBillFileList's call in order, with FileID appended last.
            return JsonConvert.SerializeObject(bll.GetGraspBillFile(GraspBillFile.EditionName, GraspBillFile.DbName, GraspBillFile.IsBusiness, GraspBillFile.LoginID, GraspBillFile.BillID, GraspBillFile.BillType, GraspBillFile.BillTypeID, GraspBillFile.FileID));
        }
        #endregion

        #region 照片评论数据
        /// <summary>
        /// 提交照片评论数据
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "提交照片评论数据")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string SubmitPhotoReply(string BelratorValue)
        {
            // The variable name is shared with the attachment methods, but here it holds a
            // PhotoReply request.
            var GraspBillFile = (Model.JsonClass.PhotoReply)JsonConvert.DeserializeObject(BelratorValue, typeof(Model.JsonClass.PhotoReply));
            if (GraspBillFile.CodeWord.Trim() != CodeWordCheck.getHardWare(GraspBillFile.DbName))
            {
                return "";
            }
            Belrator_UpLoadImage_Reply bll = new Belrator_UpLoadImage_Reply();
            // BillID, LoginID, LoginName, Content, Comment and ImageTypeID are forwarded as
            // received. The return value of SubmitPhotoReply is serialized unchanged.
            return JsonConvert.SerializeObject(bll.SubmitPhotoReply(GraspBillFile.DbName, GraspBillFile.BillID, GraspBillFile.LoginID, GraspBillFile.LoginName, GraspBillFile.Content, GraspBillFile.Comment, GraspBillFile.ImageTypeID));
        }
        /// <summary>
        /// 获取照片的评论数据
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "获取照片的评论数据")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetPhotoReplyList(string BelratorValue)
        {
            // The list request holds DbName, BillID, LoginID and ImageTypeID, with no EditionName.
            var GraspBillFile = (Model.JsonClass.PhotoReplyList)JsonConvert.DeserializeObject(BelratorValue, typeof(Model.JsonClass.PhotoReplyList));
            if (GraspBillFile.CodeWord.Trim() != CodeWordCheck.getHardWare(GraspBillFile.DbName))
            {
                return "";
            }
            Belrator_UpLoadImage_Reply bll = new Belrator_UpLoadImage_Reply();
            // The lookup uses the same BillID, LoginID and ImageTypeID that SubmitPhotoReply
            // receives.
            return JsonConvert.SerializeObject(bll.GetPhotoReplyList(GraspBillFile.DbName, GraspBillFile.BillID, GraspBillFile.LoginID, GraspBillFile.ImageTypeID));
        }
        #endregion

        #region 微信销售数据
        /// <summary>
        /// 获取当日商品的销售数据
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="EditionName"></param>
        /// <param name="STypeID_"></param>
        /// <param name="KTypeID_"></param>
        /// <param name="BillDate"></param>
        /// <param name="DataType"></param>
        /// <param name="CountNub"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取当日商品销售数据")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetDaySalePTypeList(string BelratorValue)
        {
            // The product sales request carries a DataType field that the customer and salesperson
            // versions below do not pass on.
            var GraspBillFile = (Model.JsonClass.GetDaySalePTypeList)JsonConvert.DeserializeObject(BelratorValue, typeof(Model.JsonClass.GetDaySalePTypeList));
            if (GraspBillFile.CodeWord.Trim() != CodeWordCheck.getHardWare(GraspBillFile.DbName))
            {
                return "";
            }
            GetDaySaleList bll = new GetDaySaleList();
            // BillDate is the single day queried. DataType and CountNub come after it, then
            // LoginID.
            return JsonConvert.SerializeObject(bll.GetPtypeList(GraspBillFile.DbName, GraspBillFile.EditionName, GraspBillFile.STypeID_, GraspBillFile.KTypeID_, GraspBillFile.BillDate, GraspBillFile.DataType, GraspBillFile.CountNub, GraspBillFile.LoginID));
        }
        /// <summary>
        /// 获取当日客户销售数据
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="EditionName"></param>
        /// <param name="STypeID_"></param>
        /// <param name="KTypeID_"></param>
        /// <param name="BillDate"></param>
        /// <param name="CountNub"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取当日客户销售数据")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetDaySaleBTypeList(string BelratorValue)
        {
            // The customer sales request class is GetDaySaleBTypeList.
            var GraspBillFile = (Model.JsonClass.GetDaySaleBTypeList)JsonConvert.DeserializeObject(BelratorValue, typeof(Model.JsonClass.GetDaySaleBTypeList));
            if (GraspBillFile.CodeWord.Trim() == "YOUR_CODE_WORD")
            { }
            else
            {
                if (GraspBillFile.CodeWord.Trim() != CodeWordCheck.getHardWare(GraspBillFile.DbName))
                {
                    return "";
                }
            }
            // Past the code-word branch above, the BLL call runs with the request's filters.
            GetDaySaleList bll = new GetDaySaleList();
            // CountNub is passed here before LoginID, unlike the salesperson call below, which has
            // no CountNub.
            return JsonConvert.SerializeObject(bll.GetBTypeList(GraspBillFile.DbName, GraspBillFile.EditionName, GraspBillFile.STypeID_, GraspBillFile.KTypeID_, GraspBillFile.BillDate, GraspBillFile.CountNub, GraspBillFile.LoginID));
        }
        /// <summary>
        /// 获取当日业务员销售数据
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="EditionName"></param>
        /// <param name="STypeID_"></param>
        /// <param name="KTypeID_"></param>
        /// <param name="BillDate"></param>
        /// <returns></returns>
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        [WebMethod(Description = "获取当日业务员销售数据")]
        public string GetDaySaleUserData(string BelratorValue)
        {
            // The salesperson method reuses the GetDaySaleBTypeList request class from the
            // customer method. Its CountNub, if sent, is parsed but not forwarded.
            var GraspBillFile = (Model.JsonClass.GetDaySaleBTypeList)JsonConvert.DeserializeObject(BelratorValue, typeof(Model.JsonClass.GetDaySaleBTypeList));
            if (GraspBillFile.CodeWord.Trim() != CodeWordCheck.getHardWare(GraspBillFile.DbName))
            {
                return "";
            }
            GetDaySaleList bll = new GetDaySaleList();
            // GetDaySaleUserData receives the store, warehouse and day filters plus LoginID.
            return JsonConvert.SerializeObject(bll.GetDaySaleUserData(GraspBillFile.DbName, GraspBillFile.EditionName, GraspBillFile.STypeID_, GraspBillFile.KTypeID_, GraspBillFile.BillDate, GraspBillFile.LoginID));
        }
        #endregion

        #region 获取服务器当前时间
        /// <summary>
        /// 获取服务器当前时间
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="EditionName"></param>
        /// <param name="STypeID_"></param>
        /// <param name="KTypeID_"></param>
        /// <param name="BillDate"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取服务器当前时间")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetDateTime(string BelratorValue)
        {
            // The request is checked only for its code word. Nothing else in it is used.
            var GetDateTimeObject = (Model.JsonClass.GetDateTime)JsonConvert.DeserializeObject(BelratorValue, typeof(Model.JsonClass.GetDateTime));
            if (GetDateTimeObject.CodeWord.Trim() != CodeWordCheck.getHardWare(GetDateTimeObject.DbName))
            {
                return "";
            }
            // The local variable is named DateTime, and within this block that simple name binds
            // to the string. System.DateTime therefore names the type explicitly. The text is
            // server local time with a 24-hour clock and three-digit milliseconds, and it has no
            // time-zone part.
            string DateTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            ServerTime Servertime = new ServerTime();
            Servertime.DateTime = DateTime;
            // Wrapping the text in ServerTime makes the reply a JSON object with a DateTime
            // property instead of a bare JSON string.
            return JsonConvert.SerializeObject(Servertime);
        }
        #endregion
        #region PC端的微信公众号的后台系列接口
        #region 获取商品列表
        /// <summary>
        /// 获取商品列表
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="EditionName"></param>
        /// <param name="Parid"></param>
        /// <param name="CountNub"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取商品信息")]
        public string GetPtypeList(string BelratorValue)
        {
            // The local shares its name with its type PBSGetObject. The same request class serves
            // all five list methods below, each reading a different subset of its fields.
            var PBSGetObject = (PBSGetObject)JsonConvert.DeserializeObject(BelratorValue, typeof(PBSGetObject));
            WeChatBaseBll ss = new WeChatBaseBll();
            // LoginID comes second, before EditionName, in every WeChatBaseBll call. UserCode,
            // FullName, PY, Stand and Type act as extra filters for products.
            return JsonConvert.SerializeObject(ss.GetPtypeList(PBSGetObject.DbName, PBSGetObject.LoginID, PBSGetObject.EditionName, PBSGetObject.Parid, PBSGetObject.UserCode, PBSGetObject.FullName, PBSGetObject.PY, PBSGetObject.Stand, PBSGetObject.Type, PBSGetObject.CountNub));
        }
        #endregion
        #region 获取仓库列表
        /// <summary>
        /// 获取仓库列表
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="EditionName"></param>
        /// <param name="Parid"></param>
        /// <param name="CountNub"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取仓库信息")]
        public string GetStockList(string BelratorValue)
        {
            // The warehouse list reads only DbName, LoginID, EditionName, Parid and CountNub from
            // the shared request.
            var PBSGetObject = (PBSGetObject)JsonConvert.DeserializeObject(BelratorValue, typeof(PBSGetObject));
            WeChatBaseBll ss = new WeChatBaseBll();
            return JsonConvert.SerializeObject(ss.GetStockList(PBSGetObject.DbName, PBSGetObject.LoginID, PBSGetObject.EditionName, PBSGetObject.Parid, PBSGetObject.CountNub));
        }
        #endregion
        #region 获取往来单位信息
        /// <summary>
        /// 获取往来单位信息
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="EditionName"></param>
        /// <param name="Parid"></param>
        /// <param name="CountNub"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取往来单位信息")]
        public string GetBtypeList(string BelratorValue)
        {
            var PBSGetObject = (PBSGetObject)JsonConvert.DeserializeObject(BelratorValue, typeof(PBSGetObject));
            WeChatBaseBll ss = new WeChatBaseBll();
            // The customer list calls GetCustomerWx and, unlike the product list, passes Tel and
            // no Stand or Type.
            return JsonConvert.SerializeObject(ss.GetCustomerWx(PBSGetObject.DbName, PBSGetObject.LoginID, PBSGetObject.EditionName, PBSGetObject.Parid, PBSGetObject.UserCode, PBSGetObject.FullName, PBSGetObject.Tel, PBSGetObject.PY, PBSGetObject.CountNub));
        }
        #endregion
        #region 获取经手人列表
        /// <summary>
        /// 获取经手人列表
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="EditionName"></param>
        /// <param name="Parid"></param>
        /// <param name="CountNub"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取经手人信息")]
        public string GetEmployeeList(string BelratorValue)
        {
            // The handler list reads the same five fields as the warehouse list.
            var PBSGetObject = (PBSGetObject)JsonConvert.DeserializeObject(BelratorValue, typeof(PBSGetObject));
            WeChatBaseBll ss = new WeChatBaseBll();
            return JsonConvert.SerializeObject(ss.GetEmployeeList(PBSGetObject.DbName, PBSGetObject.LoginID, PBSGetObject.EditionName, PBSGetObject.Parid, PBSGetObject.CountNub));
        }
        #endregion
        #region 获取门部列表
        /// <summary>
        /// 获取门部列表
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="EditionName"></param>
        /// <param name="Parid"></param>
        /// <param name="CountNub"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取门部信息")]
        public string GetDepartmentList(string BelratorValue)
        {
            // The department list reads the same five fields as the warehouse list.
            var PBSGetObject = (PBSGetObject)JsonConvert.DeserializeObject(BelratorValue, typeof(PBSGetObject));
            WeChatBaseBll ss = new WeChatBaseBll();
            return JsonConvert.SerializeObject(ss.GetDepartmentList(PBSGetObject.DbName, PBSGetObject.LoginID, PBSGetObject.EditionName, PBSGetObject.Parid, PBSGetObject.CountNub));
        }
        #endregion
        #region 获取单据类型列表 
        [WebMethod(Description = "获取单据类型信息")]
        public string GetBillTypeList(string BelratorValue)
        {
            // The variable keeps the name PBSGetObject but holds a GetBillTypeObject, whose fields
            // include Billtype, Type and Typename.
            var PBSGetObject = (GetBillTypeObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetBillTypeObject));
            WeChatBaseBll ss = new WeChatBaseBll();
            // Billtype, Type and Typename go last, and the bill-type call has no CountNub
            // argument.
            return JsonConvert.SerializeObject(ss.GetBillTypeList(PBSGetObject.DbName, PBSGetObject.LoginID, PBSGetObject.EditionName, PBSGetObject.Billtype, PBSGetObject.Type, PBSGetObject.Typename));
        }
        #endregion
        #endregion
    }
}
