/*
 * Forwards reads and an existence check to a LanvaTro.Belrator_MyCustomerNetwork instance and
 * returns each result unchanged.
 */
using LanvaTro;
using System.Data;

namespace IxmeRio
{
    public class Belrator_MyCustomerNetwork
    {
        private readonly LanvaTro.Belrator_MyCustomerNetwork dal = new LanvaTro.Belrator_MyCustomerNetwork();
        /// <summary>
        /// GetTTypee and GetTType both call dal.GetTType, so they return the same data.
        /// </summary>
        public DataTable GetTTypee()
        {
            return dal.GetTType();
        }
        public bool IfExists(string nub)
        {
            return dal.IfExists(nub);
        }
        public DataTable GetTType()
        {
            return dal.GetTType();
        }
        public DataTable GetCusName()
        {
            return dal.GetCusName();
        }
        /// <summary>
        /// GetData filters by cusid and GetDataContent by cusname. Both take typeid as an int,
        /// unlike the string keys used elsewhere.
        /// </summary>
        public DataTable GetData(string loginid, string cusid, int typeid)
        {
            return dal.GetData(loginid, cusid, typeid);
        }

        public DataTable GetDataContent(string loginid, string cusname, int typeid)
        {
            return dal.GetDataContent(loginid, cusname, typeid);
        }

    }
}
