/*
 * Describes one organisation by its id, name, code, type id, parent organisation id, address and
 * status text.
 */
namespace OBTEDEX.ERP.PlatformApi.Model
{
    /// <summary>
    /// 组织机构
    /// </summary>
    public class OrganizationModel
    {
        public long org_id { set; get; }
        public string org_name { set; get; }
        public string org_code { set; get; }
        public long org_type_id { set; get; }
        public long parent_id { set; get; }
        public string address { set; get; }
        public string status { set; get; }
    }
}
