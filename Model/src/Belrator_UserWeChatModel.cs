/*
 * Binds a WeChat identity to a login and an account through ZTDBName, ZTName, Codenumber, SysID,
 * WeChatID, LoginID, a contact Mobile and Person, State, Comment and Cfilldt. None of the eleven
 * fields has an initializer, so each property reads null until it is set. The setters accept any
 * string without checking it.
 */
namespace Model
{
    public class Belrator_UserWeChatModel
    {
        private string _ztDBName;
        private string _ztName;
        private string _codenumber;
        private string _sysID;
        private string _weChatID;
        private string _loginID;
        private string _mobile;
        private string _person;
        private string _state;
        private string _comment;
        private string _cfilldt;

        public string ZTDBName
        {
            get => _ztDBName;
            set => _ztDBName = value;
        }
        public string ZTName
        {
            get => _ztName;
            set => _ztName= value;
        }
        /// <summary>
        /// Codenumber and SysID have the same names as properties in Belrator_UserPCInfoModel, but
        /// nothing here ties the two objects together.
        /// </summary>
        public string Codenumber
        {
            get => _codenumber;
            set => _codenumber = value;
        }
        public string SysID
        {
            get => _sysID;
            set => _sysID = value;
        }
        public string WeChatID
        {
            get => _weChatID;
            set => _weChatID = value;
        }
        public string LoginID
        {
            get => _loginID;
            set => _loginID= value;
        }
        public string Mobile
        {
            get => _mobile;
            set => _mobile = value;
        }
        public string Person
        {
            get => _person;
            set => _person = value;
        }
        /// <summary>
        /// State is free text, and this class does not define its allowed values.
        /// </summary>
        public string State
        {
            get => _state;
            set => _state= value;
        }
        public string Comment
        {
            get => _comment;
            set => _comment = value;
        }
        /// <summary>
        /// Cfilldt is a string, so no date format or time zone is enforced when it is set.
        /// </summary>
        public string Cfilldt
        {
            get => _cfilldt;
            set => _cfilldt= value;
        }
    }
}
