/*
 * Bundles one RetailViewModel head with its RetailDetailViewModel lines, giving the shape of a
 * single retail bill view.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 查询视图实体 20150929
    /// </summary>
    public class SingleRetailViewModel
    {
        [Description("单头详情")]
        public RetailViewModel retailHead { get; set; }
        public List<RetailDetailViewModel> retailDetailList { get; set; }

    }

}
