/*
 * Returns rows of Belrator_ZT from the "master" database whose state is not '3', matched on
 * Virtual, or on an empty or null Virtual when no name is given.
 */
using System;
using System.Linq;
using DBUtility.DBManager;

namespace BLL
{
    public class LoginBLL
    {
        public System.Data.DataTable getZTInfo(string virtualname)
        {
            if (!string.IsNullOrEmpty(virtualname))
                return SQLDBManger.getDbHelper("master").Query("select * from Belrator_ZT where state!='3'  and Virtual='" + virtualname.Replace("'", "''") + "' ").Tables[0];
            else
                return SQLDBManger.getDbHelper("master").Query("select * from Belrator_ZT where state!='3' and ( Virtual='' or Virtual is null) ").Tables[0];

        }

    }
}
