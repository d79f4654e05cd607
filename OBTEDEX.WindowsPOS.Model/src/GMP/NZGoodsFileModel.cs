/*
 * Defines a goods record with nine string fields, and its constructor sets the inherited type
 * field. Each field starts with the same non-empty placeholder text rather than null, so a field
 * that is never assigned reads back as that text. Any consumer that checks for empty or null
 * values will therefore treat unassigned fields as filled.
 */
namespace OBTEDEX.WindowsPOS.Model.GMP
{
    public class NZGoodsFileModel:BaseModel
    {
        #region Properties

        /// <summary>
        /// 流水号
        /// </summary>
        public string INFONUM_ { get { return iNFONUM_ ; } set { iNFONUM_ = value; } }
        /// <summary>
        /// Every field in this class repeats this default, so an unset value looks the same across
        /// all nine properties.
        /// </summary>
        private string iNFONUM_ = "暂无数据";
        /// <summary>
        ///通用名
        /// </summary>
        public string NONGZCPFILE_NAME { get { return nONGZCPFILE_NAME; } set { nONGZCPFILE_NAME = value; } }
        private string nONGZCPFILE_NAME = "暂无数据";
        /// <summary>
        ///全名
        /// </summary>
        public string NONGZCPFILE_FULLNAME { get { return nONGZCPFILE_FULLNAME; } set { nONGZCPFILE_FULLNAME = value; } }
        private string nONGZCPFILE_FULLNAME = "暂无数据";
        /// <summary>
        ///规格
        /// </summary>
        public string NONGZCPFILE_GUIG { get { return nONGZCPFILE_GUIG; } set { nONGZCPFILE_GUIG = value; } }
        private string nONGZCPFILE_GUIG = "暂无数据";
        /// <summary>
        ///生产企业
        /// </summary>
        public string NONGZCPFILE_SHENGCQY { get { return nONGZCPFILE_SHENGCQY; } set { nONGZCPFILE_SHENGCQY = value; } }
        private string nONGZCPFILE_SHENGCQY = "暂无数据";
        /// <summary>
        ///文号
        /// </summary>
        public string NONGZCPFILE_FILENAME { get { return nONGZCPFILE_FILENAME; } set { nONGZCPFILE_FILENAME = value; } }
        private string nONGZCPFILE_FILENAME = "暂无数据";
        /// <summary>
        ///产品编码
        /// </summary>
        public string NONGZCPFILE_CHANPBM { get { return nONGZCPFILE_CHANPBM; } set { nONGZCPFILE_CHANPBM = value; } }
        private string nONGZCPFILE_CHANPBM = "暂无数据";
        /// <summary>
        ///剂型
        /// </summary>
        public string NONGZCPFILE_JIX { get { return nONGZCPFILE_JIX; } set { nONGZCPFILE_JIX = value; } }
        private string nONGZCPFILE_JIX = "暂无数据";
        /// <summary>
        ///度信息
        /// </summary>
        public string NONGZCPFILE_DUX { get { return nONGZCPFILE_DUX; } set { nONGZCPFILE_DUX = value; } }
        private string nONGZCPFILE_DUX = "暂无数据";
        #endregion Properties

        #region Constructors

        public NZGoodsFileModel() {
            // The inherited setter is write-once, so this value cannot be changed later. An object
            // initializer that sets DEx_Type runs after this constructor and is ignored.
            DEx_Type = "NONGZCPFILE";
        }
        #endregion Constructors
    }
}
