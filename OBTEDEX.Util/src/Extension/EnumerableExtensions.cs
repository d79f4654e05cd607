/*
 * Adds a List-style ForEach to any IEnumerable, running the action on each item in enumeration
 * order.
 */
using System;
using System.Collections.Generic;

namespace OBTEDEX
{
    /// <summary>
    /// 集合扩展（放在 OBTEDEX 命名空间，所有 OBTEDEX.* 下的代码都能用）
    /// </summary>
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (T item in source)
            {
                action(item);
            }
        }
    }
}
