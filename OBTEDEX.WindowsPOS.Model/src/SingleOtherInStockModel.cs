/*
 * Bundles a po_in_otherEntity head with its OtherStockDetailModel lines. It is the in-stock
 * counterpart of SingleOtherOutStockModel.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary> 
    /// 表头 + 表身 ，需求 VersionNo = 201511051918
    /// </summary> 
    public class SingleOtherInStockModel
    {
        public po_in_otherEntity receiptHead { get; set; }
        public List<OtherStockDetailModel> receiptDetailList { get; set; }
    }
}
