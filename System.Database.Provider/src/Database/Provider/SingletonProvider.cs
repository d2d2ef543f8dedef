/*
 * Gives one instance of T for each closed generic type, created lazily when Instance is first
 * read.
 */
using System.ComponentModel;

namespace System.Database.Provider
{
    /// <summary>
    /// 单一实例提供类，线程安全的单一实例类
    /// </summary>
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

            /// <summary>
            /// As an explicit static constructor, it runs once, when instance is first accessed,
            /// and the runtime serialises that run across threads.
            /// </summary>
            static SingletonCreator()
            {
                instance = default(T) != null ? default(T) : new T();
            }
        }
    }
}
