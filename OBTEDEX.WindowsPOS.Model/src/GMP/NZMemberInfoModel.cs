/*
 * One record of string properties on a BaseModel subclass. The constructor sets the inherited
 * DEx_Type to "MEMBER", and every field starts as "暂无数据", so reading an unassigned value returns
 * that text rather than null.
 */
namespace OBTEDEX.WindowsPOS.Model.GMP
{
    /// <summary>
    /// 农资系统会员档案
    /// </summary>
    public class NZMemberInfoModel : BaseModel
    {
        /// <summary>
        /// 农资系统会员档案
        /// </summary>
        public NZMemberInfoModel()
        {
            DEx_Type = "MEMBER";
        }
        string iNFONUM_ = "暂无数据";
        public string INFONUM_
        {
            get { return iNFONUM_; }
            set { iNFONUM_ = value; }
        }
        string mMB_NAME = "暂无数据";
        public string MMB_NAME
        {
            get { return mMB_NAME; }
            set { mMB_NAME = value; }
        }
        string mMB_ADDRESS = "暂无数据";
        public string MMB_ADDRESS
        {
            get { return mMB_ADDRESS; }
            set { mMB_ADDRESS = value; }
        }
        /// <summary>
        /// There is no length or format check. Any string, including null or an empty one, is
        /// stored and returned exactly as given.
        /// </summary>
        string mMB_CARDID = "暂无数据";
        public string MMB_CARDID
        {
            get { return mMB_CARDID; }
            set { mMB_CARDID = value; }
        }
        string mMB_HUIYKH = "暂无数据";
        public string MMB_HUIYKH
        {
            get { return mMB_HUIYKH; }
            set { mMB_HUIYKH = value; }
        }
        string mMB_LIANXFS = "暂无数据";
        public string MMB_LIANXFS
        {
            get { return mMB_LIANXFS; }
            set { mMB_LIANXFS = value; }
        }
        string mMB_XINGB = "暂无数据";
        public string MMB_XINGB
        {
            get { return mMB_XINGB; }
            set { mMB_XINGB = value; }
        }
        /// <summary>
        /// Held as text, not as a DateTime. Nothing here parses it or checks its format.
        /// </summary>
        string mMB_ADDTIME = "暂无数据";
        public string MMB_ADDTIME
        {
            get { return mMB_ADDTIME; }
            set { mMB_ADDTIME = value; }
        }
        /// <summary>
        /// MMB_NONGZDNAME, MMB_NONGZDCITY and MMB_NONGZDCOUNTY are plain values set independently.
        /// They are not looked up from or tied to an NZShopFileModel instance.
        /// </summary>
        string mMB_NONGZDNAME = "暂无数据";
        public string MMB_NONGZDNAME
        {
            get { return mMB_NONGZDNAME; }
            set { mMB_NONGZDNAME = value; }
        }
        string mMB_NONGZDCITY = "暂无数据";
        public string MMB_NONGZDCITY
        {
            get { return mMB_NONGZDCITY; }
            set { mMB_NONGZDCITY = value; }
        }
        string mMB_NONGZDCOUNTY = "暂无数据";
        public string MMB_NONGZDCOUNTY
        {
            get { return mMB_NONGZDCOUNTY; }
            set { mMB_NONGZDCOUNTY = value; }
        }
    }
}
