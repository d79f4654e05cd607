/*
 * Works as a process-wide message hub between screens: code calls one of the static Notice
 * methods, and every handler subscribed to the matching static event runs synchronously on the
 * caller's thread, in the order the handlers were added. Each Notice method raises its event
 * through a null-conditional invoke, so a notice with no subscribers does nothing. Because the
 * events are static, a subscriber stays referenced until it removes its own handler.
 */
using System;
using OBTEDEX.WindowsPOS.BaseControls.Forms;

namespace OBTEDEX.WindowsPOS.Client
{
    /// <summary>
    /// 系统通知：界面之间的消息（打开标签页、数据变更、状态提示）
    /// </summary>
    public static class SystemNoticeEvent
    {
        /// <summary>
        /// 会员信息变更委托
        /// </summary>
        public delegate void DelNoticeMmemberChange(long memberID);

        /// <summary>
        /// 在主窗体中显示窗体
        /// </summary>
        public static event Action<BaseForm> NoticeShowFormEvent;

        /// <summary>
        /// 状态提示
        /// </summary>
        public static event Action<string> NoticeEvent;

        /// <summary>
        /// 今日交易统计需要刷新
        /// </summary>
        public static event Action UpdateTodayTradeDataEvent;

        /// <summary>
        /// 会员信息变更
        /// </summary>
        public static event DelNoticeMmemberChange NoticeMemberChangeEvent;

        /// <summary>
        /// 商品变更
        /// </summary>
        public static event Action NoticeGoodsUpdateEvent;

        /// <summary>
        /// 供应商变更
        /// </summary>
        public static event Action NoticeSupplierUpdateEvent;

        /// <summary>
        /// 品牌变更
        /// </summary>
        public static event Action NoticeBrandUpdateEvent;

        /// <summary>
        /// 商品分类变更
        /// </summary>
        public static event Action NoticeGoodsCategoryUpdateEvent;

        public static void NoticeShowForm(BaseForm form)
        {
            // Passes the form to whichever handler hosts forms; if no handler is subscribed, this
            // call does not show the form.
            NoticeShowFormEvent?.Invoke(form);
        }

        public static void Notice(string message)
        {
            NoticeEvent?.Invoke(message);
        }

        public static void NoticeUpdateTodayTradeDataEvent()
        {
            UpdateTodayTradeDataEvent?.Invoke();
        }

        public static void NoticeMemberChange(long memberID)
        {
            // Handlers receive only the member ID, through the DelNoticeMmemberChange delegate
            // rather than an Action<long>.
            NoticeMemberChangeEvent?.Invoke(memberID);
        }

        public static void NoticeGoodsUpdate()
        {
            NoticeGoodsUpdateEvent?.Invoke();
        }

        public static void NoticeSupplierUpdate()
        {
            NoticeSupplierUpdateEvent?.Invoke();
        }

        public static void NoticeBrandUpdate()
        {
            NoticeBrandUpdateEvent?.Invoke();
        }

        public static void NoticeGoodsCategoryUpdate()
        {
            NoticeGoodsCategoryUpdateEvent?.Invoke();
        }
    }
}
