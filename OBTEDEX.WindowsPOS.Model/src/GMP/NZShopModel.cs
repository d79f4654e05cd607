/*
 * A flat record that tags itself through the inherited DEx_Type and exposes twenty-six plain
 * get/set properties. Each string property is backed by a field preset to the same placeholder
 * text, 暂无数据, and the single int property starts at 0. A new instance therefore reads as fully
 * filled with placeholders until a caller assigns real values. No setter validates or converts its
 * input, so whatever is assigned is returned unchanged by the matching getter.
 */
namespace OBTEDEX.WindowsPOS.Model.GMP
{
    public class NZShopModel : BaseModel
    {        
        /// <summary>
        /// The derived constructor body runs after BaseModel's constructor, so this assignment wins
        /// over any DEx_Type value the base sets.
        /// </summary>
        public NZShopModel()
        {
            DEx_Type = "NONGZD";
        }       
        
        /// <summary>
        /// Every string field in this class starts with this same placeholder, so a reader cannot
        /// tell an unset field from one explicitly assigned that exact text.
        /// </summary>
        private string nZD_TYPE = "暂无数据";
     
        public string NZD_TYPE
        {
            get { return nZD_TYPE; }
            // No null or empty check here or in any other setter: assigning null makes the getter
            // return null, not the placeholder.
            set { nZD_TYPE = value; }
        }
        
        private string nZD_NAME = "暂无数据";
     
        public string NZD_NAME
        {
            get { return nZD_NAME; }
            set { nZD_NAME = value; }
        }
        
        private string nZD_SHORTNAME = "暂无数据";
     
        public string NZD_SHORTNAME
        {
            get { return nZD_SHORTNAME; }
            set { nZD_SHORTNAME = value; }
        }
        
        private string nZD_ISLIANS = "暂无数据";
     
        public string NZD_ISLIANS
        {
            get { return nZD_ISLIANS; }
            set { nZD_ISLIANS = value; }
        }
        
        private string nZD_PARENTNAME = "暂无数据";
     
        public string NZD_PARENTNAME
        {
            get { return nZD_PARENTNAME; }
            set { nZD_PARENTNAME = value; }
        }
        
        private string nZD_BENDI = "暂无数据";
     
        public string NZD_BENDI
        {
            get { return nZD_BENDI; }
            set { nZD_BENDI = value; }
        }
        
        private string nZD_CITYNAME = "暂无数据";
     
        public string NZD_CITYNAME
        {
            get { return nZD_CITYNAME; }
            set { nZD_CITYNAME = value; }
        }
        
        private string nZD_COUNTYNAME = "暂无数据";
     
        public string NZD_COUNTYNAME
        {
            get { return nZD_COUNTYNAME; }
            set { nZD_COUNTYNAME = value; }
        }
        
        private string nZD_ADDRESS = "暂无数据";
     
        public string NZD_ADDRESS
        {
            get { return nZD_ADDRESS; }
            set { nZD_ADDRESS = value; }
        }
        
        /// <summary>
        /// Like every string property here, this accepts any text; nothing enforces a format or
        /// length.
        /// </summary>
        private string nZD_FARDB = "暂无数据";
     
        public string NZD_FARDB
        {
            get { return nZD_FARDB; }
            set { nZD_FARDB = value; }
        }
        
        private string nZD_CARDID = "暂无数据";
     
        public string NZD_CARDID
        {
            get { return nZD_CARDID; }
            set { nZD_CARDID = value; }
        }
        
        private string nZD_TEL = "暂无数据";
     
        public string NZD_TEL
        {
            get { return nZD_TEL; }
            set { nZD_TEL = value; }
        }
        
        private string nZD_YINGYZZBH = "暂无数据";
     
        public string NZD_YINGYZZBH
        {
            get { return nZD_YINGYZZBH; }
            set { nZD_YINGYZZBH = value; }
        }
        
        private string nZD_YINGYZZYXQ = "暂无数据";
     
        public string NZD_YINGYZZYXQ
        {
            get { return nZD_YINGYZZYXQ; }
            set { nZD_YINGYZZYXQ = value; }
        }
        
        private string nZD_ZHUYYW = "暂无数据";
     
        public string NZD_ZHUYYW
        {
            get { return nZD_ZHUYYW; }
            set { nZD_ZHUYYW = value; }
        }
        
        /// <summary>
        /// The only numeric field, defaulting to 0 instead of a placeholder, so an unset value and
        /// a real zero look the same.
        /// </summary>
        private int nZD_YUANGZS = 0;
     
        public int NZD_YUANGZS
        {
            get { return nZD_YUANGZS; }
            set { nZD_YUANGZS = value; }
        }
        
        private string nZD_ZHILGLR = "暂无数据";
     
        public string NZD_ZHILGLR
        {
            get { return nZD_ZHILGLR; }
            set { nZD_ZHILGLR = value; }
        }
        
        private string nZD_JINGYMJ = "暂无数据";
     
        public string NZD_JINGYMJ
        {
            get { return nZD_JINGYMJ; }
            set { nZD_JINGYMJ = value; }
        }
        
        private string nZD_CANGKMJ = "暂无数据";
     
        public string NZD_CANGKMJ
        {
            get { return nZD_CANGKMJ; }
            set { nZD_CANGKMJ = value; }
        }
        
        /// <summary>
        /// Coordinates are kept as strings; code that parses them must handle the non-numeric
        /// placeholder, which fails a double parse.
        /// </summary>
        private string nZD_LONGITUDE = "暂无数据";
     
        public string NZD_LONGITUDE
        {
            get { return nZD_LONGITUDE; }
            set { nZD_LONGITUDE = value; }
        }
        
        /// <summary>
        /// Same placeholder rule as longitude: until set, this holds text, not a number.
        /// </summary>
        private string nZD_LATITUDE = "暂无数据";
     
        public string NZD_LATITUDE
        {
            get { return nZD_LATITUDE; }
            set { nZD_LATITUDE = value; }
        }
        
        private string nZD_LIANXR = "暂无数据";
     
        public string NZD_LIANXR
        {
            get { return nZD_LIANXR; }
            set { nZD_LIANXR = value; }
        }
        
        private string nZD_LIANXRCARDID = "暂无数据";
     
        public string NZD_LIANXRCARDID
        {
            get { return nZD_LIANXRCARDID; }
            set { nZD_LIANXRCARDID = value; }
        }
        
        private string nZD_LIANXRTEL = "暂无数据";
     
        public string NZD_LIANXRTEL
        {
            get { return nZD_LIANXRTEL; }
            set { nZD_LIANXRTEL = value; }
        }
        
        private string nZD_BEIZ = "暂无数据";
     
        public string NZD_BEIZ
        {
            get { return nZD_BEIZ; }
            set { nZD_BEIZ = value; }
        }
        
        /// <summary>
        /// The last field follows the same placeholder default and unchecked setter as all the
        /// other string fields.
        /// </summary>
        private string iNFONUM_ = "暂无数据";
     
        public string INFONUM_
        {
            get { return iNFONUM_; }
            set { iNFONUM_ = value; }
        }
    }
}
