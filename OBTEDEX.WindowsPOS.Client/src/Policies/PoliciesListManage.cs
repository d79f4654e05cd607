/*
 * Shows a paged list of policy notices for the logged-in shop, with the detail of one selected
 * notice. Form load and the search button both hand off to the pager's OnSearchClick. Rows are
 * fetched only in the OnPaging handler, which passes the pager's page index and size to
 * SearchData. SearchData stores each response object in its row's Tag, and a double-click reads
 * that Tag back to request the notice's detail by id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model.FeedBack;

namespace OBTEDEX.WindowsPOS.Client.Policies
{
    /// <summary>
    /// 政策公告：按门店分页查询，双击查看详情
    /// </summary>
    public partial class PoliciesListManage : BaseForm
    {
        public PoliciesListManage()
        {
            InitializeComponent();
            // Load goes through the same pager entry as the search button, passing null sender and
            // args.
            this.Load += (s, e) => pagePolicies.OnSearchClick(null, null);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The keyword is read inside SearchData at query time. Later page changes therefore
            // use whatever the box holds then, not the text from the last search.
            pagePolicies.OnSearchClick(sender, e);
        }

        private void pagePolicies_OnPaging(object sender, PagerEventArgs e)
        {
            SearchData(e.PageIndex, e.PageSize);
        }

        private void SearchData(int pageIndex, int pageSize)
        {
            // Clearing first means a failed query leaves an empty grid and no stale detail from a
            // previous row.
            dgvPolicies.Rows.Clear();
            txtDetail.Text = string.Empty;
            GetLawbyStoreID param = new GetLawbyStoreID
            {
                storeId = GlobalData.LoginMessage.ShopID.ToString(),
                search = txtKeyWords.Text.Trim(),
                pageIndex = pageIndex,
                pageSize = pageSize
            };
            try
            {
                RequestReturnModel<List<GetLaybyStoreIDResponse>> result = WebBussiness.Instance.FeedBackBussiness.GetLawbyStoreID(param);
                if (result == null || result.code != 0)
                {
                    Warning(result == null || string.IsNullOrEmpty(result.msg) ? "查询失败！" : result.msg);
                    return;
                }
                // A successful reply with null data is treated as an empty list, and the total is
                // still applied.
                foreach (GetLaybyStoreIDResponse item in result.data ?? new List<GetLaybyStoreIDResponse>())
                {
                    // Values are given in column order: title, type, organ, time, page views.
                    int index = dgvPolicies.Rows.Add(item.title, item.typeName, item.organsName, item.createTime, item.pageView);
                    // The Tag keeps the whole response item so the double-click handler can get
                    // its id.
                    dgvPolicies.Rows[index].Tag = item;
                }
                // The total is set only on success; after a failure the pager keeps its previous
                // total.
                pagePolicies.Total = result.total;
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(GetType()).Error(ex);
                Warning("查询失败，请检查网络！");
            }
        }

        /// <summary>
        /// 查看详情
        /// </summary>
        private void dgvPolicies_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, and rows whose Tag is not a response item are
            // ignored.
            if (e.RowIndex < 0 || !(dgvPolicies.Rows[e.RowIndex].Tag is GetLaybyStoreIDResponse))
            {
                return;
            }
            GetLaybyStoreIDResponse item = (GetLaybyStoreIDResponse)dgvPolicies.Rows[e.RowIndex].Tag;
            try
            {
                RequestReturnModel<GetDetailResponse> result = WebBussiness.Instance.FeedBackBussiness.GetDetailbyID(new GetDetailsByIDRequest
                {
                    storeId = GlobalData.LoginMessage.ShopID.ToString(),
                    id = item.id
                });
                // Unlike the list query, null data also counts as failure here, because the detail
                // fields are read below.
                if (result == null || result.code != 0 || result.data == null)
                {
                    Warning(result == null || string.IsNullOrEmpty(result.msg) ? "获取详情失败！" : result.msg);
                    return;
                }
                // The text has the title on the first line, then organ and time separated by two
                // spaces, then a blank line and the content.
                txtDetail.Text = string.Format("{0}\r\n{1}  {2}\r\n\r\n{3}", result.data.title, result.data.organsName, result.data.createTime, result.data.content);
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(GetType()).Error(ex);
                Warning("获取详情失败，请检查网络！");
            }
        }
    }
}
