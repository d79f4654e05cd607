namespace OBTEDEX.WindowsPOS.Client.Member
{
    /// <summary>
    /// Plain data holder with no validation: string members stay null and decimal amounts stay zero
    /// until assigned. The lowercase underscore names are kept as they stand, so renaming any
    /// property changes what callers and any name-based mapping see.
    /// </summary>
    public class MemberInfo
    {
        /// <summary>
        /// 会员名
        /// </summary>
        public string member_name { get; set; }
        /// <summary>
        /// 会员电话
        /// </summary>
        public string member_tel { get; set; }
        /// <summary>
        /// 身份证
        /// </summary>
        public string identification { get; set; }
        /// <summary>
        /// 会员图片
        /// </summary>
        public string picture_path { get; set; }
        /// <summary>
        /// 会员等级Id
        /// </summary>
        public string member_level_id { get; set; }
        /// <summary>
        /// 卡号
        /// </summary>
        public string card_no { get; set; }
        /// <summary>
        /// 累计
        /// </summary>
        public decimal integral_value { get; set; }
        /// <summary>
        /// 余额
        /// </summary>
        public decimal remaining_value { get; set; }
        /// <summary>
        /// 欠款
        /// </summary>
        public decimal owing_value { get; set; }
    }
}
