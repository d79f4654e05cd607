/*
 * A modal checkout dialog for a sale: the public constructor works out the amount due from the
 * sale lines, line discounts, a whole-bill percentage and an erased amount. Load then lays out
 * either a member view (stored value, bonus, activity list) or a non-member view (buyer name,
 * phone, address) and prefills the payment boxes. The three text-changed handlers share
 * _TotalAmount, _bountyPay and the _IsSystemSetValue guard, and each rewrites the change-or-credit
 * label from both payment boxes. btnOK_Click checks accounts, sale and buyer types and buyer
 * identity, builds the bill header and payment lines, and saves through RetailBusiness. Only a
 * successful save triggers the regulator upload, recycle report, ticket print, promotions, SMS and
 * change recharge before DialogResult becomes OK. Escape, Enter and End reach the cancel, confirm
 * and ID-card handlers through ProcessCmdKey.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.RecyclingManage;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.Util.Extension;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Equipment.Factory;
using OBTEDEX.Equipment.IIDCard;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.PrintCenter;
using OBTEDEX.WindowsPOS.Client.Member;
using OBTEDEX.WindowsPOS.Client.OfflineUpload;
using OBTEDEX.Equipment.Factory.CipherKeyboard;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.Util.Log;
using System.Threading;
using ParameterModel = OBTEDEX.WindowsPOS.Model.ParameterModel;
using GMP = OBTEDEX.WindowsPOS.Model.GMP;

namespace OBTEDEX.WindowsPOS.Client
{
    /// <summary>
    /// Checkout dialog. Amount due = line sales − line discounts − whole-bill discount − erased
    /// amount. Bonus is applied first, then stored value, then cash. DialogResult becomes OK only
    /// after the bill is saved.
    /// </summary>
    public class FrmAccount : BaseForm
    {
        /// <summary>
        /// 初始化UI控件并建立事件
        /// </summary>
        private FrmAccount()
        {
            // The public constructor chains here, so handlers are wired before the totals are set.
            InitializeComponent();
            // The cash, stored-value and free-amount boxes each get their own handler, and all
            // three end by rebuilding lblZase from the current text of both payment boxes, so the
            // label always reflects the most recent edit in any of them.
            txtCashPay.OnTextChanged += new EventHandler(txtCashPay_TextChanged);
            txtStorePay.OnTextChanged += new EventHandler(txtStorePay_TextChanged);
            txtSaleAmount.OnTextChanged += new EventHandler(txtSaleAmount_TextChanged);
            // Load is attached by hand rather than in InitializeComponent; it fires on first show,
            // after the public constructor has stored the sale lines and totals that Load reads.
            this.Load += new EventHandler(FrmAccount_Load);
        }

        /// <summary>
        /// 解决应收非正常时的处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void txtSaleAmount_TextChanged(object sender, EventArgs e)
        {
            // Code that rewrites a box sets _IsSystemSetValue around the write, so the handler
            // does not recalculate on its own output.
            if (_IsSystemSetValue) return;
            // The typed amount is rounded by ConvertHelper.RoundDecimal before any check, so the
            // sign test and every later figure work on the rounded value.
            decimal saleAmount = ConvertHelper.RoundDecimal(txtSaleAmount.Text.ToDecimal());
            // A negative amount leaves the totals from the last valid entry.
            if (saleAmount < 0)
            {
                // The message closes on its own; selecting the text lets the cashier overwrite the
                // bad amount straight away.
                ShowAutoCloseMessage("应收必须大于零！");
                txtSaleAmount.SelectAll();
                txtSaleAmount.Focus();
                return;
            }
            // The box is rewritten only when rounding changed the value, and the write is guarded
            // so this handler does not run again on its own output.
            if (txtSaleAmount.Text.ToDecimal() != saleAmount)
            {
                _IsSystemSetValue = true;
                txtSaleAmount.Text = saleAmount.ToString();
                _IsSystemSetValue = false;
            }

            //会员实际销售金额
            this._Amount = _TotalAmount = saleAmount;
            // With no card the null-conditional gives null, the comparison is false, and both
            // bonus labels are hidden.
            if (_MemberCardInfo?.bounty_value > 0)
            {
                lblBountyPayText.Visible = true;
                lblBountyPay.Visible = true;
            }
            else
            {
                lblBountyPayText.Visible = false;
                lblBountyPay.Visible = false;
            }

            // The bonus used is the smaller of card bonus and amount due: bonus 50 on due 30 uses
            // 30, bonus 20 on due 100 uses 20. With no card, _bountyPay falls back to 0 through
            // the ?? below.
            if (_MemberCardInfo?.bounty_value >= _TotalAmount)
            {
                lblBountyPay.Text = _TotalAmount.ToString("0.##");
                _bountyPay = _TotalAmount;
            }
            else
            {
                lblBountyPay.Text = _MemberCardInfo?.bounty_value.ToString("0.##");
                _bountyPay = _MemberCardInfo?.bounty_value ?? decimal.Zero;
            }

            // Both payment boxes are read again so the change or credit follows the new due amount
            // without the cashier retyping a payment.
            decimal cashPay = this.txtCashPay.Text.ToDecimal();
            decimal storePay = this.txtStorePay.Text.ToDecimal();

            // Stored value is capped at what is left after bonus: due 100, bonus 20 → at most 80.
            if (storePay > _TotalAmount - _bountyPay)
            {
                // _Amount and _TotalAmount were both set to the typed amount above, so this cap
                // equals due less bonus.
                storePay = _Amount - _bountyPay;
                _IsSystemSetValue = true;
                txtStorePay.Text = storePay.ToString("0.##");
                _IsSystemSetValue = false;
            }
            // Due 100, bonus 20, stored 50, cash 40 → change 10; cash 20 → credit 10. The
            // change-to-stored box shows only for members with change.
            if (cashPay + storePay >= _TotalAmount - _bountyPay)
            {
                // Change is tender plus bonus minus due; chkZeroToStore appears only when that is
                // positive and a member record is present.
                lblZase.Text = string.Format("找零：¥ {0} ", (cashPay + storePay + _bountyPay - _TotalAmount).ToString("0.##"));
                chkZeroToStore.Visible = this._MemberInfo != null && cashPay + storePay + _bountyPay - _TotalAmount > 0;
            }
            else
            {
                lblZase.Text = string.Format("赊欠：¥ {0} ", ((_TotalAmount - _bountyPay) - (cashPay + storePay)).ToString("0.##"));
                chkZeroToStore.Visible = false;
            }
            //LoadActivity
            if (_MemberInfo != null)
            {
                // Activities are reloaded for the new due amount; a resize of the activity control
                // reaches the form through SetWindeowHeight once Load has wired it.
                ucActivityDataShow.LoadActivity(PrtActivityType.消费赠送, _TotalAmount);
            }
        }

        /// <summary>
        /// 设置活动控件显示之后窗口的高度
        /// </summary>
        /// <param name="activityControlHeight"></param>
        private void SetWindeowHeight(int activityControlHeight)
        {
            // Absolute rather than cumulative: every call rebuilds the height from the base
            // measured in Load, so repeated activity reloads do not add up.
            this.Height = _DefaultWindowHeight + activityControlHeight;
        }

        /// <summary>
        /// 当储值支付输入框内容改变后执行的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void txtStorePay_TextChanged(object sender, EventArgs e)
        {
            if (_IsSystemSetValue) return;
            // Cash is taken as typed here; only the stored-value figure is rounded and clamped in
            // this handler.
            decimal cashPay = this.txtCashPay.Text.ToDecimal();
            // The rounded value is compared with the box text further down, so a value changed
            // only by rounding is also written back.
            decimal storePay = ConvertHelper.RoundDecimal(txtStorePay.Text.ToDecimal());
            // Assumes a member card; the box is hidden when there is none. Negative or
            // above-balance input is reset to the full balance, then capped at due less bonus.
            // Balance 80, due 100, bonus 30: 90 becomes 80, then 70; −5 also ends at 70.
            if (storePay > _MemberCardInfo.remaining_value || storePay < decimal.Zero)
            {
                _IsSystemSetValue = true;
                txtStorePay.Text = _MemberCardInfo.remaining_value.ToString("0.##");
                _IsSystemSetValue = false;
                storePay = _MemberCardInfo.remaining_value;
            }
            // This second cap changes only the local value; the comparison that follows writes it
            // back into the box when either clamp changed it.
            if (storePay > _TotalAmount - _bountyPay)
            {
                storePay = _TotalAmount - _bountyPay;
            }
            // Guarded write so the corrected figure does not re-enter this handler.
            if (storePay != txtStorePay.Text.ToDecimal())
            {
                _IsSystemSetValue = true;
                txtStorePay.Text = storePay.ToString("0.##");
                _IsSystemSetValue = false;
            }
            // Same change-or-credit rule as in the other two handlers, using the freshly clamped
            // stored value.
            if (cashPay + storePay >= _TotalAmount - _bountyPay)
            {
                lblZase.Text = string.Format("找零：¥ {0} ", (cashPay + storePay + _bountyPay - _TotalAmount).ToString("0.##"));
                chkZeroToStore.Visible = this._MemberInfo != null && cashPay + storePay + _bountyPay - _TotalAmount > 0;
            }
            else
            {
                lblZase.Text = string.Format("赊欠：¥ {0} ", ((_TotalAmount - _bountyPay) - (cashPay + storePay)).ToString("0.##"));
                chkZeroToStore.Visible = false;
            }
        }

        /// <summary>
        /// 当现金输入框内容改变后执行的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void txtCashPay_TextChanged(object sender, EventArgs e)
        {
            if (_IsSystemSetValue) return;
            // Stored value is read without clamping here because its own handler already keeps
            // that box in range.
            decimal cashPay = ConvertHelper.RoundDecimal(txtCashPay.Text.ToDecimal());
            decimal storePay = txtStorePay.Text.ToDecimal();
            // Negative cash becomes 0. There is no upper bound; the excess shows as change.
            if (cashPay < 0) cashPay = 0;
            // The box is rewritten only when rounding or the zero floor changed the value, under
            // the guard.
            if (cashPay != txtCashPay.Text.ToDecimal())
            {
                _IsSystemSetValue = true;
                txtCashPay.Text = cashPay.ToString("0.##");
                _IsSystemSetValue = false;
            }
            // The amounts in this handler are formatted with decimal's default ToString rather
            // than the "0.##" pattern, so the value's own scale is shown.
            if (cashPay + storePay >= _TotalAmount - _bountyPay)
            {
                lblZase.Text = string.Format("找零：¥ {0} ", (cashPay + storePay + _bountyPay - _TotalAmount));
                chkZeroToStore.Visible = this._MemberInfo != null && cashPay + storePay + _bountyPay - _TotalAmount > 0;
            }
            else
            {
                lblZase.Text = string.Format("赊欠：¥ {0} ", ((_TotalAmount - _bountyPay) - (cashPay + storePay)));
                chkZeroToStore.Visible = false;
            }
        }

        /// <summary>
        /// 账户结算窗口加载后加载控件数据（经手人，支付方式）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmAccount_Load(object sender, EventArgs e)
        {
            //销售类型 默认零售
            txCbSaleType.SelectedIndex = 0;
            // Index 0 picks the first designer item in each list: 零售 for sale type and 个人 for
            // buyer type, which btnOK_Click saves as salestype 0 and store_membertype "1".
            cbStoreMemberType.SelectedIndex = 0;

            // One lookup per line for goods flagged restrictive. Any hit makes goodsList
            // non-empty, which turns on the ID and crop-site requirements at checkout. Single
            // quotes in the id are doubled so it stays inside the SQL literal.
            foreach (var item in _retailDetail)
            {
                var ajaxResult = LocalBussiness.Instance.BaseDataBusiness.GetGoodsList($@"goods_id='{(item.goods_id + "").Replace("'", "''")}' and   goods_restrictive='1'");
                // Each match is appended, so a goods id on two lines adds two entries; only
                // whether the list is empty is used later.
                goodsList.AddRange(ajaxResult.resultdata);
            }

            // The member-password panel starts hidden for both member and non-member layouts.
            panelMemberPassword.Visible = false;

            // The due label is written once from the constructor's total; in free-amount mode it
            // reads 0 and the txtSaleAmount handler does not update it.
            lblCostDiscount.Text = string.Format("应收：¥ {0} ", _TotalAmount.ToString("0.##"));

            // The layout is chosen by the card alone, but the member message below reads
            // _MemberInfo.member_name directly, so a card is expected to come with its member
            // record.
            if (_MemberCardInfo != null)
            {
                int overlYDistance = 60;
                // Shifts every form-level control below the stored-value box down 60. btnOK/btnEsc
                // are skipped because they are anchored to the bottom and follow the height change
                // further down. panel1 docks at Y 30, so the loop passes over it, and its children
                // (crop site, buyer type) are moved by hand below.
                foreach (Control control in this.Controls)
                {
                    if (control.Name == "btnOK" || control.Name == "btnEsc") continue;
                    if (control.Location.Y > txtStorePay.Location.Y)
                    {
                        control.Location = new Point(control.Location.X, control.Location.Y + overlYDistance);
                    }
                }
                // Moved after the loop because the loop compares against this box's Y; moving it
                // first would shift the threshold.
                txtStorePay.Location = new Point(txtStorePay.Location.X, txtStorePay.Location.Y + overlYDistance);
                // Hidden at the start; a payment handler shows it once a member has change.
                chkZeroToStore.Visible = false;

                // An ID already on the member record is prefilled and locked.
                if (_MemberInfo != null && !string.IsNullOrWhiteSpace(_MemberInfo?.identification?.Trim()))
                {
                    txtIDC.Text = _MemberInfo?.identification.Trim();
                    txtIDC.ReadOnly = true;
                }
                // The red markers for ID and crop site show only when the sale has restricted
                // goods.
                label13.Visible = lbRedAppliedCropSite.Visible = goodsList.Count > 0;

                // Name and phone are hidden for members, and btnOK_Click checks them only on the
                // non-member path.
                label1.Visible = txtUser.Visible = txtTel.Visible = false; //非零售客户需求暂时温和处理
                // label3 is the phone caption at this point; it is reused a few lines down as the
                // promotion caption.
                label3.Visible = btn_readCard.Visible = false;
                // label11 and label12 are the red required markers for name and phone.
                label11.Visible = label12.Visible = false;
                lbladdress.Visible = txtaddress.Visible = false;//设置地址不显示

                //身份证及地址向上移
                label9.Location = new Point(label9.Location.X, label9.Location.Y - 320);
                // The ID row gets 60 from the loop above and loses 320 here, a net move of 260
                // upward into the space left by the hidden name and phone rows.
                label13.Location = new Point(label13.Location.X, label13.Location.Y - 320);
                txtIDC.Location = new Point(txtIDC.Location.X, txtIDC.Location.Y - 320);
                // Buyer type and its caption sit inside panel1, which the loop passed over, so
                // they are moved down 60 by hand to match the controls the loop shifted.
                cbStoreMemberType.Location = new Point(cbStoreMemberType.Location.X, cbStoreMemberType.Location.Y + 60);
                label16.Location = new Point(label16.Location.X, label16.Location.Y + 60);

                // The crop-site row is also a panel1 child, so it gets only this move of 70 upward
                // and no loop shift.
                txtAppliedCropSite.Location = new Point(txtAppliedCropSite.Location.X, txtAppliedCropSite.Location.Y - 70);
                lbAppliedCropSite.Location = new Point(lbAppliedCropSite.Location.X, lbAppliedCropSite.Location.Y - 70);
                lbRedAppliedCropSite.Location = new Point(lbRedAppliedCropSite.Location.X, lbRedAppliedCropSite.Location.Y - 70);

                // The comment box is a form-level control already moved down 60 by the loop, so
                // this leaves it 110 above its designer position.
                txtComment.Location = new Point(txtComment.Location.X, txtComment.Location.Y - 170);
                label8.Location = new Point(label8.Location.X, label8.Location.Y - 170);
                label3.Visible = true;
                label3.Text = "消费赠送：";
                // The promotion caption is placed 3 pixels below wherever the comment box ended
                // up, and the activity control lines up with txtTel's X and this caption's Y.
                label3.Location = new Point(label3.Location.X, txtComment.Location.Y + txtComment.Height + 3);
                ucActivityDataShow.Visible = true;
                ucActivityDataShow.Location = new Point(txtTel.Location.X, label3.Location.Y);
                // The buttons move right 70 while the form grows by 100 each way; being
                // bottom-anchored, they also follow the height increase downward.
                btnOK.Location = new Point(btnOK.Location.X + 70, btnOK.Location.Y);
                btnEsc.Location = new Point(btnEsc.Location.X + 70, btnEsc.Location.Y);
                this.Width += 100;
                this.Height += 100;

                // Both member and card fields are read without null checks, so this line needs
                // both records.
                lblMemberMessage.Text = string.Format("会员：  {0} 账户余额：¥ {1} 欠款金额：¥ {3}",
                   this._MemberInfo.member_name, this._MemberCardInfo.remaining_value, this._MemberCardInfo.bounty_value, this._MemberCardInfo.owing_value);
                // Same visibility rule as the txtSaleAmount handler, here from the card passed in.
                if (_MemberCardInfo.bounty_value > 0)
                {
                    lblBountyPayText.Visible = true;
                    lblBountyPay.Visible = true;
                }
                else
                {
                    lblBountyPayText.Visible = false;
                    lblBountyPay.Visible = false;
                }
                // Bonus covers at most the amount due: a bonus of 50 on a 30 sale uses 30.
                if (_MemberCardInfo.bounty_value >= _TotalAmount)
                {
                    txTBonus.Text = _TotalAmount.ToString("0.##");
                    lblBountyPay.Text = _TotalAmount.ToString("0.##");
                    _bountyPay = _TotalAmount;
                }
                else
                {
                    txTBonus.Text = _MemberCardInfo.bounty_value.ToString("0.##");
                    lblBountyPay.Text = _MemberCardInfo.bounty_value.ToString("0.##");
                    _bountyPay = _MemberCardInfo.bounty_value;
                }
                // _bountyPay is set above first because the payment boxes' change handlers
                // subtract it. Prefill with due 100 and bonus 20: balance 50 → stored 50, cash 30;
                // balance of 80 or more → stored 80; balance 0 → cash 80.
                if (_MemberCardInfo.remaining_value >= _TotalAmount - _bountyPay)
                {
                    // These writes are not guarded, so each one fires its box's text-changed
                    // handler, which clamps the value and rebuilds lblZase.
                    txtStorePay.Text = (_TotalAmount - _bountyPay).ToString("0.##");
                }
                else
                {
                    if (_MemberCardInfo.remaining_value > 0)
                    {
                        txtStorePay.Text = _MemberCardInfo.remaining_value.ToString("0.##");
                        // Stored value is written before cash, so when the cash handler runs it
                        // already sees the stored amount and shows zero change.
                        txtCashPay.Text = (_TotalAmount - _bountyPay - _MemberCardInfo.remaining_value).ToString("0.##");
                    }
                    else
                    {
                        txtCashPay.Text = (_TotalAmount - _bountyPay).ToString("0.##");
                    }
                }

                // Loaded with the due amount; the resize callback is attached further down, after
                // _DefaultWindowHeight has been measured with this first load in place.
                ucActivityDataShow.LoadActivity(PrtActivityType.消费赠送, _TotalAmount);
            }
            else
            {
                // label11 and label12 are set visible again a few lines down, so in this branch
                // only label13 and the crop-site marker depend on goodsList.
                label11.Visible = label12.Visible = label13.Visible = lbRedAppliedCropSite.Visible = goodsList.Count > 0;

                // The bonus caption and box are moved and then hidden; non-members have no bonus.
                labBonus.Location = new Point(labBonus.Location.X, labBonus.Location.Y - 25);
                txTBonus.Location = new Point(txTBonus.Location.X, txTBonus.Location.Y - 25);
                label4.Visible = false;
                labBonus.Visible = false;
                txTBonus.Visible = false;
                // With the stored-value box hidden, a non-member can tender cash only.
                txtStorePay.Visible = false;
                chkZeroToStore.Visible = false;
                // btnOK_Click uses this label's visibility as its member test, so hiding it also
                // turns off the tender dialog for non-members.
                lblMemberMessage.Visible = false;
                // Name and phone markers are forced on for every non-member; the province check at
                // the end of Load can turn them off again.
                label11.Visible = label12.Visible = true;

                int overlYDistance = 90;
                // Same rule as the member branch, but upward by 90 to close the gap left by the
                // hidden stored-value and bonus rows. The hidden box still supplies the threshold
                // Y.
                foreach (Control control in this.Controls)
                {
                    if (control.Name == "btnOK" || control.Name == "btnEsc") continue;
                    if (control.Location.Y > txtStorePay.Location.Y)
                    {
                        control.Location = new Point(control.Location.X, control.Location.Y - overlYDistance);
                    }
                }
                // These panel1 children were not reached by the loop, so they move up by the same
                // 90 by hand.
                txtAppliedCropSite.Location = new Point(txtAppliedCropSite.Location.X, txtAppliedCropSite.Location.Y - overlYDistance);
                lbAppliedCropSite.Location = new Point(lbAppliedCropSite.Location.X, lbAppliedCropSite.Location.Y - overlYDistance);
                lbRedAppliedCropSite.Location = new Point(lbRedAppliedCropSite.Location.X, lbRedAppliedCropSite.Location.Y - overlYDistance);
                //购买类型上移
                cbStoreMemberType.Location = new Point(cbStoreMemberType.Location.X, cbStoreMemberType.Location.Y - overlYDistance);
                label16.Location = new Point(label16.Location.X, label16.Location.Y - overlYDistance);
                // Shrinking the form by the same 90 brings the bottom-anchored buttons up with the
                // rest.
                this.Height -= overlYDistance;
                // Unguarded, so txtCashPay_TextChanged runs and shows zero change for the full due
                // amount.
                txtCashPay.Text = _TotalAmount.ToString("0.##");
            }

            //绑定经手人
            var ajaxRetResult = LocalBussiness.Instance.BaseDataBusiness.GetEmployeeInfoList();
            var listEmp = new List<EmployeeModel>();
            if (ajaxRetResult.type == ResultType.正常)
            {
                listEmp.AddRange(ajaxRetResult.resultdata);
            }
            // Display and value members are set before DataSource, so the first binding already
            // shows names and holds employee ids.
            cmbSalesMan.DisplayMember = "emp_name";
            cmbSalesMan.ValueMember = "emp_id";
            cmbSalesMan.DataSource = listEmp;
            // Defaults to the logged-in employee. If the employee list fails to load, the list is
            // empty.
            cmbSalesMan.SelectedValue = GlobalData.LoginMessage.EmployeeID;

            // The base height excludes the activity control, and SetWindeowHeight adds the
            // control's height back. Height 800 with an empty control gives 660; a 200-high
            // control then gives 860.
            _DefaultWindowHeight = this.Height - ucActivityDataShow.Height - 140;//140 修正高度误差
            //活动设置窗口高度
            ucActivityDataShow.SetMainWindowHeight += new UCActivityDataShow.delMainWindow(SetWindeowHeight);

            // Runs last, so for any other province it overrides both branches and hides
            // label11/label12.
            if (!GlobalData.LoginMessage.province.Equals(144107180843401216))
            {
                label11.Visible = false;
                label12.Visible = false;
            }
        }

        /// <summary>
        /// 账户结算初始化数据（所有商品原价总计，实际支付，找零信息）
        /// </summary>
        /// <param name="memberInfo">会员信息</param>
        /// <param name="memberCardInfo">会员账户信息</param>
        /// <param name="retailDetail">零售详单</param>
        /// <param name="listGoodsMKTDetail">促销信息</param>
        /// <param name="listRetailQrCode">二维码</param>
        /// <param name="totalDiscountRate">整单折扣率</param>
        /// <param name="noSmallChange">抹零金额</param>
        /// <param name="goodsExecute">更具体的信息</param>
        public FrmAccount(mb_member_infoEntity memberInfo,
            mb_cardEntity memberCardInfo,
            List<RetailDetailEntity> retailDetail,
            List<MKTGoodsDetailEntity> listGoodsMKTDetail,
            List<so_retail_codeEntity> listRetailQrCode,
            decimal totalDiscountRate,
            decimal noSmallChange,
            List<prt_goods_activity_executeEntity> goodsExecute)
            : this()
        {
            // A null detail list is treated as empty, which switches to free-amount mode:
            // txtSaleAmount is shown and all totals stay 0 until an amount is typed.
            if (retailDetail == null) retailDetail = new List<RetailDetailEntity>();
            this._MemberInfo = memberInfo;
            this._MemberCardInfo = memberCardInfo;
            this._retailDetail = retailDetail;
            this._listGoodsMKTDetail = listGoodsMKTDetail;
            this._retailQrCode = listRetailQrCode;
            // All passed lists are kept by reference and handed unchanged to SaveRetailBillCheck
            // in btnOK_Click.
            this._GoodsExecute = goodsExecute;

            // The rate is a percentage of the price after line discounts; the erase amount is
            // subtracted last and saved as the bill's erase field.
            this._totalDiscountRate = totalDiscountRate;
            this._noSmallChange = noSmallChange;
            if (_retailDetail.Count == 0)
            {
                // In line mode this box keeps its hidden designer state, so the amount comes only
                // from the lines.
                txtSaleAmount.Visible = true;
                this._Amount = 0;
                this._SingleDiscountAmount = 0;
                this._TotalDiscountAmount = 0;
                this._TotalAmount = 0;
            }
            else
            {
                // Worked case: sales 200 and line discounts 20 leave 180; at rate 90 the rounded
                // payable part is 162, so the whole-bill discount is 18; with erase 2 the amount
                // due is 200 − 20 − 18 − 2 = 160.
                this._Amount = _retailDetail.Sum(T => T.sale_amount);
                //所有商品减免的金额 
                this._SingleDiscountAmount = _retailDetail.Sum(T => T.discount_amount);
                //整单折扣（（所有商品 -商品打折之后的金额）* 整单折扣）
                this._TotalDiscountAmount = _Amount - this._SingleDiscountAmount - ConvertHelper.RoundDecimal((_Amount - this._SingleDiscountAmount) * this._totalDiscountRate / 100);
                //实际的销售额
                this._TotalAmount = this._Amount - this._SingleDiscountAmount - this._TotalDiscountAmount - this._noSmallChange;
            }
        }

        /// <summary>
        /// 结算确定操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Without detail lines the amount comes from txtSaleAmount and must be positive.
            if (_retailDetail.Count == 0 && _TotalAmount <= 0)
            {
                ShowAutoCloseMessage("请输入大于O的金额！");
                txtSaleAmount.Focus();
                return;
            }

            // The boxes are read as text at click time; for non-members the hidden stored-value
            // box supplies the stored figure.
            decimal cashPay = this.txtCashPay.Text.ToDecimal();
            decimal storePay = this.txtStorePay.Text.ToDecimal();
            // Passed to FrmCashShow as its last argument; the recharge step below reads the
            // checkbox again rather than this copy.
            bool calc = this.chkZeroToStore.Checked;


            // lblMemberMessage is visible only for members, so the tender dialog appears only for
            // member sales whose tender differs from the amount due, in either direction.
            // Cancelling it aborts the save.
            if (lblMemberMessage.Visible && cashPay + storePay +_bountyPay- _TotalAmount!=0)
            {
                // The second argument is the signed difference: a tender of 110 on due 100 passes
                // 10, a tender of 90 passes −10.
                FrmCashShow frm = new FrmCashShow(cashPay, cashPay + storePay + _bountyPay - _TotalAmount, BillType.付款单, storePay, calc);
                if (frm.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
            }

            // At most one of these becomes non-zero. owingMoney holds the shortfall when the
            // tender is below the amount due, and zase holds the change when it is above. Both
            // stay 0 on an exact tender.
            decimal owingMoney = 0;
            decimal zase = 0;
            if (cashPay + storePay + _bountyPay - _TotalAmount < 0)
            {
                owingMoney = _TotalAmount - (cashPay + storePay + _bountyPay);
            }
            else
            {
                // Worked case: due 100, bonus 20, stored 50, cash 40 gives change 10; with cash 20
                // it gives a shortfall of 10 instead.
                zase = cashPay + storePay + _bountyPay - _TotalAmount;
            }

            // Account binding is checked only for the tender types actually used.
            if (cashPay > 0 && GlobalData.LoginMessage.cash_id <= 0)
            {
                ShowAutoCloseMessage("尚未绑定现金账户！");
                return;
            }

            if (storePay > 0 && GlobalData.LoginMessage.member_pay_id <= 0)
            {
                ShowAutoCloseMessage("尚未绑定会员支付账户！");
                return;
            }

            // 零售 saves salestype 0 and any other choice saves 1; an empty sale type stops the save
            // with a message.
            string salestype = txCbSaleType.SelectedItem?.ToString();
            if (salestype.IsEmpty())
            {
                ShowAutoCloseMessage("销售类型不能为空");
                return;
            }

            //购买人类型
            string storeMemberType = cbStoreMemberType.SelectedItem?.ToString();
            // 个人 is saved as "1", 种植单位 as "2" and any other item as "3"; an empty buyer type stops
            // the save.
            if (storeMemberType.IsEmpty())
            {
                ShowAutoCloseMessage("购买人类型不能为空");
                return;
            }

            //零售主单数据
            RetailEntity retail = new RetailEntity
            {
                salesman = cmbSalesMan.SelectedValue.ToLong(),
                salestype = salestype == "零售" ? 0 : 1,
                explain = this.txtComment.Text,
                discount_rate = _totalDiscountRate,
                erase = _noSmallChange,
                zase = zase,
                stock_id = GlobalData.LoginMessage.StockID,
                member_id = _MemberInfo == null ? 0 : _MemberInfo.member_id,
                shop_id = GlobalData.LoginMessage.ShopID,
                department_id = GlobalData.LoginMessage.DepartmentID,
                org_id = GlobalData.LoginMessage.OrganizationID,
                accout_id = GlobalData.LoginMessage.cash_id,
                bounty = _bountyPay,
                applied_crop_site= txtAppliedCropSite.Text,
                store_membertype= storeMemberType=="个人"?"1": storeMemberType == "种植单位" ?"2":"3"
                
            };
            // The province id is read once for the identity checks below; the header above already
            // holds the bonus used, change and erase, while the shortfall goes to the save call
            // separately.
            long Province = GlobalData.LoginMessage.province;

            //支付明细
            List<RetailAccountEntity> listAccount = new List<RetailAccountEntity>();

            // Lines are added only for positive amounts, so a sale fully covered by bonus has no
            // account line.
            if (storePay > 0)
            {
                listAccount.Add(new RetailAccountEntity
                {
                    account_id = GlobalData.LoginMessage.member_pay_id,
                    org_id = GlobalData.LoginMessage.OrganizationID,
                    pay_method = (int)PaymentMethod.储值卡支付,
                    pay_amount = storePay
                });
            }
            // Change comes off the cash line: due 100, stored 60, cash 50 gives change 10 and a
            // cash line of 40, so the lines plus bonus add up to the amount due.
            cashPay = cashPay - zase;
            if (cashPay > 0)
            {
                listAccount.Add(new RetailAccountEntity
                {
                    account_id = GlobalData.LoginMessage.cash_id,
                    org_id = GlobalData.LoginMessage.OrganizationID,
                    pay_method = (int)PaymentMethod.现金支付,
                    pay_amount = cashPay
                });
            }

            // Declared outside the branches because the success path below reads them after the
            // save.
            AjaxResult<ParameterModel.SaveBillCheckParam> ajaxRetResult = null;
            AjaxResult<List<prt_activity_executeEntity>> ajaxRetResultActivityExcute = null;
            // Stays null for members; only the non-member path fills it.
            RetailCustomerEntity retailCustomerInfo = null;
            if (_MemberInfo != null)
            {
                //限用农药验证身份证
                if (goodsList.Count > 0)
                {
                    // For members only the ID number is required; the name and phone boxes are
                    // hidden for members in Load.
                    if (string.IsNullOrEmpty(txtIDC.Text))
                    {
                        ShowAutoCloseMessage("该单据存在限制性农药，请输入客户身份证号码");
                        txtIDC.Focus();
                        return;
                    }
                    // The ID number must be present and pass ValidateUtil.IsIdCard; either failure
                    // focuses the box and stops the save.
                    if (!ValidateUtil.IsIdCard(txtIDC.Text))
                    {
                        ShowAutoCloseMessage("请输入正确的客户身份证号码！");
                        txtIDC.SelectAll();
                        txtIDC.Focus();
                        return;
                    }
                    //西藏版本要求不为空
                    if (Province.Equals(144107180843401216))
                    {
                        if (string.IsNullOrEmpty(txtAppliedCropSite.Text))
                        {
                            ShowAutoCloseMessage("该单据存在限制性农药，请输入施用作物");
                            txtAppliedCropSite.SelectAll();
                            txtAppliedCropSite.Focus();
                            return;
                        }
                    }
                }
                //判断身份证修改
                if (_MemberInfo.identification != null)
                {
                    // A changed ID is written back to the member through AddMember before the bill
                    // is saved. Load locks the box when the record already has a non-blank ID, so
                    // this mostly applies to an empty or blank stored ID; a null ID is not updated
                    // here.
                    if (!_MemberInfo.identification.Equals(txtIDC.Text.Trim()))
                    {
                        _MemberInfo.identification = txtIDC.Text.Trim();
                        MemberBusiness.Instance.AddMember(_MemberInfo, _MemberCardInfo);
                    }
                }
            }
            else
            {
                // In this province, name and phone are required for every non-member sale, whether
                // or not restricted goods are included.
                if (Province.Equals(144107180843401216))
                {
                    if (string.IsNullOrEmpty(txtUser.Text))
                    {
                        ShowAutoCloseMessage("请输入客户姓名");
                        txtUser.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(txtTel.Text))
                    {
                        ShowAutoCloseMessage("请输入客户电话");
                        txtTel.Focus();
                        return;
                    }
                    if (!ValidateUtil.IsPhone(txtTel.Text))
                    {
                        ShowAutoCloseMessage("请输入正确的客户电话！");
                        txtTel.SelectAll();
                        txtTel.Focus();
                        return;
                    }
                }
                // In that province the name and phone were already checked above; this block
                // repeats them with restricted-goods wording and then adds the ID and crop-site
                // checks.
                if (goodsList.Count > 0)
                {
                    if (string.IsNullOrEmpty(txtUser.Text))
                    {
                        ShowAutoCloseMessage("该单据存在限制性农药，请输入客户姓名");
                        txtUser.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(txtTel.Text))
                    {
                        ShowAutoCloseMessage("该单据存在限制性农药，请输入客户电话");
                        txtTel.Focus();
                        return;
                    }
                    if (!ValidateUtil.IsPhone(txtTel.Text))
                    {
                        ShowAutoCloseMessage("请输入正确的客户电话！");
                        txtTel.SelectAll();
                        txtTel.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(txtIDC.Text))
                    {
                        ShowAutoCloseMessage("该单据存在限制性农药，请输入客户身份证号码");
                        txtIDC.Focus();
                        return;
                    }
                    if (!ValidateUtil.IsIdCard(txtIDC.Text))
                    {
                        ShowAutoCloseMessage("请输入正确的客户身份证号码！");
                        txtIDC.SelectAll();
                        txtIDC.Focus();
                        return;
                    }
                    //西藏版本要求不为空
                    if (Province.Equals(144107180843401216))
                    {
                        if (string.IsNullOrEmpty(txtAppliedCropSite.Text))
                        {
                            ShowAutoCloseMessage("该单据存在限制性农药，请输入施用作物");
                            txtAppliedCropSite.SelectAll();
                            txtAppliedCropSite.Focus();
                            return;
                        }
                    }
                }

                // Built for every non-member sale, even with all fields empty. It is passed with
                // the bill and later put on the receipt.
                retailCustomerInfo = new RetailCustomerEntity
                {
                    retail_customer_name = txtUser.Text,
                    retail_customer_tel = txtTel.Text,
                    identification = txtIDC.Text,
                    address_detail=txtaddress.Text
                };
            }

            // The customer entity is null for members, and owingMoney carries any shortfall; a
            // failed result leaves the dialog open with the returned message.
            ajaxRetResult = RetailBusiness.Instance.SaveRetailBillCheck(retail, _retailDetail,
                listAccount, _listGoodsMKTDetail, _retailQrCode, owingMoney, null,
                retailCustomerInfo, _GoodsExecute);

            if (ajaxRetResult.type == ResultType.正常)
            {

                //监管平台
                SetGmpData(retail, ajaxRetResult.resultdata);
                // The sale goes on whatever this returns.
                // 离线结算时后台不可达：不上报回收报表（否则连接异常使结算窗口停住）
                if (!ajaxRetResult.IsOffLine) SetRecycleReportData(_retailDetail);
                // Asks for online retrieval only when the save itself was online.
                var ajaxRetResultRetailget = RetailBusiness.Instance.RetailBillDataGet(ajaxRetResult.resultdata.retail.retail_id, !ajaxRetResult.IsOffLine);

                // The saved bill is fetched again for printing and promotions; a null or failed
                // fetch skips those and SMS but still reaches the recharge and success steps.
                if (ajaxRetResultRetailget != null && ajaxRetResultRetailget.type == ResultType.正常)
                {
                    // Promotions run only online and only when the activity control holds data.
                    // They receive _TotalAmount, the amount due that the activities were loaded
                    // with, or the typed amount when there are no lines.
                    if (!ajaxRetResult.IsOffLine)
                    {                   
                        if (ucActivityDataShow.ActivityData != null && ucActivityDataShow.ActivityData.Count > 0)
                        {
                            ajaxRetResultActivityExcute = ActivityBusiness.Instance.ExcuteActivity(retail.salesman, GlobalData.LoginMessage.StockID, ajaxRetResultRetailget.resultdata.retail.retail_id, ajaxRetResultRetailget.resultdata.retail.member_id, GlobalData.LoginMessage.DepartmentID, (int)ObjType.零售终端, _TotalAmount, ucActivityDataShow.ActivityData);
                            if (ajaxRetResultActivityExcute != null && ajaxRetResultActivityExcute.type == ResultType.正常)
                            {
                                // Member data is refreshed only after a successful promotion run,
                                // and the given items are then attached to the ticket data before
                                // printing.
                                BaseDataUpdate.Instance.ReloadMemberData(new List<long>() { retail.member_id });
                                var activityByMainBillId = ActivityBusiness.Instance.GetActivityByMainBillId(ajaxRetResult.resultdata.retail.retail_id);
                                if (activityByMainBillId != null)
                                    ajaxRetResultRetailget.resultdata.activityGiveData = activityByMainBillId.resultdata;
                            }
                        }
                    }
                    // Printing runs through CrossThreadCalls on the form. Customer info is
                    // attached only for non-members.
                    this.CrossThreadCalls(this, () =>
                    {
                        if (retailCustomerInfo != null)
                        {
                            ajaxRetResultRetailget.resultdata.retailCustomerInfo = retailCustomerInfo;
                        }
                        PrintHelper.Instance.PrintRetailTicket(ajaxRetResultRetailget.resultdata, false);
                    });


                    if (!ajaxRetResult.IsOffLine)
                    {
                        if (ajaxRetResult.resultdata.retail.member_id > 0 && ajaxRetResultRetailget.resultdata.memberValueChangeLog != null)
                        {

                            // SMS runs on a background thread so the dialog is not held up, and a
                            // background thread does not keep the process alive on exit. It is
                            // sent only for online member sales with a value-change log and with
                            // consumption SMS switched on.
                            Thread thread = new Thread(() =>
                            {
                                // The SMS setting is read when the thread runs, not when it is
                                // created.
                                if (GlobalData.SmsSetting != null && GlobalData.SmsSetting.is_sms_consumption == 1)//短信
                                {
                                    // Paid amount and remaining balance come from the fetched bill
                                    // and its value-change log.
                                    SmsBusiness.Instance.Consumption(_MemberInfo, GlobalData.LoginMessage.ShopID, GlobalData.LoginMessage.ShopName,
                                        ajaxRetResultRetailget.resultdata.retail.paid_in, ajaxRetResultRetailget.resultdata.memberValueChangeLog.remaining_value);
                                }
                            });
                            thread.IsBackground = true;
                            thread.Start();
                        }
                    }
                }
                // Change goes to stored value only for a member with change and the box ticked.
                // The designer ticks the box by default.
                if (_MemberInfo != null && zase > decimal.Zero && chkZeroToStore.Checked)
                {
                    // The recharge dialog is modal and opens before the success message, carrying
                    // only the change amount.
                    FrmMemberRecharge frmRecharge = new FrmMemberRecharge(_MemberInfo, zase, true);
                    frmRecharge.ShowDialog();
                }
                Console.WriteLine("    this.ShowAutoCloseMessage(\"结算成功！\");");

                // Offline saves skip promotions, SMS and the trade-data notice.
                if (ajaxRetResult.IsOffLine) ShowAutoCloseMessage("离线结算成功！");
                else
                {
                    // A null promotion result means no promotion ran, which counts as plain
                    // success.
                    if (ajaxRetResultActivityExcute != null && ajaxRetResultActivityExcute.type != ResultType.正常)
                    {
                        ShowAutoCloseMessage("结算成功但消费赠送失败！");
                    }
                    else
                    {
                        ShowAutoCloseMessage("结算成功！");
                    }
                    // Failures of the trade-data notice are logged so they cannot stop the dialog
                    // from returning OK.
                    try
                    {
                        SystemNoticeEvent.NoticeUpdateTodayTradeDataEvent();
                    }
                    catch (Exception ex)
                    {
                        LogFactory.GetLogger(GetType()).Error(ex);

                    }
                }
                // Setting DialogResult closes the modal dialog when this handler returns. On the
                // failure branch the dialog stays open for correction.
                DialogResult = DialogResult.OK;
                // DialogResult is already OK, but the goods-update notice still runs before the
                // handler returns and the dialog closes.
                SystemNoticeEvent.NoticeGoodsUpdate();
            }
            else
            {
                Warning(ajaxRetResult.message);
                return;
            }
        }

        /// <summary>
        /// 回收产品零售商报表数据
        /// </summary>
        /// <param name="listEntity"></param>
        private bool SetRecycleReportData(List<RetailDetailEntity> listEntity)
        {
            // One report row per sale: the sum of base quantities over all lines, against the
            // member or a placeholder retail customer.
            RecycleReportEntity reportEntity = new RecycleReportEntity();
            decimal goodsQty = 0;
            // Unit conversions for the whole organization are fetched once per call and searched
            // for each line.
            var retMultiUnit = LocalBussiness.Instance.GoodsBusiness.GoodsMultiUnitsList(GlobalData.LoginMessage.OrganizationID);
            foreach (var item in listEntity)
            {
                // Base quantity = line qty × conversion rate of the matching goods/unit pair. No
                // match, or an empty unit list, counts as 0. Three of a unit with rate 12 → 36.
                var qty = retMultiUnit.resultdata != null && retMultiUnit.resultdata.Count > 0 ? retMultiUnit.resultdata.Where(t => t.goods_id == item.goods_id && t.unit_id == item.unit_id).FirstOrDefault() == null ? 0 : decimal.Parse(retMultiUnit.resultdata.Where(t => t.goods_id == item.goods_id && t.unit_id == item.unit_id).FirstOrDefault().conversion_rate.ToString()) : 0;
                goodsQty += item.qty * qty;
            }
            // Non-members are reported under a fixed placeholder name with "-" as the phone.
            reportEntity.member_id = _MemberInfo == null ? 0 : _MemberInfo.member_id;
            reportEntity.member_name = _MemberInfo == null ? "零售客户" : _MemberInfo.member_name;
            reportEntity.member_tel = _MemberInfo == null ? "-" : _MemberInfo.member_tel;
            reportEntity.org_id = GlobalData.LoginMessage.OrganizationID;
            reportEntity.shop_id = GlobalData.LoginMessage.ShopID;
            // Only the sales quantity is reported here; the recycled quantity is 0.
            reportEntity.recycle_qty = 0;
            reportEntity.sale_qty = goodsQty;
            var result = RecycleBusiness.Instance.SaveRecycleReportData(reportEntity);
            // Returns true only for a successful call with a positive result; btnOK_Click does not
            // look at the return value.
            return result != null && result.type == ResultType.正常 && result.resultdata > 0;
        }

        /// <summary>
        /// 取消操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEsc_Click(object sender, EventArgs e)
        {
            // Setting Cancel on a modal form closes it and returns Cancel to the caller.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 判断会员输入的密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMemberPassword_Click(object sender, EventArgs e)
        {
            if (_MemberInfo == null)
            {
                ShowAutoCloseMessage("非会员无需密码！");
            }

            txtMemberPassword.Focus();

            // The result is kept in _IsMemberPasswordPass; errors from the check are shown as a
            // warning.
            try
            {
                var memberPassword = _MemberInfo.password;
                // The member's stored password and the fixed arguments shown go to the
                // cipher-keyboard helper, which returns whether verification passed.
                bool status = CipherKeyboardOpreation.PasswordVerification(memberPassword, 15, "md5");

                // Success sets the flag and shows a message; a failed match only clears the flag,
                // with no message.
                if (status)
                {
                    _IsMemberPasswordPass = true;

                    ShowAutoCloseMessage("验证成功！");
                    return;
                }
                else
                {
                    _IsMemberPasswordPass = false;
                }
            }
            catch (Exception ex)
            {
                Warning(ex.Message);
            }
        }

        #region 监管平台上传数据

        /// <summary>
        /// 组装监管平台上传所需数据
        /// </summary>
        private async void SetGmpData(RetailEntity retail, ParameterModel.SaveBillCheckParam resultdata)
        {
            // Exceptions from the lookups or the upload are logged here and never reach the
            // caller.
            try
            {
                // City and district names are looked up once per call from the login's area ids
                // and used for every line.
                string city = BaseDataHeper.Instance.GetAreaNameByAreaID(GlobalData.LoginMessage.city);
                string district = BaseDataHeper.Instance.GetAreaNameByAreaID(GlobalData.LoginMessage.district);

                // One upload per sale line, built from the goods, brand, category and toxicity
                // data looked up for that line.
                foreach (var detail in _retailDetail)
                {
                    var goods = BaseDataHeper.Instance.GetGoodsEntity(detail.goods_id);
                    var xlbData = BaseDataHeper.Instance.GetGoodsCategoryEntity(goods.goods_class_id);


                    // The detail id is taken by position, using this line's index in _retailDetail
                    // into the saved detail list, so both lists are expected in the same order;
                    // the time comes from the first saved account line.
                    GMP.NZSaleModel sale = new GMP.NZSaleModel
                    {
                        INFONUM_ = resultdata.listRetailDetail[_retailDetail.IndexOf(detail)].retail_detail_id.ToString(),
                        XS_COUNT = detail.qty.ToString(),
                        XS_PRICE = detail.sale_price.ToString(),
                        XS_DANJBH = retail.bill_code == null ? "" : retail.bill_code.ToString(),
                        XS_DOTIME = resultdata.listRetailAccount[0].createdtime.ToLong().ToDateTimeFromTimeStamp().ToString(),
                        XS_CHANPMC = goods.goods_name,
                        XS_FULLNAME = goods.goods_name,
                        XS_SHENGCDW = BaseDataHeper.Instance.GetGoodsBrandName(goods.brand_id),
                        XS_ZHUYYW = BaseDataHeper.Instance.GetFirstGoodsCategoryName(goods.goods_class_id),
                        XS_CHANPSX = xlbData == null ? "" : xlbData.goods_category_name,
                        XS_NONGZDNAME = GlobalData.LoginMessage.ShopName,
                        XS_NONGZDCITY = city,
                        XS_NONGZDCOUNTY = district,
                        XS_CHANPBM = goods.goods_code,
                        XS_JIX = goods.dosage_forms,
                        XS_GUIG = goods.goods_spec,
                        XS_DUX = goods.toxicity_grade_id != null ? BaseDataHeper.Instance.GetGoodsToxicityGradeName(goods.toxicity_grade_id.Value) : string.Empty
                    };
                    // Each line's upload is awaited before the next one starts, so lines go out in
                    // order. Because the method is async void, btnOK_Click carries on once the
                    // first await is reached.
                    await AsyncLib.Work(() =>
                    {
                        // The sale record is serialized to JSON with Newtonsoft.Json and sent on a
                        // worker through AsyncLib.Work with the city and district names.
                        WebBussiness.Instance.GetGmpBusiness.SetGmpData(Newtonsoft.Json.JsonConvert.SerializeObject(sale),
                       1, city, district, "", "", null);
                    });
                }
            }
            catch (Exception ex)
            {
                // Logged under the AsyncLib type with a fixed prefix, so a failed upload leaves
                // the finished sale as it is.
                LogFactory.GetLogger(typeof(AsyncLib)).Error("销售完成后向监管平台发送数据出现异常，详细信息：" + ex.Message, ex);
            }
        }
        #endregion

        /// <summary>
        /// 读卡获取身份信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_readCard_Click(object sender, EventArgs e)
        {
            // Reader type comes from GlobalData.IdCardNum. Read errors are only logged, and a
            // failed read leaves the fields as they are.
            IDCardInfo cardInfo = null;
            try
            {
                //获取身份证读卡器类型
                IDCardType readerType = (IDCardType)GlobalData.IdCardNum;

                //获取IDCard对应的操作接口
                OBTEDEX.Equipment.IIDCard.IIDCardOpreation operate = OBTEDEX.Equipment.Factory.IDCard.Instance.GetIIDCardOpreation(readerType);

                //读取卡信息
                if (operate != null) cardInfo = operate.ReadIDCard();
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(GetType()).Error(ex);
            }

            if (cardInfo != null)
            {
                // Only a successful read reaches the UI update; a null result leaves the boxes as
                // they are.
                IdcardDealWith_ReadICCardComplete(cardInfo);
            }
        }

        /// <summary>
        /// Fills the boxes from an IDCardInfo read by btn_readCard_Click.
        /// </summary>
        private void IdcardDealWith_ReadICCardComplete(IDCardInfo cardInfo)
        {
            // Goes through CrossThreadCalls, so it can be called off the UI thread. It fills ID,
            // name and address, including boxes hidden for members.
            this.CrossThreadCalls(this, ()=>
            {
                if (cardInfo != null)
                {
                    txtIDC.Text = cardInfo.IDC;
                    txtUser.Text = cardInfo.Name;
                    txtaddress.Text = cardInfo.Address;
                }
            });
        }

        /// <summary>
        /// 释放界面资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Designer-style cleanup: the container built in InitializeComponent is disposed with
            // the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 代码生成

        /// <summary>
        /// Creates the controls at their designer positions; Load moves them by relative amounts,
        /// so changing a designer Y here changes where the control ends up after Load. The designer
        /// state also matters: chkZeroToStore starts ticked, txtSaleAmount and the bonus row start
        /// hidden, txTBonus is read-only, and the activity control starts hidden at zero height.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblCostDiscount = new System.Windows.Forms.Label();
            this.lblZase = new System.Windows.Forms.Label();
            this.chkZeroToStore = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXCheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblMemberMessage = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnMemberPassword = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.txtStorePay = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.txtCashPay = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.txtMemberPassword = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.cmbSalesMan = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtComment = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnEsc = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnOK = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.panelMemberPassword = new System.Windows.Forms.Panel();
            this.txtSaleAmount = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.txtUser = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTel = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtIDC = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btn_readCard = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.txtaddress = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.lbladdress = new System.Windows.Forms.Label();
            this.lblBountyPayText = new System.Windows.Forms.Label();
            this.lblBountyPay = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbRedAppliedCropSite = new System.Windows.Forms.Label();
            this.txtAppliedCropSite = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.lbAppliedCropSite = new System.Windows.Forms.Label();
            this.labBonus = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txTBonus = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.toolTipID = new System.Windows.Forms.ToolTip(this.components);
            this.txCbSaleType = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cbStoreMemberType = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.ucActivityDataShow = new OBTEDEX.WindowsPOS.Client.BaseData.UCActivityDataShow();
            this.panelMemberPassword.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // lblCostDiscount
            //
            this.lblCostDiscount.AutoSize = true;
            this.lblCostDiscount.BackColor = System.Drawing.Color.White;
            this.lblCostDiscount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblCostDiscount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
            this.lblCostDiscount.Location = new System.Drawing.Point(47, 54);
            this.lblCostDiscount.Name = "lblCostDiscount";
            this.lblCostDiscount.Size = new System.Drawing.Size(58, 21);
            this.lblCostDiscount.TabIndex = 2;
            this.lblCostDiscount.Text = "应收：";
            //
            // lblZase
            //
            this.lblZase.AutoSize = true;
            this.lblZase.BackColor = System.Drawing.Color.White;
            this.lblZase.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblZase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
            this.lblZase.Location = new System.Drawing.Point(47, 87);
            this.lblZase.Name = "lblZase";
            this.lblZase.Size = new System.Drawing.Size(123, 21);
            this.lblZase.TabIndex = 2;
            this.lblZase.Text = "找零：   ¥ 0.00 ";
            //
            // chkZeroToStore
            //
            this.chkZeroToStore.AutoSize = true;
            this.chkZeroToStore.BackColor = System.Drawing.Color.White;
            this.chkZeroToStore.BoxSize = new System.Drawing.Size(20, 20);
            this.chkZeroToStore.Checked = true;
            this.chkZeroToStore.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkZeroToStore.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkZeroToStore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkZeroToStore.Location = new System.Drawing.Point(215, 87);
            this.chkZeroToStore.MinimumSize = new System.Drawing.Size(20, 20);
            this.chkZeroToStore.Name = "chkZeroToStore";
            this.chkZeroToStore.Size = new System.Drawing.Size(109, 25);
            this.chkZeroToStore.TabIndex = 1;
            this.chkZeroToStore.Text = "零钱转储值";
            this.chkZeroToStore.UseVisualStyleBackColor = false;
            //
            // label2
            //
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label2.Location = new System.Drawing.Point(30, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(450, 1);
            this.label2.TabIndex = 4;
            //
            // lblMemeberMessage
            //
            this.lblMemberMessage.AutoSize = true;
            this.lblMemberMessage.BackColor = System.Drawing.Color.White;
            this.lblMemberMessage.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblMemberMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMemberMessage.Location = new System.Drawing.Point(79, 137);
            this.lblMemberMessage.Name = "lblMemberMessage";
            this.lblMemberMessage.Size = new System.Drawing.Size(251, 21);
            this.lblMemberMessage.TabIndex = 2;
            this.lblMemberMessage.Text = "会员：  示例会员 储值余额：¥ 0.00 ";
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label4.Location = new System.Drawing.Point(46, 184);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 21);
            this.label4.TabIndex = 5;
            this.label4.Text = "余额扣费： ";
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label5.Location = new System.Drawing.Point(46, 223);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 21);
            this.label5.TabIndex = 5;
            this.label5.Text = "现金收款： ";
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label6.Location = new System.Drawing.Point(19, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 21);
            this.label6.TabIndex = 5;
            this.label6.Text = "消费密码： ";
            //
            // btnMemberPassword
            //
            this.btnMemberPassword.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnMemberPassword.BaseColor = System.Drawing.Color.Transparent;
            this.btnMemberPassword.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnMemberPassword.BorderWidth = 0;
            this.btnMemberPassword.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.keyboard;
            this.btnMemberPassword.Location = new System.Drawing.Point(378, 9);
            this.btnMemberPassword.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnMemberPassword.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnMemberPassword.Name = "btnMemberPassword";
            this.btnMemberPassword.Radius = 4;
            this.btnMemberPassword.Size = new System.Drawing.Size(23, 30);
            this.btnMemberPassword.TabIndex = 1;
            this.btnMemberPassword.UseVisualStyleBackColor = true;
            this.btnMemberPassword.Click += new System.EventHandler(this.btnMemberPassword_Click);
            //
            // txtStorePay
            //
            this.txtStorePay.BackColor = System.Drawing.Color.Transparent;
            this.txtStorePay.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtStorePay.CornerRadius = 2;
            this.txtStorePay.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtStorePay.ForeColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.txtStorePay.HeightLightBolorColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.txtStorePay.Image = null;
            this.txtStorePay.ImageSize = new System.Drawing.Size(0, 0);
            this.txtStorePay.Location = new System.Drawing.Point(144, 179);
            this.txtStorePay.Name = "txtStorePay";
            this.txtStorePay.Padding = new System.Windows.Forms.Padding(2);
            this.txtStorePay.PasswordChar = '\0';
            this.txtStorePay.Required = false;
            this.txtStorePay.Size = new System.Drawing.Size(280, 35);
            this.txtStorePay.TabIndex = 2;
            //
            // txtCashPay
            //
            this.txtCashPay.BackColor = System.Drawing.Color.Transparent;
            this.txtCashPay.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtCashPay.CornerRadius = 2;
            this.txtCashPay.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCashPay.ForeColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.txtCashPay.HeightLightBolorColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.txtCashPay.Image = null;
            this.txtCashPay.ImageSize = new System.Drawing.Size(0, 0);
            this.txtCashPay.Location = new System.Drawing.Point(144, 217);
            this.txtCashPay.Name = "txtCashPay";
            this.txtCashPay.Padding = new System.Windows.Forms.Padding(2);
            this.txtCashPay.PasswordChar = '\0';
            this.txtCashPay.Required = false;
            this.txtCashPay.Size = new System.Drawing.Size(280, 35);
            this.txtCashPay.TabIndex = 3;
            //
            // txtMemberPassword
            //
            this.txtMemberPassword.BackColor = System.Drawing.Color.Transparent;
            this.txtMemberPassword.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtMemberPassword.CornerRadius = 2;
            this.txtMemberPassword.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtMemberPassword.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMemberPassword.HeightLightBolorColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.txtMemberPassword.Image = null;
            this.txtMemberPassword.ImageSize = new System.Drawing.Size(0, 0);
            this.txtMemberPassword.Location = new System.Drawing.Point(120, 3);
            this.txtMemberPassword.Name = "txtMemberPassword";
            this.txtMemberPassword.Padding = new System.Windows.Forms.Padding(2);
            this.txtMemberPassword.PasswordChar = '*';
            this.txtMemberPassword.Required = false;
            this.txtMemberPassword.Size = new System.Drawing.Size(243, 35);
            this.txtMemberPassword.TabIndex = 0;
            //
            // cmbSalesMan
            //
            this.cmbSalesMan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSalesMan.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmbSalesMan.FormattingEnabled = true;
            this.cmbSalesMan.Location = new System.Drawing.Point(144, 257);
            this.cmbSalesMan.Name = "cmbSalesMan";
            this.cmbSalesMan.Size = new System.Drawing.Size(281, 28);
            this.cmbSalesMan.TabIndex = 5;
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label7.Location = new System.Drawing.Point(61, 259);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 21);
            this.label7.TabIndex = 5;
            this.label7.Text = "经手人： ";
            //
            // txtComment
            //
            this.txtComment.BackColor = System.Drawing.Color.Transparent;
            this.txtComment.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtComment.CornerRadius = 2;
            this.txtComment.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtComment.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtComment.HeightLightBolorColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.txtComment.Image = null;
            this.txtComment.ImageSize = new System.Drawing.Size(0, 0);
            this.txtComment.Location = new System.Drawing.Point(144, 585);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.Padding = new System.Windows.Forms.Padding(2);
            this.txtComment.PasswordChar = '\0';
            this.txtComment.Required = false;
            this.txtComment.Size = new System.Drawing.Size(281, 74);
            this.txtComment.TabIndex = 6;
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label8.Location = new System.Drawing.Point(76, 585);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 21);
            this.label8.TabIndex = 5;
            this.label8.Text = "说明： ";
            //
            // btnEsc
            //
            this.btnEsc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEsc.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnEsc.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnEsc.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnEsc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnEsc.Location = new System.Drawing.Point(275, 674);
            this.btnEsc.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnEsc.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnEsc.Name = "btnEsc";
            this.btnEsc.Radius = 10;
            this.btnEsc.Size = new System.Drawing.Size(150, 40);
            this.btnEsc.TabIndex = 8;
            this.btnEsc.Text = "取消【Esc】";
            this.btnEsc.UseVisualStyleBackColor = true;
            this.btnEsc.Click += new System.EventHandler(this.btnEsc_Click);
            //
            // btnOK
            //
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
            this.btnOK.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(93, 673);
            this.btnOK.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnOK.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnOK.Name = "btnOK";
            this.btnOK.Radius = 10;
            this.btnOK.Size = new System.Drawing.Size(150, 40);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "确定【Enter】";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // panelMemberPassword
            //
            this.panelMemberPassword.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelMemberPassword.BackColor = System.Drawing.Color.Transparent;
            this.panelMemberPassword.Controls.Add(this.txtMemberPassword);
            this.panelMemberPassword.Controls.Add(this.label6);
            this.panelMemberPassword.Controls.Add(this.btnMemberPassword);
            this.panelMemberPassword.Location = new System.Drawing.Point(551, 631);
            this.panelMemberPassword.Name = "panelMemberPassword";
            this.panelMemberPassword.Size = new System.Drawing.Size(437, 43);
            this.panelMemberPassword.TabIndex = 4;
            //
            // txtSaleAmount
            //
            this.txtSaleAmount.BackColor = System.Drawing.Color.Transparent;
            this.txtSaleAmount.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtSaleAmount.CornerRadius = 2;
            this.txtSaleAmount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtSaleAmount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSaleAmount.HeightLightBolorColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.txtSaleAmount.Image = null;
            this.txtSaleAmount.ImageSize = new System.Drawing.Size(0, 0);
            this.txtSaleAmount.Location = new System.Drawing.Point(99, 46);
            this.txtSaleAmount.Name = "txtSaleAmount";
            this.txtSaleAmount.Padding = new System.Windows.Forms.Padding(2);
            this.txtSaleAmount.PasswordChar = '\0';
            this.txtSaleAmount.Required = false;
            this.txtSaleAmount.Size = new System.Drawing.Size(196, 36);
            this.txtSaleAmount.TabIndex = 0;
            this.txtSaleAmount.Visible = false;
            //
            // txtUser
            //
            this.txtUser.BackColor = System.Drawing.Color.Transparent;
            this.txtUser.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtUser.CornerRadius = 2;
            this.txtUser.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtUser.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtUser.HeightLightBolorColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.txtUser.Image = null;
            this.txtUser.ImageSize = new System.Drawing.Size(0, 0);
            this.txtUser.Location = new System.Drawing.Point(144, 387);
            this.txtUser.Name = "txtUser";
            this.txtUser.Padding = new System.Windows.Forms.Padding(2);
            this.txtUser.PasswordChar = '\0';
            this.txtUser.Required = false;
            this.txtUser.Size = new System.Drawing.Size(280, 35);
            this.txtUser.TabIndex = 9;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label1.Location = new System.Drawing.Point(46, 395);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 21);
            this.label1.TabIndex = 10;
            this.label1.Text = "零售客户： ";
            //
            // txtTel
            //
            this.txtTel.BackColor = System.Drawing.Color.Transparent;
            this.txtTel.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtTel.CornerRadius = 2;
            this.txtTel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtTel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTel.HeightLightBolorColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.txtTel.Image = null;
            this.txtTel.ImageSize = new System.Drawing.Size(0, 0);
            this.txtTel.Location = new System.Drawing.Point(143, 425);
            this.txtTel.Name = "txtTel";
            this.txtTel.Padding = new System.Windows.Forms.Padding(2);
            this.txtTel.PasswordChar = '\0';
            this.txtTel.Required = false;
            this.txtTel.Size = new System.Drawing.Size(280, 35);
            this.txtTel.TabIndex = 11;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label3.Location = new System.Drawing.Point(46, 433);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 21);
            this.label3.TabIndex = 12;
            this.label3.Text = "手机号码： ";
            //
            // txtIDC
            //
            this.txtIDC.BackColor = System.Drawing.Color.Transparent;
            this.txtIDC.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtIDC.CornerRadius = 2;
            this.txtIDC.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtIDC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtIDC.HeightLightBolorColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.txtIDC.Image = null;
            this.txtIDC.ImageSize = new System.Drawing.Size(0, 0);
            this.txtIDC.Location = new System.Drawing.Point(144, 463);
            this.txtIDC.Name = "txtIDC";
            this.txtIDC.Padding = new System.Windows.Forms.Padding(2);
            this.txtIDC.PasswordChar = '\0';
            this.txtIDC.Required = false;
            this.txtIDC.Size = new System.Drawing.Size(280, 35);
            this.txtIDC.TabIndex = 13;
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label9.Location = new System.Drawing.Point(46, 471);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 21);
            this.label9.TabIndex = 14;
            this.label9.Text = "身份证号： ";
            //
            // btn_readCard
            //
            this.btn_readCard.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btn_readCard.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btn_readCard.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn_readCard.ForeColor = System.Drawing.Color.White;
            this.btn_readCard.Location = new System.Drawing.Point(427, 390);
            this.btn_readCard.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btn_readCard.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btn_readCard.Name = "btn_readCard";
            this.btn_readCard.Radius = 10;
            this.btn_readCard.Size = new System.Drawing.Size(67, 29);
            this.btn_readCard.TabIndex = 17;
            this.btn_readCard.Text = "读卡[End]";
            this.toolTipID.SetToolTip(this.btn_readCard, "身份证读卡");
            this.btn_readCard.UseVisualStyleBackColor = true;
            this.btn_readCard.Click += new System.EventHandler(this.btn_readCard_Click);
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(30, 399);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(11, 12);
            this.label11.TabIndex = 16;
            this.label11.Text = "*";
            this.label11.Visible = false;
            //
            // txtaddress
            //
            this.txtaddress.BackColor = System.Drawing.Color.Transparent;
            this.txtaddress.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtaddress.CornerRadius = 2;
            this.txtaddress.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtaddress.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtaddress.HeightLightBolorColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.txtaddress.Image = null;
            this.txtaddress.ImageSize = new System.Drawing.Size(0, 0);
            this.txtaddress.Location = new System.Drawing.Point(144, 543);
            this.txtaddress.Name = "txtaddress";
            this.txtaddress.Padding = new System.Windows.Forms.Padding(2);
            this.txtaddress.PasswordChar = '\0';
            this.txtaddress.Required = false;
            this.txtaddress.Size = new System.Drawing.Size(280, 36);
            this.txtaddress.TabIndex = 18;
            //
            // lbladdress
            //
            this.lbladdress.AutoSize = true;
            this.lbladdress.BackColor = System.Drawing.Color.White;
            this.lbladdress.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbladdress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbladdress.Location = new System.Drawing.Point(77, 552);
            this.lbladdress.Name = "lbladdress";
            this.lbladdress.Size = new System.Drawing.Size(63, 21);
            this.lbladdress.TabIndex = 19;
            this.lbladdress.Text = "地址： ";
            //
            // lblBountyPayText
            //
            this.lblBountyPayText.AutoSize = true;
            this.lblBountyPayText.BackColor = System.Drawing.Color.White;
            this.lblBountyPayText.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblBountyPayText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
            this.lblBountyPayText.Location = new System.Drawing.Point(301, 54);
            this.lblBountyPayText.Name = "lblBountyPayText";
            this.lblBountyPayText.Size = new System.Drawing.Size(106, 21);
            this.lblBountyPayText.TabIndex = 2;
            this.lblBountyPayText.Visible = false;
            this.lblBountyPayText.Text = "奖励金抵扣：";
            //
            // lblBountyPay
            //
            this.lblBountyPay.AutoSize = true;
            this.lblBountyPay.BackColor = System.Drawing.Color.White;
            this.lblBountyPay.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblBountyPay.ForeColor = System.Drawing.Color.Red;
            this.lblBountyPay.Location = new System.Drawing.Point(402, 54);
            this.lblBountyPay.Name = "lblBountyPay";
            this.lblBountyPay.Size = new System.Drawing.Size(50, 21);
            this.lblBountyPay.TabIndex = 2;
            this.lblBountyPay.Text = "88.88";
            this.lblBountyPay.Visible = false;
            //
            // panel1
            //
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.lbRedAppliedCropSite);
            this.panel1.Controls.Add(this.cbStoreMemberType);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.txtAppliedCropSite);
            this.panel1.Controls.Add(this.lbAppliedCropSite);
            this.panel1.Controls.Add(this.labBonus);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(537, 699);
            this.panel1.TabIndex = 21;
            //
            // lbRedAppliedCropSite
            //
            this.lbRedAppliedCropSite.AutoSize = true;
            this.lbRedAppliedCropSite.ForeColor = System.Drawing.Color.Red;
            this.lbRedAppliedCropSite.Location = new System.Drawing.Point(23, 484);
            this.lbRedAppliedCropSite.Name = "lbRedAppliedCropSite";
            this.lbRedAppliedCropSite.Size = new System.Drawing.Size(11, 12);
            this.lbRedAppliedCropSite.TabIndex = 27;
            this.lbRedAppliedCropSite.Text = "*";
            this.lbRedAppliedCropSite.Visible = false;
            //
            // txtAppliedCropSite
            //
            this.txtAppliedCropSite.BackColor = System.Drawing.Color.Transparent;
            this.txtAppliedCropSite.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtAppliedCropSite.CornerRadius = 2;
            this.txtAppliedCropSite.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtAppliedCropSite.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAppliedCropSite.HeightLightBolorColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.txtAppliedCropSite.Image = null;
            this.txtAppliedCropSite.ImageSize = new System.Drawing.Size(0, 0);
            this.txtAppliedCropSite.Location = new System.Drawing.Point(142, 473);
            this.txtAppliedCropSite.Name = "txtAppliedCropSite";
            this.txtAppliedCropSite.Padding = new System.Windows.Forms.Padding(2);
            this.txtAppliedCropSite.PasswordChar = '\0';
            this.txtAppliedCropSite.Required = false;
            this.txtAppliedCropSite.Size = new System.Drawing.Size(280, 35);
            this.txtAppliedCropSite.TabIndex = 26;
            //
            // lbAppliedCropSite
            //
            this.lbAppliedCropSite.AutoSize = true;
            this.lbAppliedCropSite.BackColor = System.Drawing.Color.White;
            this.lbAppliedCropSite.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbAppliedCropSite.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbAppliedCropSite.Location = new System.Drawing.Point(41, 480);
            this.lbAppliedCropSite.Name = "lbAppliedCropSite";
            this.lbAppliedCropSite.Size = new System.Drawing.Size(95, 21);
            this.lbAppliedCropSite.TabIndex = 26;
            this.lbAppliedCropSite.Text = "施用作物： ";
            //
            // labBonus
            //
            this.labBonus.AutoSize = true;
            this.labBonus.BackColor = System.Drawing.Color.White;
            this.labBonus.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labBonus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labBonus.Location = new System.Drawing.Point(27, 152);
            this.labBonus.Name = "labBonus";
            this.labBonus.Size = new System.Drawing.Size(111, 21);
            this.labBonus.TabIndex = 6;
            this.labBonus.Text = "奖励金扣费： ";
            this.labBonus.Visible = false;
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(28, 475);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(11, 12);
            this.label13.TabIndex = 16;
            this.label13.Text = "*";
            this.label13.Visible = false;
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(30, 438);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 12);
            this.label12.TabIndex = 16;
            this.label12.Text = "*";
            this.label12.Visible = false;
            //
            // txTBonus
            //
            this.txTBonus.BackColor = System.Drawing.Color.Transparent;
            this.txTBonus.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txTBonus.CornerRadius = 2;
            this.txTBonus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txTBonus.ForeColor = System.Drawing.Color.Orange;
            this.txTBonus.HeightLightBolorColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.txTBonus.Image = null;
            this.txTBonus.ImageSize = new System.Drawing.Size(0, 0);
            this.txTBonus.Location = new System.Drawing.Point(143, 177);
            this.txTBonus.Name = "txTBonus";
            this.txTBonus.Padding = new System.Windows.Forms.Padding(2);
            this.txTBonus.PasswordChar = '\0';
            this.txTBonus.ReadOnly = true;
            this.txTBonus.Required = false;
            this.txTBonus.Size = new System.Drawing.Size(280, 35);
            this.txTBonus.TabIndex = 22;
            this.txTBonus.Visible = false;
            //
            // toolTipID
            //
            this.toolTipID.AutomaticDelay = 100;
            this.toolTipID.AutoPopDelay = 5000;
            this.toolTipID.InitialDelay = 100;
            this.toolTipID.ReshowDelay = 20;
            //
            // txCbSaleType
            //
            this.txCbSaleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txCbSaleType.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txCbSaleType.FormattingEnabled = true;
            this.txCbSaleType.Items.AddRange(new object[] {
            "零售",
            "批发"});
            this.txCbSaleType.Location = new System.Drawing.Point(144, 297);
            this.txCbSaleType.Name = "txCbSaleType";
            this.txCbSaleType.Size = new System.Drawing.Size(281, 28);
            this.txCbSaleType.TabIndex = 23;
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.White;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label10.Location = new System.Drawing.Point(45, 299);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(95, 21);
            this.label10.TabIndex = 24;
            this.label10.Text = "销售类型： ";
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(31, 303);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(11, 12);
            this.label14.TabIndex = 25;
            this.label14.Text = "*";
            this.label14.Visible = false;
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(29, 310);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(11, 12);
            this.label15.TabIndex = 28;
            this.label15.Text = "*";
            this.label15.Visible = false;
            //
            // cbStoreMemberType
            //
            this.cbStoreMemberType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStoreMemberType.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbStoreMemberType.FormattingEnabled = true;
            this.cbStoreMemberType.Items.AddRange(new object[] {
            "个人",
            "种植单位",
            "农资经销零售商"});
            this.cbStoreMemberType.Location = new System.Drawing.Point(142, 304);
            this.cbStoreMemberType.Name = "cbStoreMemberType";
            this.cbStoreMemberType.Size = new System.Drawing.Size(281, 28);
            this.cbStoreMemberType.TabIndex = 26;
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.White;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label16.Location = new System.Drawing.Point(43, 306);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(95, 21);
            this.label16.TabIndex = 27;
            this.label16.Text = "购买类型： ";
            //
            // ucActivityDataShow
            //
            this.ucActivityDataShow.BackColor = System.Drawing.Color.White;
            this.ucActivityDataShow.Location = new System.Drawing.Point(431, 371);
            this.ucActivityDataShow.Margin = new System.Windows.Forms.Padding(4);
            this.ucActivityDataShow.Name = "ucActivityDataShow";
            this.ucActivityDataShow.Size = new System.Drawing.Size(498, 0);
            this.ucActivityDataShow.TabIndex = 20;
            this.ucActivityDataShow.UCActivityControlHeight = 0;
            this.ucActivityDataShow.Visible = false;
            //
            // FrmAccount
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(543, 732);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txCbSaleType);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txTBonus);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.ucActivityDataShow);
            this.Controls.Add(this.txtaddress);
            this.Controls.Add(this.lbladdress);
            this.Controls.Add(this.btn_readCard);
            this.Controls.Add(this.txtIDC);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtTel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtStorePay);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtCashPay);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnEsc);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cmbSalesMan);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtSaleAmount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkZeroToStore);
            this.Controls.Add(this.lblMemberMessage);
            this.Controls.Add(this.lblZase);
            this.Controls.Add(this.lblBountyPay);
            this.Controls.Add(this.lblBountyPayText);
            this.Controls.Add(this.lblCostDiscount);
            this.Controls.Add(this.panelMemberPassword);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.IDCard;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAccount";
            this.ShowInTaskbar = false;
            this.Text = "销售结算";
            this.panelMemberPassword.ResumeLayout(false);
            this.panelMemberPassword.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Container for the components created by InitializeComponent, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 会员信息
        /// </summary>
        private mb_member_infoEntity _MemberInfo = null;

        /// <summary>
        /// The card whose remaining, bonus and owing values drive the member layout and payment
        /// clamps; null for a non-member sale.
        /// </summary>
        private mb_cardEntity _MemberCardInfo = null;

        /// <summary>
        /// Sale lines from the constructor; an empty list means free-amount mode.
        /// </summary>
        private List<RetailDetailEntity> _retailDetail = new List<RetailDetailEntity>();

        /// <summary>
        /// Promotion details passed through unchanged to the save call.
        /// </summary>
        private List<MKTGoodsDetailEntity> _listGoodsMKTDetail = new List<MKTGoodsDetailEntity>();

        /// <summary>
        /// QR-code rows passed through unchanged to the save call.
        /// </summary>
        private List<so_retail_codeEntity> _retailQrCode = new List<so_retail_codeEntity>();

        /// <summary>
        /// Shows the amount due as computed by the constructor.
        /// </summary>
        private System.Windows.Forms.Label lblCostDiscount;

        /// <summary>
        /// Holds either the change or the credit text; all three text-changed handlers rewrite it.
        /// </summary>
        private System.Windows.Forms.Label lblZase;

        /// <summary>
        /// Change-to-stored-value choice; read again after a successful save to decide whether to
        /// open the recharge dialog.
        /// </summary>
        private BaseControls.Controls.TXCheckBox chkZeroToStore;

        private System.Windows.Forms.Label label2;

        /// <summary>
        /// Visible only in the member layout, and btnOK_Click uses that visibility as its member
        /// test.
        /// </summary>
        private System.Windows.Forms.Label lblMemberMessage;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.Label label5;

        private System.Windows.Forms.Label label6;

        private BaseControls.Controls.CircularButton btnMemberPassword;

        /// <summary>
        /// Its Y position is the threshold Load uses to decide which form-level controls to shift.
        /// </summary>
        private BaseControls.Controls.TXTextBox txtStorePay;

        /// <summary>
        /// Cash tender; the change is taken off this amount when the payment lines are built.
        /// </summary>
        private BaseControls.Controls.TXTextBox txtCashPay;

        private BaseControls.Controls.TXTextBox txtMemberPassword;

        /// <summary>
        /// Bound to the employee list with emp_id as the value saved as the bill's salesman.
        /// </summary>
        private BaseControls.Controls.TXComboBox cmbSalesMan;

        private System.Windows.Forms.Label label7;

        private BaseControls.Controls.TXTextBox txtComment;

        private System.Windows.Forms.Label label8;

        private BaseControls.Controls.CircularButton btnEsc;

        private BaseControls.Controls.CircularButton btnOK;

        private System.Windows.Forms.Panel panelMemberPassword;

        /// <summary>
        /// Free-amount entry, shown only when the sale has no detail lines.
        /// </summary>
        private BaseControls.Controls.TXTextBox txtSaleAmount;

        /// <summary>
        /// 折前实际金额
        /// </summary>
        private decimal _Amount = 0;

        /// <summary>
        /// 单品折扣金额
        /// </summary>
        private decimal _SingleDiscountAmount = 0;

        /// <summary>
        /// 整单折扣金额
        /// </summary>
        private decimal _TotalDiscountAmount = 0;

        /// <summary>
        /// Whole-bill discount percentage, used in the constructor and saved as discount_rate.
        /// </summary>
        private decimal _totalDiscountRate;

        /// <summary>
        /// Erased amount, subtracted last from the due amount and saved as erase.
        /// </summary>
        private decimal _noSmallChange;

        /// <summary>
        /// 交易后实际的应收金额
        /// </summary>
        private decimal _TotalAmount = 0;

        /// <summary>
        /// 当前窗体的高度
        /// </summary>
        private int _DefaultWindowHeight;
        /// <summary>
        /// 奖励金额
        /// </summary>
        private decimal _bountyPay;


        /// <summary>
        /// Set only by btnMemberPassword_Click.
        /// </summary>
        private bool _IsMemberPasswordPass = false;

        /// <summary>
        /// Set to true only around writes made by code; every text-changed handler returns at once
        /// while it is set.
        /// </summary>
        private bool _IsSystemSetValue = false;

        #endregion
        #region 生成码外代码

        /// <summary>
        /// Buyer name, required for non-members in the province case or when restricted goods are
        /// present.
        /// </summary>
        private BaseControls.Controls.TXTextBox txtUser;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Buyer phone, checked with ValidateUtil.IsPhone under the same conditions as the name.
        /// </summary>
        private BaseControls.Controls.TXTextBox txtTel;

        /// <summary>
        /// Goods activity rows passed through unchanged to the save call.
        /// </summary>
        private List<prt_goods_activity_executeEntity> _GoodsExecute = new List<prt_goods_activity_executeEntity>();


        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Buyer ID; locked in Load when the member record already has one, and written back to the
        /// member if changed.
        /// </summary>
        private BaseControls.Controls.TXTextBox txtIDC;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Also triggered by the End key through ProcessCmdKey.
        /// </summary>
        private BaseControls.Controls.CircularButton btn_readCard;
        /// <summary>
        /// Red marker next to the name row.
        /// </summary>
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Filled by the ID-card read and saved as the customer's address for non-members.
        /// </summary>
        private BaseControls.Controls.TXTextBox txtaddress;
        private System.Windows.Forms.Label lbladdress;
        /// <summary>
        /// Caption for the bonus used, shown only when the card has bonus.
        /// </summary>
        private System.Windows.Forms.Label lblBountyPayText;
        /// <summary>
        /// Shows _bountyPay as worked out in Load or the txtSaleAmount handler.
        /// </summary>
        private System.Windows.Forms.Label lblBountyPay;

        /// <summary>
        /// Lists promotions for the due amount and asks the form to resize through
        /// SetWindeowHeight.
        /// </summary>
        private UCActivityDataShow ucActivityDataShow;
        /// <summary>
        /// Docked to fill the form; the shift loops in Load pass over it, so its children are moved
        /// by hand.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labBonus;
        /// <summary>
        /// Read-only display of the bonus applied for members.
        /// </summary>
        private BaseControls.Controls.TXTextBox txTBonus;
        /// <summary>
        /// Red marker for the ID row, shown when restricted goods are present.
        /// </summary>
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Red marker next to the phone row.
        /// </summary>
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ToolTip toolTipID;
        /// <summary>
        /// Sale type list; the first item is selected in Load.
        /// </summary>
        private BaseControls.Controls.TXComboBox txCbSaleType;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Restricted goods among the sale lines, filled once in Load; when empty, no buyer ID is
        /// required.
        /// </summary>
        private List<GoodsEntity> goodsList = new List<GoodsEntity>();
        private System.Windows.Forms.Label label14;

        /// <summary>
        /// 重写CreateParams来减少控件绘制时的闪动
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Starts from the base form's parameters and only adds extended-style bits.
                CreateParams cp = base.CreateParams;
                // Style bits are OR-ed onto the base value so styles set by BaseForm are kept.
                cp.ExStyle |= 0x02000000;
                // The second style bit and the opacity assignment apply only when IsXpOr2003 is
                // true.
                if (IsXpOr2003)
                {
                    cp.ExStyle |= 0x00080000;
                    this.Opacity = 1;
                }
                return cp;
            }
        }

        private bool IsXpOr2003
        {
            get
            {
                // True only for NT 5.x with a minor version other than 0 (5.1, 5.2), not 5.0.
                OperatingSystem osInfo = Environment.OSVersion;
                Version vr = osInfo.Version;

                // Any platform other than Win32NT returns false, as does NT 5.0.
                if (osInfo.Platform == PlatformID.Win32NT)
                    if (vr.Major == 5 && vr.Minor != 0)
                        return true;
                    else
                        return false;
                else
                    return false;
            }
        }

        /// <summary>
        /// 操作键绑定事件
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Handled keys return true so the focused control never sees them. Enter therefore
            // saves even from the multi-line comment box, and End reads an ID card from anywhere.
            bool ret = true;
            // Only these three keys are handled here; any other key goes on to the base class.
            switch (keyData)
            {
                case Keys.Escape:
                    // The handlers are called with null sender and args, which they do not use.
                    this.btnEsc_Click(null, null);
                    break;
                case Keys.Enter:
                    // Enter runs the same validation and save path as clicking OK.
                    this.btnOK_Click(null, null);
                    break;
                case Keys.End:
                    // End reads an ID card and fills the ID, name and address boxes from it.
                    btn_readCard_Click(null, null);
                    break;
                default:
                    // Unhandled keys return false so the base class can process them.
                    ret = false;
                    break;
            }
            if (ret) return true;
            else return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Buyer type list inside panel1; its text is mapped to a code when the bill is built.
        /// </summary>
        private BaseControls.Controls.TXComboBox cbStoreMemberType;
        private System.Windows.Forms.Label lbRedAppliedCropSite;
        /// <summary>
        /// Crop-site text saved as applied_crop_site; required only in the province checked in
        /// btnOK_Click when restricted goods are present.
        /// </summary>
        private BaseControls.Controls.TXTextBox txtAppliedCropSite;
        private System.Windows.Forms.Label lbAppliedCropSite;
        private System.Windows.Forms.Label label15;
    }
}
