/*
 * Forwards every call to one LanvaTro.Pigeon instance, mostly keyed by an edition name, a type or
 * an id. The calls are DataTable reads plus three bool calls: Update, deleted and ifdeleted. Each
 * result returns unchanged, with no validation or error handling here.
 */
using System.Data;
using LanvaTro;

namespace IxmeRio
{
    public class Pigeon
    {
        private readonly LanvaTro.Pigeon dal = new LanvaTro.Pigeon();

        /// <summary>
        /// 获取可以撤单的单据
        /// </summary>
        /// <returns></returns>
        public DataTable GetBillIfTui(string type, string zt)
        {
            // Both filters arrive as strings and reach dal.GetBillIfTui in the same order.
            return dal.GetBillIfTui(type, zt);
        }

        public DataTable GetBillPigeonBytype(string type)
        {
            return dal.GetBillPigeonBytype(type);
        }
        public DataTable GetVchtype(string editionname)
        {
            return dal.GetVchtype(editionname);
        }
        public DataTable GetBillPigeon()
        {
            return dal.GetBillPigeon();
        }
        public DataTable GetPigeonLoginId(string loginid)
        {
            return dal.GetPigeonLoginId(loginid);

        }
        public bool Update(string loginid, string loginname, string imie)
        {
            return dal.Update(loginid, loginname, imie);
        }
        /// <summary>
        /// Takes no argument and calls the parameterless dal.GetNoticeById.
        /// </summary>
        public DataTable GetNoticeById()
        {
            return dal.GetNoticeById();

        }
        public DataTable GetPigeon()
        {
            return dal.GetPigeon();

        }
        /// <summary>
        /// deleted and ifdeleted share the nub key; ifdeleted can be called before or after
        /// deleted, since this class sets no order.
        /// </summary>
        public bool deleted(string nub)
        {
            return dal.deleted(nub);
        }
        public bool ifdeleted(string nub)
        {
            return dal.ifdeleted(nub);
        }
        public DataTable GetPigeonByid(string eid)
        {
            return dal.GetPigeonByid(eid);
        }
        /// <summary>
        ///获取订货单的相关微信
        /// </summary>
        /// <param name="lid"></param>
        /// <returns></returns>
        public DataTable GetBillPigeonByid(string lid)
        {
            // GetBillPigeonByid and GetBillPigeonByempid both take a string lid but reach
            // different dal methods.
            return dal.GetBillPigeonByid(lid);
        }
        public DataTable GetBillPigeonByempid(string lid)
        {
            return dal.GetBillPigeonByempid(lid);
        }

        /// <summary>
        /// GetOURBillInfo, GetBillInfo and GetOrderBillInfo each take only the edition name, and
        /// each reaches its own dal method.
        /// </summary>
        public DataTable GetOURBillInfo(string editionname)
        {
            return dal.GetOURBillInfo(editionname);
        }
        public DataTable GetBillInfo(string editionname)
        {
            return dal.GetBillInfo(editionname);
        }
        public DataTable GetOrderBillInfo(string editionname)
        {
            return dal.GetOrderBillInfo(editionname);
        }
        /// <summary>
        /// GetShenHeAll and GetShenHe take the same editionname and vchtype pair and differ only in
        /// which dal method they call.
        /// </summary>
        public DataTable GetShenHeAll(string editionname, string vchtype)
        {
            return dal.GetShenHeAll(editionname, vchtype);
        }
        public DataTable GetShenHe(string editionname, string vchtype)
        {
            return dal.GetShenHe(editionname, vchtype);
        }
        /// <summary>
        /// Three strings are forwarded in order: the edition name, vchcode and operatorid.
        /// </summary>
        public DataTable GetBillState(string editionname, string vchcode, string operatorid)
        {
            return dal.GetBillState(editionname, vchcode, operatorid);
        }
        public DataTable GetShenHeName(string editionname, string etypeid)
        {
            return dal.GetShenHeName(editionname, etypeid);
        }
        public DataTable GetZhiDanrenId(string editionname, string vchcode)
        {
            return dal.GetZhiDanrenId(editionname, vchcode);
        }
    }
}
