/*
 * Reads Belrator_ZT from the "RalmevelSystemData" database, excluding state '3', matched either on
 * Virtual as LoginBLL does or on ZTCode.
 */
using DBUtility.DBManager;
using System;
using System.Linq;

namespace BLL
{
    public class NewLoginBLL
    {
        public System.Data.DataTable getZTInfo(string virtualname)
        {
            if (!string.IsNullOrEmpty(virtualname))
                return SQLDBManger.getDbHelper("RalmevelSystemData").Query("select * from Belrator_ZT where state!='3'  and Virtual='" + virtualname.Replace("'", "''") + "' ").Tables[0];
            else
                return SQLDBManger.getDbHelper("RalmevelSystemData").Query("select * from Belrator_ZT where state!='3' and ( Virtual='' or Virtual is null) ").Tables[0];
        }

        public System.Data.DataTable getZTInfoWithZTCode(string ZTCode)
        {
            // A null ZTCode becomes an empty string, so only rows with an empty ZTCode match;
            // single quotes are doubled before the value goes into the literal.
            return SQLDBManger.getDbHelper("RalmevelSystemData").Query("select * from Belrator_ZT where state!='3' and ZTCode='" + (ZTCode ?? "").Replace("'", "''") + "' ").Tables[0];
        }

    }
}
