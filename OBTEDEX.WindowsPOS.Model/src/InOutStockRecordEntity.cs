/*
 * Maps one row of the St_in_out_stock_record stock movement ledger for the SQLite layer. The Table
 * attribute names the table, and TableName repeats that same name, so the two must be changed
 * together. The public static strings give each column name as text for code that builds queries
 * or reads columns by name. The auto-properties carry the row values: ids and dates as long, and
 * quantities, prices, amounts, discounts and tax as decimal. Every property is a plain get/set
 * with no checks, so nothing in this class keeps amounts consistent with qty and the prices.
 */
using System;
using System.ComponentModel;
using System.Runtime;
using OBTEDEX.SqlLite.Attributes;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 实体类St_in_out_stock_record
    /// </summary>
    [Table("St_in_out_stock_record", true, true)]
    public class InOutStockRecordEntity
    {
        /// <summary>
        /// Column-name constants for the stock in/out ledger.
        /// </summary>
        [NonSerialized]
        public static string TableName = "St_in_out_stock_record";
        /// <summary>
        /// Each column constant below holds the column name exactly as its matching property spells
        /// it. They are public static and not readonly, so an assignment anywhere changes the name
        /// that every later reader sees.
        /// </summary>
        [NonSerialized]
        public static string Fieldin_out_id = "in_out_id";
        [NonSerialized]
        public static string Fieldbill_id = "bill_id";
        [NonSerialized]
        public static string Fieldbill_type = "bill_type";
        [NonSerialized]
        public static string Fieldstock_id = "stock_id";
        /// <summary>
        /// qty is decimal, so fractional quantities can be recorded, and nothing here restricts its
        /// sign or range.
        /// </summary>
        [NonSerialized]
        public static string Fieldqty = "qty";
        [NonSerialized]
        public static string Fieldcost_price = "cost_price";
        [NonSerialized]
        public static string Fieldcost_amount = "cost_amount";
        [NonSerialized]
        public static string Fielddiscount_rate = "discount_rate";
        [NonSerialized]
        public static string Fielddiscount_price = "discount_price";
        [NonSerialized]
        public static string Fielddiscount = "discount";
        [NonSerialized]
        public static string Fieldreceipts_amount = "receipts_amount";
        [NonSerialized]
        public static string Fieldout_in_date = "out_in_date";
        [NonSerialized]
        public static string Fielddepartment_id = "department_id";
        [NonSerialized]
        public static string Fieldgoods_id = "goods_id";
        [NonSerialized]
        public static string Fieldis_hand_cost = "is_hand_cost";
        [NonSerialized]
        public static string Fieldgoods_hand_cost_price = "goods_hand_cost_price";
        [NonSerialized]
        public static string Fieldbill_detail_id = "bill_detail_id";
        [NonSerialized]
        public static string Fieldbill_tax = "bill_tax";
        [NonSerialized]
        public static string Fieldbill_tax_price = "bill_tax_price";
        [NonSerialized]
        public static string Fieldbill_tax_amount = "bill_tax_amount";
        [NonSerialized]
        public static string Fieldoffer_cust_id = "offer_cust_id";
        [NonSerialized]
        public static string Fieldexplain = "explain";
        [NonSerialized]
        public static string Fieldorg_id = "org_id";
        [NonSerialized]
        public static string Fieldposting_time = "posting_time";
        [NonSerialized]
        public static string Fieldis_service = "is_service";
        [NonSerialized]
        public static string Fieldunit_id = "unit_id";
        /// <summary>
        /// Only the four audit constants carry Description attributes with display labels; the
        /// other constants in this list have none.
        /// </summary>
        [NonSerialized]
        [Description("创建人")]
        public static string Fieldcreater = "creater";
        /// <summary>
        /// The constant is named Fieldcreated_date, but its value is createdtime, the property's
        /// spelling, so match columns by the string value rather than by the constant's name.
        /// </summary>
        [NonSerialized]
        [Description("创建时间")]
        public static string Fieldcreated_date = "createdtime";
        [NonSerialized]
        [Description("修改人")]
        public static string Fieldmodifier = "modifier";
        /// <summary>
        /// In the same way, Fieldmodified_date holds modifiedtime.
        /// </summary>
        [NonSerialized]
        [Description("修改时间")]
        public static string Fieldmodified_date = "modifiedtime";

        #region Model
        /// <summary>
        /// in_out_id
        /// </summary>
        public long in_out_id
        {
            set;
            get;
        }
        /// <summary>
        /// 单据ID
        /// </summary>
        public long bill_id
        {
            set;
            get;
        }
        /// <summary>
        /// 单据类型
        /// </summary>
        public int bill_type
        {
            set;
            get;
        }
        /// <summary>
        /// stock_id, department_id, goods_id, offer_cust_id, org_id and unit_id are non-nullable
        /// long, so an unset id reads as 0 rather than null.
        /// </summary>
        public long stock_id
        {
            set;
            get;
        }
        public decimal qty
        {
            set;
            get;
        }
        public decimal cost_price
        {
            set;
            get;
        }
        public decimal cost_amount
        {
            set;
            get;
        }
        public decimal discount_rate
        {
            set;
            get;
        }
        public decimal discount_price
        {
            set;
            get;
        }
        public decimal discount
        {
            set;
            get;
        }
        public decimal receipts_amount
        {
            set;
            get;
        }
        /// <summary>
        /// Dates here are plain long values and this class does no conversion, so every writer and
        /// reader must use the same unit.
        /// </summary>
        public long out_in_date
        {
            set;
            get;
        }
        public long department_id
        {
            set;
            get;
        }
        public long goods_id
        {
            set;
            get;
        }
        public int is_hand_cost
        {
            set;
            get;
        }
        public decimal goods_hand_cost_price
        {
            set;
            get;
        }
        public long bill_detail_id
        {
            set;
            get;
        }
        public decimal bill_tax
        {
            set;
            get;
        }
        public decimal bill_tax_price
        {
            set;
            get;
        }
        public decimal bill_tax_amount
        {
            set;
            get;
        }
        public long offer_cust_id
        {
            set;
            get;
        }
        public string explain
        {
            set;
            get;
        }
        public long org_id
        {
            set;
            get;
        }
        /// <summary>
        /// posting_time is nullable, unlike out_in_date, so a row can exist with no posting time
        /// and readers must handle null.
        /// </summary>
        public long? posting_time
        {
            set;
            get;
        }
        /// <summary>
        /// 是否是服务类型0否1是
        /// </summary>
        public int is_service
        {
            set;
            get;
        }
        public long unit_id
        {
            set;
            get;
        }
        /// <summary>
        /// The four audit columns are nullable long, so rows written without audit data read back
        /// as null rather than 0.
        /// </summary>
        public long? creater
        {
            set;
            get;
        }
        public long? createdtime
        {
            set;
            get;
        }
        public long? modifier
        {
            set;
            get;
        }
        public long? modifiedtime
        {
            set;
            get;
        }
        #endregion Model
    }
}
