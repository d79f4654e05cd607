/*
 * Carries a single category entity together with a list of categories, and both are null until
 * assigned.
 */
using System.Collections.Generic;

namespace OBTEDEX.WindowsPOS.Model.ParameterModel
{
    public class CreateCommodityCategoryParam
    {
        public sys_goods_categoryEntity category { get; set; }
        public List<sys_goods_categoryEntity> categoryList { get; set; }
    }
}
