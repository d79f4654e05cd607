/*
 * Compresses images and moves them between a local OSSImage folder under the application directory
 * and an OSS bucket, through one shared instance. SaveImage first configures the OSS client from
 * the shop settings if needed, shrinks files over 1 MB through CompressImage, uploads the result,
 * then copies the untouched original into the local folder under the returned key. GetImage treats
 * that folder as a cache and downloads a key only when its file is absent. The compression methods
 * redraw the source on a new bitmap, save it as JPEG at a given quality and, while the output
 * exceeds a byte limit, retry at lower quality.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.IO;
using OBTEDEX.Util.OSS;
using OBTEDEX.Util.Log;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.BaseData
{
    /// <summary>
    /// Image帮助类
    /// </summary>
    public class ImageHelper
    {
        /// <summary>
        /// Image帮助类实例对象
        /// </summary>
        private static ImageHelper _ImageHelper;

        /// <summary>
        /// Image帮助类实例对象锁
        /// </summary>
        private static readonly object _LockObj = new object();

        /// <summary>
        /// Image帮助类实例对象
        /// </summary>
        public static ImageHelper Instance
        {
            // The lock is taken on every read, so concurrent first reads still create exactly one
            // instance.
            get
            {
                lock (_LockObj)
                {
                    if (_ImageHelper == null)
                    {
                        _ImageHelper = new ImageHelper();
                    }

                    return _ImageHelper;
                }
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        private ImageHelper()
        {
        }

        /// <summary>
        /// OSS图像存储路径
        /// </summary>
        private string _OSSImagePath;

        /// <summary>
        /// OSS图像存储路径
        /// </summary>
        public string OSSImagePath
        {
            // Built on first read. The path ends with a directory separator so callers can append
            // a key directly, and the folder is created when missing. The Directory calls read
            // this property again, which returns the field just assigned.
            get
            {
                if (string.IsNullOrEmpty(_OSSImagePath))
                {
                    _OSSImagePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OSSImage") + Path.DirectorySeparatorChar;

                    if (!Directory.Exists(OSSImagePath))
                    {
                        Directory.CreateDirectory(OSSImagePath);
                    }
                }

                return _OSSImagePath;
            }
        }

        /// <summary>
        /// 保存图片
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <returns>文件Key</returns>
        public string SaveImage(string filePath)
        {
            // Starts empty; if a step before the upload throws, an empty key is returned and
            // the error is only logged.
            string uploadFileName = string.Empty;

            // Order matters: OSS must be configured before PutObject, and the local copy is named
            // after the key PutObject returns. The local copy is the original file, not the
            // compressed one. If File.Copy throws because that key's file already exists, the
            // error is logged and the key is still returned.
            try
            {
                //初期化OSS
                this.InitOSS();

                //压缩图片
                string thumbnailPath = CompressImage(filePath);

                //保存图片到OSS服务器
                uploadFileName = FileManage.Instance.PutObject(thumbnailPath);

                //保存图片到本地
                File.Copy(filePath, OSSImagePath + uploadFileName);
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(this.GetType()).Error(ex);
            }

            return uploadFileName;
        }

        /// <summary>
        /// 获取图片
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetImage(string key)
        {
            //本地无图片
            if (!File.Exists(OSSImagePath + key))
            {
                // Download failures are only logged; the path below is returned either way, so the
                // file at it may not exist.
                try
                {
                    //初期化OSS
                    this.InitOSS();

                    //下载OSS文件到本地
                    FileManage.Instance.GetObjectToLocal(key, OSSImagePath + key);
                }
                catch (Exception ex)
                {
                    LogFactory.GetLogger(this.GetType()).Error(ex);
                }
            }

            return OSSImagePath + key;
        }

        /// <summary>
        /// 初期化OSS
        /// </summary>
        private void InitOSS()
        {
            // Runs only while FileManage reports it is not configured. The shop setting text is
            // decrypted with DESEncrypt and turned into a string dictionary. A null result or
            // empty payload skips configuration silently. A missing OSS key makes the indexer
            // throw; that is logged and FileManage.InitOSS is not called.
            if (!FileManage.Instance.IsInitOSS)
            {
                try
                {
                    AjaxResult<string> shopSetting = OBTEDEX.WindowsPOS.Bussiness.UserBusiness.Instance.GetShopSetting();

                    if (shopSetting != null && !string.IsNullOrEmpty(shopSetting.resultdata))
                    {
                        Dictionary<string, string> dicSetting = DESEncrypt.Decrypt(shopSetting.resultdata).ToObject<Dictionary<string, string>>();

                        //初始化OSS
                        FileManage.Instance.InitOSS(dicSetting["OSSAccessKeyId"], dicSetting["OSSAccessKeySecret"], dicSetting["OSSEndPoint"], dicSetting["OSSBucketName"]);
                    }
                }
                catch (Exception ex)
                {
                    LogFactory.GetLogger(this.GetType()).Error(ex);
                }
            }
        }

        /// <summary>
        /// 压缩图片
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        private string CompressImage(string filePath)
        {
            //image指定大小的倍数（1kb 1024b/1024KB/1MB 1024KB）
            int width = 1024;

            //压缩质量
            int showQuality = 90;

            //读取文件信息
            FileInfo fileInfo = new FileInfo(filePath);

            //判断文件是否超过1M
            if (fileInfo.Length > 1024 * width)
            {
                //图片超过1M
                if (showQuality > 10)
                {
                    //质量大于10时，图片质量-10
                    showQuality -= 10;
                }
                else
                {
                    //质量不大于10时，图片质量-2
                    showQuality -= 2;
                }

                //缩略图文件路径
                string thumbnailPath = OSSImagePath + IdWorker.Instance.CreateID() + Path.GetExtension(filePath);

                //缩略图处理
                this.CompressImage(filePath, thumbnailPath, showQuality, width, false);

                // Files over 1024 * 1024 bytes are redrawn. Quality starts at 90 and is lowered
                // once to 80. The overload below then writes a JPEG to OSSImagePath under a new
                // IdWorker ID with the source's extension, with a 1024 KB limit. Example: a
                // 1,500,000-byte file exceeds 1,048,576, so this new path is returned; the
                // overload's Boolean result is not checked.
                return thumbnailPath;
            }
            else
            {
                // At or under 1 MB, for example a 500 KB file, the source path itself is uploaded
                // unchanged.
                return filePath;
            }
        }

        /// <summary>
        /// 压缩图片（重写）
        /// </summary>
        /// <param name="sFile"></param>
        /// <param name="dFile"></param>
        /// <param name="flag"></param>
        /// <param name="size"></param>
        /// <param name="sfsc"></param>
        /// <returns></returns>
        public bool CompressImage(string sFile, string dFile,
               int flag = 90, int size = 300, bool sfsc = true)
        {
            // With sfsc true, a source smaller than size KB is copied as is, and CopyTo throws if
            // dFile exists. With sfsc false, as in every retry, this check is skipped and the
            // image is always redrawn.
            FileInfo firstFileInfo = new FileInfo(sFile);

            //如果原图片大小小于size，则直接保存 
            if (sfsc == true && firstFileInfo.Length < size * 1024)
            {
                firstFileInfo.CopyTo(dFile);
                return true;
            }

            // Image.FromFile keeps the source open until the finally block disposes it. An
            // exception thrown from here up to the try reaches the caller instead of returning
            // false.
            Image iSource = Image.FromFile(sFile);

            ImageFormat tFormat = iSource.RawFormat;

            // The canvas is always half the source width and height, using integer division.
            int dHeight = iSource.Height / 2;
            int dWidth = iSource.Width / 2;
            int sW = 0, sH = 0;

            //按比例缩放 
            Size tem_size = new Size(iSource.Width, iSource.Height);

            if (tem_size.Width > dHeight || tem_size.Width > dWidth)
            {
                // Example: a 1000x600 source gives a 500x300 canvas. 1000*300 is not greater than
                // 1000*500, so sH = 300 and sW = 1000*600/600… precisely sW = 1000*300/600 = 500,
                // which fills the canvas.
                if ((tem_size.Width * dHeight) > (tem_size.Width * dWidth))
                {
                    sW = dWidth;
                    sH = (dWidth * tem_size.Height) / tem_size.Width;
                }
                else
                {
                    sH = dHeight;
                    sW = (tem_size.Width * dHeight) / tem_size.Height;
                }
            }
            else
            {
                sW = tem_size.Width;
                sH = tem_size.Height;
            }

            //新建要保存的图片实例，将iSource按比例压缩后保存到dFile里面 
            Bitmap oBitmap = new Bitmap(dWidth, dHeight);

            Graphics g = Graphics.FromImage(oBitmap);

            // The WhiteSmoke fill shows wherever the drawn image leaves the canvas uncovered, such
            // as a pixel lost to integer division.
            g.Clear(Color.WhiteSmoke);

            //设置高质量插值法 
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

            //设置高质量,低速度呈现平滑程度 
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            //将iSource高清晰度、高质量按比例输出到新图片里。 
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            // Draws the whole source into a sW x sH rectangle centred on the canvas.
            g.DrawImage(iSource, new Rectangle((dWidth - sW) / 2, (dHeight - sH) / 2, sW, sH), 0, 0,
                iSource.Width,
            iSource.Height,
                GraphicsUnit.Pixel);

            g.Dispose();

            //以下代码为保存图片时，设置压缩质量
            EncoderParameters oEncoderParameters = new EncoderParameters();

            // Encoder.Quality takes its value as a one-element long array; flag is the JPEG
            // quality.
            long[] aquality = { flag };
            EncoderParameter oEncoderParameter = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, aquality);

            oEncoderParameters.Param[0] = oEncoderParameter;

            try
            {
                // The first installed encoder whose FormatDescription is "JPEG" is used. Without
                // one, the bitmap is saved in the source's own format, and both the quality and
                // the size retry are skipped.
                ImageCodecInfo[] arrayICI = ImageCodecInfo.GetImageEncoders();

                ImageCodecInfo oICI = null;

                for (int j = 0; j < arrayICI.Length; j++)
                {
                    if (arrayICI[j].FormatDescription.Equals("JPEG"))
                    {
                        oICI = arrayICI[j];
                        break;
                    }
                }

                if (oICI != null)
                {
                    oBitmap.Save(dFile, oICI, oEncoderParameters);

                    FileInfo fi = new FileInfo(dFile);

                    // Each retry re-reads sFile and overwrites dFile at the same half-size
                    // dimensions; only the quality changes, dropping by 10 while above 10 and by 2
                    // after that. Example with size 1024: 80, then 70, then 60, until the file is
                    // at most 1 MB. The nested call's result is ignored, and this call returns
                    // true once its own save succeeded.
                    if (fi.Length > 1024 * size)
                    {
                        if (flag > 10)
                            flag -= 10;
                        else
                            flag -= 2;

                        CompressImage(sFile, dFile, flag, size, false);
                    }
                }
                else
                {
                    oBitmap.Save(dFile, tFormat);
                }


                return true;
            }
            catch
            {
                // Encoding or saving failures return false instead of throwing.
                return false;
            }
            finally
            {
                // Releases the source file and the bitmap whether or not the save succeeded.
                iSource.Dispose();
                oBitmap.Dispose();
            }
        }

        /// <summary>
        /// 压缩LOGO专用 原文件打当前文件
        /// </summary>
        /// <param name="sFile"></param>
        /// <param name="dFile"></param>
        /// <param name="flag"></param>
        /// <param name="destHeight"></param>
        /// <param name="destWidth"></param>
        /// <returns></returns>
        public bool CompressImageLogo(string sFile, string dFile, int flag, int destHeight, int destWidth)
        {
            #region 计算缩略图大小

            //缩略图宽，高计算，使用原图宽高等比缩小的最佳比例
            int sW = 0, sH = 0;

            // The canvas here is exactly destWidth x destHeight, and the source is fitted inside
            // it with its aspect ratio kept. A source already within bounds is drawn at its own
            // size, centred on white.
            Image iSource = Image.FromFile(sFile);

            ImageFormat tFormat = iSource.RawFormat;

            var width = iSource.Width;

            var height = iSource.Height;

            if (height > destHeight || width > destWidth)
            {
                // Cross-multiplying compares aspect ratios without division. Example: a 400x200
                // source into 100x100 gives 40000 > 20000, so sW = 100 and sH = 100*200/400 = 50,
                // drawn at y = 25 with white bands above and below.
                if ((width * destHeight) > (height * destWidth))
                {
                    sW = destWidth;
                    sH = (destWidth * height) / width;
                }
                else
                {
                    sH = destHeight;
                    sW = (width * destHeight) / height;
                }
            }
            else
            {
                sW = width;
                sH = height;
            }

            #endregion

            //新建要保存的图片实例，将iSource按比例压缩后保存到dFile里面
            Bitmap oBitmap = new Bitmap(destWidth, destHeight);

            //创建画布 绘图工具 
            Graphics g = Graphics.FromImage(oBitmap);

            g.Clear(Color.White);

            //指定高质量插值法 
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

            //指定高质量高速度呈现平滑程度 
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            //将iSource高清晰度、高质量按比例输出到新图片里。 
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            g.DrawImage(iSource, new Rectangle((destWidth - sW) / 2, (destHeight - sH) / 2, sW, sH), 0, 0,
                iSource.Width,
                iSource.Height,
                GraphicsUnit.Pixel);

            g.Dispose();

            //以下代码为保存图片时，设置压缩质量
            EncoderParameters oEncoderParameters = new EncoderParameters();

            long[] aquality = { flag };
            EncoderParameter oEncoderParameter = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, aquality);

            oEncoderParameters.Param[0] = oEncoderParameter;

            try
            {
                ImageCodecInfo[] arrayICI = ImageCodecInfo.GetImageEncoders();

                ImageCodecInfo oICI = null;

                for (int j = 0; j < arrayICI.Length; j++)
                {
                    if (arrayICI[j].FormatDescription.Equals("JPEG"))
                    {
                        oICI = arrayICI[j];
                        break;
                    }
                }

                if (oICI != null)
                {
                    oBitmap.Save(dFile, oICI, oEncoderParameters);

                    FileInfo fi = new FileInfo(dFile);

                    // The limit is destHeight * destWidth KB; for example, 100x100 allows 10,000
                    // KB. The retry goes through CompressImage with that limit and sfsc false, so
                    // the retried file, which overwrites dFile, is drawn at half the source size
                    // on that method's canvas.
                    if (fi.Length > 1024 * destHeight * destWidth)
                    {
                        if (flag > 10)
                            flag -= 10;
                        else
                            flag -= 2;

                        CompressImage(sFile, dFile, flag, destHeight * destWidth, false);
                    }
                }
                else
                {
                    oBitmap.Save(dFile, tFormat);
                }

                return true;
            }
            catch (Exception)
            {
                // Only failures inside the try return false; a source that cannot be loaded throws
                // from Image.FromFile.
                return false;
            }
            finally
            {
                iSource.Dispose();
                oBitmap.Dispose();
            }

        }
    }


}
