/*
 * Forwards a SQL string and a login id to a LanvaTro.Belrator_UserRignht instance and returns its
 * bool or DataTable result unchanged.
 */
using System.Data;

namespace IxmeRio
{
    /// <summary>
    /// Belrator_UserRignht 的摘要说明。
    /// </summary>
    public class Belrator_UserRignht
    {
        private readonly LanvaTro.Belrator_UserRignht dal = new LanvaTro.Belrator_UserRignht();
        public Belrator_UserRignht()
        { }


        /// <summary>
        /// The sql text is passed through untouched.
        /// </summary>
        public bool InsertData(string sql)
        {
            return dal.InsertData(sql);
        }

        //获取二维码数据并绑定
        public DataTable GetData(string loginid)
        {
            return dal.GetData(loginid);
        }     
    }
}
