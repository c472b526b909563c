/*
 * Forwards saves, updates and an existence check of longitude and latitude strings to a
 * Belrator_LatitudeDal instance. savedata and updata share one signature but reach different dal
 * methods.
 */
using LanvaTro;

namespace IxmeRio
{
    public class Belrator_LatitudeBLL
    {
        private readonly Belrator_LatitudeDal dal = new Belrator_LatitudeDal();

        public bool savedata(string btypeid, string Longitude, string Latitude)
        {
            return dal.savedata(btypeid, Longitude, Latitude);
        }

        public bool updata(string btypeid, string Longitude, string Latitude)
        {
            return dal.updata(btypeid, Longitude, Latitude);
        }


        public bool isbtype(string where)
        {
            return dal.isbtype(where);
        }
        
    }
}
