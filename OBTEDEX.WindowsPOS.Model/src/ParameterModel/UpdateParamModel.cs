namespace OBTEDEX.WindowsPOS.Model.ParameterModel
{
    /// <summary>
    /// Plain holder for the update settings. The constructor sets nothing, so the strings start
    /// null and MainApplicationVerValue starts at 0.
    /// </summary>
    public class UpdateParamModel
    {
        /// <summary>
        /// 主应用程序地址
        /// </summary>
        private string mainApplicationPath;
        /// <summary>
        /// 主应用程序名称
        /// </summary>
        private string mainApplicationName;
        /// <summary>
        /// 主应用程序版本号
        /// </summary>
        private int mainApplicationVerValue;
        /// <summary>
        /// 主应用程序进程名称
        /// </summary>
        private string mainApplicationProcessName;
        /// <summary>
        /// 升级程序名称
        /// </summary>
        private string updateExeFileName;
        /// <summary>
        /// Initializes a new instance of the UpdateParamModel class.
        /// </summary>
        public UpdateParamModel()
        {
        }

        /// <summary>
        /// Gets or sets a value indicating mainApplicationPath.
        /// </summary>
        public string MainApplicationPath
        {
            get
            {
                return this.mainApplicationPath;
            }

            set
            {
                this.mainApplicationPath = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating mainApplicaionName.
        /// </summary>
        public string MainApplicaionName
        {
            // The public name is spelled MainApplicaionName while the field is
            // mainApplicationName. Callers and JSON keys use the property spelling.
            get
            {
                return this.mainApplicationName;
            }

            set
            {
                this.mainApplicationName = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating mainApplicationVerValue.
        /// </summary>
        public int MainApplicationVerValue
        {
            // The version is an int, so it compares numerically and reads 0 if never set.
            get
            {
                return this.mainApplicationVerValue;
            }

            set
            {
                this.mainApplicationVerValue = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating mainApplicationProcessName.
        /// </summary>
        public string MainApplicationProcessName
        {
            get
            {
                return this.mainApplicationProcessName;
            }

            set
            {
                this.mainApplicationProcessName = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating updateExeFileName.
        /// </summary>
        public string UpdateExeFileName
        {
            get
            {
                return this.updateExeFileName;
            }

            set
            {
                this.updateExeFileName = value;
            }
        }
    }
}
