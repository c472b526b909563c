/*
 * Forwards existence checks, updates and inserts of Model.Pigeon records to
 * DBUtility.PhoneInterface.Pigeon for the database named by DbName, returning each bool unchanged.
 */
using Model;
using DBUtility.PhoneInterface;
using DBUtility.PhoneInterface;

namespace BLL.Interface
{
	/// <summary>
	/// 业务逻辑类PigeonBLL 的摘要说明。
	/// </summary>
	public class Pigeon
	{
        private readonly DBUtility.PhoneInterface.Pigeon dal = new DBUtility.PhoneInterface.Pigeon();
		
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string DbName, Model.Pigeon model)
		{
            // Exists receives the whole model, so which fields the match uses is decided by the
            // data layer.
            return dal.Exists(DbName, model);
		}


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(string DbName, Model.Pigeon model)
		{
			return dal.Update(DbName,model);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool AddPigeon(string DbName, Model.Pigeon model)
        {
            return dal.AddPigeon(DbName, model);
        }  
		
	}
}
