/*
 * Static, process-wide settings for the POS client: print options, screen-protect timing, the
 * login result, SMS settings and a fixed list of restricted pesticide names. Every member is
 * static, so all callers share one copy and the last write wins. Several getters normalise values
 * when they are read rather than when they are written: PrintNumbers clamps into 1–3, PrintWidth
 * into 50–100, and ProtectTimeout turns minutes into seconds with a default. The clamping getters
 * also write the clamped value back into the backing field, so the stored value changes only once
 * the getter has run.
 */
using System;
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.CommomData
{
   public  class GlobalData
    {
        /// <summary>
        /// The SystemDataNow getter overwrites this with the current local time on every read, so a
        /// value assigned through the setter is replaced on the next read.
        /// </summary>
        private static DateTime _SystemDataNow;
        public static LoginReturnModel LoginMessage;
        private static bool _IsPrintToxicityGrate = false;
        private static bool _IsPrintGoodsSpec;
        private static bool _IsPrintBillDesc;
        private static bool _IsPrintMemberTel;
        /// <summary>
        /// Defaults to 0 and is stored and returned unchanged; no code here interprets its values.
        /// </summary>
        private static int _AutoPrintType = 0;
        private static bool _IsPrintTip = false;
        /// <summary>
        /// Left at 0 until assigned, so PrintNumbers returns 1 before any setting is loaded.
        /// </summary>
        private static int _PrintNumbers;
        private static int _IdCardNum;
        private static int _IsEnableProtect;
        /// <summary>
        /// Held in minutes; only the ProtectTimeout getter converts it.
        /// </summary>
        private static int _ProtectTimeout;
        private static string _CompanyName = "示例商城";
        private static bool _IsPrintPropagandaText = false;
        private static string _PropagandaText = "";
        /// <summary>
        /// Public, so callers can write it directly without going through PrintWidth; the 50–100
        /// limits are applied the next time the PrintWidth getter runs.
        /// </summary>
        public static int _PrintWidth = 80;
        /// <summary>
        /// While this is 0, PrintWidth is capped at 80; any other value lets it reach 100.
        /// </summary>
        public static int ManualSetPrintWidthTimes = 0;
        public static int TimeOut = 10000;
        public static DateTime LastOpreationTime = DateTime.MinValue;
        public static bool IsOnlineLogin = false;
        public static long LastUpdateTime = 0;
        public static int ScanIntervalMillisecond = 100;
        public static DateTime SystemDataNow
        {
            get
            {
                // Reads the clock each time, so two reads in a row can return different values.
                _SystemDataNow = DateTime.Now;
                return _SystemDataNow;
            }
            set { _SystemDataNow = value; }
        }
        public static bool IsPrintToxicityGrate
        {
            get { return _IsPrintToxicityGrate; }
            set { _IsPrintToxicityGrate = value; }
        }

        public static bool IsPrintGoodsSpec
        {
            get { return _IsPrintGoodsSpec; }
            set { _IsPrintGoodsSpec = value; }
        }

        public static bool IsPrintBillDesc
        {
            get { return _IsPrintBillDesc; }
            set { _IsPrintBillDesc = value; }
        }

        public static bool IsPrintMemberTel
        {
            get { return _IsPrintMemberTel; }
            set { _IsPrintMemberTel = value; }
        }

        public static int AutoPrintType
        {
            get { return _AutoPrintType; }
            set { _AutoPrintType = value; }
        }

        public static bool IsPrintTip
        {
            get { return _IsPrintTip; }
            set { _IsPrintTip = value; }
        }

        public static int PrintNumbers
        {
            get
            {
                // Clamps into 1–3 and stores the result, so a set value of 5 reads back as 3 and a
                // value of 0 reads back as 1.
                if (_PrintNumbers > 3)
                    _PrintNumbers = 3;
                if (_PrintNumbers < 1)
                    _PrintNumbers = 1;
                return _PrintNumbers;
            }
            set { _PrintNumbers = value; }
        }

        public static int IdCardNum
        {
            get { return _IdCardNum; }
            set { _IdCardNum = value; }
        }

        public static int IsEnableProtect
        {
            get { return _IsEnableProtect; }
            set { _IsEnableProtect = value; }
        }

        public static int ProtectTimeout
        {
            // Values below 1 give 3600; otherwise minutes become seconds, so 5 gives 300. The
            // backing field keeps the raw minutes.
            get { return _ProtectTimeout < 1 ? 3600 : _ProtectTimeout * 60; }
            set { _ProtectTimeout = value; }
        }
        public static string CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }

        public static bool IsPrintPropagandaText
        {
            get { return _IsPrintPropagandaText; }
            set { _IsPrintPropagandaText = value; }
        }

        public static string PropagandaText
        {
            get { return _PropagandaText; }
            set { _PropagandaText = value; }
        }

        public static int PrintWidth
        {
            get
            {
                // The 80 cap runs first: 120 reads as 80 when ManualSetPrintWidthTimes is 0 and as
                // 100 otherwise, while 40 reads as 50 in both cases.
                if (ManualSetPrintWidthTimes == 0 && _PrintWidth > 80)
                    _PrintWidth = 80;
                if (_PrintWidth > 100)
                    _PrintWidth = 100;
                if (_PrintWidth < 50)
                    _PrintWidth = 50;
                return _PrintWidth;
            }
            set { _PrintWidth = value; }
        }

        /// <summary>
        /// Null until assigned, and the getter returns it as is, so callers must handle null.
        /// </summary>
        private static SmsSettingEntity smsSetting;

        public static SmsSettingEntity SmsSetting
        {
            get { return smsSetting; }
            set { smsSetting = value; }
        }

        /// <summary>
        /// Auto-property that stays null until something assigns it.
        /// </summary>
        public static string ClientVersionName { get; set; }

        /// <summary>
        /// 新品推荐默认地址（服务未返回地址时使用，与旧版主界面相同）
        /// </summary>
        public static string NewRecommandUrl = "http://portal.example/app/index.php?i=19&c=entry&m=ewei_shopv2&do=mobile&r=diypage&id=54";

        /// <summary>
        /// Defaults to false and is only stored and returned.
        /// </summary>
        private static bool _IsActivityGoodsPrompt = false;

        public static bool IsActivityGoodsPrompt
        {
            get { return _IsActivityGoodsPrompt; }
            set { _IsActivityGoodsPrompt = value; }
        }

        private static bool _isAutoStart = false;

        public static bool IsAutoStart
        {
            get { return _isAutoStart; }
            set { _isAutoStart = value; }
        }

        /// <summary>
        /// Defaults to false until assigned; nothing here checks real privileges.
        /// </summary>
        private static bool _isAdministrator;

        public static bool IsAdministrator
        {
            get { return _isAdministrator; }
            set { _isAdministrator = value; }
        }

        private static bool _isServiceStart;

        public static bool IsServiceStart
        {
            get { return _isServiceStart; }
            set { _isServiceStart = value; }
        }

        /// <summary>
        /// Has no setter, so the lazy getter below is the only thing that fills it.
        /// </summary>
        private static List<string> _RestrictedPesticideNames;
        public static List<string> RestrictedPesticideNames
        {
            get
            {

                // Built on the first read with 32 fixed entries. Later reads return that same
                // mutable instance, so a caller's Add or Remove changes the list for every other
                // caller.
                if (_RestrictedPesticideNames == null)
                {
                    _RestrictedPesticideNames = new List<string>();
                    _RestrictedPesticideNames.Add("甲拌磷");
                    _RestrictedPesticideNames.Add("甲基异柳磷");
                    _RestrictedPesticideNames.Add("克百威");
                    _RestrictedPesticideNames.Add("磷化铝");
                    _RestrictedPesticideNames.Add("硫丹");
                    _RestrictedPesticideNames.Add("氯化苦");
                    _RestrictedPesticideNames.Add("灭多威");
                    _RestrictedPesticideNames.Add("灭线磷");
                    _RestrictedPesticideNames.Add("水胺硫磷");
                    _RestrictedPesticideNames.Add("涕灭威");
                    _RestrictedPesticideNames.Add("溴甲烷");
                    _RestrictedPesticideNames.Add("氧乐果");
                    _RestrictedPesticideNames.Add("百草枯");
                    _RestrictedPesticideNames.Add("2,4-滴丁酯");
                    _RestrictedPesticideNames.Add("C型肉毒梭菌毒素");
                    _RestrictedPesticideNames.Add("D型肉毒梭菌毒素");
                    _RestrictedPesticideNames.Add("氟鼠灵");
                    _RestrictedPesticideNames.Add("敌鼠钠盐");
                    _RestrictedPesticideNames.Add("杀鼠灵");
                    _RestrictedPesticideNames.Add("杀鼠醚");
                    _RestrictedPesticideNames.Add("溴敌隆");
                    _RestrictedPesticideNames.Add("溴鼠灵");
                    _RestrictedPesticideNames.Add("丁硫克百威");
                    _RestrictedPesticideNames.Add("丁酰肼");
                    _RestrictedPesticideNames.Add("毒死蜱");
                    _RestrictedPesticideNames.Add("氟苯虫酰胺");
                    _RestrictedPesticideNames.Add("氟虫腈");
                    _RestrictedPesticideNames.Add("乐果");
                    _RestrictedPesticideNames.Add("氰戊菊酯");
                    _RestrictedPesticideNames.Add("三氯杀螨醇");
                    _RestrictedPesticideNames.Add("三唑磷");
                    _RestrictedPesticideNames.Add("乙酰甲胺磷");
                }
                return _RestrictedPesticideNames;
            }
        }
    }
}
