/*
 * Passes customer visit and customer communication records straight to one MyCustomerNetworkDB
 * instance, adding nothing of its own; each call names the target database through DbName.
 */
using Model;
using DBUtility.PhoneInterface;


namespace BLL.Interface
{
    public class MyCustomerNetworkBLL
    {
        /// <summary>
        /// Created once per MyCustomerNetworkBLL and shared by both methods.
        /// </summary>
        private readonly DBUtility.PhoneInterface.MyCustomerNetworkDB dal = new DBUtility.PhoneInterface.MyCustomerNetworkDB();

        /// <summary>
        /// 客户拜访表新增数据
        /// </summary>
        /// <param name="DbName">库名</param>
        /// <param name="model">实体类</param>
        /// <returns></returns>
        public int Add(string DbName, MyCustomerNetwork model)
        {
            // The int comes from MyCustomerNetworkDB.Add unchanged.
            return dal.Add(DbName, model);
        }
        /// <summary>
        /// 客户交流表新增数据
        /// </summary>
        /// <param name="DbName">库名</param>
        /// <param name="model">实体类</param>
        /// <returns></returns>
        public int MyCustomerCommunicateAdd(string DbName, MyCustomerCommunicate model)
        {
            return dal.MyCustomerCommunicateAdd(DbName, model);
        }
    }
}
