/*
 * Wraps a list of GoodsMultiEntity results in one goods property.
 */
using System.Collections.Generic;

namespace OBTEDEX.WindowsPOS.Model
{
    public class SearchGoodsMultiReturnParam
    {
        public List<GoodsMultiEntity> goods { get; set; }
    }
}
