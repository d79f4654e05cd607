/*
 * An empty class whose only member is a parameterless constructor; it holds no data.
 */
namespace OBTEDEX.WindowsPOS.Model
{
    public class SaleGoodsReport
    { 

        public SaleGoodsReport()
        {

        }
    }
}
