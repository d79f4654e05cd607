/*
 * Bundles a retail return bill with its item lines and its payment lines so they travel together
 * as one parameter. No code here ties the two lists to retailBack.
 */
using System.Collections.Generic;
using OBTEDEX.SqlLite;
using OBTEDEX.SqlLite.Attributes;
using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;
using System.ComponentModel.DataAnnotations;

namespace OBTEDEX.WindowsPOS.Model
{
    public class SavaRetailBackBillCheckParam
    {
        #region 构造函数和属性

        //
        ///零售退货单
        public RetailBackEntity retailBack { get; set; }

        //
        ///零售商品明细
        public List<RetailBackDetailEntity> listRetailBackDetail { get; set; }

        //
        ///零售退货支付明细
        public List<RetailBackAccountEntity> listRetailBackAccount { get; set; }
        #endregion
    }
}
