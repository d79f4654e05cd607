/*
 * Holds five string header values that derived models share, and each one can be written only
 * once. Each setter assigns only while the field is still the empty string, so the first non-empty
 * value stays and later assignments are silently ignored.
 */
using System;

namespace OBTEDEX.WindowsPOS.Model.GMP
{
    public class BaseModel
    {
        #region Properties

        public string DEx_Type
        {
            get { return dEx_Type; }
            // For example, setting "A" and then "B" leaves "A", while setting "" first leaves the
            // field open for a later value.
            set { if (dEx_Type.Equals("")) dEx_Type = value; }
        }
        private string dEx_Type = "";
        public string DEx_User
        {
            get { return dEx_User; }
            set { if (dEx_User.Equals("")) dEx_User = value; }
        }
        private string dEx_User = "";
        public string DEx_Pawd
        {
            get { return dEx_Pawd; }
            set { if (dEx_Pawd.Equals("")) dEx_Pawd = value; }
        }
        private string dEx_Pawd = "";
        public string DEx_Title
        {
            get { return dEx_Title; }
            set { if (dEx_Title.Equals("")) dEx_Title = value; }
        }
        private string dEx_Title = "";
        public string DEx_To
        {
            get { return dEx_To; }
            set { if (dEx_To.Equals("")) dEx_To = value; }
        }
        private string dEx_To = "";
        #endregion Properties
    }
}
