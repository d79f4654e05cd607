/*
 * Runs one read of an ID card with a USB-mode reader. It opens the port, looks for and reads the
 * card, then closes it again. A successful read stores the card's id number in the static _strIDC
 * through the completion handler.
 */
using System.Threading;
using System.Windows.Forms;
using IDCard.Model;

namespace IDCard
{
    //实时监控身份证
    public class PublicResource
    {
        public static string _strIDC = string.Empty;

        public static void ReadInit(bool bl)
        {
            IDCardDealWith IDDW = new IDCardDealWith(true, true, true, 1);
            // bl is set to false at the end of the body, so each call makes at most one read.
            while (bl)
            {
                IDDW.ReadCardEvent += new ReadingCardEvent(OnReadCardEvent);
                IDDW.ReadICCardComplete += new ReadICCardComplete(OnReadICCardComplete);
                IDDW.ClosePort();
                if (IDDW.OpenPort())
                {
                    if (IDDW.FindCard()==false)
                    {
                        IDDW.FindCard();
                    }
                    IDDW.ReadICCard();
                }
                IDDW.ClosePort();
                Thread.Sleep(200);
                bl = false;
            }
        }

        static private void OnReadICCardComplete(IDCardInfo cardInfo)
        {
            if (cardInfo != null)
            {
                _strIDC = cardInfo.IDC;
            }
        }

        static private void OnReadCardEvent(string iEvent)
        {
        }
    }
}
