using OBTEDEX.SqlLite.Attributes;

namespace OBTEDEX.WindowsPOS.Model.RecyclingManage
{
    /// <summary>
    /// A packaging type that can be recycled. StockQty is PascalCase while the other fields are
    /// snake_case, so anything that maps columns by name treats it differently from the rest.
    /// status and is_deleted use the same int flags as the recycler company.
    /// </summary>
    public  class RecyclingPackingEntity
    {
        /// <summary>
        /// 回收包材ID
        /// </summary>
        public long recycling_packing_id { get; set; }

        /// <summary>
        /// 包材code
        /// </summary>
        public int packaging_material { get; set; }

        /// <summary>
        /// 包材编码
        /// </summary>
        public string packaging_material_code { get; set; }

        /// <summary>
        /// 包材名称
        /// </summary>
        public string packaging_material_name { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string specifications { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        public decimal weight { get; set; }

        /// <summary>
        /// 组织ID
        /// </summary>
        public long org_id { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public int is_deleted { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public long creater { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public long createdtime { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public long modifier { get; set; }

        /// <summary>
        /// 修改时间 
        /// </summary>
        public long modifiedtime { get; set; }

        /// <summary>
        /// 包材使用量
        /// </summary>
        public decimal StockQty { get; set; }

    }
}
