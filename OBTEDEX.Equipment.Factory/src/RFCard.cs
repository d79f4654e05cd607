/*
 * Sends card reads and writes to the reader named by RFCardTypeName, loading that reader's
 * assembly through EquipmentLoader. Only one instance is kept: it is built on first use and
 * rebuilt whenever the name differs from the one it was built for. The nested RFCardOpreation
 * wrappers fetch the current instance on every call. When none is available they set an error
 * message and return false instead of calling a device.
 */
using OBTEDEX.Equipment.IRFCard;

namespace OBTEDEX.Equipment.Factory
{
    /// <summary>
    /// 射频卡（会员卡）读卡器工厂：RFCardTypeName 为设置 RFCardName 的值（LKRF、KRKTID），
    /// 对应设备程序集 OBTEDEX.Equipment.RFCard.{名称}
    /// </summary>
    public static class RFCard
    {
        private static readonly object _lockObj = new object();
        /// <summary>
        /// The name the cached instance was built from; it is compared with RFCardTypeName to
        /// detect a change.
        /// </summary>
        private static string _CreatedTypeName;
        private static IRFCardOpreation _RFCardOpreation;

        /// <summary>
        /// 读卡器名称
        /// </summary>
        public static string RFCardTypeName { get; set; }

        private static IRFCardOpreation GetRFCardOpreation()
        {
            lock (_lockObj)
            {
                string typeName = RFCardTypeName;
                // A null or empty name means no reader is set, so null is returned without loading
                // anything.
                if (string.IsNullOrEmpty(typeName))
                    return null;
                // 名称改变后重新创建
                if (_RFCardOpreation == null || _CreatedTypeName != typeName)
                {
                    string name = "OBTEDEX.Equipment.RFCard." + typeName;
                    // For LKRF the type is OBTEDEX.Equipment.RFCard.LKRF.RFCardOpreation;
                    // switching back to an earlier name loads it again instead of reusing the old
                    // instance.
                    _RFCardOpreation = EquipmentLoader.CreateAssembly<IRFCardOpreation>(name, name + ".RFCardOpreation");
                    _CreatedTypeName = typeName;
                }
                return _RFCardOpreation;
            }
        }

        /// <summary>
        /// 当前设置的读卡器操作
        /// </summary>
        public static class RFCardOpreation
        {
            /// <summary>
            /// 手动读卡
            /// </summary>
            public static bool ReadCardManual(ref string cardData, ref string errorMsg, int sector, int piece, bool flagWrite, bool isReadDataBeep = true)
            {
                IRFCardOpreation opreation = GetRFCardOpreation();
                if (opreation == null)
                {
                    errorMsg = "未设置读卡器！";
                    return false;
                }
                // The device call runs outside the lock, so a slow read does not block other
                // threads from looking up the reader.
                return opreation.ReadCardManual(ref cardData, ref errorMsg, sector, piece, flagWrite, isReadDataBeep);
            }

            /// <summary>
            /// 手动写卡
            /// </summary>
            public static bool WriteCardManual(string cardData, ref string errorMsg, int sector, int piece)
            {
                IRFCardOpreation opreation = GetRFCardOpreation();
                if (opreation == null)
                {
                    errorMsg = "未设置读卡器！";
                    return false;
                }
                return opreation.WriteCardManual(cardData, ref errorMsg, sector, piece);
            }
        }
    }
}
