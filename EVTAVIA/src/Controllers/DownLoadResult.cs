/*
 * Defines JSON response shapes for controllers. Each JsonProperty attribute fixes the key
 * Newtonsoft.Json writes, and DataTable properties serialize as arrays of row objects keyed by
 * column name. AjaxResult carries the result flag, code and message, and its list and table
 * variants add total and rows for paged grids.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EVTAVIA.Controllers
{
    #region 金额毛利分析结果
    /// <summary>
    /// Holds three separate tables for the amount and margin analysis, each serialized under its
    /// own key.
    /// </summary>
    public class SalesReturnAnalysis<T>
    {
        /// <summary>
        /// 销售金额
        /// </summary>
        [JsonProperty("SalesAmount")]
        public System.Data.DataTable SalesAmount { get; set; }
        /// <summary>
        /// 已收金额
        /// </summary>
        [JsonProperty("AmountCollected")]
        public System.Data.DataTable AmountCollected { get; set; }
        /// <summary>
        /// 成本
        /// </summary>
        [JsonProperty("Cost")]
        public System.Data.DataTable Cost { get; set; }
    }
    #endregion

    #region 拜访统计结果
    /// <summary>
    /// Wraps one DataTable under "Detailed"; AttendanceStatistics and NewCusCount have the same
    /// shape.
    /// </summary>
    public class VisitedStatistics<T>
    {
        [JsonProperty("Detailed")]
        public System.Data.DataTable Detailed { get; set; }
    }
    #endregion

    #region 考勤统计结果
    public class AttendanceStatistics<T>
    {
        [JsonProperty("Detailed")]
        public System.Data.DataTable Detailed { get; set; }
    }
    #endregion

    #region 客户统计结果
    public class NewCusCount<T>
    {
        [JsonProperty("Detailed")]
        public System.Data.DataTable Detailed { get; set; }
    }
    #endregion

    #region 获取单列文档
    /// <summary>
    /// Base for single-value replies; subclasses inherit the "result" key.
    /// </summary>
    public class DocumentResult
    {
        [JsonProperty("result")]
        public string result { get; set; }
    }

    /// <summary>
    /// Adds success and error beside the inherited result, so the JSON always carries all three
    /// keys.
    /// </summary>
    public class DocumentReturnResult<T> : DocumentResult
    {
        [JsonProperty("success")]
        public bool success { get; set; }

        [JsonProperty("error")]
        public string error { get; set; }
    }

    #endregion

    #region 获取列表文档
    /// <summary>
    /// Uses the same "result" key as DocumentResult, but its value is an array of rows rather than
    /// a string.
    /// </summary>
    public class DocumentList
    {
        [JsonProperty("result")]
        public System.Data.DataTable DocTable { get; set; }
    }
    #endregion

    #region 获取文本
    /// <summary>
    /// Inside EVTAVIA.Controllers this name resolves to this class, not
    /// System.Web.Mvc.ContentResult. Code in this namespace that wants the MVC result type must
    /// give its full name.
    /// </summary>
    public class ContentResult
    {
        [JsonProperty("result")]
        public string Result { get; set; }
    }
    #endregion

    #region 图片上传src
    /// <summary>
    /// Width and height are ints, so they serialize as 0 when left unset.
    /// </summary>
    public class UpLoadImgResult<T>
    {
        [JsonProperty("status")]
        public string status { get; set; }

        [JsonProperty("url")]
        public string url { get; set; }

        [JsonProperty("width")]
        public int width { get; set; }

        [JsonProperty("height")]
        public int height { get; set; }

    }
    #endregion

    #region 获取文本
    /// <summary>
    /// Adds no members; its JSON is only the inherited "result" key.
    /// </summary>
    public class FileContentResult<T> : ContentResult
    {

    }
    #endregion

    #region 获取JSON操作消息

    /// <summary>
    /// Ajax操作消息
    /// </summary>
    public class AjaxResult
    {
        /// <summary>
        /// 操作结果
        /// </summary>
        [JsonProperty("result")]
        public bool Result { get; set; }
        /// <summary>
        /// 操作结果状态码
        /// <para>200 成功</para>        
        /// <para>500 错误</para>       
        /// <para>300 警告</para>       
        /// </summary>
        [JsonProperty("code")]
        public int Code { get; set; }

        /// <summary>
        /// 操作消息
        /// </summary>
        [JsonProperty("message")]
        public string Message { get; set; }

    }


    /// <summary>
    /// Ajax列表操作消息
    /// </summary>
    public class AjaxListResult<T> : AjaxResult
    {
        /// <summary>
        /// 获取消息列表
        /// </summary>
        [JsonProperty("total")]
        public int Total { get; set; }


        /// <summary>
        /// Initialized so that a new result serializes "rows" as an empty array rather than null.
        /// The setter can still replace the list.
        /// </summary>
        private List<T> _List = new List<T>();
        /// <summary>
        /// 获取消息列表
        /// </summary>
        [JsonProperty("rows")]
        public List<T> List { get { return _List; } set { _List = value; } }
    }


    /// <summary>
    /// Ajax列表操作消息
    /// </summary>
    public class AjaxTableResult<T> : AjaxResult
    {
        /// <summary>
        /// 获取消息列表
        /// </summary>
        [JsonProperty("total")]
        public int Total { get; set; }


        /// <summary>
        /// 获取消息列表
        /// </summary>
        [JsonProperty("rows")]
        public System.Data.DataTable dTable { get; set; }
    }
    #endregion

}
