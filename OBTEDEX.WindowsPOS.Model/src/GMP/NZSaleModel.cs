/*
 * Carries one record of string properties on a BaseModel subclass, and the constructor sets the
 * inherited DEx_Type to "XIAOS". Count, amount and price start as "0" and the rest start as
 * "暂无数据", so unassigned values never read as null. The layout matches NZInReceiptModel field for
 * field, apart from the XS_ prefix and XS_INUNIT.
 */
namespace OBTEDEX.WindowsPOS.Model.GMP
{
    /// <summary>
    /// 农资系统销售单
    /// </summary>
    public class NZSaleModel : BaseModel
    {
        /// <summary>
        /// 农资系统销售单
        /// </summary>
        public NZSaleModel()
        {
            DEx_Type = "XIAOS";
        }
        string iNFONUM_ = "暂无数据";
        public string INFONUM_
        {
            get { return iNFONUM_; }
            set { iNFONUM_ = value; }
        }
        /// <summary>
        /// These numeric-looking values are strings, so callers must parse them before doing
        /// arithmetic. A non-numeric value is stored as is.
        /// </summary>
        string xS_COUNT = "0";
        public string XS_COUNT
        {
            get { return xS_COUNT; }
            set { xS_COUNT = value; }
        }
        /// <summary>
        /// XS_AMOUNT is never computed here. For example, setting XS_COUNT to "2" and XS_PRICE to
        /// "10" leaves XS_AMOUNT at "0" unless it is assigned "20" as well.
        /// </summary>
        string xS_AMOUNT = "0";
        public string XS_AMOUNT
        {
            get { return xS_AMOUNT; }
            set { xS_AMOUNT = value; }
        }
        string xS_PRICE = "0";
        public string XS_PRICE
        {
            get { return xS_PRICE; }
            set { xS_PRICE = value; }
        }
        /// <summary>
        /// No uniqueness or format check is made, so two instances can hold the same value here.
        /// </summary>
        string xS_DANJBH = "暂无数据";
        public string XS_DANJBH
        {
            get { return xS_DANJBH; }
            set { xS_DANJBH = value; }
        }
        string xS_DOTIME= "暂无数据";
        public string XS_DOTIME
        {
            get { return xS_DOTIME; }
            set { xS_DOTIME = value; }
        }
        string xS_CHANPMC = "暂无数据";
        public string XS_CHANPMC
        {
            get { return xS_CHANPMC; }
            set { xS_CHANPMC = value; }
        }
        string xS_SHENGCDW= "暂无数据";
        public string XS_SHENGCDW
        {
            get { return xS_SHENGCDW; }
            set { xS_SHENGCDW = value; }
        }
        string xS_ZHUYYW= "暂无数据";
        public string XS_ZHUYYW
        {
            get { return xS_ZHUYYW; }
            set { xS_ZHUYYW = value; }
        }
        string xS_CHANPSX= "暂无数据";
        public string XS_CHANPSX
        {
            get { return xS_CHANPSX; }
            set { xS_CHANPSX = value; }
        }
        string xS_NONGZDNAME= "暂无数据";
        public string XS_NONGZDNAME
        {
            get { return xS_NONGZDNAME; }
            set { xS_NONGZDNAME = value; }
        }
        string xS_NONGZDCITY= "暂无数据";
        public string XS_NONGZDCITY
        {
            get { return xS_NONGZDCITY; }
            set { xS_NONGZDCITY = value; }
        }
        string xS_NONGZDCOUNTY = "暂无数据";
        public string XS_NONGZDCOUNTY
        {
            get { return xS_NONGZDCOUNTY; }
            set { xS_NONGZDCOUNTY = value; }
        }
        /// <summary>
        /// Takes the place of JH_OUTUNIT in NZInReceiptModel. A name-based copy between the two
        /// models would skip this pair.
        /// </summary>
        string xS_INUNIT= "暂无数据";
        public string XS_INUNIT
        {
            get { return xS_INUNIT; }
            set { xS_INUNIT = value; }
        }
        string xS_FULLNAME= "暂无数据";
        public string XS_FULLNAME
        {
            get { return xS_FULLNAME; }
            set { xS_FULLNAME = value; }
        }
        string xS_CHANPBM = "暂无数据";
        public string XS_CHANPBM
        {
            get { return xS_CHANPBM; }
            set { xS_CHANPBM = value; }
        }
        string xS_JIX = "暂无数据";
        public string XS_JIX
        {
            get { return xS_JIX; }
            set { xS_JIX = value; }
        }
        string xS_GUIG = "暂无数据";
        public string XS_GUIG
        {
            get { return xS_GUIG; }
            set { xS_GUIG = value; }
        }
        /// <summary>
        /// Like the other descriptive fields, this one is a free-text copy and is not linked to any
        /// NZGoodsModel instance.
        /// </summary>
        string xS_DUX = "暂无数据";
        public string XS_DUX
        {
            get { return xS_DUX; }
            set { xS_DUX = value; }
        }

    }
}
