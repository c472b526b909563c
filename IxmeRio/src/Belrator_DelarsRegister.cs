/*
 * Forwards registration, user and device calls to one LanvaTro.Belrator_DelarsRegister instance
 * and returns each bool, int, string or DataTable unchanged. Many signatures repeat those of
 * Belrator_Data, but every call here reaches this file's own dal class, so the two classes can
 * return different data for the same method name. Nothing here validates arguments, orders calls
 * or catches exceptions. Any sequence, such as reading GetRegisterID before passing its id to
 * UpdateGetRegisterID, is left to callers.
 */
using System;
using LanvaTro;
using System.Data;
using Model;

namespace IxmeRio
{
    /// <summary>
    /// Belrator_DelarsRegister
    /// </summary>
    public class Belrator_DelarsRegister
    {
        /// <summary>
        /// Created with the object and used by every method; this class has no other state.
        /// </summary>
        private readonly LanvaTro.Belrator_DelarsRegister dal = new LanvaTro.Belrator_DelarsRegister();


        public bool UpdateOneByJIE(string imie)
        {
            return dal.UpdateOneByJIE(imie);
        }

        public bool UpdateOnelizhi(string imie)
        {
            return dal.UpdateOnelizhi(imie);
        }
        /// <summary>
        /// deleted is passed as text, not as a bool, together with the Guid.
        /// </summary>
        public bool deleted(string Guid, string deleted)
        {
            return dal.deleted(Guid, deleted);
        }

        public bool UpdateUserUpID(string Guid, string upid)
        {
            return dal.UpdateUserUpID(Guid, upid);
        }

        public bool UpdateOne(string imie)
        {
            return dal.UpdateOne(imie);
        }
        /// <summary>
        /// Reads through this class's dal, not through the one in Belrator_Data.
        /// </summary>
        public int GetZT()
        {
            return dal.GetZT();
        }

        public bool UodateLoginDate(string date)
        {
            return dal.UodateLoginDate(date);
        }

        public string GetLasttime()
        {
            return dal.GetLasttime();
        }

        public bool UpdateUser(string GUID, string USEPEOPLE, string PHONETYPE, string PHONETEL)
        {
            return dal.UpdateUser(GUID, USEPEOPLE, PHONETYPE, PHONETEL);
        }


        public bool DeleteAllUser()
        {
            return dal.DeleteAllUser();
        }

        /// <summary>
        /// Removes one user by guid, whereas DeleteAllUser and DelAllUser take no key; those two
        /// reach different dal methods.
        /// </summary>
        public bool DeleteUser(string guid)
        {
            return dal.DeleteUser(guid);
        }

        public string GetIfRegister()
        {
            return dal.GetIfRegister();
        }

        /// <summary>
        /// isstop arrives as a string and is passed on unchanged; UpdateSettrue below pairs the
        /// same kind of value with a single guid.
        /// </summary>
        public bool updateisstop(string isstop)
        {
            return dal.updateisstop(isstop);
        }

        /// <summary>
        /// Four strings are passed in the order guid, loginid, name, inie; nothing here checks that
        /// the guid is new.
        /// </summary>
        public bool insertuser(string guid, string loginid, string name, string inie)
        {
            return dal.insertuser(guid, loginid, name, inie);
        }

        public DataTable GetAllregister()
        {
            return dal.GetAllregister();
        }
        public DataTable GetAll()
        {
            return dal.GetAll();
        }

        public DataTable GetShiyong()
        {
            return dal.GetShiyong();
        }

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

        public DataTable GetRegisterID()
        {
            return dal.GetRegisterID();

        }

        public DataTable GetRegisterIDByDesc()
        {
            return dal.GetRegisterIDByDesc();
        }

