/*
 * Cuts a slice of rows out of an in-memory table so results that are already loaded can be paged.
 */
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using DBUtility.PhoneInterface;

namespace BLL.Interface
{
    public class BaseInterfaceBLL
    {


        /// <summary>
        /// 通过分页查询算法得到指定内容的表格
        /// </summary>
        /// <param name="dt">数据源表格</param>
        /// <param name="begin">起始记录号</param>
        /// <param name="end">结束记录号，所返回的记录中不含此条记录</param>
        /// <returns></returns>
        public DataTable getTable(DataTable dt, int begin, int end)
        {
            // Copying then clearing gives an empty table with dt's columns. Rows begin through
            // end-1 are then imported, e.g. begin 10 and end 20 copy 10 rows. end must not exceed
            // dt's row count.
            DataTable temp = dt.Copy();
            temp.Rows.Clear();
            for (int i = begin; i < end; i++)
            {
                temp.ImportRow(dt.Rows[i]);
            }
            return temp;
        }



    }
}
