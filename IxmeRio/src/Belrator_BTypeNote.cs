/*
 * Forwards one seven-argument query to LanvaTro.Belrator_BTypeNote.GetTabel and returns its
 * DataTable unchanged; the date strings and the filters pass through without validation.
 */
using LanvaTro;
using System.Data;

namespace IxmeRio
{
    public class Belrator_BTypeNote
    {
        private readonly LanvaTro.Belrator_BTypeNote dal = new LanvaTro.Belrator_BTypeNote();

        public DataTable GetTabel(string begindate, string enddate, string btypeid, string tijiaoid, string finishid, string zt, string name)
        {
            return dal.GetTabel(begindate, enddate, btypeid, tijiaoid, finishid, zt, name);
        }
    }
}
