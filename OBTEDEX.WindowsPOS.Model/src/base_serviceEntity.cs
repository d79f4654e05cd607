using System;
using OBTEDEX.SqlLite.Attributes;
namespace OBTEDEX.WindowsPOS.Model
{
    /*
     * 基础表7 基础服务
	*/
    public class base_serviceEntity
    {
        #region 属性
        //服务ID
        public Int64 service_id { get; set; }

        //服务地址
        public string service_url { get; set; }

        //服务类型,1:sqlite 数据升级服务，2:日志上传服务
        public int service_type { get; set; }

        //服务可用状态，0:不可用，1:可用
        public int service_enable { get; set; }

        //创建者
        public Int64 creater { get; set; }

        //创建日期
        public Int64 created_time { get; set; }

        //修改者
        public Int64 modifier { get; set; }

        //修改日期
        public Int64 modified_time { get; set; }
        #endregion

    }
}
