/*
 * Holds one settings flag whose backing field starts as true, so a new instance has the prompt on
 * until it is set false.
 */
namespace OBTEDEX.WindowsPOS.Model
{
    public class SystemSetModel
    {
        /// <summary>
        ///销售单像是否弹出促销商品actitivyGoodsList
        /// </summary>
        public bool IsActivityGoodsPrompt
        {
            get { return _IsActivityGoodsPrompt; }
            set { _IsActivityGoodsPrompt = value; }
        }
        private bool _IsActivityGoodsPrompt = true;

    }
}
