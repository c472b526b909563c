/*
 * Maps rows of dbo.OM_Ptype_l as two integer columns, a login user level ID and a ptype class ID.
 * The class raises no change notifications and marks no primary key, and LINQ to SQL refuses to
 * insert, update or delete entities of a table without one.
 */
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    [System.Data.Linq.Mapping.Table(Name = "dbo.OM_Ptype_l")]
    public class OM_Ptype_l
    {
        private int _LoginUserLevelID;

        private int _PtypeClassID;

        public OM_Ptype_l()
        {
        }

        [Column(Storage = "_LoginUserLevelID", DbType = "Int NOT NULL")]
        public int LoginUserLevelID
        {
            get
            {
                return _LoginUserLevelID;
            }
            set
            {
                // No event follows the write, so skipping equal values changes nothing observable.
                if ((_LoginUserLevelID != value))
                {
                    _LoginUserLevelID = value;
                }
            }
        }

        [Column(Storage = "_PtypeClassID", DbType = "Int NOT NULL")]
        public int PtypeClassID
        {
            get
            {
                return _PtypeClassID;
            }
            set
            {
                if ((_PtypeClassID != value))
                {
                    _PtypeClassID = value;
                }
            }
        }
    }
}
