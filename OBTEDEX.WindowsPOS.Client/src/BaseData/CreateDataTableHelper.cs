/*
 * Provides one shared CreateDataTableHelper instance for creating, clearing and rebuilding local
 * data tables, created on the first read of Instance while a lock is held.
 */
using System;
using OBTEDEX.PublicData;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.BaseData
{
    /// <summary>
    /// 本地数据表建立帮助类
    /// </summary>
    public class CreateDataTableHelper
    {
        /// <summary>
        /// Holds the single instance. It stays null until Instance is first read, and the private
        /// constructor keeps other code from making a second one.
        /// </summary>
        private static CreateDataTableHelper _CreateDataTableHelper = null;
        private static readonly object _Obj = new object();
        public static CreateDataTableHelper Instance
        {
            get
            {
                // The lock makes the null check and the construction one step, so two threads
                // reading Instance at the same time still get the same object.
                lock (_Obj)
                {
                    if (_CreateDataTableHelper == null) { _CreateDataTableHelper = new CreateDataTableHelper(); }
                    return _CreateDataTableHelper;
                }
            }
        }

        /// <summary>
        /// 私有构造函数
        /// </summary>
        private CreateDataTableHelper() { }

        /// <summary>
        /// 本地表是否已经建立
        /// </summary>
        private bool _IsLocalTablesCreated = false;

        /// <summary>
        /// 是否所有本地建立
        /// </summary>
        public bool IsLocalTablesCreated
        {
            get
            {
                if (_IsLocalTablesCreated) { return _IsLocalTablesCreated; }
                throw new Exception("该功能还没有开发！");
            }
        }

        /// <summary>
        /// 建立所有本地数据表（包括操作数据表和帮助数据表）
        /// </summary>
        /// <returns></returns>
        public bool CreateLocalTables()
        {
            throw new Exception("该功能还没有开发！");
        }

        /// <summary>
        /// 清除所有本地数据表（包括操作数据表和帮助数据表）
        /// </summary>
        /// <returns></returns>
        public bool ClearLocalTables()
        {
            throw new Exception("该功能还没有开发！");
        }

        /// <summary>
        /// 重新构建所有本地数据表（包括操作数据表和帮助数据表）
        /// </summary>
        /// <returns></returns>
        public bool RebuildLocalTables()
        {
            throw new Exception("该功能还没有开发！");
        }
    }
}
