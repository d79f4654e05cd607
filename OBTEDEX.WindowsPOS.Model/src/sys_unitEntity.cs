/*
 * Maps a goods unit row to the ProductUnit table through the SqlLite attributes, keyed by unit_id.
 * The static Field constants match the property names one to one, and TableName matches the Table
 * attribute, so a rename must update both.
 */
using System;
using OBTEDEX.SqlLite.Attributes;

namespace OBTEDEX.WindowsPOS.Model
{
    [Table("ProductUnit", true, true)]
    public class sys_unitEntity
    {
        [NonSerialized]
        public static string TableName = "ProductUnit";
        [NonSerialized]
        public static string Fieldunit_id = "unit_id";
        [NonSerialized]
        public static string Fieldorg_id = "org_id";
        [NonSerialized]
        public static string Fieldunit_name = "unit_name";
        [NonSerialized]
        public static string Fieldis_deleted = "is_deleted";
        [NonSerialized]
        public static string Fieldstatus = "status";
        [NonSerialized]
        public static string Fieldcreater = "creater";
        [NonSerialized]
        public static string Fieldcreated_time = "created_time";
        [NonSerialized]
        public static string Fieldmodifier = "modifier";
        [NonSerialized]
        public static string Fieldmodified_time = "modified_time";

        /// <summary>
        /// unit_id and org_id read 0 when unset, unit_name may be null, and is_deleted and status
        /// are nullable ints with no range enforced here.
        /// </summary>
        [PrimaryKey]
        public long unit_id { get; set; }
        public long org_id { get; set; }
        public string unit_name { get; set; }
        public int? is_deleted { get; set; }
        public int? status { get; set; }
        public long? creater { get; set; }
        public long? created_time { get; set; }
        public long? modifier { get; set; }
        public long? modified_time { get; set; }
    }
}
