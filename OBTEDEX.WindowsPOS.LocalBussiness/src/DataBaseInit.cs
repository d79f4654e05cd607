/*
 * Manages the local database for the POS: a cached connection string, enums tied to the shared
 * bill types, and create, clear, rebuild and connection-string operations that call
 * Datainitializate. The clear and rebuild operations first ask IsTableCreated, then load the
 * OBTEDEX.WindowsPOS.Model assembly by name and pass it to the helper.
 */
using System;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.SqlLite;
using System.Reflection;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    public static class CommomData
    {
        private static string _ConnectionString;
        public static string ConnectionString
        {
            get
            {
                // Only a non-empty value is cached; while the helper returns null or empty, every
                // get calls it again.
                if (string.IsNullOrEmpty(_ConnectionString))
                {
                    _ConnectionString = Datainitializate.GetConnctionString();
                }
                return _ConnectionString;
            }
        }

        /// <summary>
        /// 本地数据层用到的枚举（单据类型与上传、变动记录一致）
        /// </summary>
        public static class CommomEnumeration
        {
            /// <summary>
            /// 会员资金变动记录单据类型
            /// </summary>
            public enum MemberValueChangeBillType
            {
                /// <summary>
                /// Both bill-type enums take their value from the shared BillType, so their numbers
                /// stay equal to it.
                /// </summary>
                会员充值 = (int)OBTEDEX.PublicData.Enumeration.BillType.会员充值
            }

            /// <summary>
            /// 离线单据上传单据类型（上传时按BillType识别）
            /// </summary>
            public enum OfflineUploadInfoBillType
            {
                会员充值 = (int)OBTEDEX.PublicData.Enumeration.BillType.会员充值
            }

            /// <summary>
            /// 会员卡类型（0:无卡会员；1:IC卡）
            /// </summary>
            public enum MemberCardType
            {
                /// <summary>
                /// Only the IC card type is declared; the value 0 named in the summary has no
                /// member.
                /// </summary>
                IC卡 = 1
            }
        }
    }

    /// <summary>
    ///  类说明 ：数据库初始化
    /// </summary>
    public class DataBaseInit : IDataBaseInit
    {
        /// <summary>
        ///  清空数据库数据
        /// </summary>
        public bool ClearDataBase()
        {
            // When no tables exist, this throws and does not return false, so callers must handle
            // the exception.
            if (Datainitializate.IsTableCreated())
            {
                Assembly myDll = Assembly.Load("OBTEDEX.WindowsPOS.Model");
                return Datainitializate.ClearTable(myDll);
            }
            else
            {
                throw new Exception("数据库不存在！");
            }
        }

        /// <summary>
        /// 清空数据库中除自建表外，所有表数据
        /// </summary>
        public bool ClearBaseData()
        {
            if (Datainitializate.IsTableCreated())
            {
                Assembly myDll = Assembly.Load("OBTEDEX.WindowsPOS.Model");
                return Datainitializate.ClearBaseData(myDll);
            }
            else
            {
                throw new Exception("数据库不存在！");
            }
        }
        /// <summary>
        ///  创建数据库
        /// </summary>
        public bool CreateDataBase()
        {
            // Creation skips the IsTableCreated check that the clear and rebuild paths need.
            Assembly myDll = Assembly.Load("OBTEDEX.WindowsPOS.Model");
            return Datainitializate.CreateTable(myDll);
        }

        /// <summary>
        ///  获得数据库访问字符串
        /// </summary>
        public string GetDataBaseConnectionString()
        {
            if (Datainitializate.IsTableCreated())
            {
                return Datainitializate.GetConnctionString();
            }
            // An empty string, not an exception, tells the caller that the tables are not yet
            // created.
            return string.Empty;
        }

        /// <summary>
        ///  重新生成数据表
        /// </summary>
        public bool RebuildDataBase()
        {
            if (Datainitializate.IsTableCreated())
            {
                Assembly myDll = Assembly.Load("OBTEDEX.WindowsPOS.Model");
                return Datainitializate.RebuilTable(myDll);
            }
            else
            {
                throw new Exception("数据库不存在！");
            }

        }
    }
}
