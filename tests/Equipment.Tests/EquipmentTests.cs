/*
 * Drives the RF card readers, the ID card readers and the PIN keyboard through the equipment
 * factory classes. Each test gets its own temporary directory, published through the
 * OBTEDEX_DEVICE_DIR environment variable, and puts device input there as files: rfcard.txt for
 * the RF card, idcard.txt with key=value ID fields, and pin.txt with the keyed PIN. Deleting a
 * file between calls checks the path where no card is present. RF tests choose the reader through
 * the static RFCard.RFCardTypeName before calling RFCardOpreation. ID tests take an operation
 * object from IDCard.Instance for each IDCardType, and keyboard tests compare the PIN with an MD5
 * hash from Md5Helper.
 */
using System;
using System.IO;
using OBTEDEX.Equipment.Factory;
using OBTEDEX.Equipment.Factory.CipherKeyboard;
using OBTEDEX.Equipment.IIDCard;
using OBTEDEX.Util;
using Xunit;

namespace Equipment.Tests
{
    /// <summary>
    /// 通过设备工厂调用各读卡器和密码键盘（厂商 DLL 由 stubs/devices 的替身库代替），参数与客户端的调用相同。
    /// 卡片以文件形式“放”在 OBTEDEX_DEVICE_DIR 目录中。
    /// </summary>
    public class EquipmentTests : IDisposable
    {
        /// <summary>
        /// A unique name per test instance, which Dispose removes recursively together with any
        /// files written into it.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "obtedex-devices-" + Guid.NewGuid().ToString("N"));

