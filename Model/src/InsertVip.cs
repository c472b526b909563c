namespace Model
{
    /// <summary>
    /// 手机新增（绑定）会员卡：操作员与会员卡资料
    /// </summary>
    public class InsertVip
    {
        /// <summary>
        /// 用户ID（操作员）
        /// </summary>
        public string UserID { get; set; }
        /// <summary>
        /// 会员卡Code
        /// </summary>
        public string VipCardCode { get; set; }
        public string VipCardName { get; set; }
        public string VipCardPhone { get; set; }
        public string Birthday { get; set; }
        public string CardTypeID { get; set; }
        public string STypeID_ { get; set; }
    }
}
