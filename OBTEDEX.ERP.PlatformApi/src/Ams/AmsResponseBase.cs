/*
 * Response envelopes carrying status, code and message; the generic form types result as T, while
 * the plain form leaves result as object.
 */
namespace OBTEDEX.ERP.PlatformApi.Ams
{
    public class AmsResponseBase<T>
    {
        public bool status { get; set; }
        public string code { get; set; }
        public string msg { get; set; }
        public T result { get; set; }
    }
    public class AmsResponseBase
    {
        public bool status { get; set; }
        public string code { get; set; }
        public string msg { get; set; }
        public object result { get; set; }
    }
}
