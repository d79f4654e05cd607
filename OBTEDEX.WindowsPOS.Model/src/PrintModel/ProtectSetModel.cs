/*
 * Holds two integers, IsEnableProtect and ProtectTimeout, each behind a plain property. Neither is
 * validated, so both start at zero and accept any value, including negatives.
 */
namespace OBTEDEX.WindowsPOS.Model.PrintModel
{
    public class ProtectSetModel
    {
        private int _IsEnableProtect;

        /// <summary>
        /// IsEnableProtect
        /// </summary>
        public int IsEnableProtect
        {
            get { return _IsEnableProtect; }
            set { _IsEnableProtect = value; }
        }

        private int _ProtectTimeout;

        /// <summary>
        /// ProtectTimeout
        /// </summary>
        public int ProtectTimeout
        {
            get { return _ProtectTimeout; }
            set { _ProtectTimeout = value; }
        }
    }
}
