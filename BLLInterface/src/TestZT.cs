/*
 * Has the same members as NewTestZT but over DBUtility.PhoneInterface.TestZT: bool checks and data
 * lookups are forwarded unchanged, with name or virtualname variants, and GetListData returns a
 * copy of the data layer's table.
 */
using DBUtility;
using DBUtility.PhoneInterface;
using System.Data;

namespace BLL.Interface
{
    public class TestZT
    {
        private readonly DBUtility.PhoneInterface.TestZT dal = new DBUtility.PhoneInterface.TestZT();
        public TestZT()
        { }
        #region  ExtensionMethod


        /// <summary>
        /// 是否建库
        /// </summary>
        /// <param name="ZTCode">站台ID</param>
        /// <returns></returns>
        public bool GetList(string ZTCode)
        {
            return dal.GetList(ZTCode);
        }

        /// <summary>
        /// 是否建库
        /// </summary>
        /// <param name="ZTCode">站台ID</param>
        /// <returns></returns>
        public bool GetListvirytual(string ZTCode,string name)
        {
           // name is passed alongside ZTCode, and the data layer decides how it narrows the check.
           return dal.GetListvirytual(ZTCode,name);
        }

        /// <summary>
        /// 是否建库
        /// </summary>
        /// <param name="virtualname"></param>
        /// <returns></returns>
        public DataTable GetListvirtualData(string virtualname)
        {
            return dal.GetListvirtualData(virtualname);
        }

        /// <summary>
        /// 是否建库
        /// </summary>
        /// <returns></returns>
        public DataTable GetListData()
        {
            DataTable ds = new DataTable();
            // Copy() detaches the result from the table the data layer handed back; a null return
            // would make this call throw NullReferenceException.
            return dal.GetListData().Copy();
        }
        #endregion
    }
}
