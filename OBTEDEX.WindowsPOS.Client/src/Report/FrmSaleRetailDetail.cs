/*
 * Shows the goods lines and payment totals of one sales document, looked up by its id when the
 * form loads. The constructor stores the id, the bill type and a statistics type, and Load then
 * does three things in order: apply permissions, subscribe to permission reloads, and query the
 * data. The bill type picks the query. Retail and order-taking bills go through
 * GetSingleRetailData, and sales returns go through GetSingleRetailBackData, each into its own
 * bind method that fills the shared grid and summary labels. Permission labels on the form drive,
 * through VisibleChanged handlers, which grid columns and summary values stay visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ThoughtWorks.QRCode.Codec;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.BaseControls.Utils;
using COMM = OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Util.Sms;
using OBTEDEX.WindowsPOS.BaseControls.Expands;
using OBTEDEX.WindowsPOS.BaseControls.Forms;

namespace OBTEDEX.WindowsPOS.Client.Report
{
    public partial class FrmSaleRetailDetail : BaseForm, IRefreshFormData
    {
        /// <summary>
        /// Id of the document to show; SearchDataDetail does nothing unless it is above zero.
        /// </summary>
        private long _retailid = 0;
        /// <summary>
        /// Bill type code passed to SearchDataDetail: 666 and 668 bind as a retail sale, 667 as a
        /// return, and anything else only raises a warning.
        /// </summary>
        private int _bill_type = 0;
        /// <summary>
        /// Selects which label set LoadPermission checks: 0 uses the lblGoods labels, any other
        /// value the lblMember labels.
        /// </summary>
        private int _StatisticsType = 0;

        /// <summary>
        /// 销售台帐明细
        /// </summary>
        /// <param name="retailid"></param>
        /// <param name="bill_type"></param>
        /// <param name="statisticsType"></param>
        public FrmSaleRetailDetail(long retailid, int bill_type, int statisticsType)
        {
            // The fields are assigned before InitializeComponent and before Load is wired, so the
            // Load handler always sees the caller's values.
            this._retailid = retailid;
            this._bill_type = bill_type;
            this._StatisticsType = statisticsType;
            InitializeComponent();

            this.Load += FrmSaleRetailDetail_Load;
            this.FormClosed += FrmSaleRetailDetail_FormClosed;
        }

        void FrmSaleRetailDetail_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Undoes the subscription made in FrmSaleRetailDetail_Load. Without it, the long-lived
            // PermissionCheck instance would keep this closed form reachable and keep calling
            // LoadPermission on it.
            PermissionCheck.Instance.LoadPermissionEvent -= this.LoadPermission;
        }

        /// <summary>
        /// Runs on Load and again whenever PermissionCheck raises LoadPermissionEvent. It first
        /// resets every permission label to visible and then hands one label set to SetPermissions.
        /// The handlers wired here copy each label's Visible onto the grid column or summary label
        /// it stands for, so any visibility change made by SetPermissions shows up in what the user
        /// sees.
        /// </summary>
        private void LoadPermission()
        {
            // On a repeat call the handlers from the last call are still attached, so these resets
            // also make the linked columns and values visible again before the new permissions are
            // applied.
            this.lblGoodsDiscountAftPrice.Visible = true;
            this.lblGoodsDiscountPreAmount.Visible = true;
            this.lblGoodsReceivable.Visible = true;
            this.lblGoodsUnitPrice.Visible = true;
            this.lblGoodsAmount.Visible = true;
            this.lblGoodsCash.Visible = true;
            this.lblGoodsBountyPay.Visible = true;
            this.lblGoodsGiveChange.Visible = true;
            this.lblGoodsBalance.Visible = true;
            this.lblGoodsCredit.Visible = true;
            this.lblGoodsReceived.Visible = true;

            this.lblMemberDiscountPreAmount.Visible = true;
            this.lblMemberDiscountAftPrice.Visible = true;
            this.lblMemberCash.Visible = true;
            this.lblMemberReceivable.Visible = true;
            this.lblMemberReceived.Visible = true;
            this.lblmemberBountyPay.Visible = true;
            this.lblMemberGiveChange.Visible = true;
            this.lblMemberUnitPrice.Visible = true;
            this.lblMemberBalance.Visible = true;
            this.lblMemberAmount.Visible = true;
            this.lblMemberCredit.Visible = true;


            // Only one of the two label sets gets handlers and permissions; the other set is set
            // visible above and then left alone.
            if (_StatisticsType == 0)
            {
                // Each handler is removed before it is added so that repeated LoadPermission calls
                // leave exactly one subscription per label. Removing a handler that is not
                // attached does nothing.
                lblGoodsGiveChange.VisibleChanged -= lblGoodsGiveChange_VisibleChanged;
                lblGoodsReceived.VisibleChanged -= lblGoodsReceived_VisibleChanged;
                lblGoodsCredit.VisibleChanged -= lblGoodsCredit_VisibleChanged;
                lblGoodsBalance.VisibleChanged -= lblGoodsBalance_VisibleChanged;
                lblGoodsBountyPay.VisibleChanged -= lblGoodsBountyPay_VisibleChanged;
                lblGoodsCash.VisibleChanged -= lblGoodsCash_VisibleChanged;
                lblGoodsAmount.VisibleChanged -= lblGoodsAmount_VisibleChanged;
                lblGoodsUnitPrice.VisibleChanged -= lblGoodsUnitPrice_VisibleChanged;
                lblGoodsReceivable.VisibleChanged -= lblGoodsReceivable_VisibleChanged;
                lblGoodsDiscountPreAmount.VisibleChanged -= lblGoodsDiscountPreAmount_VisibleChanged;
                lblGoodsDiscountAftPrice.VisibleChanged -= lblGoodsDiscountAftPrice_VisibleChanged;
                lblGoodsGiveChange.VisibleChanged += lblGoodsGiveChange_VisibleChanged;
                lblGoodsReceived.VisibleChanged += lblGoodsReceived_VisibleChanged;
                lblGoodsCredit.VisibleChanged += lblGoodsCredit_VisibleChanged;
                lblGoodsBalance.VisibleChanged += lblGoodsBalance_VisibleChanged;
                lblGoodsBountyPay.VisibleChanged += lblGoodsBountyPay_VisibleChanged;
                lblGoodsCash.VisibleChanged += lblGoodsCash_VisibleChanged;
                lblGoodsAmount.VisibleChanged += lblGoodsAmount_VisibleChanged;
                lblGoodsUnitPrice.VisibleChanged += lblGoodsUnitPrice_VisibleChanged;
                lblGoodsReceivable.VisibleChanged += lblGoodsReceivable_VisibleChanged;
                lblGoodsDiscountPreAmount.VisibleChanged += lblGoodsDiscountPreAmount_VisibleChanged;
                lblGoodsDiscountAftPrice.VisibleChanged += lblGoodsDiscountAftPrice_VisibleChanged;

                // The form is passed last along with the labels. Whatever visibility this call
                // sets on the labels reaches the grid and summary through the handlers attached
                // just above.
                PermissionCheck.Instance.SetPermissions(
                    this.lblGoodsDiscountAftPrice,
                    this.lblGoodsDiscountPreAmount,
                    this.lblGoodsReceivable,
                    this.lblGoodsUnitPrice,
                    this.lblGoodsAmount,
                    this.lblGoodsCash,
                    this.lblGoodsBountyPay,
                    this.lblGoodsGiveChange,
                    this.lblGoodsBalance,
                    this.lblGoodsCredit,
                    this.lblGoodsReceived,
                    this);
            }
            else
            {
                // The member labels reuse the lblGoods handlers. Those handlers read Visible from
                // the sender, so either label set drives the same columns and summary labels.
                lblMemberDiscountPreAmount.VisibleChanged -= lblGoodsDiscountPreAmount_VisibleChanged;
                lblMemberDiscountAftPrice.VisibleChanged -= lblGoodsDiscountAftPrice_VisibleChanged;
                lblMemberCash.VisibleChanged -= lblGoodsCash_VisibleChanged;
                lblMemberReceivable.VisibleChanged -= lblGoodsReceivable_VisibleChanged;
                lblMemberReceived.VisibleChanged -= lblGoodsReceived_VisibleChanged;
                lblmemberBountyPay.VisibleChanged -= lblGoodsBountyPay_VisibleChanged;
                lblMemberCredit.VisibleChanged -= lblGoodsCredit_VisibleChanged;
                lblMemberAmount.VisibleChanged -= lblGoodsAmount_VisibleChanged;
                lblMemberBalance.VisibleChanged -= lblGoodsBalance_VisibleChanged;
                lblMemberUnitPrice.VisibleChanged -= lblGoodsUnitPrice_VisibleChanged;
                lblMemberGiveChange.VisibleChanged -= lblGoodsGiveChange_VisibleChanged;

                lblMemberDiscountPreAmount.VisibleChanged += lblGoodsDiscountPreAmount_VisibleChanged;
                lblMemberDiscountAftPrice.VisibleChanged += lblGoodsDiscountAftPrice_VisibleChanged;
                lblMemberCash.VisibleChanged += lblGoodsCash_VisibleChanged;
                lblMemberReceivable.VisibleChanged += lblGoodsReceivable_VisibleChanged;
                lblMemberReceived.VisibleChanged += lblGoodsReceived_VisibleChanged;
                lblmemberBountyPay.VisibleChanged += lblGoodsBountyPay_VisibleChanged;
                lblMemberCredit.VisibleChanged += lblGoodsCredit_VisibleChanged;
                lblMemberAmount.VisibleChanged += lblGoodsAmount_VisibleChanged;
                lblMemberBalance.VisibleChanged += lblGoodsBalance_VisibleChanged;
                lblMemberUnitPrice.VisibleChanged += lblGoodsUnitPrice_VisibleChanged;
                lblMemberGiveChange.VisibleChanged += lblGoodsGiveChange_VisibleChanged;
                PermissionCheck.Instance.SetPermissions(
                    this.lblMemberDiscountPreAmount,
                    this.lblMemberDiscountAftPrice,
                    this.lblMemberCash,
                    this.lblMemberReceivable,
                    this.lblMemberReceived,
                    this.lblmemberBountyPay,
                    this.lblMemberGiveChange,
                    this.lblMemberUnitPrice,
                    this.lblMemberBalance,
                    this.lblMemberAmount,
                    this.lblMemberCredit,
                    this);
            }
        }


        /// <summary>
        /// Permissions are applied before the data query, so columns and totals the user may not
        /// see are already hidden when rows arrive.
        /// </summary>
        private void FrmSaleRetailDetail_Load(object sender, EventArgs e)
        {
            LoadPermission();
            // The subscription is added after the first direct call. This way the initial pass is
            // not run twice if the event happens to fire, and FormClosed removes it again.
            PermissionCheck.Instance.LoadPermissionEvent += this.LoadPermission;
            SearchDataDetail(_retailid, _bill_type);
        }
        
        /// <summary>
        /// Adds extended window style bits to the form's creation parameters. One bit is set for
        /// every system, and a second is set only when IsXpOr2003 holds.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;

                // On the matching systems the extra style bit is paired with an explicit Opacity
                // of 1.0 set from inside this getter.
                if (IsXpOr2003)
                {
                    cp.ExStyle |= 0x00080000;
                    this.Opacity = 1.0f;
                }

                return cp;
            }
        }

        /// <summary>
        /// 检查是否是XP或2003
        /// </summary>
        /// <returns></returns>
        private Boolean IsXpOr2003
        {
            // Checks the running OS through Environment.OSVersion and returns true only for the NT
            // platform with major version 5.
            get
            {
                System.OperatingSystem osinfo = System.Environment.OSVersion;
                System.Version osvisterino = osinfo.Version;
                if (osinfo.Platform == PlatformID.Win32NT)
                {
                    // Minor version 0 is excluded, so 5.1 and 5.2 return true, while 5.0 and every
                    // version 6 or later return false.
                    if ((osvisterino.Major == 5 && osvisterino.Minor != 0)) return true; else return false;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// Intercepts keys before the focused control sees them. Only Escape is acted on, and End
        /// and Return fall through to the base handler unchanged.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            bool flag = false;
            switch (keyData)
            {
                case Keys.Escape:
                    // When CommomData.IsOldVersion is set, Escape closes this form and is marked
                    // handled, so the base handler never sees it.
                    if (COMM.CommomData.IsOldVersion)
                    {
                        this.Close();
                        flag = true;
                    }
                    else
                    {
                        // Otherwise PreviousForm is passed to SystemNoticeEvent.NoticeShowForm and
                        // the form stays open. Because flag stays false, the key still goes on to
                        // base.ProcessCmdKey.
                        SystemNoticeEvent.NoticeShowForm(PreviousForm);
                    }
                    break;

                case Keys.End:
                    break;
                case Keys.Return:
                    break;
            }
            if (flag)
                return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }


        #region 查询销售单据明细，并绑定数据
        /// <summary>
        /// 查询销售单据明细，并绑定数据
        /// </summary>
        /// <param name="billId"></param>
        /// <param name="billType"></param>
        private void SearchDataDetail(long billId, int billType)
        {
            // An id of zero or less leaves the grid and labels as the designer built them, with no
            // query and no warning.
            if (billId > 0)
            {
                switch (billType)
                {
                    //零售
                    case 666:
                    //接单
                    case 668:
                        this.Waiting(() =>
                        {
                            // The second argument is passed as an empty string. A non-empty
                            // message in the result counts as failure whatever resultdata holds.
                            var result = ReportBusiness.Instance.GetSingleRetailData(billId,"");
                            // On failure the warning is shown first. BindRetailDetailData is then
                            // called with nulls, which leaves the grid and labels unchanged.
                            if (!string.IsNullOrEmpty(result.message))
                            {
                                Warning(result.message);
                                BindRetailDetailData(null, null);
                            }
                            else
                            {
                                // When resultdata is null, the binder also gets nulls rather than
                                // reaching into retailHead and retailDetailList.
                                if (result.resultdata == null || result.resultdata == null)
                                {
                                    BindRetailDetailData(null, null);
                                }
                                else
                                {
                                    BindRetailDetailData(result.resultdata.retailHead, result.resultdata.retailDetailList);
                                }
                            }
                        });
                        break;
                    //销售退货
                    case 667:
                        this.Waiting(() =>
                        {
                            // Returns use their own query with only the id. The result carries
                            // retailBackHead and retailBackDetailList instead of the retail
                            // fields.
                            var result = ReportBusiness.Instance.GetSingleRetailBackData(billId);
                            if (!string.IsNullOrEmpty(result.message))
                            {
                                Warning(result.message);
                                BindRetailBackDetailData(null, null);
                            }
                            else
                            {
                                if (result.resultdata == null || result.resultdata == null)
                                {
                                    BindRetailBackDetailData(null, null);
                                }
                                else
                                {
                                    BindRetailBackDetailData(result.resultdata.retailBackHead, result.resultdata.retailBackDetailList);
                                }
                            }
                        });
                        break;
                    default:
                        // Any bill type other than 666, 667 or 668 only shows this warning; no
                        // query runs and nothing is bound.
                        Warning("不存在的单据类型");
                        break;
                }
            }
        }
        #endregion

        #region 绑定数据 零售
        /// <summary>
        /// Fills the grid with one row per retail line and sets the header and payment labels.
        /// Everything runs inside CrossThreadCalls because SearchDataDetail calls it from within a
        /// Waiting lambda. If the head is null, or the body is null or empty, nothing changes, not
        /// even the grid.
        /// </summary>
        private void BindRetailDetailData(RetailViewModel dataHead, List<RetailDetailViewModel> dataBody)
        {
            this.CrossThreadCalls(this, () =>
            {
                // Count() on the List goes through LINQ; an empty list fails this test just like a
                // null one.
                if (dataHead != null && dataBody != null && dataBody.Count() > 0)
                {
                    long orgid = OBTEDEX.WindowsPOS.CommomData.GlobalData.LoginMessage.OrganizationID;
                    var ser = new { };
                    var paramList = OBTEDEX.Util.Json.ToJson(ser);
                    var goodsList = LocalBussiness.Instance.GoodsBusiness.GetAllGoods(paramList).resultdata.ToList();
                    // The grid is cleared only once data is known to be present. Each following
                    // Rows.Add therefore creates the row at index i, which the cell writes below
                    // rely on.
                    this.dgvRetailList.Rows.Clear();
                    int i = 0;
                    foreach (RetailDetailViewModel item in dataBody)
                    {
                        // Values are formatted with "0.##": up to two decimals with trailing zeros
                        // dropped, so 12.50 shows as 12.5 and 12.00 as 12. The .Value calls need
                        // these nullable fields to be set.
                        var j = item.retail_unitprice.Value.ToString("0.##");
                        // The discount is shown as the raw value with a percent sign added, so 95
                        // becomes "95%".
                        var retail_discount = item.retail_discount + "%";

                        var discountAftprice = item.retail_discount_price.Value.ToString("0.##");

                        // The quantity is put into the cell as it is, with no formatting.
                        var quantity = item.retail_qty;
                        //折后金额
                        var DiscountAftAmount = (item.retail_amount - item.retail_discount_amount).Value.ToString("0.##");
                        // Cells are written by position, so they must follow the AddRange order in
                        // the designer: index, goods_code, goods_name, brand, spec, unit,
                        // UnitPrice, Inventory_status, DiscountAftPrice, quantity, GoodsAmount.
                        this.dgvRetailList.Rows.Add();
                        // The row number shown starts at 1 while the grid index starts at 0.
                        this.dgvRetailList.Rows[i].Cells[0].Value = i + 1;
                        this.dgvRetailList.Rows[i].Cells[1].Value = item.goods_code;
                        this.dgvRetailList.Rows[i].Cells[2].Value = item.goods_name;
                        this.dgvRetailList.Rows[i].Cells[3].Value = item.brand_name;
                        this.dgvRetailList.Rows[i].Cells[4].Value = item.goods_spec;
                        this.dgvRetailList.Rows[i].Cells[5].Value = item.unit_name;
                        this.dgvRetailList.Rows[i].Cells[6].Value = j;
                        this.dgvRetailList.Rows[i].Cells[7].Value = retail_discount;
                        this.dgvRetailList.Rows[i].Cells[8].Value = discountAftprice;
                        this.dgvRetailList.Rows[i].Cells[9].Value = quantity;
                        // The last column gets retail_amount minus retail_discount_amount, for
                        // example 100 − 15 = 85.
                        this.dgvRetailList.Rows[i].Cells[10].Value = DiscountAftAmount;
                        // Each row is locked after filling. The designer has also made every grid
                        // column read-only.
                        this.dgvRetailList.Rows[i].ReadOnly = true;
                        i++;
                    }
                    // Removes any rows past the i that were just filled. With the grid cleared
                    // above and AllowUserToAddRows set to false, Rows.Count already equals i and
                    // the loop does nothing.
                    int length = this.dgvRetailList.Rows.Count;
                    for (int j = length; j > i; j--)
                    {
                        this.dgvRetailList.Rows.RemoveAt(j - 1);
                    }

                    // Card number shows only when member_id is non-zero. The header labels filled
                    // after it mix sources. The pre-discount total sums retail_amount over the
                    // body. The discount total sums retail_amount − retail_discount_price ×
                    // retail_qty, for example 100 − 8.5 × 10 = 15, and Sum skips lines where that
                    // comes out null. The received total adds retail_memberValue, bounty,
                    // retail_cash and retail_zase and subtracts owing, for example 20 + 0 + 50 + 5
                    // − 0 = 75.
                    if (dataHead.member_id == 0)
                    {
                        this.lab_CardNo.Text = string.Empty;
                        this.lab_CardNo.Visible = false;
                    }
                    else
                    {
                        this.lab_CardNo.Text = dataHead.card_no;
                        this.lab_CardNo.Visible = true;
                    }
                    //订单号
                    this.lab_retailcode.Text = dataHead.retail_code;
                    //操作员
                    this.lab_operater.Text = BaseDataHeper.Instance.GetUserName(dataHead.posted_man.Value);
                    //经手人
                    this.lab_saleman_D.Text = BaseDataHeper.Instance.GetEmployeeName(dataHead.retail_salesman);
                    //会员姓名
                    this.lab_MemberName.Text = dataHead.member_name;

                    //会员手机
                    this.lab_Tel.Text = dataHead.member_tel;

                    //折前金额
                    this.lab_amount.Text = dataBody.Sum(c => c.retail_amount.Value).ToString();

                    //折扣金额
                    this.lab_cost.Text = dataBody.Sum(c => { return c.retail_amount - (c.retail_discount_price * c.retail_qty); }).ToString();
                    //抹零金额
                    this.lab_erase.Text = dataHead.retail_erase.Value.ToString("0.##");
                    //应收
                    this.lab_receivable.Text = dataHead.retail_receivable.Value.ToString("0.##");
                    //实收
                    this.lblSH.Text = "实收：" + ((dataHead.retail_memberValue + dataHead.bounty) + dataHead.retail_cash + dataHead.retail_zase - dataHead.owing).ToString();
                    //余额扣款
                    this.lab_yekf.Text = dataHead.retail_memberValue.Value.ToString("0.##");

                    // Bounty is shown with its default ToString rather than "0.##". The cash label
                    // that follows is cash + zase − owing only when retail_cash is above 0, and
                    // "0" otherwise; for example 50 + 5 − 0 = 55.
                    this.lblJLJ.Text = "奖励金：" + (dataHead.bounty).ToString();
                    //现金收款
                    this.lab_real.Text = (dataHead.retail_cash > 0) ? ((dataHead.retail_cash + dataHead.retail_zase) - dataHead.owing).Value.ToString("0.##") : 0.ToString("0.##");
                    //找零
                    if (dataHead.owing>0)//赊账
                    {
                        // A positive owing relabels the change caption as credit and shows the
                        // owing amount; a null owing counts as 0 here.
                        label2.Text = "赊账：";
                        this.lab_zase.Text = (dataHead.owing ?? 0).ToString("0.##");

                    }
                    else//找零
                    {
                        // When owing is zero, negative or null, the caption goes back to change
                        // and retail_zase is shown. This resets the caption if an earlier bind had
                        // switched it.
                        label2.Text = "找零：";
                        this.lab_zase.Text = dataHead.retail_zase.Value.ToString("0.##");
                    }

                }
            });
        }
        #endregion

        #region 绑定数据 销售退货
        /// <summary>
        /// Return version of the binder, filling the same grid and labels from return fields.
        /// Unlike the retail binder, it clears the grid before checking its input. A null head, or
        /// a null or empty body, therefore leaves an empty grid with the header labels unchanged.
        /// </summary>
        private void BindRetailBackDetailData(RetailBackViewModel dataHead, List<RetailBackDetailViewModel> dataBody)
        {
            this.CrossThreadCalls(this, () =>
            {
                this.dgvRetailList.Rows.Clear();
                int i = 0;
                if (dataHead != null && dataBody != null && dataBody.Count() > 0)
                {
                    foreach (RetailBackDetailViewModel item in dataBody)
                    {
                        this.dgvRetailList.Rows.Add();
                        // Same column order as the retail rows. Here the price, rate, discounted
                        // price, quantity and amount go in as raw values, not formatted strings.
                        this.dgvRetailList.Rows[i].Cells[0].Value = i + 1;
                        this.dgvRetailList.Rows[i].Cells[1].Value = item.goods_code;
                        this.dgvRetailList.Rows[i].Cells[2].Value = item.goods_name;
                        this.dgvRetailList.Rows[i].Cells[3].Value = item.brand_name;
                        this.dgvRetailList.Rows[i].Cells[4].Value = item.goods_spec;
                        this.dgvRetailList.Rows[i].Cells[5].Value = item.unit_name;
                        this.dgvRetailList.Rows[i].Cells[6].Value = item.back_price;
                        this.dgvRetailList.Rows[i].Cells[7].Value = item.discount_rate;
                        this.dgvRetailList.Rows[i].Cells[8].Value = item.discount_price;
                        this.dgvRetailList.Rows[i].Cells[9].Value = item.back_qty;
                        this.dgvRetailList.Rows[i].Cells[10].Value = item.back_amount;
                        this.dgvRetailList.Rows[i].ReadOnly = true;
                        i++;
                    }

                    //会员卡号
                    this.lab_CardNo.Text = dataHead.card_no;

                    // Card number is set whatever member_id is, and its visibility is not touched.
                    // The change caption also keeps whatever text it had.
                    this.lab_MemberName.Text = dataHead.member_name;
                    //会员手机
                    this.lab_Tel.Text = dataHead.member_tel;

                    //经手人
                    this.lab_saleman_D.Text = BaseDataHeper.Instance.GetEmployeeName(dataHead.salesman);

                    //操作员
                    this.lab_operater.Text = BaseDataHeper.Instance.GetUserName(dataHead.posted_man.Value);
                    //订单号
                    this.lab_retailcode.Text = dataHead.code;

                    // The pre-discount total is the sum of back_amount. The discount total after
                    // it sums back_amount − discount_price × back_qty, for example 60 − 25 × 2 =
                    // 10.
                    this.lab_amount.Text = (dataBody.Sum(c => c.back_amount.Value)).ToString();
                    //抵扣金额
                    this.lab_cost.Text = (dataBody.Sum(c => { return c.back_amount - (c.discount_price * c.back_qty); })).ToString();

                    //抹零
                    this.lab_erase.Text = dataHead.erase.Value.ToString("0.##");

                    //退找零
                    this.lab_zase.Text = "0";
                    
                    //应收
                    this.lab_receivable.Text = dataHead.need_pay.Value.ToString("0.##");

                    //实收
                    this.lab_real.Text = dataHead.real_pay.Value.ToString("0.##");


                    // Makes a second lookup by the stored _retailid, called synchronously from
                    // inside the UI-thread callback, just to get the balance deduction shown
                    // below.
                    RetailBillDataGetParam param = RetailBusiness.Instance.RetailBillDataGet(_retailid, true).resultdata;

                    // A null result or a missing change log shows 0 rather than failing.
                    decimal memberValueChangeLog = param == null || param.memberValueChangeLog == null ? 0 : param.memberValueChangeLog.consumption_value;
                    
                    this.lab_yekf.Text = memberValueChangeLog.ToString("0.##");

                    // Received here is memberValue_pay + cash_pay + bounty with no change or owing
                    // term. If any term is null, the sum is null and the label shows only its
                    // prefix.
                    lblSH.Text = "实收：" + (dataHead.memberValue_pay + dataHead.cash_pay + dataHead.bounty).ToString();
                    lblJLJ.Text = "奖励金：" + (dataHead.bounty).ToString();
                }
            });
        }
        #endregion
        #region 事件

        /// <summary>
        /// Each VisibleChanged handler copies the sender label's Visible onto one column or summary
        /// label. The column handlers look the column up by its Name, so renaming UnitPrice,
        /// DiscountAftPrice or GoodsAmount in the designer breaks the lookup.
        /// </summary>
        private void lblGoodsUnitPrice_VisibleChanged(object sender, EventArgs e)
        {
            dgvRetailList.Columns["UnitPrice"].Visible = ((Label)sender).Visible;
        }

        private void lblGoodsDiscountAftPrice_VisibleChanged(object sender, EventArgs e)
        {
            dgvRetailList.Columns["DiscountAftPrice"].Visible = ((Label)sender).Visible;
        }

        private void lblGoodsAmount_VisibleChanged(object sender, EventArgs e)
        {
            dgvRetailList.Columns["GoodsAmount"].Visible = ((Label)sender).Visible;
        }

        /// <summary>
        /// Ties the pre-discount total label to its permission label, whether that is the goods
        /// label or the member label.
        /// </summary>
        private void lblGoodsDiscountPreAmount_VisibleChanged(object sender, EventArgs e)
        {
            lab_amount.Visible = ((Label)sender).Visible;
        }

        private void lblGoodsReceivable_VisibleChanged(object sender, EventArgs e)
        {
            lab_receivable.Visible = ((Label)sender).Visible;
        }

        /// <summary>
        /// The received value lives in lblSH, whose text includes its own caption, so hiding it
        /// hides caption and amount together.
        /// </summary>
        private void lblGoodsReceived_VisibleChanged(object sender, EventArgs e)
        {
            lblSH.Visible = ((Label)sender).Visible;
        }

        private void lblGoodsBalance_VisibleChanged(object sender, EventArgs e)
        {
            lab_yekf.Visible = ((Label)sender).Visible;
        }

        private void lblGoodsBountyPay_VisibleChanged(object sender, EventArgs e)
        {
            lblJLJ.Visible = ((Label)sender).Visible;
        }

        private void lblGoodsCredit_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void lblGoodsCash_VisibleChanged(object sender, EventArgs e)
        {
            lab_real.Visible = ((Label)sender).Visible;
        }

        /// <summary>
        /// Hides or shows the change-or-credit amount. The caption in label2 stays visible either
        /// way.
        /// </summary>
        private void lblGoodsGiveChange_VisibleChanged(object sender, EventArgs e)
        {
            lab_zase.Visible = ((Label)sender).Visible;
        }
        #endregion

        #region IRefreshFormData 成员

        public void RefreshData()
        {

        }

        #endregion
    }
}
