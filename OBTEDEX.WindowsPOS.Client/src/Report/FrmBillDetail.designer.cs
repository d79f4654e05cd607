namespace OBTEDEX.WindowsPOS.Client.Report
{
    partial class FrmBillDetail
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.roundPanel1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.picBoxOrderStatus2 = new OBTEDEX.WindowsPOS.BaseControls.Controls.PicBoxOrderStatus(this.components);
            this.picBoxOrderStatus1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.PicBoxOrderStatus(this.components);
            this.lblRechargeValueHead = new System.Windows.Forms.Label();
            this.lblRechargeValueBody = new System.Windows.Forms.Label();
            this.lblBillCodeHead = new System.Windows.Forms.Label();
            this.lblBillCodeBody = new System.Windows.Forms.Label();
            this.lblHandleHead = new System.Windows.Forms.Label();
            this.lblHandleBody = new System.Windows.Forms.Label();
            this.lblBackBody = new System.Windows.Forms.Label();
            this.lblZaseHead = new System.Windows.Forms.Label();
            this.lblZaseBody = new System.Windows.Forms.Label();
            this.lblCashHead = new System.Windows.Forms.Label();
            this.lblCashBody = new System.Windows.Forms.Label();
            this.lblMemberValueHead = new System.Windows.Forms.Label();
            this.lblMemberValueBody = new System.Windows.Forms.Label();
            this.lblBackHead = new System.Windows.Forms.Label();
            this.lblIntegralTotalHead = new System.Windows.Forms.Label();
            this.lblIntegralTotalBody = new System.Windows.Forms.Label();
            this.lblRetailBackTotalHead = new System.Windows.Forms.Label();
            this.lblRetailBackTotalBody = new System.Windows.Forms.Label();
            this.lblRetailTotalHead = new System.Windows.Forms.Label();
            this.lblRetailTotalBody = new System.Windows.Forms.Label();
            this.lblPayInHead = new System.Windows.Forms.Label();
            this.lblPayInBody = new System.Windows.Forms.Label();
            this.lblEraseHead = new System.Windows.Forms.Label();
            this.lblEraseBody = new System.Windows.Forms.Label();
            this.lblDiscountHead = new System.Windows.Forms.Label();
            this.lblDiscountBody = new System.Windows.Forms.Label();
            this.lblAmountHead = new System.Windows.Forms.Label();
            this.lblAmountBody = new System.Windows.Forms.Label();
            this.lblPostManHead = new System.Windows.Forms.Label();
            this.lblPostManBody = new System.Windows.Forms.Label();
            this.lblMemberCardHead = new System.Windows.Forms.Label();
            this.lblMemberCardBody = new System.Windows.Forms.Label();
            this.lblMemberTelHead = new System.Windows.Forms.Label();
            this.lblMemberTelBody = new System.Windows.Forms.Label();
            this.lblMemberNameHead = new System.Windows.Forms.Label();
            this.lblMemberNameBody = new System.Windows.Forms.Label();
            this.lblRechargeTotalHead = new System.Windows.Forms.Label();
            this.lblRechargeTotalBody = new System.Windows.Forms.Label();
            this.btnPrint = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.dgvProductList = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brands = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Specification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnWholeBack = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnPartBack = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnRevoke = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).BeginInit();
            this.SuspendLayout();
            // 
            // roundPanel1
            // 
            this.roundPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.roundPanel1.BoderColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.roundPanel1.BoderWidth = 1;
            this.roundPanel1.Controls.Add(this.picBoxOrderStatus2);
            this.roundPanel1.Controls.Add(this.picBoxOrderStatus1);
            this.roundPanel1.Controls.Add(this.lblRechargeValueHead);
            this.roundPanel1.Controls.Add(this.lblRechargeValueBody);
            this.roundPanel1.Controls.Add(this.lblBillCodeHead);
            this.roundPanel1.Controls.Add(this.lblBillCodeBody);
            this.roundPanel1.Controls.Add(this.lblHandleHead);
            this.roundPanel1.Controls.Add(this.lblHandleBody);
            this.roundPanel1.Controls.Add(this.lblBackBody);
            this.roundPanel1.Controls.Add(this.lblZaseHead);
            this.roundPanel1.Controls.Add(this.lblZaseBody);
            this.roundPanel1.Controls.Add(this.lblCashHead);
            this.roundPanel1.Controls.Add(this.lblCashBody);
            this.roundPanel1.Controls.Add(this.lblMemberValueHead);
            this.roundPanel1.Controls.Add(this.lblMemberValueBody);
            this.roundPanel1.Controls.Add(this.lblBackHead);
            this.roundPanel1.Controls.Add(this.lblIntegralTotalHead);
            this.roundPanel1.Controls.Add(this.lblIntegralTotalBody);
            this.roundPanel1.Controls.Add(this.lblRetailBackTotalHead);
            this.roundPanel1.Controls.Add(this.lblRetailBackTotalBody);
            this.roundPanel1.Controls.Add(this.lblRetailTotalHead);
            this.roundPanel1.Controls.Add(this.lblRetailTotalBody);
            this.roundPanel1.Controls.Add(this.lblPayInHead);
            this.roundPanel1.Controls.Add(this.lblPayInBody);
            this.roundPanel1.Controls.Add(this.lblEraseHead);
            this.roundPanel1.Controls.Add(this.lblEraseBody);
            this.roundPanel1.Controls.Add(this.lblDiscountHead);
            this.roundPanel1.Controls.Add(this.lblDiscountBody);
            this.roundPanel1.Controls.Add(this.lblAmountHead);
            this.roundPanel1.Controls.Add(this.lblAmountBody);
            this.roundPanel1.Controls.Add(this.lblPostManHead);
            this.roundPanel1.Controls.Add(this.lblPostManBody);
            this.roundPanel1.Controls.Add(this.lblMemberCardHead);
            this.roundPanel1.Controls.Add(this.lblMemberCardBody);
            this.roundPanel1.Controls.Add(this.lblMemberTelHead);
            this.roundPanel1.Controls.Add(this.lblMemberTelBody);
            this.roundPanel1.Controls.Add(this.lblMemberNameHead);
            this.roundPanel1.Controls.Add(this.lblMemberNameBody);
            this.roundPanel1.Controls.Add(this.lblRechargeTotalHead);
            this.roundPanel1.Controls.Add(this.lblRechargeTotalBody);
            this.roundPanel1.Controls.Add(this.btnPrint);
            this.roundPanel1.Controls.Add(this.dgvProductList);
            this.roundPanel1.Controls.Add(this.btnWholeBack);
            this.roundPanel1.Controls.Add(this.btnPartBack);
            this.roundPanel1.Controls.Add(this.btnRevoke);
            this.roundPanel1.Controls.Add(this.label7);
            this.roundPanel1.Controls.Add(this.label6);
            this.roundPanel1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.roundPanel1.Location = new System.Drawing.Point(23, 49);
            this.roundPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.roundPanel1.Name = "roundPanel1";
            this.roundPanel1.Radius = 8;
            this.roundPanel1.Size = new System.Drawing.Size(1136, 732);
            this.roundPanel1.TabIndex = 30;
            // 
            // picBoxOrderStatus2
            // 
            this.picBoxOrderStatus2.BackImage = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.icon_chexiao_01;
            this.picBoxOrderStatus2.Location = new System.Drawing.Point(813, 16);
            this.picBoxOrderStatus2.Margin = new System.Windows.Forms.Padding(4);
            this.picBoxOrderStatus2.Name = "picBoxOrderStatus2";
            this.picBoxOrderStatus2.Size = new System.Drawing.Size(91, 82);
            this.picBoxOrderStatus2.TabIndex = 82;
            this.picBoxOrderStatus2.Text = "picBoxOrderStatus2";
            // 
            // picBoxOrderStatus1
            // 
            this.picBoxOrderStatus1.BackImage = null;
            this.picBoxOrderStatus1.Location = new System.Drawing.Point(804, 46);
            this.picBoxOrderStatus1.Margin = new System.Windows.Forms.Padding(4);
            this.picBoxOrderStatus1.Name = "picBoxOrderStatus1";
            this.picBoxOrderStatus1.Size = new System.Drawing.Size(100, 29);
            this.picBoxOrderStatus1.TabIndex = 81;
            this.picBoxOrderStatus1.Text = "picBoxOrderStatus1";
            // 
            // lblRechargeValueHead
            // 
            this.lblRechargeValueHead.AutoSize = true;
            this.lblRechargeValueHead.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblRechargeValueHead.Location = new System.Drawing.Point(21, 86);
            this.lblRechargeValueHead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRechargeValueHead.Name = "lblRechargeValueHead";
            this.lblRechargeValueHead.Size = new System.Drawing.Size(69, 25);
            this.lblRechargeValueHead.TabIndex = 79;
            this.lblRechargeValueHead.Text = "充值：";
            // 
            // lblRechargeValueBody
            // 
            this.lblRechargeValueBody.AutoSize = true;
            this.lblRechargeValueBody.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblRechargeValueBody.Location = new System.Drawing.Point(99, 86);
            this.lblRechargeValueBody.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRechargeValueBody.Name = "lblRechargeValueBody";
            this.lblRechargeValueBody.Size = new System.Drawing.Size(48, 25);
            this.lblRechargeValueBody.TabIndex = 80;
            this.lblRechargeValueBody.Text = "      ";
            // 
            // lblBillCodeHead
            // 
            this.lblBillCodeHead.AutoSize = true;
            this.lblBillCodeHead.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblBillCodeHead.Location = new System.Drawing.Point(600, 54);
            this.lblBillCodeHead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBillCodeHead.Name = "lblBillCodeHead";
            this.lblBillCodeHead.Size = new System.Drawing.Size(95, 23);
            this.lblBillCodeHead.TabIndex = 77;
            this.lblBillCodeHead.Text = "单据编号：";
            // 
            // lblBillCodeBody
            // 
            this.lblBillCodeBody.AutoSize = true;
            this.lblBillCodeBody.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblBillCodeBody.Location = new System.Drawing.Point(705, 54);
            this.lblBillCodeBody.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBillCodeBody.Name = "lblBillCodeBody";
            this.lblBillCodeBody.Size = new System.Drawing.Size(40, 23);
            this.lblBillCodeBody.TabIndex = 78;
            this.lblBillCodeBody.Text = "      ";
            // 
            // lblHandleHead
            // 
            this.lblHandleHead.AutoSize = true;
            this.lblHandleHead.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblHandleHead.Location = new System.Drawing.Point(768, 20);
            this.lblHandleHead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHandleHead.Name = "lblHandleHead";
            this.lblHandleHead.Size = new System.Drawing.Size(78, 23);
            this.lblHandleHead.TabIndex = 73;
            this.lblHandleHead.Text = "经手人：";
            // 
            // lblHandleBody
            // 
            this.lblHandleBody.AutoSize = true;
            this.lblHandleBody.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblHandleBody.Location = new System.Drawing.Point(859, 20);
            this.lblHandleBody.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHandleBody.Name = "lblHandleBody";
            this.lblHandleBody.Size = new System.Drawing.Size(40, 23);
            this.lblHandleBody.TabIndex = 74;
            this.lblHandleBody.Text = "      ";
            // 
            // lblBackBody
            // 
            this.lblBackBody.AutoSize = true;
            this.lblBackBody.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblBackBody.Location = new System.Drawing.Point(875, 19);
            this.lblBackBody.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBackBody.Name = "lblBackBody";
            this.lblBackBody.Size = new System.Drawing.Size(22, 23);
            this.lblBackBody.TabIndex = 72;
            this.lblBackBody.Text = "A";
            this.lblBackBody.Visible = false;
            // 
            // lblZaseHead
            // 
            this.lblZaseHead.AutoSize = true;
            this.lblZaseHead.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblZaseHead.Location = new System.Drawing.Point(308, 88);
            this.lblZaseHead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblZaseHead.Name = "lblZaseHead";
            this.lblZaseHead.Size = new System.Drawing.Size(61, 23);
            this.lblZaseHead.TabIndex = 70;
            this.lblZaseHead.Text = "找零：";
            // 
            // lblZaseBody
            // 
            this.lblZaseBody.AutoSize = true;
            this.lblZaseBody.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblZaseBody.Location = new System.Drawing.Point(375, 88);
            this.lblZaseBody.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblZaseBody.Name = "lblZaseBody";
            this.lblZaseBody.Size = new System.Drawing.Size(35, 23);
            this.lblZaseBody.TabIndex = 71;
            this.lblZaseBody.Text = "     ";
            // 
            // lblCashHead
            // 
            this.lblCashHead.AutoSize = true;
            this.lblCashHead.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblCashHead.Location = new System.Drawing.Point(159, 88);
            this.lblCashHead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCashHead.Name = "lblCashHead";
            this.lblCashHead.Size = new System.Drawing.Size(61, 23);
            this.lblCashHead.TabIndex = 68;
            this.lblCashHead.Text = "现金：";
            // 
            // lblCashBody
            // 
            this.lblCashBody.AutoSize = true;
            this.lblCashBody.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblCashBody.Location = new System.Drawing.Point(229, 88);
            this.lblCashBody.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCashBody.Name = "lblCashBody";
            this.lblCashBody.Size = new System.Drawing.Size(40, 23);
            this.lblCashBody.TabIndex = 69;
            this.lblCashBody.Text = "      ";
            // 
            // lblMemberValueHead
            // 
            this.lblMemberValueHead.AutoSize = true;
            this.lblMemberValueHead.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblMemberValueHead.Location = new System.Drawing.Point(21, 88);
            this.lblMemberValueHead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMemberValueHead.Name = "lblMemberValueHead";
            this.lblMemberValueHead.Size = new System.Drawing.Size(61, 23);
            this.lblMemberValueHead.TabIndex = 66;
            this.lblMemberValueHead.Text = "储值：";
            // 
            // lblMemberValueBody
            // 
            this.lblMemberValueBody.AutoSize = true;
            this.lblMemberValueBody.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblMemberValueBody.Location = new System.Drawing.Point(93, 88);
            this.lblMemberValueBody.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMemberValueBody.Name = "lblMemberValueBody";
            this.lblMemberValueBody.Size = new System.Drawing.Size(35, 23);
            this.lblMemberValueBody.TabIndex = 67;
            this.lblMemberValueBody.Text = "     ";
            // 
            // lblBackHead
            // 
            this.lblBackHead.AutoSize = true;
            this.lblBackHead.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblBackHead.Location = new System.Drawing.Point(799, 19);
            this.lblBackHead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBackHead.Name = "lblBackHead";
            this.lblBackHead.Size = new System.Drawing.Size(61, 23);
            this.lblBackHead.TabIndex = 64;
            this.lblBackHead.Text = "撤销：";
            this.lblBackHead.Visible = false;
            // 
            // lblIntegralTotalHead
            // 
            this.lblIntegralTotalHead.AutoSize = true;
            this.lblIntegralTotalHead.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblIntegralTotalHead.Location = new System.Drawing.Point(559, 19);
            this.lblIntegralTotalHead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIntegralTotalHead.Name = "lblIntegralTotalHead";
            this.lblIntegralTotalHead.Size = new System.Drawing.Size(95, 23);
            this.lblIntegralTotalHead.TabIndex = 62;
            this.lblIntegralTotalHead.Text = "积分兑换：";
            this.lblIntegralTotalHead.Visible = false;
            // 
            // lblIntegralTotalBody
            // 
            this.lblIntegralTotalBody.AutoSize = true;
            this.lblIntegralTotalBody.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblIntegralTotalBody.Location = new System.Drawing.Point(671, 19);
            this.lblIntegralTotalBody.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIntegralTotalBody.Name = "lblIntegralTotalBody";
            this.lblIntegralTotalBody.Size = new System.Drawing.Size(35, 23);
            this.lblIntegralTotalBody.TabIndex = 63;
            this.lblIntegralTotalBody.Text = "     ";
            this.lblIntegralTotalBody.Visible = false;
            // 
            // lblRetailBackTotalHead
            // 
            this.lblRetailBackTotalHead.AutoSize = true;
            this.lblRetailBackTotalHead.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblRetailBackTotalHead.Location = new System.Drawing.Point(381, 19);
            this.lblRetailBackTotalHead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRetailBackTotalHead.Name = "lblRetailBackTotalHead";
            this.lblRetailBackTotalHead.Size = new System.Drawing.Size(61, 23);
            this.lblRetailBackTotalHead.TabIndex = 58;
            this.lblRetailBackTotalHead.Text = "退货：";
            this.lblRetailBackTotalHead.Visible = false;
            // 
            // lblRetailBackTotalBody
            // 
            this.lblRetailBackTotalBody.AutoSize = true;
            this.lblRetailBackTotalBody.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblRetailBackTotalBody.Location = new System.Drawing.Point(453, 19);
            this.lblRetailBackTotalBody.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRetailBackTotalBody.Name = "lblRetailBackTotalBody";
            this.lblRetailBackTotalBody.Size = new System.Drawing.Size(35, 23);
            this.lblRetailBackTotalBody.TabIndex = 59;
            this.lblRetailBackTotalBody.Text = "     ";
            this.lblRetailBackTotalBody.Visible = false;
            // 
            // lblRetailTotalHead
            // 
            this.lblRetailTotalHead.AutoSize = true;
            this.lblRetailTotalHead.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblRetailTotalHead.Location = new System.Drawing.Point(204, 19);
            this.lblRetailTotalHead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRetailTotalHead.Name = "lblRetailTotalHead";
            this.lblRetailTotalHead.Size = new System.Drawing.Size(61, 23);
            this.lblRetailTotalHead.TabIndex = 56;
            this.lblRetailTotalHead.Text = "消费：";
            this.lblRetailTotalHead.Visible = false;
            // 
            // lblRetailTotalBody
            // 
            this.lblRetailTotalBody.AutoSize = true;
            this.lblRetailTotalBody.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblRetailTotalBody.Location = new System.Drawing.Point(271, 19);
            this.lblRetailTotalBody.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRetailTotalBody.Name = "lblRetailTotalBody";
            this.lblRetailTotalBody.Size = new System.Drawing.Size(40, 23);
            this.lblRetailTotalBody.TabIndex = 57;
            this.lblRetailTotalBody.Text = "      ";
            this.lblRetailTotalBody.Visible = false;
            // 
            // lblPayInHead
            // 
            this.lblPayInHead.AutoSize = true;
            this.lblPayInHead.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblPayInHead.Location = new System.Drawing.Point(459, 54);
            this.lblPayInHead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPayInHead.Name = "lblPayInHead";
            this.lblPayInHead.Size = new System.Drawing.Size(61, 23);
            this.lblPayInHead.TabIndex = 50;
            this.lblPayInHead.Text = "实收：";
            // 
            // lblPayInBody
            // 
            this.lblPayInBody.AutoSize = true;
            this.lblPayInBody.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblPayInBody.Location = new System.Drawing.Point(536, 54);
            this.lblPayInBody.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPayInBody.Name = "lblPayInBody";
            this.lblPayInBody.Size = new System.Drawing.Size(40, 23);
            this.lblPayInBody.TabIndex = 51;
            this.lblPayInBody.Text = "      ";
            // 
            // lblEraseHead
            // 
            this.lblEraseHead.AutoSize = true;
            this.lblEraseHead.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblEraseHead.Location = new System.Drawing.Point(308, 54);
            this.lblEraseHead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEraseHead.Name = "lblEraseHead";
            this.lblEraseHead.Size = new System.Drawing.Size(61, 23);
            this.lblEraseHead.TabIndex = 48;
            this.lblEraseHead.Text = "抹零：";
            // 
            // lblEraseBody
            // 
            this.lblEraseBody.AutoSize = true;
            this.lblEraseBody.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblEraseBody.Location = new System.Drawing.Point(375, 54);
            this.lblEraseBody.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEraseBody.Name = "lblEraseBody";
            this.lblEraseBody.Size = new System.Drawing.Size(40, 23);
            this.lblEraseBody.TabIndex = 49;
            this.lblEraseBody.Text = "      ";
            // 
            // lblDiscountHead
            // 
            this.lblDiscountHead.AutoSize = true;
            this.lblDiscountHead.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblDiscountHead.Location = new System.Drawing.Point(159, 54);
            this.lblDiscountHead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDiscountHead.Name = "lblDiscountHead";
            this.lblDiscountHead.Size = new System.Drawing.Size(61, 23);
            this.lblDiscountHead.TabIndex = 46;
            this.lblDiscountHead.Text = "折扣：";
            // 
            // lblDiscountBody
            // 
            this.lblDiscountBody.AutoSize = true;
            this.lblDiscountBody.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblDiscountBody.Location = new System.Drawing.Point(229, 54);
            this.lblDiscountBody.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDiscountBody.Name = "lblDiscountBody";
            this.lblDiscountBody.Size = new System.Drawing.Size(40, 23);
            this.lblDiscountBody.TabIndex = 47;
            this.lblDiscountBody.Text = "      ";
            // 
            // lblAmountHead
            // 
            this.lblAmountHead.AutoSize = true;
            this.lblAmountHead.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblAmountHead.Location = new System.Drawing.Point(21, 54);
            this.lblAmountHead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAmountHead.Name = "lblAmountHead";
            this.lblAmountHead.Size = new System.Drawing.Size(95, 23);
            this.lblAmountHead.TabIndex = 44;
            this.lblAmountHead.Text = "折前金额：";
            // 
            // lblAmountBody
            // 
            this.lblAmountBody.AutoSize = true;
            this.lblAmountBody.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblAmountBody.Location = new System.Drawing.Point(93, 54);
            this.lblAmountBody.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAmountBody.Name = "lblAmountBody";
            this.lblAmountBody.Size = new System.Drawing.Size(40, 23);
            this.lblAmountBody.TabIndex = 45;
            this.lblAmountBody.Text = "      ";
            // 
            // lblPostManHead
            // 
            this.lblPostManHead.AutoSize = true;
            this.lblPostManHead.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblPostManHead.Location = new System.Drawing.Point(587, 20);
            this.lblPostManHead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPostManHead.Name = "lblPostManHead";
            this.lblPostManHead.Size = new System.Drawing.Size(78, 23);
            this.lblPostManHead.TabIndex = 40;
            this.lblPostManHead.Text = "操作员：";
            // 
            // lblPostManBody
            // 
            this.lblPostManBody.AutoSize = true;
            this.lblPostManBody.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblPostManBody.Location = new System.Drawing.Point(672, 20);
            this.lblPostManBody.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPostManBody.Name = "lblPostManBody";
            this.lblPostManBody.Size = new System.Drawing.Size(40, 23);
            this.lblPostManBody.TabIndex = 41;
            this.lblPostManBody.Text = "      ";
            // 
            // lblMemberCardHead
            // 
            this.lblMemberCardHead.AutoSize = true;
            this.lblMemberCardHead.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblMemberCardHead.Location = new System.Drawing.Point(373, 20);
            this.lblMemberCardHead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMemberCardHead.Name = "lblMemberCardHead";
            this.lblMemberCardHead.Size = new System.Drawing.Size(61, 23);
            this.lblMemberCardHead.TabIndex = 38;
            this.lblMemberCardHead.Text = "卡号：";
            // 
            // lblMemberCardBody
            // 
            this.lblMemberCardBody.AutoSize = true;
            this.lblMemberCardBody.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblMemberCardBody.Location = new System.Drawing.Point(445, 20);
            this.lblMemberCardBody.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMemberCardBody.Name = "lblMemberCardBody";
            this.lblMemberCardBody.Size = new System.Drawing.Size(40, 23);
            this.lblMemberCardBody.TabIndex = 39;
            this.lblMemberCardBody.Text = "      ";
            // 
            // lblMemberTelHead
            // 
            this.lblMemberTelHead.AutoSize = true;
            this.lblMemberTelHead.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblMemberTelHead.Location = new System.Drawing.Point(159, 20);
            this.lblMemberTelHead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMemberTelHead.Name = "lblMemberTelHead";
            this.lblMemberTelHead.Size = new System.Drawing.Size(78, 23);
            this.lblMemberTelHead.TabIndex = 36;
            this.lblMemberTelHead.Text = "手机号：";
            // 
            // lblMemberTelBody
            // 
            this.lblMemberTelBody.AutoSize = true;
            this.lblMemberTelBody.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblMemberTelBody.Location = new System.Drawing.Point(240, 20);
            this.lblMemberTelBody.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMemberTelBody.Name = "lblMemberTelBody";
            this.lblMemberTelBody.Size = new System.Drawing.Size(40, 23);
            this.lblMemberTelBody.TabIndex = 37;
            this.lblMemberTelBody.Text = "      ";
            // 
            // lblMemberNameHead
            // 
            this.lblMemberNameHead.AutoSize = true;
            this.lblMemberNameHead.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblMemberNameHead.Location = new System.Drawing.Point(21, 20);
            this.lblMemberNameHead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMemberNameHead.Name = "lblMemberNameHead";
            this.lblMemberNameHead.Size = new System.Drawing.Size(61, 23);
            this.lblMemberNameHead.TabIndex = 34;
            this.lblMemberNameHead.Text = "会员：";
            // 
            // lblMemberNameBody
            // 
            this.lblMemberNameBody.AutoSize = true;
            this.lblMemberNameBody.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblMemberNameBody.Location = new System.Drawing.Point(92, 20);
            this.lblMemberNameBody.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMemberNameBody.Name = "lblMemberNameBody";
            this.lblMemberNameBody.Size = new System.Drawing.Size(30, 23);
            this.lblMemberNameBody.TabIndex = 35;
            this.lblMemberNameBody.Text = "    ";
            // 
            // lblRechargeTotalHead
            // 
            this.lblRechargeTotalHead.AutoSize = true;
            this.lblRechargeTotalHead.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblRechargeTotalHead.Location = new System.Drawing.Point(21, 19);
            this.lblRechargeTotalHead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRechargeTotalHead.Name = "lblRechargeTotalHead";
            this.lblRechargeTotalHead.Size = new System.Drawing.Size(61, 23);
            this.lblRechargeTotalHead.TabIndex = 32;
            this.lblRechargeTotalHead.Text = "充值：";
            this.lblRechargeTotalHead.Visible = false;
            // 
            // lblRechargeTotalBody
            // 
            this.lblRechargeTotalBody.AutoSize = true;
            this.lblRechargeTotalBody.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblRechargeTotalBody.Location = new System.Drawing.Point(89, 19);
            this.lblRechargeTotalBody.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRechargeTotalBody.Name = "lblRechargeTotalBody";
            this.lblRechargeTotalBody.Size = new System.Drawing.Size(30, 23);
            this.lblRechargeTotalBody.TabIndex = 33;
            this.lblRechargeTotalBody.Text = "    ";
            this.lblRechargeTotalBody.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnPrint.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPrint.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(715, 686);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrint.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnPrint.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Radius = 10;
            this.btnPrint.Size = new System.Drawing.Size(101, 38);
            this.btnPrint.TabIndex = 31;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dgvProductList
            // 
            this.dgvProductList.AllowUserToAddRows = false;
            this.dgvProductList.AllowUserToDeleteRows = false;
            this.dgvProductList.AllowUserToResizeColumns = false;
            this.dgvProductList.AllowUserToResizeRows = false;
            this.dgvProductList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvProductList.BackgroundColor = System.Drawing.Color.White;
            this.dgvProductList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvProductList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvProductList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(215)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(172)))), ((int)(((byte)(56)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProductList.ColumnHeadersHeight = 30;
            this.dgvProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvProductList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProductName,
            this.Brands,
            this.Specification,
            this.Unit,
            this.UnitPrice,
            this.DiscountRate,
            this.DiscountPrice,
            this.Qty,
            this.Amount});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProductList.EnableHeadersVisualStyles = false;
            this.dgvProductList.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvProductList.Location = new System.Drawing.Point(1, 128);
            this.dgvProductList.Margin = new System.Windows.Forms.Padding(4);
            this.dgvProductList.MultiSelect = false;
            this.dgvProductList.Name = "dgvProductList";
            this.dgvProductList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(215)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(172)))), ((int)(((byte)(56)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProductList.RowHeadersVisible = false;
            this.dgvProductList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dgvProductList.RowTemplate.Height = 45;
            this.dgvProductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductList.Size = new System.Drawing.Size(1132, 551);
            this.dgvProductList.TabIndex = 6;
            // 
            // ProductName
            // 
            this.ProductName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.ProductName.DefaultCellStyle = dataGridViewCellStyle4;
            this.ProductName.HeaderText = "商品名";
            this.ProductName.MinimumWidth = 120;
            this.ProductName.Name = "ProductName";
            this.ProductName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Brands
            // 
            this.Brands.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.Brands.DefaultCellStyle = dataGridViewCellStyle5;
            this.Brands.HeaderText = "品牌";
            this.Brands.MinimumWidth = 120;
            this.Brands.Name = "Brands";
            this.Brands.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Specification
            // 
            this.Specification.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.Specification.DefaultCellStyle = dataGridViewCellStyle6;
            this.Specification.HeaderText = "规格";
            this.Specification.MinimumWidth = 120;
            this.Specification.Name = "Specification";
            this.Specification.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Unit
            // 
            this.Unit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.Unit.DefaultCellStyle = dataGridViewCellStyle7;
            this.Unit.HeaderText = "单位";
            this.Unit.MinimumWidth = 50;
            this.Unit.Name = "Unit";
            this.Unit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // UnitPrice
            // 
            this.UnitPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(37)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(37)))), ((int)(((byte)(84)))));
            this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle8;
            this.UnitPrice.HeaderText = "单价";
            this.UnitPrice.MinimumWidth = 50;
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DiscountRate
            // 
            this.DiscountRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(118)))), ((int)(((byte)(16)))));
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(118)))), ((int)(((byte)(16)))));
            this.DiscountRate.DefaultCellStyle = dataGridViewCellStyle9;
            this.DiscountRate.HeaderText = "折扣率";
            this.DiscountRate.MinimumWidth = 50;
            this.DiscountRate.Name = "DiscountRate";
            this.DiscountRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DiscountPrice
            // 
            this.DiscountPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.DiscountPrice.DefaultCellStyle = dataGridViewCellStyle10;
            this.DiscountPrice.HeaderText = "折后价";
            this.DiscountPrice.MinimumWidth = 50;
            this.DiscountPrice.Name = "DiscountPrice";
            this.DiscountPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Qty
            // 
            this.Qty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle11;
            this.Qty.HeaderText = "数量";
            this.Qty.MinimumWidth = 50;
            this.Qty.Name = "Qty";
            this.Qty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Amount
            // 
            this.Amount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(37)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(37)))), ((int)(((byte)(84)))));
            this.Amount.DefaultCellStyle = dataGridViewCellStyle12;
            this.Amount.HeaderText = "金额";
            this.Amount.MinimumWidth = 50;
            this.Amount.Name = "Amount";
            this.Amount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnWholeBack
            // 
            this.btnWholeBack.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnWholeBack.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnWholeBack.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnWholeBack.ForeColor = System.Drawing.Color.White;
            this.btnWholeBack.Location = new System.Drawing.Point(326, 686);
            this.btnWholeBack.Margin = new System.Windows.Forms.Padding(4);
            this.btnWholeBack.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnWholeBack.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnWholeBack.Name = "btnWholeBack";
            this.btnWholeBack.Radius = 10;
            this.btnWholeBack.Size = new System.Drawing.Size(101, 38);
            this.btnWholeBack.TabIndex = 30;
            this.btnWholeBack.Text = "整单退货";
            this.btnWholeBack.UseVisualStyleBackColor = true;
            this.btnWholeBack.Visible = false;
            this.btnWholeBack.Click += new System.EventHandler(this.btnWholeBack_Click);
            // 
            // btnPartBack
            // 
            this.btnPartBack.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnPartBack.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPartBack.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnPartBack.ForeColor = System.Drawing.Color.White;
            this.btnPartBack.Location = new System.Drawing.Point(452, 686);
            this.btnPartBack.Margin = new System.Windows.Forms.Padding(4);
            this.btnPartBack.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnPartBack.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnPartBack.Name = "btnPartBack";
            this.btnPartBack.Radius = 10;
            this.btnPartBack.Size = new System.Drawing.Size(101, 38);
            this.btnPartBack.TabIndex = 30;
            this.btnPartBack.Text = "部分退货";
            this.btnPartBack.UseVisualStyleBackColor = true;
            this.btnPartBack.Visible = false;
            this.btnPartBack.Click += new System.EventHandler(this.btnPartBack_Click);
            // 
            // btnRevoke
            // 
            this.btnRevoke.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnRevoke.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnRevoke.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnRevoke.ForeColor = System.Drawing.Color.White;
            this.btnRevoke.Location = new System.Drawing.Point(581, 686);
            this.btnRevoke.Margin = new System.Windows.Forms.Padding(4);
            this.btnRevoke.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnRevoke.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnRevoke.Name = "btnRevoke";
            this.btnRevoke.Radius = 10;
            this.btnRevoke.Size = new System.Drawing.Size(101, 38);
            this.btnRevoke.TabIndex = 30;
            this.btnRevoke.Text = "撤销";
            this.btnRevoke.UseVisualStyleBackColor = true;
            this.btnRevoke.Visible = false;
            this.btnRevoke.Click += new System.EventHandler(this.btnRevoke_Click);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Underline);
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(1, 122);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(1264, 1);
            this.label7.TabIndex = 2;
            this.label7.Text = "111111";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Underline);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(0, 60);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1264, 1);
            this.label6.TabIndex = 1;
            this.label6.Text = "111111";
            this.label6.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label4.Location = new System.Drawing.Point(44, 38);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 25);
            this.label4.TabIndex = 76;
            this.label4.Text = "单据详细：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label3.Location = new System.Drawing.Point(43, 56);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 25);
            this.label3.TabIndex = 76;
            this.label3.Text = "数据合计：";
            this.label3.Visible = false;
            // 
            // FrmBillDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1182, 787);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.roundPanel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.DoubleColorful;
            this.Location = new System.Drawing.Point(0, 0);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBillDetail";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "单据明细";
            this.roundPanel1.ResumeLayout(false);
            this.roundPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BaseControls.Controls.RoundPanel roundPanel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private BaseControls.Controls.OBTEDEXDataGridView dgvProductList;
        private System.Windows.Forms.Label lblMemberNameHead;
        private System.Windows.Forms.Label lblMemberNameBody;
        private System.Windows.Forms.Label lblRechargeTotalHead;
        private System.Windows.Forms.Label lblRechargeTotalBody;
        private BaseControls.Controls.CircularButton btnPrint;
        private System.Windows.Forms.Label lblPostManHead;
        private System.Windows.Forms.Label lblPostManBody;
        private System.Windows.Forms.Label lblMemberCardHead;
        private System.Windows.Forms.Label lblMemberCardBody;
        private System.Windows.Forms.Label lblMemberTelHead;
        private System.Windows.Forms.Label lblMemberTelBody;
        private System.Windows.Forms.Label lblPayInHead;
        private System.Windows.Forms.Label lblPayInBody;
        private System.Windows.Forms.Label lblEraseHead;
        private System.Windows.Forms.Label lblEraseBody;
        private System.Windows.Forms.Label lblDiscountHead;
        private System.Windows.Forms.Label lblDiscountBody;
        private System.Windows.Forms.Label lblAmountHead;
        private System.Windows.Forms.Label lblAmountBody;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblRetailTotalHead;
        private System.Windows.Forms.Label lblRetailTotalBody;
        private System.Windows.Forms.Label lblBackHead;
        private System.Windows.Forms.Label lblIntegralTotalHead;
        private System.Windows.Forms.Label lblIntegralTotalBody;
        private System.Windows.Forms.Label lblRetailBackTotalHead;
        private System.Windows.Forms.Label lblRetailBackTotalBody;
        private System.Windows.Forms.Label lblCashHead;
        private System.Windows.Forms.Label lblCashBody;
        private System.Windows.Forms.Label lblMemberValueHead;
        private System.Windows.Forms.Label lblMemberValueBody;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblZaseHead;
        private System.Windows.Forms.Label lblZaseBody;
        private System.Windows.Forms.Label lblBackBody;
        private System.Windows.Forms.Label lblHandleHead;
        private System.Windows.Forms.Label lblHandleBody;
        private System.Windows.Forms.Label lblBillCodeHead;
        private System.Windows.Forms.Label lblBillCodeBody;
        private BaseControls.Controls.PicBoxOrderStatus picBoxOrderStatus1;
        private BaseControls.Controls.PicBoxOrderStatus picBoxOrderStatus2;
        private System.Windows.Forms.Label lblRechargeValueHead;
        private System.Windows.Forms.Label lblRechargeValueBody;
        private BaseControls.Controls.CircularButton btnWholeBack;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brands;
        private System.Windows.Forms.DataGridViewTextBoxColumn Specification;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscountRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscountPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private BaseControls.Controls.CircularButton btnPartBack;
        private BaseControls.Controls.CircularButton btnRevoke;
    }
}
