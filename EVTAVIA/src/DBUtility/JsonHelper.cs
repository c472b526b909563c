using System.Data;
using Newtonsoft.Json;

namespace EVTAVIA.DBUtility
{
    /// <summary>
    /// DataTable 转 JSON
    /// </summary>
    public class JsonHelper
    {
        /// <summary>
        /// 行数组：[{列:值,...},...]
        /// </summary>
        public string ToJson(DataTable dt)
        {
            return JsonConvert.SerializeObject(dt);
        }

        /// <summary>
        /// bootstrap-table 分页格式：{"total":总数,"rows":[...]}
        /// </summary>
        public string ToJson(DataTable dt, int total)
        {
            return JsonConvert.SerializeObject(new { total = total, rows = dt });
        }
    }
}
