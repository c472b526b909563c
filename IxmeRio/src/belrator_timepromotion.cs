/*
 * Serves promotion rules and their controls; nearly every method forwards its arguments unchanged
 * to one data-access object and returns its table, count or flag. A promotion is saved with
 * Add_Belrator_PromoRule or update_Belrator_PromoRule, and its detail rows with
 * Add_Belrator_PromoRule_list. The Add_*config methods attach entries by id with a ptypeid,
 * Btypeid, Stypeid or etypeid, and the *Delete methods remove entries by Nub. GetAllPromoInfo
 * alone skips the data layer. No call order is enforced here; any ordering between adding a rule
 * and attaching its controls rests with the caller and the data layer.
 */
using System.Data;
namespace IxmeRio
{
	/// <summary>
	/// belrator_timepromotion
	/// </summary>
    public class belrator_timepromotion
	{
        /// <summary>
        /// Each instance creates its own data-access object through this initializer and keeps it
        /// for its lifetime.
        /// </summary>
        private readonly LanvaTro.belrator_timepromotion dal = new LanvaTro.belrator_timepromotion();
		public belrator_timepromotion()
		{}
        /// <summary>
        /// 促销核实
        /// </summary>
        public DataTable GetSaleData(string editionname, string starttime, string endtime, string btypeid)
        {
            // The start and end times stay strings and no range check is made here, so an end
            // before the start is passed on as is.
            return dal.GetSaleData(editionname, starttime, endtime, btypeid);
        }
        /// <summary>
        /// 通过产品名称获取单位
        /// </summary>
        public DataTable GetPtypeUnit(string ptypeid)
        {
            return dal.GetPtypeUnit(ptypeid);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add_Belrator_PromoRule_list(Model.Belrator_PromoRule_list model)
        {
            // Returns the data layer's int unchanged, without interpreting it.
            return dal.Add_Belrator_PromoRule_list(model);
        }
        /// <summary>
        /// 删除团购明细
        /// </summary>
        public bool DelAll(string billid)
        {
            // DelAll and Del take the same billid but reach different data-layer methods, so
            // neither call implies the other.
            return dal.DelAll(billid);
        }
        /// <summary>
        /// 删除团购
        /// </summary>
        public bool Del(string billid)
        {
            return dal.Del(billid);
        }

        /// <summary>
        /// 获取促销明细
        /// </summary>
        public DataTable GetAllPromotionStypeData(string editionname, string billnumberid)
        {
            // The Stype, btype, Etype and Ptype variants all take editionname and billnumberid,
            // while GetAllPromotionData takes only billnumberid.
            return dal.GetAllPromotionStypeData(editionname, billnumberid);
        }
        public DataTable GetAllPromotionbtypeData(string editionname, string billnumberid)
        {
            return dal.GetAllPromotionbtypeData(editionname, billnumberid);
        }
        public DataTable GetAllPromotionEtypeData(string editionname, string billnumberid)
        {
            return dal.GetAllPromotionEtypeData(editionname, billnumberid);
        }

        /// <summary>
        /// 获取最大团购编号
        /// </summary>
        public DataTable GetMaxBIllcode()
        {
            // GetMaxBIllcode and GetMaxttBIllcode return tables rather than numbers; reading the
            // value out of the table is left to the caller.
            return dal.GetMaxBIllcode();
        }

        /// <summary>
        /// 获取最大特惠编号
        /// </summary>
        public DataTable GetMaxttBIllcode()
        {
            return dal.GetMaxttBIllcode();
        }

        /// <summary>
        /// 获取促销明细
        /// </summary>
        public DataTable GetAllPromotionPtypeData(string editionname, string billnumberid)
        {
            return dal.GetAllPromotionPtypeData(editionname, billnumberid);
        }
        /// <summary>
        /// 修改加载数据
        /// </summary>
        public DataTable GetAllPromotionData(string billnumberid)
        {
            return dal.GetAllPromotionData(billnumberid);
        }

        /// <summary>
        /// 查询客类型是否存在
        /// </summary>
        public bool iftimeexists(string billcode)
        {
            // iftimeexists, ifexistsname and ifexists each take one string and return the data
            // layer's flag as is.
            return dal.iftimeexists(billcode);
        }
        /// <summary>
        /// 查询名称是否存在
        /// </summary>
        public bool ifexistsname(string billname)
        {
            return dal.ifexistsname(billname);
        }
        
        /// <summary>
        /// 查询客户品牌是否存在
        /// </summary>
        public bool ifexists(string billcode)
        {
            return dal.ifexists(billcode);
        }
        /// <summary>
        /// 增加促销活动控制数据
        /// </summary>
        public int Add_Pconfig(string id, string ptypeid, string unitid, string unitname, string price, string comment, string QTY, string UnitRate)
        {
            // price, QTY and UnitRate arrive as strings and are forwarded in the order id,
            // ptypeid, unitid, unitname, price, comment, QTY, UnitRate. Swapping two of them would
            // still compile, since all share the same type.
            return dal.Add_Pconfig(id, ptypeid, unitid, unitname, price, comment, QTY, UnitRate);
        }
        /// <summary>
        /// 增加促销活动控制数据
        /// </summary>
        public int Add_Bconfig(string id, string Btypeid, string type)
        {
            // Add_Bconfig, Add_Sconfig and Add_Econfig share the shape id, type ID, type, all
            // strings, so argument order is the only guard against mix-ups.
            return dal.Add_Bconfig(id, Btypeid, type);
        }
        /// <summary>
        /// 获取按照类别查询的客户信息
        /// </summary>
        public DataTable GetCustomerByid(string editionname, string custypeid)
        {
            return dal.GetCustomerByid(editionname, custypeid);
        }
        /// <summary>
        /// Each *Other method takes the same two arguments as the method before it but calls a
        /// separate data-layer query.
        /// </summary>
        public DataTable GetCustomerByidOther(string editionname, string custypeid)
        {
            return dal.GetCustomerByidOther(editionname, custypeid);
        }
        /// <summary>
        /// 获取按照类别查询的其他往来单位信息
        /// </summary>
        public DataTable GetAllEmployeeByid(string editionname, string parid)
        {
            return dal.GetAllEmployeeByid(editionname, parid);
        }
        public DataTable GetAllEmployeeByidOther(string editionname, string parid)
        {
            return dal.GetAllEmployeeByidOther(editionname, parid);
        }
        /// <summary>
        /// 增加促销活动控制员工数据
        /// </summary>
        public int Add_Sconfig(string id, string Stypeid, string type)
        {
            return dal.Add_Sconfig(id, Stypeid, type);
        }
        /// <summary>
        /// 删除促销活动控制数据
        /// </summary>
        public bool pDelete(string Nub)
        {
            // pDelete, eDelete, CDelete, sDelete and Delete all take Nub as a string and differ
            // only in the data-layer method they call.
            return dal.pDelete(Nub);
        }
        /// <summary>
        /// 删除促销活动控制数据
        /// </summary>
        public bool eDelete(string Nub)
        {
            return dal.eDelete(Nub);
        }
        /// <summary>
        /// 删除促销活动控制数据
        /// </summary>
        public bool CDelete(string Nub)
        {
            return dal.CDelete(Nub);
        }
        /// <summary>
        /// 删除促销活动控制数据
        /// </summary>
        public bool sDelete(string Nub)
        {
            return dal.sDelete(Nub);
        }
        /// <summary>
        /// 增加促销活动控制数据
        /// </summary>
        public int Add_Econfig(string id, string etypeid, string type)
        {
            return dal.Add_Econfig(id, etypeid, type);
        }

        /// <summary>
        /// 删除促销活动控制数据
        /// </summary>
        public bool Delete(string Nub)
        {
            return dal.Delete(Nub);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int update_Belrator_PromoRule(Model.Belrator_PromoRule model)
        {
            // Takes the same model type as Add_Belrator_PromoRule; the data layer decides which
            // fields identify the row to update.
            return dal.update_Belrator_PromoRule(model);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add_Belrator_PromoRule(Model.Belrator_PromoRule model)
        {
            return dal.Add_Belrator_PromoRule(model);
        }
        /// <summary>
        /// 获取所有的库房数据ByMoHuid
        /// </summary>
        public DataTable GetAllStockBymohuid(string editionname, string typeid)
        {
            return dal.GetAllStockBymohuid(editionname, typeid);
        }
        /// <summary>
        /// 获取所有的库房数据Byid
        /// </summary>
        public DataTable GetAllStockByid(string editionname, string typeid)
        {
            return dal.GetAllStockByid(editionname, typeid);
        }
        public DataTable GetAllStockByidOther(string editionname, string typeid)
        {
            return dal.GetAllStockByidOther(editionname, typeid);
        }
        /// <summary>
        /// 获取所有的库房数据
        /// </summary>
        public DataTable GetAllStock(string type, string typetext, string editionname, string parid)
        {
            // The argument order here is type, typetext, editionname, parid, while GetStockByWhere
            // takes editionname first. All are strings, so a wrong order still compiles.
            return dal.GetAllStock(type, typetext, editionname, parid);
        }
        /// <summary>
        /// 获取所有的其他往来单位数据
        /// </summary>
        public DataTable GetoneeEmployee(string editionname, string typeid)
        {
            return dal.GetoneeEmployee(editionname, typeid);
        }
        /// <summary>
        /// 获取模糊查找的所有库房数据
        /// </summary>
        public DataTable GetStockByWhere(string editionname, string type, string typetext, string parid)
        {
            return dal.GetStockByWhere(editionname, type, typetext, parid);
        }
        /// <summary>
        /// 获取所有往来单位数据
        /// </summary>
        public DataTable GetAllEmployee(string editionname, string parid)
        {
            return dal.GetAllEmployee(editionname, parid);
        }
        /// <summary>
        /// 获取所有往来单位模糊查询数据
        /// </summary>
        public DataTable GetAllmohuEmployee(string editionname, string type, string typetext)
        {
            return dal.GetAllmohuEmployee(editionname, type, typetext);
        }

        /// <summary>
        /// 获取所有促销数据
        /// </summary>
        public DataTable GetAllPromoInfo()
        {
            // Builds and returns a new DataTable with no columns or rows, without calling the data
            // layer.
            DataTable data = new DataTable();
            return data;
        }

        /// <summary>
        /// 获取促销活动
        /// </summary>
        public DataTable GetPrmnotionData(string comment, string cusid, string eid, string sid, string pid, string ludanstartdate, string ludanenddate, string starttime, string endtime)
        {
            // All nine filter strings pass through in the order given; nothing is parsed or
            // defaulted here.
            return dal.GetPrmnotionData(comment, cusid, eid, sid, pid, ludanstartdate, ludanenddate, starttime, endtime);
        }
	}
}
