/*
 * Registers a phone device for a dealer by passing every argument except EditionName to the
 * data-layer implementation that EditionName selects, and returns its string result unchanged.
 */
using System.Data.SqlClient;
using System.Web;
using System.Security.Cryptography;
using System.Net.Sockets;
using Newtonsoft.Json.Linq;

namespace BLL.Interface
{
    public class Belrator_DealersRegister
    {
        public string Register(string DbName, string EditionName, string ifupdate, string Phonenum, string PhoneType, string PhoneTel, string loginid, string loginname, string UsePeople)
        {
            return DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).Register(DbName, ifupdate, Phonenum, PhoneType, PhoneTel, loginid, loginname, UsePeople);
        }

    }
}
