/*
 * Forwards user and limit queries to a LanvaTro.Belrator_DelarsUser instance, and builds the SQL
 * batch itself for three copy operations. DeleteandUpdate, DeleteandUpdateInfo and
 * DeleteandUpdatePrice escape both ids with EscapeSql, delete every row of the target id, then
 * insert copies of the source id's rows under the target id. Each hands its whole batch to
 * dal.DeleteandUpdate. ExecSql passes a caller's statement text on without EscapeSql. The other
 * methods pass their arguments through and return the dal's result unchanged.
 */
using System;
using System.Linq;
using System.Data;
using LanvaTro;

namespace IxmeRio
{
    public class Belrator_DelarsUser
    {
        private readonly LanvaTro.Belrator_DelarsUser dal = new LanvaTro.Belrator_DelarsUser();

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal: ab'c becomes
        /// ab''c. A null input returns null, and concatenating null into the batch adds an empty
        /// string, so that literal becomes ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public bool UdatelOginuser(string id, string name)
        {
            return dal.UdatelOginuser(id, name);
        }

        public bool Udatebtypeidf(string id, string name)
        {
          return dal.Udatebtypeidf(id, name);
        }

        public bool IFexist(string code)
        {
            return dal.IFexist(code);
        }

        public bool IfExistLimitbyTYPE(string typeid, string TYPE)
        {
           return dal.IfExistLimitbyTYPE(typeid, TYPE);
        }

        public bool IfExistLimit(string typeid)
        {
            return dal.IfExistLimit(typeid);
        }
        public bool IFexistone(string code)
        {
            return dal.IFexistone(code);
        }


        /// <summary>
        /// Takes an int count; what that count selects is decided by the dal.
        /// </summary>
        public bool deluser(int count)
        {
            return dal.deluser(count);
        }

        public DataTable GetBaiduEmpSelect()
        {
            return dal.GetBaiduEmpSelect();
        }

        public DataTable SqlStrLoginUserSetone(string EditionType)
        {
            return dal.SqlStrLoginUserSetone(EditionType);
        }

        public DataTable SqlStrLoginUserSet(string EditionType)
        {
            return dal.SqlStrLoginUserSet(EditionType);
        }

        public DataTable GetAllmohuEmployee(string editionname, string type, string typetext)
        {
            return dal.GetAllmohuEmployee(editionname, type,  typetext);
        }

        public DataTable GetUserList(string EditionType, string type, string typetext)
        {
            return dal.GetUserList(EditionType, type, typetext);
        }

        /// <summary>
        /// Two overloads: with LOGINID it calls the dal's one-argument GetBelratorUser, and without
        /// it the parameterless one.
        /// </summary>
        public DataTable GetBelratorUser(string LOGINID)
        {
            return dal.GetBelratorUser(LOGINID);
        }

        public DataTable GetBelratorUser()
        {
            return dal.GetBelratorUser();
        }

        public DataTable GetBelratorUserbyllid(string loginid)
        {
            return dal.GetBelratorUserbyllid(loginid);
        }

        /// <summary>
        /// The statement text reaches the dal exactly as given; EscapeSql is not applied to it.
        /// </summary>
        public bool ExecSql(string sqlstr)
        {
            return dal.ExecSql(sqlstr);
        }
        public bool DeleteandUpdate(string _LoginID, string FromID)
        {
            _LoginID = EscapeSql(_LoginID);
            FromID = EscapeSql(FromID);
            // The delete runs before the insert, so the target ends up with only the copied rows.
            // If both ids are equal, the delete empties the source first and nothing is copied.
            string sql = "delete from Belrator_DealersUserLimit where TypeID_ ='" + _LoginID + "';";
            sql += "insert into Belrator_DealersUserLimit(TypeID_,Sort,SortName,LimitType,LimitName,LimitValue,";
            sql += "Deleted,Comment,Feld1,Feld2,Feld3,Feld4,Feld5)  ";
            // The target id is written as a literal in the SELECT list, so every copied row gets
            // that id while the other twelve columns come from the source rows.
            sql += "select '" + _LoginID + "',Sort,SortName,LimitType,LimitName,LimitValue,Deleted,Comment,Feld1,Feld2,Feld3,Feld4,Feld5 from ";
            sql += "Belrator_DealersUserLimit WHERE TypeID_='" + FromID + "'";
            return dal.DeleteandUpdate(sql);
        }

