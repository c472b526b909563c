/*
 * Forwards list queries and state updates to a LanvaTro.Belrator_DealersPowers instance, each
 * keyed by an edition name and a user id. The list methods come in P, S and A forms, each with a
 * matching Update method, and every result goes back unchanged.
 */
using System;
using LanvaTro;
using System.Data;

namespace IxmeRio
{
    /// <summary>
    /// Belrator_DealersPowers
    /// </summary>
    public class Belrator_DealersPowers
    {
        private readonly LanvaTro.Belrator_DealersPowers dal = new LanvaTro.Belrator_DealersPowers();
        
        public bool Updatevalues()
        {
            return dal.Updatevalues();
        }

        /// <summary>
        /// InstallBase is the only void member, so a caller gets no success flag back from it.
        /// </summary>
        public void InstallBase(string EditionName)
        {
            dal.InstallBase(EditionName);
        }

        /// <summary>
        /// Takes only the image bytes and no id; the int result comes straight from the dal.
        /// </summary>
        public int UpdateSeal(Byte[] imageBytes)
        {
            return dal.UpdateSeal(imageBytes);
        }

        public DataTable GetPtypeList(string EditionName, string ParId, string UserId, string ZT)
        {
            return dal.GetPtypeList(EditionName, ParId, UserId, ZT);
        }

        public DataTable GetStypeList(string EditionName, string ParId, string UserId, string ZT)
        {
            return dal.GetStypeList(EditionName, ParId, UserId,  ZT);
        }

        /// <summary>
        /// Unlike GetPtypeList and GetStypeList, this takes typeId and aparidd in place of ParId
        /// and ZT.
        /// </summary>
        public DataTable GetAtypeList(string EditionName, string typeId, string UserId,string aparidd)
        {
            return dal.GetAtypeList(EditionName, typeId, UserId, aparidd);
        }


        public DataTable GetUser(string EditionName)
        {
            return dal.GetUser(EditionName);
        }

        public bool UpdatePtype(string EditionName, string PCode, string PZT, string UserId)
        {
            return dal.UpdatePtype(EditionName, PCode, PZT, UserId);
        }

        public bool UpdateAType(string EditionName, string AtypeId, string PZT, string UserId)
        {
            return dal.UpdateAType(EditionName, AtypeId,  PZT,  UserId);
        }

        public bool UpdateStype(string EditionName, string AtypeId, string SZT, string UserId)
        {
            return dal.UpdateStype(EditionName, AtypeId, SZT, UserId);
        }
    }
}
