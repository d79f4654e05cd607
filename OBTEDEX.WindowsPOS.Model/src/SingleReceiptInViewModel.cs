/*
 * Bundles one ReceiptInViewModel head with its ReceiptInDetailViewModel lines.
 */
using System.Collections.Generic;

namespace OBTEDEX.WindowsPOS.Model
{
    public class SingleReceiptInViewModel
    {
        public ReceiptInViewModel receiptHead { get; set; }
        public List<ReceiptInDetailViewModel> receiptDetailList { get; set; }

    }

}
