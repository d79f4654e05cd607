/*
 * Records one execution of a goods promotion on a bill. It stores which activity applied and to
 * which bill, shop and member. It also stores the activity goods with their unit and quantity, and
 * the giving goods with their unit and quantity, plus creation and modification stamps.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using OBTEDEX.Util.JsonConverters;
using OBTEDEX.SqlLite.Attributes;

namespace OBTEDEX.WindowsPOS.Model
{
    public class prt_goods_activity_executeEntity : BaseEntity
    {
        
        [PrimaryKey]
        public long goods_activity_execute_id {get;set;}

        public long goods_activity_id {get;set;}

        public string goods_activity_name {get;set;}

        public string goods_activity_code {get;set;}

        public long bill_id {get;set;}

        public long org_id {get;set;}

        public long shop_id {get;set;}

        public long member_id {get;set;}

        public long bill_create_time {get;set;}

        public long activity_goods_id {get;set;}

        public long activity_goods_unit_id {get;set;}

        /// <summary>
        /// Quantities are decimals, so fractional amounts such as 1.5 are allowed. The unit ID
        /// stored beside each quantity decides what that number counts.
        /// </summary>
        public decimal activity_goods_num {get;set;}

        public long giving_activity_goods_id {get;set;}

        public long giving_activity_goods_unit_id {get;set;}

        public decimal giving_activity_goods_num {get;set;}

        public long creater {get;set;}

        public long create_time {get;set;}

        public long? modifier {get;set;}

        public long? modified_time {get;set;}
    }
}
