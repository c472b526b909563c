/*
 * Forwards each call unchanged to the LanvaTro.Belrator_AutoSignSet instance held in its one
 * field, and returns that call's DataTable or bool result without checks.
 */
using LanvaTro;
using System.Data;

namespace IxmeRio
{
    /// <summary>
    /// AutoSignSetDAL业务逻辑类
    /// </summary>
    public class Belrator_AutoSignSet
    {
        private readonly LanvaTro.Belrator_AutoSignSet dal = new LanvaTro.Belrator_AutoSignSet();

        public DataTable GetData()
        {
            return dal.GetData();
        }
        public DataTable GetAllData()
        {
            return dal.GetAllData();
        }

        /// <summary>
        /// The three arguments go down as raw strings; this class checks neither their date format
        /// nor whether begindate comes before enddate.
        /// </summary>
        public bool updatedata(string begindate,string enddate,string weeks)
        {
            return dal.updatedata(begindate, enddate,weeks);
        }
        
        public bool deletedate()
        {
            return dal.deletedate();
        }
        public bool deletekaoqindate()
        {
            return dal.deletekaoqindate();
        }

        /// <summary>
        /// Distinct from GetAllData: C# names are case-sensitive, so this reaches the dal's
        /// separate GetALLData method.
        /// </summary>
        public DataTable GetALLData()
        {
            return dal.GetALLData();
        }
    }
}
