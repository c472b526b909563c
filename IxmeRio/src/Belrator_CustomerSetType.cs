/*
 * Forwards reads, deletes, inserts and updates to a LanvaTro.Belrator_CustomerSetType instance,
 * some of them carrying an image byte array. Each bool, int or DataTable result is returned
 * exactly as the dal gives it.
 */
using System;
using LanvaTro;
using System.Data;

namespace IxmeRio
{
    public class Belrator_CustomerSetType
    {
        private readonly LanvaTro.Belrator_CustomerSetType dal = new LanvaTro.Belrator_CustomerSetType();
        public DataTable GetData()
        {
            return dal.GetData();
        }

        public bool deldata(string btypeid)
        {
            return dal.deldata(btypeid);
        }

        public bool updatedata(string btypeid, string typeid)
        {
            return dal.updatedata(btypeid, typeid);
        }

        /// <summary>
        /// AddnoSeal below is the form of this call that has no imageBytes parameter.
        /// </summary>
        public int AddSeal(string TypeId_, string fullname, Byte[] imageBytes, string comment)
        {
            return dal.AddSeal(TypeId_, fullname, imageBytes, comment);
        }
        public int AddnoSeal(string TypeId_, string fullname, string comment)
        {
            return dal.AddnoSeal(TypeId_, fullname,  comment);
        }
        /// <summary>
        /// UpdateSeal2 is the same update without imageBytes. Note the argument order here: ptypeid
        /// comes third and the bytes come last, unlike in AddSeal.
        /// </summary>
        public int UpdateSeal(string fullname, string comment, string ptypeid,   Byte[] imageBytes)
        {
            return dal.UpdateSeal(fullname, comment, ptypeid,  imageBytes);
        }
        public int UpdateSeal2(string fullname, string comment, string ptypeid)
        {
            return dal.UpdateSeal2(fullname, comment, ptypeid);
        }
        public DataTable GetoneData(string id)
        {
            return dal.GetoneData(id);
        }

        public bool Ifexists(string name)
        {
            return dal.Ifexists(name);
        }
        /// <summary>
        /// Not the same method as deldata above: the names differ in case, so this calls
        /// dal.DelData with a TypeId_ argument.
        /// </summary>
        public bool DelData(string TypeId_)
        {
            return dal.DelData(TypeId_);
        }
    }
}