        public EquipmentTests()
        {
            Directory.CreateDirectory(_dir);
            // Environment variables are process-wide, so each test sets this one before any device
            // call.
            Environment.SetEnvironmentVariable("OBTEDEX_DEVICE_DIR", _dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        [Theory]
        [InlineData("LKRF")]
        [InlineData("KRKTID")]
        public void RFCard_CardNumberWrittenIsReadBack(string readerName)
        {
            // The reader name is static state, so every test sets it before using RFCardOpreation.
            RFCard.RFCardTypeName = readerName;
            File.WriteAllText(Path.Combine(_dir, "rfcard.txt"), ""); // 空白卡
            string errMsg = string.Empty;
            // FrmMemberAdd.WriteCard
            Assert.True(RFCard.RFCardOpreation.WriteCardManual("8800012345", ref errMsg, 4, 2), errMsg);
            // MemberSearch 读卡
            string cardNo = string.Empty, cardSn = string.Empty;
            // cardSn doubles as the failure message, because on failure the read puts its error
            // text into it, as the KRKTID test checks.
            Assert.True(RFCard.RFCardOpreation.ReadCardManual(ref cardNo, ref cardSn, 4, 2, false, true), cardSn);
            Assert.Equal("8800012345", cardNo);

            File.Delete(Path.Combine(_dir, "rfcard.txt"));
            // With the file gone the read returns false; cardNo is not checked here.
            Assert.False(RFCard.RFCardOpreation.ReadCardManual(ref cardNo, ref cardSn, 4, 2, false, true));
        }

        [Fact]
        public void RFCard_LKRF_FirstReadOfUnwrittenCardGivesCardNumber()
        {
            RFCard.RFCardTypeName = "LKRF";
            // 块 17 空白，卡号在块 18：首次读卡时回写到块 17
            File.WriteAllText(Path.Combine(_dir, "rfcard.txt"), new string('\n', 18) + "8800012345" + new string('0', 20) + "10\n");
            string cardNo = string.Empty, cardSn = string.Empty;
            Assert.True(RFCard.RFCardOpreation.ReadCardManual(ref cardNo, ref cardSn, 4, 2, false, true), cardSn);
            Assert.Equal("8800012345", cardNo);
        }

        [Fact]
        public void RFCard_KRKTID_ReadWithWriteBackFails_WhenWriteBlockRefused()
        {
            RFCard.RFCardTypeName = "KRKTID";
            // 块 21（扇区 5）有卡号可读；扇区 4 的尾块 19 密钥 A 非零，回写块 17 认证失败
            File.WriteAllText(Path.Combine(_dir, "rfcard.txt"), new string('\n', 19) + "FFFFFFFFFFFF" + new string('0', 20) + "\n\n8800012345" + new string('0', 20) + "10\n");
            string cardNo = string.Empty, cardSn = string.Empty;
            // Unlike the other reads, this call passes 5 and true. The read fails, and cardSn
            // carries the write-back error text.
            Assert.False(RFCard.RFCardOpreation.ReadCardManual(ref cardNo, ref cardSn, 5, 2, true, true));
            Assert.StartsWith("KT_Dev_RF_WriteBlock失败", cardSn);
        }

        [Theory]
        [InlineData(IDCardType.KR)]
        [InlineData(IDCardType.KRKTID)]
        [InlineData(IDCardType.TY)]
        [InlineData(IDCardType.KRLT)]
        public void IDCard_ReadsPlacedCard(IDCardType type)
        {
            // Birth is written as yyyyMMdd and is expected to come back as a DateTime on the last
            // assert.
            File.WriteAllLines(Path.Combine(_dir, "idcard.txt"), new[] { "name=张三丰", "sex=1", "nation=01", "birth=19800214",
                "address=湖北省十堰市丹江口市武当山特区1号", "id=420381198002140011", "issuer=丹江口市公安局", "start=20150301", "end=20350301" });
            IIDCardOpreation opreation = IDCard.Instance.GetIIDCardOpreation(type);
            IDCardInfo info = opreation.ReadIDCard();
            // Trim allows for padding around the name.
            Assert.Equal("张三丰", info.Name.Trim());
            Assert.Equal("420381198002140011", info.IDC);
            Assert.Equal(new DateTime(1980, 2, 14), info.Birth);

            File.Delete(Path.Combine(_dir, "idcard.txt"));
            // The same operation object returns null, not an exception, once the file is gone.
            Assert.Null(opreation.ReadIDCard());
        }

        [Theory]
        [InlineData(IDCardType.KR)]
        [InlineData(IDCardType.KRKTID)]
        [InlineData(IDCardType.TY)]
        [InlineData(IDCardType.KRLT)]
        public void IDCard_ReadsLongTermCard(IDCardType type)
        {
            // 有效期止为“长期”的身份证
            File.WriteAllLines(Path.Combine(_dir, "idcard.txt"), new[] { "name=李四", "sex=2", "nation=01", "birth=19500101",
                "address=湖北省武汉市1号", "id=420101195001010022", "issuer=武汉市公安局", "start=20100301", "end=长期" });
            IDCardInfo info = IDCard.Instance.GetIIDCardOpreation(type).ReadIDCard();
            Assert.Equal("420101195001010022", info.IDC);
            // An end date of "长期" maps to DateTime.MaxValue.
            Assert.Equal(DateTime.MaxValue, info.Enddate);
        }

        [Fact]
        public void CipherKeyboard_PasswordVerification()
        {
            // 会员密码按 MD5 保存（FrmMemberAdd），FrmAccount 以 "md5" 校验
            string memberPassword = Md5Helper.MD5("135790", 32);
            File.WriteAllText(Path.Combine(_dir, "pin.txt"), "135790");
            // The keyed PIN is checked against the stored hash in "md5" mode; changing one digit
            // on the next line makes the check fail.
            Assert.True(CipherKeyboardOpreation.PasswordVerification(memberPassword, 15, "md5"));
            File.WriteAllText(Path.Combine(_dir, "pin.txt"), "135791");
            Assert.False(CipherKeyboardOpreation.PasswordVerification(memberPassword, 15, "md5"));
        }

        [Fact]
        public void CipherKeyboard_OpensAgainAfterVerification()
        {
            // 每次校验经 USB 连接键盘，校验后断开，下一次校验才能再连接（原只关串口，第二次起“密码键盘打开失败”）
            File.WriteAllText(Path.Combine(_dir, "pin.txt"), "246800");
            // Three verifications in a row must all succeed, so each verification must leave the
            // keyboard able to open again.
            for (int i = 0; i < 3; i++)
                Assert.True(CipherKeyboardOpreation.PasswordVerification(Md5Helper.MD5("246800", 32), 15, "md5"));
        }
    }
}
