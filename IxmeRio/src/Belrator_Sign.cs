/*
 * Forwards table queries, a customer lookup, and a settings read and update to one
 * LanvaTro.Belrator_Sign instance. The six GetTable methods are numbered rather than named, so the
 * right one is picked only by its number and its parameter list, and those lists differ from
 * method to method. Every time value is a string passed on unchanged. UpdateMorePower returns a
 * bool and GetMorePower a string, each straight from the data layer.
 */
using System;
using System.Data;
using Model;
using LanvaTro;
namespace IxmeRio
{
    /// <summary>
    /// Belrator_Sign
    /// </summary>
    public class Belrator_Sign
    {
        private readonly LanvaTro.Belrator_Sign dal = new LanvaTro.Belrator_Sign();
        public Belrator_Sign()
        { }
        #region GetTable 微信首页查询最新五条签到预录数据
        public DataTable GetTable(string starttime, string endtime, string Emp, string Cus, string Type)
        {
            // The five strings go in the order starttime, endtime, Emp, Cus, Type; empty values
            // are not filtered out here.
            return dal.GetTable(starttime, endtime, Emp, Cus, Type);
        }
        #endregion

        #region GetTable1 获取签到数据
        public DataTable GetTable1(string EditionName, string starttime, string endtime, string EtypeId, string BtypeId,string loginid)
        {
            // loginid is the last of six arguments and is forwarded with the rest. No default is
            // substituted when it is empty.
            return dal.GetTable1(EditionName, starttime, endtime, EtypeId, BtypeId,loginid);
        }
        #endregion

        #region GetTable2 地图上获取最近一个月的签到位置信息
        public DataTable GetTable2(string LodeId, string BtypeId, string Time)
        {
            // GetTable2 takes a BtypeId and GetTable4 takes an EtypeId, each between the same
            // LodeId and Time. Passing one id where the other is expected would still compile.
            return dal.GetTable2(LodeId, BtypeId, Time);
        }
        #endregion

        #region GetTable3 预录回单                                                         
        public DataTable GetTable3(string BtypeId, string EtypeId, string PJ, string BeginTime, string EndTime)
        {
            return dal.GetTable3(BtypeId, EtypeId, PJ, BeginTime, EndTime);
        }
        #endregion

        #region GetTable4 地图上获取最近一个月的预录位置信息
        public DataTable GetTable4(string LodeId, string EtypeId, string Time)
        {
            return dal.GetTable4(LodeId, EtypeId, Time);
        }
        #endregion

        #region GetTable5
        public DataTable GetTable5(string BeginTime, string EndTime, string EtypeId, string PtypeId)
        {
            return dal.GetTable5(BeginTime, EndTime, EtypeId, PtypeId);
        }
        #endregion

        #region GetTable6
        public DataTable GetTable6(string EtypeId)
        {
            return dal.GetTable6(EtypeId);
        }
        #endregion

        #region 获取客户
        public DataTable GetBaidubtySelect()
        {
            return dal.GetBaidubtySelect();
        }
        #endregion

        #region 修改商户配置选项表
        public bool UpdateMorePower(string Num)
        {
            // Num stays a string; no numeric parsing happens in this layer before the data layer
            // gets it.
            return dal.UpdateMorePower(Num);   
        }
        #endregion

        #region 获取商户配置选项表
        public string GetMorePower()
        {
            return dal.GetMorePower();
        }
        #endregion
    }
}
