/*
 * Forwards each call unchanged to the matching method of one LanvaTro.Belrator_ALarmSeting
 * instance and returns its result, adding no validation, caching or error handling.
 */
using LanvaTro;
using System.Data;

namespace IxmeRio
{
    public class Belrator_ALarmSeting
    {
        /// <summary>
        /// Created once with the object and shared by every method, so all calls on one wrapper
        /// reach the same LanvaTro object.
        /// </summary>
        private readonly LanvaTro.Belrator_ALarmSeting dal = new LanvaTro.Belrator_ALarmSeting();

        public bool InsertBillindex(string billnumberid, string cusid)
        {
            return dal.InsertBillindex(billnumberid, cusid);
        }

        public bool InsertBillindexlist(string billnumberid, string ptypeid, string unitid,
            string  unitname, string max, string min)
        {
            // Max and min stay strings here; nothing in this class parses them or checks that min
            // is not above max.
            return dal.InsertBillindexlist(billnumberid, ptypeid, unitid,
            unitname, max, min);
        }

        public DataTable GetData(string editionname, string btypeid)
        {
            return dal.GetData(editionname, btypeid);

        }
        public bool ifexistData(string btypeid)
        {
            return dal.ifexistData(btypeid);
        }


        public bool deleted(string btypeid)
        {
            return dal.deleted(btypeid);
        }

        public string GetBillnumberid(string btypeid)
        {
            return dal.GetBillnumberid(btypeid);
        }
    }
}
