/*
 * Lets the shop buy an SMS package. On load it reads the shop's SMS balance and lists the
 * published packages, and each grid row keeps its package entity in Tag. Buying sends an order for
 * the selected row, draws the returned code URL as a QR image and starts timerPay, which polls
 * every 3000 ms. Payment is detected only by the balance: the timer and the paid button both call
 * CheckPaid, and a balance above _startBalance ends the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using ZXing;
using ZXing.QrCode;

namespace OBTEDEX.WindowsPOS.Client.Sms
{
    /// <summary>
    /// 短信购买：选择短信套餐，生成微信付款二维码；付款由支付平台确认，到账（短信余额增加）后返回 OK
    /// </summary>
    public partial class FrmSmsBuy : BaseForm
    {
        /// <summary>
        /// Published packages in display order, filled in FrmSmsBuy_Load; it stays empty if the
        /// package request fails.
        /// </summary>
        private List<sys_sms_packageEntity> _packageList = new List<sys_sms_packageEntity>();

        /// <summary>
        /// 下单前的短信余额
        /// </summary>
        private decimal _startBalance;

        /// <summary>
        /// 当前订单号（未下单时为空）
        /// </summary>
        public string OrderNo { get; private set; }

        public FrmSmsBuy()
        {
            InitializeComponent();
            this.Load += new EventHandler(FrmSmsBuy_Load);
            // Stopping the timer on closing keeps ticks from querying the balance or setting
            // DialogResult after the form is closed.
            this.FormClosing += (s, e) => timerPay.Stop();
        }

        private void FrmSmsBuy_Load(object sender, EventArgs e)
        {
            _startBalance = GetBalance();
            lblBalance.Text = string.Format("可用短信数量：{0} 条", _startBalance.ToString("0"));
            AjaxResult<IEnumerable<sys_sms_packageEntity>> result = SmsBusiness.Instance.SmsPackageList();
            if (result == null || result.resultdata == null)
            {
                Warning(result == null || string.IsNullOrEmpty(result.message) ? "获取短信套餐失败！" : result.message);
                return;
            }
            // Only packages with is_publish equal to 1 are kept, sorted by display_index in
            // ascending order.
            _packageList = result.resultdata.Where(T => T.is_publish == 1).OrderBy(T => T.display_index).ToList();
            dgvPackage.Rows.Clear();
            foreach (sys_sms_packageEntity item in _packageList)
            {
                // A missing price shows as 0, and a present one drops trailing zeros, so 12.50
                // shows as 12.5; the row Tag holds the entity that btnBuy_Click reads back.
                int index = dgvPackage.Rows.Add(item.name, item.qty, item.price.HasValue ? item.price.Value.ToString("0.##") : "0", item.remark);
                dgvPackage.Rows[index].Tag = item;
            }
        }

        private decimal GetBalance()
        {
            var result = SysSmsAccountBusiness.Instance.ReceiveSmsAccountInfoByShop(GlobalData.LoginMessage.OrganizationID, GlobalData.LoginMessage.ShopID);
            // A null result, null data or a missing account_balance all give 0, so a failed lookup
            // reads as a zero balance.
            return result == null || result.resultdata == null || !result.resultdata.account_balance.HasValue ? 0 : result.resultdata.account_balance.Value;
        }

        /// <summary>
        /// 下单并显示付款二维码
        /// </summary>
        private void btnBuy_Click(object sender, EventArgs e)
        {
            // Requires a selected row whose Tag holds a package entity, as set in FrmSmsBuy_Load.
            if (dgvPackage.SelectedRows.Count == 0 || !(dgvPackage.SelectedRows[0].Tag is sys_sms_packageEntity))
            {
                Warning("请选择短信套餐！");
                return;
            }
            sys_sms_packageEntity package = (sys_sms_packageEntity)dgvPackage.SelectedRows[0].Tag;
            // A new IdWorker ID becomes the order number, and a null qty or price is sent as 0.
            WxUnifiedOrderParam param = new WxUnifiedOrderParam
            {
                out_trade_no = IdWorker.Instance.CreateID().ToString(),
                product_id = package.package_id,
                qty = package.qty ?? 0,
                total_fee = package.price ?? 0,
                body = string.Format("短信套餐-{0}", package.name),
                shop_id = GlobalData.LoginMessage.ShopID,
                org_id = GlobalData.LoginMessage.OrganizationID,
                user_id = GlobalData.LoginMessage.UserID
            };
            AjaxResult<string> result = SmsBusiness.Instance.CodeUrlGet(param);
            if (result == null || string.IsNullOrEmpty(result.resultdata))
            {
                Warning(result == null || string.IsNullOrEmpty(result.message) ? "获取付款二维码失败！" : result.message);
                return;
            }
            OrderNo = param.out_trade_no;
            // The baseline is read again here, after the order succeeds, so a balance rise between
            // form load and this purchase is not taken as payment for this order.
            _startBalance = GetBalance();
            // The QR image is drawn at the picture box width, 220 pixels in the designer, with a
            // one-module margin.
            picQRCode.Image = CreateQRCode(result.resultdata, picQRCode.Width);
            lblPayTip.Text = string.Format("请使用微信扫码支付 {0} 元，支付完成后短信自动到账", param.total_fee.ToString("0.##"));
            timerPay.Start();
        }

        /// <summary>
        /// 生成二维码图片
        /// </summary>
        private static Bitmap CreateQRCode(string content, int size)
        {
            BarcodeWriter writer = new BarcodeWriter
            {
                Format = BarcodeFormat.QR_CODE,
                Options = new QrCodeEncodingOptions { Width = size, Height = size, Margin = 1, CharacterSet = "UTF-8" }
            };
            return writer.Write(content);
        }

        /// <summary>
        /// 查询是否到账：短信余额比下单前增加即为已付款
        /// </summary>
        private bool CheckPaid()
        {
            try
            {
                decimal balance = GetBalance();
                // Any rise counts as paid: with a baseline of 100, a reading of 600 returns true,
                // while 100 or less keeps polling.
                if (balance > _startBalance)
                {
                    timerPay.Stop();
                    lblBalance.Text = string.Format("可用短信数量：{0} 条", balance.ToString("0"));
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and treated as unpaid, so the timer keeps polling.
                LogFactory.GetLogger(GetType()).Error(ex);
            }
            return false;
        }

        private void timerPay_Tick(object sender, EventArgs e)
        {
            if (CheckPaid())
            {
                ShowAutoCloseMessage("购买成功，短信已到账！");
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 已支付：立即查询一次
        /// </summary>
        private void btnPaid_Click(object sender, EventArgs e)
        {
            // OrderNo is set only after a code URL is received, so this stops checks before any
            // order exists.
            if (string.IsNullOrEmpty(OrderNo))
            {
                Warning("请先选择套餐并生成付款二维码！");
                return;
            }
            if (CheckPaid())
            {
                ShowAutoCloseMessage("购买成功，短信已到账！");
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                Warning("订单尚未支付成功，请扫码支付后稍候再试！");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
