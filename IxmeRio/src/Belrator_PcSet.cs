/*
 * Forwards an insert of a name, an IP address and a port, all as strings, and one read to a
 * LanvaTro.Belrator_PcSet instance.
 */
using LanvaTro;
using System.Data;
using Model;

namespace IxmeRio
{
    public class Belrator_PcSet
    {
        private readonly LanvaTro.Belrator_PcSet dal=new LanvaTro.Belrator_PcSet();
        public bool InsertData(string name,string ipadd,string port)
        {
           return dal.InsertData(name, ipadd, port);
        }

        public DataTable GetData()
        {
            return dal.GetData();
        }
    }
}
