/*
 * Holds one product record as string properties on a BaseModel subclass, plus a smaller record
 * type for the same kind of data. NZGoodsModel backs each property with a field that starts as
 * "暂无数据", so reading a property that was never assigned returns that text instead of null.
 * NZGoodsRecordModel uses auto-properties that start as null. Both constructors set the inherited
 * DEx_Type to "NONGZCP", and neither class checks, trims or converts anything that is assigned.
 */
namespace OBTEDEX.WindowsPOS.Model.GMP
{
    /// <summary>
    /// 农资产品档案
    /// </summary>
    public class NZGoodsModel : BaseModel
    {
        /// <summary>
        /// 农资产品档案
        /// </summary>
        public NZGoodsModel()
        {
            // NZGoodsRecordModel sets the same "NONGZCP" value, so DEx_Type on its own does not
            // tell the two types apart.
            DEx_Type = "NONGZCP";
        }
        /// <summary>
        /// The placeholder is only a starting value. The setter stores whatever is passed, so
        /// assigning null or an empty string replaces it, and the getter returns that from then on.
        /// </summary>
        string iNFONUM_="暂无数据";
        public string INFONUM_
        {
            get { return iNFONUM_; }
            set { iNFONUM_ = value; }
        }
        string nZCP_NAME = "暂无数据";
        public string NZCP_NAME
        {
            get { return nZCP_NAME; }
            set { nZCP_NAME = value; }
        }
        string nZCP_FULLNAME = "暂无数据";
        public string NZCP_FULLNAME
        {
            get { return nZCP_FULLNAME; }
            set { nZCP_FULLNAME = value; }
        }
        string nZCP_JIX = "暂无数据";
        public string NZCP_JIX
        {
            get { return nZCP_JIX; }
            set { nZCP_JIX = value; }
        }
        string nZCP_GUIG = "暂无数据";
        public string NZCP_GUIG
        {
            get { return nZCP_GUIG; }
            set { nZCP_GUIG = value; }
        }
        string nZCP_BEND = "暂无数据";
        public string NZCP_BEND
        {
            get { return nZCP_BEND; }
            set { nZCP_BEND = value; }
        }
        string nZCP_SHENGCQY = "暂无数据";
        public string NZCP_SHENGCQY
        {
            get { return nZCP_SHENGCQY; }
            set { nZCP_SHENGCQY = value; }
        }
        string nZCP_PIZWH = "暂无数据";
        public string NZCP_PIZWH
        {
            get { return nZCP_PIZWH; }
            set { nZCP_PIZWH = value; }
        }
        /// <summary>
        /// Kept as free text. No format is parsed or checked, so any string assigned here is
        /// returned unchanged.
        /// </summary>
        string nZCP_PIZWHJZRQ = "暂无数据";
        public string NZCP_PIZWHJZRQ
        {
            get { return nZCP_PIZWHJZRQ; }
            set { nZCP_PIZWHJZRQ = value; }
        }
        string nZCP_DUX = "暂无数据";
        public string NZCP_DUX
        {
            get { return nZCP_DUX; }
            set { nZCP_DUX = value; }
        }
        string nZCP_ZHIXBZ= "暂无数据";
        public string NZCP_ZHIXBZ
        {
            get { return nZCP_ZHIXBZ; }
            set { nZCP_ZHIXBZ = value; }
        }
        string nZCP_BEIZ= "暂无数据";
        public string NZCP_BEIZ
        {
            get { return nZCP_BEIZ; }
            set { nZCP_BEIZ = value; }
        }
        string nZCP_ZHUYYW = "暂无数据";
        public string NZCP_ZHUYYW
        {
            get { return nZCP_ZHUYYW; }
            set { nZCP_ZHUYYW = value; }
        }
        string nZCP_CHANPSX = "暂无数据";
        public string NZCP_CHANPSX
        {
            get { return nZCP_CHANPSX; }
            set { nZCP_CHANPSX = value; }
        }
        string nZCP_NONGZDNAME = "暂无数据";
        public string NZCP_NONGZDNAME
        {
            get { return nZCP_NONGZDNAME; }
            set { nZCP_NONGZDNAME = value; }
        }
        /// <summary>
        /// NONGZDNAME, NONGZDCITY and NONGZDCOUNTY are set independently of one another, and
        /// nothing here keeps them consistent.
        /// </summary>
        string nZCP_NONGZDCITY="暂无数据";
        public string NZCP_NONGZDCITY
        {
            get { return nZCP_NONGZDCITY; }
            set { nZCP_NONGZDCITY = value; }
        }

