/*
 * Maps one UserNameInfo row for the SQLite layer, keyed by user_id, with static strings naming
 * each column for code that refers to columns by text.
 */
using System;
using OBTEDEX.SqlLite.Attributes;

namespace OBTEDEX.WindowsPOS.Model
{
    [Table("UserNameInfo", true, true)]
    public class UserNameModel
    {
        [PrimaryKey]
        public long user_id { get; set; }
        public string login_account { get; set; }
        public string full_name { get; set; }
        public string nickname { get; set; }
        public string mobile { get; set; }
        public int status { get; set; }
        public int is_deleted { get; set; }

        /// <summary>
        /// TableName repeats the Table attribute's name, so change both together. status and
        /// is_deleted are plain ints with no range check here.
        /// </summary>
        [NonSerialized]
        public static string TableName="UserNameInfo";
        [NonSerialized]
        public static string Fielduser_id="user_id";
        [NonSerialized]
        public static string Fieldlogin_account = "login_account";
        [NonSerialized]
        public static string Fieldfull_name = "full_name";
        [NonSerialized]
        public static string Fieldnickname = "nickname";
        [NonSerialized]
        public static string Fieldmobile = "mobile";
        [NonSerialized]
        public static string Fieldstatus = "status";
        [NonSerialized]
        public static string Fieldis_deleted = "is_deleted";
    }
}
