/*
 * Adds a product: the request JSON is read as InsertP only to get EditionName, and the matching
 * BasePhoneInterface's InsertPtype receives the raw JSON and produces the reply string.
 */
using Model;
using DBUtility.PhoneInterface;
using Newtonsoft.Json;
using Model.JsonClass;
using DBUtility.PhoneInterface;

namespace BLL.Interface
{
    public partial class InsertPtype
    {
        /// <summary>
        /// 新增商品
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        public string GetList(string DbName, string BelratorValue)
        {
            InsertP insertp = (InsertP)JsonConvert.DeserializeObject(BelratorValue, typeof(InsertP));
            //根据DbName库 查询不同的版本 来调用处理不同的BLL
            BasePhoneInterface basephint = PhoneInterfaceManger.getPhoneInterfaceVersion(insertp.EditionName);
            // The empty initial value is always overwritten by InsertPtype's result below.
            string Flag = "";
            Flag = basephint.InsertPtype(DbName, BelratorValue);
            return Flag;
        }
    }
}
