/*
 * Maps a member-to-group link onto the VipAndGrops table through the OBTEDEX.SqlLite Table,
 * PrimaryKey and AutoIncrement attributes. Each column is exposed as a DataMember property backed
 * by a private field, with no checks in the getters or setters. Static strings give the table name
 * and each column name. The class extends BaseEntity and is marked Serializable.
 */
using System;
using OBTEDEX.SqlLite.Attributes;
using System.Runtime.Serialization;


namespace OBTEDEX.WindowsPOS.Model
{
    [Serializable]
    [Table("VipAndGrops", true, false, IsNeedCreate = true)]
    public class VipAndGropsEntity : BaseEntity
    {


        /// <summary>
        /// Each static column-name string equals its property's name (FieldId is "VipAndGropsId",
        /// FieldArea is "Area"). Renaming a property means changing its matching string too, or the
        /// two stop matching.
        /// </summary>
        [NonSerialized]
        public static string TableName = "VipAndGrops";

        /// <summary>
        /// 主键id
        /// </summary>
        [NonSerialized]
        public static string FieldId = "VipAndGropsId";

        /// <summary>
        /// 会员id
        /// </summary>
        [NonSerialized]
        public static string FieldVipCardID = "VipCardID";
        /// <summary>
        /// 会员卡号
        /// </summary>
        [NonSerialized]
        public static string FieldMemberKey = "MemberKey";
        /// <summary>
        /// 会员分组charid
        /// </summary>
        [NonSerialized]
        public static string FieldGropsKey = "GropsKey";
        [NonSerialized]
        public static string FieldStartDate = "StartDate";
        [NonSerialized]
        public static string FieldEndDate = "EndDate";
        [NonSerialized]
        public static string FieldArea = "Area";
        /// <summary>
        /// 主键id
        /// </summary>
        private int _VipAndGropsId;

        /// <summary>
        /// VipAndGropsId is the auto-incremented primary key, so the value for a new row comes from
        /// the store rather than from the caller.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [DataMember]
        public int VipAndGropsId
        {
            get { return _VipAndGropsId; }
            set { _VipAndGropsId = value; }
        }

        /// <summary>
        /// 会员id
        /// </summary>
        private int _VipCardID;

        [DataMember]
        public int VipCardID
        {
            get { return _VipCardID; }
            set { _VipCardID = value; }
        }
        /// <summary>
        /// 会员卡号
        /// </summary>
        private int _MemberKey;

        /// <summary>
        /// MemberKey is an int, like VipCardID, and only stores whatever is assigned; nothing here
        /// links either to a member record.
        /// </summary>
        [DataMember]
        public int MemberKey
        {
            get { return _MemberKey; }
            set { _MemberKey = value; }
        }
        /// <summary>
        /// 会员分组charid
        /// </summary>
        private string _GropsKey;

        /// <summary>
        /// GropsKey is a string, so it reads null until set, and any text can be stored as the
        /// group key.
        /// </summary>
        [DataMember]
        public string GropsKey
        {
            get { return _GropsKey; }
            set { _GropsKey = value; }
        }
        private string _StartDate;

        /// <summary>
        /// StartDate, EndDate and Area are kept as strings, not dates, so their format is whatever
        /// the caller writes. DataMember(IsRequired = false) lets them be absent in data-contract
        /// input.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }
        private string _EndDate;

        [DataMember(IsRequired = false)]
        public string EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }
        private string _Area;

        [DataMember(IsRequired = false)]
        public string Area
        {
            get { return _Area; }
            set { _Area = value; }
        }
    }
}
