using System.Data.SqlClient;
using DBUtility.DBManager;
using Model;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 我的客户网（表 Belrator_MyCustomerNetwork、Belrator_MyCustomerCommunicate）
    /// </summary>
    public class MyCustomerNetworkDB
    {
        /// <summary>
        /// 新增客户；TypeName 存行业类型编号 Typeid（管理端按 Typeid 关联 Belrator_IndustryType.nub）
        /// </summary>
        public int Add(string DbName, MyCustomerNetwork model)
        {
            string strSql = "insert into Belrator_MyCustomerNetwork(BillNumberID,LoginID,LoginName,CustomID,CustomName,tel,Typeid,Person,address,longitude,latitude,deleted,isstop,Comment) "
                + "values(@BillNumberID,@LoginID,@LoginName,@CustomID,@CustomName,@tel,@Typeid,@Person,@address,@longitude,@latitude,@deleted,@isstop,@Comment)";
            return SQLDBManger.getDbHelper(DbName).ExecuteSql(strSql,
                new SqlParameter("@BillNumberID", model.BillNumberID ?? ""), new SqlParameter("@LoginID", model.LoginID ?? ""), new SqlParameter("@LoginName", model.LoginName ?? ""),
                new SqlParameter("@CustomID", model.CustomID ?? ""), new SqlParameter("@CustomName", model.CustomName ?? ""), new SqlParameter("@tel", model.Tel ?? ""),
                new SqlParameter("@Typeid", model.TypeName ?? ""), new SqlParameter("@Person", model.Person ?? ""), new SqlParameter("@address", model.Address ?? ""),
                new SqlParameter("@longitude", model.Longitude ?? ""), new SqlParameter("@latitude", model.Latitude ?? ""), new SqlParameter("@deleted", model.Deleted ?? "0"),
                new SqlParameter("@isstop", model.Isstop ?? "0"), new SqlParameter("@Comment", model.Comment ?? ""));
        }

        /// <summary>
        /// 新增客户沟通记录
        /// </summary>
        public int MyCustomerCommunicateAdd(string DbName, MyCustomerCommunicate model)
        {
            string strSql = "insert into Belrator_MyCustomerCommunicate(LoginID,CustomName,tel,Content,Person,[Date]) values(@LoginID,@CustomName,@tel,@Content,@Person,@Date)";
            return SQLDBManger.getDbHelper(DbName).ExecuteSql(strSql,
                new SqlParameter("@LoginID", model.LoginID ?? ""), new SqlParameter("@CustomName", model.CusName ?? ""), new SqlParameter("@tel", model.Tel ?? ""),
                new SqlParameter("@Content", model.Content ?? ""), new SqlParameter("@Person", model.Person ?? ""), new SqlParameter("@Date", model.Date ?? ""));
        }
    }
}
