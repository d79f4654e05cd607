/*
 * Creates or renames a product unit in a small dialog. A null unit gives a new entity for the
 * logged-in organization; any other unit is edited in place and its name is shown in the text box.
 * Confirming, by button or Enter, trims and checks the name, writes it into that entity and saves
 * it through UnitBusiness. Success closes the dialog with OK, and a failed save shows the returned
 * message and leaves the dialog open. Escape or the cancel button close it with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Systems = OBTEDEX.WindowsPOS.CommomData.GlobalData;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.Client.BaseData;

namespace OBTEDEX.WindowsPOS.Client.Goods
{
    public class FrmUnitOpreation : BaseControls.Forms.BaseForm
    {
        /// <summary>
        /// In edit mode this is the caller's object, so the caller sees the new name after a save,
        /// and also after a failed one.
        /// </summary>
        private sys_unitEntity _unit;
        private TextBox txtUnitName;
        private Label label4;
        private BaseControls.Controls.CircularButton btnCancel;
        private BaseControls.Controls.CircularButton btnOK;
        private System.ComponentModel.IContainer components = null;

        private FrmUnitOpreation()
        {
            InitializeComponent();
        }

        public FrmUnitOpreation(sys_unitEntity unit)
            : this()
        {
            // Only null selects add mode; any unit passed in is edited, whatever its id.
            if (unit == null)
            {
                _unit = new sys_unitEntity()
                {
                    org_id = Systems.LoginMessage.OrganizationID,   //组织Id
                    status = 1,                                     //"创建状态
                    is_deleted = 0,
                    unit_name = string.Empty
                };
                this.Text = "商品单位-新增";
            }
            else
            {
                _unit = unit;
                // The text box is filled only when editing, so a new unit starts with an empty
                // box.
                txtUnitName.Text = _unit.unit_name;
                this.Text = "商品单位-编辑";
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var unitName = txtUnitName.Text.Trim();
            // No length limit is checked here and the text box sets no MaxLength, so only an empty
            // or all-space name is refused.
            if (string.IsNullOrEmpty(unitName))
            {
                ShowAutoCloseMessage("商品单位名不能为空！");
                txtUnitName.Focus();
            }
            else
            {
                _unit.unit_name = unitName.ToString();
                var createCommodityCategory = UnitBusiness.Instance.SaveUnit(_unit);
                if (createCommodityCategory.type == ResultType.OK)
                {
                    ShowAutoCloseMessage("保存成功！");
                    // Setting DialogResult closes a dialog shown with ShowDialog and returns OK to
                    // the caller.
                    DialogResult = System.Windows.Forms.DialogResult.OK;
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
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void txtUnitName_TextChanged(object sender, EventArgs e)
        {

        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;  // 消除闪烁
                if (IsXpOr2003)
                {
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
            // Enter and Escape are consumed here and run the button handlers with null arguments;
            // other keys go to the base processing.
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
            // Disposing the container also releases both CircularButtons created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtUnitName = new TextBox();
            this.label4 = new Label();
            this.btnCancel = new BaseControls.Controls.CircularButton(this.components);
            this.btnOK = new BaseControls.Controls.CircularButton(this.components);
            this.SuspendLayout();
            // 
            // txtUnitName
            // 
            this.txtUnitName.Font = new Font("微软雅黑", 13F);
            this.txtUnitName.Location = new Point(114, 69);
            this.txtUnitName.Name = "txtUnitName";
            this.txtUnitName.Size = new Size(240, 30);
            this.txtUnitName.TabIndex = 5;
            this.txtUnitName.TextChanged += new EventHandler(this.txtUnitName_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("微软雅黑", 11F);
            this.label4.ForeColor = Color.FromArgb(51, 51, 51);
            this.label4.Location = new Point(39, 74);
            this.label4.Name = "label4";
            this.label4.Size = new Size(69, 20);
            this.label4.TabIndex = 4;
            this.label4.Text = "单位名称";
            // 
            // btnCancel
            // 
            this.btnCancel.BaseColor = Color.WhiteSmoke;
            this.btnCancel.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnCancel.Font = new Font("微软雅黑", 13F);
            this.btnCancel.ForeColor = Color.Black;
            this.btnCancel.Location = new Point(237, 133);
            this.btnCancel.MouseDownColor = Color.FromArgb(51, 181, 229);
            this.btnCancel.MouseMoveColor = Color.FromArgb(232, 232, 232);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 10;
            this.btnCancel.Size = new Size(130, 39);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "取消 【Esc】";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BaseColor = Color.FromArgb(0, 165, 60);
            this.btnOK.Font = new Font("微软雅黑", 13F);
            this.btnOK.ForeColor = Color.White;
            this.btnOK.Location = new Point(56, 133);
            this.btnOK.MouseDownColor = Color.FromArgb(51, 181, 229);
            this.btnOK.MouseMoveColor = Color.FromArgb(232, 232, 232);
            this.btnOK.Name = "btnOK";
            this.btnOK.Radius = 10;
            this.btnOK.Size = new Size(130, 39);
            this.btnOK.TabIndex = 17;
            this.btnOK.Text = "确定 【Enter】";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // FrmUnitOpreation
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new Font("微软雅黑", 12F);
            this.ClientSize = new Size(417, 192);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtUnitName);
            this.Controls.Add(this.label4);
            this.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = BaseControls.FormStyleEnum.Dialog;
            this.Location = new Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUnitOpreation";
            this.ShowInTaskbar = false;
            this.Text = "FrmUnitOpreation";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
