/*
 * Carries one call's outcome as an error message, a success flag, a DataTable and a spare string.
 * Each value has a public field plus a property that reads and writes that same field, so setting
 * either one changes what the other returns. A new object starts with empty strings, Success true
 * and an empty DataTable.
 */
using System.Data;
using LanvaTro;
using Model;

namespace IxmeRio
{
    public class PubReturnExTable
    {
        public string _ErrorMess = "";
        public string ErrorMess
        {
            get { return _ErrorMess; }
            set { _ErrorMess = value; }
        }

        private bool _Success = true;
        public bool Success
        {
            get { return _Success; }
            set { _Success = value; }
        }

        /// <summary>
        /// This default table can be replaced, including with null, through either the field or
        /// InfoData.
        /// </summary>
        public DataTable _InfoData = new DataTable();
        public DataTable InfoData
        {
            get { return _InfoData; }
            set { _InfoData = value; }
        }

        public string _StrValue = "";//缺省会有一个返回值 网页特殊需要情况下会用到他 一般不需使用 如何需要赋相应值也可以
        public string StrValue
        {
            get { return _StrValue; }
            set { _StrValue = value; }
        }
    }
}
