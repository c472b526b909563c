/*
 * Reads version rows through DBUtility.PhoneInterface.TestVersion and joins their TypeValues
 * column into one comma-separated string.
 */
using DBUtility.PhoneInterface;
using System.Data;

namespace BLL.Interface
{
    /// <summary>
    /// 版本查询
    /// </summary>
    public class TestVersion
    {
        private readonly DBUtility.PhoneInterface.TestVersion dal = new DBUtility.PhoneInterface.TestVersion();

        /// <summary>
        /// 版本查询
        /// </summary>
        /// <param name="DbName">库名</param>
        public string GetList(string DbName)
        {
            string Str = "";
            DataTable dt = new DataTable();
            dt = dal.GetList(DbName).Copy();

            int rowsCount = dt.Rows.Count;
            for (int n = 0; n < rowsCount; n++)
            {
                // Each value gets a leading comma, so rows "A" and "B" build ",A,B".
                Str = Str + "," + dt.Rows[n]["TypeValues"].ToString();
            }
            // Drops the first comma to give "A,B"; with no rows the string stays empty and "" is
            // returned.
            if (Str.Length > 0)
            {
                Str = Str.Substring(1);
            }

            return Str;
        }
    }
}
