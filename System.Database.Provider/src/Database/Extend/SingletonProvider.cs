/*
 * Gives the same lazy, one-per-type instance as the other obsolete provider. Reading Instance
 * touches the nested class, whose static constructor the runtime runs once.
 */
using System.ComponentModel;

namespace System.Database.Extend
{
    /// <summary>
    /// 该类已过时,请使用System.Database.Provider.SingletonProvider类。
    /// </summary>
    [Obsolete("该类已过时,请使用System.Database.Provider.SingletonProvider类!")]
    [Category("类")]
    [Description("单一实例提供类")]
    public class SingletonProvider<T> where T : new()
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
                // default(T) is non-null only for value types, so they keep their default (0 for
                // int), and only reference types call new T().
                instance = default(T) != null ? default(T) : new T();
            }
        }
    }
}
