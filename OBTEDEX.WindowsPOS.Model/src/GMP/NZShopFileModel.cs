/*
 * One record of string properties on a BaseModel subclass. The constructor sets the inherited
 * DEx_Type to "NONGZDFILE", and each field starts as "暂无数据", so unassigned values read as that
 * text rather than null. No setter validates its input.
 */
namespace OBTEDEX.WindowsPOS.Model.GMP
{
    /// <summary>
    /// 农资系统的门店档案
    /// </summary>
    public class NZShopFileModel : BaseModel
    {
        /// <summary>
        /// 农资系统的门店档案
        /// </summary>
        public NZShopFileModel()
        {
            DEx_Type = "NONGZDFILE";
        }
        string iNFONUM_ = "暂无数据";
        public string INFONUM_
        {
            get { return iNFONUM_; }
            set { iNFONUM_ = value; }
        }
        /// <summary>
        /// This is its own string property, separate from the inherited DEx_Type that the
        /// constructor sets. Assigning one does not change the other.
        /// </summary>
        string nONGZDFILE_TYPE = "暂无数据";
        public string NONGZDFILE_TYPE
        {
            get { return nONGZDFILE_TYPE; }
            set { nONGZDFILE_TYPE = value; }
        }
        string nONGZDFILE_NAME = "暂无数据";
        public string NONGZDFILE_NAME
        {
            get { return nONGZDFILE_NAME; }
            set { nONGZDFILE_NAME = value; }
        }
        string nONGZDFILE_SHORTNAME = "暂无数据";
        public string NONGZDFILE_SHORTNAME
        {
            get { return nONGZDFILE_SHORTNAME; }
            set { nONGZDFILE_SHORTNAME = value; }
        }
        string nONGZDFILE_BENDI = "暂无数据";
        public string NONGZDFILE_BENDI
        {
            get { return nONGZDFILE_BENDI; }
            set { nONGZDFILE_BENDI = value; }
        }
        /// <summary>
        /// The city and county names are stored independently, so nothing keeps them consistent
        /// with each other or with NONGZDFILE_ADDRESS.
        /// </summary>
        string nONGZDFILE_CITYNAME = "暂无数据";
        public string NONGZDFILE_CITYNAME
        {
            get { return nONGZDFILE_CITYNAME; }
            set { nONGZDFILE_CITYNAME = value; }
        }
        string nONGZDFILE_COUNTYNAME  = "暂无数据";
        public string NONGZDFILE_COUNTYNAME
        {
            get { return nONGZDFILE_COUNTYNAME; }
            set { nONGZDFILE_COUNTYNAME = value; }
        }
        string nONGZDFILE_ADDRESS = "暂无数据";
        public string NONGZDFILE_ADDRESS
        {
            get { return nONGZDFILE_ADDRESS; }
            set { nONGZDFILE_ADDRESS = value; }
        }
        /// <summary>
        /// Only a string value is kept here. Nothing in this class opens, reads or checks a file by
        /// this name.
        /// </summary>
        string nONGZDFILE_FILENAME = "暂无数据";
        public string NONGZDFILE_FILENAME
        {
            get { return nONGZDFILE_FILENAME; }
            set { nONGZDFILE_FILENAME = value; }
        }
    }
}
