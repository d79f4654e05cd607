using Newtonsoft.Json;


namespace OBTEDEX.WindowsPOS.Model.FeedBack
{
    /// <summary>
    /// Paged query for regulation articles; pageIndex and pageSize default to 0 when not set.
    /// </summary>
    public class GetLawbyStoreID
    {        
        /// <summary>
		/// storeid
		/// </summary>
        public string storeId { get; set; }

        /// <summary>
        /// regionId
        /// </summary>
        public string regionId { get; set; } = "86-440229106";
        
        /// <summary>
        /// search
        /// </summary>
        public string search { get; set; }

        /// <summary>
        /// 第几页
        /// </summary>
        public int pageIndex { get; set; }

        /// <summary>
        /// 每页多少条
        /// </summary>
        public int pageSize { get; set; }
    }
}
