/*
 * Lets a store user send feedback to the server. On load the form fetches the feedback types and
 * binds them to the combo box, showing enumName and keeping enumValue as the value sent.
 * Submitting first checks that a type is selected and that the title and content are non-blank
 * after trimming. It then builds a request from the login's user and shop IDs, with empty picture
 * and parent fields. Only a reply with code 0 counts as success; after that both text boxes are
 * cleared.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model.FeedBack;

namespace OBTEDEX.WindowsPOS.Client.Policies
{
    /// <summary>
    /// 提交意见：选择反馈类型，填写标题与内容后提交
    /// </summary>
    public partial class AddFeedBack : BaseForm
    {
        public AddFeedBack()
        {
            InitializeComponent();
            this.Load += new EventHandler(AddFeedBack_Load);
        }

        private void AddFeedBack_Load(object sender, EventArgs e)
        {
            try
            {
                RequestReturnModel<List<FeedBackListResponse>> result = WebBussiness.Instance.FeedBackBussiness.GetFeedBackTypeList();
                // Loading counts as successful whenever data is non-null; unlike submit, the reply
                // code is not checked here.
                if (result == null || result.data == null)
                {
                    // The server's msg is shown when present; otherwise a fixed fallback text is
                    // shown.
                    Warning(result == null || string.IsNullOrEmpty(result.msg) ? "获取反馈类型失败！" : result.msg);
                    return;
                }
                // Both member names are set before DataSource, so SelectedValue yields enumValue
                // as soon as the list is bound.
                cmbFeedBackType.DisplayMember = "enumName";
                cmbFeedBackType.ValueMember = "enumValue";
                cmbFeedBackType.DataSource = result.data;
            }
            catch (Exception ex)
            {
                // After a failure the combo stays unbound, so SelectedValue stays null and submit
                // stops at the type check.
                LogFactory.GetLogger(GetType()).Error(ex);
                Warning("获取反馈类型失败，请检查网络！");
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            #region 参数验证
            if (cmbFeedBackType.SelectedValue == null)
            {
                Warning("请选择反馈类型！");
                return;
            }
            // Trimming rejects whitespace-only input such as "   ", and the trimmed text is also
            // what gets sent.
            if (string.IsNullOrEmpty(txtTitle.Text.Trim()))
            {
                Warning("请输入标题！");
                txtTitle.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtContent.Text.Trim()))
            {
                Warning("请输入反馈内容！");
                txtContent.Focus();
                return;
            }
            #endregion

            AddFeedBackRequest request = new AddFeedBackRequest
            {
                sendId = GlobalData.LoginMessage.UserID.ToString(),
                feedBackType = cmbFeedBackType.SelectedValue.ToString(),
                title = txtTitle.Text.Trim(),
                content = txtContent.Text.Trim(),
                storeId = GlobalData.LoginMessage.ShopID.ToString(),
                pictureUrl = string.Empty,
                parentId = string.Empty
            };
            try
            {
                RequestReturnModel<string> result = WebBussiness.Instance.FeedBackBussiness.AddFeedBack(request);
                // Any code other than 0 is a failure; the returned data is not examined.
                if (result == null || result.code != 0)
                {
                    Warning(result == null || string.IsNullOrEmpty(result.msg) ? "提交失败！" : result.msg);
                    return;
                }
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(GetType()).Error(ex);
                Warning("提交失败，请检查网络！");
                // Returning here keeps the success message from showing after an exception.
                return;
            }
            // Reached only on code 0; the selected type is kept for the next submission.
            ShowAutoCloseMessage("提交成功，感谢您的反馈！");
            txtTitle.Text = string.Empty;
            txtContent.Text = string.Empty;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Reset clears only the two text boxes and leaves the chosen type as it is.
            txtTitle.Text = string.Empty;
            txtContent.Text = string.Empty;
        }
    }
}
