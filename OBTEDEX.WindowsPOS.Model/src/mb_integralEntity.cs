/*
 * Holds one integral record for the local database, keyed by integral_id and linked to a member by
 * member_id. Most columns have a static Field constant holding their name, but integral_code and
 * integral_amount have none. Most values are nullable, but user_shop_id, posting_time and
 * posted_man are plain long and read 0 until set. mb_integral_detailEntity rows carry an
 * integral_id of the same name and type, so one record can own many detail lines.
 */
using System;
using System.Xml.Serialization;
using OBTEDEX.SqlLite.Attributes;

namespace OBTEDEX.WindowsPOS.Model
{
    [TableAttribute("MbIntegral", true, false)]
    public class mb_integralEntity
    {
        #region Model
        [NonSerialized]
        public static string TableName = "MbIntegral";
        [NonSerialized]
        public static string Fieldintegral_id = "integral_id";
        [NonSerialized]
        public static string Fieldmember_id = "member_id";
        [NonSerialized]
        public static string Fieldintegral_date = "integral_date";
        [NonSerialized]
        public static string Fielduser_shop_id = "user_shop_id";
        [NonSerialized]
        public static string Fieldintegral_org_id = "integral_org_id";
        [NonSerialized]
        public static string Fieldintegraled_amount = "integraled_amount";
        [NonSerialized]
        public static string Fieldintegraling_amount = "integraling_amount";
        [NonSerialized]
        public static string Fieldintegral_explain = "integral_explain";
        [NonSerialized]
        public static string Fieldintegral_summary = "integral_summary";
        [NonSerialized]
        public static string Fieldintegral_subject = "integral_subject";
        [NonSerialized]
        public static string Fieldintegral_settlement = "integral_settlement";
        [NonSerialized]
        public static string Fieldintegral_status = "integral_status";
        [NonSerialized]
        public static string Fieldintegral_man = "integral_man";
        [NonSerialized]
        public static string Fieldposting_time = "posting_time";
        [NonSerialized]
        public static string Fieldposted_man = "posted_man";
        [NonSerialized]
        public static string Fieldintegral_red = "integral_red";
        [NonSerialized]
        public static string Fieldintegral_red_original = "integral_red_original";
        [PrimaryKey]
        public long integral_id { get; set; }
        /// <summary>
        /// member_id is long?, so a record can exist with no member set.
        /// </summary>
        public long? member_id { get; set; }
        public long? integral_date { get; set; }
        /// <summary>
        /// 积分单编码
        /// </summary>
        [System.ComponentModel.Description("积分单编码")]
        public string integral_code { get; set; }
        public long user_shop_id { get; set; }
        public long? integral_org_id { get; set; }
        public decimal? integraled_amount { get; set; }
        public decimal? integraling_amount { get; set; }
        /// <summary>
        /// integral_amount has no Field constant, unlike integraled_amount and integraling_amount
        /// beside it. All three are decimal?, and none is derived from the others here.
        /// </summary>
        public decimal? integral_amount { get; set; }
        public string integral_explain { get; set; }
        public string integral_summary { get; set; }
        public long? integral_subject { get; set; }
        public long? integral_settlement { get; set; }
        public int? integral_status { get; set; }
        public long? integral_man { get; set; }
        /// <summary>
        /// posting_time and posted_man are non-nullable, so a record not yet posted reads 0 for
        /// both, not null.
        /// </summary>
        public long posting_time { get; set; }
        public long posted_man { get; set; }
        public int? integral_red { get; set; }
        public long? integral_red_original { get; set; }
        #endregion Model
    }
}
