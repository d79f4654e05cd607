/*
 * Maps one outgoing SMS in Sys_sms_send_on_record: the recipient number, member, organisation and
 * shop, text, template type, send status, platform reply id, failure reason, scheduled and actual
 * submit times, batch, recipient kind and a notice flag. send_id is the primary key and the only
 * non-nullable value. Its columns match those of sys_sms_send_recordEntity, except that this class
 * has on_time and lacks sended_qty. Static strings name each column for queries built as text.
 */
using System;
using OBTEDEX.SqlLite.Attributes;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// sys_sms_send_on_record
    /// </summary>
    [Table("Sys_sms_send_on_record", true, true)]
    public class sys_sms_send_on_recordEntity
    {
        /// <summary>
        /// TableName must stay equal to the Table attribute's name, and each column constant below
        /// equals its property name.
        /// </summary>
        [NonSerialized]
        public static string TableName = "Sys_sms_send_on_record";
        //短信会话记录id
        [NonSerialized]
        public static string Fieldsend_id = "send_id";
        //发送至
        [NonSerialized]
        public static string Fieldsend_cellphone = "send_cellphone";
        //用户ID
        [NonSerialized]
        public static string Fieldmember_id = "member_id";
        //组织ID
        [NonSerialized]
        public static string Fieldorg_id = "org_id";
        //店铺id
        [NonSerialized]
        public static string Fieldshop_id = "shop_id";
        //短信内容
        [NonSerialized]
        public static string Fieldcontent = "content";
        //短信类型id,系统设定为：对应的专业模板，1为日常提醒类，已领卡人员生日提醒,2为日常提醒类，已领卡人员节日提醒,3为日常提醒类，会员生日提醒,4为日常提醒类，会员节日提醒,5为活动营销类，结婚周年纪念日祝福,6为活动营销类,会员活动提醒,7为营销活动类，领卡人员活动提醒
        [NonSerialized]
        public static string Fieldtype_id = "type_id";
        //是否发送成功,1:表示在线短信发送成功,2:表示在线短信发送失败,3:表示在线短信发送中（接口传输中）,其他值表示未发送
        [NonSerialized]
        public static string Fieldis_sended = "is_sended";
        //短信平台返回的ID编号，用于确认发送是否成功
        [NonSerialized]
        public static string Fieldcall_back_url = "call_back_url";
        //获取在线短信失败的原因
        [NonSerialized]
        public static string Fieldfail_reason = "fail_reason";
        //指定时间（有时间则表示定时，否则及时发送）
        [NonSerialized]
        public static string Fieldon_time = "on_time";
        //实际发送时间（系统提交数据的时间，直接发送即为当前时间，定时模式发送表示扫描数据并且组织数据提交发送的时间）
        [NonSerialized]
        public static string Fieldsubmit_time = "submit_time";
        //创建者
        [NonSerialized]
        public static string Fieldcreater = "creater";
        //创建时间
        [NonSerialized]
        public static string Fieldcreatetime = "createtime";
        //修改者
        [NonSerialized]
        public static string Fieldmodifier = "modifier";
        //修改时间
        [NonSerialized]
        public static string Fieldmodifiedtime = "modifiedtime";
        //批次号ID
        [NonSerialized]
        public static string Fieldbatch = "batch";
        //对象类型 0会员1用户
        [NonSerialized]
        public static string Fieldmembertype = "membertype";
        //是否提醒记录0否1是
        [NonSerialized]
        public static string Fieldis_notice = "is_notice";

        #region Property Members
        /// <summary>
        /// 短信会话记录id
        /// </summary>
        [PrimaryKeyAttribute]
        public Int64 send_id
        {
            // send_id is a non-nullable Int64, so an unsaved record carries 0 until an id is
            // assigned.
            get;
            set;
        }

        /// <summary>
        /// 发送至
        /// </summary>
        public string send_cellphone
        {
            // send_cellphone is free text, and nothing here checks its format or that it is
            // non-empty.
            get;
            set;
        }

        /// <summary>
        /// 用户ID
        /// </summary>
        public Int64? member_id
        {
            get;
            set;
        }

        /// <summary>
        /// 组织ID
        /// </summary>
        public Int64? org_id
        {
            get;
            set;
        }

        /// <summary>
        /// 店铺id
        /// </summary>
        public Int64? shop_id
        {
            get;
            set;
        }

        /// <summary>
        /// 短信内容
        /// </summary>
        public string content
        {
            get;
            set;
        }

        /// <summary>
        /// 短信类型id,系统设定为：对应的专业模板，1为日常提醒类，已领卡人员生日提醒,2为日常提醒类，已领卡人员节日提醒,3为日常提醒类，会员生日提醒,4为日常提醒类，会员节日提醒,5为活动营销类，结婚周年纪念日祝福,6为活动营销类,会员活动提醒,7为营销活动类，领卡人员活动提醒
        /// </summary>
        public Int64? type_id
        {
            // type_id is unchecked, so null or a number outside the listed codes can be stored.
            get;
            set;
        }

        /// <summary>
        /// 是否发送成功,1:表示在线短信发送成功,2:表示在线短信发送失败,3:表示在线短信发送中（接口传输中）,其他值表示未发送
        /// </summary>
        public int? is_sended
        {
            // is_sended is int?, and null is neither 1, 2 nor 3, so by the listed rule it counts
            // as not sent, together with 0 and any other value.
            get;
            set;
        }

        /// <summary>
        /// 短信平台返回的ID编号，用于确认发送是否成功
        /// </summary>
        public string call_back_url
        {
            get;
            set;
        }

        /// <summary>
        /// 获取在线短信失败的原因
        /// </summary>
        public string fail_reason
        {
            get;
            set;
        }

        /// <summary>
        /// 指定时间（有时间则表示定时，否则及时发送）
        /// </summary>
        public Int64? on_time
        {
            // on_time and submit_time are separate fields, so a scheduled record can have on_time
            // set while submit_time stays null until submission.
            get;
            set;
        }

        /// <summary>
        /// 实际发送时间（系统提交数据的时间，直接发送即为当前时间，定时模式发送表示扫描数据并且组织数据提交发送的时间）
        /// </summary>
        public Int64? submit_time
        {
            get;
            set;
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public Int64? createtime
        {
            // createtime is spelled without the d used by createdtime in the stock ledger and
            // buy-record entities, and both the constant and the property here use this spelling.
            get;
            set;
        }

        /// <summary>
        /// 创建者
        /// </summary>
        public Int64? creater
        {
            get;
            set;
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public Int64? modifiedtime
        {
            get;
            set;
        }

        /// <summary>
        /// 修改者
        /// </summary>
        public Int64? modifier
        {
            get;
            set;
        }

        /// <summary>
        /// 批次号ID
        /// </summary>
        public Int64? batch
        {
            // Records can be grouped by equal batch values, and null means no batch was set.
            get;
            set;
        }

        /// <summary>
        /// 对象类型 0会员1用户
        /// </summary>
        public int? membertype
        {
            // membertype is int? with 0 and 1 listed, and null or other values are not rejected.
            get;
            set;
        }

        /// <summary>
        /// 是否提醒记录0否1是
        /// </summary>
        public int? is_notice
        {
            // is_notice likewise accepts null as well as 0 and 1.
            get;
            set;
        }

        #endregion
    }
}
