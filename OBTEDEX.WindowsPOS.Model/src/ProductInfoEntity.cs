/*
 * Holds one product record as plain data: every public property reads and writes its own private
 * field with no checks, conversions or side effects, so values stay exactly as assigned. The class
 * carries storage attributes from the OBTEDEX.SqlLite library (Table on the class, PrimaryKey on
 * ProductKey, IsNeedCreate(false) on a few members) and DataMember on each property for
 * serialization. Static string fields at the end give table and column names as constants. No
 * property depends on another, so callers must keep related values such as quantities, prices and
 * change flags consistent themselves.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization; 
using OBTEDEX.Util.JsonConverters;
using OBTEDEX.SqlLite.Attributes;
namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// The table name passed here is the same text as the static TableName field below; nothing
    /// ties the two together, so renaming one means editing the other as well.
    /// </summary>
    [Table("ProductInfo", true, false)]
    public class ProductInfoEntity : BaseEntity
    {
        /// <summary>
        /// Backing fields start at their language defaults on construction: null for strings and
        /// the Units list, zero for numbers, false for flags.
        /// </summary>
        private string _ProductKey;
        private int _ProductSeq;
        private string _ParId;
        private string _ParCode;
        private int _leveal;
        private int _sonnum;
        private int _soncount;
        private System.Int64 _BrandsID;
        private string _Brands;
        private string _ProductType;
        private string _ProductName;
        private string _Specification;
        private decimal _MemberPrice;
        /// <summary>
        /// _CostPrice and _StockPrice are strings, unlike the other price fields which are decimal,
        /// so arithmetic on them requires parsing first and null is a possible value.
        /// </summary>
        private string _CostPrice;
        private decimal _StorageQty;
        private string _BarCode;
        private bool _IsTTShop;
        private decimal _DiscountPrice;
        private decimal _DiscountRate;
        private decimal _Qty;
        private decimal _Amount;
        private string _ProductCode;
        private string _SupplierName;
        private string _SupplierId;
        private string _PyCode;
        private bool _IsGive;
        private string _StockPrice;
        private bool _Del;
        private string _Unit;
        private decimal _UnitPrice;
        private string _Etypeid;
        private int _Deleted;
        private decimal _BackQty;
        private System.Int32 _RetailID;
        private int _UnitID;
        private decimal _PurchasePrice;
        private string _Remark;
        private string _Dtypeid;
        private bool _isUnitChanged;
        private bool _isMemberPriceChanged;
        private bool _isSalePriceChanged;
        private decimal _SaleDefaultRate;
        private decimal _PreSalePrice;
        private string _Costom16;
        private string _Costom15;
        /// <summary>
        /// ProductKey is the only member marked PrimaryKey, and FieldId below names this same
        /// column.
        /// </summary>
        [PrimaryKey]
        [DataMember]
        public string ProductKey
        {
            get { return _ProductKey; }
            set { _ProductKey = value; }
        }
        [DataMember]
        public int ProductSeq
        {
            get { return _ProductSeq; }
            set { _ProductSeq = value; }
        }
        /// <summary>
        /// ParId, ParCode, leveal, sonnum and soncount also appear with the same names and types in
        /// ProductTypeEntity; the setters here store them without checking them against any other
        /// record.
        /// </summary>
        [DataMember]
        public string ParId
        {
            get { return _ParId; }
            set { _ParId = value; }
        }
        [DataMember]
        public string ParCode
        {
            get { return _ParCode; }
            set { _ParCode = value; }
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
        public Int64 BrandsID
        {
            get { return _BrandsID; }
            set { _BrandsID = value; }
        }
        [DataMember]
        public string Brands
        {
            get { return _Brands; }
            set { _Brands = value; }
        }
        [DataMember]
        public string ProductType
        {
            get { return _ProductType; }
            set { _ProductType = value; }
        }
        [DataMember]
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        [DataMember]
        public string Specification
        {
            get { return _Specification; }
            set { _Specification = value; }
        }
        /// <summary>
        /// MemberPrice is kept separately from UnitPrice, DiscountPrice and PreSalePrice; setting
        /// one never updates the others.
        /// </summary>
        [DataMember]
        public decimal MemberPrice
        {
            get { return _MemberPrice; }
            set { _MemberPrice = value; }
        }
        [DataMember]
        public string CostPrice
        {
            get { return _CostPrice; }
            set { _CostPrice = value; }
        }
        [DataMember]
        public decimal StorageQty
        {
            get { return _StorageQty; }
            set { _StorageQty = value; }
        }
        [DataMember]
        public string BarCode
        {
            get { return _BarCode; }
            set { _BarCode = value; }
        }
        [DataMember]
        public bool IsTTShop
        {
            get { return _IsTTShop; }
            set { _IsTTShop = value; }
        }
        /// <summary>
        /// DiscountPrice and DiscountRate are independent stored values; neither setter derives one
        /// from the other, so a caller that changes one must set the other itself.
        /// </summary>
        [DataMember]
        public decimal DiscountPrice
        {
            get { return _DiscountPrice; }
            set { _DiscountPrice = value; }
        }
        [DataMember]
        public decimal DiscountRate
        {
            get { return _DiscountRate; }
            set { _DiscountRate = value; }
        }
        [DataMember]
        public decimal Qty
        {
            get { return _Qty; }
            set { _Qty = value; }
        }
        /// <summary>
        /// Amount is stored, not computed: changing Qty, UnitPrice or DiscountPrice leaves it as it
        /// was, e.g. with Amount 10, setting Qty from 1 to 3 still reads back an Amount of 10.
        /// </summary>
        [DataMember]
        public decimal Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }
        [DataMember]
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }
        [DataMember]
        public string SupplierName
        {
            get { return _SupplierName; }
            set { _SupplierName = value; }
        }
        [DataMember]
        public string SupplierId
        {
            get { return _SupplierId; }
            set { _SupplierId = value; }
        }
        [DataMember]
        public string PyCode
        {
            get { return _PyCode; }
            set { _PyCode = value; }
        }
        [DataMember]
        public bool IsGive
        {
            get { return _IsGive; }
            set { _IsGive = value; }
        }
        [DataMember]
        public string StockPrice
        {
            get { return _StockPrice; }
            set { _StockPrice = value; }
        }
        /// <summary>
        /// Del is a bool and Deleted below is an int; they are separate fields and setting one does
        /// not change the other.
        /// </summary>
        [DataMember]
        public bool Del
        {
            get { return _Del; }
            set { _Del = value; }
        }
        [DataMember]
        public string Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }
        [DataMember]
        public decimal UnitPrice
        {
            get { return _UnitPrice; }
            set { _UnitPrice = value; }
        }
        [DataMember]
        public string Etypeid
        {
            get { return _Etypeid; }
            set { _Etypeid = value; }
        }
        [DataMember]
        public int Deleted
        {
            get { return _Deleted; }
            set { _Deleted = value; }
        }
        [DataMember]
        public decimal BackQty
        {
            get { return _BackQty; }
            set { _BackQty = value; }
        }
        [DataMember]
        public int RetailID
        {
            get { return _RetailID; }
            set { _RetailID = value; }
        }
        [DataMember]
        public int UnitID
        {
            get { return _UnitID; }
            set { _UnitID = value; }
        }
        [DataMember]
        public decimal PurchasePrice
        {
            get { return _PurchasePrice; }
            set { _PurchasePrice = value; }
        }
        /// <summary>
        /// Remark, Dtypeid, the three is...Changed flags and Units carry IsNeedCreate(false), while
        /// every other property lacks that attribute, so adding a new property means deciding
        /// whether it needs the same marking.
        /// </summary>
        [IsNeedCreate(false)]
        [DataMember]
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
        [IsNeedCreate(false)]
        [DataMember]
        public string Dtypeid
        {
            get { return _Dtypeid; }
            set { _Dtypeid = value; }
        }
        /// <summary>
        /// The change flags are plain settable bools; the Unit and MemberPrice setters never raise
        /// them, so code that edits those values must set the matching flag itself, and nothing in
        /// this class clears them.
        /// </summary>
        [IsNeedCreate(false)]
        [DataMember]
        public bool isUnitChanged
        {
            get { return _isUnitChanged; }
            set { _isUnitChanged = value; }
        }
        [DataMember]
        [IsNeedCreate(false)]
        public bool isMemberPriceChanged
        {
            get { return _isMemberPriceChanged; }
            set { _isMemberPriceChanged = value; }
        }
        [IsNeedCreate(false)]
        [DataMember]
        public bool isSalePriceChanged
        {
            get { return _isSalePriceChanged; }
            set { _isSalePriceChanged = value; }
        }
        /// <summary>
        /// SaleDefaultRate and PreSalePrice are plain decimals defaulting to zero, so an unset
        /// record reads as a zero rate and a zero price rather than as missing.
        /// </summary>
        [DataMember]
        public decimal SaleDefaultRate
        {
            get { return _SaleDefaultRate; }
            set { _SaleDefaultRate = value; }
        }
        [DataMember]
        public decimal PreSalePrice
        {
            get { return _PreSalePrice; }
            set { _PreSalePrice = value; }
        }
        /// <summary>
        /// Costom16 and Costom15 are free string slots with matching name constants FieldCostom16
        /// and FieldCostom15 at the end of the class.
        /// </summary>
        [DataMember]
        public string Costom16
        {
            get { return _Costom16; }
            set { _Costom16 = value; }
        }
        [DataMember]
        public string Costom15
        {
            get { return _Costom15; }
            set { _Costom15 = value; }
        }
        /// <summary>
        /// _Units stays null until something assigns it; the constructor does not create a list, so
        /// readers of Units must handle null before iterating or adding.
        /// </summary>
        private List<ProductUnit> _Units;

        [IsNeedCreate(false)]
        [DataMember]
        public List<ProductUnit> Units
        {
            get { return _Units; }
            set { _Units = value; }
        }
        #region 构造函数
        /// <summary>
        /// The constructor sets nothing, so a new instance holds only default values until its
        /// properties are assigned.
        /// </summary>
        public ProductInfoEntity()
        {

        }
        #endregion
        #region 字段名称静态变量
        /// <summary>
        /// The name constants are static, so one copy is shared across the whole program; assigning
        /// to one changes it for every user of the class.
        /// </summary>
        [NonSerialized]
        public static String TableName = "ProductInfo";
        /// <summary>
        /// FieldId holds the primary key's column name, ProductKey, not a column literally called
        /// Id.
        /// </summary>
        [NonSerialized]
        public static String FieldId = "ProductKey";
        [NonSerialized]
        public static String FieldProductSeq = "ProductSeq";
        [NonSerialized]
        public static String FieldBrandsID = "BrandsID";
        [NonSerialized]
        public static String FieldBrands = "Brands";
        [NonSerialized]
        public static String FieldProductTypeID = "ProductTypeID";
        [NonSerialized]
        public static String FieldProductType = "ProductType";
        [NonSerialized]
        public static String FieldProductName = "ProductName";
        [NonSerialized]
        public static String FieldSpecification = "Specification";
        [NonSerialized]
        public static String FieldUnit = "Unit";
        [NonSerialized]
        public static String FieldUnitPrice = "UnitPrice";
        [NonSerialized]
        public static String FieldMemberPrice = "MemberPrice";
        [NonSerialized]
        public static String FieldCostPrice = "CostPrice";
        [NonSerialized]
        public static String FieldStorageQty = "StorageQty";
        [NonSerialized]
        public static String FieldBarCode = "BarCode";
        [NonSerialized]
        public static String FieldIsTTShop = "IsTTShop";
        [NonSerialized]
        public static String FieldDiscountPrice = "DiscountPrice";
        [NonSerialized]
        public static String FieldDiscountRate = "DiscountRate";
        [NonSerialized]
        public static String FieldQty = "Qty";
        [NonSerialized]
        public static String FieldAmount = "Amount";
        [NonSerialized]
        public static String FieldProductCode = "ProductCode";
        [NonSerialized]
        public static String FieldPyCode = "PyCode";
        [NonSerialized]
        public static String FieldIsGive = "IsGive";
        [NonSerialized]
        public static String FieldStockPrice = "StockPrice";
        [NonSerialized]
        public static String FieldDel = "Del";
        [NonSerialized]
        public static String FieldEtypeId = "EtypeId";
        [NonSerialized]
        public static String FieldDeleted = "Deleted";
        [NonSerialized]
        public static String FieldPurchasePrice = "PurchasePrice";
        [NonSerialized]
        public static String FieldUnitID = "UnitID";
        /// <summary>
        /// FieldCostom15 and FieldCostom16 follow the same pattern as the other name constants and
        /// hold the same text as their property names.
        /// </summary>
        [NonSerialized]
        public static string FieldCostom15 = "Costom15";
        [NonSerialized]
        public static string FieldCostom16 = "Costom16";
        #endregion
    }
}
