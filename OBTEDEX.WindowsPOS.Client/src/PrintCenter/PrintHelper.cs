/*
 * Lays out and prints receipt tickets for retail sales, retail returns and member recharges with
 * System.Drawing.Printing, and renders the sales ticket into a preview control. The retail and
 * return entry points first apply the auto-print setting. Every print method creates its
 * PrintDocument on first use. The retail, return and recharge paths then start a background thread
 * that stores the bill in a shared field and calls Print while holding _PrintLock, so copies and
 * jobs run one after another. The PrintPage handlers read those shared fields when printing
 * actually runs and draw each line at hand-computed y positions. Receipt settings load lazily from
 * a JSON store through PrintSet, and the paper width in millimetres lives in GlobalData, where the
 * handlers may overwrite it from the printer's page size.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using System.Drawing.Printing;
using OBTEDEX.WindowsPOS.Bussiness;
using System.Drawing;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Client.BaseData;
using System.IO;
using OBTEDEX.WindowsPOS.Model.ViewModel;
using OBTEDEX.Util;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.Model.PrintModel;

namespace OBTEDEX.WindowsPOS.Client.PrintCenter
{
    public class PrintHelper
    {
        /// <summary>
        /// Guards only creation of the single instance. It is separate from _PrintLock, so reading
        /// Instance never waits for a print job to finish.
        /// </summary>
        static readonly object _Obj = new object();
        /// <summary>
        /// Held by each background print thread from the moment it stores its bill until the last
        /// copy is printed, so a second job waits instead of swapping the bill under a running job.
        /// The preview also takes it while setting its data.
        /// </summary>
        private static readonly object _PrintLock = new object();
        private static PrintHelper _Business;

        /// <summary>
        /// Lazily created singleton. Every read takes the lock, including reads after the instance
        /// already exists, so at most one PrintHelper is ever built.
        /// </summary>
        public static PrintHelper Instance
        {
            get
            {
                lock (_Obj)
                {
                    //判断_Business是否已经被实例化，如果未被实例化则实例化否则原路返回
                    if (_Business == null)
                    {
                        _Business = new PrintHelper();
                    }
                    return _Business;
                }
            }
        }

        /// <summary>
        /// Private so that the shared fields below exist once, reached only through Instance.
        /// </summary>
        private PrintHelper()
        {
        }

        /// <summary>
        /// The handler reads this field when printing starts, not when it is queued. Background
        /// print threads set it under a lock just before they print.
        /// </summary>
        RetailBillDataGetParam _RetailBillData;//需要打印的零售单的数据
        /// <summary>
        /// Return bill read by _printDocumentRetailBack_PrintPage when printing starts. Only the
        /// return background threads assign it, and they do so under _PrintLock.
        /// </summary>
        SaRetailBackBillGetParam _RetailBackBillData;//需要打印的零售退单的数据
        /// <summary>
        /// Recharge bill read by _printDocumentRecharge_PrintPage. Only the recharge background
        /// thread assigns it, under _PrintLock.
        /// </summary>
        RechargeBillDataGetParam _RechargeBillData;//需要打印的充值返单的数据

        /// <summary>
        /// 需要打印的毒麻品数据
        /// </summary>
        public bool IsShowToxic = false;

        /// <summary>
        /// Cached receipt settings. It stays null until the first PrintSet read or an explicit
        /// LoadBasePrintSet call fills it.
        /// </summary>
        PrintSetModel _PrintSet;
        public PrintSetModel PrintSet
        {
            get
            {
                // The first read triggers the load from the JSON store, so callers never see null
                // unless the load itself leaves it null.
                if (_PrintSet == null)
                {
                    // LoadBasePrintSet always assigns _PrintSet, either the stored object or a
                    // default object, before it returns.
                    LoadBasePrintSet();
                }
                return _PrintSet;
            }
            set
            {
                _PrintSet = value;
            }
        }

        /// <summary>
        /// Shared by both PrintRetailTicket overloads. It is created once, and its PrintPage
        /// handler is the same one the preview document uses.
        /// </summary>
        private PrintDocument _printDocumentRetail = null;//打印零售单的PrintDocument

        /// <summary>
        /// Created by InitConsumptionPrint and bound to the same retail PrintPage handler, so
        /// preview and real tickets share one layout.
        /// </summary>
        private PrintDocument _previewPrintDocumentRetail = null;//打印零售单的PrintDocument-预览

        /// <summary>
        /// Shared by both PrintRetailBackTicket overloads and created on the first call of either.
        /// </summary>
        private PrintDocument _printDocumentRetailBack = null;//打印零售退单的PrintDocument

        /// <summary>
        /// Created on the first PrintRechargeTicket call. Its handler also changes this document's
        /// default paper size while printing.
        /// </summary>
        private PrintDocument _printDocumentRecharge = null;//打印充值返单的PrintDocument

        /// <summary>
        /// 加载基本的小票打印设置数据
        /// </summary>
        public void LoadBasePrintSet()
        {
            // This local is never changed, so the save below is attempted on every call whenever
            // settings are present.
            bool needUploadLogo = true;

            // Reads the stored PrintSetModel. When nothing is stored the result is null and the
            // default settings below are built instead.
            _PrintSet = Json.GetJsonObject<PrintSetModel>();
            if (_PrintSet == null)
            {
                // Default settings point at logo files in the Resources folder under the
                // application base directory.
                _PrintSet = new PrintSetModel()
                {
                    CompanyLogoPath = AppDomain.CurrentDomain.BaseDirectory + "Resources\\ttqLoge.bmp",
                    CompanyLogoFileName = "ttqLoge.bmp",
                    CompanyName = "示例农资",
                    IsPrintPropagandaLogo = true,
                    PropagandaLogoPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "ToGrowMoreEasy.png"),
                    PropagandaLogoFileName = "ToGrowMoreEasy.png",
                    IsPrintPropagandaText = false,
                    PropagandaText = ""
                };
                // The base64 image text is filled only when the logo file exists on disk.
                // Otherwise CompanyLogoBytes keeps the model's default value.
                if (File.Exists(_PrintSet.CompanyLogoPath))
                    _PrintSet.CompanyLogoBytes = _PrintSet.CompanyLogoPath.ImgToBase64String();
                if (File.Exists(_PrintSet.PropagandaLogoPath))
                    _PrintSet.PropagandaLogoBytes = _PrintSet.PropagandaLogoPath.ImgToBase64String();
            }
            // Writes the settings back to the JSON store. Any exception from the save is handled
            // by the catch below.
            try
            {
                // Reading PrintSet here does not re-enter this method, because _PrintSet was
                // already assigned above and the getter only loads when it is null.
                if (PrintSet != null && needUploadLogo)
                {
                    Json.SaveJsonObject<PrintSetModel>(PrintSet);
                }
            }
            catch (Exception ex)
            {
                // When saving fails, the in-memory settings are replaced by the defaults, even if
                // they were just loaded successfully from the store, and the error is logged.
                _PrintSet = new PrintSetModel()
                {
                    CompanyLogoPath = AppDomain.CurrentDomain.BaseDirectory + "Resources\\ttqLoge.bmp",
                    CompanyLogoFileName = "ttqLoge.bmp",
                    CompanyName = "示例农资",
                    IsPrintPropagandaLogo = true,
                    PropagandaLogoPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "ToGrowMoreEasy.png"),
                    PropagandaLogoFileName = "ToGrowMoreEasy.png",
                    IsPrintPropagandaText = false,
                    PropagandaText = ""
                };
                if (File.Exists(_PrintSet.CompanyLogoPath))
                    _PrintSet.CompanyLogoBytes = _PrintSet.CompanyLogoPath.ImgToBase64String();
                if (File.Exists(_PrintSet.PropagandaLogoPath))
                    _PrintSet.PropagandaLogoBytes = _PrintSet.PropagandaLogoPath.ImgToBase64String();
                // The failure is only logged. Callers still get usable default settings through
                // PrintSet.
                LogFactory.GetLogger(GetType()).Error(ex);
            }


        }

        #region 公用方法

        /// <summary>
        /// 指定codePageName编码格式字符串
        /// 左侧字符串位数不够在左边加字符达到totalByteLen的长度
        /// </summary>
        /// <param name="str"></param>
        /// <param name="totalByteLen"></param>
        /// <param name="padChar"></param>
        /// <param name="codePageName"></param>
        /// <returns></returns>
        private string PadLeftEx(string str, int totalByteLen, char padChar = ' ', string codePageName = "GBK")
        {
            // Pads on the left so the result takes totalByteLen bytes in the given code page. Each
            // two-byte character already uses one extra byte, so the target character count is
            // reduced by the count of such characters. Example: "苹果a" with totalByteLen 10 in GBK
            // gives dcount 2, so PadLeft(8) adds 5 spaces, and 5 + 4 + 1 = 10 bytes.
            int dcount = 0;
            foreach (char ch in str.ToCharArray())
            {
                // A character counts as double-width when the code page encodes it in exactly 2
                // bytes. In GBK Chinese characters count and ASCII characters do not. The encoding
                // is looked up again for each character.
                if (Encoding.GetEncoding(codePageName).GetByteCount(ch.ToString()) == 2)
                    dcount++;
            }
            // When totalByteLen is not larger than dcount, the string comes back unchanged. The
            // method never truncates text that is already too long.
            if (totalByteLen > dcount)
                return str.PadLeft(totalByteLen - dcount, padChar);
            return str;
        }

        /// <summary>
        /// 指定codePageName编码格式字符串
        /// 左侧字符串位数不够在两边加字符达到totalByteLen的长度
        /// </summary>
        /// <param name="str"></param>
        /// <param name="totalByteLen"></param>
        /// <param name="padChar"></param>
        /// <param name="codePageName"></param>
        /// <returns></returns>
        private string PadSideEx(string str, int totalByteLen, char padChar = ' ', string codePageName = "GBK")
        {
            // Counts the two-byte characters in the same way as PadLeftEx before padding on both
            // sides.
            int dcount = 0;
            foreach (char ch in str.ToCharArray())
            {
                if (Encoding.GetEncoding(codePageName).GetByteCount(ch.ToString()) == 2)
                    dcount++;
            }
            if (totalByteLen > dcount)
            {
                // The padding budget is split in two, and any odd unit goes to the right side,
                // because rCount is computed as the remainder after lCount.
                int lCount = (totalByteLen - dcount) / 2;
                int rCount = totalByteLen - dcount - lCount;
                str = str.PadLeft(lCount, padChar);
                str = str.PadRight(rCount, padChar);
            }
            return str;
        }

        /// <summary>
        /// 指定codePageName编码格式字符串
        /// 左侧字符串位数不够在右边加字符达到totalByteLen的长度
        /// </summary>
        /// <param name="str"></param>
        /// <param name="totalByteLen"></param>
        /// <param name="padChar"></param>
        /// <param name="codePageName"></param>
        /// <returns></returns>
        private string PadRightEx(string str, int totalByteLen, char padChar = ' ', string codePageName = "GBK")
        {
            // Same byte-width rule as PadLeftEx but pads on the right. AdaptationMultipleColumns
            // uses it to fill every column cell to its byte width.
            int dcount = 0;
            foreach (char ch in str.ToCharArray())
            {
                if (Encoding.GetEncoding(codePageName).GetByteCount(ch.ToString()) == 2)
                    dcount++;
            }
            if (totalByteLen > dcount)
                return str.PadRight(totalByteLen - dcount, padChar);
            return str;
        }

        /// <summary>
        /// 按字节分割字符串达到换行效果
        /// </summary>
        /// <param name="str"></param>
        /// <param name="splitByteLen"></param>
        /// <param name="codePageName"></param>
        /// <returns></returns>
        private List<string> SplitPadString(string str, int splitByteLen, string codePageName = "GBK")
        {
            // Cuts str into pieces by accumulated code-page byte count. lastLocation marks where
            // the current piece starts and strByteLen counts the bytes read since then.
            List<string> result = new List<string>();
            int lastLocation = 0;
            int currentLocation = 0;

            int strByteLen = 0;
            while (currentLocation < str.Length)
            {
                // The encoding is looked up for each character, and a character's full byte width
                // is added before the limit is checked.
                strByteLen += Encoding.GetEncoding(codePageName).GetByteCount(str[currentLocation].ToString());
                if (strByteLen > splitByteLen)
                {
                    // On overflow, the piece ends one character before the overflowing one and the
                    // next piece restarts from that earlier character. Example: "abcdef" with
                    // splitByteLen 4 overflows at index 4, adds "abc", restarts at index 3, and
                    // the final remainder is "def".
                    result.Add(str.Substring(lastLocation, currentLocation - lastLocation - 1));
                    lastLocation = currentLocation > 0 ? currentLocation - 1 : 0;
                    currentLocation = lastLocation;
                    // When the restart point would be index 0, splitting stops. The text from
                    // lastLocation onward is then added whole by the check below.
                    if (currentLocation == 0)
                        break;
                    strByteLen = 0;
                }
                currentLocation++;
            }
            // Whatever is left after the last cut becomes the final piece, so non-empty input
            // always yields at least one piece.
            if (lastLocation < str.Length)
            {
                result.Add(str.Substring(lastLocation));
            }

            return result;
        }

        /// <summary>
        /// 指定字符串显示的总长度，达到整个字符串居中的效果
        /// </summary>
        /// <param name="str"></param>
        /// <param name="totalByteLen"></param>
        /// <returns></returns>
        private string CenterString(string str, int totalByteLen)
        {
            // Centres by character count, not bytes. Example: "abc" with totalByteLen 9 gives
            // PadLeft(6), which adds 3 spaces in front, then PadRight(9) adds 3 more at the end.
            return str.PadLeft((totalByteLen - str.Length) / 2 + str.Length).PadRight(totalByteLen);
        }

        /// <summary>
        /// 获取指定字符串的长度
        /// </summary>
        /// <param name="str"></param>
        /// <param name="codePageName"></param>
        /// <returns></returns>
        private int GetStringEncodingLength(string str, string codePageName = "GBK")
        {
            // Null and empty strings both measure 0, so callers can pass missing text without a
            // check.
            if (string.IsNullOrEmpty(str))
                return 0;

            // Counts the bytes of the whole string in the code page, so a Chinese character counts
            // 2 in GBK.
            return Encoding.GetEncoding(codePageName).GetByteCount(str);
        }

        /// <summary>
        /// 将两个字符串的左右对齐
        /// </summary>
        /// <param name="strLeft"></param>
        /// <param name="strRight"></param>
        /// <param name="totalByteLen"></param>
        /// <param name="padChar"></param>
        /// <param name="codePageName"></param>
        /// <returns></returns>
        private string PadMiddleOfTwoStringEx(string strLeft, string strRight, int totalByteLen, char padChar = ' ', string codePageName = "GBK")
        {
            // Both sides are measured in GBK bytes. A null side counts as 0 and is treated as
            // empty when padding.
            int leftLength = GetStringEncodingLength(strLeft, "GBK");
            int rightLength = GetStringEncodingLength(strRight, "GBK");
            // Example: left "合计" (4 bytes), right "12.5" (4 bytes) and totalByteLen 20 give 12
            // fill characters. PadRight(12 + 2) then makes the left part 14 characters long before
            // the right text is appended.
            int spacesNum = totalByteLen - leftLength - rightLength;
            if (spacesNum > 0)
                return (strLeft ?? "").PadRight(spacesNum + (strLeft ?? "").Length, padChar) + strRight;
            // When the two strings already fill or exceed the width, they are joined with no gap.
            return strLeft + strRight;
        }


        /// <summary>
        /// A piece of column text plus its width. The width is a GBK byte count when the column
        /// goes through AdaptationMultipleColumns, and a width in drawing units when it goes
        /// through PrintLine, which is how every handler here uses it.
        /// </summary>
        class PrintColumn
        {
            string columnContent;

            int columnWidth;

            /// <summary>
            /// Filled by AdaptationMultipleColumns with the wrapped pieces of ColumnContent. It
            /// stays null until that method runs on the column.
            /// </summary>
            List<string> _formatContent;

            public PrintColumn(string content, int width)
            {
                columnContent = content;
                columnWidth = width;
            }

            public string ColumnContent
            {
                get
                {
                    return columnContent;
                }
                set
                {
                    columnContent = value;
                }
            }

            public int ColumnWidth
            {
                get
                {
                    return columnWidth;
                }
                set
                {
                    columnWidth = value;
                }
            }

            public List<string> FormatContent
            {
                get
                {
                    return _formatContent;
                }
                set
                {
                    _formatContent = value;
                }
            }

        }
        /// <summary>
        /// 格式化多列内容
        /// </summary>
        /// <param name="printColumns"></param>
        /// <returns></returns>
        private List<string> AdaptationMultipleColumns(params PrintColumn[] printColumns)
        {
            // Builds text rows for side-by-side columns. Each column is wrapped to its byte width,
            // and row i joins every column's i-th piece padded to that width. Example: columns of
            // 2 and 1 pieces give 2 rows, and the second row holds blanks for the shorter column.
            List<string> result = new List<string>();
            if (printColumns == null || printColumns.Length == 0)
                return result;

            int maxLines = 0;
            foreach (var m in printColumns)
            {
                // This overwrites FormatContent on the caller's PrintColumn objects, so the passed
                // columns are changed by the call.
                m.FormatContent = this.SplitPadString(m.ColumnContent, m.ColumnWidth, "GBK");
                if (m.FormatContent.Count > maxLines)
                    maxLines = m.FormatContent.Count;
            }
            for (int i = 0; i < maxLines; i++)
            {
                string printLine = string.Empty;
                foreach (var m in printColumns)
                {
                    string printStr = string.Empty;
                    // A column with fewer pieces contributes an empty string. PadRightEx turns
                    // that into spaces so later columns stay aligned.
                    if (m.FormatContent.Count > i)
                    {
                        printStr = m.FormatContent[i];
                    }
                    printLine += this.PadRightEx(printStr, m.ColumnWidth, ' ', "GBK");

                }
                result.Add(printLine);
            }

            return result;
        }

        /// <summary>
        /// 将格式化的多行文本打印
        /// </summary>
        /// <param name="e"></param>
        /// <param name="font"></param>
        /// <param name="left"></param>
        /// <param name="height"></param>
        /// <param name="printHeight"></param>
        /// <param name="paras"></param>
        private void PrintLine(PrintPageEventArgs e, System.Drawing.Font font, int left, int height, out float printHeight, params PrintColumn[] paras)
        {
            // printHeight reports the tallest column drawn, so the caller can add it to its
            // running height. With no columns it stays 0.
            printHeight = 0;
            if (paras == null || paras.Length == 0)
                return;
            int tmp_left = left;
            for (int i = 0; i < paras.Length; i++)
            {
                // A column with null content is skipped without advancing left, so the next column
                // is drawn at the skipped column's x position.
                if (paras[i].ColumnContent == null)
                    continue;
                // Measuring with the column width as the wrap limit returns the height the text
                // needs once wrapped, for example two lines for a long goods name.
                var layoutRectangle = e.Graphics.MeasureString(paras[i].ColumnContent, font, paras[i].ColumnWidth);
                if (layoutRectangle.Height > printHeight)
                    printHeight = layoutRectangle.Height;
                // The rectangle has the column's width and the measured height, so DrawString
                // wraps the text inside the column exactly as it was measured.
                RectangleF rf = new RectangleF(left, height, paras[i].ColumnWidth, layoutRectangle.Height);
                e.Graphics.DrawString(paras[i].ColumnContent, font, System.Drawing.Brushes.Black, rf);
                // Columns are placed left to right, each starting where the previous one ended.
                // All of them share the same top y, given by height.
                left = left + paras[i].ColumnWidth;
            }
        }

        #endregion

        /// <summary>
        /// 预览打印单
        /// </summary>
        /// <param name="printPreviewControl"></param>
        public void PreviewPrintConsumptionTickt(RetailBillDataGetParam model, PrintPreviewControl printPreviewControl)
        {
            // Sets the bill under _PrintLock, so the preview's data is not stored in the middle of
            // a background print job.
            lock (_PrintLock)
            {
                // This is the only place IsShowToxic becomes true. The handler then prints fixed
                // toxicity and specification text instead of looking the goods up.
                IsShowToxic = true;
                _RetailBillData = model;
            }
            // The preview prepares its document whatever the auto-print setting, with the full
            // page height.
            InitConsumptionPrint(true);
            // The width converts millimetres to hundredths of an inch. Example: 58 mm gives 58 /
            // 25.4 * 100 = 228.3, truncated to 228. The height of 10000 hundredths (100 inches)
            // replaces the 1000 that InitConsumptionPrint(true) just set.
            _previewPrintDocumentRetail.DefaultPageSettings.PaperSize = new PaperSize("Custom Size 1", (int)(GlobalData.PrintWidth / 25.4 * 100), 10000);//width,height宽高100表示一英寸
            // The control renders through _printDocumentRetail_PrintPage, which reads
            // _RetailBillData and IsShowToxic when it draws.
            printPreviewControl.Document = _previewPrintDocumentRetail;
            printPreviewControl.Zoom = 1;
            try
            {
                // Errors from showing the control are logged and not rethrown to the caller.
                printPreviewControl.Show();
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(GetType()).Error(ex);
            }
        }
        /// <summary>
        /// 初始化消费单打印机基础属性
        /// </summary>
        /// <param name="isRePrint">是否为重打操作</param>
        public void InitConsumptionPrint(bool isRePrint = false)
        {
            // The print prompt is skipped for reprints. Otherwise NoPrint returns at once,
            // AutoPrint falls through with no question, and any other setting asks the user,
            // continuing only on an OK answer.
            if (!isRePrint)
            {
                //自动打印
                if (GlobalData.AutoPrintType == (int)AutoPrintType.NoPrint)
                {
                    return;
                }
                else if (GlobalData.AutoPrintType == (int)AutoPrintType.AutoPrint)
                {
                    //自动打印

                }
                else if (TXMessageBoxExtensions.Question("是否打印小票？") != DialogResult.OK)
                {
                    return;
                }
            }

            // The preview document is created once. Removing the handler before adding it keeps a
            // single subscription, so each page is drawn once.
            if (_previewPrintDocumentRetail == null)
            {
                _previewPrintDocumentRetail = new PrintDocument();
                _previewPrintDocumentRetail.PrintPage -= new PrintPageEventHandler(_printDocumentRetail_PrintPage);
                _previewPrintDocumentRetail.PrintPage += new PrintPageEventHandler(_printDocumentRetail_PrintPage);
            }
            // The paper height is in hundredths of an inch: 10000 is 100 inches for a normal
            // ticket, and 1000 is 10 inches for a reprint.
            int height = 10000;
            if (isRePrint)
                height = 1000;//重复打印自动去掉空白的长度
            PaperSize lebel_size = new PaperSize("Custom Size 1", (int)(GlobalData.PrintWidth / 25.4 * 100), height);//width,height宽高100表示一英寸
            _previewPrintDocumentRetail.DefaultPageSettings.PaperSize = lebel_size;
        }
        /// <summary>
        /// 打印零售单
        /// </summary>
        /// <param name="retailBillData">零售单单据数据对象</param>
        /// <param name="isRePrint">是否为重打单据</param>
        public void PrintRetailTicket(RetailBillDataGetParam retailBillData, bool isRePrint = false)
        {
            // Clears the flag a preview may have left set, so real tickets look up toxicity and
            // specification per item. The thread clears it again under the lock.
            IsShowToxic = false;
            // The same prompt rules as InitConsumptionPrint: reprints skip them, NoPrint returns,
            // AutoPrint continues, and other settings need an OK answer.
            if (!isRePrint)
            {
                //自动打印
                if (GlobalData.AutoPrintType == (int)AutoPrintType.NoPrint)
                {
                    return;
                }
                else if (GlobalData.AutoPrintType == (int)AutoPrintType.AutoPrint)
                {
                    //自动打印

                }
                else if (TXMessageBoxExtensions.Question("是否打印小票？") != DialogResult.OK)
                {
                    return;
                }
            }

            // The paper size set here applies only when the document is first created. The thread
            // below sets it again on every job, so each call's reprint flag decides the height.
            if (_printDocumentRetail == null)
            {
                _printDocumentRetail = new PrintDocument();
                int height = 10000;
                if (isRePrint)
                    height = 1000;//重复打印自动去掉空白的长度
                PaperSize lebel_size = new PaperSize("Custom Size 1", (int)(GlobalData.PrintWidth / 25.4 * 100), height);//width,height宽高100表示一英寸
                _printDocumentRetail.DefaultPageSettings.PaperSize = lebel_size;

                _printDocumentRetail.PrintPage -= new PrintPageEventHandler(_printDocumentRetail_PrintPage);
                _printDocumentRetail.PrintPage += new PrintPageEventHandler(_printDocumentRetail_PrintPage);
            }
            // The reprint flag is written onto the caller's bill object before the thread starts.
            // The handler reads it to add "-重打" to the title.
            retailBillData.isReprint = isRePrint;

            // Printing runs on its own thread so the caller returns at once. The data and paper
            // size are applied inside the lock, just before printing.
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(() =>
            {
                #region 主题保持
                try
                {
                    // Holding the lock across storing the bill and printing every copy keeps
                    // _RetailBillData fixed for the whole job. Another job blocks here until this
                    // one finishes.
                    lock (_PrintLock)
                    {
                        _RetailBillData = retailBillData;
                        IsShowToxic = false;
                        int height = 10000;
                        if (isRePrint)
                            height = 1000;//重复打印自动去掉空白的长度
                        PaperSize lebel_size = new PaperSize("Custom Size 1", (int)(GlobalData.PrintWidth / 25.4 * 100), height);//width,height宽高100表示一英寸
                        _printDocumentRetail.DefaultPageSettings.PaperSize = lebel_size;

                        // Prints GlobalData.PrintNumbers copies, so a value of 0 or less prints
                        // nothing. The handler never sets HasMorePages, so each Print call
                        // produces one page.
                        for (int i = 1; i <= GlobalData.PrintNumbers; i++)
                            _printDocumentRetail.Print();
                    }
                }
                catch (Exception ex)
                {
                    // Failures while printing are only logged. No message reaches the user,
                    // because this runs on a background thread.
                    LogFactory.GetLogger(GetType()).Error(ex);
                }
                #endregion

            }));
            // A background thread does not keep the process alive, so a pending print job ends if
            // the application exits.
            thread.IsBackground = true;
            thread.Start();
        }


        /// <summary>
        /// 打印零售单
        /// </summary>
        /// <param name="retailID">零售单主表ID</param>
        /// <param name="isRePrint">是否为重打单据</param>
        public void PrintRetailTicket(long retailID, bool isOnline, bool isRePrint = false)
        {
            // Same as the other overload, except the bill is fetched by id inside the background
            // thread.
            IsShowToxic = false;
            if (!isRePrint)
            {
                //自动打印
                if (GlobalData.AutoPrintType == (int)AutoPrintType.NoPrint)
                {
                    return;
                }
                else if (GlobalData.AutoPrintType == (int)AutoPrintType.AutoPrint)
                {
                    //自动打印

                }
                else if (TXMessageBoxExtensions.Question("是否打印小票？") != DialogResult.OK)
                {
                    return;
                }
            }

            if (_printDocumentRetail == null)
            {
                _printDocumentRetail = new PrintDocument();
                int height = 10000;
                if (isRePrint)
                    height = 1000;//重复打印自动去掉空白的长度
                PaperSize lebel_size = new PaperSize("Custom Size 1", (int)(GlobalData.PrintWidth / 25.4 * 100), height);//width,height宽高100表示一英寸
                _printDocumentRetail.DefaultPageSettings.PaperSize = lebel_size;

                _printDocumentRetail.PrintPage -= new PrintPageEventHandler(_printDocumentRetail_PrintPage);
                _printDocumentRetail.PrintPage += new PrintPageEventHandler(_printDocumentRetail_PrintPage);
            }

            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(() =>
            {
                // The bill is loaded on the background thread, so the caller is not blocked by the
                // fetch. A null or unsuccessful result prints nothing and shows nothing.
                AjaxResult<RetailBillDataGetParam> result = RetailBusiness.Instance.RetailBillDataGet(retailID, isOnline);

                if (result != null && result.type == OBTEDEX.WindowsPOS.Model.ResultType.successful)//数据加载成功
                {
                    lock (_PrintLock)
                    {
                        // The fetched bill is stored and marked as a reprint or not inside the
                        // lock, just before the copies are printed.
                        _RetailBillData = result.resultdata;
                        _RetailBillData.isReprint = isRePrint;
                        IsShowToxic = false;

                        #region 主题保持
                        try
                        {
                            int height = 10000;
                            if (isRePrint)
                                height = 1000;//重复打印自动去掉空白的长度
                            PaperSize lebel_size = new PaperSize("Custom Size 1", (int)(GlobalData.PrintWidth / 25.4 * 100), height);//width,height宽高100表示一英寸
                            _printDocumentRetail.DefaultPageSettings.PaperSize = lebel_size;
                            for (int i = 1; i <= GlobalData.PrintNumbers; i++)
                                _printDocumentRetail.Print();
                        }
                        catch (Exception ex)
                        {
                            LogFactory.GetLogger(GetType()).Error(ex);
                        }
                        #endregion
                    }
                }
            }));
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// 零售单打印事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _printDocumentRetail_PrintPage(object sender, PrintPageEventArgs e)
        {
            //手动调整打印宽度时不进行重置
            if (GlobalData.ManualSetPrintWidthTimes == 0)
            {
                // Unless the width was set by hand, it is taken from the page width, converted
                // from hundredths of an inch to millimetres. That value is then used for later
                // paper sizes and layouts.
                GlobalData.PrintWidth = (int)Math.Round(e.PageSettings.PaperSize.Width * 25.4 / 100);//小票打印宽度(毫米)
            }
            // Layout width is three drawing units per millimetre. Example: 58 mm gives 174 and 80
            // mm gives 240. Every column width below is derived from this value.
            var PrintWidth = GlobalData.PrintWidth * 3;

            // With no bill stored, the page is left blank. The width update above still runs
            // first.
            if (_RetailBillData == null)
                return;
            // printFont is used for body rows and a smaller 8-point font for table rows. Several
            // lines below create their own fonts inline.
            System.Drawing.Font printFont = new System.Drawing.Font("微软雅黑", 9);
            // Two counters set each row's y as (int)height + 15 * line - 15. height collects
            // measured heights from PrintLine and manual shifts, and line counts fixed 15-unit
            // rows drawn with DrawString. With line starting at 4, the first row sits at height +
            // 45.
            int lineHeight = 15;//打印的行空隙
            int line = 4;//打印的行数
            // The logo is loaded from disk on every page and drawn 35 by 40 in the top-left
            // corner. The title starts at x 43, to its right.
            if (File.Exists(PrintSet.CompanyLogoPath))
                e.Graphics.DrawImage(System.Drawing.Image.FromFile(PrintSet.CompanyLogoPath), 5, 0, 35, 40);
            float height = 0;//指示下一行从哪一行打印
            float printHeight = 0;//每次打印时各个行的高度


            // A reprint adds "-重打" to the title. The title wraps inside PrintWidth, and its
            // measured height starts the running height.
            if (_RetailBillData.isReprint)
            {//重打标识
                PrintLine(e, new System.Drawing.Font("微软雅黑", 15, FontStyle.Bold), 43, 0, out printHeight, new PrintColumn(string.Format("{0}消费凭证-重打", PrintSet.CompanyName), PrintWidth));
            }
            else
            {
                PrintLine(e, new System.Drawing.Font("微软雅黑", 15, FontStyle.Bold), 43, 0, out printHeight, new PrintColumn(string.Format("{0}消费凭证", PrintSet.CompanyName), PrintWidth));
            }

            height += printHeight;
            // A line of dashes one fifth of the layout width long. Example: 174 / 5 gives 34
            // hyphens, because "-" has no two-byte characters.
            string borderLine = PadLeftEx("-", PrintWidth / 5, '-');

            var printFont2 = new System.Drawing.Font("微软雅黑", 8);
            string shopName = GlobalData.LoginMessage.ShopName;
            // The welcome line goes through PrintLine so a long shop name wraps. Its measured
            // height is added to height instead of incrementing line.
            PrintLine(e, printFont, 5, (int)height + lineHeight * line - 15, out printHeight, new PrintColumn(string.Format("欢迎光临 {0}", shopName), PrintWidth));
            height += printHeight;
            e.Graphics.DrawString(string.Format("操作员   {0} ", GlobalData.LoginMessage.UserName), printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
            e.Graphics.DrawString(string.Format("单据时间 {0} ", _RetailBillData.retail.bill_date.ToDateTimeFromTimeStamp().ToString("yyyy/MM/dd HH:mm")), printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
            e.Graphics.DrawString(borderLine, printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
            // Header column widths: the name column gets what is left after three 40-unit columns.
            // Example: 174 - 120 leaves 54.
            PrintLine(e, printFont2, 5, (int)height + lineHeight * line - 15, out printHeight, new PrintColumn("商品名称", PrintWidth - 120), new PrintColumn("数量", 40), new PrintColumn("单价", 40), new PrintColumn("小计", 40));
            height += printHeight;

            decimal discount_amount_sum = 0;//商品优惠总和
            decimal goods_amount = 0;//商品总额
            decimal goods_qty_sum = 0;//商品总数量

            if (_RetailBillData.listRetailDetail != null && _RetailBillData.listRetailDetail.Count > 0)
            {
                string giftPrice = "";
                foreach (RetailDetailEntity rd in _RetailBillData.listRetailDetail)
                {
                    // Totals accumulate over every detail row, including gift rows, so gifts still
                    // count in the goods amount and quantity.
                    goods_amount += rd.sale_amount;
                    goods_qty_sum += rd.qty;
                    discount_amount_sum = rd.discount_amount + discount_amount_sum;
                    // A non-gift row shows its sale amount as the subtotal. A gift row shows the
                    // text "赠送" instead, though its amount was already added above.
                    if (rd.is_gift == 0)
                    {
                        giftPrice = rd.sale_amount.ToString("0.##");
                    }
                    else
                        giftPrice = "赠送";
                    PrintLine(e, printFont2, 5, (int)height + lineHeight * line - 15, out printHeight, new PrintColumn(BaseDataHeper.Instance.GetGoodsName(rd.goods_id), PrintWidth - 120), new PrintColumn(rd.qty.ToString("0.##") + BaseDataHeper.Instance.GetGoodsUnitName(rd.unit_id), 40), new PrintColumn(rd.sale_price.ToString("0.##"), 40), new PrintColumn(giftPrice, 40));
                    // Each item row advances by its measured height plus a 5-unit gap.
                    height += printHeight + 5; 

                    // When toxicity printing is on, the preview prints the fixed text "无毒". Real
                    // tickets print the looked-up grade, and only when it is non-empty.
                    if (GlobalData.IsPrintToxicityGrate)
                    {
                        if (IsShowToxic)
                        {
                            e.Graphics.DrawString("毒性：无毒", printFont2, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15);
                            height += lineHeight + 5;
                        }
                        else
                        {
                            var strToxicityGrade = BaseDataHeper.Instance.GetGoodsToxicityGradeNameByGoodsID(rd.goods_id);
                            if (!string.IsNullOrEmpty(strToxicityGrade))
                            {
                                e.Graphics.DrawString($"毒性：{strToxicityGrade}", printFont2, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15);
                                height += lineHeight + 5;
                            }
                        }
                    }

                    // When specification printing is on, the preview prints fixed dimensions. Real
                    // tickets print goods_spec only when the goods record exists and has one.
                    if (GlobalData.IsPrintGoodsSpec)
                    {
                        if (IsShowToxic)
                        {
                            e.Graphics.DrawString("规格：100*100", printFont2, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15);
                            height += lineHeight + 5;
                        }
                        else
                        {
                            var goodsModel = BaseDataHeper.Instance.GetGoodsEntity(rd.goods_id);
                            if (goodsModel != null && !string.IsNullOrEmpty(goodsModel.goods_spec))
                            {
                                e.Graphics.DrawString($"规格：{goodsModel.goods_spec}", printFont2, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15);
                                height += lineHeight + 5;
                            }
                        }
                    }
                }
            }

            e.Graphics.DrawString(string.Format("商品总额：{0}      总数：{1}", goods_amount.ToString("0.##"), goods_qty_sum.ToString("0.##")), printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;//小票商品总额统计

            // Total discount adds the bill discount, the erase amount and the item discounts.
            // Example: discount 3, erase 0.5 and item discounts 5 give 8.5.
            decimal total_discountze = _RetailBillData.retail.discount + _RetailBillData.retail.erase + discount_amount_sum;
            // The discount line appears only when the total is positive, and it lists each
            // non-zero part inside the brackets.
            if (total_discountze > 0)
            {
                string total_discountze_str = string.Format("优惠 {0} （", total_discountze.ToString("0.##"));
                if (discount_amount_sum > 0)
                {
                    total_discountze_str += string.Format("  商品折扣{0}", discount_amount_sum.ToString("0.##"));
                }
                if (_RetailBillData.retail.discount > 0)
                {
                    total_discountze_str += string.Format("  整单折扣{0}", _RetailBillData.retail.discount.ToString("0.##"));
                }
                if (_RetailBillData.retail.erase > 0)
                {
                    total_discountze_str += string.Format("  抹零{0}", _RetailBillData.retail.erase.ToString("0.##"));
                }
                total_discountze_str += "）";
                // This row is drawn 5 units lower than the standard formula, and height grows by 5
                // so the rows after it keep that shift.
                e.Graphics.DrawString(total_discountze_str, new System.Drawing.Font("微软雅黑", 9), System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 10); line++;//小票商品优惠总和统计
                height += 5;
            }
            // Amount due is goods amount minus total discount. Example: 100 - 8.5 prints 91.5.
            e.Graphics.DrawString(string.Format("应收：{0}", (goods_amount - total_discountze).ToString("0.##")), new System.Drawing.Font("微软雅黑", 9), System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;//小票应收统计



            decimal bounty = 0;//奖励金
            if (_RetailBillData != null && _RetailBillData.retail != null)
            {
                bounty = _RetailBillData.retail.bounty;
            }

            //计算现金金额，储值支付金额
            decimal cash = _RetailBillData.listRetailAccount.Sum(T => T.pay_method == (int)PaymentStyle.CashPayment ? T.pay_amount : 0);
            // Each sum adds pay_amount over the payment rows with the matching pay_method, so
            // several cash rows are combined into one figure.
            decimal rechagePayment = _RetailBillData.listRetailAccount.Sum(T => T.pay_method == (int)PaymentStyle.StoredValue ? T.pay_amount : 0);

            // The member record is looked up by the bill's member_id. A null result sends the
            // ticket to the customer-details block further down.
            mb_member_infoEntity memberInfo = BaseDataHeper.Instance.GetMemberInfoEntity(_RetailBillData.retail.member_id);
            // The cash figure is adjusted only when cash was paid: the change amount zase is
            // added, and for member bills with a change log owing_value_change is subtracted.
            // Example: cash 90 with change 10 shows 100.
            if (cash > 0)
            {
                if (_RetailBillData != null && _RetailBillData.retail != null)
                {
                    cash = cash + _RetailBillData.retail.zase;
                }
                if (memberInfo != null && _RetailBillData.memberValueChangeLog != null)
                {
                    cash = cash - _RetailBillData.memberValueChangeLog.owing_value_change;
                }
            }
            // The received total adds adjusted cash, stored-value payment and bounty. Only the
            // non-zero parts are listed inside the brackets.
            string total_Receivables_str = string.Format("收款 {0} （", (cash + rechagePayment + bounty).ToString("0.##"));

            if (bounty > 0)
            {
                total_Receivables_str += string.Format(" 奖励金{0}", bounty.ToString("0.##"));
            }
            if (cash > 0)
            {
                total_Receivables_str += string.Format(" 现金{0}", cash.ToString("0.##"));
            }
            if (rechagePayment > 0)
            {
                total_Receivables_str += string.Format(" 余额扣费{0}", rechagePayment.ToString("0.##"));
            }
            total_Receivables_str += "）";

            // Pulls the next separator up by 5 units, which offsets the -10 used in its own y
            // position.
            height -= 5;
            e.Graphics.DrawString(borderLine, new System.Drawing.Font("微软雅黑", 9, FontStyle.Bold), System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 10); line++;//收款明细
            PrintLine(e, printFont, 5, (int)height + lineHeight * line - 15, out printHeight, new PrintColumn(total_Receivables_str, PrintWidth));
            height += printHeight;
            // The change line appears only when change is positive, and it uses a larger bold
            // font.
            if (_RetailBillData.retail.zase > 0)
            {
                e.Graphics.DrawString(string.Format("找零：{0}", (_RetailBillData.retail.zase.ToString("0.##"))), new System.Drawing.Font("微软雅黑", 10, FontStyle.Bold), System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;//收款明细
            }
            // Owing is printed as an absolute value, so either sign of owing_value_change shows as
            // a positive amount.
            if (_RetailBillData.memberValueChangeLog != null && Math.Abs(_RetailBillData.memberValueChangeLog.owing_value_change) > 0)
            {
                e.Graphics.DrawString(string.Format("赊欠：{0}", (Math.Abs(_RetailBillData.memberValueChangeLog.owing_value_change).ToString("0.##"))), new System.Drawing.Font("微软雅黑", 10, FontStyle.Bold), System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;//收款明细
            }
            height -= 5;
            e.Graphics.DrawString(borderLine, new System.Drawing.Font("微软雅黑", 9, FontStyle.Bold), System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 10); line++;//收款明细
            // The member block reads memberValueChangeLog, so it prints only when a change log is
            // present; otherwise the customer details below are printed.
            if (memberInfo != null && _RetailBillData.memberValueChangeLog != null)//会员销售打印会员信息
            {
                // Card data is looked up separately from member data. Its card number is printed
                // only when non-empty.
                var memberCardInfo = BaseDataHeper.Instance.GetMemberCardInfoEntity(_RetailBillData.retail.member_id);
                if (!string.IsNullOrEmpty(memberCardInfo.card_no))
                {
                    e.Graphics.DrawString("会员卡号:    " + memberCardInfo.card_no, printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;//会员卡号-为空时不打印
                }
                e.Graphics.DrawString("会员名称:    " + memberInfo.member_name, printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;//会员名称
                e.Graphics.DrawString("会员电话:    " + memberInfo.member_tel, printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;//会员电话

                // Balance before the sale is the remaining value minus both change fields.
                // Example: remaining 80, give change -5 and recharge change -15 give 100.
                e.Graphics.DrawString($"消费前余额: {_RetailBillData.memberValueChangeLog.remaining_value - _RetailBillData.memberValueChangeLog.give_value_change - _RetailBillData.memberValueChangeLog.recharge_value_change} 元", printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
                // The deducted amount is the negated sum of both changes. Example: -(-5) - (-15) =
                // 20, printed only when positive.
                if ((-_RetailBillData.memberValueChangeLog.give_value_change - _RetailBillData.memberValueChangeLog.recharge_value_change) > 0)//余额扣费
                {
                    e.Graphics.DrawString($"余额扣费:    {-_RetailBillData.memberValueChangeLog.give_value_change - _RetailBillData.memberValueChangeLog.recharge_value_change} 元", printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
                }

                // Stored value given by an activity is printed and added to the balance after the
                // sale, on top of remaining_value.
                decimal new_give_value = 0;
                if (_RetailBillData.activityGiveData != null && _RetailBillData.activityGiveData.rechargeValue > 0)
                {
                    new_give_value = _RetailBillData.activityGiveData.rechargeValue;
                    e.Graphics.DrawString($"赠送储值:    {_RetailBillData.activityGiveData.rechargeValue} 元", printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
                }

                e.Graphics.DrawString($"消费后余额: {_RetailBillData.memberValueChangeLog.remaining_value + new_give_value} 元", printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
                height -= 5;
                e.Graphics.DrawString(borderLine, new System.Drawing.Font("微软雅黑", 9, FontStyle.Bold), System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 10); line++;//收款明细



                // The first bounty detail of the cash-gift type on a reconciliation source
                // supplies the bounty balance as member_bounty plus bounty.
                if (_RetailBillData.listMKTBountyDetail != null && _RetailBillData.listMKTBountyDetail.Exists(T => T.object_type == (int)ActiveBountyType.ActiveCashGift && T.function_type == (int)SourceType.ReconciliationOrder))
                {
                    var bounty1 = _RetailBillData.listMKTBountyDetail.First(T => T.object_type == (int)ActiveBountyType.ActiveCashGift && T.function_type == (int)SourceType.ReconciliationOrder);
                    e.Graphics.DrawString($"奖励金余额: {bounty1.member_bounty + bounty1.bounty} 元", printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
                    height -= 5;
                    e.Graphics.DrawString(borderLine, new System.Drawing.Font("微软雅黑", 9, FontStyle.Bold), System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 10); line++;//收款明细
                }
                else if (!_RetailBillData.isReprint)
                {
                    // With no such detail, only a first print shows the card's current
                    // bounty_value. A reprint without the detail prints no bounty line.
                    e.Graphics.DrawString($"奖励金余额: {memberCardInfo.bounty_value} 元", printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
                    height -= 5;
                    e.Graphics.DrawString(borderLine, new System.Drawing.Font("微软雅黑", 9, FontStyle.Bold), System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 10); line++;//收款明细
                }

                // Points before the sale are the current points minus this bill's change. A points
                // line for this sale is printed only when the change is positive.
                e.Graphics.DrawString($"消费前积分: {_RetailBillData.memberValueChangeLog.integral_value - _RetailBillData.memberValueChangeLog.integral_value_change} 分", printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
                if (_RetailBillData.memberValueChangeLog.integral_value_change > 0)
                {
                    e.Graphics.DrawString($"本次积分:    {_RetailBillData.memberValueChangeLog.integral_value_change} 分", printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
                }

                // Points given by an activity are printed and added to the points after the sale.
                decimal new_integral_value = 0;
                if (_RetailBillData.activityGiveData != null && _RetailBillData.activityGiveData.integralValue > 0)
                {
                    new_integral_value = _RetailBillData.activityGiveData.integralValue;
                    e.Graphics.DrawString($"赠送积分:    {_RetailBillData.activityGiveData.integralValue} 分", printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
                }

                e.Graphics.DrawString($"消费后积分: {_RetailBillData.memberValueChangeLog.integral_value + new_integral_value} 分", printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
                height -= 5;
                e.Graphics.DrawString(borderLine, new System.Drawing.Font("微软雅黑", 9, FontStyle.Bold), System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 10); line++;//收款明细
            }

            //触发的活动赠送奖项
            if (_RetailBillData.activityGiveData != null && _RetailBillData.activityGiveData.Any())
            {
                //触发优惠券活动打印赠送商品
                if (_RetailBillData.activityGiveData.retailGoodsDetailList != null && _RetailBillData.activityGiveData.retailGoodsDetailList.Count > 0)
                {
                    // The gift goods table starts 15 units lower. Its rows place y as the float
                    // expression lineHeight * line - 15 + height.
                    height += 15;
                    e.Graphics.DrawString("赠送商品：", new System.Drawing.Font("微软雅黑", 10), System.Drawing.Brushes.Black, 5, lineHeight * line - 15 + height); line++;

                    height += 5;
                    float Rightheight;//指示下一行从哪一行打印
                    // The name column is the layout width minus two 40-unit columns. Example: 174
                    // - 80 leaves 94.
                    PrintLine(e, printFont2, 5, lineHeight * line - 15 + (int)height, out Rightheight, new PrintColumn("名称", PrintWidth - 80), new PrintColumn("数量", 40), new PrintColumn("单位", 40));
                    height = Rightheight + height;
                    foreach (var item in _RetailBillData.activityGiveData.retailGoodsDetailList)
                    {
                        // The goods record supplies both the name and the base unit shown for each
                        // gift line.
                        GoodsEntity goodsInfo = BaseDataHeper.Instance.GetGoodsEntity(item.goods_id);
                        PrintLine(e, printFont2, 5, lineHeight * line - 15 + (int)height, out Rightheight, new PrintColumn(goodsInfo.goods_name, PrintWidth - 80), new PrintColumn(item.qty.ToString("0.##"), 40), new PrintColumn(BaseDataHeper.Instance.GetGoodsUnitName(goodsInfo.base_unit_id), 40));
                        height = Rightheight + height;
                    }
                    height -= 5;
                    e.Graphics.DrawString(borderLine, new System.Drawing.Font("微软雅黑", 9, FontStyle.Bold), System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 10); line++;//收款明细
                }
            }

            // Customer details print whenever the member block was skipped, whether there is no
            // member or no change log, and only if customer info exists.
            if (memberInfo == null || _RetailBillData.memberValueChangeLog == null)
            {
                if (_RetailBillData.retailCustomerInfo != null)
                {
                    e.Graphics.DrawString("零售客户: " + Convert.ToString(_RetailBillData.retailCustomerInfo.retail_customer_name), printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;//零售客户
                    // The phone number is passed through ValidateUtil.EnPhone before it is
                    // printed.
                    e.Graphics.DrawString("联系电话: " + ValidateUtil.EnPhone(Convert.ToString(_RetailBillData.retailCustomerInfo.retail_customer_tel)), printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;//电话
                    PrintLine(e, printFont, 5, (int)height + lineHeight * line - 15, out printHeight, new PrintColumn("联系地址: " + Convert.ToString(_RetailBillData.retailCustomerInfo.address_detail), PrintWidth));
                    height += printHeight;
                    e.Graphics.DrawString(borderLine, printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
                }
            }
            // The footer starts with the bill code, then the bill note, which needs the print-note
            // setting and non-empty text.
            e.Graphics.DrawString(string.Format("流水号 {0}", _RetailBillData.retail.bill_code), printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
            if (GlobalData.IsPrintBillDesc && !string.IsNullOrEmpty(_RetailBillData.retail.explain))//打印说明
            {
                // The note label takes 40 units, and the note wraps in the remaining PrintWidth -
                // 40.
                PrintLine(e, printFont, 5, (int)height + lineHeight * line - 15, out printHeight, new PrintColumn("说明: ", 40), new PrintColumn(_RetailBillData.retail.explain, PrintWidth - 40));
                height += printHeight;
            }

            e.Graphics.DrawString(string.Format("服务电话 {0}", GlobalData.LoginMessage.shop_telphone), printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
            // The shop address wraps beside a 40-unit label, and its measured height moves the
            // rows below it down.
            PrintLine(e, printFont, 5, (int)height + lineHeight * line - 15, out printHeight, new PrintColumn("地址: ", 40), new PrintColumn(GlobalData.LoginMessage.shop_address, PrintWidth - 40));
            height += printHeight;
            e.Graphics.DrawString(string.Format("联系人: {0}", GlobalData.LoginMessage.shop_linkMan), printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
            e.Graphics.DrawString(borderLine, printFont, System.Drawing.Brushes.Black, 5, height + lineHeight * line - 15); line++;
            // The image drawn is the embedded ToGrowMoreEasy resource at 116 by 40, not the
            // propaganda logo file named in PrintSet.
            e.Graphics.DrawImage(Properties.Resources.ToGrowMoreEasy, 5, (int)height + lineHeight * line - 15, 116, 40);

            if (PrintSet.IsPrintPropagandaText && !string.IsNullOrEmpty(PrintSet.PropagandaText))
            {
                line++;
                // The propaganda text goes 40 units below the image row, in a column 40 units
                // wider than the layout width.
                PrintLine(e, printFont, 5, (int)height + lineHeight * line - 15 + 40, out printHeight, new PrintColumn(PrintSet.PropagandaText, PrintWidth + 40));
            }
        }

        /// <summary>
        /// 打印零售退单
        /// </summary>
        /// <param name="retailBackBillData">零售退单单据数据对象</param>
        /// <param name="isRePrint">是否为重打单据</param>
        public void PrintRetailBackTicket(SaRetailBackBillGetParam retailBackBillData, bool isRePrint = false)
        {
            // Return tickets follow the same prompt rules and single-document setup as retail
            // tickets, but the paper size is set only when the document is created.
            IsShowToxic = false;
            if (!isRePrint)
            {
                //自动打印
                if (GlobalData.AutoPrintType == (int)AutoPrintType.NoPrint)
                {
                    return;
                }
                else if (GlobalData.AutoPrintType == (int)AutoPrintType.AutoPrint)
                {
                    //自动打印

                }
                else if (TXMessageBoxExtensions.Question("是否打印小票？") != DialogResult.OK)
                {
                    return;
                }
            }

            if (_printDocumentRetailBack == null)
            {
                _printDocumentRetailBack = new PrintDocument();
                int height = 10000;
                if (isRePrint)
                    height = 1000;//重复打印自动去掉空白的长度
                PaperSize lebel_size = new PaperSize("Custom Size 1", (int)(GlobalData.PrintWidth / 25.4 * 100), height);//width,height宽高100表示一英寸
                _printDocumentRetailBack.DefaultPageSettings.PaperSize = lebel_size;

                _printDocumentRetailBack.PrintPage -= new PrintPageEventHandler(_printDocumentRetailBack_PrintPage);
                _printDocumentRetailBack.PrintPage += new PrintPageEventHandler(_printDocumentRetailBack_PrintPage);
            }
            // Written onto the caller's object before the thread starts. The return handler reads
            // it to add "-重打" to the title.
            retailBackBillData.isReprint = isRePrint;

            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(() =>
            {
                #region 主题保持
                try
                {
                    lock (_PrintLock)
                    {
                        // Only the bill is stored. No paper size is reapplied here, so the height
                        // chosen when the document was created stays in use.
                        _RetailBackBillData = retailBackBillData;
                        for (int i = 1; i <= GlobalData.PrintNumbers; i++)
                            _printDocumentRetailBack.Print();
                    }
                }
                catch (Exception ex)
                {
                    LogFactory.GetLogger(GetType()).Error(ex);
                }
                #endregion

            }));
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// 零售退单单据打印单据
        /// </summary>
        /// <param name="retailBackID">零售退单主表ID</param>
        /// <param name="isRePrint">是否为重打单据</param>
        public void PrintRetailBackTicket( long retailBackID, bool isRePrint = false)
        {
            IsShowToxic = false;
            if (!isRePrint)
            {
                //自动打印
                if (GlobalData.AutoPrintType == (int)AutoPrintType.NoPrint)
                {
                    return;
                }
                else if (GlobalData.AutoPrintType == (int)AutoPrintType.AutoPrint)
                {
                    //自动打印

                }
                else if (TXMessageBoxExtensions.Question("是否打印小票？") != DialogResult.OK)
                {
                    return;
                }
            }

            if (_printDocumentRetailBack == null)
            {
                _printDocumentRetailBack = new PrintDocument();
                int height = 10000;
                if (isRePrint)
                    height = 1000;//重复打印自动去掉空白的长度
                PaperSize lebel_size = new PaperSize("Custom Size 1", (int)(GlobalData.PrintWidth / 25.4 * 100), height);//width,height宽高100表示一英寸
                _printDocumentRetailBack.DefaultPageSettings.PaperSize = lebel_size;

                _printDocumentRetailBack.PrintPage -= new PrintPageEventHandler(_printDocumentRetailBack_PrintPage);
                _printDocumentRetailBack.PrintPage += new PrintPageEventHandler(_printDocumentRetailBack_PrintPage);
            }

            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(() =>
            {
                // Loaded on the background thread. A null or unsuccessful result ends the thread
                // without printing.
                AjaxResult<SaRetailBackBillGetParam> result = RetailBackBusiness.Instance.SaRetailBackBillGet(retailBackID);

                if (result != null && result.type == OBTEDEX.WindowsPOS.Model.ResultType.successful)//数据加载成功
                {
                    #region 主题保持
                    try
                    {
                        lock (_PrintLock)
                        {
                            _RetailBackBillData = result.resultdata;
                            // The reprint flag is set on the freshly fetched bill inside the lock,
                            // before any copy prints.
                            _RetailBackBillData.isReprint = isRePrint;
                            for (int i = 1; i <= GlobalData.PrintNumbers; i++)
                                _printDocumentRetailBack.Print();
                        }
                    }
                    catch (Exception ex)
                    {
                        LogFactory.GetLogger(GetType()).Error(ex);
                    }
                    #endregion
                }
            }));
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// 退单打印事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _printDocumentRetailBack_PrintPage(object sender, PrintPageEventArgs e)
        {
            //手动调整打印宽度时不进行重置
            if (GlobalData.ManualSetPrintWidthTimes == 0)
            {
                // Same automatic width update as the retail handler: the paper width in hundredths
                // of an inch is converted to millimetres.
                GlobalData.PrintWidth = (int)Math.Round(e.PageSettings.PaperSize.Width * 25.4 / 100);//小票打印宽度(毫米)
            }
            // Three drawing units per millimetre, as in the retail layout. Example: 80 mm gives
            // 240.
            var PrintWidth = GlobalData.PrintWidth * 3;

            // A missing return bill leaves the page blank.
            if (_RetailBackBillData == null)
                return;

            System.Drawing.Font printFont = new System.Drawing.Font("微软雅黑", 9);
            int lineHeight = 15;//打印的行空隙
            int line = 4;//打印的行数
            if (File.Exists(PrintSet.CompanyLogoPath))
                e.Graphics.DrawImage(System.Drawing.Image.FromFile(PrintSet.CompanyLogoPath), 5, 0, 35, 40);
            float height = 0;//指示下一行从哪一行打印
            float printHeight = 0;//每次打印时各个行的高度


            if (_RetailBackBillData.isReprint)
            {//重打标识
                PrintLine(e, new System.Drawing.Font("微软雅黑", 15, FontStyle.Bold), 43, 0, out printHeight, new PrintColumn(string.Format("{0}退货凭证-重打", PrintSet.CompanyName), PrintWidth));
            }
            else
            {
                PrintLine(e, new System.Drawing.Font("微软雅黑", 15, FontStyle.Bold), 43, 0, out printHeight, new PrintColumn(string.Format("{0}退货凭证", PrintSet.CompanyName), PrintWidth));
            }

            height += printHeight;
            string borderLine = PadLeftEx("-", PrintWidth / 5, '-');

            var printFont2 = new System.Drawing.Font("微软雅黑", 8);
            string shopName = GlobalData.LoginMessage.ShopName;
            // Unlike the retail ticket, the welcome line uses the smaller 8-point font.
            PrintLine(e, printFont2, 5, (int)height + lineHeight * line - 15, out printHeight, new PrintColumn(string.Format("欢迎光临 {0}", shopName), PrintWidth));
            height += printHeight;
            e.Graphics.DrawString(string.Format("操作员   {0} ", GlobalData.LoginMessage.UserName), printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
            e.Graphics.DrawString(string.Format("单据时间 {0} ", _RetailBackBillData.retailBack.bill_date.ToDateTimeFromTimeStamp().ToString("yyyy/MM/dd HH:mm")), printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
            e.Graphics.DrawString(borderLine, printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
            PrintLine(e, printFont2, 5, (int)height + lineHeight * line - 15, out printHeight, new PrintColumn("商品名称", PrintWidth - 120), new PrintColumn("数量", 40), new PrintColumn("单价", 40), new PrintColumn("小计", 40));
            height += printHeight;

            decimal discount_amount_sum = 0;//商品优惠总和
            decimal goods_amount = 0;//商品总额
            decimal goods_qty_sum = 0;//商品总数量

            if (_RetailBackBillData.listRetailBackDetail != null && _RetailBackBillData.listRetailBackDetail.Count > 0)
            {
                string giftPrice = "";
                foreach (RetailBackDetailEntity rd in _RetailBackBillData.listRetailBackDetail)
                {
                    // Return rows use back amounts, quantities and prices. There is no gift case,
                    // so the subtotal column always shows the back amount.
                    goods_amount += rd.back_amount;
                    goods_qty_sum += rd.back_qty;
                    discount_amount_sum = rd.discount_amount + discount_amount_sum;
                    giftPrice = rd.back_amount.ToString("0.##");
                    PrintLine(e, printFont2, 5, (int)height + lineHeight * line - 15, out printHeight, new PrintColumn(BaseDataHeper.Instance.GetGoodsName(rd.goods_id), PrintWidth - 120), new PrintColumn(rd.back_qty.ToString("0.##") + BaseDataHeper.Instance.GetGoodsUnitName(rd.unit_id), 40), new PrintColumn(rd.back_price.ToString("0.##"), 40), new PrintColumn(giftPrice, 40));
                    height += printHeight + 5; 

                    // Toxicity and specification are always looked up here. IsShowToxic is not
                    // read by this handler.
                    if (GlobalData.IsPrintToxicityGrate)
                    {
                        var strToxicityGrade = BaseDataHeper.Instance.GetGoodsToxicityGradeNameByGoodsID(rd.goods_id);
                        if (!string.IsNullOrEmpty(strToxicityGrade))
                        {
                            e.Graphics.DrawString($"毒性：{strToxicityGrade}", printFont2, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15);
                            height += lineHeight + 5;
                        }
                    }

                    if (GlobalData.IsPrintGoodsSpec)
                    {
                        var goodsModel = BaseDataHeper.Instance.GetGoodsEntity(rd.goods_id);
                        if (goodsModel != null && !string.IsNullOrEmpty(goodsModel.goods_spec))
                        {
                            e.Graphics.DrawString($"规格：{goodsModel.goods_spec}", printFont2, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15);
                            height += lineHeight + 5;
                        }
                    }
                }
            }

            e.Graphics.DrawString(string.Format("商品总额：{0}      总数：{1}", goods_amount.ToString("0.##"), goods_qty_sum.ToString("0.##")), printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;//小票商品总额统计

            // Same discount rule as the retail ticket, using the return bill's discount and erase
            // amounts.
            decimal total_discountze = _RetailBackBillData.retailBack.discount + _RetailBackBillData.retailBack.erase + discount_amount_sum;
            if (total_discountze > 0)
            {
                string total_discountze_str = string.Format("优惠 {0} （", total_discountze.ToString("0.##"));
                if (discount_amount_sum > 0)
                {
                    total_discountze_str += string.Format("  商品折扣{0}", discount_amount_sum.ToString("0.##"));
                }
                if (_RetailBackBillData.retailBack.discount > 0)
                {
                    total_discountze_str += string.Format("  整单折扣{0}", _RetailBackBillData.retailBack.discount.ToString("0.##"));
                }
                if (_RetailBackBillData.retailBack.erase > 0)
                {
                    total_discountze_str += string.Format("  抹零{0}", _RetailBackBillData.retailBack.erase.ToString("0.##"));
                }
                total_discountze_str += "）";
                e.Graphics.DrawString(total_discountze_str, new System.Drawing.Font("微软雅黑", 9), System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 10); line++;//小票商品优惠总和统计
                height += 5;
            }
            // Amount to refund is the returned goods amount minus total discount.
            e.Graphics.DrawString(string.Format("应退：{0}", (goods_amount - total_discountze).ToString("0.##")), new System.Drawing.Font("微软雅黑", 9), System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;//小票应退统计

            //计算现金金额，储值支付金额，欠款抵扣金额
            decimal cash = _RetailBackBillData.listRetailBackAccount.Sum(T => T.pay_method == (int)PaymentStyle.CashPayment ? T.pay_amount : 0);
            decimal rechagePayment = _RetailBackBillData.listRetailBackAccount.Sum(T => T.pay_method == (int)PaymentStyle.StoredValue ? T.pay_amount : 0);
            // Balance deductions are listed in the brackets but left out of the refund total.
            // Example: cash 30, stored 20, bounty 0 and deductions 10 print "退款 50" followed by
            // the 10 deduction.
            decimal balanceDeductions = _RetailBackBillData.listRetailBackAccount.Sum(T => T.pay_method == (int)PaymentStyle.BalanceDeductions ? T.pay_amount : 0);
            decimal bounty = 0;//奖励金
            if (_RetailBackBillData != null && _RetailBackBillData.retailBack != null)
            {
                bounty = _RetailBackBillData.retailBack.bounty;
            }
            string total_Payment_str = string.Format("退款 {0} （", (cash + rechagePayment + bounty).ToString("0.##"));

            if (bounty > 0)
            {
                total_Payment_str += string.Format(" 奖励金{0}", bounty.ToString("0.##"));
            }
            if (cash > 0)
            {
                total_Payment_str += string.Format(" 现金{0}", cash.ToString("0.##"));
            }
            if (rechagePayment > 0)
            {
                total_Payment_str += string.Format(" 余额退款{0}", rechagePayment.ToString("0.##"));
            }
            if (balanceDeductions > 0)
            {
                total_Payment_str += string.Format(" 欠款抵扣{0}", balanceDeductions.ToString("0.##"));
            }
            total_Payment_str += "）";

            height -= 5;
            // This separator is a fixed run of 20 hyphens rather than borderLine, so it does not
            // scale with paper width.
            e.Graphics.DrawString("--------------------", new System.Drawing.Font("微软雅黑", 9, FontStyle.Bold), System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 10); line++;//收款明细
            PrintLine(e, new System.Drawing.Font("微软雅黑", 10, FontStyle.Bold), 5, (int)height + lineHeight * line - 15, out printHeight, new PrintColumn(total_Payment_str, PrintWidth));
            // The refund line advances height by its measured height plus 5, since it is printed
            // bold and wraps.
            height += printHeight + 5;
            e.Graphics.DrawString(borderLine, printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
            // Member data is looked up by the return bill's member id. The member block needs both
            // this record and a change log.
            mb_member_infoEntity memberInfo = BaseDataHeper.Instance.GetMemberInfoEntity(_RetailBackBillData.retailBack.member_id);
            if (memberInfo != null && _RetailBackBillData.memberValueChangeLog != null)//会员销售打印会员信息
            {
                var memberCardInfo = BaseDataHeper.Instance.GetMemberCardInfoEntity(_RetailBackBillData.retailBack.member_id);

                // A layout width of 225 units is 75 mm. Example: 80 mm (240) prints member data in
                // two columns of 130 and 110, while 58 mm (174) prints one item per row.
                if (PrintWidth >= 225)
                {
                    //注释减号是因为从真实的余额流水中显示的余额已经为总余额,不能再去减
                    PrintLine(e, printFont2, 5, (int)height + lineHeight * line - 15, out printHeight, new PrintColumn("会员卡号: " + memberCardInfo.card_no, PrintWidth / 2 + 10), new PrintColumn("会员名称: " + memberInfo.member_name, PrintWidth / 2 - 10));
                    height += printHeight;
                    // Balances and points come straight from the change log, not from before and
                    // after sums as on the sale ticket.
                    PrintLine(e, printFont2, 5, (int)height + lineHeight * line - 15, out printHeight, new PrintColumn("赠送余额: " + _RetailBackBillData.memberValueChangeLog.give_value.ToString("0.##") + "元", PrintWidth / 2 + 10), new PrintColumn("账户余额: " + _RetailBackBillData.memberValueChangeLog.remaining_value.ToString("0.##") + "元", PrintWidth / 2 - 10));
                    height += printHeight;
                    PrintLine(e, printFont2, 5, (int)height + lineHeight * line - 15, out printHeight, new PrintColumn("本次积分: " + _RetailBackBillData.memberValueChangeLog.integral_value_change.ToString("0.##") + "分", PrintWidth / 2 + 10), new PrintColumn("累计积分: " + _RetailBackBillData.memberValueChangeLog.integral_value.ToString("0.##") + "分", PrintWidth / 2 - 10));
                    height += printHeight;
                    // The bounty balance here is the card's current value, printed on reprints as
                    // well.
                    PrintLine(e, printFont2, 5, (int)height + lineHeight * line - 15, out printHeight, new PrintColumn("奖励金余额: " + memberCardInfo.bounty_value.ToString("0.##") + "元", PrintWidth));
                    height += printHeight;
                    // The member phone appears only when the phone-print setting is on, in both
                    // layouts.
                    if (GlobalData.IsPrintMemberTel)
                    {
                        PrintLine(e, printFont2, 5, (int)height + lineHeight * line - 15, out printHeight, new PrintColumn("会员电话: " + memberInfo.member_tel, PrintWidth));
                        height += printHeight;
                    }
                }
                else
                {
                    //注释减号是因为从真实的余额流水中显示的余额已经为总余额,不能再去减
                    e.Graphics.DrawString("会员卡号: " + memberCardInfo.card_no, printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;//会员卡号
                    e.Graphics.DrawString("会员名称: " + memberInfo.member_name, printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;//会员名称
                    e.Graphics.DrawString("赠送余额: " + _RetailBackBillData.memberValueChangeLog.give_value.ToString("0.##") + "元", printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;

                    e.Graphics.DrawString("账户余额: " + _RetailBackBillData.memberValueChangeLog.remaining_value.ToString("0.##") + "元", printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;

                    e.Graphics.DrawString("本次积分: " + _RetailBackBillData.memberValueChangeLog.integral_value_change.ToString("0.##") + "分", printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
                    e.Graphics.DrawString("累计积分: " + _RetailBackBillData.memberValueChangeLog.integral_value.ToString("0.##") + "分", printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
                    e.Graphics.DrawString("奖励金余额: " + memberCardInfo.bounty_value.ToString("0.##") + "元", printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;

                    if (GlobalData.IsPrintMemberTel)
                    {
                        e.Graphics.DrawString("会员电话: " + memberInfo.member_tel, printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;//会员电话
                    }
                }
                e.Graphics.DrawString(borderLine, printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
            }
            else
            {
                // Without member data, customer details print if present, the same way as on the
                // sale ticket.
                if (_RetailBackBillData.retailCustomerInfo != null)
                {
                    e.Graphics.DrawString("零售客户: " + Convert.ToString(_RetailBackBillData.retailCustomerInfo.retail_customer_name), printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;//零售客户
                    e.Graphics.DrawString("联系电话: " + ValidateUtil.EnPhone(Convert.ToString(_RetailBackBillData.retailCustomerInfo.retail_customer_tel)), printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;//电话
                    PrintLine(e, printFont, 5, (int)height + lineHeight * line - 15, out printHeight, new PrintColumn("联系地址: " + Convert.ToString(_RetailBackBillData.retailCustomerInfo.address_detail), PrintWidth));
                    height += printHeight;
                    e.Graphics.DrawString(borderLine, printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
                }
            }
            // The return bill's code field supplies the serial number.
            e.Graphics.DrawString(string.Format("流水号 {0}", _RetailBackBillData.retailBack.code), printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
            if (GlobalData.IsPrintBillDesc && !string.IsNullOrEmpty(_RetailBackBillData.retailBack.explain))//打印说明
            {
                PrintLine(e, printFont, 5, (int)height + lineHeight * line - 15, out printHeight, new PrintColumn("说明: ", 40), new PrintColumn(_RetailBackBillData.retailBack.explain, PrintWidth - 40));
                height += printHeight;
            }

            e.Graphics.DrawString(string.Format("服务电话 {0}", GlobalData.LoginMessage.shop_telphone), printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
            PrintLine(e, printFont, 5, (int)height + lineHeight * line - 15, out printHeight, new PrintColumn("地址: ", 40), new PrintColumn(GlobalData.LoginMessage.shop_address, PrintWidth - 40));
            height += printHeight;
            e.Graphics.DrawString(string.Format("联系人: {0}", GlobalData.LoginMessage.shop_linkMan), printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
            e.Graphics.DrawString(borderLine, printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
            // The image sits one extra line height lower than on the sale ticket.
            e.Graphics.DrawImage(Properties.Resources.ToGrowMoreEasy, 5, lineHeight + (int)height + lineHeight * line - 15, 116, 40);

            if (PrintSet.IsPrintPropagandaText && !string.IsNullOrEmpty(PrintSet.PropagandaText))
            {
                line++;
                // Propaganda text follows the same rule and offset as on the sale ticket.
                PrintLine(e, printFont, 5, (int)height + lineHeight * line - 15 + 40, out printHeight, new PrintColumn(PrintSet.PropagandaText, PrintWidth + 40));
            }
        }

        /// <summary>
        /// 打印充值返单
        /// </summary>
        /// <param name="billID">充值单主表ID</param>
        /// <param name="isRePrint">是否为重打单据</param>
        public void PrintRechargeTicket(long billID, bool isOnline, bool isRePrint = false)
        {
            // Fetches the recharge bill synchronously on the caller's thread. A null or failed
            // result returns quietly. There is no auto-print prompt.
            IsShowToxic = false;
            var result = MemberBusiness.Instance.RechargeDetailGet(billID, isOnline);
            if (result == null || result.type != OBTEDEX.WindowsPOS.Model.ResultType.successful)
                return;
            // Passes the fetched bill to the overload that does the threaded printing.
            PrintRechargeTicket(result.resultdata, isRePrint);
        }

        /// <summary>
        /// 打印充值返单
        /// </summary>
        /// <param name="rechargeBillData">充值返单单据数据对象</param>
        /// <param name="isRePrint">是否为重打单据</param>
        public void PrintRechargeTicket(RechargeBillDataGetParam rechargeBillData, bool isRePrint = false)
        {
            // Recharge tickets print with no auto-print check or prompt.
            IsShowToxic = false;

            // Created once with its handler subscribed a single time. The handler may later change
            // this document's paper size.
            if (_printDocumentRecharge == null)
            {
                _printDocumentRecharge = new PrintDocument();
                int height = 10000;
                if (isRePrint)
                    height = 1000;//重复打印自动去掉空白的长度
                PaperSize lebel_size = new PaperSize("Custom Size 1", (int)(GlobalData.PrintWidth / 25.4 * 100), height);//width,height宽高100表示一英寸
                _printDocumentRecharge.DefaultPageSettings.PaperSize = lebel_size;

                _printDocumentRecharge.PrintPage -= new PrintPageEventHandler(_printDocumentRecharge_PrintPage);
                _printDocumentRecharge.PrintPage += new PrintPageEventHandler(_printDocumentRecharge_PrintPage);
            }
            // Written onto the caller's object before the thread starts. The handler reads it to
            // add "-重打".
            rechargeBillData.isRePrint = isRePrint;

            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(() =>
            {
                #region 主题保持
                try
                {
                    lock (_PrintLock)
                    {
                        // The bill is stored under the lock, and all copies print before another
                        // job can replace it.
                        _RechargeBillData = rechargeBillData;
                        for (int i = 1; i <= GlobalData.PrintNumbers; i++)
                            _printDocumentRecharge.Print();
                    }
                }
                catch (Exception ex)
                {
                    LogFactory.GetLogger(GetType()).Error(ex);
                }
                #endregion

            }));
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// 充值单打印事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _printDocumentRecharge_PrintPage(object sender, PrintPageEventArgs e)
        {
            // This handler checks for missing data before the width update, the reverse of the
            // order in the other two handlers.
            if (_RechargeBillData == null)
                return;

            //手动调整打印宽度时不进行重置
            if (GlobalData.ManualSetPrintWidthTimes == 0)
            {
                GlobalData.PrintWidth = (int)Math.Round(e.PageSettings.PaperSize.Width * 25.4 / 100);//小票打印宽度(毫米)
            }

            // Activity data is fetched inside the handler, so it is requested again for every copy
            // printed.
            AjaxResult<PrtActivityPrintModel> Prtresult = ActivityBusiness.Instance.GetActivityByMainBillId(_RechargeBillData.rechargeEntity.recharge_id);
            var paperType = GlobalData.PrintWidth * 3;
            // Any exception inside this block ends the page's drawing quietly. Whatever was drawn
            // before the error stays on the page.
            try
            {
                // Widens the document's default paper to the layout width plus 50 and keeps its
                // height. Example: 58 mm gives 174 + 50 = 224. Later Print calls start from this
                // size.
                _printDocumentRecharge.DefaultPageSettings.PaperSize = new PaperSize("Custum", paperType + 50, _printDocumentRecharge.DefaultPageSettings.PaperSize.Height);
                System.Drawing.Font printFont = new System.Drawing.Font("微软雅黑", 8);
                // Rows on this ticket are 20 units apart, compared with 15 on the other tickets.
                int lineHeight = 20;//打印的行空隙

                // Dash line one fifth of the layout width long. Example: 174 gives 34 hyphens.
                string strborderLine = this.PadLeftEx("-", paperType / 5, '-');
                string shopName;
                // The configured company name is used when set. Otherwise the organisation name
                // from the login data is used.
                if (string.IsNullOrEmpty(PrintSet.CompanyName))
                    shopName = GlobalData.LoginMessage.OrganizationName;
                else
                    shopName = PrintSet.CompanyName;
                var printTitle = $"{shopName}充值凭证";
                // The title is chosen from the red-bill style of recharge_red. CurrentBill gives
                // the cancellation title, and the other two styles keep the normal one.
                switch (EnumHelper.GetEnumObject<OBTEDEX.PublicData.Enumeration.RedBillStyle>(OBTEDEX.PublicData.Enumeration.RedBillStyle.NotRedBill, _RechargeBillData.rechargeEntity.recharge_red.Value))
                {
                    case OBTEDEX.PublicData.Enumeration.RedBillStyle.NotRedBill:
                        {
                            printTitle = $"{shopName}充值凭证";
                            break;
                        }
                    case OBTEDEX.PublicData.Enumeration.RedBillStyle.OriginalBill:
                        {
                            printTitle = $"{shopName}充值凭证";
                            break;
                        }
                    case OBTEDEX.PublicData.Enumeration.RedBillStyle.CurrentBill:
                        {
                            printTitle = $"{shopName}充值撤销凭证";
                            break;
                        }
                }

                if (_RechargeBillData.isRePrint)
                {
                    //重打标识
                    printTitle += "-重打";
                }

                if (File.Exists(PrintSet.CompanyLogoPath))
                    e.Graphics.DrawImage(System.Drawing.Image.FromFile(PrintSet.CompanyLogoPath), 5, 0, 35, 40);
                float height = 0;//指示下一行从哪一行打印
                float printHeight = 0;//每次打印时各个行的高度


                // The title is 11-point bold beside the logo. The running height then adds a fixed
                // 60-unit gap below it.
                PrintLine(e, new System.Drawing.Font("微软雅黑", 11, FontStyle.Bold), 43, 0, out printHeight, new PrintColumn(printTitle, paperType));
                height += printHeight + 60;
                PrintLine(e, printFont, 5, (int)height, out printHeight, new PrintColumn($"欢迎光临 {GlobalData.LoginMessage.ShopName}", paperType));
                height += printHeight;

                // The operator, bill time and separator are drawn 20 units apart, and height then
                // moves past all of them. Example: 3 rows add 60.
                List<string> borderList = new List<string>();
                borderList.Add($"操作员   {GlobalData.LoginMessage.UserName}");
                borderList.Add($"单据时间 {_RechargeBillData.rechargeEntity.recharge_date.ToDateTimeFromTimeStamp().ToString("yyyy/MM/dd HH:mm")}");
                borderList.Add(strborderLine);
                for (int i = 0; i < borderList.Count; i++)
                {
                    e.Graphics.DrawString(borderList[i], printFont, System.Drawing.Brushes.Black, 5, (int)height + i * lineHeight);
                }
                height += borderList.Count * lineHeight;
                var memberInfo = BaseDataHeper.Instance.GetMemberInfoEntity(_RechargeBillData.rechargeEntity.member_id);
                var memberCardInfo = BaseDataHeper.Instance.GetMemberCardInfoEntity(_RechargeBillData.rechargeEntity.member_id);
                // Member rows restart the row counter at 0, so the first one sits at height - 15.
                int line = 0;
                // The member block prints only when the member record exists. It reads the card
                // number and change log without further checks.
                if (memberInfo != null)
                {
                    if (!string.IsNullOrEmpty(memberCardInfo.card_no))
                    {
                        e.Graphics.DrawString("会员卡号:    " + memberCardInfo.card_no, printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;//会员卡号
                    }
                    e.Graphics.DrawString("会员名称:    " + memberInfo.member_name, printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;//会员名称
                    e.Graphics.DrawString("会员电话:    " + memberInfo.member_tel, printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;//会员电话
                    // Balance before the recharge is the remaining value minus both change fields.
                    // Example: remaining 150 with recharge change 100 gives 50.
                    e.Graphics.DrawString($"充值前余额: {_RechargeBillData.memberValueChangeLog.remaining_value - _RechargeBillData.memberValueChangeLog.give_value_change - _RechargeBillData.memberValueChangeLog.recharge_value_change} 元", printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
                    e.Graphics.DrawString($"本次充值:    {_RechargeBillData.memberValueChangeLog.recharge_value_change} 元", printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
                    decimal new_give_value = 0;
                    // Stored value given by an activity is printed and added to the balance after
                    // the recharge.
                    if (Prtresult.resultdata != null && Prtresult.resultdata.rechargeValue > 0)
                    {
                        new_give_value = Prtresult.resultdata.rechargeValue;
                        e.Graphics.DrawString($"赠送储值:    {Prtresult.resultdata.rechargeValue}元", printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
                    }

                    e.Graphics.DrawString($"充值后余额: {_RechargeBillData.memberValueChangeLog.remaining_value + new_give_value} 元", printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
                    height -= 5;
                    e.Graphics.DrawString(strborderLine, new System.Drawing.Font("微软雅黑", 9, FontStyle.Bold), System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 10); line++;//收款明细
                    // The bounty balance is always the card's current value on this ticket.
                    e.Graphics.DrawString($"奖励金余额: {memberCardInfo.bounty_value} 元", printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
                    height -= 5;
                    e.Graphics.DrawString(strborderLine, new System.Drawing.Font("微软雅黑", 9, FontStyle.Bold), System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 10); line++;//收款明细
                    // Points before the recharge are the current points minus this bill's change.
                    // The change itself prints only when positive.
                    e.Graphics.DrawString($"充值前积分: {_RechargeBillData.memberValueChangeLog.integral_value - _RechargeBillData.memberValueChangeLog.integral_value_change} 分", printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
                    if (_RechargeBillData.memberValueChangeLog.integral_value_change > 0)
                    {
                        e.Graphics.DrawString($"本次积分:    {_RechargeBillData.memberValueChangeLog.integral_value_change} 分", printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
                    }

                    decimal new_integral_value = 0;
                    if (Prtresult.resultdata != null && Prtresult.resultdata.integralValue > 0)
                    {
                        new_integral_value = Prtresult.resultdata.integralValue;
                        e.Graphics.DrawString($"赠送积分:    {Prtresult.resultdata.integralValue} 分", printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
                    }
                    e.Graphics.DrawString($"充值后积分: {_RechargeBillData.memberValueChangeLog.integral_value + new_integral_value} 分", printFont, System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 15); line++;
                    height -= 5;
                    e.Graphics.DrawString(strborderLine, new System.Drawing.Font("微软雅黑", 9, FontStyle.Bold), System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 10); line++;//收款明细
                }

                //触发的活动打印
                if (Prtresult.resultdata != null && Prtresult.resultdata.Any())
                {
                    //触发优惠卷活动打印赠送商品
                    if (Prtresult.resultdata.retailGoodsDetailList != null && Prtresult.resultdata.retailGoodsDetailList.Count > 0)
                    {
                        // Gift goods follow the same table rules as on the sale ticket, using the
                        // 8-point font and the recharge layout width.
                        height += 15;
                        e.Graphics.DrawString("赠送商品：", new System.Drawing.Font("微软雅黑", 10), System.Drawing.Brushes.Black, 5, lineHeight * line - 15 + height); line++;

                        height += 5;
                        float Rightheight;//指示下一行从哪一行打印
                        PrintLine(e, printFont, 5, lineHeight * line - 15 + (int)height, out Rightheight, new PrintColumn("名称", paperType - 80), new PrintColumn("数量", 40), new PrintColumn("单位", 40));
                        height = Rightheight + height;

                        foreach (var item in Prtresult.resultdata.retailGoodsDetailList)
                        {
                            GoodsEntity goodsInfo = BaseDataHeper.Instance.GetGoodsEntity(item.goods_id);
                            PrintLine(e, printFont, 5, lineHeight * line - 15 + (int)height, out Rightheight, new PrintColumn(goodsInfo.goods_name, paperType - 80), new PrintColumn(item.qty.ToString("0.##"), 40), new PrintColumn(BaseDataHeper.Instance.GetGoodsUnitName(goodsInfo.base_unit_id), 40));
                            height = Rightheight + height;
                        }
                        height -= 5;
                        e.Graphics.DrawString(strborderLine, new System.Drawing.Font("微软雅黑", 9, FontStyle.Bold), System.Drawing.Brushes.Black, 5, (int)height + lineHeight * line - 10); line++;//收款明细
                    }
                }

                // Converts the member and gift row count into height. From here on, rows use
                // height directly and advance it by 20 or by a measured height.
                height += lineHeight * line;
                // The amount received is printed from the recharge amount on the bill, not from
                // the change log.
                e.Graphics.DrawString($"收款：{_RechargeBillData.rechargeEntity.recharge_amount.ToString("0.##")}元", new System.Drawing.Font("微软雅黑", 8, FontStyle.Bold), System.Drawing.Brushes.Black, 5, (int)height); height += lineHeight;
                e.Graphics.DrawString(strborderLine, printFont, System.Drawing.Brushes.Black, 5, (int)height); height += lineHeight;
                // The serial number label takes 50 units, and the code wraps in the rest.
                PrintLine(e, printFont, 5, (int)height, out printHeight, new PrintColumn("流水号：", 50), new PrintColumn(_RechargeBillData.rechargeEntity.recharge_code, paperType - 50));
                height += printHeight;
                if (GlobalData.IsPrintBillDesc && !string.IsNullOrEmpty(_RechargeBillData.rechargeEntity.recharge_explain))//打印说明
                {
                    PrintLine(e, printFont, 5, (int)height, out printHeight, new PrintColumn("说明：", 40), new PrintColumn(_RechargeBillData.rechargeEntity.recharge_explain, paperType - 40));
                    height += printHeight;
                }
                e.Graphics.DrawString($"服务电话：{GlobalData.LoginMessage.shop_telphone}", printFont, System.Drawing.Brushes.Black, 5, height); height += lineHeight;
                PrintLine(e, printFont, 5, (int)height, out printHeight, new PrintColumn("地址：", 40), new PrintColumn(GlobalData.LoginMessage.shop_address, paperType - 40));
                // The measured address height is truncated to whole units before it is added.
                height += (int)printHeight;
                e.Graphics.DrawString(strborderLine, printFont, System.Drawing.Brushes.Black, 5, (int)height);
                // The embedded image is drawn one row below the final separator.
                e.Graphics.DrawImage(Properties.Resources.ToGrowMoreEasy, 5, lineHeight + (int)height, 116, 40);

                if (PrintSet.IsPrintPropagandaText && !string.IsNullOrEmpty(PrintSet.PropagandaText))
                {
                    // The propaganda text starts one row lower and then 40 more units down, below
                    // the image.
                    height += lineHeight;
                    PrintLine(e, printFont, 5, (int)height + 40, out printHeight, new PrintColumn(PrintSet.PropagandaText, paperType + 40));
                }
            }
            catch
            {
            }

        }

    }
}
