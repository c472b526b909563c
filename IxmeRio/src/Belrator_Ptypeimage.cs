/*
 * Passes image and seal reads and writes through to one LanvaTro.Belrator_Ptypeimage instance,
 * keeping the argument order. Image content travels as byte arrays handed on by reference. This
 * layer neither copies nor inspects the arrays, so a null or empty array is forwarded as given.
 * Adding and updating are separate calls. The bool checks PtypeIf, PtypeIfExists and IfExists
 * return the data layer's answer unchanged.
 */
using System.Data;
using Model;
using LanvaTro;
namespace IxmeRio
{
    /// <summary>
    /// Ptypeimage
    /// </summary>
    public class Belrator_Ptypeimage
    {

        private readonly LanvaTro.Belrator_Ptypeimage dal = new LanvaTro.Belrator_Ptypeimage();
        public Belrator_Ptypeimage()
        { }

        public DataTable GetPtypeImg(string PTYPEID)
        {

         return   dal.GetPtypeImg(PTYPEID);

        }


        public string PtypeidByUsercode(string editionname, string usercode)
        {
            // Returns the data layer's string directly; this wrapper supplies no fallback when
            // nothing matches.
            return dal.PtypeidByUsercode(editionname, usercode);
        }


        public bool PtypeIf(string editionname, string usercode)
        {
            return dal.PtypeIf(editionname, usercode);
        }

        public bool PtypeIfExists(string editionname, string usercode, string NubCount)
        {
            // PtypeIfExists looks up by edition name and usercode, while IfExists below takes a
            // ptypeid; both pass NubCount last.
            return dal.PtypeIfExists(editionname, usercode, NubCount);
        }

        public bool IfExists(string ptypeid, string NubCount)
        {

            return dal.IfExists(ptypeid, NubCount);
        }
        public int UpdatePtypeImagel(string editionname, string Usercode, string nub, byte[] imageBytes)
        {
            return dal.UpdatePtypeImagel(editionname, Usercode, nub, imageBytes);
        }

        public int AddPtypeImagel(string editionname, string Usercode, string nub, byte[] imageBytes)
        {

            return dal.AddPtypeImagel(editionname, Usercode, nub, imageBytes);

        }

        public int UpdateSeal(string ptypeid,  string nub, byte[] imageBytes)
        {
            // UpdateSeal and AddSeal key on ptypeid, while UpdatePtypeImagel and AddPtypeImagel
            // key on edition name plus Usercode. Otherwise the nub and image bytes go through the
            // same way.
            return dal.UpdateSeal(ptypeid, nub, imageBytes);
        }

        public int AddSeal(string ptypeid, string nub, byte[] imageBytes)
        {

            return dal.AddSeal(ptypeid, nub, imageBytes);

        }
        public int UpdateSealnub(string ptypeid, string nubcount, string nub)
        {

            return dal.UpdateSealnub(ptypeid, nubcount, nub);

        }


        public int Delte(string ptypeid, string image)
        {

            // Delte takes the image as a string, unlike the byte-array parameters of the add and
            // update calls.
            return dal.Delte(ptypeid, image);
        
        }


        public bool InsertPtypeImg(string Editionname,string typeid)
        {
           
            return dal.InsertPtypeImg(Editionname,typeid);
        }

        public DataTable getptypedata(string Editionname, string typeid)
        {

            return dal.getptypedata(Editionname, typeid);
        }


        public DataTable getreturndata(string Editionname, string parid)
        {
            return dal.getreturndata(Editionname, parid);
        }


    }
}
