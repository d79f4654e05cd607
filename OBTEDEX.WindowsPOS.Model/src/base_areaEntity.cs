using System;
using OBTEDEX.SqlLite.Attributes;
namespace OBTEDEX.WindowsPOS.Model
{
    /*
     * 基础表1 地区表
	*/
    public class base_areaEntity
    {
        #region 属性
        //地区ID
        public Int64 area_id { get; set; }

        //父级地区ID
        public Int64 parent_id { get; set; }

        //地区代码
        public string area_code { get; set; }

        //地区名称
        public string area_name { get; set; }

        //经度
        public string longitude { get; set; }

        //纬度
        public string latitude { get; set; }

        //地区级别
        public string level { get; set; }

        //状态
        public int status { get; set; }

        //是否逻辑删除
        public int is_deleted { get; set; }
        #endregion

    }
}
