/*
 * Links a goods record to an active ingredient. It carries, as free text, the crop, the control
 * target, the effective dose, the way of use and notes, plus creator and modifier data. The ids
 * and person fields go through the LongConvert JSON converter, while the two time fields use
 * Json.NET's default handling. Static strings name each column, and both the table attribute and
 * TableName carry "GoodsMedicalinfo".
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using OBTEDEX.SqlLite.Attributes;
using OBTEDEX.Util.JsonConverters;
namespace OBTEDEX.WindowsPOS.Model
{
    /*
     * 商品与有效成分的联系表
	*/
    [OBTEDEX.SqlLite.Attributes.TableAttribute("GoodsMedicalinfo", true, true)]
    public class GoodsMedicalinfo
    {
        #region 属性
        //表名
        public static string TableName = "GoodsMedicalinfo";

        /// <summary>
        /// medical_id is the only property marked as primary key; goods_id and org_id are ordinary
        /// columns and not part of the key.
        /// </summary>
        [Description("有效成分id")]//属性描述
        [JsonConverter(typeof(LongConvert))]
        [PrimaryKeyAttribute]
        public Int64 medical_id { get; set; }
        /// <summary>
        /// JsonConverter here makes Json.NET read and write goods_id through LongConvert instead of
        /// its own number conversion, and the same holds for every property tagged this way in
        /// these classes.
        /// </summary>
        [Description("商品id")]//属性描述
        [JsonConverter(typeof(LongConvert))]
        public Int64 goods_id { get; set; }
        [JsonConverter(typeof(LongConvert))]
        public Int64 org_id { get; set; }
        [Description("作物")]//属性描述
        public string crop { get; set; }
        [Description("防治对象")]//属性描述
        public string preventcrop { get; set; }
        [Description("有效用药含量")]//属性描述
        public string effectivemedical { get; set; }
        [Description("使用方法")]//属性描述
        public string useway { get; set; }
        [Description("说明")]//属性描述
        public string description { get; set; }
        [Description("创建人")]//属性描述
        [JsonConverter(typeof(LongConvert))]
        public Int64? creater { get; set; }
        /// <summary>
        /// creatertime and modifiertime carry no converter, unlike creater and modifier, so
        /// Json.NET serializes them with its default rules for a nullable long.
        /// </summary>
        [Description("创建时间")]//属性描述
        public Int64? creatertime { get; set; }
        [Description("修改人")]//属性描述
        [JsonConverter(typeof(LongConvert))]
        public Int64? modifier { get; set; }
        [Description("修改时间")]//属性描述
        public Int64? modifiertime { get; set; }

        #endregion

        #region 字段
        /// <summary>
        /// Each constant's value equals its property's name; for example, Fieldgoods_id is
        /// "goods_id" and Fieldpreventcrop is "preventcrop". A property rename therefore has to be
        /// carried to its constant.
        /// </summary>
        [NonSerialized]//不保存到数据库
        [Description("有效成分id")]//属性描述
        public static string Fieldmedical_id = "medical_id";

        [NonSerialized]//不保存到数据库
        [Description("商品id")]//属性描述
        public static string Fieldgoods_id = "goods_id";
        [NonSerialized]
        public string Fieldorg_id = "org_id";
        [NonSerialized]//不保存到数据库
        [Description("作物")]//属性描述
        public static string Fieldcrop = "crop";
        [NonSerialized]//不保存到数据库
        [Description("防治对象")]//属性描述
        public static string Fieldpreventcrop = "preventcrop";
        [NonSerialized]//不保存到数据库
        [Description("有效用药含量")]//属性描述
        public static string Fieldeffectivemedical = "effectivemedical";
        [NonSerialized]//不保存到数据库
        [Description("使用方法")]//属性描述
        public static string Fielduseway = "useway";
        [NonSerialized]//不保存到数据库
        [Description("说明")]//属性描述
        public static string Fielddescription = "description";
        [NonSerialized]//不保存到数据库
        [Description("创建人")]//属性描述
        public static string Fieldcreater = "creater";
        [NonSerialized]//不保存到数据库
        [Description("创建时间")]//属性描述
        public static string Fieldcreatertime = "creatertime";
        [NonSerialized]//不保存到数据库
        [Description("修改人")]//属性描述
        public static string Fieldmodifier = "modifier";
        [NonSerialized]//不保存到数据库
        [Description("修改时间")]//属性描述
        public static string Fieldmodifiertime = "modifiertime";
        #endregion   
    }
}
