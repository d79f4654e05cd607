/*
 * Describes an SMS package offered for purchase: its id, display order, quantity, unit price,
 * publish flag, name, remark and audit fields. Unlike the other SMS entities, it has no Table
 * attribute and no column-name constants. Instead, its long id and audit fields carry a
 * Newtonsoft.Json converter attribute, which applies when this type goes through Json.NET.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using OBTEDEX.SqlLite.Attributes;

namespace OBTEDEX.WindowsPOS.Model
{
    public class sys_sms_packageEntity
    {
        #region Property Members

        /// <summary>
        /// 短信包id
        /// </summary>
        [Description("短信包id")]
        [JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long package_id
        {
            // package_id is non-nullable, so an instance built without it keeps 0.
            get;
            set;
        }

        /// <summary>
        /// 显示序号
        /// </summary>
        [Description("显示序号")]
        public int? display_index
        {
            // display_index is nullable, so code that orders packages by it must decide where null
            // entries go.
            get;
            set;
        }

        /// <summary>
        /// 数量
        /// </summary>
        [Description("数量")]
        public int? qty
        {
            get;
            set;
        }

        /// <summary>
        /// 单价
        /// </summary>
        [Description("单价")]
        public decimal? price
        {
            // price and qty are both nullable and no total field exists, so a package with qty 100
            // at price 0.05 comes to 5.00 only if the reader multiplies them.
            get;
            set;
        }

        /// <summary>
        /// 是否发布，1表示发布，-1表示未发布
        /// </summary>
        [Description("是否发布，1表示发布，-1表示未发布")]
        public int? is_publish
        {
            // is_publish is int?, so besides 1 and -1 it can be null or 0, and a test for == 1
            // treats all of these as unpublished.
            get;
            set;
        }

        /// <summary>
        /// 名称
        /// </summary>
        [Description("名称")]
        public string name
        {
            get;
            set;
        }

        /// <summary>
        /// 说明
        /// </summary>
        [Description("说明")]
        public string remark
        {
            get;
            set;
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Description("创建时间")]
        [JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long? createdtime
        {
            get;
            set;
        }

        /// <summary>
        /// 创建者
        /// </summary>
        [Description("创建者")]
        [JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long? creater
        {
            get;
            set;
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        [Description("修改时间")]
        [JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long? modifiedtime
        {
            get;
            set;
        }

        /// <summary>
        /// 修改者
        /// </summary>
        [Description("修改者")]
        [JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long? modifier
        {
            get;
            set;
        }

        #endregion
    }
}
