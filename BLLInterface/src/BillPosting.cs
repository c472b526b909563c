/*
 * Forwards bill-number checks and posting to the phone-interface implementation chosen by edition
 * name. Each method resolves the implementation on every call, does not forward editionname
 * itself, and returns the implementation's result unchanged.
 */
using DBUtility.PhoneInterface;
using System.Data;

namespace BLL.Interface
{
    public class BillPosting
    {
        public bool IfEXistsBillcode(string DbName,string editionname, string billnumberid, string billtypeid)
        {

            BasePhoneInterface baseInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(editionname);
            bool if_exists=baseInterface.IfEXistsBillcode(DbName, billnumberid, billtypeid);
            return if_exists;

        }

        public bool ifDataTrue(string DbName, string editionname, string billnumberid, string BillTypeID)
        {
            BasePhoneInterface baseInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(editionname);
            bool ifdatatrue = baseInterface.ifDataTrue(DbName, billnumberid, BillTypeID);
            return  ifdatatrue;
        }


        /// <summary>
        /// Passes vchcode through and returns the implementation's table as it comes.
        /// </summary>
        public DataTable Posting(string DbName, string vchcode, string editionname)
        {
            BasePhoneInterface baseInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(editionname);
            DataTable dt = baseInterface.Posting(DbName, vchcode);
            return dt;
        }


        /// <summary>
        /// Result shape with three string properties; Success is held as a string, not a bool.
        /// </summary>
        public class GraspBillDlyAccount
        {
            /// <summary>
            /// 是否成功
            /// </summary>
            public string Success { set; get; }
            /// <summary>
            /// 返回消息类型
            /// </summary>
            public string MsgType { set; get; }
            /// <summary>
            /// 详细信息
            /// </summary>
            public string Detail { set; get; }

        }



    }
}
