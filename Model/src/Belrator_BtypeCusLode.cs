/*
 * Links a Btypeid to a Lodeid with a MonSignNum value, the login that made the link, a date and a
 * Deleted marker. All of these are strings behind pass-through properties.
 */
namespace Model
{
  public class Belrator_BtypeCusLode
    {
        #region Model
        /// <summary>
        /// _num alone has no initializer, so Num reads null until set while the other properties
        /// read "".
        /// </summary>
        private string _num;
        private string _Btypeid="";
        private string _Lodeid="";
        private string _MonSignNum="";
        private string _loginid="";
        private string _Date="";
        private string _zalteliotime = "";
        private string _Deleted = "";
      

        public string Num
        {
            set { _num = value; }
            get { return _num; }
        }
        public string Btypeid
        {
            set { _Btypeid = value; }
            get { return _Btypeid; }
        }
      
        public string Lodeid
        {
            set { _Lodeid = value; }
            get { return _Lodeid; }
        }
         /// <summary>
         /// Deleted is text, not a bool. On a new instance it is an empty string, and any other
         /// meaning is up to the code that writes it.
         /// </summary>
         public string Deleted
        {
            set { _Deleted = value; }
            get { return _Deleted; }
        }
        public string loginid
        {
            set { _loginid = value; }
            get { return _loginid; }
        }
        public string MonSignNum
        {
            set { _MonSignNum = value; }
            get { return _MonSignNum; }
        }
        public string Date
        {
            set { _Date = value; }
            get { return _Date; }
        }
        public string zalteliotime
        {
            set { _zalteliotime = value; }
            get { return _zalteliotime; }
        }
        #endregion Model

    }
}
