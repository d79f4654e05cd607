/*
 * Uploads bills saved while offline to the server, either on demand through UploadOfflineData or
 * from a background thread started by Start. The thread wakes every 10 seconds, asks
 * IsNeedToUpLoad whether the server answers and whether the moment suits an upload, then uploads
 * every pending bill oldest first, reporting progress through system notices. The _isUploading
 * flag keeps a new pass from starting while one runs, and _isServerOnline remembers the last
 * server check so a reconnection triggers an upload at once.
 */
using System.Linq;
using System.Threading;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Util;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.Util.Extension;

namespace OBTEDEX.WindowsPOS.Client.OfflineUpload
{
    /// <summary>
    ///     离线数据操作业务逻辑类
    /// </summary>
    public class OFflineDataOpreation
    {
        #region 单例周期

        /// <summary>
        ///     _OfflineDataOpreation
        /// </summary>
        private static OFflineDataOpreation _Business;

        /// <summary>
        ///   离线数据操作业务逻辑类
        /// </summary>
        private static readonly object _Obj = new object();

        /// <summary>
        ///     获取 离线数据操作业务逻辑类
        /// </summary>
        public static OFflineDataOpreation Instance
        {
            get
            {
                lock (_Obj)
                {
                    if (_Business == null)
                    {
                        _Business = new OFflineDataOpreation();
                    }
                    return _Business;
                }
            }
        }

        /// <summary>
        /// The constructor is private, so Instance is the only way to get the object.
        /// </summary>
        private OFflineDataOpreation()
        {
           LogHelper = LogFactory.GetLogger(GetType());
        }
        #endregion
        #region 离线上传

        /// <summary>
        ///     离线日志
        /// </summary>
        private Log LogHelper;

        /// <summary>
        ///     上传中
        /// </summary>
        private bool _isUploading = false;

        /// <summary>
        ///    上传离线数据
        /// </summary>
        public void UploadOfflineData()
        {
            if (_isUploading)
                return;
            // The flag is cleared in finally, so an exception or early return still lets the next
            // pass run.
            _isUploading = true;
            try
            {
                //获取本地离线单据数据集
                var condition = string.Format("bill_id<=0");
                var resultData = UpdateLocalDataBusiness.Instance.SearchOfflineUploadInfo(condition);
                // A failed query or an empty result ends the pass after a single log line, without
                // any notice.
                if (resultData == null || resultData.type != ResultType.Success)
                {
                    LogHelper.Info("获取本地离线数据失败！");
                    return;
                }
                if (resultData.resultdata == null || resultData.resultdata.Count() == 0)
                {
                    LogHelper.Info("没有本地离线数据！");
                    return;
                }
                var count = resultData.resultdata.Count();
                int i = 0;
                SystemNoticeEvent.Notice(string.Format("开始上传本地离线数据【{0}】条……", count));
                foreach (var info in resultData.resultdata.OrderBy(T => T.offline_bill_time))
                {
                    i++;
                    SystemNoticeEvent.Notice(string.Format("开始上传本地离线{0}单据{1}【{2}/{3}】……", info.bill_type.GetDescription<BillType>(), info.offline_bill_code, i, count));
                    // Each bill is uploaded in its own try, so a failure result or exception is
                    // reported and logged and the loop goes on to the next bill.
                    try
                    {
                        var result = UpdateLocalDataBusiness.Instance.UploadOfflineBill(info.bill_type, info.offline_bill_id);
                        if (result.type == ResultType.Success)
                        {
                            SystemNoticeEvent.Notice(string.Format("上传本地离线{0}单据{1}成功！", info.bill_type.GetDescription<BillType>(), info.offline_bill_code));
                        }
                        else
                        {
                            SystemNoticeEvent.Notice(string.Format("上传本地离线{0}单据{1}失败！", info.bill_type.GetDescription<BillType>(), info.offline_bill_code));
                        }
                    }
                    catch (System.Exception error)
                    {
                        SystemNoticeEvent.Notice(string.Format("上传本地离线{0}单据{1}失败！", info.bill_type.GetDescription<BillType>(), info.offline_bill_code));
                        LogHelper.Error(error);
                    }
                }
            }
            catch (System.Exception e)
            {
                LogHelper.Error(e);
            }
            finally
            {
                _isUploading = false;
            }
        }

        /// <summary>
        ///     检测服务器是否在线
        /// </summary>
        /// <returns></returns>
        private bool IsServerOnline()
        {
            // Any successful reply from the server time call counts as online; a failure result or
            // an exception gives false.
            var result = false;
            try
            {
                //调用一个接口，提供服务器是否在线
                var time = TestBusiness.Instance.DateTimeNow();
                if (time.type == ResultType.Success)
                {
                    result = true;
                }
            }
            catch (System.Exception e)
            {
                LogHelper.Error(e);
            }
            return result;
        }

        /// <summary>
        ///    服务器是否在线
        /// </summary>
        private bool _isServerOnline = false;

        /// <summary>
        ///     判断是否需要上传
        /// </summary>
        /// <returns></returns>
        private bool IsNeedToUpLoad()
        {
            // Order of decisions: offline never uploads; the first successful check after being
            // offline, including the first check after start since the flag begins false, uploads
            // at once; while staying online nothing starts during an upload, and otherwise an
            // upload needs 3 minutes since the last operation or 3 minutes of idle input.
            var netConect = IsServerOnline();
            if (!netConect)
            {
                //掉线了，断网或服务器掉线
                _isServerOnline = false;
                return false;
            }

            //原来是掉线的
            if (!_isServerOnline)
            {
                //恢复了正常通讯
                _isServerOnline = true;
                return true;
            }

            //原来已经在线了
            _isServerOnline = true;
            if (_isUploading)
                return false;

            //判断是否超过上次操作时间3分钟
            if ((GlobalData.SystemDataNow - GlobalData.LastOpreationTime).TotalMinutes >= 3)
                return true;

            //判断是否3分钟未操作
            var idletick = MacHelper.GetIdleTick();
            // The threshold 180 * 1000 is 3 minutes counted in milliseconds, so 2.5 minutes since
            // the last operation with 3 minutes of idle input still uploads.
            if (idletick >= 180 * 1000)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        ///    自动上传
        /// </summary>
        private void UpLoad()
        {
            while (true)
            {
                if (IsNeedToUpLoad())
                {
                    UploadOfflineData();
                }
                // The pause comes after the check and any upload, so checks are 10 seconds plus
                // the time that work took apart.
                Thread.Sleep(10*1000);
            }
        }

        /// <summary>
        ///    上传离线数据线程
        /// </summary>
        private Thread _thUploadOfflineData;

        /// <summary>
        ///     开始离线上传
        /// </summary>
        public void Start()
        {
            // The first call creates and starts the thread; later calls start it only if it is
            // still unstarted, and otherwise do nothing.
            if (_thUploadOfflineData != null)
            {
                if ((_thUploadOfflineData.ThreadState & ThreadState.Unstarted) != 0)
                    _thUploadOfflineData.Start();
            }
            else
            {
                _thUploadOfflineData = new Thread(UpLoad);
                // Marked as background so the endless loop does not keep the application alive
                // after its windows close.
                _thUploadOfflineData.IsBackground = true;
                _thUploadOfflineData.Start();
            }
        }

        #endregion
    }
}
