/*
 * Lazily holds one shared instance of T for each closed generic type, read through Instance and
 * built in a nested class whose static constructor runs once, on first access.
 */
using System;

namespace System.Database.Extend
{
    /// <summary>
    /// 该类已过时,请使用System.Database.Provider.SingletonProvider类。
    /// </summary>
    [Obsolete("SingleProvider类已过时,请使用System.Database.Provider.SingletonProvider类!")]
    public class SingleProvider<T> where T : new()
    {
        /// <summary>
        /// 单一类型实例
        /// </summary>
        public static T Instance
        {
            get
            {
                return SingletonCreator.instance;
            }
        }

        /// <summary>
        /// 单一对象创建类
        /// </summary>
        private class SingletonCreator
        {
            internal static readonly T instance;

            static SingletonCreator()
            {
                // Value types keep default(T), and only reference types get new T().
                instance = default(T) != null ? default(T) : new T();
            }
        }
    }
}
