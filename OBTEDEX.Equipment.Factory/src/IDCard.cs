/*
 * Turns a reader type into its device implementation: the enum name selects an assembly, which
 * EquipmentLoader loads. The singleton IDCard caches one instance per type, so repeated calls
 * share it. The cache is locked, so concurrent first calls create only one object per type.
 */
using System.Collections.Generic;
using OBTEDEX.Equipment.IIDCard;

namespace OBTEDEX.Equipment.Factory
{
    /// <summary>
    /// 身份证读卡器类型（设置中保存的 IDCardModel.IDCardName 即此值），名称即设备程序集 OBTEDEX.Equipment.IDCard.{名称}
    /// </summary>
    public enum IDCardType
    {
        /// <summary>
        /// 不使用身份证读卡器
        /// </summary>
        None = 0,
        /// <summary>
        /// 卡尔（SDT 接口，sdtapi.dll）
        /// </summary>
        KR = 1,
        /// <summary>
        /// 卡尔 KT8010(A)
        /// </summary>
        KRKTID = 2,
        /// <summary>
        /// TY（termb.dll）
        /// </summary>
        TY = 3,
        /// <summary>
        /// 卡尔 KT5（CardReaderKT5.dll）
        /// </summary>
        KRLT = 4
    }

    /// <summary>
    /// 身份证读卡器工厂
    /// </summary>
    public class IDCard
    {
        /// <summary>
        /// The only instance, since the constructor is private; its per-type cache therefore covers
        /// the whole process.
        /// </summary>
        private static readonly IDCard _Instance = new IDCard();
        private readonly Dictionary<IDCardType, IIDCardOpreation> _Opreations = new Dictionary<IDCardType, IIDCardOpreation>();

        public static IDCard Instance
        {
            get { return _Instance; }
        }

        private IDCard()
        {
        }

        /// <summary>
        /// 获取指定类型读卡器的操作接口；不使用读卡器或类型未知时返回null
        /// </summary>
        public IIDCardOpreation GetIIDCardOpreation(IDCardType type)
        {
            // IsDefined rejects cast integers such as (IDCardType)9, so only named readers reach
            // the loader.
            if (type == IDCardType.None || !System.Enum.IsDefined(typeof(IDCardType), type))
                return null;
            lock (_Opreations)
            {
                IIDCardOpreation opreation;
                if (!_Opreations.TryGetValue(type, out opreation))
                {
                    // For KR this loads assembly OBTEDEX.Equipment.IDCard.KR and creates type
                    // OBTEDEX.Equipment.IDCard.KR.IDCardOpreation.
                    string name = "OBTEDEX.Equipment.IDCard." + type;
                    opreation = EquipmentLoader.CreateAssembly<IIDCardOpreation>(name, name + ".IDCardOpreation");
                    // A null result is cached as well, so a failed load is not retried for that
                    // type.
                    _Opreations[type] = opreation;
                }
                return opreation;
            }
        }
    }
}
