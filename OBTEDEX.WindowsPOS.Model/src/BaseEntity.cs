/*
 * Gives entity classes a common base of string and DateTime properties for a cache lookup key, who
 * created and last updated a record and when, and the shop and counter ids used as query filters.
 * Matching static strings hold each property's name. Two empty virtual GetFromExpand overloads let
 * a subclass read extra values from a DataRow or from an IDataReader.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace OBTEDEX.WindowsPOS.Model
{
    public class BaseEntity
    {
        #region 描述子属性组

        /// <summary>
        /// Each static string equals the name of the property it stands for; for example,
        /// FieldUpdateBy is "UpdateBy". Renaming a property means changing its string to match.
        /// </summary>
        [NonSerialized]
        public static string FieldCacheCompkey = "CacheCompkey";
        [NonSerialized]
        public static string FieldUpdateBy = "UpdateBy";
        [NonSerialized]
        public static string FieldUpdateDate = "UpdateDate";
        [NonSerialized]
        public static string FieldCreater = "Creater";
        [NonSerialized]
        public static string FieldCreatedDate = "CreatedDate";
        [NonSerialized]
        public static string FieldStypeId = "StypeId";
        [NonSerialized]
        public static string FieldKtypeId = "KtypeId";

        /// <summary>
        /// CacheCompkey用于缓存键的查询的关键字
        /// </summary>
        string _CacheCompkey;
        [DataMember]
        public string CacheCompkey
        {
            get { return _CacheCompkey; }
            set { _CacheCompkey = value; }
        }
        string _updateBy;
        [DataMember]
        public string UpdateBy { set { _updateBy = value; } get { return _updateBy; } }
        /// <summary>
        /// Because the default is new DateTime(), an unset date reads as DateTime.MinValue (January
        /// 1 of year 1) and never as null. Code that checks whether a date was set has to compare
        /// against that value.
        /// </summary>
        DateTime _updateDate = new DateTime();
        [DataMember]
        public DateTime UpdateDate { set { _updateDate = value; } get { return _updateDate; } }
        string _createdBy;
        [DataMember]
        public string Creater { set { _createdBy = value; } get { return _createdBy; } }
        DateTime _createdDate = new DateTime();
        [DataMember]
        public DateTime CreatedDate { set { _createdDate = value; } get { return _createdDate; } }
        //查询条件：门店，款台
        string _stypeId;
        /// <summary>
        /// Both filter ids are plain strings and stay null until a caller sets them.
        /// </summary>
        [DataMember]
        public string StypeId { set { _stypeId = value; } get { return _stypeId; } }
        string _ktypeId;
        [DataMember]
        public string KtypeId { set { _ktypeId = value; } get { return _ktypeId; } }

        #endregion

        /// <summary>
        /// 让子类实现此方法，用以扩展参数处理(基于DataRow)
        /// </summary>
        /// <param name="dataRow"></param>
        public virtual void GetFromExpand(DataRow dataRow)
        {

        }
        /// <summary>
        /// 让子类实现此方法，用以扩充参数(基于不同数据库)
        /// </summary>
        /// <param name="dataReader"></param>
        public virtual void GetFromExpand(IDataReader dataReader)
        {

        }
    }
}
