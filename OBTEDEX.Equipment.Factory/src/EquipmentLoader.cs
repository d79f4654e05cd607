/*
 * Loads a device assembly by name and creates an object from it by reflection, returning it as
 * interface T.
 */
using System.Reflection;

namespace OBTEDEX.Equipment.Factory
{
    /// <summary>
    /// 按程序集名称和类型名称创建设备操作类，工厂因此不必引用各设备程序集
    /// </summary>
    internal static class EquipmentLoader
    {
        public static T CreateAssembly<T>(string assemblyString, string typeName)
           where T : class
        {
            object oType = Assembly.Load(assemblyString).CreateInstance(typeName, true);
            // Null is returned both when the type is not found and when the object does not
            // implement T.
            return oType != null ? oType as T : default(T);
        }
    }
}
