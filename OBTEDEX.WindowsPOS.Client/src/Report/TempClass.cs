using System;
#region 添加报表条件类
namespace OBTEDEX.WindowsPOS.Client.Report
{
    /// <summary>
    /// 商品报表临时类
    /// </summary>
    public class goodsTemp
    {
        /// <summary>
        /// 商品ID
        /// </summary>
        public Int64 goods_id { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string goods_code { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string goods_name { get; set; }
        /// <summary>
        /// 品牌ID
        /// </summary>
        public Int64 brand_id { get; set; }
        /// <summary>
        /// 品牌名称
        /// </summary>
        public string goods_brand_name { get; set; }
        /// <summary>
        /// 分类ID
        /// </summary>
        public Int64 goods_class_id { get; set; }
        /// <summary>
        /// 分类名称
        /// </summary>
        public string goods_class_name { get; set; }
        /// <summary>
        /// 商品简称
        /// </summary>
        public string goods_short_name { get; set; }
        /// <summary>
        /// 商品规格
        /// </summary>
        public string goods_spec { get; set; }
        /// <summary>
        /// 基本单位ID
        /// </summary>
        public long base_unit_id { get; set; }
    }
    /// <summary>
    /// 全局查询条件临时类
    /// </summary>
    public class searchTemp
    {
        /// <summary>
        /// 会员信息
        /// </summary>
        public memberTemp member { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime dateFrom { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime dateTo { get; set; }
        /// <summary>
        /// 商品信息
        /// </summary>
        public goodsTemp goods { get; set; }
        /// <summary>
        /// 销售人员XML字段
        /// </summary>
        public string saleManList { get; set; }
    }
    /// <summary>
    /// 会员临时类
    /// </summary>
    public class memberTemp
    {
        /// <summary>
        /// 会员ID
        /// </summary>
        public long member_id { get; set; }
        /// <summary>
        /// 会员名称
        /// </summary>
        public string member_name { get; set; }
        /// <summary>
        /// 会员电话
        /// </summary>
        public string member_tel { get; set; }
        /// <summary>
        /// 是否有会员
        /// </summary>
        public bool is_member { get; set; }
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string card_no { get; set; }
    }  
}
#endregion
