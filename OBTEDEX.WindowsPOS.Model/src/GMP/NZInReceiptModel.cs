/*
 * Carries one record of string properties on a BaseModel subclass, and the constructor sets the
 * inherited DEx_Type to "JINH". Count, amount and price start as "0" and every other field starts
 * as "暂无数据", so values that were never assigned read as those texts rather than null. NZSaleModel
 * has the same layout in the same order, with an XS_ prefix and XS_INUNIT in place of JH_OUTUNIT.
 */
namespace OBTEDEX.WindowsPOS.Model.GMP
{
    /// <summary>
    /// 农资系统进货单
    /// </summary>
    public class NZInReceiptModel : BaseModel
    {
        /// <summary>
        /// 农资系统进货单
        /// </summary>
        public NZInReceiptModel()
        {
            DEx_Type = "JINH";
        }
        string iNFONUM_="暂无数据";
        public string INFONUM_
        {
            get { return iNFONUM_; }
            set { iNFONUM_ = value; }
        }
        /// <summary>
        /// The numeric-looking defaults are still strings, so callers must parse them. A value such
        /// as "abc" is stored without any complaint.
        /// </summary>
        string jH_COUNT = "0";
        public string JH_COUNT
        {
            get { return jH_COUNT; }
            set { jH_COUNT = value; }
        }
        /// <summary>
        /// JH_AMOUNT is not derived from count and price. For example, setting JH_COUNT to "3" and
        /// JH_PRICE to "2.5" leaves JH_AMOUNT at "0" until it is assigned separately.
        /// </summary>
        string jH_AMOUNT = "0";
        public string JH_AMOUNT
        {
            get { return jH_AMOUNT; }
            set { jH_AMOUNT = value; }
        }
        string jH_PRICE = "0";
        public string JH_PRICE
        {
            get { return jH_PRICE; }
            set { jH_PRICE = value; }
        }
        string jH_DANJBH = "暂无数据";
        /// <summary>
        /// 进货单号
        /// </summary>
        public string JH_DANJBH
        {
            get { return jH_DANJBH; }
            set { jH_DANJBH = value; }
        }
        /// <summary>
        /// Stored as text, not as a DateTime. Nothing here parses it, so its format is whatever the
        /// caller assigned.
        /// </summary>
        string jH_DOTIME = "暂无数据";
        public string JH_DOTIME
        {
            get { return jH_DOTIME; }
            set { jH_DOTIME = value; }
        }
        string jH_CHANPMC = "暂无数据";
        public string JH_CHANPMC
        {
            get { return jH_CHANPMC; }
            set { jH_CHANPMC = value; }
        }
        string jH_SHENGCDW = "暂无数据";
        public string JH_SHENGCDW
        {
            get { return jH_SHENGCDW; }
            set { jH_SHENGCDW = value; }
        }
        string jH_ZHUYYW = "暂无数据";
        public string JH_ZHUYYW
        {
            get { return jH_ZHUYYW; }
            set { jH_ZHUYYW = value; }
        }
        string jH_CHANPSX = "暂无数据";
        public string JH_CHANPSX
        {
            get { return jH_CHANPSX; }
            set { jH_CHANPSX = value; }
        }
        string jH_NONGZDNAME = "暂无数据";
        public string JH_NONGZDNAME
        {
            get { return jH_NONGZDNAME; }
            set { jH_NONGZDNAME = value; }
        }
        string jH_NONGZDCITY = "暂无数据";
        public string JH_NONGZDCITY
        {
            get { return jH_NONGZDCITY; }
            set { jH_NONGZDCITY = value; }
        }
        string jH_NONGZDCOUNTY = "暂无数据";
        public string JH_NONGZDCOUNTY
        {
            get { return jH_NONGZDCOUNTY; }
            set { jH_NONGZDCOUNTY = value; }
        }
        /// <summary>
        /// Counterpart of XS_INUNIT in NZSaleModel. Because the names differ, code that copies
        /// between the two models has to pair these two properties explicitly.
        /// </summary>
        string jH_OUTUNIT = "暂无数据";
        public string JH_OUTUNIT
        {
            get { return jH_OUTUNIT; }
            set { jH_OUTUNIT = value; }
        }
        string jH_FULLNAME = "暂无数据";
        public string JH_FULLNAME
        {
            get { return jH_FULLNAME; }
            set { jH_FULLNAME = value; }
        }
        /// <summary>
        /// JH_FULLNAME, JH_JIX, JH_GUIG and JH_DUX echo property names on NZGoodsModel but are
        /// separate copies, and nothing here links them to a product record.
        /// </summary>
        string jH_CHANPBM = "暂无数据";
        public string JH_CHANPBM
        {
            get { return jH_CHANPBM; }
            set { jH_CHANPBM = value; }
        }
        string jH_JIX = "暂无数据";
        public string JH_JIX
        {
            get { return jH_JIX; }
            set { jH_JIX = value; }
        }
        string jH_GUIG = "暂无数据";
        public string JH_GUIG
        {
            get { return jH_GUIG; }
            set { jH_GUIG = value; }
        }
        string jH_DUX = "暂无数据";
        public string JH_DUX
        {
            get { return jH_DUX; }
            set { jH_DUX = value; }
        }
       
    }
}
