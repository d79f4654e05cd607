/*
 * Holds one result item as flat string properties, so even counts, read state and creation time
 * arrive as text and must be parsed by callers before numeric or date use.
 */
using Newtonsoft.Json;


namespace OBTEDEX.WindowsPOS.Model.FeedBack
{
    public  class GetLaybyStoreIDResponse
    {
        public string id { get; set; }
        public string pageView { get; set; }
        public string imgUrl { get; set; }
        public string imgUrlThumb { get; set; }
        public string typeName { get; set; }
        public string title { get; set; }
        public string contentRemark { get; set; }
        public string organsName { get; set; }
        public string readState { get; set; }
        public string createTime { get; set; }
    }
}