        public bool DeleteandUpdateInfo(string _LoginID, string FromID)
        {
            _LoginID = EscapeSql(_LoginID);
            FromID = EscapeSql(FromID);
            // Clears all three right tables for the target, then copies each one from the source,
            // with the same delete-then-insert order and the same equal-id case as
            // DeleteandUpdate. Each copied row gets zalteliotime set to the local time when the
            // string was built, formatted yyyy-MM-dd HH:mm:ss. DateTime.Now is read three times,
            // so the stamps in the three tables can differ by a second.
            string sql = " delete from Belrator_DealersSRight where etypeid ='" + _LoginID + "'; delete from Belrator_DealersARight where etypeid ='" + _LoginID + "'; delete from Belrator_DealersPRight where etypeid ='" + _LoginID + "'; insert into Belrator_DealersSRight (etypeid,rightid,rstate,zalteliotime) select '" + _LoginID + "',rightid,rstate,'"
                            + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                            + "' from Belrator_DealersSRight where etypeid='" + FromID + "'; insert into Belrator_DealersARight (etypeid,rightid,rstate,zalteliotime) select '" + _LoginID + "',rightid,rstate,'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                 + "' from Belrator_DealersARight where etypeid='" + FromID + "'; insert into Belrator_DealersPRight (etypeid,rightid,rstate,zalteliotime) select '" + _LoginID + "',rightid,rstate,'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                 + "' from Belrator_DealersPRight where etypeid='" + FromID + "';";


            return dal.DeleteandUpdate(sql);
        }

        public bool DeleteandUpdatePrice(string _LoginID, string FromID)
        {
            _LoginID = EscapeSql(_LoginID);
            FromID = EscapeSql(FromID);
            // Copies the pricetype and fullname rows, replacing any price limits the target
            // loginid already had.
            string sql = " delete from Belrator_UserPriceLimit where loginid='" + _LoginID
                        + "'; insert into Belrator_UserPriceLimit (loginid,pricetype,fullname) select '" + _LoginID +
                        "',pricetype,fullname from Belrator_UserPriceLimit where loginid='" + FromID + "';";
            return dal.DeleteandUpdate(sql);
        }

        public DataTable GetMohuBelratorUser(string type, string typetext)
        {
            return dal.GetMohuBelratorUser(type, typetext);
        }

        public DataTable GetAllEmployee(string editionname, string parid)
        {
            return dal.GetAllEmployee(editionname, parid);
        }

        /// <summary>
        /// These public names leave out the Dealers part: this method and the six after it each
        /// forward to the dal's Belrator_DealersUserLimit counterpart.
        /// </summary>
        public DataTable Belrator_UserLimitTypeByQiantai()
        {
            return dal.Belrator_DealersUserLimitTypeByQiantai();
        }

        /// <summary>
        /// 查询指定的列
        /// </summary>
        /// <returns></returns>
        public DataTable Belrator_UserLimitTypeByQiantaione()
        {
            return dal.Belrator_DealersUserLimitTypeByQiantaione();
        }
        /// <summary>
        /// 查询指定的列
        /// </summary>
        /// <returns></returns>
        public DataTable Belrator_UserLimitTypeByhoutaione()
        {
            return dal.Belrator_DealersUserLimitTypeByhoutaione();
        }
        public DataTable Belrator_UserLimitTypeByhoutai()
        {
            return dal.Belrator_DealersUserLimitTypeByhoutai();
        }

        public DataTable Belrator_UserLimitBysort(string SetUserTypeID, string sort, string editionname)
        {
            return dal.Belrator_DealersUserLimitBysort(SetUserTypeID, sort, editionname);
        }

        public DataTable Belrator_UserLimit(string SetUserTypeID)
        {
            return dal.Belrator_DealersUserLimit(SetUserTypeID);
        }

        public DataTable Belrator_UserLimitBysortone(string SetUserTypeID, string sort, string editonname)
        {
            return dal.Belrator_DealersUserLimitBysortone(SetUserTypeID, sort, editonname);
        }

        public DataTable GetSqlProcedure_SerEdition()
        {
            return dal.GetSqlProcedure_SerEdition();
        }
    }
}
