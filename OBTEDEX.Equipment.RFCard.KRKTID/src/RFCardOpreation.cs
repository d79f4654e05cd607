/*
 * Implements IRFCardOpreation by forwarding each call, arguments unchanged, to the shared
 * CardOpreation.Instance, so reads, writes and device tests all go through that one object and
 * return its result.
 */
using OBTEDEX.Equipment.IRFCard;
using OBTEDEX.Equipment.RFID.KT8010A;

namespace OBTEDEX.Equipment.RFCard.KRKTID
{
    class RFCardOpreation : OBTEDEX.Equipment.IRFCard.IRFCardOpreation
    {
        /// <summary>
        /// cardData and errorMsg are passed on by ref, so whatever the shared instance writes into
        /// them reaches this method's caller.
        /// </summary>
        public bool ReadCardManual(ref string cardData, ref string errorMsg, int sector, int piece, bool flagWrite, bool isReadDataBeep = true)
        {
            return CardOpreation.Instance.ReadCardManual(ref cardData, ref errorMsg, sector, piece, flagWrite, isReadDataBeep);
        }

        public bool TestingEquipment(ref string equipmentMessage)
        {
            return CardOpreation.Instance.TestingEquipment(ref equipmentMessage);
        }

        public bool WriteCardManual(string cardData, ref string errorMsg, int sector, int piece)
        {
            return CardOpreation.Instance.WriteCardManual(cardData, ref errorMsg, sector, piece);
        }
    }
}
