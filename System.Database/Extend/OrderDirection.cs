namespace System.Database.Extend
{
    /// <summary>
    /// 排序方向
    /// </summary>
    public enum OrderDirection
    {
        /// <summary>升序</summary>
        Asc,
        /// <summary>降序</summary>
        Desc,
        /// <summary>升序, the same member as Asc</summary>
        ASC = Asc,
        /// <summary>升序, the same member as Asc</summary>
        Ascending = Asc,
        /// <summary>降序, the same member as Desc</summary>
        DESC = Desc
    }

    /// <summary>
    /// 排序方向
    /// </summary>
    public enum SortDirection
    {
        /// <summary>升序</summary>
        Asc,
        /// <summary>降序</summary>
        Desc
    }

    /// <summary>
    /// 枚举转换
    /// </summary>
    public static class EnumHelper
    {
        /// <summary>
        /// SortDirection 转换为 OrderDirection
        /// </summary>
        public static OrderDirection SortDirectionToOrder(SortDirection sortDirection)
        {
            return sortDirection == SortDirection.Desc ? OrderDirection.Desc : OrderDirection.Asc;
        }

        /// <summary>
        /// SortDirection 数组转换为 OrderDirection 数组
        /// </summary>
        public static OrderDirection[] SortDirectionToOrder(SortDirection[] sortDirections)
        {
            OrderDirection[] orders = new OrderDirection[sortDirections.Length];
            for (int i = 0; i < sortDirections.Length; i++)
            {
                orders[i] = SortDirectionToOrder(sortDirections[i]);
            }
            return orders;
        }
    }
}
