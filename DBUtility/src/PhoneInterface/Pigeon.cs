using System.Data.SqlClient;
using DBUtility.DBManager;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 推送设备绑定（表 Belrator_DevicePigeon，一台设备 IMIE 一行）
    /// </summary>
    public class Pigeon
    {
        private static SqlParameter[] Params(Model.Pigeon model)
        {
            return new[]
            {
                new SqlParameter("@IMIE", model.IMIE ?? ""), new SqlParameter("@accessId", model.AccessId ?? ""),
                new SqlParameter("@secretKey", model.SecretKey ?? ""), new SqlParameter("@deviceToken", model.DeviceToken ?? ""),
                new SqlParameter("@LoginId", model.LoginId ?? ""), new SqlParameter("@LoginName", model.LoginName ?? ""),
                new SqlParameter("@TAG", model.TAG ?? ""), new SqlParameter("@LOGINDATE", model.Logindate ?? "")
            };
        }

        /// <summary>
        /// 该设备是否已绑定
        /// </summary>
        public bool Exists(string DbName, Model.Pigeon model)
        {
            return System.Convert.ToInt32(SQLDBManger.getDbHelper(DbName).GetFirstCell("select count(1) from Belrator_DevicePigeon where IMIE=@IMIE", new SqlParameter("@IMIE", model.IMIE ?? ""))) > 0;
        }

        /// <summary>
        /// 更新设备的推送令牌与登录账号（不改“不通知”标志 deleted）
        /// </summary>
        public bool Update(string DbName, Model.Pigeon model)
        {
            string strSql = "update Belrator_DevicePigeon set accessId=@accessId,secretKey=@secretKey,deviceToken=@deviceToken,LoginId=@LoginId,LoginName=@LoginName,TAG=@TAG,LOGINDATE=@LOGINDATE where IMIE=@IMIE";
            return SQLDBManger.getDbHelper(DbName).ExecuteSql(strSql, Params(model)) > 0;
        }

        /// <summary>
        /// 新增设备绑定
        /// </summary>
        public bool AddPigeon(string DbName, Model.Pigeon model)
        {
            string strSql = "insert into Belrator_DevicePigeon(IMIE,accessId,secretKey,deviceToken,LoginId,LoginName,TAG,deleted,LOGINDATE) values(@IMIE,@accessId,@secretKey,@deviceToken,@LoginId,@LoginName,@TAG,'0',@LOGINDATE)";
            return SQLDBManger.getDbHelper(DbName).ExecuteSql(strSql, Params(model)) > 0;
        }
    }
}
