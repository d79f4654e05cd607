/*
 * Wraps a single po_pay_receiptEntity head. Unlike the other bill wrappers, it has no line list.
 */
namespace OBTEDEX.WindowsPOS.Model
{
    public class SingleReceiptPayViewModel
    {
        public po_pay_receiptEntity receiptPayHead { get; set; }
    }

}
