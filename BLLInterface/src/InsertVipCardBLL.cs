/*
 * Binds a member card by resolving the BasePhoneInterface for the given EditionName and passing
 * the InsertVip object to its InsertVipCard.
 */
using System.Collections.Generic;
using Model;
using DBUtility.PhoneInterface;
using DBUtility.PhoneInterface;

namespace BLL.Interface
{
    public class InsertVipCardBLL
    {
        /// <summary>
        /// 绑定会员卡
        /// </summary>
        /// <param name="DbName">库</param>
        /// <param name="EditionName">版本名</param>
        /// <param name="back">用户ID，会员卡Code</param>
        /// <returns></returns>
        public string InsertVipCard(string DbName, string EditionName, InsertVip back)
        {
            List<InsertVip> vip = new List<InsertVip>();
            BasePhoneInterface basephint = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);

            // Unlike the JSON-based handlers, the already-built InsertVip is passed on, and the
            // handler's string reply is returned as is.
            return basephint.InsertVipCard(DbName, back);


        }
    }
}
