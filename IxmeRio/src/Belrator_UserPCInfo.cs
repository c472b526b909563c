/*
 * Forwards saves, updates and reads to a LanvaTro.Belrator_UserPCInfo instance, returning each
 * result unchanged.
 */
using LanvaTro;
using System.Data;

namespace IxmeRio
{
    public class Belrator_UserPCInfo
    {
        private readonly LanvaTro.Belrator_UserPCInfo dal = new LanvaTro.Belrator_UserPCInfo();
        /// <summary>
        /// savedata and updata take the same ten strings in the same order but call different dal
        /// methods; the port is a string too.
        /// </summary>
        public bool savedata(string SysID, string Compary, string Industry, string Area, string Person, string Mobile,
          string PCUrl, string PCPort, string Comment, string WXSerUrl)
        {
            return dal.savedata(SysID, Compary, Industry, Area, Person, Mobile,
          PCUrl, PCPort, Comment, WXSerUrl);
        }
        public bool updata(string SysID, string Compary, string Industry, string Area, string Person, string Mobile,
          string PCUrl, string PCPort, string Comment, string WXSerUrl)
        {
            return dal.updata(SysID, Compary, Industry, Area, Person, Mobile,
          PCUrl, PCPort, Comment, WXSerUrl);
        }

        /// <summary>
        /// The where string is passed unaltered to dal.getdatatable.
        /// </summary>
        public DataTable getdatatable(string where)
        {
            return dal.getdatatable(where);
        }
        public DataTable GetRegisterID()
        {
            return dal.GetRegisterID();
        }
    }
}
