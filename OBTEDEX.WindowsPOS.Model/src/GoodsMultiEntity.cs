using OBTEDEX.SqlLite.Attributes;
using System.ComponentModel;
namespace OBTEDEX.WindowsPOS.Model
{
    /*
     * 商品多表相关查询对象
	*/
    public class GoodsMultiEntity
    {

        #region 属性
        //产品编号
        [Description("产品编号")]
        public int product_id { get; set; }

        //产品名称
        [Description("产品名称")]
        public string product_name { get; set; }

        //品牌
        [Description("品牌")]
        public string brand { get; set; }

        //规格
        [Description("规格")]
        public string spec { get; set; }

        //分类
        [Description("分类")]
        public string cname { get; set; }

        //剂型
        [Description("剂型")]
        public string formulation { get; set; }

        //含量
        [Description("含量")]
        public string total_capacity { get; set; }

        //生产厂家
        [Description("生产厂家")]
        public string company_name { get; set; }
        #endregion
    }
}
