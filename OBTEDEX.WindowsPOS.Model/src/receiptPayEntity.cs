/*
 * Holds one supplier row keyed by supplier_id, with its category, contact details, status,
 * soft-delete flag and payables balance.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using OBTEDEX.Util.JsonConverters;
using OBTEDEX.SqlLite.Attributes;

namespace OBTEDEX.WindowsPOS.Model
{
    public class receiptPayEntity
    {
       
        [PrimaryKey]
        public long supplier_id{get;set;}
 
        public long org_id{get;set;}
 
        public long supplier_cat_id{get;set;} 

        public string supplier_name{get;set;}
 
        public string supplier_tel{get;set;}
 
        /// <summary>
        /// is_deleted is a nullable byte, so it may be null as well as a flag value.
        /// </summary>
        public byte? is_deleted{get;set;} 
          
        public int status{get;set;} 
         
        public string linkmanName{get;set;}   
        /// <summary>
        /// 应收余额
        /// </summary>
        public decimal payables_total{get;set;}
    }
}
