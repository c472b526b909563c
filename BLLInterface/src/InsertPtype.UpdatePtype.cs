/*
 * Updates a product unit price by picking a version-specific BasePhoneInterface from the
 * EditionName in the request JSON and forwarding the request to it.
 */
using DBUtility.PhoneInterface;
using Model;
using Newtonsoft.Json;
using Model.JsonClass;
using DBUtility.PhoneInterface;

namespace BLL.Interface
{
    public partial class InsertPtype
    {

        /// <summary>
        /// 更新商品单价
        /// </summary>
        /// <param name="DbName">库名</param>
        /// <param name="BelratorValue">该连接请求的Json字符串</param>
        /// <returns>返回前端Json字符串</returns>
        public string UpdatePtype(string DbName, string BelratorValue)
        {
            // Parsed only to read EditionName; invalid JSON throws here, and JSON that yields null
            // fails on the next line.
            UpdateP Update = (UpdateP)JsonConvert.DeserializeObject(BelratorValue, typeof(UpdateP));
            //根据DbName库 查询不同的版本 来调用处理不同的BLL
            BasePhoneInterface basephint = PhoneInterfaceManger.getPhoneInterfaceVersion(Update.EditionName);
            string Flag = basephint.UpdatePtype(DbName, BelratorValue);
            return Flag;
        }
    }
}