        string nZCP_NONGZDCOUNTY = "暂无数据";
        public string NZCP_NONGZDCOUNTY
        {
            get { return nZCP_NONGZDCOUNTY; }
            set { nZCP_NONGZDCOUNTY = value; }
        }
        string nZCP_XIANGGZH = "暂无数据";
        public string NZCP_XIANGGZH
        {
            get { return nZCP_XIANGGZH; }
            set { nZCP_XIANGGZH = value; }
        }
        string nZCP_MINGSCF = "暂无数据";
        public string NZCP_MINGSCF
        {
            get { return nZCP_MINGSCF; }
            set { nZCP_MINGSCF = value; }
        }
        string nZCP_DENGJZH = "暂无数据";
        public string NZCP_DENGJZH
        {
            get { return nZCP_DENGJZH; }
            set { nZCP_DENGJZH = value; }
        }
        string nZCP_SHENDZH = "暂无数据";
        public string NZCP_SHENDZH
        {
            get { return nZCP_SHENDZH; }
            set { nZCP_SHENDZH = value; }
        }
        string nZCP_SHENGCXKZ = "暂无数据";
        public string NZCP_SHENGCXKZ
        {
            get { return nZCP_SHENGCXKZ; }
            set { nZCP_SHENGCXKZ = value; }
        }
        string nZCP_JINGYXKZ = "暂无数据";
        public string NZCP_JINGYXKZ
        {
            get { return nZCP_JINGYXKZ; }
            set { nZCP_JINGYXKZ = value; }
        }
        string nZCP_DONGWYX = "暂无数据";
        public string NZCP_DONGWYX
        {
            get { return nZCP_DONGWYX; }
            set { nZCP_DONGWYX = value; }
        }
        string nZCP_QIYSCHGZ = "暂无数据";
        public string NZCP_QIYSCHGZ
        {
            get { return nZCP_QIYSCHGZ; }
            set { nZCP_QIYSCHGZ = value; }
        }
        string nZCP_JIXQT = "暂无数据";
        public string NZCP_JIXQT
        {
            get { return nZCP_JIXQT; }
            set { nZCP_JIXQT = value; }
        }
        /// <summary>
        /// Every backing field in this class uses the same placeholder initializer, so code that
        /// wants to know whether a value was set has to compare against that text rather than test
        /// for null.
        /// </summary>
        string nZCP_YOUXQ = "暂无数据";
        public string NZCP_YOUXQ
        {
            get { return nZCP_YOUXQ; }
            set { nZCP_YOUXQ = value; }
        }
    }


    /// <summary>
    /// 农资产品备案
    /// </summary>
    public class NZGoodsRecordModel : BaseModel
    {
        /// <summary>
        /// 农资产品备案
        /// </summary>
        public NZGoodsRecordModel()
        {
            DEx_Type = "NONGZCP";
        }
		/// <summary>
		/// Unlike NZGoodsModel, these auto-properties have no initializer, so any left unassigned
		/// are null. Their names also start with a lowercase letter (nZCP_NAME rather than
		/// NZCP_NAME), so a case-sensitive name match between the two types does not line up.
		/// </summary>
		public string nZCP_NAME { get; set; }
        public string nZCP_FULLNAME { get; set; }
        public string nZCP_JIX { get; set; }
        public string nZCP_GUIG { get; set; }
        public string nZCP_DUX { get; set; }
        public string nZCP_SHENGCQY { get; set; }
        public string nZCP_PIZWH { get; set; }
        public string nZCP_PIZWHJZRQ { get; set; }
        public string nZCP_ZHUYYW { get; set; }
        public string nZCP_CHANPSX { get; set; }
        /// <summary>
        /// Only some of NZGoodsModel's fields have a counterpart here. For example, there is no
        /// INFONUM_, NZCP_BEND or NZCP_NONGZD* property.
        /// </summary>
        public string nZCP_XIANGGZH { get; set; }
       
        
    }
}
