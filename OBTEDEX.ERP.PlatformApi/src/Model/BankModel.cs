namespace OBTEDEX.ERP.PlatformApi.Model
{
    /// <summary>
    /// 组织机构银行帐号返回模型
    /// </summary>
    public class BankModel
    {

        /// <summary>
        /// 机构id
        /// </summary>
        public long id { set; get; }

        /// <summary>
        /// 机构id
        /// </summary>
        public long org_id { set; get; }

        /// <summary>
        /// 银行名称
        /// </summary>
        public string bank_name { set; get; }

        /// <summary>
        /// 银行名称
        /// </summary>
        public string account_number { set; get; }

        /// <summary>
        /// 状态(0禁用，1启用)
        /// </summary>
        public int status { set; get; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public int is_deleted { set; get; }
    }
}
