/*
 * Maps one SMS send record in Sys_sms_send_record, with the same columns as
 * sys_sms_send_on_recordEntity plus sended_qty and without on_time. send_id is the primary key and
 * non-nullable, and every other value is nullable. The property summaries here only repeat the
 * column names, so this class does not state the meaning of codes such as is_sended and type_id.
 */
using System;
using OBTEDEX.SqlLite.Attributes;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 实体类sys_sms_send_record
    /// </summary>
    [Table("Sys_sms_send_record", true, true)]
    public class sys_sms_send_recordEntity
    {
        /// <summary>
        /// TableName must stay equal to the Table attribute's name, and every Field constant below
        /// equals its property name.
        /// </summary>
        [NonSerialized]
        public static string TableName = "Sys_sms_send_record";
        [NonSerialized]
        public static string Fieldsend_id = "send_id";
        [NonSerialized]
        public static string Fieldsend_cellphone = "send_cellphone";
        /// <summary>
        /// sended_qty is int?, so a count of null differs from a count of 0. Totals over many rows
        /// must treat null explicitly: rows 2, null and 3 sum to 5 only if null is skipped or taken
        /// as 0.
        /// </summary>
        [NonSerialized]
        public static string Fieldsended_qty = "sended_qty";
        [NonSerialized]
        public static string Fieldmember_id = "member_id";
        [NonSerialized]
        public static string Fieldorg_id = "org_id";
        [NonSerialized]
        public static string Fieldshop_id = "shop_id";
        [NonSerialized]
        public static string Fieldcontent = "content";
        /// <summary>
        /// type_id is Int64? while membertype and is_notice are int?, so copying type_id into an
        /// int variable needs a cast.
        /// </summary>
        [NonSerialized]
        public static string Fieldtype_id = "type_id";
        /// <summary>
        /// is_sended stores a status code as int? with no range check.
        /// </summary>
        [NonSerialized]
        public static string Fieldis_sended = "is_sended";
        /// <summary>
        /// call_back_url is a plain string, and nothing here checks it.
        /// </summary>
        [NonSerialized]
        public static string Fieldcall_back_url = "call_back_url";
        [NonSerialized]
        public static string Fieldfail_reason = "fail_reason";
        /// <summary>
        /// submit_time and the audit times are nullable Int64 with no unit conversion in this
        /// class.
        /// </summary>
        [NonSerialized]
        public static string Fieldsubmit_time = "submit_time";
        [NonSerialized]
        public static string Fieldcreater = "creater";
        /// <summary>
        /// createtime has no d, matching its property, whereas the stock ledger and buy-record
        /// entities use createdtime.
        /// </summary>
        [NonSerialized]
        public static string Fieldcreatetime = "createtime";
        [NonSerialized]
        public static string Fieldmodifier = "modifier";
        [NonSerialized]
        public static string Fieldmodifiedtime = "modifiedtime";
        [NonSerialized]
        public static string Fieldbatch = "batch";
        [NonSerialized]
        public static string Fieldmembertype = "membertype";
        [NonSerialized]
        public static string Fieldis_notice = "is_notice";

        #region Property Members


        /// <summary>
        /// send_id
        /// </summary>
        [PrimaryKeyAttribute]
        public Int64 send_id
        {
            // send_id is non-nullable, so it reads 0 until assigned.
            get;
            set;
        }

        /// <summary>
        /// send_cellphone
        /// </summary>
        public string send_cellphone
        {
            get;
            set;
        }

        /// <summary>
        /// sended_qty
        /// </summary>
        public int? sended_qty
        {
            get;
            set;
        }

        /// <summary>
        /// member_id
        /// </summary>
        public Int64? member_id
        {
            get;
            set;
        }

        /// <summary>
        /// org_id
        /// </summary>
        public Int64? org_id
        {
            get;
            set;
        }

        /// <summary>
        /// shop_id
        /// </summary>
        public Int64? shop_id
        {
            get;
            set;
        }

        /// <summary>
        /// content
        /// </summary>
        public string content
        {
            get;
            set;
        }

        /// <summary>
        /// type_id
        /// </summary>
        public Int64? type_id
        {
            get;
            set;
        }

        /// <summary>
        /// is_sended
        /// </summary>
        public int? is_sended
        {
            get;
            set;
        }

        /// <summary>
        /// call_back_url
        /// </summary>
        public string call_back_url
        {
            get;
            set;
        }

        /// <summary>
        /// fail_reason
        /// </summary>
        public string fail_reason
        {
            get;
            set;
        }

        /// <summary>
        /// submit_time
        /// </summary>
        public Int64? submit_time
        {
            get;
            set;
        }

        /// <summary>
        /// createtime
        /// </summary>
        public Int64? createtime
        {
            get;
            set;
        }

        /// <summary>
        /// creater
        /// </summary>
        public Int64? creater
        {
            get;
            set;
        }

        /// <summary>
        /// modifiedtime
        /// </summary>
        public Int64? modifiedtime
        {
            get;
            set;
        }

        /// <summary>
        /// modifier
        /// </summary>
        public Int64? modifier
        {
            get;
            set;
        }

        /// <summary>
        /// batch
        /// </summary>
        public Int64? batch
        {
            get;
            set;
        }

        /// <summary>
        /// membertype
        /// </summary>
        public int? membertype
        {
            get;
            set;
        }

        /// <summary>
        /// is_notice
        /// </summary>
        public int? is_notice
        {
            get;
            set;
        }
        #endregion
    }
}
