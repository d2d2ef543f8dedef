namespace System.Database.Extend
{
    /// <summary>
    /// 条件运算符
    /// </summary>
    public enum Operation
    {
        /// <summary>=</summary>
        Equal,
        /// <summary>=, the same member as Equal</summary>
        Eq = Equal,
        /// <summary>&lt;&gt;</summary>
        NotEqual,
        /// <summary>&gt;</summary>
        Greater,
        /// <summary>&gt;=</summary>
        GreaterEqual,
        /// <summary>&lt;</summary>
        Less,
        /// <summary>&lt;=</summary>
        LessEqual,
        /// <summary>LIKE</summary>
        Like,
        /// <summary>NOT LIKE</summary>
        NotLike,
        /// <summary>IS NULL</summary>
        IsNull,
        /// <summary>IS NOT NULL</summary>
        IsNotNull,
        /// <summary>IN</summary>
        In,
        /// <summary>NOT IN</summary>
        NotIn
    }
}
