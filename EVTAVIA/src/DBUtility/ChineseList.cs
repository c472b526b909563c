namespace EVTAVIA.DBUtility
{
    /// <summary>
    /// 汉字拼音首字母
    /// </summary>
    public static class ChineseList
    {
        /// <summary>
        /// 取拼音首字母（同 DailyOfficeController.GetSpellCode）
        /// </summary>
        public static string GetChars(string str) => EVTAVIA.Controllers.DailyOfficeController.GetSpellCode(str);
    }
}
