/*
 * Holds one column entry as three strings: a name, a descriptive text and a value. Each sits in a
 * private field behind a plain property with no checks, so null or empty strings are stored as
 * given.
 */
using System.Runtime.Serialization;
namespace OBTEDEX.WindowsPOS.Model.PrintModel
{
    public class CustomColumnModel
    {
        #region 构造函数
        /// <summary>
        /// The parameterless constructor sets nothing, so all three fields stay null until they are
        /// assigned.
        /// </summary>
        public CustomColumnModel() { }       
        #endregion

        #region 属性

        private string _ColumnName;

        /// <summary>
        /// ColumnName
        /// </summary>
        [DataMember]
        public string ColumnName
        {
            get { return _ColumnName; }
            set { _ColumnName = value; }
        }

        private string _ColumnText;

        /// <summary>
        /// 属性文字的描述
        /// </summary>
        [DataMember]
        public string ColumnText
        {
            get { return _ColumnText; }
            set { _ColumnText = value; }
        }

        private string _ColumnValue;

        /// <summary>
        /// ColumnValue
        /// </summary>
        [DataMember]
        public string ColumnValue
        {
            get { return _ColumnValue; }
            set { _ColumnValue = value; }
        }

        #endregion
    }
}
