/*
 * One node of an organisation and department tree: parent_id holds the parent node's id, and type
 * tells the two kinds apart.
 */
namespace OBTEDEX.ERP.PlatformApi.Model
{
    /// <summary>
    /// 组织机构与部门（树节点）
    /// </summary>
    public class OrgAndDeptModel
    {
        public long id { set; get; }
        public string name { set; get; }
        public long parent_id { set; get; }
        /// <summary>
        /// org：组织机构；dept：部门
        /// </summary>
        public string type { set; get; }
    }
}
