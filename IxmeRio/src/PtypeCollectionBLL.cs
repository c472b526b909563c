/*
 * Forwards a four-filter DataTable query and a delete by nub to a LanvaTro.PtypeCollectionDal
 * instance.
 */
using LanvaTro;
using System.Data;

namespace IxmeRio
{
    /// <summary>
    /// PtypeCollection业务逻辑类
    /// </summary>
    public class PtypeCollectionBLL
    {
        private readonly LanvaTro.PtypeCollectionDal dal = new LanvaTro.PtypeCollectionDal();
        /// <summary>
        /// The empty constructor does no setup of its own; the field initializer has already
        /// created the dal.
        /// </summary>
        public PtypeCollectionBLL()
        { }

        public DataTable GetAListTable(string fullname, string loginname, string usercode, string editionname)
        {
            return dal.GetAListTable(fullname, loginname, usercode, editionname);
        }

        public bool DeleteNub(string nub)
        {
            return dal.DeleteNub(nub);
        }

    }
}
