/*
 * Forwards registration, user and device queries and updates to one LanvaTro.Belrator_Data
 * instance and returns each result unchanged. No method here keeps state beyond that shared
 * instance, validates its input or catches exceptions, so no rule on the values is enforced at
 * this layer. Some calls form read/update pairs, such as GetRegisterID or GetRegisterIDByDesc with
 * UpdateGetRegisterID. Updatep and UpdatepIsNull have matching signatures but reach different dal
 * methods, so the choice between them picks the dal behaviour.
 */
using System;
using Model;
using LanvaTro;
using System.Data;

namespace IxmeRio
{
    public class Belrator_Data
    {
        /// <summary>
        /// Built with the object and shared by all methods; two Belrator_Data objects talk to two
        /// separate LanvaTro instances.
        /// </summary>
        private readonly LanvaTro.Belrator_Data dal = new LanvaTro.Belrator_Data();

        public bool UpdateUserUpID(string Guid, string upid)
        {
            return dal.UpdateUserUpID(Guid, upid);
        }


        /// <summary>
        /// Returns the int straight from the dal, with no mapping.
        /// </summary>
        public int GetZT()
        {
            return dal.GetZT();
        }

        public bool UpdateOneByJIE(string UpdateOneByJIE)
        {
            return dal.UpdateOneByJIE(UpdateOneByJIE);
        }

        public bool UpdateOne(string imie)
        {
            return dal.UpdateOne(imie);
        }
        public bool UpdateOnelizhi(string imie)
        {
            return dal.UpdateOnelizhi(imie);
        }

        /// <summary>
        /// Forwards the date string to dal.UodateLoginDate without parsing it; no format is checked
        /// here.
        /// </summary>
        public bool UodateLoginDate(string date)
        {
            return dal.UodateLoginDate(date);
        }

        public bool UpdateUser(string GUID, string USEPEOPLE, string PHONETYPE, string PHONETEL)
        {
            return dal.UpdateUser(GUID, USEPEOPLE, PHONETYPE, PHONETEL);
        }
        /// <summary>
        /// DeleteAllUser and DelAllUser below call two different dal methods, and this class does
        /// not combine their results.
        /// </summary>
        public bool DeleteAllUser()
        { 
            return dal.DeleteAllUser();
        }
        public bool GetRegister()
        {
            return dal.GetRegister();
        }

        public DataTable GetRegisterID()
        {
            return dal.GetRegisterID();

        }
        public DataTable GetRegisterIDByDesc()
        {
            return dal.GetRegisterIDByDesc();
        }
        /// <summary>
        /// Eleven strings pass in the same order to the dal, with id last. Because every argument
        /// is a string, swapping two of them still compiles but sends values to the wrong fields.
        /// </summary>
        public bool UpdateGetRegisterID(string Cusercode, string Company, string Sheng, string Shi,
            string RegisterType, string Person, string Tel, string Usercount, string Payfor, string banben, string id)
        {
            return dal.UpdateGetRegisterID(Cusercode, Company, Sheng, Shi,
             RegisterType, Person, Tel, Usercount, Payfor, banben, id);
        }
        public DataTable GetRegisterIDIstop()
        {
            return dal.GetRegisterIDIstop();
        }

        /// <summary>
        /// 是否提交注册信息
        /// </summary>
        /// <returns></returns>
        public string GetTijiao()
        {
            return dal.GetTijiao();
        }

        public bool deleteinfo(string pcid, string uniqueid)
        {
            return dal.deleteinfo(pcid,uniqueid);
        }

        /// <summary>
        /// Twelve string arguments are forwarded by position; the identical signature in
        /// UpdatepIsNull below routes to a different dal method.
        /// </summary>
        public bool Updatep(string type, string uniqueid, string pcid, string Cusercode, string Company, string Sheng, string Shi, string Person,
            string Tel, string Usercount, string PayFor, string banben)
        {
            return dal.Updatep(type, uniqueid,
             pcid, Cusercode, Company, Sheng, Shi, Person,
             Tel, Usercount, PayFor, banben);

        }

        public bool UpdatepIsNull(string type, string uniqueid, string pcid, string Cusercode, string Company, string Sheng, string Shi, string Person,
            string Tel, string Usercount, string PayFor, string banben)
        {
            return dal.UpdatepIsNull(type, uniqueid,
             pcid, Cusercode, Company, Sheng, Shi, Person,
             Tel, Usercount, PayFor, banben);

        }

        public DataTable GetAllRegisterInfo()
        {
            return dal.GetAllRegisterInfo();
         }

        public string GetIfRegister()
        {
           return dal.GetIfRegister();
        }

        /// <summary>
        /// Takes the whole Model.Belrator_Register object and hands it to dal.Update without
        /// reading any of its fields.
        /// </summary>
        public bool Update(Model.Belrator_Register model)
        {
            return dal.Update(model);
        }

        public DataTable GetDataBy()
        {
            return dal.GetDataBy();
         }


        public DataTable GetAll()
        {
            return dal.GetAll();
        }

        public DataTable GetData()
        {
            return dal.GetData();
        }

        public bool IfRegister()
        {
            return dal.IfRegister();
        }

        public DataTable GetUserLife()
        {
            return dal.GetUserLife();
        }

        public DataTable Getpc()
        {
            return dal.Getpc();
        }

        public string GetUsertype()
        {
            return dal.GetUsertype();
        }

        public string GetLasttime()
        {
            return dal.GetLasttime();
        }

        public DataTable GetShiyong()
        {
            return dal.GetShiyong();
        }

        public string GetRegistertime()
        {
            return dal.GetRegistertime();
        }

        public string GetCount()
        {
            return dal.GetCount();
        }
        public string GetCountBylizhi()
        {
            return dal.GetCountBylizhi();
        }

        public DataTable GetUserRegisterInfo()
        {
            return dal.GetUserRegisterInfo();
        }

        /// <summary>
        /// This is the five-filter form; the one-argument overload below sends only imie, to a
        /// separate dal overload.
        /// </summary>
        public DataTable GetisstopUserRegister(string imie, string name, string type, string tel, string deleted)
        {
            return dal.GetisstopUserRegister(imie, name, type, tel, deleted);
        }

        public DataTable GetisstopUserRegister(string imie)
        {
            return dal.GetisstopUserRegister(imie);
        }


        public bool DelAllUser()
        {
            return dal.DelAllUser();
        }
        /// <summary>
        /// Returns the count directly as an int, whereas GetCount and GetCountBylizhi return their
        /// counts as strings.
        /// </summary>
        public int GetUserRegisterCount()
        {
            return dal.GetUserRegisterCount();
        }

        /// <summary>
        /// count is a string here and is not parsed to a number before it reaches dal.StopUser.
        /// </summary>
        public bool StopUser(string count)
        {
            return dal.StopUser(count);
        }
    }
}
