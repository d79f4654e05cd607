// 替身：ThoughtWorks.QRCode 库的 ThoughtWorks.QRCode.Codec.QRCodeEncoder（该库未在 NuGet 提供）。
// 只含客户端（Goods/FrmGoodsOpreation.UnitGrid.cs 生成商品二维码）调用的成员，编码交给 ZXing.Net：
// 文本按给定 Encoding 转成字节后作为字节内容编码，按 QRCodeScale 把每个模块画成 scale×scale 的黑块
// （与原库一样不留静区，图片边长为 模块数×scale+1）。
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using ZXing;
using ZXing.QrCode.Internal;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        /// <summary>编码模式</summary>
        public enum ENCODE_MODE { ALPHA_NUMERIC, NUMERIC, BYTE }

        /// <summary>纠错等级</summary>
        public enum ERROR_CORRECTION { L, M, Q, H }

        public QRCodeEncoder()
        {
            QRCodeEncodeMode = ENCODE_MODE.BYTE;
            QRCodeErrorCorrect = ERROR_CORRECTION.M;
            QRCodeVersion = 7;
            QRCodeScale = 4;
        }

        /// <summary>编码模式（ZXing 按内容自选模式，内容相同则读出的文本相同）</summary>
        public ENCODE_MODE QRCodeEncodeMode { get; set; }

        /// <summary>纠错等级</summary>
        public ERROR_CORRECTION QRCodeErrorCorrect { get; set; }

        /// <summary>版本 1-40；0 为按内容长度自动选择</summary>
        public int QRCodeVersion { get; set; }

        /// <summary>每个模块的像素边长</summary>
        public int QRCodeScale { get; set; }

        /// <summary>
        /// 把文本按 encoding 编成二维码图片
        /// </summary>
        public Bitmap Encode(string content, Encoding encoding)
        {
            if (string.IsNullOrEmpty(content))
                throw new ArgumentException("content is empty");
            // 字节一一映射为 ISO-8859-1 字符，ZXing 写入的正是 encoding 得出的字节
            string bytesText = Encoding.GetEncoding("ISO-8859-1").GetString(encoding.GetBytes(content));
            var hints = new Dictionary<EncodeHintType, object>
            {
                { EncodeHintType.CHARACTER_SET, "ISO-8859-1" },
                { EncodeHintType.DISABLE_ECI, true }
            };
            if (QRCodeVersion > 0)
                hints.Add(EncodeHintType.QR_VERSION, QRCodeVersion);
            ErrorCorrectionLevel level = QRCodeErrorCorrect == ERROR_CORRECTION.L ? ErrorCorrectionLevel.L
                : QRCodeErrorCorrect == ERROR_CORRECTION.Q ? ErrorCorrectionLevel.Q
                : QRCodeErrorCorrect == ERROR_CORRECTION.H ? ErrorCorrectionLevel.H
                : ErrorCorrectionLevel.M;
            // QRCodeEncodeMode is never read: for text made only of digits, or only of QR
            // alphanumeric characters, ZXing picks numeric or alphanumeric mode.
            // ThoughtWorks.QRCode, by contrast, encodes in the mode that was set, which is BYTE by
            // default. The symbol can therefore differ from the library's, although it decodes to
            // the same text.
            ByteMatrix matrix = ZXing.QrCode.Internal.Encoder.encode(bytesText, level, hints).Matrix;

            int scale = Math.Max(1, QRCodeScale);
            var image = new Bitmap(matrix.Width * scale + 1, matrix.Height * scale + 1);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.White);
                for (int y = 0; y < matrix.Height; y++)
                    for (int x = 0; x < matrix.Width; x++)
                        if (matrix[x, y] == 1)
                            g.FillRectangle(Brushes.Black, x * scale, y * scale, scale, scale);
            }
            return image;
        }
    }
}
