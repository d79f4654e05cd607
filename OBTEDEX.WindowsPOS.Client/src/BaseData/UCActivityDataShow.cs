/*
 * Matches activities by type and amount and shows a one-line summary. The control is 32 px high
 * when anything matches and 0 when nothing does. It then raises SetMainWindowHeight with that
 * height so the containing form can adjust its layout, and keeps the matches in ActivityData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Util;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.BaseData
{
    /// <summary>
    /// 显示本次可参与的赠送活动（开卡、充值、消费），高度随内容变化并通知所在窗体
    /// </summary>
    public partial class UCActivityDataShow : UserControlBase
    {
        public delegate void delMainWindow(int activityControlHeight);
        [Description("活动内容高度变化事件")]
        public event delMainWindow SetMainWindowHeight;

        /// <summary>
        /// 一行的高度
        /// </summary>
        private const int RowHeight = 32;

        /// <summary>
        /// 匹配到的活动（结算时执行）
        /// </summary>
        public List<PrtActivityModel> ActivityData { get; set; }

        /// <summary>
        /// 活动内容高度
        /// </summary>
        public int UCActivityControlHeight { get; set; }

        public UCActivityDataShow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按活动方式和金额匹配活动
        /// </summary>
        /// <param name="activityType">活动方式</param>
        /// <param name="decValue">匹配金额</param>
        public void LoadActivity(PrtActivityType activityType, decimal decValue)
        {
            // Cleared first so a failed lookup leaves no stale matches from an earlier call. A
            // null result, a non-success type and an exception all end with count 0 and a
            // zero-height control.
            ActivityData = null;
            try
            {
                var result = ActivityBusiness.Instance.MatchingActivity((int)activityType, decValue);
                if (result != null && result.type == ResultType.Success)
                    ActivityData = result.resultdata;
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(GetType()).Error(ex);
            }
            int count = ActivityData == null ? 0 : ActivityData.Count;
            // With three matches, for example, the text shows the count 3 and the activity type's
            // description.
            lblActivity.Text = count == 0 ? string.Empty : string.Format("本次可参与{0}个{1}活动", count, EnumHelper.GetDescription<PrtActivityType>((int)activityType));
            UCActivityControlHeight = count == 0 ? 0 : RowHeight;
            Height = UCActivityControlHeight;
            // Raised on every call, even when the height has not changed.
            if (SetMainWindowHeight != null)
                SetMainWindowHeight(UCActivityControlHeight);
        }
    }
}
