/*
 * Shows a print preview of a sample retail consumption ticket inside a docked preview control. On
 * load it looks up a goods id (the most recently created goods) and a member id (the first member
 * returned) from local base data, leaving either at 0 if its lookup fails. It then builds a fixed
 * retail bill around those ids and hands it, with the preview control, to the shared print helper,
 * which renders into that control. CreateParams adjusts the window's extended styles, adding one
 * more bit when IsXpOr2003 reports an XP or 2003 system.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Model;
using ParameterModel = OBTEDEX.WindowsPOS.Model.ParameterModel;

namespace OBTEDEX.WindowsPOS.Client
{
    public class FrmPrintPriview : OBTEDEX.WindowsPOS.BaseControls.Forms.BaseForm
    {
        private PrintPreviewControl printPreviewControl1;

        private System.ComponentModel.IContainer components = null;
        public FrmPrintPriview()
        {
            InitializeComponent();
        }
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                CreateParams param = base.CreateParams;
                // Every window gets this extended style bit. The params come from the base class,
                // so its styles are kept and bits are only ORed in.
                param.ExStyle |= 0x02000000;
                if (this.IsXpOr2003)
                {
                    // On the detected systems only, a second extended style bit is added and
                    // Opacity is set to 1 at the same point.
                    param.ExStyle |= 0x00080000;
                    this.Opacity = 1;
                }
                return param;
            }
        }

        /// <summary>
        /// 判断操作系统是否为WindowsXP或者Windows2003 
        /// </summary>
        private bool IsXpOr2003
        {
            get
            {
                OperatingSystem os = Environment.OSVersion;
                Version vs = os.Version;
                // Only NT-platform version 5 with a nonzero minor counts. So 5.1 and 5.2 return
                // true, while 5.0 or any other major version returns false.
                if (os.Platform == PlatformID.Win32NT)
                    if (vs.Major == 5 && vs.Minor != 0)
                        return true;
                    else return false;
                else return false;
            }
        }



        private void PrintPriview_Load(object sender, EventArgs e)
        {
            long goods_id = 0;
            try
            {
                AjaxResult<IEnumerable<GoodsEntity>> temp = LocalBussiness.Instance.BaseDataBusiness.GetGoodsList(string.Empty);
                // Sorting by created_time descending picks the newest goods. An empty list makes
                // First throw, and the empty catch absorbs it, so goods_id stays 0 and the preview
                // is still built.
                goods_id = temp.resultdata.OrderByDescending(t => t.created_time).First().goods_id;
            }
            catch (Exception)
            {

            }


            long member_id = 0;
            try
            {
                AjaxResult<IEnumerable<mb_member_infoEntity>> temp = LocalBussiness.Instance.BaseDataBusiness.GetMemberInfoList(string.Empty);
                // Takes whichever member the list returns first. Any failure, including an empty
                // list, leaves member_id at 0.
                member_id = temp.resultdata.First().member_id;
            }
            catch (Exception)
            {
            }


            // The sample bill is consistent on money: the detail sale_amount values 1 + 11 + 1 =
            // 13 match the single account entry's pay_amount of 13. isReprint false marks it as a
            // first print.
            ParameterModel.RetailBillDataGetParam temp2 = new ParameterModel.RetailBillDataGetParam()
            {
                retail = new RetailEntity()
                {
                    bill_date= 1531124470879,
                    discount = 0,
                    erase = 0,
                    zase = 0,
                    member_id = member_id,
                    bill_code = "235436647133478912",
                    explain = "说明信息",
                },

                listRetailDetail = new List<RetailDetailEntity>()
                {
                    new RetailDetailEntity()
                    {
                        sale_amount =1,
                        qty=2,
                        discount_amount=0,
                        is_gift=0,
                        goods_id=goods_id,
                        sale_price=1,
                    },
                    new RetailDetailEntity()
                    {
                        sale_amount =11,
                        qty=1,
                        discount_amount=0,
                        is_gift=0,
                        goods_id=goods_id,
                        sale_price=11,
                    },
                    new RetailDetailEntity()
                    {
                        sale_amount =1,
                        qty=1,
                        discount_amount=0,
                        is_gift=0,
                        goods_id=goods_id,
                        sale_price=1,
                    }
                },

                listRetailAccount = new List<RetailAccountEntity>()
                {
                    new RetailAccountEntity()
                    {
                     pay_method =0,
                     pay_amount=13,
                    }
                },

                memberValueChangeLog = new MemberValueChangeLogEntity()
                {
                    give_value = 88,
                    remaining_value = 888,
                    integral_value_change = 88,
                    integral_value = 999,
                    owing_value_change = 0,
                    owing_value = 88
                },
                retailCustomerInfo = new RetailCustomerEntity()
                {
                    retail_customer_name = "张示例",
                    retail_customer_tel = "13800000000",
                    address_detail = "示例路1号示例大厦"
                },

                isReprint = false
            };
            // The helper draws the ticket into printPreviewControl1, which must already exist.
            // That holds here because Load fires after the constructor's InitializeComponent has
            // created and added the control.
            PrintCenter.PrintHelper.Instance.PreviewPrintConsumptionTickt(temp2, printPreviewControl1);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless container-owned parts are added, so the check avoids a
            // null dereference. base.Dispose runs either way.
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
            this.printPreviewControl1 = new System.Windows.Forms.PrintPreviewControl();
            this.SuspendLayout();
            // 
            // printPreviewControl1
            // 
            this.printPreviewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printPreviewControl1.Location = new System.Drawing.Point(3, 30);
            this.printPreviewControl1.Name = "printPreviewControl1";
            this.printPreviewControl1.Size = new System.Drawing.Size(494, 533);
            this.printPreviewControl1.TabIndex = 0;
            // 
            // PrintPriview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 566);
            this.Controls.Add(this.printPreviewControl1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "PrintPriview";
            this.Text = "打印预览演示";
            this.Load += new System.EventHandler(this.PrintPriview_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
