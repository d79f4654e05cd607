using Newtonsoft.Json;


namespace OBTEDEX.WindowsPOS.Model.FeedBack
{
    /// <summary>
    /// Query for a single feedback entry, looked up by its id within a store.
    /// </summary>
    public class GetDetailsByIDRequest
    {

        /// <summary>
        /// storeId
        /// </summary>
		public string storeId { get; set; }

        /// <summary>
        /// id
        /// </summary>
        public string id { get; set; }

    }
}
