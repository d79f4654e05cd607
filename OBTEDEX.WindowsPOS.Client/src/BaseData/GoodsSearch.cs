/*
 * Looks up local goods by the typed keyword and passes the chosen item to the host through
 * AddGoodsToListShowEvent. SearchGoods runs the query, keeps the hits in _SearchResult and the
 * keyword in _SearchedKeyWords. One hit is added at once; several fill the hidden grid and show
 * it. Calling SearchGoods again with the same keyword while a row is highlighted adds that row
 * instead of querying again. AddGoods clears the box and the results before raising the event, so
 * the next input starts fresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.BaseData
{
    /// <summary>
    /// 商品搜索：按编号、名称、简称、拼音码、条码或商品二维码查询本地商品，
    /// 只有一个结果时直接添加，多个结果列出供选择（双击或回车添加）
    /// </summary>
    public partial class GoodsSearch : UserControlBase
    {
        /// <summary>
        /// Handler signature for the chosen result. The event is raised only from AddGoods, after
        /// the search box has been cleared.
        /// </summary>
        public delegate void DelAddGoodsToListShow(SearchGoodsReturnParam goodsData);
        [Description("添加商品事件")]
        public event DelAddGoodsToListShow AddGoodsToListShowEvent;

        /// <summary>
        /// 最后一次在搜索框按键的时间（扫码枪连续输入时用来区分空格键）
        /// </summary>
        public DateTime LastKeyPressTime { get; private set; } = DateTime.MinValue;

        /// <summary>
        /// 当前列表对应的关键词
        /// </summary>
        private string _SearchedKeyWords = null;

        /// <summary>
        /// Hits from the last query in grid row order, so a grid row index is also an index into
        /// this list. SearchGoods and ClearFormData replace the list rather than change it.
        /// </summary>
        private List<SearchGoodsReturnParam> _SearchResult = new List<SearchGoodsReturnParam>();

        public GoodsSearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查询商品：关键词未变且列表中有选中行时添加该行，否则重新查询
        /// </summary>
        public void SearchGoods()
        {
            string keyWords = txtProductKeyWords.Text.Trim();
            // Confirm path: if the list is showing for the same trimmed keyword, searching again
            // adds the highlighted row instead of re-querying. Any change to the text forces a
            // fresh query.
            if (dgvSearchResult.Visible && keyWords == _SearchedKeyWords && dgvSearchResult.CurrentRow != null)
            {
                AddGoods(dgvSearchResult.CurrentRow.Index);
                return;
            }
            // A blank or whitespace-only box returns here and leaves the current list and results
            // as they are.
            if (string.IsNullOrEmpty(keyWords))
                return;
            try
            {
                // A null from the business layer counts as no hits. An exception is logged and
                // also counts as no hits, so the user sees the not-found message.
                _SearchResult = GoodsBusiness.Instance.SearchGoodsByKeyWords(keyWords) ?? new List<SearchGoodsReturnParam>();
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(GetType()).Error(ex);
                _SearchResult = new List<SearchGoodsReturnParam>();
            }
            // Recorded even when nothing is found, so the confirm check always compares against
            // the latest query.
            _SearchedKeyWords = keyWords;
            // No hits: hide any old list, tell the user, and select the text so the next scan or
            // typing replaces it. A single hit skips the grid.
            if (_SearchResult.Count == 0)
            {
                HidewRecommendSearch();
                Info(string.Format("没有找到商品【{0}】！", keyWords));
                SelectAll();
            }
            else if (_SearchResult.Count == 1)
            {
                AddGoods(0);
            }
            else
            {
                dgvSearchResult.Rows.Clear();
                foreach (var item in _SearchResult)
                {
                    // Only the first price entry is shown. A missing price shows blank and missing
                    // stock shows 0; "0.##" turns 12.50 into 12.5 and 3.00 into 3.
                    var price = item.shopGoodsPrice == null ? null : item.shopGoodsPrice.FirstOrDefault();
                    dgvSearchResult.Rows.Add(item.goods.goods_code, item.goods.goods_name, item.goods.goods_spec,
                        BaseDataHeper.Instance.GetGoodsUnitName(item.goods.base_unit_id),
                        price == null || !price.retail_price.HasValue ? "" : price.retail_price.Value.ToString("0.##"),
                        item.stockQty == null ? "0" : item.stockQty.int_qty.ToString("0.##"));
                }
                dgvSearchResult.Visible = true;
            }
        }

        /// <summary>
        /// 添加第 index 个查询结果，并清空搜索框准备下一次输入
        /// </summary>
        private void AddGoods(int index)
        {
            // Out-of-range indexes are ignored, such as the -1 row index from double-clicking the
            // header.
            if (index < 0 || index >= _SearchResult.Count)
                return;
            var goods = _SearchResult[index];
            // The item is read before ClearFormData replaces the list, so the handler still gets
            // it even though the results are gone when the event fires.
            ClearFormData();
            if (AddGoodsToListShowEvent != null)
                AddGoodsToListShowEvent(goods);
            // Puts focus back in the search box so the next input lands there.
            txtProductKeyWords.Focus();
        }

        /// <summary>
        /// 隐藏查询结果列表
        /// </summary>
        public void HidewRecommendSearch()
        {
            dgvSearchResult.Rows.Clear();
            dgvSearchResult.Visible = false;
        }

        /// <summary>
        /// 清空搜索框和查询结果
        /// </summary>
        public void ClearFormData()
        {
            txtProductKeyWords.Text = string.Empty;
            _SearchedKeyWords = null;
            _SearchResult = new List<SearchGoodsReturnParam>();
            HidewRecommendSearch();
        }

        /// <summary>
        /// 选中搜索框的全部文字
        /// </summary>
        public void SelectAll()
        {
            txtProductKeyWords.Focus();
            txtProductKeyWords.SelectAll();
        }

        private void btnSearchGoods_Click(object sender, EventArgs e)
        {
            SearchGoods();
        }

        private void txtProductKeyWords_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress fires only for character keys, so moving through the list with the arrow
            // keys does not update this time.
            LastKeyPressTime = GlobalData.SystemDataNow;
        }

        private void txtProductKeyWords_KeyDown(object sender, KeyEventArgs e)
        {
            //上下键在查询结果中移动
            if (!dgvSearchResult.Visible || dgvSearchResult.Rows.Count == 0 || (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down))
                return;
            // With no current row, start at row 0; otherwise step one row down or up. For example,
            // row 2 with Down gives 3.
            int index = dgvSearchResult.CurrentRow == null ? 0 : dgvSearchResult.CurrentRow.Index + (e.KeyCode == Keys.Down ? 1 : -1);
            // Clamp to the grid: Up on row 0 stays on 0, and Down on the last of 5 rows stays on
            // 4.
            index = Math.Max(0, Math.Min(dgvSearchResult.Rows.Count - 1, index));
            // Setting CurrentCell also moves CurrentRow, which SearchGoods reads to confirm the
            // highlighted row.
            dgvSearchResult.CurrentCell = dgvSearchResult.Rows[index].Cells[0];
            e.Handled = true;
        }

        private void dgvSearchResult_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            AddGoods(e.RowIndex);
        }

        private void GoodsSearch_SizeChanged(object sender, EventArgs e)
        {
            roundPanel1.Width = Width;
            // Lays out the search row to the control width: the text box leaves room for the
            // button plus 16 px, the button sits at the right edge, the 1 px divider sits just
            // left of it, and the grid fills the space below. At width 579 this gives a 540 px
            // box, the button at 556 and the divider at 555.
            txtProductKeyWords.Width = Width - btnSearchGoods.Width - 16;
            btnSearchGoods.Left = Width - btnSearchGoods.Width;
            label10.Left = btnSearchGoods.Left - 1;
            dgvSearchResult.Size = new System.Drawing.Size(Width, Height - dgvSearchResult.Top);
        }
    }
}
