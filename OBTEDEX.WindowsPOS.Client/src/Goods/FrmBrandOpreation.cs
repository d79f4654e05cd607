/*
 * Creates or edits a product brand in a small dialog. The public constructor picks the mode: a
 * brand with a positive brand_id is edited in place, and anything else becomes a new entity for
 * the logged-in organization. Confirming, by button or Enter, trims and checks the name, writes it
 * into that entity and saves it through BrandBusiness. On success the dialog broadcasts a brand
 * update and reloads brand data, then either ends the dialog or shows PreviousForm again,
 * depending on CommomData.IsOldVersion. Escape or the cancel button leave by the same two routes
 * without saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.Client.BaseData;

namespace OBTEDEX.WindowsPOS.Client.Goods
{
    public class FrmBrandOpreation : BaseControls.Forms.BaseForm
    {
        /// <summary>
        /// In edit mode this is the caller's own object, so the name written on confirm shows up
        /// there as well.
        /// </summary>
        private base_brandEntity _brand;
        private TextBox txtBrandName;
        private Label label4;
        private BaseControls.Controls.CircularButton btnCancel;
        private BaseControls.Controls.CircularButton btnOK;
        private Panel panel1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Lets the caller read the entity after the dialog ends, including the name written on a
        /// save.
        /// </summary>
        public base_brandEntity EditModel { get { return _brand; } }

        private FrmBrandOpreation()
        {
            InitializeComponent();
            this.IsNeedReplace = true;
        }

        public FrmBrandOpreation(base_brandEntity brand)
            : this()
        {
            // A brand with brand_id 0 or below counts as new, but its name is carried over. For
            // example, brand_id 0 and name "A" give a new entity named "A" and the add title.
            if (brand == null || !(brand.brand_id > 0))
            {
                _brand = new base_brandEntity
                {
                    org_id = GlobalData.LoginMessage.OrganizationID,      //组织Id
                    status = 1,                                           //"创建状态
                    is_deleted = 0,
                    brand_name = brand == null ? string.Empty : brand.brand_name
                };
                this.Text = "商品品牌-新增";
            }
            else
            {
                _brand = brand;
                this.Text = "商品品牌-编辑";
            }
            txtBrandName.Text = _brand.brand_name;
        }

        /// <summary>
        /// 确认
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The text box already caps input at 10 characters, and the trimmed length is checked
            // against the same limit.
            var brandName = txtBrandName.Text.Trim();
            if (string.IsNullOrEmpty(brandName))
            {
                ShowAutoCloseMessage("商品品牌名不能为空！");
                txtBrandName.Focus();
            }
            else if (brandName.Length > 10)
            {
                ShowAutoCloseMessage("只支持10个汉字，请重新输入！");
                txtBrandName.Focus();
            }
            else
            {
                _brand.brand_name = brandName;
                var createCommodityCategory = BrandBusiness.Instance.SaveBrand(_brand);
                if (createCommodityCategory.type == ResultType.OK)
                {
                    // Listeners are notified and the brand data is reloaded before the dialog
                    // closes or hands back, so the next screen sees the saved brand.
                    SystemNoticeEvent.NoticeBrandUpdate();
                    Client.BaseData.BaseDataHeper.Instance.ReloadBrandData();
                    ShowAutoCloseMessage(createCommodityCategory.message);
                    txtBrandName.Text = "";
                    // Setting DialogResult closes a dialog shown with ShowDialog; otherwise the
                    // previous form is brought back through the notice event.
                    if (Client.Common.CommomData.IsOldVersion)
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                    else
                        SystemNoticeEvent.NoticeShowForm(this.PreviousForm);
                }
                else
                {
                    Warning(createCommodityCategory.message);
                }
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (Client.Common.CommomData.IsOldVersion)
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            else
                SystemNoticeEvent.NoticeShowForm(this.PreviousForm);
        }

        private void txtBrandName_TextChanged(object sender, EventArgs e)
        {
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 0x02000000 is WS_EX_COMPOSITED, which double-buffers the painting of the form
                // and its children.
                cp.ExStyle |= 0x02000000;  // 消除闪烁
                if (IsXpOr2003)
                {
                    // 0x00080000 is WS_EX_LAYERED; Opacity 1.0 keeps the layered window fully
                    // opaque.
                    cp.ExStyle |= 0x00080000;   // 窗体透明
                    this.Opacity = 1.0;
                }
                return cp;
            }
        }

        bool IsXpOr2003
        {
            get
            {
                OperatingSystem os = Environment.OSVersion;       //获得操作系统的信息  
                Version vs = os.Version;              //获得操作系统版本信息 
                if (os.Platform == PlatformID.Win32NT)        //判读是否是WIN32系统
                {
                    // Versions 5.1 and 5.2 return true; 5.0 and 6.x return false.
                    if (vs.Major == 5 && vs.Minor != 0)         //判读主、次版本号。
                    {
                        return true;
                    } //如果是XP系统则返回真 
                    else return false;
                }
                else return false;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool flag = true;
            // Enter and Escape run the button handlers with null arguments and return true so the
            // key goes no further, so Enter in the name box saves the brand; other keys go to the
            // base processing.
            switch (keyData)
            {
                case Keys.Escape:
                    btnCancel_Click(null, null);
                    break;
                case Keys.Enter:
                    btnOK_Click(null, null);
                    break;
                default:
                    flag = false;
                    break;
            }

            if (flag)
            {
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns both CircularButtons created with it, so disposing it releases
            // them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtBrandName = new TextBox();
            this.label4 = new Label();
            this.btnCancel = new BaseControls.Controls.CircularButton(this.components);
            this.btnOK = new BaseControls.Controls.CircularButton(this.components);
            this.panel1 = new Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtBrandName
            // 
            this.txtBrandName.Font = new Font("微软雅黑", 13F);
            this.txtBrandName.Location = new Point(108, 3);
            this.txtBrandName.MaxLength = 10;
            this.txtBrandName.Name = "txtBrandName";
            this.txtBrandName.Size = new Size(240, 30);
            this.txtBrandName.TabIndex = 5;
            this.txtBrandName.TextChanged += new EventHandler(this.txtBrandName_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("微软雅黑", 11F);
            this.label4.ForeColor = Color.FromArgb(51, 51, 51);
            this.label4.Location = new Point(33, 8);
            this.label4.Name = "label4";
            this.label4.Size = new Size(69, 20);
            this.label4.TabIndex = 4;
            this.label4.Text = "品牌名称";
            // 
            // btnCancel
            // 
            this.btnCancel.BaseColor = Color.WhiteSmoke;
            this.btnCancel.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnCancel.Font = new Font("微软雅黑", 13F);
            this.btnCancel.ForeColor = Color.Black;
            this.btnCancel.Location = new Point(224, 136);
            this.btnCancel.MouseDownColor = Color.FromArgb(51, 181, 229);
            this.btnCancel.MouseMoveColor = Color.FromArgb(232, 232, 232);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 10;
            this.btnCancel.Size = new Size(130, 39);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "取消 【Esc】";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BaseColor = Color.FromArgb(0, 165, 60);
            this.btnOK.BorderColor = Color.FromArgb(240, 240, 240);
            this.btnOK.Font = new Font("微软雅黑", 13F);
            this.btnOK.ForeColor = Color.White;
            this.btnOK.Location = new Point(43, 136);
            this.btnOK.MouseDownColor = Color.FromArgb(51, 181, 229);
            this.btnOK.MouseMoveColor = Color.FromArgb(232, 232, 232);
            this.btnOK.Name = "btnOK";
            this.btnOK.Radius = 10;
            this.btnOK.Size = new Size(130, 39);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "确定 【Enter】";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.txtBrandName);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Location = new Point(6, 69);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(386, 39);
            this.panel1.TabIndex = 13;
            // 
            // FrmBrandOpreation
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new Font("微软雅黑", 12F);
            this.ClientSize = new Size(401, 202);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = BaseControls.FormStyleEnum.Dialog;
            this.Location = new Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBrandOpreation";
            this.ShowInTaskbar = false;
            this.Text = "FrmBrandOpreation";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
