/*
 * Stores a message template as a name and its text in the MessageTemplate table. The name, a
 * string, is marked as the primary key, and the static strings give the table and column names as
 * text.
 */
using System;
using OBTEDEX.SqlLite.Attributes;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// MessageTemplate
    /// </summary>
    [Table("MessageTemplate", true, true)]
    public class messageTemplateEntity
    {
        /// <summary>
        /// TableName must stay equal to the name in the Table attribute, since both refer to the
        /// same table.
        /// </summary>
        [NonSerialized]
        public static string TableName = "MessageTemplate";
        [NonSerialized]
        public static string FieldmessageTemplateName = "messageTemplateName";
        [NonSerialized]
        public static string FieldmessageTemplateContext = "messageTemplateContext";

        #region Property Members


        /// <summary>
        /// messageTemplateName
        /// </summary>
        [PrimaryKeyAttribute]
        public string messageTemplateName
        {
            get;
            set;
        }

        /// <summary>
        /// messageTemplateContext
        /// </summary>
        public string messageTemplateContext
        {
            get;
            set;
        }

        #endregion
    }
}
