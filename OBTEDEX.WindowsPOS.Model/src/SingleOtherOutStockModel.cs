/*
 * Bundles a po_back_otherEntity head with OtherStockDetailModel lines, the same line type that
 * SingleOtherInStockModel uses.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary> 
    /// 表头 + 表身 ，需求 VersionNo = 201511051918
    /// </summary> 
    public class SingleOtherOutStockModel
    {
        public po_back_otherEntity receiptHead { get; set; }
        public List<OtherStockDetailModel> receiptDetailList { get; set; }
    }
}
