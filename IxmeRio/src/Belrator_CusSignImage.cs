/*
 * Passes one five-argument query to LanvaTro.Belrator_CusSignImage.GetData and returns its
 * DataTable; the time strings and ifs reach it unchanged.
 */
using LanvaTro;
using System.Data;

namespace IxmeRio
{
    public class Belrator_CusSignImage
    {
        private readonly LanvaTro.Belrator_CusSignImage dal = new LanvaTro.Belrator_CusSignImage();

        public DataTable GetData(string editionname, string starttime,
            string endtime, string btypeid,string ifs)
        {
            return dal.GetData(editionname, starttime, endtime, btypeid,ifs);
        }
    }
}
