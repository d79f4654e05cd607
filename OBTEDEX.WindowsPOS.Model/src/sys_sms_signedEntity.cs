/*
 * Maps one SMS signature row in Sys_sms_signed: its id as the primary key, the signature text, an
 * enable flag, the owning organisation, shop and user, and audit fields. Static strings name the
 * columns for code that refers to them by text, and each equals its property name.
 */
using System;
using System.ComponentModel;
using System.Runtime;
using OBTEDEX.SqlLite.Attributes;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 实体类sys_sms_signedBLL
    /// </summary>
    [Table("Sys_sms_signed", true, true)]
    public class sys_sms_signedEntity
    {
        /// <summary>
        /// TableName must stay equal to the Table attribute's name.
        /// </summary>
        [NonSerialized]
        public static string TableName = "Sys_sms_signed";
        [NonSerialized]
        public static string Fieldsigned_id = "signed_id";
        [NonSerialized]
        public static string Fieldsigned_name = "signed_name";
        /// <summary>
        /// signed_status is int?, so null and values other than 1 and 0 can be stored, and a test
        /// for == 1 treats all of them as not enabled.
        /// </summary>
        [NonSerialized]
        public static string Fieldsigned_status = "signed_status";
        [NonSerialized]
        public static string Fieldorg_id = "org_id";
        [NonSerialized]
        public static string Fieldshop_id = "shop_id";
        [NonSerialized]
        public static string Fielduser_id = "user_id";
        [NonSerialized]
        public static string Fieldcreater = "creater";
        /// <summary>
        /// The constant is named Fieldcreatetime but holds createdtime, the property's spelling, so
        /// match columns by the string value.
        /// </summary>
        [NonSerialized]
        public static string Fieldcreatetime = "createdtime";
        [NonSerialized]
        public static string Fieldmodifier = "modifier";
        [NonSerialized]
        public static string Fieldmodifiedtime = "modifiedtime";

        #region Property Members

        /// <summary>
        /// 签名ID
        /// </summary>
        [PrimaryKeyAttribute]
        [Description("签名ID")]
        public Int64 signed_id
        {
            // signed_id is the only non-nullable value and reads 0 until assigned.
            get;
            set;
        }

        /// <summary>
        /// 签名
        /// </summary>
        [Description("签名")]
        public string signed_name
        {
            // signed_name is free text, and nothing here checks its length or whether it is empty.
            get;
            set;
        }

        /// <summary>
        /// 启动1，停用0
        /// </summary>
        [Description("启动1，停用0")]
        public int? signed_status
        {
            get;
            set;
        }

        /// <summary>
        /// 组织ID
        /// </summary>
        [Description("组织ID")]
        public Int64? org_id
        {
            // org_id, shop_id and user_id are all nullable, so a signature may lack any of them.
            get;
            set;
        }

        /// <summary>
        /// 门店ID
        /// </summary>
        [Description("门店ID")]
        public Int64? shop_id
        {
            get;
            set;
        }

        /// <summary>
        /// 用户ID
        /// </summary>
        [Description("用户ID")]
        public Int64? user_id
        {
            get;
            set;
        }

        /// <summary>
        /// 创建人
        /// </summary>
        [Description("创建人")]
        public Int64? creater
        {
            get;
            set;
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Description("创建时间")]
        public Int64? createdtime
        {
            get;
            set;
        }

        /// <summary>
        /// 修改人
        /// </summary>
        [Description("修改人")]
        public Int64? modifier
        {
            get;
            set;
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        [Description("修改时间")]
        public Int64? modifiedtime
        {
            get;
            set;
        }

        #endregion
    }
}
