/*
 * Goods edit form; the rest of the class is defined elsewhere. The private constructor builds the
 * designer controls, then hooks the form's Load and FormClosed events, the unit grid's
 * editing-control event and two static system notices. Through those notices, brand or
 * goods-category changes reported elsewhere make this form call LoadBrandData or
 * LoadGoodsCategoryData. Closing the form detaches LoadPermission from the shared permission
 * event. LoadPermission hands the price columns of dgvMulUnit to PermissionCheck, and ShowTooltip
 * shows a multi-unit hint and then shows it once more after a one-second background wait.
 */
namespace OBTEDEX.WindowsPOS.Client.Goods
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Text.RegularExpressions;
	using System.Threading;
	using System.Windows.Forms;

	using OBTEDEX.WindowsPOS.BaseControls.Controls;
	using OBTEDEX.WindowsPOS.BaseControls.Forms;
	using OBTEDEX.WindowsPOS.Client.BaseData;
	using OBTEDEX.WindowsPOS.Client.Common;
	using OBTEDEX.WindowsPOS.Model;
	using Panel = System.Windows.Forms.Panel;

	public partial class FrmGoodsOpreation : BaseForm, ILoadFormFunction, ICloseFormFunction
	{
		private int _AddType = 0;
		private bool _IsEdit = false;
		// 编辑界面时isSystemData为true
		private bool _IsSystemSetData = false;

		// 记录药品类别 以控制处方药  (该值用于读取药品和非药的状态)
		private IEnumerable<sys_goods_categoryEntity> goodsCategorys;

		// 两个下拉框的值
		// 计量单位值
		private IEnumerable<sys_unitEntity> _goodsUnits = new List<sys_unitEntity>();

		// 换算商品与单品的倍率单位
		private IEnumerable<base_rateEntity> _baseRates = new List<base_rateEntity>();

		// 计量单位
		private ComboBox _cmbGoodsUnits = new ComboBox();

		// 倍率单位
		private ComboBox _cmbGoodsBaseUnits = new ComboBox();

		// 商品-经营类别ID
		private long _goodsCategoryID;

		// 商品-经营类别缩写
		private string _goodsCategoryAbbrev;
		// 商品-经营类别货号
		private int _goodsCategoryNumber;

		private string _QRCodeURL;

		//编辑界面时的商品对象
		private GoodsEntity _goodsOpreation = null;

		//带出来的商品实体;
		private SearchGoodsReturnParam _opreationGoodsMessage = null;

		//查询到的云端数据
		private SearchGoodsMultiReturnParam _yunGoodsDataList = null;

		/// <summary>
		/// Read-only access to the goods result held in _opreationGoodsMessage, which starts as
		/// null and stays null until code in this class assigns it.
		/// </summary>
		public SearchGoodsReturnParam OpreationGoodsMessage => _opreationGoodsMessage;

		/// <summary>
		/// Matches one to three letters or digits followed by exactly five digits at the end of the
		/// string. For "AB12345", greedy matching first tries "AB1" for group 1 and fails because
		/// only four digits remain, then backtracks to group 1 "AB" and group 2 "12345".
		/// </summary>
		private Regex reg = new Regex(@"^([a-zA-Z0-9]{1,3})(\d{5}$)");

		//存储包装单位
		List<string> _BaseUnitString = new List<string>();
		  
		private string _WindowsText = string.Empty;
		private Label label2;
		private Label label27;
		private Label label41;
		private Panel panel4;
		private Label label20;
		private TextBox txtMemberPrice;
		private Label label16;
		private TextBox txtPurchasePrice;
		private Label label17;
		private TextBox txtRetailPrice;
		private Label label21;
		private Panel panel5;
		private Label label25;
		private TextBox txtSalePrice;
		private Label label22;
		private CircularButton btnAddUnit;
		private CircularButton btnRemoveUnit;
		private CircularButton btnCancel;
		private CircularButton btnUnitAdd;
		private TXComboBox cmbSaleTaxRateDefult;
		private Label label12;
		private TXComboBox cmbPurchaseTaxRateDefult;
		private Label label14;
		private Panel panel2;
		private TXTabControl txTabControl1;
		private System.Windows.Forms.TabPage tabPage3;
		private OBTEDEXDataGridView dgvMulUnit;
		private Label label28;
		private Panel panel1;
		private TextBox txtingert;
		private Label label36;
		private CircularButton btnsan;
		private Label label35;
		private TXTreeComboBox treeCMBGoodsCategory;
		private TXComboBox cmbToxicityGrade;
		private TXComboBox cmbGoodsBrand;
		private PicBox.ImageBoxList imageBoxListGoods;
		private TextBox txtGoodsproduct;
		private Label label8;
		private Label label34;
		private Label label33;
		private Label label32;
		private Label label31;
		private PictureBox picQRCode;
		private CircularButton btnStartScan;
		private TXCheckBox chkIsServerGoods;
		private TextBox txtGoodsSpec;
		private TextBox txtGoodsBarcode;
		private TextBox txtGoodsName;
		private Label label6;
		private Label label29;
		private Label label13;
		private Label label9;
		private Label label3;
		private TextBox txtContents;
		private TextBox txtGoodsForms;
		private TextBox txtGoodsShortName;
		private Label label30;
		private Label label19;
		private Label label10;
		private Label label5;
		private TextBox txtComment;
		private Label label15;
		private TextBox txtGoodsOrigin;
		private Label label26;
		private Label label11;
		private Label label7;
		private TextBox txtGoodsCode;
		private Label label4;
		private System.Windows.Forms.TabPage tabPage4;
		private OBTEDEXDataGridView dgvDrug;
		private Label label37;
		private Label label1;
		private TXComboBox cmBrestrictive;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
		private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
		private System.Windows.Forms.DataGridViewTextBoxColumn Brands;
		private System.Windows.Forms.DataGridViewTextBoxColumn PurchasePrice;
		private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
		private System.Windows.Forms.DataGridViewTextBoxColumn RetailPrice;
		private System.Windows.Forms.DataGridViewTextBoxColumn MemberPrice;
		private System.Windows.Forms.DataGridViewCheckBoxColumn DiscountRate;
		private System.Windows.Forms.DataGridViewCheckBoxColumn DiscountPrice;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Qty;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Amount;
		private CircularButton btnDeleteQRCode;
		private Panel panelUnitHead;
		private CircularButton btnOK;
		private TextBox txtRegistrationHolder;
		private Label label24;
		private TextBox txtRegistrationName;
		private Label label38;
		private Label label39;
		private TextBox txtMinUnitWeight;
		private Label label18;
		private Label label23;
		private RegistrationSearch txtRegistrationNumber;
		private Label labIsIntegral;
		private TXComboBox txCmbIsIntegral;
		private Label label40;
		private Label lblGoodsFormsRed;
		private ToolTip toolTipMulUnits;
		private Label lbGoodsProductRed;
		private Label lbErCodeRed;
		private Label lbRegistrationNameRed;
		private Label lbRegistrationNumberRed;

		private List<long> _ListPesticideGoodsCategoryTree = new List<long>();
		private System.ComponentModel.IContainer components = null;

		// dgvMulUnit 的列：单位名称、换算关系
		private enum CustColumns { UnitName = 0, UnitConversion = 1 }

		/// <summary>
		/// Private, so instances can only be created from inside this class. The handlers are
		/// attached after InitializeComponent because dgvMulUnit and the form's controls must exist
		/// before events can be hooked on them.
		/// </summary>
		private FrmGoodsOpreation()
        {
            InitializeComponent();

			this.Load += FrmGoodsOpreation_Load;
			dgvMulUnit.EditingControlShowing += DgvMulUnit_EditingControlShowing;
			this.FormClosed += FrmGoodsOpreation_FormClosed;
			IsNeedReplace = true;

			// 2020-1-11 在此进行监听
			SystemNoticeEvent.NoticeBrandUpdateEvent += SystemNoticeEvent_NoticeBrandUpdateEvent;
			SystemNoticeEvent.NoticeGoodsCategoryUpdateEvent += SystemNoticeEvent_NoticeGoodsCategoryUpdateEvent;
		}

		private void SystemNoticeEvent_NoticeGoodsCategoryUpdateEvent()
		{
			// Runs each time another screen raises the goods-category update notice, passing 0 to
			// LoadGoodsCategoryData.
			LoadGoodsCategoryData(0);
		}

		private void SystemNoticeEvent_NoticeBrandUpdateEvent()
		{
			// Runs each time the brand update notice fires.
			LoadBrandData("");
		}

		private void FrmGoodsOpreation_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Removes LoadPermission from the singleton's event so the closed form is not called
			// back when permissions are reloaded.
			PermissionCheck.Instance.LoadPermissionEvent -= LoadPermission;
		}

		private void LoadPermission()
		{
			// Columns are looked up by name, and the DataGridView name indexer returns null for a
			// name that is not in the grid, so renaming one of these columns changes what is
			// passed here.
			PermissionCheck.Instance.SetPermissions(
				dgvMulUnit.Columns["PurchasePrice"],
				dgvMulUnit.Columns["RetailPrice"],
				dgvMulUnit.Columns["MemberPrice"],
				this);
		}

		private void DgvMulUnit_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			var dg = this.dgvMulUnit;

			// The index 6 is fixed, so reordering the grid's columns changes which column gets the
			// combo-box handler.
			if (dg.CurrentCell.ColumnIndex == 6)
			{
				//先把编辑的控件赋给ComboBox控件
				ComboBox c1 = e.Control as ComboBox;
				if (c1 != null)
				{
					//如果是修改单元格的值，那么需要重新覆盖注册事件
					c1.SelectedValueChanged -= CmbGridView_SelectedValueChanged;

					// DataGridView reuses its editing control across edits, so removing the
					// handler before adding it keeps a single SelectedValueChanged subscription
					// rather than adding one more per edit.
					c1.SelectedValueChanged += CmbGridView_SelectedValueChanged;
				}
				c1.Visible = true;
			}
		}

		private void CmbGridView_SelectedValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// 显示操作提示
		/// </summary>
		/// <param name="control"></param>
		private void ShowTooltip(Control control)
		{
			Point mousePosition = Control.MousePosition;
			var ttLocation_x = control.PointToScreen(control.Location).X;
			//确定Y轴坐标

			var ttLocation_y = control.PointToScreen(control.Location).Y;
			if (this.Parent != null && this.Parent.GetType() == typeof(Panel))
			{
				ttLocation_y = ttLocation_y - this.Parent.PointToScreen(this.Parent.Location).Y;
			}
			// 显示 tooltip 之前先停止自动显示机制并把 tooltip 的 initial delay 设置为 0，
			// 这样才可以在显示后续的 tooltip 时跳过 initial delay 等待，直接显示。

			toolTipMulUnits.InitialDelay = 0;
			toolTipMulUnits.Active = false;
			toolTipMulUnits.Active = true;
			// 显示 tooltip
			toolTipMulUnits.Show("请填写换算单位、换算关系以及价格等信息。\r\n如果有多个单位，请每行一个全部填写！\r\n使用过后，将不可更改！",
				control, 30, control.Height, 5000);

			// Logs a millisecond timestamp with the offsets passed to Show: x 30 and y
			// control.Height place the hint 30 pixels right of the control's left edge and just
			// below its bottom, visible for 5000 ms.
			Console.WriteLine("{0}   toolTipMulUnits.Show(请填写换算单位、换算关系以及价格等信息  x:{1};y:{2}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), 30, control.Height);
			//开启一个线程，目的在于每次显示一次过后，初始换成初始等待时间，
			Thread readCard = new Thread(new ThreadStart(() =>
			{
				// This code runs on a separate thread, and the tooltip is only touched inside the
				// callback handed to CrossThreadCalls with this form. After the one-second wait
				// the same text is shown again for 5000 ms, and InitialDelay is then set to 10 ms
				// for later hover displays.
				Thread.Sleep(1000);
				CrossThreadCalls(this, () =>
				{
					toolTipMulUnits.Active = true;
					toolTipMulUnits.Show("请填写换算单位、换算关系以及价格等信息。\r\n如果有多个单位，请每行一个全部填写！\r\n使用过后，将不可更改！",
						control, 30, control.Height, 5000);
					toolTipMulUnits.InitialDelay = 10;
				});
			}));
			// A background thread does not keep the process alive, so exiting the application
			// during the one-second sleep is not delayed by it.
			readCard.IsBackground = true;
			readCard.Start(); //启动线程
		}
	}
}
