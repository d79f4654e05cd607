/*
 * Finds goods by the registration number typed into the text box and passes the chosen one to
 * subscribers. A search, started by the button or by calling SearchRegistration, fetches all
 * products matching the number, lists them in a FrmGoodsSearchList dialog, then reloads the picked
 * product by its id and raises SearchRegistrationEvent with that record. Failed lookups are only
 * logged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.Client.Goods;

namespace OBTEDEX.WindowsPOS.Client.BaseData
{
    /// <summary>
    /// 登记证号查询控件
    /// </summary>
    public partial class RegistrationSearch : UserControlBase
    {
        /// <summary>
        /// Subscribers receive the goods record that was reloaded by product id after the user
        /// confirmed a match in the list dialog.
        /// </summary>
        public delegate void DelRegistrationMember(SearchGoodsReturnParam retrunInfo);  //委托方法
        /// <summary>
        /// 查询事件
        /// </summary>
        [ Description("查询登记证号事件")]
        public event DelRegistrationMember SearchRegistrationEvent;

        /// <summary>
        /// 构造函数
        /// </summary>
        public RegistrationSearch()
        {
            InitializeComponent();
        }

        public string SearchText
        {
            get { return txtRegistrationKeyword.Text; }
            set { txtRegistrationKeyword.Text = value; }
        }

        /// <summary>
        /// Hides the divider and search button and widens the text box to the panel width minus 5
        /// (200 - 5 = 195), leaving a plain input.
        /// </summary>
        public void HidewRegistrationSearch()
        {
            this.label10.Visible = false;
            this.btnSearchRegistration.Visible = false;
            this.txtRegistrationKeyword.Width = this.roundPanel1.Width-5;

        }

        /// <summary>
        /// 查询按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearchRegistration_Click(object sender, EventArgs e)
        {
            SearchRegistration();
        }

        public void SearchRegistration()
        {
            string registrationNumber = txtRegistrationKeyword.Text;
            // Only null or empty text is rejected here; whitespace-only text goes to the lookup
            // unchanged.
            if (string.IsNullOrEmpty(registrationNumber))
            {
                Info("请输入登记证号！");
                txtRegistrationKeyword.Focus();
            }
            else {
                AjaxResult<SearchGoodsMultiReturnParam> goodsList = GoodsBusiness.Instance.GetProductByRegistry(registrationNumber);
                // A lookup that does not fail but returns no goods takes the else branch and logs
                // goodsList.message without telling the user.
                if (goodsList.type != ResultType.failure && goodsList.resultdata != null && goodsList.resultdata.goods.Count > 0)
                {
                    string title = string.Format("根据登记证号{0}查找到以下商品信息",registrationNumber);
                    OBTEDEX.WindowsPOS.Client.Goods.FrmGoodsSearchList selectGoods = new FrmGoodsSearchList(goodsList.resultdata.goods, title);
                    DialogResult result = selectGoods.ShowDialog(this);
                    if (result == DialogResult.OK)
                    {
                       // The selected product's id drives a second lookup, and that result, not
                       // the list entry, is what the event carries.
                       string productId= Convert.ToString(selectGoods.SelectedGood.product_id);
                       AjaxResult<SearchGoodsReturnParam> goods = GoodsBusiness.Instance.GetGoodsByProductId(productId);
                        if (goods.type == ResultType.success && goods.resultdata != null)
                        {
                                SearchRegistrationEvent(goods.resultdata);
                        }
                        else
                            LogFactory.GetLogger(GetType()).Error(goods.message);
                    }
                }
                else
                    LogFactory.GetLogger(GetType()).Error(goodsList.message);
                
            }
        }
    }
}
