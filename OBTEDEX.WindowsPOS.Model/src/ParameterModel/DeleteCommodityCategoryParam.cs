/*
 * Pairs a 64-bit key value with a list of category entities. The key starts at zero and the list
 * starts null.
 */
using System;
using System.Collections.Generic;

namespace OBTEDEX.WindowsPOS.Model.ParameterModel
{
    public class DeleteCommodityCategoryParam
    {
        public Int64 KeyValue { get; set; }
        public List<sys_goods_categoryEntity> categoryList { get; set; }
    }
}