        /// <summary>
        /// 插入注册的电脑信息
        /// </summary>
        /// <returns></returns>
        public bool insertinfo(string pcid, string uniqueid)
        {
            // insertinfo and deleteinfo take the same pcid and uniqueid pair, so the pair a caller
            // inserts is the pair it passes later to remove it.
            return dal.insertinfo(pcid, uniqueid);
         }

        public bool deleteinfo(string pcid, string uniqueid)
        {
            return dal.deleteinfo(pcid, uniqueid);
        }


        /// <summary>
        /// 是否提交注册信息
        /// </summary>
        /// <returns></returns>
        public string GetTijiao()
        {
            return dal.GetTijiao();
        }

        public DataTable GetData()
        {
            return dal.GetData();
        }

        public bool IfRegister()
        {
            return dal.IfRegister();
        }
        /// <summary>
        /// Twelve strings are forwarded by position; unlike Belrator_Data, this class has no
        /// UpdatepIsNull variant.
        /// </summary>
        public bool Updatep(string type, string uniqueid, string pcid, string Cusercode, string Company, string Sheng, string Shi, string Person,
            string Tel, string Usercount, string PayFor, string banben)
        {
            return dal.Updatep(type, uniqueid,
             pcid, Cusercode, Company, Sheng, Shi, Person,
             Tel, Usercount, PayFor, banben);
             
        }


        public DataTable GetAllRegisterInfo()
        {
            return dal.GetAllRegisterInfo();
        }

        public DataTable Getpc()
        {
            return dal.Getpc();
        }

        /// <summary>
        /// Has no counterpart in Belrator_Data; it returns the dal's DataTable unchanged.
        /// </summary>
        public DataTable GetMacAddress()
        {
            return dal.GetMacAddress();
        }

        public DataTable GetUserLife()
        {
            return dal.GetUserLife();
        }

        public string GetUsertype()
        {
            return dal.GetUsertype();
        }

        /// <summary>
        /// Returns the count as a string, while GetUserRegisterCount below returns an int.
        /// </summary>
        public string GetUserCount()
        {
            return dal.GetUserCount();
        }

        public string GetRegistertime()
        {
            return dal.GetRegistertime();
        }

        /// <summary>
        /// Adds BTypeID as a sixth filter beyond the five-argument form in Belrator_Data.
        /// </summary>
        public DataTable GetisstopUserRegister(string imie, string name, string type, string tel, string deleted, string BTypeID)
        {
            return dal.GetisstopUserRegister(imie, name, type, tel, deleted, BTypeID);
        }
        public bool DelAllUser()
        {
            return dal.DelAllUser();
        }
        public int GetUserRegisterCount()
        {
            return dal.GetUserRegisterCount();
        }

        public DataTable GetisstopUserRegisterInfo()
        {
            return dal.GetisstopUserRegisterInfo();
        }
        public DataTable GetUserRegisterInfo()
        {
            return dal.GetUserRegisterInfo();
        }
        public bool UpdateSettrue(string guid, string isstop)
        {
            return dal.UpdateSettrue(guid, isstop);
        }

        public DataTable GetDataBy()
        {
            return dal.GetDataBy();
        }

        /// <summary>
        /// Both arguments are strings; num is not parsed before it reaches dal.QiUser.
        /// </summary>
        public bool QiUser(string isstop, string num)
        {
            return dal.QiUser(isstop, num);
        }

        /// <summary>
        /// Takes a Model.Belrator_DealersRegister, not the Belrator_Register model that
        /// Belrator_Data.Update uses.
        /// </summary>
        public bool Update(Model.Belrator_DealersRegister model)
        {
            return dal.Update(model);
        }

        public bool GetRegister()
        {
            return dal.GetRegister();
        }

        /// <summary>
        /// Returns only a bool; Detdeleteone below takes the same int count but returns a
        /// DataTable.
        /// </summary>
        public bool deleteone(int count)
        {
            return dal.deleteone(count);
        }

        public DataTable Detdeleteone(int count)
        {
            return dal.Detdeleteone(count);
        }
    }
}
