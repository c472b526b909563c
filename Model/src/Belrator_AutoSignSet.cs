/*
 * Holds one auto-sign setting as plain text: a bill number, a begin and end date, a week value and
 * the login that owns it. Every property is a bare get/set over its field, so no value is parsed,
 * checked or trimmed here, and dates and weeks stay in whatever string form the caller writes.
 */
namespace Model
{
    public class Belrator_AutoSignSet
    {
        #region Model
        /// <summary>
        /// Unlike every other field in this class, _num has no initializer, so Num reads null until
        /// it is set.
        /// </summary>
        private string _num;
        private string _billnumberid="";
        /// <summary>
        /// SignBeginDate and SignEndDate are separate strings, so nothing here keeps the begin date
        /// at or before the end date.
        /// </summary>
        private string _signbegindate="";
        private string _signenddate="";
        private string _signweeks="";
        private string _loginname="";
        private string _loginid="";
        private string _zalteliotime = "";
        /// <summary>
        /// Num
        /// </summary>
        public string Num
        {
            set { _num = value; }
            get { return _num; }
        }
        public string zalteliotime
        {
            set { _zalteliotime = value; }
            get { return _zalteliotime; }
        }
        public string billnumberid
        {
            set { _billnumberid = value; }
            get { return _billnumberid; }
        }
        /// <summary>
        /// 销售开始日期
        /// </summary>
        public string SignBeginDate
        {
            set { _signbegindate = value; }
            get { return _signbegindate; }
        }
        /// <summary>
        /// 销售结束日期
        /// </summary>
        public string SignEndDate
        {
            set { _signenddate = value; }
            get { return _signenddate; }
        }
        /// <summary>
        /// 星期
        /// </summary>
        public string SignWeeks
        {
            set { _signweeks = value; }
            get { return _signweeks; }
        }
        public string LoginName
        {
            set { _loginname = value; }
            get { return _loginname; }
        }
        public string Loginid
        {
            set { _loginid = value; }
            get { return _loginid; }
        }
        #endregion Model

    }
}
