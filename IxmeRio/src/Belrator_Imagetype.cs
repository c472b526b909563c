/*
 * Forwards image-type list, add, update and delete calls to one LanvaTro.Belrator_Imagetype
 * instance. Add and update pass flag by ref, so the data layer can write a string back into the
 * caller's variable alongside the int it returns.
 */
using System.Data;
using Model;
using LanvaTro;
namespace IxmeRio
{
    /// <summary>
    /// Belrator_Imagetype
    /// </summary>
    public class Belrator_Imagetype
    {

        private readonly LanvaTro.Belrator_Imagetype dal = new LanvaTro.Belrator_Imagetype();
        public Belrator_Imagetype()
        { }


        public DataTable GetList()
        {
            return dal.GetList();

        }

        public DataTable GetListByid(string typeid)
        {
            return dal.GetListByid(typeid);

        }

        public int Add(string typeid, string userceode, string name, string commrnt, ref string flag)
        {

            return dal.Add(typeid, userceode, name, commrnt, ref flag);
        }


        public int update(string typeid, string userceode, string name, string commrnt, ref string flag)
        {

            return dal.update(typeid, userceode, name, commrnt, ref flag);
        }

        public int delete(string typeid)
        {
            // delete and deleteone both take only typeid and return the data layer's int as is;
            // only the method called differs.
            return dal.delete(typeid);


        }


        public int deleteone(string typeid)
        {
            return dal.deleteone(typeid);


        }

    }
}
