namespace Model
{
    /// <summary>
    /// Same shape as Belrator_BRight. Every field starts as "", so unset values read as empty
    /// strings, never null.
    /// </summary>
    public class Belrator_ARight
    {
        #region Model
        private string _etypeid="";
        private string _rightid="";
        private string _rstate="";
        private string _zalteliotime = "";
      

        public string zalteliotime
        {
            set { _zalteliotime = value; }
            get { return _zalteliotime; }
        }
        /// <summary>
        /// 企业ID
        /// </summary>
        public string Etypeid
        {
            set { _etypeid = value; }
            get { return _etypeid; }
        }
        /// <summary>
        /// 权限ID
        /// </summary>
        public string RightID
        {
            set { _rightid = value; }
            get { return _rightid; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public string RState
        {
            set { _rstate = value; }
            get { return _rstate; }
        }
        #endregion Model

    }
}
