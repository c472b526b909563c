using System.Data;

namespace DBUtility
{
    /// <summary>
    /// 单据类型：手机端单据类型（Sale、SaleOrder 等）与各版本 ERP 单据类型编码（vchtype）之间的转换
    /// </summary>
    public static class Billtype
    {
        /// <summary>
        /// 各版本族的 编码=单据类型（同一类型有多个编码时，第一个用于 GetBillTypeid）
        /// </summary>
        private static string Codes(string EditionName)
        {
            if (EditionName.StartsWith("FZNet"))
                return "34=Buy,6=BuyBack,11=Sale,12=Sale,45=SaleBack,234=SaleBack,222=DistinctPick,7=BuyOrder,8=SaleOrder,17=SameMove,4=CollectionBill,35=CashBill,24=SaleBackChange,211=SendOrder";
            if (EditionName.StartsWith("FZ"))
                return "34=Buy,6=BuyBack,11=Sale,45=SaleBack,7=BuyOrder,8=SaleOrder,17=SameMove,4=CollectionBill,35=CashBill,24=SaleBackChange,211=SendOrder,12=Retail";
            if (EditionName.StartsWith("ERP"))
                return "34=Buy,36=MoneyBill,201=OtherInBill,202=OtherOutBill,21=DistinctMove,6=BuyBack,66=PayBill,11=Sale,45=SaleBack,301=BuyOrder,300=SaleOrder,17=SameMove,4=CollectionBill,158=CashBill,160=SaleBackChange,305=Retail";
            if (EditionName.StartsWith("HH"))
                return "34=Buy,6=BuyBack,66=PayBill,139=OtherOutBill,126=OtherInBill,36=MoneyBill,21=DistinctMove,11=Sale,45=SaleBack,7=BuyOrder,8=SaleOrder,17=SameMove,4=CollectionBill,35=CashBill,142=SaleBackChange";
            if (EditionName.StartsWith("CM") || EditionName.StartsWith("GM"))
                return "34=Buy,6=BuyBack,11=Sale,45=SaleBack,150=BuyOrder,151=SaleOrder,48=SameMove,21=SameMove,4=CollectionBill,66=PayBill,35=CashBill,36=MoneyBill,140=OtherOutBill,141=OtherInBill,12=Retail";
            if (EditionName.StartsWith("QP"))
                return "34=Buy,6=BuyBack,11=Sale,45=SaleBack,301=BuyOrder,300=SaleOrder,17=SameMove,4=CollectionBill,158=CashBill,305=Retail";
            if (EditionName.StartsWith("Food") || EditionName.StartsWith("SYLS") || EditionName.StartsWith("QF"))
                return "34=Buy,6=BuyBack,11=Sale,45=SaleBack,301=BuyOrder,300=SaleOrder,17=SameMove,4=CollectionBill,35=CashBill,1511=Retail";
            return "";
        }

        /// <summary>
        /// 在 左=右 列表中查找：byLeft 为 true 时按左边找右边，否则按右边找左边；找不到返回 ""
        /// </summary>
        private static string Find(string pairs, string value, bool byLeft)
        {
            foreach (string pair in pairs.Split(','))
            {
                string[] kv = pair.Split('=');
                if (kv.Length == 2 && kv[byLeft ? 0 : 1] == value)
                {
                    return kv[byLeft ? 1 : 0];
                }
            }
            return "";
        }

        /// <summary>
        /// 版本单据编码（vchtype）转手机端单据类型；没有对应时返回 ""
        /// </summary>
        public static string GetBillType(string EditionName, string BillTypeID)
        {
            return Find(Codes(EditionName), BillTypeID, true);
        }

        /// <summary>
        /// 手机端单据类型转本版本的单据编码（vchtype）；没有对应时返回 ""
        /// </summary>
        public static string GetBillTypeid(string BillType, string EditionName)
        {
            return Find(Codes(EditionName), BillType, false);
        }

