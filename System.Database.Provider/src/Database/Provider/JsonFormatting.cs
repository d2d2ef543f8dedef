namespace System.Database.Provider
{
    /// <summary>
    /// Json格式设置选项
    /// </summary>
    public enum JsonFormatting
    {
        /// <summary>不缩进, 整条记录写在一行</summary>
        None,
        /// <summary>每个属性一行并缩进</summary>
        Indented
    }
}
