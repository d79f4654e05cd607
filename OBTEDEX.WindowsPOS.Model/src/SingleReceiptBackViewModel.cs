/*
 * Bundles one ReceiptBackViewModel head with its list of ReceiptBackDetailViewModel lines.
 */
using System.Collections.Generic;

namespace OBTEDEX.WindowsPOS.Model
{
    public class SingleReceiptBackViewModel
    {
        public ReceiptBackViewModel receiptBackHead { get; set; }
        public List<ReceiptBackDetailViewModel> receiptBackDetailList { get; set; }
    }

}
