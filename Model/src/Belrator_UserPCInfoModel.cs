/*
 * Describes one client installation through Codenumber, SysID, Compary, Industry, Area, a contact
 * Person and Mobile, PCUrl and PCPort, a Comment, WXSerUrl and Version. Each of the twelve
 * properties is a get and set over its own uninitialized field, so all of them read null until
 * assigned. The setters accept any string without checking it.
 */
using System;

namespace Model
{
    public class Belrator_UserPCInfoModel
    {
        private string _codenumber;
        private string _sysID;
        private string _compary;
        private string _industry;
        private string _area;
        private string _person;
        private string _mobile;
        private string _pcUrl;
        private string _pcPort;
        private string _comment;
        private string _wxSerUrl;
        private string _version;

        public string Codenumber
        {
            get => _codenumber;
            set => _codenumber = value;
        }
        public string SysID
        {
            get => _sysID;
            set => _sysID= value;
        }
        public string Compary
        {
            get => _compary;
            set => _compary = value;
        }
        public string Industry
        {
            get => _industry;
            set => _industry = value;
        }
        public string Area
        {
            get => _area;
            set => _area = value;
        }
        public string Person
        {
            get => _person;
            set => _person = value;
        }
        public string Mobile
        {
            get => _mobile;
            set => _mobile= value;
        }
        public string PCUrl
        {
            get => _pcUrl;
            set => _pcUrl = value;
        }
        /// <summary>
        /// PCPort is a string, so nothing here checks that it is numeric or within the port range 0
        /// to 65535.
        /// </summary>
        public string PCPort
        {
            get => _pcPort;
            set => _pcPort= value;
        }
        public string Comment
        {
            get => _comment;
            set => _comment = value;
        }
        public string WXSerUrl
        {
            get => _wxSerUrl;
            set => _wxSerUrl = value;
        }
        /// <summary>
        /// Version is stored as text, so a plain string comparison orders "10" before "9"; parse it
        /// before comparing versions.
        /// </summary>
        public string Version
        {
            get => _version;
            set => _version = value;
        }
    }
}
