namespace OBTEDEX.WindowsPOS.Model.ViewModel
{
    /// <summary>
    /// One packaging line on a recycling-in bill as shown on screen. Quantity, weight, price and
    /// both totals are plain decimals, so an unset line reads as zero rather than null.
    /// </summary>
    public  class RecylingInDetailViewModel
    {
        /// <summary>
        /// 包材code
        /// </summary>
        public int packaging_material { get; set; }

        /// <summary>
        /// 包材名称
        /// </summary>
        public string packaging_material_name { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string specifications { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal qty { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        public decimal weight { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal price { get; set; }

        /// <summary>
        /// 合计
        /// </summary>
        public decimal amount { get; set; }

        /// <summary>
        /// 合计重量
        /// </summary>
        public decimal weight_amount { get; set; }

    }
    /// <summary>
    /// Header of a recycling-in bill for display. Unlike the entity, salesman here is a string and
    /// bill_date is a long, so values must be mapped rather than copied between the two types. The
    /// member fields and the retail customer fields are separate properties.
    /// </summary>
    public  class RecylingInViewModel
    {

        /// <summary>
        /// 回收入库编码
        /// </summary>
        public long recycling_in_id { get; set; }

            /// <summary>
    /// 单据日期
    /// </summary>

        public long bill_date { get; set; }

        /// <summary>
        /// 销售员
        /// </summary>

        public string salesman { get; set; }

        /// <summary>
        /// 制单说明
        /// </summary>

        public string explain { get; set; }

        /// <summary>
        /// 会员ID
        /// </summary>

        public long member_id { get; set; }
        /// <summary>
        /// 会员名称
        /// </summary>

        public string member_name { get; set; }

        /// <summary>
        /// 发票号
        /// </summary>

        public string identification { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>

        public string member_tel { get; set; }

        /// <summary>
        /// 实收现金
        /// </summary>

        public decimal real { get; set; }
        /// <summary>
        /// 零售客户名称
        /// </summary>
        public string retail_customer_name { get; set; }

        /// <summary>
        /// 零售客户电话
        /// </summary>
        public string retail_customer_tel { get; set; }

    }

    /// <summary>
    /// One line of a recycling-out bill for display. It carries org_id and bill_id to tie it to its
    /// header, but no packaging name, so a name has to come from elsewhere.
    /// </summary>
    public  class RecylingOutDetailViewModel
    {
        /// <summary>
        /// 回收出库明细编码
        /// </summary>
        public long recycling_out_detail_id { get; set; }

        /// <summary>
        /// 组织ID
        /// </summary>
        public long org_id { get; set; }

        /// <summary>
        /// 单据ID
        /// </summary>
        public long bill_id { get; set; }

        /// <summary>
        /// 包材code
        /// </summary>
        public int packaging_material { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string specifications { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal qty { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        public decimal weight { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal price { get; set; }

        /// <summary>
        /// 合计
        /// </summary>
        public decimal amount { get; set; }

        /// <summary>
        /// 合计重量
        /// </summary>
        public decimal weight_amount { get; set; }

    }
    /// <summary>
    /// Header of a recycling-out bill for display, naming the recycler company with its area and
    /// contact. Here salesman is a long, unlike the string salesman on the recycling-in view model,
    /// so the two must not share mapping code by name alone.
    /// </summary>
    public  class RecylingOutViewModel
    {
        /// <summary>
        /// 回收出库编码
        /// </summary>
        public long recycling_out_id { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        public long  bill_date { get; set; }

        /// <summary>
        /// 销售员
        /// </summary>
        public long salesman { get; set; }

        /// <summary>
        /// 制单说明
        /// </summary>
        public string explain { get; set; }

        /// <summary>
        ///  回收商ID
        /// </summary>
        public long recycling_company_id { get; set; }

        /// <summary>
        /// 回收企业名称
        /// </summary>
        public string recycling_company_name { get; set; }

        /// <summary>
        /// 回收商区域
        /// </summary>
        public string area_name { get; set; }

        /// <summary>
        /// 回收商联系人
        /// </summary>
        public string link_man_name { get; set; }

        /// <summary>
        /// 回收商联系人电话
        /// </summary>
        public string link_man_tel { get; set; }

        /// <summary>
        /// 回收总重量合计 
        /// </summary>
        public decimal weight_amount { get; set; }

    }
}
