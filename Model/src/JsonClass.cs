using System;
using System.Collections.Generic;

namespace Model
{
    // Namespace holding the request and reply shapes. Each class is a flat shape
    // with a plain backing field per property, so the property names are the names callers see.
    namespace JsonClass
    {

        ///  <summary>
        /// 返回结果类
        /// </summary>
        public class ReturnList
        {
            private string success;
            private string msgtype;
            private string detail;

            public ReturnList()
            {

            }
            public string Success
            {
                get { return success; }
                set { success = value; }
            }
            public string MsgType
            {
                get { return msgtype; }
                set { msgtype = value; }
            }
            public string Detail
            {
                get { return detail; }
                set { detail = value; }
            }
        }
        /// <summary>
        /// VIP会员卡充值类
        /// </summary>
        public class VipCardRechargeoObject
        {
            /// <summary>
            /// 数据库名,hy
            /// </summary>
            private string dbname;
            /// <summary>
            /// 版本号
            /// </summary>
            private string editionname;
            /// <summary>
            /// 会员卡号
            /// </summary>
            private string cardno;
            /// <summary>
            /// 充值类型
            /// </summary>
            private string etypeid_;
            /// <summary>
            /// 卡类型
            /// </summary>
            private string stypeid_;
            /// <summary>
            /// 收款方式
            /// </summary>
            private string payatypeid_;
            /// <summary>
            /// 收到金额
            /// </summary>
            private string paymoney;
            /// <summary>
            /// 优惠金额
            /// </summary>
            private string preferential;
            /// <summary>
            /// 备注
            /// </summary>
            private string comment;
            /// <summary>
            /// 单据编号
            /// </summary>
            private string billcode;
            /// <summary>
            /// 密钥
            /// </summary>
            string codeword;
            /// <summary>
            /// 员工Ld
            /// </summary>
            private string loginid;
            /// <summary>
            /// 数据库名,hy
            /// </summary>
            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }
            /// <summary>
            /// 版本号
            /// </summary>
            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }
            /// <summary>
            /// 会员卡号
            /// </summary>
            public string CardNO
            {
                get { return cardno; }
                set { cardno = value; }
            }
            /// <summary>
            /// 充值类型
            /// </summary>
            public string ETypeID_
            {
                get { return etypeid_; }
                set { etypeid_ = value; }
            }
            /// <summary>
            /// 卡类型
            /// </summary>
            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }
            /// <summary>
            /// 收款方式
            /// </summary>
            public string PayAtypeID_
            {
                get { return payatypeid_; }
                set { payatypeid_ = value; }
            }
            /// <summary>
            /// 收到金额
            /// </summary>
            public string PayMoney
            {
                get { return paymoney; }
                set { paymoney = value; }
            }
            /// <summary>
            /// 优惠金额
            /// </summary>
            public string Preferential
            {
                get { return preferential; }
                set { preferential = value; }
            }
            /// <summary>
            /// 备注
            /// </summary>
            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }
            /// <summary>
            /// 单据编号
            /// </summary>
            public string BillCode
            {
                get { return billcode; }
                set { billcode = value; }
            }
            /// <summary>
            /// 密钥
            /// </summary>
            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
            /// <summary>
            /// 员工Ld
            /// </summary>
            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }
        }
        /// <summary>
        /// 上传付款记录类
        /// </summary>
        public class UpLoadBtyBcardRootObject
        {
            private string dbname;
            private string editionname;
            private string btypeid_;
            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }
            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }
            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }
        }
        /// <summary>
        /// 查询考勤状态
        /// </summary>
        public class GetUserKaoQinState
        {
            private string dbname;
            private string loginid;
            private string editionname;
            private string codeword;
            private string teamid;
            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string TeamID
            {
                get { return teamid; }
                set { teamid = value; }
            }
        }
        /// <summary>
        /// 上传考勤
        /// </summary>
        public class SubmitKaoQinSay
        {
            private string dbname;
            private string loginid;
            private string editionname;
            private string signtype;
            private string signid;
            private string date;
            private string say;
            private string codeword;
            private string teamid;
            private string timeid;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string SignType
            {
                get { return signtype; }
                set { signtype = value; }
            }

            public string SignID
            {
                get { return signid; }
                set { signid = value; }
            }

            public string Date
            {
                get { return date; }
                set { date = value; }
            }

            public string Say
            {
                get { return say; }
                set { say = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string TeamID
            {
                get { return teamid; }
                set { teamid = value; }
            }

            public string TimeID
            {
                get { return timeid; }
                set { timeid = value; }
            }
        }
        public class SubmitUserKaoQin
        {
            private string dbname;
            private string loginid;
            private string loginname;
            private string editionname;
            private string codeword;
            private string teamid;
            private string timeid;
            private string signtype;
            private string phonenum;
            private string longitude;
            private string latitude;
            private string address;
            private string distance;
            private string image1;
            private string image2;
            private string image3;
            private string say;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string LoginName
            {
                get { return loginname; }
                set { loginname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string TeamID
            {
                get { return teamid; }
                set { teamid = value; }
            }

            public string TimeID
            {
                get { return timeid; }
                set { timeid = value; }
            }

            public string SignType
            {
                get { return signtype; }
                set { signtype = value; }
            }

            public string PhoneNum
            {
                get { return phonenum; }
                set { phonenum = value; }
            }

            public string Longitude
            {
                get { return longitude; }
                set { longitude = value; }
            }

            public string Latitude
            {
                get { return latitude; }
                set { latitude = value; }
            }

            public string Address
            {
                get { return address; }
                set { address = value; }
            }

            public string Distance
            {
                get { return distance; }
                set { distance = value; }
            }

            public string Image1
            {
                get { return image1; }
                set { image1 = value; }
            }

            public string Image2
            {
                get { return image2; }
                set { image2 = value; }
            }

            public string Image3
            {
                get { return image3; }
                set { image3 = value; }
            }

            public string Say
            {
                get { return say; }
                set { say = value; }
            }
        }
        public class GetUserKaoQinList
        {
            private string dbname;
            private string loginid;
            private string editionname;
            private string begindate;
            private string enddate;
            private string useid;
            private string state;
            private string oneself;
            private string codeword;
            private string teamid;
            private string countnub;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string UseID
            {
                get { return useid; }
                set { useid = value; }
            }

            public string State
            {
                get { return state; }
                set { state = value; }
            }

            public string OneSelf
            {
                get { return oneself; }
                set { oneself = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string TeamID
            {
                get { return teamid; }
                set { teamid = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }
        }
        /// <summary>
        /// 获取商品AR统计报表
        /// </summary>
        public class GetStockARTotalReport
        {
            private string dbname;
            private string editionname;
            private string ktypeid;
            private string codeword;
            private string stypeid;
            private string loginid;
            private string begindate;
            private string enddate;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string KTypeID_
            {
                get { return ktypeid; }
                set { ktypeid = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string STypeID_
            {
                get { return stypeid; }
                set { stypeid = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }
        }
        /// <summary>
        /// 查找单据索引详细类
        /// </summary>
        public class BillList
        {
            #region MyRegion
            private string billnumberid;
            private string comment;
            private string detailrowid;
            private string ktypeid2_;
            private string ktypeid_;
            private string pdadiscount;
            private string pdadiscountprice;
            private string stockUniqueId;
            private string colorid;
            private string colorname;
            private string sizeid;
            private string sizename;
            private string stypeid_;
            private string pdaprice;
            private string pdaqty;
            private string ptypeid_;
            private string ptypename;
            private string uintname;
            private string uintrate;
            private string unitid_;
            private string unitnum;
            private string detailtype;
            private string usedtype;
            private string serial;
            private string goodsorder;
            private string goodsnumber;
            private string producedate;
            private string validdate;
            private string orderid;
            private string parbarcode;
            private string packqty;
            private string preferentotal;
            private string distTotal;
            private string stockQty;
            #endregion

            /// <summary>
            /// 单据ID（相当于单据编号）
            /// </summary>
            public string BillNumberID
            {
                get { return billnumberid; }
                set { billnumberid = value; }
            }
            /// <summary>
            /// 备注
            /// </summary>
            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }
            /// <summary>
            /// 单据索引的ID
            /// </summary>
            public string DetailRowID
            {
                get { return detailrowid; }
                set { detailrowid = value; }
            }
            /// <summary>
            /// 调入仓库ID
            /// 调入仓库ID
            /// </summary>
            public string KTypeID2_
            {
                get { return ktypeid2_; }
                set { ktypeid2_ = value; }
            }
            /// <summary>
            /// 仓库ID
            /// </summary>
            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }
            /// <summary>
            /// 分享到微信的单价折扣
            /// </summary>
            public string PDADiscount
            {
                get { return pdadiscount; }
                set { pdadiscount = value; }
            }
            /// <summary>
            /// 优惠金额(这个是总优惠金额)
            /// </summary>
            public string PDADiscountPrice
            {
                get { return pdadiscountprice; }
                set { pdadiscountprice = value; }
            }
            /// <summary>
            /// 商品唯一ID
            /// </summary>
            public string stockuniqueid
            {
                get { return stockUniqueId; }
                set { stockUniqueId = value; }
            }
            /// <summary>
            /// 商品颜色ID
            /// </summary>
            public string ColorID
            {
                get { return colorid; }
                set { colorid = value; }
            }
            /// <summary>
            /// 商品颜色名称
            /// </summary>
            public string ColorName
            {
                get { return colorname; }
                set { colorname = value; }
            }
            /// <summary>
            /// 商品尺码ID
            /// </summary>
            public string SizeID
            {
                get { return sizeid; }
                set { sizeid = value; }
            }
            /// <summary>
            /// 商品尺码名称
            /// </summary>
            public string SizeName
            {
                get { return sizename; }
                set { sizename = value; }
            }
            /// <summary>
            /// 卡类id
            /// </summary>
            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }
            /// <summary>
            /// 商品单价
            /// </summary>
            public string PDAPrice
            {
                get { return pdaprice; }
                set { pdaprice = value; }
            }
            /// <summary>
            /// 商品数量
            /// </summary>
            public string PDAQty
            {
                get { return pdaqty; }
                set { pdaqty = value; }
            }
            /// <summary>
            /// Product ID of the line; this one has no summary comment, unlike the copy of it in
            /// YanhuoBillList.
            /// </summary>
            public string PTypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }
            /// <summary>
            /// 商品名称
            /// </summary>
            public string PTypeName
            {
                get { return ptypename; }
                set { ptypename = value; }
            }
            /// <summary>
            /// 单位名称
            /// </summary>
            public string UintName
            {
                get { return uintname; }
                set { uintname = value; }
            }
            /// <summary>
            /// 商品单位换算率
            /// </summary>
            public string UintRate
            {
                get { return uintrate; }
                set { uintrate = value; }
            }
            /// <summary>
            /// 商品单位ID
            /// </summary>
            public string UnitID_
            {
                get { return unitid_; }
                set { unitid_ = value; }
            }
            /// <summary>
            /// 商品单位数量
            /// </summary>
            public string UnitNum
            {
                get { return unitnum; }
                set { unitnum = value; }
            }
            /// <summary>
            /// 单据索引大类型（1为商业，2为收付款，3为定制）
            /// </summary>
            public string DetailType
            {
                get { return detailtype; }
                set { detailtype = value; }
            }
            /// <summary>
            /// 单据索引小类型（单据状态0为草稿，1为完成）
            /// </summary>
            public string UsedType
            {
                get { return usedtype; }
                set { usedtype = value; }
            }
            /// <summary>
            /// 虚拟条码
            /// </summary>
            public string Serial
            {
                get { return serial; }
                set { serial = value; }
            }
            /// <summary>
            /// 订单序号
            /// </summary>
            public string Goodsorder
            {
                get { return goodsorder; }
                set { goodsorder = value; }
            }
            /// <summary>
            /// 商品批号
            /// </summary>
            public string Goodsnumber
            {
                get { return goodsnumber; }
                set { goodsnumber = value; }
            }
            /// <summary>
            /// 生产日期
            /// </summary>
            public string Producedate
            {
                get { return producedate; }
                set { producedate = value; }
            }
            /// <summary>
            /// 有效期至
            /// </summary>
            public string Validdate
            {
                get { return validdate; }
                set { validdate = value; }
            }
            /// <summary>
            /// 订单单ID
            /// </summary>
            public string OrderID
            {
                get { return orderid; }
                set { orderid = value; }
            }
            /// <summary>
            /// 母商品条码
            /// </summary>
            public string ParBarcode
            {
                get { return parbarcode; }
                set { parbarcode = value; }
            }
            /// <summary>
            /// 包装数量
            /// </summary>
            public string PackQty
            {
                get { return packqty; }
                set { packqty = value; }
            }
            /// <summary>
            /// 会员优惠金额
            /// </summary>
            public string PreferenTotal
            {
                get { return preferentotal; }
                set { preferentotal = value; }
            }
            /// <summary>
            /// 分配条数
            /// </summary>
            public string DistTotal
            {
                get { return distTotal; }
                set { distTotal = value; }
            }
            /// <summary>
            /// 库存数量
            /// </summary>
            public string StockQty
            {
                get { return stockQty; }
                set { stockQty = value; }
            }
        }
        /// <summary>
        /// 查找单据索引类
        /// </summary>
        public class Billndex
        {
            private string stypeid_;
            private string stypeid2_;
            private string imgIn;
            private string loginId;
            private string loginName;
            private string barterType;
            private string btypeid_;
            private string billdate;
            private string billcode;
            private string billnumberid;
            private string billtype;
            private string billtypeid;
            private string comment;
            private string dtypeid_;
            private string etypeid_;
            private string ktypeid2_;
            private string ktypeid_;
            private string pricetrack;
            private string userfullname;
            private string usertypeid;
            private string logindate;
            private string preferencemoney;
            private string payatypeid_;
            private string payatypename;
            private string paymoney;
            private string sumqty;
            private string sumtotal;
            private string ordercode;
            private string vipcardid;
            private string isdealer;
            private string billimage;
            private string billimage2;
            private string billimage3;
            private string ifeditbill;
            private string posid;
            private string cargoid;
            private string cargoname;
            private string cargoid2;
            private string cargoname2;
            private string dlyaccount;
            private string explain;
            private string phid;
            /// <summary>
            /// 卡类ID_
            /// </summary>
            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }
            /// <summary>
            /// 卡类ID2
            /// </summary>
            public string STypeID2_
            {
                get { return stypeid2_; }
                set { stypeid2_ = value; }
            }

            /// <summary>
            /// 是否换购
            /// </summary>
            public string ImgIn
            {
                get { return imgIn; }
                set { imgIn = value; }
            }
            /// <summary>
            /// 登录员工ID
            /// </summary>
            public string LoginId
            {
                get { return loginId; }
                set { loginId = value; }
            }
            /// <summary>
            /// 登录员工名称
            /// </summary>
            public string LoginName
            {
                get { return loginName; }
                set { loginName = value; }
            }
            /// <summary>
            /// 换购类型0积分,1现金
            /// </summary>
            public string BarterType
            {
                get { return barterType; }
                set { barterType = value; }
            }
            /// <summary>
            /// 往来单位ID
            /// </summary>
            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }
            /// <summary>
            /// 单据的日期
            /// </summary>
            public string BillDate
            {
                get { return billdate; }
                set { billdate = value; }
            }
            /// <summary>
            /// 单据编号
            /// </summary>
            public string BillCode
            {
                get { return billcode; }
                set { billcode = value; }
            }
            /// <summary>
            /// 单据编号（相当于单据的ID）
            /// </summary>
            public string BillNumberID
            {
                get { return billnumberid; }
                set { billnumberid = value; }
            }
            /// <summary>
            /// 单据类型名称
            /// </summary>
            public string BillType
            {
                get { return billtype; }
                set { billtype = value; }
            }
            /// <summary>
            /// 单据类型ID
            /// </summary>
            public string BillTypeID
            {
                get { return billtypeid; }
                set { billtypeid = value; }
            }
            /// <summary>
            /// 单据备注
            /// </summary>
            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }
            /// <summary>
            /// 单据成交方式的ID
            /// </summary>
            public string DTypeID_
            {
                get { return dtypeid_; }
                set { dtypeid_ = value; }
            }
            /// <summary>
            /// 员工ID
            /// </summary>
            public string ETypeID_
            {
                get { return etypeid_; }
                set { etypeid_ = value; }
            }
            /// <summary>
            /// 调入单位ID,转仓
            /// </summary>
            public string KTypeID2_
            {
                get { return ktypeid2_; }
                set { ktypeid2_ = value; }
            }
            /// <summary>
            /// 仓库ID
            /// </summary>
            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }
            /// <summary>
            /// 价格方式0=零售1-10=价格1-10
            /// </summary>
            public string PriceTrack
            {
                get { return pricetrack; }
                set { pricetrack = value; }
            }
            /// <summary>
            /// 员工姓名
            /// </summary>
            public string UserFullName
            {
                get { return userfullname; }
                set { userfullname = value; }
            }
            /// <summary>
            /// 员工类型ID
            /// </summary>
            public string UserTypeID
            {
                get { return usertypeid; }
                set { usertypeid = value; }
            }
            /// <summary>
            /// 提交日期时间
            /// </summary>
            public string Logindate
            {
                get { return logindate; }
                set { logindate = value; }
            }
            /// <summary>
            /// 优惠金额
            /// </summary>
            public string PreferenceMoney
            {
                get { return preferencemoney; }
                set { preferencemoney = value; }
            }
            /// <summary>
            /// 收付款方式ID
            /// </summary>
            public string PayATypeID_
            {
                get { return payatypeid_; }
                set { payatypeid_ = value; }
            }
            /// <summary>
            /// 收付款方式名称
            /// </summary>
            public string PayATypeName
            {
                get { return payatypename; }
                set { payatypename = value; }
            }
            /// <summary>
            /// 收付款金额
            /// </summary>
            public string PayMoney
            {
                get { return paymoney; }
                set { paymoney = value; }
            }
            /// <summary>
            /// 总数量
            /// </summary>
            public string sumQty
            {
                get { return sumqty; }
                set { sumqty = value; }
            }
            /// <summary>
            /// 总金额
            /// </summary>
            public string sumTotal
            {
                get { return sumtotal; }
                set { sumtotal = value; }
            }
            /// <summary>
            /// 订单号
            /// </summary>
            public string OrderCode
            {
                get { return ordercode; }
                set { ordercode = value; }
            }
            /// <summary>
            /// 会员卡ID
            /// </summary>
            public string VipCardID
            {
                get { return vipcardid; }
                set { vipcardid = value; }
            }
            /// <summary>
            /// 是否推荐订货会员
            /// </summary>
            public string isDEALER
            {
                get { return isdealer; }
                set { isdealer = value; }
            }
            /// <summary>
            /// 单据图片
            /// </summary>
            public string BillImage
            {
                get { return billimage; }
                set { billimage = value; }
            }
            /// <summary>
            /// 单据审核图片
            /// </summary>
            public string BillImage2
            {
                get { return billimage2; }
                set { billimage2 = value; }
            }
            /// <summary>
            /// 单据经办图片
            /// </summary>
            public string BillImage3
            {
                get { return billimage3; }
                set { billimage3 = value; }
            }
            /// <summary>
            /// 是否允许修改单据
            /// </summary>
            public string IfEditBill
            {
                get { return ifeditbill; }
                set { ifeditbill = value; }
            }
            /// <summary>
            /// 设备号(自己编号)
            /// </summary>
            public string PosID
            {
                get { return posid; }
                set { posid = value; }
            }
            /// <summary>
            /// 往来单位线路id
            /// </summary>
            public string CargoID
            {
                get { return cargoid; }
                set { cargoid = value; }
            }
            /// <summary>
            /// 往来单位线路名称
            /// </summary>
            public string CargoName
            {
                get { return cargoname; }
                set { cargoname = value; }
            }
            /// <summary>
            /// 往来单位地址id
            /// </summary>
            public string CargoID2
            {
                get { return cargoid2; }
                set { cargoid2 = value; }
            }
            /// <summary>
            /// 往来单位地址名称
            /// </summary>
            public string CargoName2
            {
                get { return cargoname2; }
                set { cargoname2 = value; }
            }
            /// <summary>
            /// 往来单位挂账id
            /// </summary>
            public string DlyAccount
            {
                get { return dlyaccount; }
                set { dlyaccount = value; }
            }
            /// <summary>
            /// 收发说明
            /// </summary>
            public string Explain
            {
                get { return explain; }
                set { explain = value; }
            }
            /// <summary>
            /// 价格ID
            /// </summary>
            public string PHID
            {
                get { return phid; }
                set { phid = value; }
            }
        }
        /// <summary>
        /// 单据类 中的根对象包含单据索引列表
        /// </summary>
        public class RootObject
        {
            private List<BillList> billlist;
            private string billnumberid;
            private string dbname;
            private string editionname;

            private Billndex billndex;
            /// <summary>
            /// 单据详细列表
            /// </summary>
            public List<BillList> BillList
            {
                get { return billlist; }
                set { billlist = value; }
            }
            /// <summary>
            /// 单据ID
            /// </summary>
            public string BillNumberID
            {
                get { return billnumberid; }
                set { billnumberid = value; }
            }
            /// <summary>
            /// 数据库名
            /// </summary>
            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }
            /// <summary>
            /// 硬件编号
            /// </summary>
            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }
            /// <summary>
            /// 查找单据索引类
            /// </summary>
            public Billndex Billndex
            {
                get { return billndex; }
                set { billndex = value; }
            }
        }
        /// <summary>
        /// (试穿和试吃)查找单据索引详细类
        /// </summary>
        public class YanhuoBillList
        {
            #region MyRegion
            private string billnumberid;
            private string comment;
            private string detailrowid;
            private string ktypeid2_;
            private string ktypeid_;
            private string pdadiscount;
            private string pdadiscountprice;
            private string stockUniqueId;
            private string colorid;
            private string colorname;
            private string sizeid;
            private string sizename;
            private string stypeid_;
            private string pdaprice;
            private string pdaqty;
            private string ptypeid_;
            private string ptypename;
            private string uintname;
            private string uintrate;
            private string unitid_;
            private string unitnum;
            private string detailtype;
            private string usedtype;
            private string serial;
            private string goodsorder;
            private string goodsnumber;
            private string producedate;
            private string validdate;
            private string orderid;
            private string parbarcode;
            private string packqty;
            private string preferentotal;
            #endregion

            /// <summary>
            /// 单据ID（相当于单据编号）
            /// </summary>
            public string BillNumberID
            {
                get { return billnumberid; }
                set { billnumberid = value; }
            }
            /// <summary>
            /// 备注
            /// </summary>
            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }
            /// <summary>
            /// 单据索引的ID
            /// </summary>
            public string DetailRowID
            {
                get { return detailrowid; }
                set { detailrowid = value; }
            }
            /// <summary>
            /// 调入仓库ID
            /// 调入仓库ID
            /// </summary>
            public string KTypeID2_
            {
                get { return ktypeid2_; }
                set { ktypeid2_ = value; }
            }
            /// <summary>
            /// 仓库ID
            /// </summary>
            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }
            /// <summary>
            /// 分享到微信的单价折扣
            /// </summary>
            public string PDADiscount
            {
                get { return pdadiscount; }
                set { pdadiscount = value; }
            }
            /// <summary>
            /// 优惠金额(这个是总优惠金额)
            /// </summary>
            public string PDADiscountPrice
            {
                get { return pdadiscountprice; }
                set { pdadiscountprice = value; }
            }
            /// <summary>
            /// 商品唯一ID
            /// </summary>
            public string stockuniqueid
            {
                get { return stockUniqueId; }
                set { stockUniqueId = value; }
            }
            /// <summary>
            /// 商品颜色ID
            /// </summary>
            public string ColorID
            {
                get { return colorid; }
                set { colorid = value; }
            }
            /// <summary>
            /// 商品颜色名称
            /// </summary>
            public string ColorName
            {
                get { return colorname; }
                set { colorname = value; }
            }
            /// <summary>
            /// 商品尺码ID
            /// </summary>
            public string SizeID
            {
                get { return sizeid; }
                set { sizeid = value; }
            }
            /// <summary>
            /// 商品尺码名称
            /// </summary>
            public string SizeName
            {
                get { return sizename; }
                set { sizename = value; }
            }
            /// <summary>
            /// 卡类
            /// </summary>
            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }
            /// <summary>
            /// 商品单价
            /// </summary>
            public string PDAPrice
            {
                get { return pdaprice; }
                set { pdaprice = value; }
            }
            /// <summary>
            /// 商品数量
            /// </summary>
            public string PDAQty
            {
                get { return pdaqty; }
                set { pdaqty = value; }
            }
            /// <summary>
            /// 商品ID
            /// </summary>
            public string PTypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }
            /// <summary>
            /// 商品名称
            /// </summary>
            public string PTypeName
            {
                get { return ptypename; }
                set { ptypename = value; }
            }
            /// <summary>
            /// 单位名称
            /// </summary>
            public string UintName
            {
                get { return uintname; }
                set { uintname = value; }
            }
            /// <summary>
            /// 商品单位换算率
            /// </summary>
            public string UintRate
            {
                get { return uintrate; }
                set { uintrate = value; }
            }
            /// <summary>
            /// 商品单位ID
            /// </summary>
            public string UnitID_
            {
                get { return unitid_; }
                set { unitid_ = value; }
            }
            /// <summary>
            /// 商品单位数量
            /// </summary>
            public string UnitNum
            {
                get { return unitnum; }
                set { unitnum = value; }
            }
            /// <summary>
            /// 单据索引大类型（1为商业，2为收付款，3为定制）
            /// </summary>
            public string DetailType
            {
                get { return detailtype; }
                set { detailtype = value; }
            }
            /// <summary>
            /// 单据索引小类型（单据状态0为草稿，1为完成）
            /// </summary>
            public string UsedType
            {
                get { return usedtype; }
                set { usedtype = value; }
            }
            /// <summary>
            /// 虚拟条码
            /// </summary>
            public string Serial
            {
                get { return serial; }
                set { serial = value; }
            }
            /// <summary>
            /// 订单序号
            /// </summary>
            public string Goodsorder
            {
                get { return goodsorder; }
                set { goodsorder = value; }
            }
            /// <summary>
            /// 商品批号
            /// </summary>
            public string Goodsnumber
            {
                get { return goodsnumber; }
                set { goodsnumber = value; }
            }
            /// <summary>
            /// 生产日期
            /// </summary>
            public string Producedate
            {
                get { return producedate; }
                set { producedate = value; }
            }
            /// <summary>
            /// 有效期至
            /// </summary>
            public string Validdate
            {
                get { return validdate; }
                set { validdate = value; }
            }
            /// <summary>
            /// 订单单ID
            /// </summary>
            public string OrderID
            {
                get { return orderid; }
                set { orderid = value; }
            }
            /// <summary>
            /// 母商品条码
            /// </summary>
            public string ParBarcode
            {
                get { return parbarcode; }
                set { parbarcode = value; }
            }
            /// <summary>
            /// 包装数量
            /// </summary>
            public string PackQty
            {
                get { return packqty; }
                set { packqty = value; }
            }
            /// <summary>
            /// 会员优惠金额
            /// </summary>
            public string PreferenTotal
            {
                get { return preferentotal; }
                set { preferentotal = value; }
            }
        }
        /// <summary>
        /// (试穿和试吃)查找单据索引类
        /// </summary>
        public class YanhuoBillndex
        {
            private string stypeid_;
            private string stypeid2_;
            private string imgIn;
            private string loginId;
            private string loginName;
            private string barterType;
            private string btypeid_;
            private string billdate;
            private string billcode;
            private string billnumberid;
            private string billtype;
            private string billtypeid;
            private string comment;
            private string dtypeid_;
            private string etypeid_;
            private string ktypeid2_;
            private string ktypeid_;
            private string pricetrack;
            private string userfullname;
            private string usertypeid;
            private string logindate;
            private string preferencemoney;
            private string payatypeid_;
            private string payatypename;
            private string paymoney;
            private string sumqty;
            private string sumtotal;
            private string ordercode;
            private string vipcardid;
            /// <summary>
            /// 卡类
            /// </summary>
            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }
            /// <summary>
            /// STypeID
            /// </summary>
            public string STypeID2_
            {
                get { return stypeid2_; }
                set { stypeid2_ = value; }
            }

            /// <summary>
            /// 是否换单据
            /// </summary>
            public string ImgIn
            {
                get { return imgIn; }
                set { imgIn = value; }
            }
            /// <summary>
            /// 登录员工ID
            /// </summary>
            public string LoginId
            {
                get { return loginId; }
                set { loginId = value; }
            }
            /// <summary>
            /// 登录员工名称
            /// </summary>
            public string LoginName
            {
                get { return loginName; }
                set { loginName = value; }
            }
            /// <summary>
            /// 换单据类型0积分,1现金
            /// </summary>
            public string BarterType
            {
                get { return barterType; }
                set { barterType = value; }
            }
            /// <summary>
            /// 往来单位ID
            /// </summary>
            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }
            /// <summary>
            /// 按天添加日期（有日期没有时间）0000-00-00
            /// </summary>
            public string BillDate
            {
                get { return billdate; }
                set { billdate = value; }
            }
            /// <summary>
            /// 销售NO.
            /// </summary>
            public string BillCode
            {
                get { return billcode; }
                set { billcode = value; }
            }
            /// <summary>
            /// 单据编号
            /// </summary>
            public string BillNumberID
            {
                get { return billnumberid; }
                set { billnumberid = value; }
            }
            /// <summary>
            /// 单据类型
            /// </summary>
            public string BillType
            {
                get { return billtype; }
                set { billtype = value; }
            }
            /// <summary>
            /// 单据类型ID
            /// </summary>
            public string BillTypeID
            {
                get { return billtypeid; }
                set { billtypeid = value; }
            }
            /// <summary>
            /// 单据备注
            /// </summary>
            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }
            /// <summary>
            /// 成交方式的ID
            /// </summary>
            public string DTypeID_
            {
                get { return dtypeid_; }
                set { dtypeid_ = value; }
            }
            /// <summary>
            /// 员工ID
            /// </summary>
            public string ETypeID_
            {
                get { return etypeid_; }
                set { etypeid_ = value; }
            }
            /// <summary>
            /// 调入方
            /// </summary>
            public string KTypeID2_
            {
                get { return ktypeid2_; }
                set { ktypeid2_ = value; }
            }
            /// <summary>
            /// 仓库ID
            /// </summary>
            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }
            /// <summary>
            /// 价格轨迹：1=进价,2-9: 价格1-9
            /// </summary>
            public string PriceTrack
            {
                get { return pricetrack; }
                set { pricetrack = value; }
            }
            /// <summary>
            /// 员工姓名
            /// </summary>
            public string UserFullName
            {
                get { return userfullname; }
                set { userfullname = value; }
            }
            /// <summary>
            /// 员工类型ID
            /// </summary>
            public string UserTypeID
            {
                get { return usertypeid; }
                set { usertypeid = value; }
            }
            /// <summary>
            /// 按时间添加日期（有日期也有时间）0000-00-00 00:00:00
            /// </summary>
            public string Logindate
            {
                get { return logindate; }
                set { logindate = value; }
            }
            /// <summary>
            /// 优惠金额
            /// </summary>
            public string PreferenceMoney
            {
                get { return preferencemoney; }
                set { preferencemoney = value; }
            }
            /// <summary>
            /// 结算账户ID
            /// </summary>
            public string PayATypeID_
            {
                get { return payatypeid_; }
                set { payatypeid_ = value; }
            }
            /// <summary>
            /// 结算账户名称
            /// </summary>
            public string PayATypeName
            {
                get { return payatypename; }
                set { payatypename = value; }
            }
            /// <summary>
            /// 收款
            /// </summary>
            public string PayMoney
            {
                get { return paymoney; }
                set { paymoney = value; }
            }
            /// <summary>
            /// 总数量
            /// </summary>
            public string sumQty
            {
                get { return sumqty; }
                set { sumqty = value; }
            }
            /// <summary>
            /// 总金额
            /// </summary>
            public string sumTotal
            {
                get { return sumtotal; }
                set { sumtotal = value; }
            }
            /// <summary>
            /// 订单号
            /// </summary>
            public string OrderCode
            {
                get { return ordercode; }
                set { ordercode = value; }
            }
            /// <summary>
            /// 会员卡ID
            /// </summary>
            public string VipCardID
            {
                get { return vipcardid; }
                set { vipcardid = value; }
            }
        }
        /// <summary>
        /// 单据类 中的根对象包含单据索引列表(试吃和试穿)
        /// </summary>
        public class YanhuoRootObject
        {
            private List<YanhuoBillList> billlist;
            private string billnumberid;
            private string dbname;
            private string editionname;
            private YanhuoBillndex billndex;
            /// <summary>
            /// 单据详细列表
            /// </summary>
            public List<YanhuoBillList> BillList
            {
                get { return billlist; }
                set { billlist = value; }
            }
            /// <summary>
            /// 单据ID
            /// </summary>
            public string BillNumberID
            {
                get { return billnumberid; }
                set { billnumberid = value; }
            }
            /// <summary>
            /// 数据库名
            /// </summary>
            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }
            /// <summary>
            /// 硬件编号
            /// </summary>
            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }
            /// <summary>
            /// 查找单据索引类(试吃和试穿)
            /// </summary>
            public YanhuoBillndex Billndex
            {
                get { return billndex; }
                set { billndex = value; }
            }
        }
        /// <summary>
        /// 拜访计划根对象
        /// </summary>
        public class VisitPlanRootObject
        {
            private List<VisitPlan> visitplan;
            private string billnumberid;
            private string dbname;
            private string name;
            private string loginid;
            private string loginname;
            private string billdate;
            private string comment;
            private string codeword;

            public List<VisitPlan> VisitPlan
            {
                get { return visitplan; }
                set { visitplan = value; }
            }

            public string BillNumberID
            {
                get { return billnumberid; }
                set { billnumberid = value; }
            }

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string LoginName
            {
                get { return loginname; }
                set { loginname = value; }
            }

            public string BillDate
            {
                get { return billdate; }
                set { billdate = value; }
            }

            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
        }
        /// <summary>
        /// 拜访计划子对象
        /// </summary>
        public class VisitPlan
        {
            private string btypeid;
            private string btypename;
            private string comment;

            public string BtypeID
            {
                get { return btypeid; }
                set { btypeid = value; }
            }
            public string BtypeName
            {
                get { return btypename; }
                set { btypename = value; }
            }
            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }
        }
        /// <summary>
        /// 批量记账类
        /// </summary>
        public class UpLoadBillPosting
        {
            private string dbname;
            private string editionname;
            private string billnumberid;
            private string codeword;
            /// <summary>
            /// 数据库名
            /// </summary>
            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }
            /// <summary>
            /// 硬件编号
            /// </summary>
            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }
            public string BillNumberID
            {
                get { return billnumberid; }
                set { billnumberid = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
        }
        /// <summary>
        /// 获取商品库存数
        /// </summary>
        public class GetStockReportRootObject
        {
            private string dbname;
            private string editionname;
            private string sortid;
            private string ktypeid_;
            private string ptypeid_;
            private string countNub;
            private string codeword;
            private string loginid;
            private string stypeid_;
            /// <summary>
            /// Int fields here default to 0 when never set, while the string fields default to
            /// null. A missing flag therefore reads as 0, not as absent.
            /// </summary>
            private int classlinear;
            private int notZero;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string SortID
            {
                get { return sortid; }
                set { sortid = value; }
            }

            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }

            public string PTypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }

            public string CountNub
            {
                get { return countNub; }
                set { countNub = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public int classLinear
            {
                get { return classlinear; }
                set { classlinear = value; }
            }

            public int NotZero
            {
                get { return notZero; }
                set { notZero = value; }
            }
        }
        /// <summary>
        /// 获取商品库存数(尺码颜色)
        /// </summary>
        public class GetStockFZReportRootObject
        {
            private string dbname;
            private string editionname;
            private string colorid;
            private string ktypeid_;
            private string ptypeid_;
            private string sizeid;
            private string countNub;
            private string codeword;
            private string stypeid_;
            private string loginid;
            private string showzero;
            private int notZero;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string ColorID
            {
                get { return colorid; }
                set { colorid = value; }
            }

            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }

            public string PTypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }

            public string SizeID
            {
                get { return sizeid; }
                set { sizeid = value; }
            }

            public string CountNub
            {
                get { return countNub; }
                set { countNub = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            /// <summary>
            /// The public name is show0. It sits alongside the int NotZero, and both can be set on
            /// the same request.
            /// </summary>
            public string show0
            {
                get { return showzero; }
                set { showzero = value; }
            }

            public int NotZero
            {
                get { return notZero; }
                set { notZero = value; }
            }
        }
        /// <summary>
        /// 获取商品进销存明细表接口
        /// </summary>
        public class GetStockDetailReportRootObject
        {
            private string dbname;
            private string editionname;
            private string sortid;
            private string begindate;
            private string enddate;
            private string ptypeid_;
            private string btypeid_;
            private string etypeid_;
            private string ktypeid_;
            private string stypeid_;
            private string countNub;
            private string codeword;
            private string loginid;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string SortID
            {
                get { return sortid; }
                set { sortid = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string PTypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string ETypeID_
            {
                get { return etypeid_; }
                set { etypeid_ = value; }
            }

            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string CountNub
            {
                get { return countNub; }
                set { countNub = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }
        }
        /// <summary>
        /// 获取商品库存数按仓库
        /// </summary>
        public class GetStockAreaReportRootObject
        {
            private string loginid;
            private string dbname;
            private string editionname;
            private string sortid;
            private string ptypeid_;
            private string ktypeid_;
            private string stypeid_;
            private string countNub;
            private string codeword;
            private string cargoid;
            private int notZero;

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string SortID
            {
                get { return sortid; }
                set { sortid = value; }
            }

            public string PTypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }

            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string CountNub
            {
                get { return countNub; }
                set { countNub = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string CargoID
            {
                get { return cargoid; }
                set { cargoid = value; }
            }

            public int NotZero
            {
                get { return notZero; }
                set { notZero = value; }
            }
        }
        /// <summary>
        /// 获取盘点商品库存数
        /// </summary>
        public class GetXNStockReportRootObject
        {
            private string dbname;
            private string editionname;
            private string sortid;
            private string ptypeid_;
            private string ktypeid_;
            private string stypeid_;
            private string countNub;
            private string codeword;
            private string loginid;
            private int notZero;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string SortID
            {
                get { return sortid; }
                set { sortid = value; }
            }

            public string PTypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }

            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string CountNub
            {
                get { return countNub; }
                set { countNub = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public int NotZero
            {
                get { return notZero; }
                set { notZero = value; }
            }
        }
        /// <summary>
        /// 当日拜访客户数计算接口
        /// </summary>
        public class BaiFangCountRootObject
        {
            private string dbname;
            private string editionname;
            private string loginid;
            private string date;
            private string zt;
            private string countnub;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string Date
            {
                get { return date; }
                set { date = value; }
            }

            public string ZT
            {
                get { return zt; }
                set { zt = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }
        }
        /// <summary>
        /// 获取往来帐明细
        /// </summary>
        public class GetBTypeAPTotalReportRootObject
        {
            private string dbname;
            private string editionname;
            private string stypeid_;
            private string btypeid_;
            private string countnub;
            private string loginid;
            private string codeword;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
        }
        /// <summary>
        /// 获取往来账明细（路线）
        /// </summary>
        public class GetBTypeAPTotalLinearReportRootObject
        {
            private string dbname;
            private string editionname;
            private string stypeid_;
            private string btypeid_;
            private string countnub;
            private string loginid;
            private string codeword;
            private string sortid;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string SortID
            {
                get { return sortid; }
                set { sortid = value; }
            }
        }
        /// <summary>
        /// 回款总额统计接口
        /// </summary>
        public class GetReceivableListReportRootObject
        {
            private string dbname;
            private string editionname;
            private string stypeid_;
            private string begindate;
            private string enddate;
            private string btypeid_;
            private string countnub;
            private string codeword;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
        }
        public class GetATypeTotalReportRootObject
        {
            private string dbname;
            private string editionname;
            private string sortid;
            private string stypeid_;
            private string atypeid_;
            private string loginid;
            private string countnub;
            private string codeword;
            /// <summary>
            /// HasDraft is an int and defaults to 0 when not set.
            /// </summary>
            private int hasDraft;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string SortID
            {
                get { return sortid; }
                set { sortid = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string ATypeID_
            {
                get { return atypeid_; }
                set { atypeid_ = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public int HasDraft
            {
                get { return hasDraft; }
                set { hasDraft = value; }
            }
        }
        /// <summary>
        /// 获取收支流水账明细
        /// </summary>
        public class GetATypeTotalDetailReportRootObject
        {
            private string dbname;
            private string editionname;
            private string sortid;
            private string stypeid_;
            private string atypeid_;
            private string begindate;
            private string enddate;
            private string loginid;
            private string countnub;
            private string codeword;
            private int hasDraft;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string SortID
            {
                get { return sortid; }
                set { sortid = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string ATypeID_
            {
                get { return atypeid_; }
                set { atypeid_ = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public int HasDraft
            {
                get { return hasDraft; }
                set { hasDraft = value; }
            }
        }
        /// <summary>
        /// 获取商品销售报表接口
        /// </summary>
        public class GetPTypeSaleReportRootObject
        {
            private string dbname;
            private string editionname;
            private string sortid;
            private string stypeid_;
            private string begindate;
            private string enddate;
            private string ktypeid_;
            private string ptypeid_;
            private string etypeid_;
            private string btypeid_;
            private string dtypeid_;
            private string loginid;
            private string countnub;
            private string codeword;
            private int notZero;
            private int classLinear;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string SortID
            {
                get { return sortid; }
                set { sortid = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }

            public string PTypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }

            public string ETypeID_
            {
                get { return etypeid_; }
                set { etypeid_ = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string DTypeID_
            {
                get { return dtypeid_; }
                set { dtypeid_ = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public int NotZero
            {
                get { return notZero; }
                set { notZero = value; }
            }

            public int ClassLinear
            {
                get { return classLinear; }
                set { classLinear = value; }
            }
        }
        /// <summary>
        /// 获取单品销售明细表
        /// </summary>
        public class GetSaleDetailReportRootObject
        {
            private string dbname;
            private string editionname;
            private string sortid;
            private string stypeid_;
            private string begindate;
            private string enddate;
            private string ktypeid_;
            private string ptypeid_;
            private string etypeid_;
            private string btypeid_;
            private string countnub;
            private string codeword;
            private string loginid;
            private int notZero;
            private string dtypeid_;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string SortID
            {
                get { return sortid; }
                set { sortid = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }

            public string PTypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }

            public string ETypeID_
            {
                get { return etypeid_; }
                set { etypeid_ = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public int NotZero
            {
                get { return notZero; }
                set { notZero = value; }
            }

            public string DTypeID_
            {
                get { return dtypeid_; }
                set { dtypeid_ = value; }
            }
        }
        /// <summary>
        /// 尺码颜色--搜索单据
        /// </summary>
        public class FZSearchLoadVchTypeRootObject
        {
            private string dbname;
            private string editionname;
            private string begindate;
            private string enddate;
            private string number;
            private string etypeid_;
            private string btypeid_;
            private string ktypeid_;
            private string ktypeid2_;
            private string ptypeid_;
            private string branchid_;
            private string branchid2_;
            private string countnub;
            private string codeword;
            private string loginid;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string Number
            {
                get { return number; }
                set { number = value; }
            }

            public string EtypeID_
            {
                get { return etypeid_; }
                set { etypeid_ = value; }
            }

            public string BtypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string KtypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }

            public string KtypeID2_
            {
                get { return ktypeid2_; }
                set { ktypeid2_ = value; }
            }

            public string PtypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }

            public string BranchID_
            {
                get { return branchid_; }
                set { branchid_ = value; }
            }

            public string BranchID2_
            {
                get { return branchid2_; }
                set { branchid2_ = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }
        }
        /// <summary>
        /// 尺码颜色--搜索单据-进入明细
        /// </summary>
        public class FZSearchLoadVchTypeDetailRootObject
        {
            private string dbname;
            private string editionname;
            private string vchcode;
            private string ptypeid_;
            private string countnub;
            private string codeword;
            private string loginid;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string Vchcode
            {
                get { return vchcode; }
                set { vchcode = value; }
            }

            public string PtypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }
        }
        /// <summary>
        /// 平台尺码颜色--进销存
        /// </summary>
        public class FZSearchFZGetBillCourseRootObject
        {
            private string dbname;
            private string editionname;
            private string begindate;
            private string enddate;
            private string state;
            private string etypeid_;
            private string billcode;
            private string ktypeid_;
            private string ktypeid2_;
            private string ptypeid_;
            private string savebegindate;
            private string saveenddate;
            private string stypeid_;
            private string countnub;
            private string codeword;
            private string loginid;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string State
            {
                get { return state; }
                set { state = value; }
            }

            public string EtypeID_
            {
                get { return etypeid_; }
                set { etypeid_ = value; }
            }

            public string BillCode
            {
                get { return billcode; }
                set { billcode = value; }
            }

            public string KtypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }

            public string KtypeID2_
            {
                get { return ktypeid2_; }
                set { ktypeid2_ = value; }
            }

            public string PtypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }

            public string SaveBeginDate
            {
                get { return savebegindate; }
                set { savebegindate = value; }
            }

            public string SaveEnddate
            {
                get { return saveenddate; }
                set { saveenddate = value; }
            }

            public string StypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }
        }
        /// <summary>
        /// 平台尺码颜色--进销存-进入明细
        /// </summary>
        public class GetFZFZGetBillCourseDetailRootObject
        {
            private string dbname;
            private string editionname;
            private string vchcode;
            private string countnub;
            private string codeword;
            private string loginid;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string Vchcode
            {
                get { return vchcode; }
                set { vchcode = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }
        }
        /// <summary>
        /// 业务员跑单情况统计接口
        /// </summary>
        public class GetBusinessInReportRootObject
        {
            private string dbname;
            private string editionname;
            private string sortid;
            private string stypeid_;
            private string isbusiness;
            private string btypeid_;
            private string etypeid_;
            private string etypeid2_;
            private string ktypeid_;
            private string dtypeid_;
            private string ptypeid_;
            private string billcode;
            private string billtype;
            private string comment;
            private string begindate;
            private string enddate;
            private string jhbegindate;
            private string jhenddate;
            private string zt;
            private string djtq;
            private string countnub;
            private string loginid;
            private string dispatchstate;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string SortID
            {
                get { return sortid; }
                set { sortid = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string IsBusiness
            {
                get { return isbusiness; }
                set { isbusiness = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string ETypeID_
            {
                get { return etypeid_; }
                set { etypeid_ = value; }
            }

            public string ETypeID2_
            {
                get { return etypeid2_; }
                set { etypeid2_ = value; }
            }

            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }

            public string DTypeID_
            {
                get { return dtypeid_; }
                set { dtypeid_ = value; }
            }

            public string PTypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }

            public string BillCode
            {
                get { return billcode; }
                set { billcode = value; }
            }

            public string BillType
            {
                get { return billtype; }
                set { billtype = value; }
            }

            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string JHBeginDate
            {
                get { return jhbegindate; }
                set { jhbegindate = value; }
            }

            public string JHEndDate
            {
                get { return jhenddate; }
                set { jhenddate = value; }
            }

            public string ZT
            {
                get { return zt; }
                set { zt = value; }
            }

            public string DJTQ
            {
                get { return djtq; }
                set { djtq = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string DispatchState
            {
                get { return dispatchstate; }
                set { dispatchstate = value; }
            }
        }
        /// <summary>
        /// 业务员单据情况统计接口
        /// </summary>
        public class GetBusinessBillReportRootObject
        {
            private string dbname;
            private string editionname;
            private string sortid;
            private string isbusiness;
            private string billtypeid;
            private string billnumberid;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string SortID
            {
                get { return sortid; }
                set { sortid = value; }
            }

            public string IsBusiness
            {
                get { return isbusiness; }
                set { isbusiness = value; }
            }

            public string BillTypeID
            {
                get { return billtypeid; }
                set { billtypeid = value; }
            }

            public string BillNumberID
            {
                get { return billnumberid; }
                set { billnumberid = value; }
            }
        }
        /// <summary>
        /// 统计单据详情
        /// </summary>
        public class GetBusinessBillListReportRootObject
        {
            private string dbname;
            private string editionname;
            private string sortid;
            private string usedtype;
            private string isbusiness;
            private string billtypeid;
            private string billnumberid;
            private string countnub;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string SortID
            {
                get { return sortid; }
                set { sortid = value; }
            }

            public string UsedType
            {
                get { return usedtype; }
                set { usedtype = value; }
            }

            public string IsBusiness
            {
                get { return isbusiness; }
                set { isbusiness = value; }
            }

            public string BillTypeID
            {
                get { return billtypeid; }
                set { billtypeid = value; }
            }

            public string BillNumberID
            {
                get { return billnumberid; }
                set { billnumberid = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }
        }
        /// <summary>
        /// Reply carrying only a Success string, with no message or detail as ReturnList has.
        /// </summary>
        public class Successs
        {
            private string success;

            public string Success
            {
                get { return success; }
                set { success = value; }
            }
        }
        /// <summary>
        /// 获取微商相册数据库版本，与上次登录时间接口
        /// </summary>
        public class UpdateRalmevelDatabaseRootObject
        {
            private string dbname;
            private string editionname;
            private string version;
            private string codeword;
            private string ztcode;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string Version
            {
                get { return version; }
                set { version = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string ZTCode
            {
                get { return ztcode; }
                set { ztcode = value; }
            }
        }
        /// <summary>
        /// 查询商品图片信息
        /// </summary>
        public class GetPTypeImageRootObject
        {
            private string dbname;
            private string editionname;
            private string codeword;
            private string loginid;
            private string ptypeid;
            private string nubcount;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string PtypeID_
            {
                get { return ptypeid; }
                set { ptypeid = value; }
            }

            public string NubCount
            {
                get { return nubcount; }
                set { nubcount = value; }
            }
        }
        /// <summary>
        /// 获取其它数据库版本，与登录时间。
        /// </summary>
        public class UpdateRalmevelCYDatabaseRootObject
        {
            private string dbname;
            private string editionname;
            private string zalteliotime;
            private string zaltelionumber;
            private string table;
            private string codeword;
            private string loginid;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string ZaltelioTime
            {
                get { return zalteliotime; }
                set { zalteliotime = value; }
            }

            public string ZaltelioNumber
            {
                get { return zaltelionumber; }
                set { zaltelionumber = value; }
            }

            public string Table
            {
                get { return table; }
                set { table = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }
        }
        /// <summary>
        /// 获取相册数据库
        /// </summary>
        public class GetDBtimeRootObject
        {
            private string dbname; 
            private string editionname;
            private string version;
            private string codeword;
            private string ztcode;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string Version
            {
                get { return version; }
                set { version = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string ZTCode
            {
                get { return ztcode; }
                set { ztcode = value; }
            }
        }
        public class GetDBSizeRootObject
        {
            private string dbname;
            private string codeword;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
        }
        public class GetImagesRootObject
        {
            private string dbname;
            private string editionname;
            private string ptypeid_;
            private string codeword;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string PtypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
        }
        /// <summary>
        /// 图片上传至服务器
        /// </summary>
        public class UploadImageRootObject
        {
            /// <summary>
            /// 送货访问单据索引
            /// </summary>
            private List<UploadImageBillindexList> uPbillList;
            private string billid;
            /// <summary>
            /// 数据库名
            /// </summary>
            private string dbname;
            /// <summary>
            /// 硬件编码
            /// </summary>
            private string editionname;
            /// <summary>
            /// 查找单据索引对象
            /// </summary>
            private UploadImageBillindex upbillindex;

            public List<UploadImageBillindexList> UPbillList
            {
                get { return uPbillList; }
                set { uPbillList = value; }
            }

            public string BillID
            {
                get { return billid; }
                set { billid = value; }
            }

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public UploadImageBillindex Upbillindex
            {
                get { return upbillindex; }
                set { upbillindex = value; }
            }
        }
        /// <summary>
        /// 查找单据索引对象
        /// </summary>
        public class UploadImageBillindex
        {
            private string billid;
            private string btypeid_;
            private string btypename;
            private string billdate;
            private string etypeid_;
            private string deviceid;
            private string gps;
            private string address;
            private string comment;
            private string deleted;
            private string isstop;
            private string zt;
            private string obligate2;
            private string obligate1;

            public string BillID
            {
                get { return billid; }
                set { billid = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string BtypeName
            {
                get { return btypename; }
                set { btypename = value; }
            }

            public string Billdate
            {
                get { return billdate; }
                set { billdate = value; }
            }

            public string ETypeID_
            {
                get { return etypeid_; }
                set { etypeid_ = value; }
            }

            public string DeviceID
            {
                get { return deviceid; }
                set { deviceid = value; }
            }

            public string GPS
            {
                get { return gps; }
                set { gps = value; }
            }

            public string Address
            {
                get { return address; }
                set { address = value; }
            }

            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }

            public string Deleted
            {
                get { return deleted; }
                set { deleted = value; }
            }

            public string Isstop
            {
                get { return isstop; }
                set { isstop = value; }
            }

            public string Zt
            {
                get { return zt; }
                set { zt = value; }
            }

            public string Obligate2
            {
                get { return obligate2; }
                set { obligate2 = value; }
            }

            public string Obligate1
            {
                get { return obligate1; }
                set { obligate1 = value; }
            }
        }
        /// <summary>
        /// Line entries under UploadImageRootObject.UPbillList. Every field is text, including
        /// Deleted and Isstop.
        /// </summary>
        public class UploadImageBillindexList
        {
            private string billid;
            private string imagetypeid;
            private string imgin;
            private string times;
            private string detailrowid;
            private string comment;
            private string deleted;
            private string isstop;
            private string obligate2;
            private string obligate1;

            public string Billid
            {
                get { return billid; }
                set { billid = value; }
            }

            public string ImageTypeid
            {
                get { return imagetypeid; }
                set { imagetypeid = value; }
            }

            public string ImgIn
            {
                get { return imgin; }
                set { imgin = value; }
            }

            public string Times
            {
                get { return times; }
                set { times = value; }
            }

            public string Detailrowid
            {
                get { return detailrowid; }
                set { detailrowid = value; }
            }

            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }

            public string Deleted
            {
                get { return deleted; }
                set { deleted = value; }
            }

            public string Isstop
            {
                get { return isstop; }
                set { isstop = value; }
            }

            public string Obligate2
            {
                get { return obligate2; }
                set { obligate2 = value; }
            }

            public string Obligate1
            {
                get { return obligate1; }
                set { obligate1 = value; }
            }
        }
        /// <summary>
        /// 获取公告列表
        /// </summary>
        public class GetComNoticeRootObject
        {
            private string editionname;
            private string dbname;
            private string codeword;
            private string loginid;
            private string countnub;
            private string msgtype;

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }

            public string MsgType
            {
                get { return msgtype; }
                set { msgtype = value; }
            }
        }
        public class GetPtypeImagesRootObject
        {
            private string editionname;
            private string dbname;
            private string countnub;
            private string codeword;
            private string ptypeid;

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string PTypeID_
            {
                get { return ptypeid; }
                set { ptypeid = value; }
            }
        }
        /// <summary>
        /// 根对象
        /// </summary>
        public class ZtUniqueRootObject
        {
            private string editionname;
            private string dbname;
            private string codeword;
            private string version;

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string Version
            {
                get { return version; }
                set { version = value; }
            }
        }
        /// <summary>
        /// 获取审核中单据列表（重建审核机制接口）
        /// </summary>
        public class GetApprovedRootObject
        {
            private string dbname;
            private string editionname;
            private string stypeid_;
            private string etypeid_;
            private string begindate;
            private string enddate;
            private string billcode;
            private string billtypeid;
            private string comment;
            private string ifaudit;
            private string codeword;
            private string loginid;
            private string billtype;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string ETypeID_
            {
                get { return etypeid_; }
                set { etypeid_ = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string BillCode
            {
                get { return billcode; }
                set { billcode = value; }
            }

            public string BillTypeID
            {
                get { return billtypeid; }
                set { billtypeid = value; }
            }

            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }

            public string IfAudit
            {
                get { return ifaudit; }
                set { ifaudit = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string BillType
            {
                get { return billtype; }
                set { billtype = value; }
            }
        }
        /// <summary>
        /// 查看单据审核日志（重建审核机制接口）
        /// </summary>
        public class GetAnditsRootObject
        {
            private string dbname;
            private string editionname;
            private string etypeid_;
            private string stypeid_;
            private string billnumberid;
            private string billindextype;
            private string codeword;
            private string loginid;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string ETypeID_
            {
                get { return etypeid_; }
                set { etypeid_ = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string BillNumberId
            {
                get { return billnumberid; }
                set { billnumberid = value; }
            }

            public string BillIndexType
            {
                get { return billindextype; }
                set { billindextype = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }
        }
        /// <summary>
        /// 审核保存
        /// </summary>
        public class GetReviewRootObject
        {
            private string dbname;
            private string editionname;
            private string etypeid_;
            private string stypeid_;
            private string nbillid;
            private string audstat;
            private string audexplain;
            private string billindextype;
            private string strbillcode;
            private string codeword;
            private string loginid;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string ETypeID_
            {
                get { return etypeid_; }
                set { etypeid_ = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string NBillID
            {
                get { return nbillid; }
                set { nbillid = value; }
            }

            public string AudStat
            {
                get { return audstat; }
                set { audstat = value; }
            }

            public string AudExplain
            {
                get { return audexplain; }
                set { audexplain = value; }
            }

            public string BillIndexType
            {
                get { return billindextype; }
                set { billindextype = value; }
            }

            public string strReturnBillCode
            {
                get { return strbillcode; }
                set { strbillcode = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }
        }
        /// <summary>
        /// 获取单据的日期，添加人信息
        /// </summary>
        public class GetBillDateorPersonRootObject
        {
            private string dbname;
            private string editionname;
            private string stypeid_;
            private string etypeid_;
            private string nbillid;
            private string billtypeid;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string ETypeID_
            {
                get { return etypeid_; }
                set { etypeid_ = value; }
            }

            public string NBillID
            {
                get { return nbillid; }
                set { nbillid = value; }
            }

            public string BillTypeID
            {
                get { return billtypeid; }
                set { billtypeid = value; }
            }
        }
        /// <summary>
        /// APP 上传签到签退（这是根对象）
        /// </summary>
        public class BaiduSignRootObject
        {
            private string editionname;
            private string dbname;
            private string loginid;
            private string loginname;
            private string onlinetype;
            private string qiantype;
            private string datetime;
            private string btypeid_;
            private string state;
            private string departmentid;
            private string departmentname;
            private string longitude;
            private string latitude;
            private string address;
            private string accuracy;
            private string imei;
            private string phonenub;
            private string obligate;
            private string obligate1;
            private string comment;
            private string codeword;
            private string lodeid;
            private string image1;
            private string image2;
            private string image3;

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string LoginName
            {
                get { return loginname; }
                set { loginname = value; }
            }

            public string OnLinetype
            {
                get { return onlinetype; }
                set { onlinetype = value; }
            }

            public string QianType
            {
                get { return qiantype; }
                set { qiantype = value; }
            }

            public string Datetime
            {
                get { return datetime; }
                set { datetime = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string State
            {
                get { return state; }
                set { state = value; }
            }

            public string DepartmentID
            {
                get { return departmentid; }
                set { departmentid = value; }
            }

            public string DepartmentName
            {
                get { return departmentname; }
                set { departmentname = value; }
            }

            public string Longitude
            {
                get { return longitude; }
                set { longitude = value; }
            }

            public string Latitude
            {
                get { return latitude; }
                set { latitude = value; }
            }

            public string Address
            {
                get { return address; }
                set { address = value; }
            }

            public string Accuracy
            {
                get { return accuracy; }
                set { accuracy = value; }
            }

            public string IMEI
            {
                get { return imei; }
                set { imei = value; }
            }

            public string Phonenub
            {
                get { return phonenub; }
                set { phonenub = value; }
            }

            public string Obligate
            {
                get { return obligate; }
                set { obligate = value; }
            }

            public string Obligate1
            {
                get { return obligate1; }
                set { obligate1 = value; }
            }

            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LodeID
            {
                get { return lodeid; }
                set { lodeid = value; }
            }

            public string Image1
            {
                get { return image1; }
                set { image1 = value; }
            }

            public string Image2
            {
                get { return image2; }
                set { image2 = value; }
            }

            public string Image3
            {
                get { return image3; }
                set { image3 = value; }
            }
        }
        /// <summary>
        /// 获取签退接口
        /// </summary>
        public class GetBaiduSignRootObject
        {
            private string editionname;
            private string dbname;
            private string begindate;
            private string enddate;
            private string loginid;
            private string codeword;

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
        }
        /// <summary>
        /// 获取签退接口（按签到类型）
        /// </summary>
        public class GetBaiduSignBySignTypeRootObject
        {
            private string editionname;
            private string dbname;
            private string begindate;
            private string enddate;
            private string loginid;
            private string signtype;
            private string codeword;

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string SignType
            {
                get { return signtype; }
                set { signtype = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
        }
        public class GetBtypeLastSign
        {
            private string editionname;
            private string dbname;
            private string codeword;
            private string loginid;
            private string btypeid;
            private string signtype;

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string BtypeID
            {
                get { return btypeid; }
                set { btypeid = value; }
            }

            public string SignType
            {
                get { return signtype; }
                set { signtype = value; }
            }
        }
        /// <summary>
        /// 进销存报表--批发价银行轨迹APP
        /// </summary>
        public class GetPriceTrackOnLineRootObject
        {
            private string dbname;
            private string editionname;
            private string ptypeid_;
            private string btypeid_;
            private string stypeid_;
            private string codeword;
            private string countnub;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string PTypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }
        }
        /// <summary>
        /// 上传虚拟条码
        /// </summary>
        public class GetSerialRootObject
        {
            private string dbname;
            private string editionname;
            private string stypeid_;
            private string ktypeid_;
            private string serial;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }

            public string Serial
            {
                get { return serial; }
                set { serial = value; }
            }
        }
        /// <summary>
        /// 虚拟条码轨迹查询
        /// </summary>
        public class GetSerialTrackOnLineRootObject
        {
            private string dbname;
            private string editionname;
            private string stypeid_;
            private string pTypeSerial;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string PTypeSerial
            {
                get { return pTypeSerial; }
                set { pTypeSerial = value; }
            }
        }
        /// <summary>
        /// 虚拟条码盘点查询接口
        /// </summary>
        public class GetSerialStockRootObject
        {
            private string dbname;
            private string editionname;
            private string stypeid_;
            private string ktypeid_;
            private string ptypeid_;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }

            public string PTypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }
        }
        /// <summary>
        /// 虚拟条码单据详情查询对象
        /// </summary>
        public class GetSerialBillRootObject
        {
            private string dbname;
            private string editionname;
            private string stypeid_;
            private string billNumberId;
            private string billtype;
            private string isbusiness;
            private string ptypeid;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string BillNumberId
            {
                get { return billNumberId; }
                set { billNumberId = value; }
            }

            public string BillType
            {
                get { return billtype; }
                set { billtype = value; }
            }

            public string IsBusiness
            {
                get { return isbusiness; }
                set { isbusiness = value; }
            }

            public string PTypeID_
            {
                get { return ptypeid; }
                set { ptypeid = value; }
            }
        }
        public class AppSendNoticeRootObject
        {
            private string dbname;
            private string noticetitle;
            private string content;
            private string time;
            private string loginid;
            private string loginname;
            private string receiveid;
            private string emplyeename;
            private string receivename;
            private string codeword;

            public string EditionName { get; set; }

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string NoticeTitle
            {
                get { return noticetitle; }
                set { noticetitle = value; }
            }

            public string Content
            {
                get { return content; }
                set { content = value; }
            }

            public string Time
            {
                get { return time; }
                set { time = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string LoginName
            {
                get { return loginname; }
                set { loginname = value; }
            }

            public string ReciveID
            {
                get { return receiveid; }
                set { receiveid = value; }
            }

            public string EmplyeeName
            {
                get { return emplyeename; }
                set { emplyeename = value; }
            }

            public string ReciveName
            {
                get { return receivename; }
                set { receivename = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
        }
        /// <summary>
        /// VIP会员卡查询
        /// </summary>
        public class GetVipCardRootObject
        {
            private string dbname;
            private string editionname;
            private string vipcardcode;
            private string vipcardname;
            private string vipcardphone;
            private string codeword;
            private string begindate;
            private string enddate;
            private string stypeid_;
            private string cardtype;
            private string cardzt;
            private string countnub;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string VipCardCode
            {
                get { return vipcardcode; }
                set { vipcardcode = value; }
            }

            public string VipCardName
            {
                get { return vipcardname; }
                set { vipcardname = value; }
            }

            public string VipCardPhone
            {
                get { return vipcardphone; }
                set { vipcardphone = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string CardType
            {
                get { return cardtype; }
                set { cardtype = value; }
            }

            public string CardZT
            {
                get { return cardzt; }
                set { cardzt = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }
        }
        /// <summary>
        /// 查询仓位单码统计接口
        /// </summary>
        public class GetGoodsNumberRootObject
        {
            private string dbname;
            private string editionname;
            private string ktypeid_;
            private string ptypeid_;
            private string codeword;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }

            public string PTypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
        }
        /// <summary>
        /// 查询商品工序跟踪信息接口
        /// </summary>
        public class GetGoodsNumberTrackRootObject
        {
            private string dbname;
            private string editionname;
            private string ktypeid_;
            private string ptypeid_;
            private string loginid;
            private string jobnumber;
            private string codeword;
            private string begindate;
            private string enddate;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }

            public string PTypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string JobNumber
            {
                get { return jobnumber; }
                set { jobnumber = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }
        }
        /// <summary>
        /// 新增往来单位
        /// </summary>
        public class AddNewBtypeRootObject
        {
            private string editionname;
            private string dbname;
            private string codeword;
            private string loginid;
            private string parid;
            private string btypecode;
            private string btypename;
            private string classid;
            private string levelid;
            private string areaid;
            private string etypeid;
            private string lineid;
            private string linename;
            private string gatherbtypeid;
            private string pricetype;
            private string visitday;
            private string address;
            private string longitude;
            private string latitude;
            private string person;
            private string mobile;
            private string tel;
            private string image1;
            private string image2;
            private string image3;
            private string comment;
            private string arcredit;

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string ParID
            {
                get { return parid; }
                set { parid = value; }
            }

            public string BTypeCode
            {
                get { return btypecode; }
                set { btypecode = value; }
            }

            public string BTypeName
            {
                get { return btypename; }
                set { btypename = value; }
            }

            public string ClassID
            {
                get { return classid; }
                set { classid = value; }
            }

            public string LevelID
            {
                get { return levelid; }
                set { levelid = value; }
            }

            public string AreaID
            {
                get { return areaid; }
                set { areaid = value; }
            }

            public string ETypeID
            {
                get { return etypeid; }
                set { etypeid = value; }
            }

            public string LineID
            {
                get { return lineid; }
                set { lineid = value; }
            }

            public string LineName
            {
                get { return linename; }
                set { linename = value; }
            }

            public string GatherBTypeID
            {
                get { return gatherbtypeid; }
                set { gatherbtypeid = value; }
            }

            public string PriceType
            {
                get { return pricetype; }
                set { pricetype = value; }
            }

            public string VisitDay
            {
                get { return visitday; }
                set { visitday = value; }
            }

            public string Address
            {
                get { return address; }
                set { address = value; }
            }

            public string Longitude
            {
                get { return longitude; }
                set { longitude = value; }
            }

            public string Latitude
            {
                get { return latitude; }
                set { latitude = value; }
            }

            public string Person
            {
                get { return person; }
                set { person = value; }
            }

            public string Mobile
            {
                get { return mobile; }
                set { mobile = value; }
            }

            public string Tel
            {
                get { return tel; }
                set { tel = value; }
            }

            public string Image1
            {
                get { return image1; }
                set { image1 = value; }
            }

            public string Image2
            {
                get { return image2; }
                set { image2 = value; }
            }

            public string Image3
            {
                get { return image3; }
                set { image3 = value; }
            }

            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }

            public string ARCredit
            {
                get { return arcredit; }
                set { arcredit = value; }
            }
        }
        public class UpdateBTypeRootObject
        {
            private string editionname;
            private string dbname;
            private string codeword;
            private string loginid;
            private string btypeid_;
            private string btypename;
            private string classid;
            private string levelid;
            private string areaid;
            private string etypeid;
            private string lineid;
            private string linename;
            private string pricetype;
            private string visitDay;
            private string addRess;
            private string newaddress;
            private string longitude;
            private string latitude;
            private string distance;
            private string person;
            private string mobile;
            private string tel;
            private string image1;
            private string image2;
            private string image3;
            private string updatereason;
            private string arcredit;

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string BTypeName
            {
                get { return btypename; }
                set { btypename = value; }
            }

            public string ClassID
            {
                get { return classid; }
                set { classid = value; }
            }

            public string LevelID
            {
                get { return levelid; }
                set { levelid = value; }
            }

            public string AreaID
            {
                get { return areaid; }
                set { areaid = value; }
            }

            public string ETypeID
            {
                get { return etypeid; }
                set { etypeid = value; }
            }

            public string LineID
            {
                get { return lineid; }
                set { lineid = value; }
            }

            public string LineName
            {
                get { return linename; }
                set { linename = value; }
            }

            public string PriceType
            {
                get { return pricetype; }
                set { pricetype = value; }
            }

            public string VisitDay
            {
                get { return visitDay; }
                set { visitDay = value; }
            }

            public string Address
            {
                get { return addRess; }
                set { addRess = value; }
            }

            public string NewAddress
            {
                get { return newaddress; }
                set { newaddress = value; }
            }

            public string Longitude
            {
                get { return longitude; }
                set { longitude = value; }
            }

            public string Latitude
            {
                get { return latitude; }
                set { latitude = value; }
            }

            public string Distance
            {
                get { return distance; }
                set { distance = value; }
            }

            public string Person
            {
                get { return person; }
                set { person = value; }
            }

            public string Mobile
            {
                get { return mobile; }
                set { mobile = value; }
            }

            public string Tel
            {
                get { return tel; }
                set { tel = value; }
            }

            public string Image1
            {
                get { return image1; }
                set { image1 = value; }
            }

            public string Image2
            {
                get { return image2; }
                set { image2 = value; }
            }

            public string Image3
            {
                get { return image3; }
                set { image3 = value; }
            }

            public string UpdateReason
            {
                get { return updatereason; }
                set { updatereason = value; }
            }

            public string ARCredit
            {
                get { return arcredit; }
                set { arcredit = value; }
            }
        }
        public class UpdateNewBtypeRootObject
        {
            private string dbname;
            private string editionname;
            private string ptypeid_;
            private string usercode;
            private string fullName;
            private string telAnd_Address;
            private string linkMan1;
            private string linkMobile1;
            private string linkTel1;
            private string linkComment1;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string PTypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }

            public string UserCode
            {
                get { return usercode; }
                set { usercode = value; }
            }

            public string FullName
            {
                get { return fullName; }
                set { fullName = value; }
            }

            public string TelAndAddress
            {
                get { return telAnd_Address; }
                set { telAnd_Address = value; }
            }

            public string LinkMan1
            {
                get { return linkMan1; }
                set { linkMan1 = value; }
            }

            public string LinkMobile1
            {
                get { return linkMobile1; }
                set { linkMobile1 = value; }
            }

            public string LinkTel1
            {
                get { return linkTel1; }
                set { linkTel1 = value; }
            }

            public string LinkComment1
            {
                get { return linkComment1; }
                set { linkComment1 = value; }
            }
        }
        public class UploadBtypeDataRootObject
        {
            private string dbname;
            private string btypeid_;
            private string btypename;
            private string loginid;
            private string oldaddress;
            private string newaddress;
            private string updatereason;
            private string person;
            private string mobile;
            private string phone;
            private string image1;
            private string image2;
            private string image3;
            private string longitude;
            private string latitude;
            private string distance;
            private string lineid;
            private string pricetype;
            private string oldpricetype;
            private string etypeid;
            private string classid;
            private string areaid;
            private string visitday;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string BTypeName
            {
                get { return btypename; }
                set { btypename = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string OldAddress
            {
                get { return oldaddress; }
                set { oldaddress = value; }
            }

            public string NewAddress
            {
                get { return newaddress; }
                set { newaddress = value; }
            }

            public string UpdateReason
            {
                get { return updatereason; }
                set { updatereason = value; }
            }

            public string Person
            {
                get { return person; }
                set { person = value; }
            }

            public string Mobile
            {
                get { return mobile; }
                set { mobile = value; }
            }

            public string Phone
            {
                get { return phone; }
                set { phone = value; }
            }

            public string Image1
            {
                get { return image1; }
                set { image1 = value; }
            }

            public string Image2
            {
                get { return image2; }
                set { image2 = value; }
            }

            public string Image3
            {
                get { return image3; }
                set { image3 = value; }
            }

            public string Longitude
            {
                get { return longitude; }
                set { longitude = value; }
            }

            public string Latitude
            {
                get { return latitude; }
                set { latitude = value; }
            }

            public string Distance
            {
                get { return distance; }
                set { distance = value; }
            }

            public string LineID
            {
                get { return lineid; }
                set { lineid = value; }
            }

            public string priceType
            {
                get { return pricetype; }
                set { pricetype = value; }
            }

            public string oldPriceType
            {
                get { return oldpricetype; }
                set { oldpricetype = value; }
            }

            public string ETypeID
            {
                get { return etypeid; }
                set { etypeid = value; }
            }

            public string ClassID
            {
                get { return classid; }
                set { classid = value; }
            }

            public string AreaID
            {
                get { return areaid; }
                set { areaid = value; }
            }

            public string VisitDay
            {
                get { return visitday; }
                set { visitday = value; }
            }
        }
        /// <summary>
        /// 往来单位变更
        /// </summary>
        public class FZUploadBtypeDataRootObject
        {
            private string dbname;
            private string btypeid_;
            private string btypename;
            private string loginid;
            private string address;
            private string person;
            private string mobile;
            private string phone;
            private string comment;
            private string usercode;
            private string pricetypeid;
            private string editionname;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string BTypeName
            {
                get { return btypename; }
                set { btypename = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string Address
            {
                get { return address; }
                set { address = value; }
            }

            public string Person
            {
                get { return person; }
                set { person = value; }
            }

            public string Mobile
            {
                get { return mobile; }
                set { mobile = value; }
            }

            public string Phone
            {
                get { return phone; }
                set { phone = value; }
            }

            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }

            public string UserCode
            {
                get { return usercode; }
                set { usercode = value; }
            }

            public string PriceTypeid
            {
                get { return pricetypeid; }
                set { pricetypeid = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }
        }
        /// <summary>
        /// 查看单位关联图片
        /// </summary>
        public class LookBtypeImageRootObject
        {
            private string dbname;
            private string btypeid_;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }
        }
        /// <summary>
        /// 新增计划
        /// </summary>
        public class AddPlanRootObject
        {
            private string dbname;
            private string loginid;
            private string loginname;
            private string departmentid;
            private string departmentname;
            private string theme;
            private string time;
            private string content;
            private string customerid;
            private string customername;
            private string obligate_;
            private string obligate1_;
            private string codeword;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string LoginName
            {
                get { return loginname; }
                set { loginname = value; }
            }

            public string DepartmentID
            {
                get { return departmentid; }
                set { departmentid = value; }
            }

            public string DepartmentName
            {
                get { return departmentname; }
                set { departmentname = value; }
            }

            public string Theme
            {
                get { return theme; }
                set { theme = value; }
            }

            public string Time
            {
                get { return time; }
                set { time = value; }
            }

            public string Content
            {
                get { return content; }
                set { content = value; }
            }

            public string CustomerID
            {
                get { return customerid; }
                set { customerid = value; }
            }

            public string CustomerName
            {
                get { return customername; }
                set { customername = value; }
            }

            public string obligate
            {
                get { return obligate_; }
                set { obligate_ = value; }
            }

            public string obligate1
            {
                get { return obligate1_; }
                set { obligate1_ = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
        }
        /// <summary>
        /// 新增日报
        /// </summary>
        public class AddDailyRootObject
        {
            private string dbname;
            private string loginid;
            private string loginname;
            private string departmentid;
            private string departmentname;
            private string theme;
            private string time;
            private string plantime;
            private string content;
            private string customerid;
            private string customername;
            private string obligate_;
            private string obligate1_;
            private string codeword;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string LoginName
            {
                get { return loginname; }
                set { loginname = value; }
            }

            public string DepartmentID
            {
                get { return departmentid; }
                set { departmentid = value; }
            }

            public string DepartmentName
            {
                get { return departmentname; }
                set { departmentname = value; }
            }

            public string Theme
            {
                get { return theme; }
                set { theme = value; }
            }

            public string Time
            {
                get { return time; }
                set { time = value; }
            }

            public string PlanTime
            {
                get { return plantime; }
                set { plantime = value; }
            }

            public string Content
            {
                get { return content; }
                set { content = value; }
            }

            public string CustomerID
            {
                get { return customerid; }
                set { customerid = value; }
            }

            public string CustomerName
            {
                get { return customername; }
                set { customername = value; }
            }

            public string obligate
            {
                get { return obligate_; }
                set { obligate_ = value; }
            }

            public string obligate1
            {
                get { return obligate1_; }
                set { obligate1_ = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
        }
        /// <summary>
        /// 查看计划
        /// </summary>
        public class GetPlanRootObject
        {
            private string dbname;
            private string begindate;
            private string enddate;
            private string loginid;
            private string customerid;
            private string codeword;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string CustomerID
            {
                get { return customerid; }
                set { customerid = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
        }
        /// <summary>
        /// 查看今日数据
        /// </summary>
        public class TodayDataaRootObject
        {
            private string dbname;
            private string editionname;
            private string stypeid_;
            private string begindate;
            private string enddate;
            private string codeword;
            private string ktypeid_;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }
        }
        /// <summary>
        /// 查看尺码颜色今日数据
        /// </summary>
        public class fzTodayDataaRootObject
        {
            private string dbname;
            private string editionname;
            private string stypeid_;
            private string type;
            private string begindate;
            private string enddate;
            private string codeword;
            private string loginid;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string Type
            {
                get { return type; }
                set { type = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }
        }
        /// <summary>
        /// 考勤
        /// </summary>
        public class AttendanceRootObject
        {
            private string dbname;
            private string loginid;
            private string loginname;
            private string departmentid;
            private string departmentname;
            private string signtype;
            private string bitmap;
            private string longitude;
            private string latitude;
            private string address;
            private string comment;
            private string codeword;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string LoginName
            {
                get { return loginname; }
                set { loginname = value; }
            }

            public string DepartmentID
            {
                get { return departmentid; }
                set { departmentid = value; }
            }

            public string DepartmentName
            {
                get { return departmentname; }
                set { departmentname = value; }
            }

            public string SignType
            {
                get { return signtype; }
                set { signtype = value; }
            }

            public string BitMap
            {
                get { return bitmap; }
                set { bitmap = value; }
            }

            public string Longitude
            {
                get { return longitude; }
                set { longitude = value; }
            }

            public string Latitude
            {
                get { return latitude; }
                set { latitude = value; }
            }

            public string Address
            {
                get { return address; }
                set { address = value; }
            }

            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
        }
        /// <summary>
        /// 登录接口
        /// </summary>
        public class LoginRootObject
        {
            private string dbname;
            private string loginid;
            private string password;
            private string codeword;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string PassWord
            {
                get { return password; }
                set { password = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
        }
        /// <summary>
        /// 费用报表
        /// </summary>
        public class GetCostReportRootObject
        {
            private string dbname;
            private string editionname;
            private string stypeid_;
            private string begindate;
            private string enddate;
            private string etypeid_;
            private string atypeid_;
            private string countnub;
            private string loginid;
            private string codeword;
            private int notZero;
            private int hasDraft;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string ETypeID_
            {
                get { return etypeid_; }
                set { etypeid_ = value; }
            }

            public string ATypeID_
            {
                get { return atypeid_; }
                set { atypeid_ = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public int NotZero
            {
                get { return notZero; }
                set { notZero = value; }
            }

            public int HasDraft
            {
                get { return hasDraft; }
                set { hasDraft = value; }
            }
        }
        /// <summary>
        /// Every field is a plain string, SecretKey and DeviceToken included. Nothing in this class
        /// masks or checks them.
        /// </summary>
        public class PigeonRootObject
        {
            private string dBName;
            private string imie;
            private string accessId;
            private string secretKey;
            private string deviceToken;
            private string loginId;
            private string loginName;
            private string tag;
            private string codeWord;

            public string DbName
            {
                get { return dBName; }
                set { dBName = value; }
            }

            public string Imie
            {
                get { return imie; }
                set { imie = value; }
            }

            public string AccessId
            {
                get { return accessId; }
                set { accessId = value; }
            }

            public string SecretKey
            {
                get { return secretKey; }
                set { secretKey = value; }
            }

            public string DeviceToken
            {
                get { return deviceToken; }
                set { deviceToken = value; }
            }

            public string LoginID
            {
                get { return loginId; }
                set { loginId = value; }
            }

            public string LoginName
            {
                get { return loginName; }
                set { loginName = value; }
            }

            public string Tag
            {
                get { return tag; }
                set { tag = value; }
            }

            public string CodeWord
            {
                get { return codeWord; }
                set { codeWord = value; }
            }
        }
        /// <summary>
        /// 新增商品
        /// </summary>
        public class InsertP
        {
            private string editionname;
            private string parid;
            private string usercode;
            private string fullname;
            private string namepy;
            private string barcode;
            private string unit1;
            private string unit2;
            private string unit3;
            private string unitrate2;
            private string unitrate3;
            private string btypeid;
            private string type;
            private string standard;
            private string area;
            private string issuedate;
            private string stopdate;
            private string comment;
            private string sizegroupid;
            private string sizeidlist;
            private string coloridlist;
            private string retailprice;
            private string saleprice1;
            private string saleprice2;
            private string saleprice3;
            private string saleprice4;
            private string saleprice5;
            private string saleprice6;
            private string saleprice7;
            private string saleprice8;
            private string saleprice9;
            private string saleprice10;
            private string buyprice1;
            private string buyprice2;
            private string buyprice3;
            private string buyprice4;
            private string buyprice5;
            private string buyprice6;
            private string topbuyprice;
            private string topsaleprice;
            private string lowsaleprice;
            private string img;
            private string barplan;
            /// <summary>
            /// Image list entries use InsertImageList. The list stays null until assigned, so an
            /// empty list and no list are different states.
            /// </summary>
            private List<InsertImageList> imagelist;

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string Parid
            {
                get { return parid; }
                set { parid = value; }
            }

            public string UserCode
            {
                get { return usercode; }
                set { usercode = value; }
            }

            public string FullName
            {
                get { return fullname; }
                set { fullname = value; }
            }

            public string NamePy
            {
                get { return namepy; }
                set { namepy = value; }
            }

            public string Barcode
            {
                get { return barcode; }
                set { barcode = value; }
            }

            public string Unit1
            {
                get { return unit1; }
                set { unit1 = value; }
            }

            public string Unit2
            {
                get { return unit2; }
                set { unit2 = value; }
            }

            public string Unit3
            {
                get { return unit3; }
                set { unit3 = value; }
            }

            public string UnitRate2
            {
                get { return unitrate2; }
                set { unitrate2 = value; }
            }

            public string UnitRate3
            {
                get { return unitrate3; }
                set { unitrate3 = value; }
            }

            public string BTypeID
            {
                get { return btypeid; }
                set { btypeid = value; }
            }

            public string Type
            {
                get { return type; }
                set { type = value; }
            }

            public string Standard
            {
                get { return standard; }
                set { standard = value; }
            }

            public string Area
            {
                get { return area; }
                set { area = value; }
            }

            public string Issuedate
            {
                get { return issuedate; }
                set { issuedate = value; }
            }

            public string StopDate
            {
                get { return stopdate; }
                set { stopdate = value; }
            }

            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }

            public string Sizegroupid
            {
                get { return sizegroupid; }
                set { sizegroupid = value; }
            }

            public string SizeIdList
            {
                get { return sizeidlist; }
                set { sizeidlist = value; }
            }

            public string ColorIdList
            {
                get { return coloridlist; }
                set { coloridlist = value; }
            }

            public string RetailPrice
            {
                get { return retailprice; }
                set { retailprice = value; }
            }

            public string SalePrice1
            {
                get { return saleprice1; }
                set { saleprice1 = value; }
            }

            public string SalePrice2
            {
                get { return saleprice2; }
                set { saleprice2 = value; }
            }

            public string SalePrice3
            {
                get { return saleprice3; }
                set { saleprice3 = value; }
            }

            public string SalePrice4
            {
                get { return saleprice4; }
                set { saleprice4 = value; }
            }

            public string SalePrice5
            {
                get { return saleprice5; }
                set { saleprice5 = value; }
            }

            public string SalePrice6
            {
                get { return saleprice6; }
                set { saleprice6 = value; }
            }

            public string SalePrice7
            {
                get { return saleprice7; }
                set { saleprice7 = value; }
            }

            public string SalePrice8
            {
                get { return saleprice8; }
                set { saleprice8 = value; }
            }

            public string SalePrice9
            {
                get { return saleprice9; }
                set { saleprice9 = value; }
            }

            public string SalePrice10
            {
                get { return saleprice10; }
                set { saleprice10 = value; }
            }

            public string BuyPrice1
            {
                get { return buyprice1; }
                set { buyprice1 = value; }
            }

            public string BuyPrice2
            {
                get { return buyprice2; }
                set { buyprice2 = value; }
            }

            public string BuyPrice3
            {
                get { return buyprice3; }
                set { buyprice3 = value; }
            }

            public string BuyPrice4
            {
                get { return buyprice4; }
                set { buyprice4 = value; }
            }

            public string BuyPrice5
            {
                get { return buyprice5; }
                set { buyprice5 = value; }
            }

            public string BuyPrice6
            {
                get { return buyprice6; }
                set { buyprice6 = value; }
            }

            public string TopBuyPrice
            {
                get { return topbuyprice; }
                set { topbuyprice = value; }
            }

            public string TopSalePrice
            {
                get { return topsaleprice; }
                set { topsaleprice = value; }
            }

            public string LowSalePrice
            {
                get { return lowsaleprice; }
                set { lowsaleprice = value; }
            }

            public string Img
            {
                get { return img; }
                set { img = value; }
            }

            public string BarPlan
            {
                get { return barplan; }
                set { barplan = value; }
            }

            public List<InsertImageList> ImageList
            {
                get { return imagelist; }
                set { imagelist = value; }
            }
        }
        /// <summary>
        /// 新增商品的图片子对象
        /// </summary>
        public class InsertImageList
        {
            private string image;
            private string nubcount;

            public string Image
            {
                get { return image; }
                set { image = value; }
            }

            public string NubCount
            {
                get { return nubcount; }
                set { nubcount = value; }
            }
        }
        /// <summary>
        /// 修改商品
        /// </summary>
        public class UpdateP
        {
            private string img;
            private string editionname;
            private string ptypeid;
            private string usercode;
            private string fullname;
            private string namepy;
            private string barcode;
            private string unit1;
            private string unit2;
            private string unit3;
            private string unitrate2;
            private string unitrate3;
            private string btypeid_;
            private string type;
            private string standard;
            private string area;
            private string issuedate;
            private string stopdate;
            private string comment;
            private string sizegroupid;
            private string sizeidlist;
            private string coloridlist;
            private string retailprice;
            private string saleprice1;
            private string saleprice2;
            private string saleprice3;
            private string saleprice4;
            private string saleprice5;
            private string saleprice6;
            private string saleprice7;
            private string saleprice8;
            private string saleprice9;
            private string saleprice10;
            private string buyprice1;
            private string buyprice2;
            private string buyprice3;
            private string buyprice4;
            private string buyprice5;
            private string buyprice6;
            private string topbuyprice;
            private string topsaleprice;
            private string lowsaleprice;
            /// <summary>
            /// Shares InsertImageList with InsertP and UpdatePFZ, so a change to that class touches
            /// all three.
            /// </summary>
            private List<InsertImageList> imagelist;

            public string Img
            {
                get { return img; }
                set { img = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string PtypeID
            {
                get { return ptypeid; }
                set { ptypeid = value; }
            }

            public string UserCode
            {
                get { return usercode; }
                set { usercode = value; }
            }

            public string FullName
            {
                get { return fullname; }
                set { fullname = value; }
            }

            public string NamePy
            {
                get { return namepy; }
                set { namepy = value; }
            }

            public string Barcode
            {
                get { return barcode; }
                set { barcode = value; }
            }

            public string Unit1
            {
                get { return unit1; }
                set { unit1 = value; }
            }

            public string Unit2
            {
                get { return unit2; }
                set { unit2 = value; }
            }

            public string Unit3
            {
                get { return unit3; }
                set { unit3 = value; }
            }

            public string UnitRate2
            {
                get { return unitrate2; }
                set { unitrate2 = value; }
            }

            public string UnitRate3
            {
                get { return unitrate3; }
                set { unitrate3 = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string Type
            {
                get { return type; }
                set { type = value; }
            }

            public string Standard
            {
                get { return standard; }
                set { standard = value; }
            }

            public string Area
            {
                get { return area; }
                set { area = value; }
            }

            public string Issuedate
            {
                get { return issuedate; }
                set { issuedate = value; }
            }

            public string StopDate
            {
                get { return stopdate; }
                set { stopdate = value; }
            }

            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }

            public string Sizegroupid
            {
                get { return sizegroupid; }
                set { sizegroupid = value; }
            }

            public string SizeIdList
            {
                get { return sizeidlist; }
                set { sizeidlist = value; }
            }

            public string ColorIdList
            {
                get { return coloridlist; }
                set { coloridlist = value; }
            }

            public string RetailPrice
            {
                get { return retailprice; }
                set { retailprice = value; }
            }

            public string SalePrice1
            {
                get { return saleprice1; }
                set { saleprice1 = value; }
            }

            public string SalePrice2
            {
                get { return saleprice2; }
                set { saleprice2 = value; }
            }

            public string SalePrice3
            {
                get { return saleprice3; }
                set { saleprice3 = value; }
            }

            public string SalePrice4
            {
                get { return saleprice4; }
                set { saleprice4 = value; }
            }

            public string SalePrice5
            {
                get { return saleprice5; }
                set { saleprice5 = value; }
            }

            public string SalePrice6
            {
                get { return saleprice6; }
                set { saleprice6 = value; }
            }

            public string SalePrice7
            {
                get { return saleprice7; }
                set { saleprice7 = value; }
            }

            public string SalePrice8
            {
                get { return saleprice8; }
                set { saleprice8 = value; }
            }

            public string SalePrice9
            {
                get { return saleprice9; }
                set { saleprice9 = value; }
            }

            public string SalePrice10
            {
                get { return saleprice10; }
                set { saleprice10 = value; }
            }

            public string BuyPrice1
            {
                get { return buyprice1; }
                set { buyprice1 = value; }
            }

            public string BuyPrice2
            {
                get { return buyprice2; }
                set { buyprice2 = value; }
            }

            public string BuyPrice3
            {
                get { return buyprice3; }
                set { buyprice3 = value; }
            }

            public string BuyPrice4
            {
                get { return buyprice4; }
                set { buyprice4 = value; }
            }

            public string BuyPrice5
            {
                get { return buyprice5; }
                set { buyprice5 = value; }
            }

            public string BuyPrice6
            {
                get { return buyprice6; }
                set { buyprice6 = value; }
            }

            public string TopBuyPrice
            {
                get { return topbuyprice; }
                set { topbuyprice = value; }
            }

            public string TopSalePrice
            {
                get { return topsaleprice; }
                set { topsaleprice = value; }
            }

            public string LowSalePrice
            {
                get { return lowsaleprice; }
                set { lowsaleprice = value; }
            }

            public List<InsertImageList> ImageList
            {
                get { return imagelist; }
                set { imagelist = value; }
            }
        }
        /// <summary>
        /// 修改商品(平台尺码颜色)
        /// </summary>
        public class UpdatePFZ
        {
            private string editionname;
            private string parid;
            private string usercode;
            private string fullname;
            private string namepy;
            private string barcode;
            private string unit1;
            private string unit2;
            private string unit3;
            private string unitrate2;
            private string unitrate3;
            private string btypeid_;
            private string type;
            private string standard;
            private string area;
            private string issuedate;
            private string stopdate;
            private string comment;
            private string sizegroupid;
            private string sizeidlist;
            private string coloridlist;
            private string retailprice;
            private string saleprice1;
            private string saleprice2;
            private string saleprice3;
            private string saleprice4;
            private string saleprice5;
            private string saleprice6;
            private string saleprice7;
            private string saleprice8;
            private string saleprice9;
            private string saleprice10;
            private string buyprice1;
            private string buyprice2;
            private string buyprice3;
            private string buyprice4;
            private string buyprice5;
            private string buyprice6;
            private string topbuyprice;
            private string topsaleprice;
            private string lowsaleprice;
            private string img;
            /// <summary>
            /// Carries both Parid and PTypeID_, unlike InsertP, which has no PTypeID_.
            /// </summary>
            private string barplan;
            private List<InsertImageList> imagelist;
            private string ptypeid_;

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string Parid
            {
                get { return parid; }
                set { parid = value; }
            }

            public string UserCode
            {
                get { return usercode; }
                set { usercode = value; }
            }

            public string FullName
            {
                get { return fullname; }
                set { fullname = value; }
            }

            public string NamePy
            {
                get { return namepy; }
                set { namepy = value; }
            }

            public string Barcode
            {
                get { return barcode; }
                set { barcode = value; }
            }

            public string Unit1
            {
                get { return unit1; }
                set { unit1 = value; }
            }

            public string Unit2
            {
                get { return unit2; }
                set { unit2 = value; }
            }

            public string Unit3
            {
                get { return unit3; }
                set { unit3 = value; }
            }

            public string UnitRate2
            {
                get { return unitrate2; }
                set { unitrate2 = value; }
            }

            public string UnitRate3
            {
                get { return unitrate3; }
                set { unitrate3 = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string Type
            {
                get { return type; }
                set { type = value; }
            }

            public string Standard
            {
                get { return standard; }
                set { standard = value; }
            }

            public string Area
            {
                get { return area; }
                set { area = value; }
            }

            public string Issuedate
            {
                get { return issuedate; }
                set { issuedate = value; }
            }

            public string StopDate
            {
                get { return stopdate; }
                set { stopdate = value; }
            }

            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }

            public string Sizegroupid
            {
                get { return sizegroupid; }
                set { sizegroupid = value; }
            }

            public string SizeIdList
            {
                get { return sizeidlist; }
                set { sizeidlist = value; }
            }

            public string ColorIdList
            {
                get { return coloridlist; }
                set { coloridlist = value; }
            }

            public string RetailPrice
            {
                get { return retailprice; }
                set { retailprice = value; }
            }

            public string SalePrice1
            {
                get { return saleprice1; }
                set { saleprice1 = value; }
            }

            public string SalePrice2
            {
                get { return saleprice2; }
                set { saleprice2 = value; }
            }

            public string SalePrice3
            {
                get { return saleprice3; }
                set { saleprice3 = value; }
            }

            public string SalePrice4
            {
                get { return saleprice4; }
                set { saleprice4 = value; }
            }

            public string SalePrice5
            {
                get { return saleprice5; }
                set { saleprice5 = value; }
            }

            public string SalePrice6
            {
                get { return saleprice6; }
                set { saleprice6 = value; }
            }

            public string SalePrice7
            {
                get { return saleprice7; }
                set { saleprice7 = value; }
            }

            public string SalePrice8
            {
                get { return saleprice8; }
                set { saleprice8 = value; }
            }

            public string SalePrice9
            {
                get { return saleprice9; }
                set { saleprice9 = value; }
            }

            public string SalePrice10
            {
                get { return saleprice10; }
                set { saleprice10 = value; }
            }

            public string BuyPrice1
            {
                get { return buyprice1; }
                set { buyprice1 = value; }
            }

            public string BuyPrice2
            {
                get { return buyprice2; }
                set { buyprice2 = value; }
            }

            public string BuyPrice3
            {
                get { return buyprice3; }
                set { buyprice3 = value; }
            }

            public string BuyPrice4
            {
                get { return buyprice4; }
                set { buyprice4 = value; }
            }

            public string BuyPrice5
            {
                get { return buyprice5; }
                set { buyprice5 = value; }
            }

            public string BuyPrice6
            {
                get { return buyprice6; }
                set { buyprice6 = value; }
            }

            public string TopBuyPrice
            {
                get { return topbuyprice; }
                set { topbuyprice = value; }
            }

            public string TopSalePrice
            {
                get { return topsaleprice; }
                set { topsaleprice = value; }
            }

            public string LowSalePrice
            {
                get { return lowsaleprice; }
                set { lowsaleprice = value; }
            }

            public string Img
            {
                get { return img; }
                set { img = value; }
            }

            public string BarPlan
            {
                get { return barplan; }
                set { barplan = value; }
            }

            public List<InsertImageList> ImageList
            {
                get { return imagelist; }
                set { imagelist = value; }
            }

            public string PTypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }
        }
        /// <summary>
        /// 获取今日销售概况
        /// </summary>
        public class GetTodaySaleInfoRootObject
        {
            private string dbname;
            private string editionname;
            private string stypeid_;
            private string cmode;
            private string etypeid_;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string Cmode
            {
                get { return cmode; }
                set { cmode = value; }
            }

            public string ETypeID_
            {
                get { return etypeid_; }
                set { etypeid_ = value; }
            }
        }
        /// <summary>
        /// 获取销售今日排行榜
        /// </summary>
        public class GetSaleTopDataListRootObject
        {
            private string editionname;
            private string dbname;
            private string codeword;
            private string loginid;
            private string stypeid_;
            private string cmode;
            private string etypeid_;
            private string sortid;
            private string datetype;

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string Cmode
            {
                get { return cmode; }
                set { cmode = value; }
            }

            public string ETypeID_
            {
                get { return etypeid_; }
                set { etypeid_ = value; }
            }

            public string SortID
            {
                get { return sortid; }
                set { sortid = value; }
            }

            public string DateType
            {
                get { return datetype; }
                set { datetype = value; }
            }
        }
        /// <summary>
        /// 找单据的拜访计划
        /// </summary>
        public class BaiFangRootObject
        {
            private string dbname;
            private string editionname;
            private string btypeid_;
            private string codeword;
            private string begindate;
            private string enddate;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }
        }
        /// <summary>
        /// 添加往来单位(行程拜访)
        /// </summary>
        public class AddBTypeVisitRootObject
        {
            private string dbname;
            private string editionname;
            private string codeword;
            private string isHighModle;
            private string loginid;
            private string billdate;
            private string enddate;
            private string userid;
            private string username;
            private string comment;
            private string name;
            private string billnumberid;
            private List<AddBTypeVisitLisit> visitplan;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string IsHighModle
            {
                get { return isHighModle; }
                set { isHighModle = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string BillDate
            {
                get { return billdate; }
                set { billdate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string UserID
            {
                get { return userid; }
                set { userid = value; }
            }

            public string UserName
            {
                get { return username; }
                set { username = value; }
            }

            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }

            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            public string BillNumberID
            {
                get { return billnumberid; }
                set { billnumberid = value; }
            }

            public List<AddBTypeVisitLisit> Visitplan
            {
                get { return visitplan; }
                set { visitplan = value; }
            }
        }
        /// <summary>
        /// 获取往来单位拜访统计接口
        /// </summary>
        public class GetBTypeVisitListRootObject
        {
            private string dbname;
            private string editionname;
            private string codeword;
            private string loginid;
            private string conditiontype;
            private string condition;
            private string countnub;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string ConditionType
            {
                get { return conditiontype; }
                set { conditiontype = value; }
            }

            public string Condition
            {
                get { return condition; }
                set { condition = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }
        }
        public class AddBTypeVisitLisit
        {
            private string sort;
            private string btypeid;
            private string btypename;
            private string comment;
            private string billnumberid;
            private string lodeid;
            private string lodename;

            public string Sort
            {
                get { return sort; }
                set { sort = value; }
            }

            public string BTypeID
            {
                get { return btypeid; }
                set { btypeid = value; }
            }

            public string BTypeName
            {
                get { return btypename; }
                set { btypename = value; }
            }

            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }

            public string BillNumberID
            {
                get { return billnumberid; }
                set { billnumberid = value; }
            }

            public string LodeID
            {
                get { return lodeid; }
                set { lodeid = value; }
            }

            public string LodeName
            {
                get { return lodename; }
                set { lodename = value; }
            }
        }
        /// <summary>
        /// 查询同伴便利贴
        /// </summary>
        public class LookBTypeNoteRootObject
        {
            private string dbname;
            private string editionname;
            private string userid;
            private string loginid;
            private string btypeid_;
            private string begindate;
            private string enddate;
            private string state;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string UserID
            {
                get { return userid; }
                set { userid = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string State
            {
                get { return state; }
                set { state = value; }
            }
        }
        /// <summary>
        /// 留便利贴
        /// </summary>
        public class InsertBTypeNoteRootObject
        {
            private string dbname;
            private string editionname;
            private string loginid;
            private string btypeid_;
            private string content;
            private string comment;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string Content
            {
                get { return content; }
                set { content = value; }
            }

            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }
        }
        /// <summary>
        /// 完结便利贴
        /// </summary>
        public class FinishBTypeNoteRootObject
        {
            private string dbname;
            private string editionname;
            private string loginid;
            private string noteid;
            private string comment;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string NoteID
            {
                get { return noteid; }
                set { noteid = value; }
            }

            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }
        }
        /// <summary>
        /// 员工销售报表
        /// 根对象
        /// </summary>
        public class GetEmployeeSaleReportRootObject
        {
            private string dbname;
            private string editionname;
            private string sortid;
            private string begindate;
            private string enddate;
            private string ptypeid_;
            private string etypeid_;
            private string btypeid_;
            private string ktypeid_;
            private string dtypeid_;
            private string stypeid_;
            private string countnub;
            private string codeword;
            private string loginid;
            private int notZero;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string SortID
            {
                get { return sortid; }
                set { sortid = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string PTypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }

            public string ETypeID_
            {
                get { return etypeid_; }
                set { etypeid_ = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }

            public string DTypeID_
            {
                get { return dtypeid_; }
                set { dtypeid_ = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public int NotZero
            {
                get { return notZero; }
                set { notZero = value; }
            }
        }
        /// <summary>
        /// 修改登录密码
        /// </summary>
        public class LogUpdatePwdRootObject
        {
            private string dbname;
            private string loginid;
            private string oldpassword;
            private string newpassword;
            private string codeword;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string OldPassWord
            {
                get { return oldpassword; }
                set { oldpassword = value; }
            }

            public string NewPassWord
            {
                get { return newpassword; }
                set { newpassword = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
        }
        /// <summary>
        /// 我的客户-保存客户人脉信息
        /// </summary>
        public class MyCustomerNetworkRootObject
        {
            private string dbname;
            private string billnumberid;
            private string loginid;
            private string person;
            private string loginname;
            private string customid;
            private string customname;
            private string typeid;
            private string tel;
            private string address;
            private string longitude;
            private string latitude;
            private string comment;
            private string codeword;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string BillNumberID
            {
                get { return billnumberid; }
                set { billnumberid = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string Person
            {
                get { return person; }
                set { person = value; }
            }

            public string LoginName
            {
                get { return loginname; }
                set { loginname = value; }
            }

            public string CustomID
            {
                get { return customid; }
                set { customid = value; }
            }

            public string CustomName
            {
                get { return customname; }
                set { customname = value; }
            }

            public string TypeID
            {
                get { return typeid; }
                set { typeid = value; }
            }

            public string Tel
            {
                get { return tel; }
                set { tel = value; }
            }

            public string Address
            {
                get { return address; }
                set { address = value; }
            }

            public string Longitude
            {
                get { return longitude; }
                set { longitude = value; }
            }

            public string Latitude
            {
                get { return latitude; }
                set { latitude = value; }
            }

            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
        }
        /// <summary>
        /// 我的客户-保存客户人脉沟通
        /// </summary>
        public class MyCustomerCommunicateRootObject
        {
            private string dbname;
            private string loginid;
            private string person;
            private string customname;
            private string tel_;
            private string content;
            private string codeword;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string Person
            {
                get { return person; }
                set { person = value; }
            }

            public string CustomName
            {
                get { return customname; }
                set { customname = value; }
            }

            public string tel
            {
                get { return tel_; }
                set { tel_ = value; }
            }

            public string Content
            {
                get { return content; }
                set { content = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
        }
        /// <summary>
        /// 获取一体机下次版本更新通知接口
        /// </summary>
        public class PhoneCheckedRootObject
        {
            private string dbname;
            private string ifupdate;
            private string loginid;
            private string loginname;
            private string usepeople;
            private string phonenum;
            private string phonetype;
            private string phonetel;
            private string codeword;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string IfUpdate
            {
                get { return ifupdate; }
                set { ifupdate = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string LoginName
            {
                get { return loginname; }
                set { loginname = value; }
            }

            public string UsePeople
            {
                get { return usepeople; }
                set { usepeople = value; }
            }

            public string PhoneNum
            {
                get { return phonenum; }
                set { phonenum = value; }
            }

            public string PhoneType
            {
                get { return phonetype; }
                set { phonetype = value; }
            }

            public string PhoneTel
            {
                get { return phonetel; }
                set { phonetel = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
        }
        /// <summary>
        /// 获取业务员应收款
        /// 根对象
        /// </summary>
        public class GetEtypeArCastReportRootObject
        {
            private string dbname;
            private string editionname;
            private string operatorid_;
            private string btypeid_;
            private string stypeid_;
            private string begindate;
            private string enddate;
            private string etypeid_;
            private string dtypeid_;
            private string codeword;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string OperatorID_
            {
                get { return operatorid_; }
                set { operatorid_ = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string ETypeID_
            {
                get { return etypeid_; }
                set { etypeid_ = value; }
            }

            public string DTypeID_
            {
                get { return dtypeid_; }
                set { dtypeid_ = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
        }
        /// <summary>
        /// 获取资金支出明细
        /// </summary>
        public class GetMoneyETypeDetailReportRootObject
        {
            private string dbname;
            private string editionname;
            private string operatorid_;
            private string begindate;
            private string enddate;
            private string btypeid_;
            private string stypeid_;
            private string etypeid_;
            private string codeword;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string OperatorID_
            {
                get { return operatorid_; }
                set { operatorid_ = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string ETypeID_
            {
                get { return etypeid_; }
                set { etypeid_ = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
        }
        /// <summary>
        /// 获取员工费用明细
        /// </summary>
        public class GetEtypeInterestDetailReportRootObject
        {
            private string dbname;
            private string editionname;
            private string operatorid_;
            private string begindate;
            private string enddate;
            private string etypeid_;
            private string dtypeid_;
            private string codeword;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string OperatorID_
            {
                get { return operatorid_; }
                set { operatorid_ = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string ETypeID_
            {
                get { return etypeid_; }
                set { etypeid_ = value; }
            }

            public string DTypeID_
            {
                get { return dtypeid_; }
                set { dtypeid_ = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
        }
        /// <summary>
        /// 获取部门费用明细
        /// </summary>
        public class GetDtypeInterestDetailReportRootObject
        {
            private string dbname;
            private string editionname;
            private string operatorid_;
            private string begindate;
            private string enddate;
            private string ktypeid_;
            private string dtypeid_;
            private string codeword;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string OperatorID_
            {
                get { return operatorid_; }
                set { operatorid_ = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }

            public string DTypeID_
            {
                get { return dtypeid_; }
                set { dtypeid_ = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
        }
        /// <summary>
        /// 获取提成报表
        /// </summary>
        public class GetCommissionReportRootObject
        {
            private string dbname;
            private string editionname;
            private string operatorid_;
            private string begindate;
            private string enddate;
            private string etypeid_;
            private string stypeid_;
            private string dtypeid_;
            private string codeword;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string OperatorID_
            {
                get { return operatorid_; }
                set { operatorid_ = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string ETypeID_
            {
                get { return etypeid_; }
                set { etypeid_ = value; }
            }

            public string StypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string DTypeID_
            {
                get { return dtypeid_; }
                set { dtypeid_ = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
        }
        /// <summary>
        /// 查询员工今日拜访情况
        /// </summary>
        public class GetEmpVisitDataRootObject
        {
            private string dbname;
            private string editionname;
            private string begindate;
            private string enddate;
            private string zt;
            private string loginid;
            private string loginname;
            private string codeword;
            private string btypeid_;
            private string countnub;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string ZT
            {
                get { return zt; }
                set { zt = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string LoginName
            {
                get { return loginname; }
                set { loginname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }
        }
        /// <summary>
        /// 查询拜访签到信息
        /// </summary>
        public class GetBtypeSignRootObject
        {
            private string dbname;
            private string editionname;
            private string begindate;
            private string enddate;
            private string etypeid_;
            private string btypeid_;
            private string codeword;
            private string loginid;
            private string countnub;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string EtypeID_
            {
                get { return etypeid_; }
                set { etypeid_ = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }
        }
        /// <summary>
        /// APP获取商品调价信息接口
        /// </summary>
        public class GetPtypePriceDetailReportRootObject
        {
            private string dbname;
            private string editionname;
            private string area;
            private string fl;
            private string name;
            private string coomposition;
            private string type;
            private string codeword;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string Area
            {
                get { return area; }
                set { area = value; }
            }

            public string Fl
            {
                get { return fl; }
                set { fl = value; }
            }

            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            public string Coomposition
            {
                get { return coomposition; }
                set { coomposition = value; }
            }

            public string Type
            {
                get { return type; }
                set { type = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
        }
        /// <summary>
        /// 开启盘点状态接口
        /// </summary>
        public class StockPDStateRootObject
        {
            private string dbname;
            private string editionname;
            private string ktypeid_;
            private string time;
            private string codeword;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }

            public string Time
            {
                get { return time; }
                set { time = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
        }
        /// <summary>
        /// 商品收藏接口
        /// </summary>
        public class PtypeCollectionAddObject
        {
            private string dbname;
            private string editionname;
            private string loginid;
            /// <summary>
            /// Product IDs are a list of strings, null until assigned.
            /// </summary>
            private List<string> ptypeIDList;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string LoginId
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public List<string> PTypeIDList
            {
                get { return ptypeIDList; }
                set { ptypeIDList = value; }
            }
        }
        /// <summary>
        /// 商品收藏查询接口
        /// </summary>
        public class PtypeCollectionGetObject
        {
            private string dbname;
            private string editionname;
            private string loginid;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string LoginId
            {
                get { return loginid; }
                set { loginid = value; }
            }
        }
        /// <summary>
        /// VIP会员卡充值链表查询对象
        /// </summary>
        public class VipCardRechargeObject
        {
            private string dbname;
            private string editionname;
            private string loginid;
            private string startdate;
            private string enddate;
            private string cardno;
            private string countnub;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string LoginId
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string StartDate
            {
                get { return startdate; }
                set { startdate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string CardNO
            {
                get { return cardno; }
                set { cardno = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }
        }
        /// <summary>
        /// VIP会员卡消费链表查询对象
        /// </summary>
        public class VipCardConsumptionObject
        {
            private string dbname;
            private string editionname;
            private string loginid;
            private string startdate;
            private string enddate;
            private string cardno;
            private string cardtype;
            private string vipcardname;
            private string vipcardphone;
            private string countnub;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string LoginId
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string StartDate
            {
                get { return startdate; }
                set { startdate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string CardNO
            {
                get { return cardno; }
                set { cardno = value; }
            }

            public string CardType
            {
                get { return cardtype; }
                set { cardtype = value; }
            }

            public string VipCardName
            {
                get { return vipcardname; }
                set { vipcardname = value; }
            }

            public string VipCardPhone
            {
                get { return vipcardphone; }
                set { vipcardphone = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }
        }
        /// <summary>
        /// 查询会员卡生日信息接口
        /// </summary>
        public class GetVipCardBirthdayObject
        {
            private string dbname;
            private string editionname;
            private string stypeid_;
            private string begindate;
            private string enddate;
            private string countnub;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }
        }
        /// <summary>
        /// 获取单据附件
        /// </summary>
        public class GetBillLookFujinObject
        {
            private string dbname;
            private string editionname;
            private string billnumberid;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string BillNumberID
            {
                get { return billnumberid; }
                set { billnumberid = value; }
            }
        }
        /// <summary>
        /// 查询文件夹或者文件列表
        /// </summary>
        public class GetDocuments
        {
            private string editionname;
            private string dbname;
            private string codeword;
            private string loginid;
            private string classid;
            private string condition;
            private string countnub;

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string ClassID
            {
                get { return classid; }
                set { classid = value; }
            }

            public string Condition
            {
                get { return condition; }
                set { condition = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }
        }
        /// <summary>
        /// 查询层级
        /// </summary>
        public class GetDocumentClass
        {
            private string editionname;
            private string dbname;
            private string codeword;
            private string loginid;
            private string parid;

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string ParID
            {
                get { return parid; }
                set { parid = value; }
            }
        }
        /// <summary>
        /// 下载知识文件列表
        /// </summary>
        public class GraspBillFileList
        {
            private string editionname;
            private string dbname;
            private string codeword;
            private string loginid;
            private string isbusiness;
            private string billtype;
            private string billtypeid;
            private string billid;

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string IsBusiness
            {
                get { return isbusiness; }
                set { isbusiness = value; }
            }

            public string BillType
            {
                get { return billtype; }
                set { billtype = value; }
            }

            public string BillTypeID
            {
                get { return billtypeid; }
                set { billtypeid = value; }
            }

            public string BillID
            {
                get { return billid; }
                set { billid = value; }
            }
        }
        /// <summary>
        /// 下载知识文件
        /// </summary>
        public class GraspBillFile
        {
            private string editionname;
            private string dbname;
            private string codeword;
            private string loginid;
            private string isbusiness;
            private string billtype;
            private string billtypeid;
            private string billid;
            private string fileid;

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string IsBusiness
            {
                get { return isbusiness; }
                set { isbusiness = value; }
            }

            public string BillType
            {
                get { return billtype; }
                set { billtype = value; }
            }

            public string BillTypeID
            {
                get { return billtypeid; }
                set { billtypeid = value; }
            }

            public string BillID
            {
                get { return billid; }
                set { billid = value; }
            }

            public string FileID
            {
                get { return fileid; }
                set { fileid = value; }
            }
        }
        /// <summary>
        /// 上传相册回复
        /// </summary>
        public class PhotoReply
        {
            private string dbname;
            private string codeword;
            private string loginid;
            private string loginname;
            private string billid;
            private string imagetypeid;
            private string content;
            private string comment;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string LoginName
            {
                get { return loginname; }
                set { loginname = value; }
            }

            public string BillID
            {
                get { return billid; }
                set { billid = value; }
            }

            public string ImageTypeID
            {
                get { return imagetypeid; }
                set { imagetypeid = value; }
            }

            public string Content
            {
                get { return content; }
                set { content = value; }
            }

            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }
        }
        /// <summary>
        /// 删除相册回复
        /// </summary>
        public class PhotoReplyList
        {
            private string dbname;
            private string codeword;
            private string loginid;
            private string billid;
            private string imagetypeid;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string BillID
            {
                get { return billid; }
                set { billid = value; }
            }

            public string ImageTypeID
            {
                get { return imagetypeid; }
                set { imagetypeid = value; }
            }
        }
        /// <summary>
        /// 获取服务器系统时间
        /// </summary>
        public class GetDateTime
        {
            private string dbname;
            private string codeword;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }
        }
        /// <summary>
        /// 返回系统时间
        /// </summary>
        public class ServerTime
        {
            private string dateTime;

            public string DateTime
            {
                get { return dateTime; }
                set { dateTime = value; }
            }
        }
        /// <summary>
        /// 获取当日商品销售列表
        /// </summary>
        public class GetDaySalePTypeList
        {
            private string dbname;
            private string codeword;
            private string loginid;
            private string editionname;
            private string stypeid_;
            private string ktypeid_;
            private string billdate;
            private string datatype;
            private string countnub;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }

            public string BillDate
            {
                get { return billdate; }
                set { billdate = value; }
            }

            public string DataType
            {
                get { return datatype; }
                set { datatype = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }
        }
        /// <summary>
        /// 获取当日往来单位销售列表
        /// </summary>
        public class GetDaySaleBTypeList
        {
            private string dbname;
            private string codeword;
            private string loginid;
            private string editionname;
            private string stypeid_;
            private string ktypeid_;
            private string billdate;
            private string countnub;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }

            public string BillDate
            {
                get { return billdate; }
                set { billdate = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }
        }
        /// <summary>
        /// 提交未签到原因对象
        /// </summary>
        public class VisitNotSign
        {
            private string dbname;
            private string codeword;
            private string loginid;
            private string editionname;
            private string billid;
            private string btypeid;
            private string lodeid;
            private string reasonid;
            private string reason;
            private string comment;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string BillID
            {
                get { return billid; }
                set { billid = value; }
            }

            public string BTypeID
            {
                get { return btypeid; }
                set { btypeid = value; }
            }

            public string LodeID
            {
                get { return lodeid; }
                set { lodeid = value; }
            }

            public string ReasonID
            {
                get { return reasonid; }
                set { reasonid = value; }
            }

            public string Reason
            {
                get { return reason; }
                set { reason = value; }
            }

            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }
        }
        /// <summary>
        /// 派单-提交送货访问单据对象
        /// </summary>
        public class DispatchBill
        {
            private string editionname;
            private string dbname;
            private string codeword;
            private string loginid;
            private string loginname;
            private string billtype;
            private string billid;
            private string btypeid;
            private string billdate;
            private string billcode;
            private string address;
            private string longitude;
            private string latitude;
            private string comment;

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string LoginName
            {
                get { return loginname; }
                set { loginname = value; }
            }

            public string BillType
            {
                get { return billtype; }
                set { billtype = value; }
            }

            public string BillID
            {
                get { return billid; }
                set { billid = value; }
            }

            public string BTypeID
            {
                get { return btypeid; }
                set { btypeid = value; }
            }

            public string BillDate
            {
                get { return billdate; }
                set { billdate = value; }
            }

            public string BillCode
            {
                get { return billcode; }
                set { billcode = value; }
            }

            public string Address
            {
                get { return address; }
                set { address = value; }
            }

            public string Longitude
            {
                get { return longitude; }
                set { longitude = value; }
            }

            public string Latitude
            {
                get { return latitude; }
                set { latitude = value; }
            }

            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }
        }
        /// <summary>
        /// 商品统计-采购
        /// </summary>
        public class GetProcurementGoodsStatObject
        {
            private string dbname;
            private string editionname;
            private string begindate;
            private string enddate;
            private string ptypeid_;
            private string btypeid_;
            private string etypeid_;
            private string ktypeid_;
            private string dtypeid_;
            private string stypeid_;
            private string loginid;
            private string countnub;
            private string codeword;
            private int notZero;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string beginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string PTypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string ETypeID_
            {
                get { return etypeid_; }
                set { etypeid_ = value; }
            }

            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }

            public string DTypeID_
            {
                get { return dtypeid_; }
                set { dtypeid_ = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public int NotZero
            {
                get { return notZero; }
                set { notZero = value; }
            }
        }
        /// <summary>
        /// 供应商统计-采购
        /// </summary>
        public class GetProcurementSupplierStatObject
        {
            private string dbname;
            private string editionname;
            private string begindate;
            private string enddate;
            private string ptypeid_;
            private string btypeid_;
            private string etypeid_;
            private string ktypeid_;
            private string dtypeid_;
            private string stypeid_;
            private string loginid;
            private string countnub;
            private string codeword;
            private int notZero;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string beginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string PTypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string ETypeID_
            {
                get { return etypeid_; }
                set { etypeid_ = value; }
            }

            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }

            public string DTypeID_
            {
                get { return dtypeid_; }
                set { dtypeid_ = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public int NotZero
            {
                get { return notZero; }
                set { notZero = value; }
            }
        }
        /// <summary>
        /// 采购明细接口
        /// </summary>
        public class GetProcurementDetailObject
        {
            private string dbname;
            private string editionname;
            private string sortid;
            private string stypeid_;
            private string begindate;
            private string enddate;
            private string ktypeid_;
            private string ptypeid_;
            private string etypeid_;
            private string dtypeid_;
            private string btypeid_;
            private string countnub;
            private string codeword;
            private string loginid;
            private int notZero;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string SortID
            {
                get { return sortid; }
                set { sortid = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }

            public string PTypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }

            public string ETypeID_
            {
                get { return etypeid_; }
                set { etypeid_ = value; }
            }

            public string DTypeID_
            {
                get { return dtypeid_; }
                set { dtypeid_ = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public int NotZero
            {
                get { return notZero; }
                set { notZero = value; }
            }
        }
        /// <summary>
        /// 获取查询照片列表数据-v2550版本之前，不包含评论，下载量信息
        /// </summary>
        public class GetPhotoListObject
        {
            private string dbname;
            private string editionname;
            private string begindate;
            private string enddate;
            private string userid;
            private string btypeid_;
            private string imagetypeid;
            private string loginid;
            private string countnub;
            private string codeword;
            private string sortid;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string UserID
            {
                get { return userid; }
                set { userid = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string ImageTypeID
            {
                get { return imagetypeid; }
                set { imagetypeid = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string SortID
            {
                get { return sortid; }
                set { sortid = value; }
            }
        }
        /// <summary>
        /// 获取统计明细数据接口
        /// </summary>
        public class GetSignTotalDataObject
        {
            private string dbname;
            private string editionname;
            private string codeword;
            private string loginid;
            private string begindate;
            private string enddate;
            private string userid;
            private string countnub;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string UserID
            {
                get { return userid; }
                set { userid = value; }
            }

            /// <summary>
            /// Lower-case public name btypeID_. Its backing field btypeid_ is declared at the end
            /// of the class, and member order in C# makes no difference to that.
            /// </summary>
            public string btypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }

            /// <summary>
            /// Backing field for btypeID_, declared after the property.
            /// </summary>
            private string btypeid_;
        }
        public class PBSGetObject
        {
            private string dbname;
            private string editionname;
            private string typeid;
            private string parid;
            private string countnub;
            private string usercode;
            private string fullname;
            private string py;
            private string tel;
            private string stand;
            private string type;
            private string loginid;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string TypeId
            {
                get { return typeid; }
                set { typeid = value; }
            }

            public string Parid
            {
                get { return parid; }
                set { parid = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }

            public string UserCode
            {
                get { return usercode; }
                set { usercode = value; }
            }

            public string FullName
            {
                get { return fullname; }
                set { fullname = value; }
            }

            public string PY
            {
                get { return py; }
                set { py = value; }
            }

            public string Tel
            {
                get { return tel; }
                set { tel = value; }
            }

            public string Stand
            {
                get { return stand; }
                set { stand = value; }
            }

            public string Type
            {
                get { return type; }
                set { type = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }
        }
        /// <summary>
        /// 收款/收款/开单
        /// </summary>
        public class GetBillTypeObject
        {
            private string dbname;
            private string editionname;
            private string billtype;
            private string type;
            private string typename;
            private string loginid;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string Billtype
            {
                get { return billtype; }
                set { billtype = value; }
            }

            public string Type
            {
                get { return type; }
                set { type = value; }
            }

            public string Typename
            {
                get { return typename; }
                set { typename = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }
        }
        /// <summary>
        /// 微信报表推广者
        /// </summary>
        public class Belrator_UserObject
        {
            private string dbname;
            private string editionname;
            private string wechatid;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string WechatID
            {
                get { return wechatid; }
                set { wechatid = value; }
            }
        }
        /// <summary>
        /// 出库日统计销售
        /// </summary>
        public class ReportDaySumObject
        {
            private string dbname;
            private string editionname;
            private string begindate;

            private string enddate;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }
        }
        /// <summary>
        /// 权限类型
        /// </summary>
        public class GetReportPowerObject
        {
            private string dbname;  //数据库名
            private string editionname;  //硬件编号
            private string yzm;  //验证码  是mac地址base64的结果
            private string userlimittype;  //权限类型  1：  超级   2：内部账号  3：商家账号

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string YZM
            {
                get { return yzm; }
                set { yzm = value; }
            }

            public string UserLimitType
            {
                get { return userlimittype; }
                set { userlimittype = value; }
            }
        }
        /// <summary>
        /// 获取商品档案列表
        /// </summary>
        public class GetPTypeInfoListObject
        {
            private string editionname;
            private string dbname;
            private string codeword;
            private string loginid;
            private string condition;
            private string parid;
            private string ktypeid;
            private string countnub;

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string Condition
            {
                get { return condition; }
                set { condition = value; }
            }

            public string ParID
            {
                get { return parid; }
                set { parid = value; }
            }

            public string KTypeID
            {
                get { return ktypeid; }
                set { ktypeid = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }
        }
        /// <summary>
        /// 获取单价轨迹计量单位列表
        /// </summary>
        public class GetPTypeUnitListObject
        {
            private string editionname;
            private string dbname;
            private string codeword;
            private string loginid;
            private string ptypeid;

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string PTypeID
            {
                get { return ptypeid; }
                set { ptypeid = value; }
            }
        }
        /// <summary>
        /// 获取商品价格轨迹列表
        /// </summary>
        public class GetPTypePriceListObject
        {
            private string editionname;
            private string dbname;
            private string codeword;
            private string loginid;
            private string ptypeid;
            private string unitid;

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string PTypeID
            {
                get { return ptypeid; }
                set { ptypeid = value; }
            }

            public string UnitID
            {
                get { return unitid; }
                set { unitid = value; }
            }
        }
        /// <summary>
        /// 获取经销订削情况
        /// </summary>
        public class GetDealersNoticeObject
        {
            private string dbname;
            private string editionname;
            private string codeword;
            private string loginid_;
            private string begindate;
            private string enddate;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID_
            {
                get { return loginid_; }
                set { loginid_ = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }
        }
        /// <summary>
        /// 获取生产订单列表
        /// </summary>
        public class GetProductionBillListObject
        {
            private string dbname;

            private string editionname;

            private string loginid;

            private string codeword;

            private string begindate;

            private string enddate;

            private string billcode;

            private string wtypeid_;

            private string ptypeid_;

            private string scanbar;

            private string comment;

            private string countnub;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string BillCode
            {
                get { return billcode; }
                set { billcode = value; }
            }

            public string WTypeID_
            {
                get { return wtypeid_; }
                set { wtypeid_ = value; }
            }

            public string PTypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }

            public string ScanBar
            {
                get { return scanbar; }
                set { scanbar = value; }
            }

            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }

            public string CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }
        }
        /// <summary>
        /// 获取生产订单明细
        /// </summary>
        public class GetProductionBillDetailObject
        {
            private string dbname;
            private string editionname;
            private string loginid;
            private string codeword;
            private string billid;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string BillID
            {
                get { return billid; }
                set { billid = value; }
            }
        }
        public class GetSaleOrderPTypeReportObject
        {
            private string dbname;
            private string editionname;
            private string loginid;
            private string codeword;
            private string begindate;
            private string enddate;
            private string jhbegindate;
            private string jhenddate;
            private string stypeid_;
            private string ktypeid_;
            private string btypeid_;
            private string etypeid_;
            private string ptypeid_;
            /// <summary>
            /// CountNub is an int here, where most request classes in this file use a string.
            /// Callers must send a number for it, and it reads 0 when not set.
            /// </summary>
            private int countnub;
            private int notzero;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string JHBeginDate
            {
                get { return jhbegindate; }
                set { jhbegindate = value; }
            }

            public string JHEndDate
            {
                get { return jhenddate; }
                set { jhenddate = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }

            public string BTypeID_
            {
                get { return btypeid_; }
                set { btypeid_ = value; }
            }

            public string ETypeID_
            {
                get { return etypeid_; }
                set { etypeid_ = value; }
            }

            public string PTypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }

            public int CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }

            public int NotZero
            {
                get { return notzero; }
                set { notzero = value; }
            }
        }
        /// <summary>
        /// 尺码颜色仓库库存表
        /// </summary>
        public class GetFZStockAreaReportObject
        {
            private string dbname;
            private string editionname;
            private string loginid;
            private string codeword;
            private string stypeid_;
            private string ktypeid_;
            private string ptypeid_;
            /// <summary>
            /// CountNub is an int here too, defaulting to 0.
            /// </summary>
            private int countnub;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }

            public string PTypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }

            public int CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }
        }
        /// <summary>
        /// 汇总方式-颜色尺码
        /// </summary>
        public class GetFZStockAreaDetailReportObject
        {
            private string dbname;
            private string editionname;
            private string loginid;
            private string codeword;
            private string stypeid_;
            private string ktypeid_;
            private string ptypeid_;
            private string colorid;
            private string sizeid;
            private int countnub;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string KTypeID_
            {
                get { return ktypeid_; }
                set { ktypeid_ = value; }
            }

            public string PTypeID_
            {
                get { return ptypeid_; }
                set { ptypeid_ = value; }
            }

            public string ColorID
            {
                get { return colorid; }
                set { colorid = value; }
            }

            public string SizeID
            {
                get { return sizeid; }
                set { sizeid = value; }
            }

            public int CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }
        }
        /// <summary>
        /// 根据单据查找会员卡
        /// </summary>
        public class VipCardFZConsumptionObject
        {
            private string dbname;
            private string editionname;
            private string loginid;
            private string codeword;
            private string billtype;
            private string billid;
            /// <summary>
            /// CountNub is an int, defaulting to 0 when not set.
            /// </summary>
            private int countnub;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string BillType
            {
                get { return billtype; }
                set { billtype = value; }
            }

            public string BillID
            {
                get { return billid; }
                set { billid = value; }
            }

            public int CountNub
            {
                get { return countnub; }
                set { countnub = value; }
            }
        }
        /// <summary>
        /// 订货会获取单据编号
        /// </summary>
        public class GetBillCodeFromGraspObject
        {
            private string dbname;
            private string editionname;
            private string loginid;
            private string codeword;
            private string nwork;
            private string billtype;
            private string billdate;
            private string oldbillcode;

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string nWork
            {
                get { return nwork; }
                set { nwork = value; }
            }

            public string BillType
            {
                get { return billtype; }
                set { billtype = value; }
            }

            public string BillDate
            {
                get { return billdate; }
                set { billdate = value; }
            }

            public string oldBillCode
            {
                get { return oldbillcode; }
                set { oldbillcode = value; }
            }
        }
        /// <summary>
        /// 订货会保存挂账往来单位
        /// </summary>
        public class GraspBillDlyAccountObject
        {
            private string editionname;
            private string dbname;
            private string codeword;
            private string loginid;
            private string billtype;
            private string billtypeid;
            private string billid;

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string BillType
            {
                get { return billtype; }
                set { billtype = value; }
            }

            public string BillTypeID
            {
                get { return billtypeid; }
                set { billtypeid = value; }
            }

            public string BillID
            {
                get { return billid; }
                set { billid = value; }
            }
        }
        /// <summary>
        /// /app获取boss报表，数据汇总监控入口
        /// </summary>
        public class GetBossReportListObject
        {
            private string editionname;
            private string dbname;
            private string codeword;
            private string loginid;
            private string stypeid_;
            private string begindate;
            private string enddate;
            private string userid;

            public string EditionName
            {
                get { return editionname; }
                set { editionname = value; }
            }

            public string DbName
            {
                get { return dbname; }
                set { dbname = value; }
            }

            public string CodeWord
            {
                get { return codeword; }
                set { codeword = value; }
            }

            public string LoginID
            {
                get { return loginid; }
                set { loginid = value; }
            }

            public string STypeID_
            {
                get { return stypeid_; }
                set { stypeid_ = value; }
            }

            public string BeginDate
            {
                get { return begindate; }
                set { begindate = value; }
            }

            public string EndDate
            {
                get { return enddate; }
                set { enddate = value; }
            }

            public string UserID
            {
                get { return userid; }
                set { userid = value; }
            }
        }
    }
}
