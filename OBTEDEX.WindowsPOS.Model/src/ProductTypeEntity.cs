/*
 * Holds one product category record as plain data: each public property reads and writes its own
 * private field with no checks, and the class carries PrimaryKey on typeId and DataMember on each
 * property, with no Table attribute of its own.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;
using OBTEDEX.SqlLite.Attributes;
using OBTEDEX.Util.JsonConverters;
namespace OBTEDEX.WindowsPOS.Model
{
    public class ProductTypeEntity : BaseEntity
    {
        private string _typeId;
        private string _ParId;
        private int _leveal;
        private int _sonnum;
        private int _soncount;
        private string _TypeName;
        private string _TypeCode;
        private string _flag;
        /// <summary>
        /// typeId is the only PrimaryKey member; it is a string and is null until assigned.
        /// </summary>
        [PrimaryKey]
        [DataMember]
        public string typeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }
        [DataMember]
        public string ParId
        {
            get { return _ParId; }
            set { _ParId = value; }
        }
        [DataMember]
        public int leveal
        {
            get { return _leveal; }
            set { _leveal = value; }
        }
        [DataMember]
        public int sonnum
        {
            get { return _sonnum; }
            set { _sonnum = value; }
        }
        [DataMember]
        public int soncount
        {
            get { return _soncount; }
            set { _soncount = value; }
        }
        [DataMember]
        public string TypeName
        {
            get { return _TypeName; }
            set { _TypeName = value; }
        }
        [DataMember]
        public string TypeCode
        {
            get { return _TypeCode; }
            set { _TypeCode = value; }
        }
        [DataMember]
        public string flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
        #region 构造函数
        /// <summary>
        /// The constructor sets nothing, so a new instance has null strings and zero counts until
        /// its properties are assigned.
        /// </summary>
        public ProductTypeEntity()
        {

        }
        #endregion
    }
}
