/*
 * Maps one row of the SmsSetting SQLite table, which holds switches for SMS notices on recharge,
 * consumption, card opening, returns, points exchange and group marketing. Each switch is an int
 * that stores 1 for enabled and 0 for disabled, not a bool, and the class gives no meaning to any
 * other value. Alongside the instance properties, public static strings repeat the table name and
 * every column name, so query text can refer to them instead of to literals.
 */
using System;
using System.ComponentModel;
using OBTEDEX.SqlLite.Attributes;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// The table name in this attribute and the static TableName field below hold the same text, so
    /// a rename has to change both.
    /// </summary>
    [Table("SmsSetting", true, true)]
    public class SmsSettingEntity
    {
         /// <summary>
         /// sms_setting_id is the primary key, so the table holds at most one row per setting ID.
         /// </summary>
         [Description("短信开关设置ID")]
        [PrimaryKey]
        public long sms_setting_id { get; set; }

        /// <summary>
        /// The switch columns below all follow the same int convention of 1 for on and 0 for off,
        /// as their Description texts state.
        /// </summary>
        [Description("是否启用充值短信提醒,1表示启用，0表示不启用")]
        public int is_sms_recharge { get; set; }

        [Description("是否启用消费短信提醒,1表示启用，0表示不启用")]
        public int is_sms_consumption { get; set; }

        [Description("是否启用办卡提醒,1表示启用，0表示不启用")]
        public int is_sms_open_card { get; set; }

        [Description("是否启用退货提醒,1表示启用，0表示不启用")]
        public int is_sms_return_goods { get; set; }

        [Description("是否启用积分兑换提醒,1表示启用，0表示不启用")]
        public int is_sms_exchange { get; set; }

        [Description("是否启用营销短信提醒,1表示启用，0表示不启用")]
        public int is_sms_groups { get; set; }

        /// <summary>
        /// shop_id and org_id are both nullable, so a row may carry neither scope, one of them, or
        /// both.
        /// </summary>
        [Description("门店ID")]
        public long? shop_id { get; set; }

        [Description("组织ID")]
        public long? org_id { get; set; }

        /// <summary>
        /// The audit columns are nullable longs, so a row can be stored before any creator or
        /// modifier is known.
        /// </summary>
        [Description("创建者")]
        public long? creater { get; set; }

        /// <summary>
        /// The date is stored as a number, not a DateTime, so any conversion to a date is left to
        /// the code that reads it; its static name field is Fieldcreatedtime, without the
        /// underscore, but its value is the column name created_time.
        /// </summary>
        [Description("创建日期")]
        public long? created_time { get; set; }

        [Description("修改者")]
        public long? modifier { get; set; }

        /// <summary>
        /// As with the creation date, the static field is named Fieldmodifiedtime, but its value is
        /// the real column name modified_time.
        /// </summary>
        [Description("修改日期")]
        public long? modified_time { get; set; }



        /// <summary>
        /// Table Name
        /// </summary>
        [NonSerializedAttribute]
        public static string TableName = "SmsSetting";
        /// <summary> 
        ///短信开关设置ID
        /// </summary>
        [Description("短信开关设置ID")]
        [NonSerializedAttribute]
        public static string Fieldsms_setting_id = "sms_setting_id";
        /// <summary> 
        ///是否启用充值短信提醒,1表示启用，0表示不启用
        /// </summary>
        [Description("是否启用充值短信提醒,1表示启用，0表示不启用")]
        [NonSerializedAttribute]
        public static string Fieldis_sms_recharge = "is_sms_recharge";
        /// <summary> 
        ///是否启用消费短信提醒,1表示启用，0表示不启用
        /// </summary>
        [Description("是否启用消费短信提醒,1表示启用，0表示不启用")]
        [NonSerializedAttribute]
        public static string Fieldis_sms_consumption = "is_sms_consumption";
        /// <summary> 
        ///是否启用办卡提醒,1表示启用，0表示不启用
        /// </summary>
        [Description("是否启用办卡提醒,1表示启用，0表示不启用")]
        [NonSerializedAttribute]
        public static string Fieldis_sms_open_card = "is_sms_open_card";
        /// <summary> 
        ///是否启用退货提醒,1表示启用，0表示不启用
        /// </summary>
        [Description("是否启用退货提醒,1表示启用，0表示不启用")]
        [NonSerializedAttribute]
        public static string Fieldis_sms_return_goods = "is_sms_return_goods";
        /// <summary> 
        ///是否启用积分兑换提醒,1表示启用，0表示不启用
        /// </summary>
        [Description("是否启用积分兑换提醒,1表示启用，0表示不启用")]
        [NonSerializedAttribute]
        public static string Fieldis_sms_exchange = "is_sms_exchange";
        /// <summary> 
        ///是否启用营销短信提醒,1表示启用，0表示不启用
        /// </summary>
        [Description("是否启用营销短信提醒,1表示启用，0表示不启用")]
        [NonSerializedAttribute]
        public static string Fieldis_sms_groups = "is_sms_groups";
        /// <summary> 
        ///门店ID
        /// </summary>
        [Description("门店ID")]
        [NonSerializedAttribute]
        public static string Fieldshop_id = "shop_id";
        /// <summary> 
        ///组织ID
        /// </summary>
        [Description("组织ID")]
        [NonSerializedAttribute]
        public static string Fieldorg_id = "org_id";
        /// <summary> 
        ///创建者
        /// </summary>
        [Description("创建者")]
        [NonSerializedAttribute]
        public static string Fieldcreater = "creater";
        /// <summary> 
        ///创建日期
        /// </summary>
        [Description("创建日期")]
        [NonSerializedAttribute]
        public static string Fieldcreatedtime = "created_time";
        /// <summary> 
        ///修改者
        /// </summary>
        [Description("修改者")]
        [NonSerializedAttribute]
        public static string Fieldmodifier = "modifier";
        /// <summary> 
        ///修改日期
        /// </summary>
        [Description("修改日期")]
        [NonSerializedAttribute]
        public static string Fieldmodifiedtime = "modified_time";

    }
}
