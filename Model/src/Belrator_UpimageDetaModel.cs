/*
 * Carries one image-upload record as eleven string properties, each a plain get and set over its
 * own backing field with no checks or conversions. None of the fields has an initializer, so every
 * property reads as null until it is set. Belrator_User and Belrator_VipCardInfo instead start
 * their fields at the empty string. Date and time values such as billdate and times are kept as
 * strings, so their format is up to whoever fills and reads the object.
 */
namespace Model
{
    public class Belrator_UpimageDetaModel
    {
        private string _num;
        private string _imgIn;
        private string _name;
        private string _billdate;
        private string _comment;
        private string _typename;
        private string _loginname;
        private string _times;
        private string _address;
        private string _publicId;
        private string _pageType;
        public string Num
        {
            get => _num;
            set => _num = value;
        }
        public string ImgIn
        {
            get => _imgIn;
            set => _imgIn = value;
        }
        public string Name
        {
            get => _name;
            set => _name = value;
        }
        /// <summary>
        /// From here on the properties keep lowercase public names, and callers compile against
        /// those names, so renaming one is a breaking change.
        /// </summary>
        public string billdate
        {
            get => _billdate;
            set => _billdate = value;
        }
        public string comment
        {
            get => _comment;
            set => _comment = value;
        }
        public string typename
        {
            get => _typename;
            set => _typename = value;
        }
        public string loginname
        {
            get => _loginname;
            set => _loginname = value;
        }
        public string times
        {
            get => _times;
            set => _times = value;
        }
        public string address
        {
            get => _address;
            set => _address = value;
        }
        public string publicId
        {
            get => _publicId;
            set => _publicId = value;
        }
        public string pageType
        {
            get => _pageType;
            set => _pageType = value;
        }
    }
}
