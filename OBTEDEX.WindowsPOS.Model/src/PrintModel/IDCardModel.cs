/*
 * Wraps one integer, IDCardName, in a field-backed property with no checks; it starts at zero.
 */
namespace OBTEDEX.WindowsPOS.Model.PrintModel
{
    public class IDCardModel
    {
        private int _IDCardName;

        /// <summary>
        /// IDCardName
        /// </summary>
        public int IDCardName
        {
            get { return _IDCardName; }
            set { _IDCardName = value; }
        }
    }
}
