/*
 * A modal dialog that adds or edits one supplier category record. The public constructor takes an
 * entity and a mode flag: a null entity is replaced with a fresh one for the current organization,
 * and an existing one has its name and comment copied into the text boxes. On confirm, btnOK_Click
 * validates the trimmed name, writes the text back into the same entity and sends it to the
 * business layer's add or edit call. The flag alone picks which call is used. The returned result
 * decides whether the dialog closes with OK or stays open with a warning.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.Supplier
{
    /// <summary>
    /// 供应商分类操作窗体
    /// </summary>
    public class FrmSupplierCategoryOpreation : BaseForm
    {
        /// <summary>
        /// Shared by the constructor, which creates or receives it, and btnOK_Click, which
        /// overwrites its name and comment before saving.
        /// </summary>
        private base_supplier_categoryEntity _supplierCategory;
        /// <summary>
        /// Selects the save path in btnOK_Click: 0 calls the add method and 1 calls the edit
        /// method.
        /// </summary>
        private int _type;
        private Label labSupplierCategoryName;
        private Label labComment;
        private TextBox txtSupplierCategoryName;
        private TXTextBox txTComment;
        private CircularButton btnCancel;
        private CircularButton btnOK;
        /// <summary>
        /// Owns the two CircularButtons, which are created with this container so that Dispose
        /// releases them.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Kept private so every instance is built through the public constructor, which chains
        /// here first; the controls must exist before that constructor fills the text boxes.
        /// </summary>
        private FrmSupplierCategoryOpreation()
        {
            InitializeComponent();
        }

        public FrmSupplierCategoryOpreation(base_supplier_categoryEntity supplierCategory, int type):this()
        {
            _type = type;
            // A null entity means a new record: it gets the login organization, status 1,
            // is_deleted 0 and an empty name, so only the user's input has to be added before
            // saving.
            if (supplierCategory==null)
            {
                _supplierCategory = new base_supplier_categoryEntity() { org_id = GlobalData.LoginMessage.OrganizationID, status = 1, is_deleted = 0, supplier_cat_name = string.Empty };
                Text = "供应商分类-新增";
            }
            else
            {
                _supplierCategory = supplierCategory;
                txtSupplierCategoryName.Text = _supplierCategory.supplier_cat_name;
                txTComment.Text = _supplierCategory.comment;
                Text = "供应商分类-编辑";
            }
        }

        /// <summary>
        /// Runs from the OK button or from Enter via ProcessCmdKey. An empty or whitespace-only
        /// name, such as "  ", trims to "" and stops here without calling the business layer.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            var result = new AjaxResult<Model.ParameterModel.OpreateBaseSupplierCategoryParam>();
            string name = txtSupplierCategoryName.Text.Trim();
            string comment = txTComment.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                ShowAutoCloseMessage("供应商分类名称不能为空！");
                txtSupplierCategoryName.Focus();
                return;
            }
            if (_type == 0)
            {
                _supplierCategory.supplier_cat_name = name;
                _supplierCategory.comment = comment;
                result = SupplierCategoryBusiness.Instance.AddBaseSupplierCategory(_supplierCategory);
            }
            else if (_type == 1)
            {
                _supplierCategory.supplier_cat_name = name;
                _supplierCategory.comment = comment;
                result = SupplierCategoryBusiness.Instance.EditBaseSupplierCategory(_supplierCategory); 
            }

            // On success, setting DialogResult closes the modal dialog with OK. On failure the
            // warning is shown and the form stays open with the user's input.
            if (result.type == ResultType.Success)
            {
                ShowAutoCloseMessage(result.message);
                DialogResult = DialogResult.OK;
            }
            else
            {
                Warning(result.message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void txtBrandName_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds an extended window style bit to every window created for this form. When IsXpOr2003
        /// is true, it adds one more bit and resets Opacity to 1.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= (int)(0x02000000L);
                if (this.IsXpOr2003)
                {
                    cp.ExStyle |= (int)(0x00080000L);
                    this.Opacity = 1;
                }
                return cp;
            }
        }

        private bool IsXpOr2003
        {
            get
            {
                OperatingSystem os = Environment.OSVersion;
                Version vs = os.Version;

                if (os.Platform == PlatformID.Win32NT)
                {

                    // Matches NT version 5 with any minor number except 0: 5.1 and 5.2 give true,
                    // while 5.0 and 6.1 give false.
                    if (vs.Major == 5 && vs.Minor != 0)
                    {
                        return true;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// Handles Escape and Enter before the focused control does, so both keys work from any
        /// field. keyData carries modifier keys, so Shift+Enter fails the equality check and goes
        /// to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool hasActedOnKey = true;
            switch (keyData)
            {
                case Keys.Escape:
                    btnCancel_Click(null, null);
                    break;
                case Keys.Enter:
                    btnOK_Click(null, null);
                    break;
                default:
                    hasActedOnKey = false;
                    break;
            }
            if (hasActedOnKey)
                return true;
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab order puts the name box first (0), then the comment box (1), then OK (19) and Cancel
        /// (20).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.labSupplierCategoryName = new Label();
            this.labComment = new Label();
            this.txtSupplierCategoryName = new TextBox();
            this.txTComment = new TXTextBox();
            this.btnCancel = new CircularButton(this.components);
            this.btnOK = new CircularButton(this.components);
            this.SuspendLayout();
            // 
            // labSupplierCategoryName
            // 
            this.labSupplierCategoryName.AutoSize = true;
            this.labSupplierCategoryName.BackColor = Color.Transparent;
            this.labSupplierCategoryName.Font = new Font("微软雅黑", 11F);
            this.labSupplierCategoryName.ForeColor = Color.FromArgb(51, 51, 51);
            this.labSupplierCategoryName.Location = new Point(48, 74);
            this.labSupplierCategoryName.Name = "labSupplierCategoryName";
            this.labSupplierCategoryName.Size = new Size(54, 20);
            this.labSupplierCategoryName.TabIndex = 4;
            this.labSupplierCategoryName.Text = "名称：";
            // 
            // labComment
            // 
            this.labComment.AutoSize = true;
            this.labComment.BackColor = Color.Transparent;
            this.labComment.Font = new Font("微软雅黑", 11F);
            this.labComment.ForeColor = Color.FromArgb(51, 51, 51);
            this.labComment.Location = new Point(48, 132);
            this.labComment.Name = "labComment";
            this.labComment.Size = new Size(54, 20);
            this.labComment.TabIndex = 7;
            this.labComment.Text = "备注：";
            // 
            // txtSupplierCategoryName
            // 
            this.txtSupplierCategoryName.Font = new Font("微软雅黑", 12F);
            this.txtSupplierCategoryName.Location = new Point(129, 69);
            this.txtSupplierCategoryName.Name = "txtSupplierCategoryName";
            this.txtSupplierCategoryName.Size = new Size(240, 29);
            this.txtSupplierCategoryName.TabIndex = 0;
            // 
            // txTComment
            // 
            this.txTComment.BackColor = Color.Transparent;
            this.txTComment.BorderColor = Color.FromArgb(204, 204, 204);
            this.txTComment.Font = new Font("微软雅黑", 12F);
            this.txTComment.ForeColor = SystemColors.WindowText;
            this.txTComment.HeightLightBolorColor = Color.FromArgb(140, 0, 165, 60);
            this.txTComment.Image = null;
            this.txTComment.ImageSize = new Size(0, 0);
            this.txTComment.Location = new Point(129, 129);
            this.txTComment.Multiline = true;
            this.txTComment.Name = "txTComment";
            this.txTComment.Padding = new Padding(2);
            this.txTComment.PasswordChar = '\0';
            this.txTComment.Required = false;
            this.txTComment.Size = new Size(240, 105);
            this.txTComment.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.BaseColor = Color.WhiteSmoke;
            this.btnCancel.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnCancel.Font = new Font("微软雅黑", 13F);
            this.btnCancel.ForeColor = Color.Black;
            this.btnCancel.Location = new Point(239, 256);
            this.btnCancel.MouseDownColor = Color.FromArgb(51, 181, 229);
            this.btnCancel.MouseMoveColor = Color.FromArgb(232, 232, 232);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 10;
            this.btnCancel.Size = new Size(130, 39);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "取消 【Esc】";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BaseColor = Color.FromArgb(0, 165, 60);
            this.btnOK.Font = new Font("微软雅黑", 13F);
            this.btnOK.ForeColor = Color.White;
            this.btnOK.Location = new Point(58, 256);
            this.btnOK.MouseDownColor = Color.FromArgb(51, 181, 229);
            this.btnOK.MouseMoveColor = Color.FromArgb(232, 232, 232);
            this.btnOK.Name = "btnOK";
            this.btnOK.Radius = 10;
            this.btnOK.Size = new Size(130, 39);
            this.btnOK.TabIndex = 19;
            this.btnOK.Text = "确定 【Enter】";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // FrmSupplierCategoryOpreation
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new Font("微软雅黑", 12F);
            this.ClientSize = new Size(423, 317);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txTComment);
            this.Controls.Add(this.txtSupplierCategoryName);
            this.Controls.Add(this.labComment);
            this.Controls.Add(this.labSupplierCategoryName);
            this.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = FormStyleEnum.Dialog;
            this.Location = new Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSupplierCategoryOpreation";
            this.ShowInTaskbar = false;
            this.Text = "FrmBrandOpreation";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