        /// <summary>
        /// 财贸版：按单据编码转手机端单据类型，编码没有对应时按单据名称转
        /// </summary>
        public static string GetBillTypeCM(string EditionName, string Vchtype, string VchtypeName)
        {
            string billtype = GetBillType(EditionName, Vchtype);
            if (billtype == "")
            {
                billtype = Find("采购入库单=Buy,采购退货单=BuyBack,销售出库单=Sale,销售单=Sale,销售退货单=SaleBack,采购订单=BuyOrder,销售订单=SaleOrder,同价调拨单=SameMove,差价调拨单=DistinctMove,收款单=CollectionBill,付款单=PayBill,现金费用单=CashBill,一般费用单=MoneyBill,零售单=Retail,其他出库单=OtherOutBill,其他入库单=OtherInBill", VchtypeName, true);
            }
            return billtype;
        }

        /// <summary>
        /// 按 vchtype 把单据类型中文名写入新加的 BillTypeName 列（服装版），返回传入的表
        /// </summary>
        public static DataTable GetBillTypeName(string EditionName, DataTable dt)
        {
            // Added unconditionally. A table that already has a BillTypeName column makes
            // DataColumnCollection.Add throw DuplicateNameException, so callers must pass a table
            // without it.
            dt.Columns.Add("BillTypeName", typeof(string));
            foreach (DataRow dr in dt.Rows)
            {
                // This covers both FZ groups from the method above, with one map. Code 36 is named
                // here, but 12, 234 and 222 are not, unlike the English mapping for the NetII
                // editions.
                if (EditionName == "FZSIIV54" || EditionName == "FZPJ55" || EditionName == "FZSIIV30" || EditionName == "FZSIIV80" || EditionName == "FZPJ58" || EditionName == "FZBANV58" || EditionName == "FZBANV30" || EditionName == "FZBANV55" || EditionName == "FZNetII64" || EditionName == "FZNetII66" || EditionName == "FZNetII81" || EditionName == "FZNetII90" || EditionName == "FZNetII92" || EditionName == "FZNetII93" || EditionName == "FZNetII95" || EditionName == "FZNetII96" || EditionName == "FZNetII97" || EditionName == "FZSIIV87" || EditionName == "FZSIIV88")
                {
                    // As in the method above, codes are compared as exact untrimmed strings.
                    if (dr["vchtype"].ToString() == "34")
                    {
                        dr["BillTypeName"] = "采购入库单"; //采购入库单
                    }
                    else if (dr["vchtype"].ToString() == "6")
                    {
                        dr["BillTypeName"] = "采购退货单"; //采购退货单
                    }
                    else if (dr["vchtype"].ToString() == "11")
                    {
                        dr["BillTypeName"] = "销售出库单"; //销售出库单
                    }
                    else if (dr["vchtype"].ToString() == "45")
                    {
                        dr["BillTypeName"] = "销售退货单";  //销售退货单
                    }
                    else if (dr["vchtype"].ToString() == "7")
                    {
                        dr["BillTypeName"] = "采购订单"; //采购订单
                    }
                    else if (dr["vchtype"].ToString() == "8")
                    {
                        dr["BillTypeName"] = "销售订单"; //销售订单
                    }
                    else if (dr["vchtype"].ToString() == "17")
                    {
                        dr["BillTypeName"] = "同价调拨单"; //同价调拨单
                    }
                    else if (dr["vchtype"].ToString() == "4")
                    {
                        dr["BillTypeName"] = "收款单"; //收款单
                    }
                    else if (dr["vchtype"].ToString() == "35")
                    {
                        dr["BillTypeName"] = "现金费用单"; //现金费用单
                    } 
                    else if (dr["vchtype"].ToString() == "36")
                    {
                        dr["BillTypeName"] = "一般费用单"; //一般费用单
                    }
                    else if (dr["vchtype"].ToString() == "24")
                    {
                        dr["BillTypeName"] = "销售换货单"; //销售换货单
                    }  
                                  
                }
            }
            return dt;

        }
    }
}
