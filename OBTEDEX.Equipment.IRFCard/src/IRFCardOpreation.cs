namespace OBTEDEX.Equipment.IRFCard
{
    /// <summary>
    /// 射频卡（会员卡）读卡器操作接口
    /// </summary>
    public interface IRFCardOpreation
    {
        /// <summary>
        /// 手动读卡
        /// </summary>
        /// <param name="cardData">读到的卡号</param>
        /// <param name="errorMsg">错误信息</param>
        /// <param name="sector">扇区</param>
        /// <param name="piece">块（从1开始）</param>
        /// <param name="flagWrite">是否回写卡号</param>
        /// <param name="isReadDataBeep">读到数据是否蜂鸣</param>
        bool ReadCardManual(ref string cardData, ref string errorMsg, int sector, int piece, bool flagWrite, bool isReadDataBeep = true);

        /// <summary>
        /// 手动写卡
        /// </summary>
        bool WriteCardManual(string cardData, ref string errorMsg, int sector, int piece);

        /// <summary>
        /// 测试设备
        /// </summary>
        bool TestingEquipment(ref string equipmentMessage);
    }
}
