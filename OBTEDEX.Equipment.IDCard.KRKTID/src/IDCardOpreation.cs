/*
 * Reads an ID card by delegating to RFID.KT8010A.CardOpreation.Instance and returning its result
 * unchanged.
 */
namespace OBTEDEX.Equipment.IDCard.KRKTID
{
    public class IDCardOpreation : IIDCard.IIDCardOpreation
    {
        public IIDCard.IDCardInfo ReadIDCard()
        {
            return RFID.KT8010A.CardOpreation.Instance.ReadIDCard();
        }
    }
}
