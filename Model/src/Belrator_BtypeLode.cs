/*
 * Holds one record with a user code, full name, comment, ETypeId and date. All of these are
 * strings behind pass-through properties with no checks.
 */
namespace Model
{
 public class Belrator_BtypeLode
    {
        #region Model
        /// <summary>
        /// Only _num lacks an initializer, so Num is null on a new instance while every other
        /// property is "".
        /// </summary>
        private string _num;
        private string _UserCode="";
        private string _FullName="";
        private string _Comment="";
        private string _ETypeId="";
        private string _Date="";
        private string _zalteliotime = "";
      

        public string Num
        {
            set { _num = value; }
            get { return _num; }
        }
        public string UserCode
        {
            set { _UserCode = value; }
            get { return _UserCode; }
        }
        public string FullName
        {
            set { _FullName = value; }
            get { return _FullName; }
        }
        public string Comment
        {
            set { _Comment = value; }
            get { return _Comment; }
        }
        public string ETypeId
        {
            set { _ETypeId = value; }
            get { return _ETypeId; }
        }
        /// <summary>
        /// Date is free text. It is not parsed or given a default date here, unlike the login dates
        /// of the bill classes.
        /// </summary>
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
