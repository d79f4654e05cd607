using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness.ReportUtil;
using OBTEDEX.WindowsPOS.CommomData.Print.UserCardPrint;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Client.Equipment;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.Bussiness.ReportService.Local;
using OBTEDEX.WindowsPOS.Bussiness.ReportService;
using OBTEDEX.WindowsPOS.Client.EntityExtend;
using System.Windows.Forms.DataVisualization.Charting;
using OBTEDEX.WindowsPOS.Bussiness.ReportService.ObjectModel;
using OBTEDEX.Util.Sms;
using OBTEDEX.WindowsPOS.Client.IIDCard;
using OBTEDEX.WindowsPOS.Client.Base;
using OBTEDEX.WindowsPOS.CommomData.OmittedOrderList;
using OBTEDEX.WindowsPOS.Client.RefreshData;
using OBTEDEX.WindowsPOS.Client.Product;
using OBTEDEX.WindowsPOS.Client.Warehouse;

namespace OBTEDEX.WindowsPOS.Client.Report
{
    /// <summary>
    /// 消费记录
    /// </summary>
    public partial class FrmConsumeRecord : BaseForm, IRefreshFormData
    {
        /// <summary>
        /// Signature of a search routine that loads one page of records, chosen by pageIndex. A
        /// named delegate type is needed wherever the call must be passed as an object, such as
        /// Control.Invoke, which takes a Delegate rather than a method group.
        /// </summary>
        private delegate void SearchDataHandler(int pageIndex);
    }
}
