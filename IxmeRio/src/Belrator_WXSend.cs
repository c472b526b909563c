/*
 * Forwards table reads and save, update and delete calls to one LanvaTro.Belrator_WXSend instance,
 * returning its DataTable or bool unchanged. The where strings taken by the two read methods are
 * passed on exactly as given.
 */
using System.Data;
using Model;
using LanvaTro;
namespace IxmeRio
{
	/// <summary>
	/// Belrator_WXSend
	/// </summary>
	public class Belrator_WXSend
	{
        private readonly LanvaTro.Belrator_WXSend dal = new LanvaTro.Belrator_WXSend();
		public Belrator_WXSend()
		{}
      

        public DataTable getdatatable(string where)
        {

            return dal.getdatatable(where);
        }


        #region 微信访销人员

        public DataTable getretypeuserdatatable(string where)
        {
            return dal.getretypeuserdatatable(where);
        
        }

        public bool saveretypeuserdata(string Sysid, string retypeid, string wxuserid)
        {

            return dal.saveretypeuserdata(Sysid, retypeid, wxuserid);
        
        }


        public bool updateretypeuserdata(string Sysid, string timesvalue, string content, string cstatus)
        {

            return dal.updateretypeuserdata(Sysid, timesvalue, content, cstatus);
        
        }


        /// <summary>
        /// Deletion is keyed only on wxuserid, while saving also takes Sysid and retypeid. This
        /// layer checks none of these values before the call.
        /// </summary>
        public bool deleteretypeuserdata(string wxuserid)
        {

            return dal.deleteretypeuserdata(wxuserid);
        
        }


        public bool SaveData(string EditionName, string repeatertype, string timesvalue)
        {

            // All three strings, timesvalue included, are forwarded without parsing; the bool
            // result is the data layer's own.
            return dal.SaveData(EditionName, repeatertype, timesvalue);
        
        }


        #endregion


      


	}
}
