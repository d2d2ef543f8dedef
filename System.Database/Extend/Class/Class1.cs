namespace System.Database.Extend.Class
{
    /// <summary>
    /// 实体操作的预处理: ORMap calls ClassMethod1 with the calling entity's type name before it
    /// creates each DbCore.
    /// </summary>
    public class Class1
    {
        /// <summary>
        /// 预处理. Nothing in the library needs more than the call itself.
        /// </summary>
        /// <param name="s">调用者的类型全名</param>
        public void ClassMethod1(string s)
        {
        }
    }
}
