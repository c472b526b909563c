/*
 * Resolves the phone interface for the edition and passes its StockPDState answer for the given
 * KTypeID_ and Time straight back to the caller.
 */
using DBUtility;
using DBUtility.PhoneInterface;

namespace BLL.Interface
{
    public class GetStockPDState
    {
        /// <summary>
        /// 判断盘点单状态是否为已审核
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="EditionName"></param>
        /// <param name="KTypeID_"></param>
        /// <param name="Time"></param>
        /// <returns></returns>
        public bool StockPDState(string DbName, string EditionName, string KTypeID_,string Time)
        {
           
            BasePhoneInterface phoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
           
            // No conversion or checking happens here; the boolean comes from the interface as it
            // is.
            bool retLsit = phoneInterface.StockPDState(DbName, KTypeID_, Time);

            return retLsit;
        }
        
    }
}
