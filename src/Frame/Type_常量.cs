namespace Frame
{
    /// <summary>
    /// 常量表(CaChe)中各常量的键
    /// </summary>
    public enum Type_常量
    {
        /// <summary>
        /// 恒真的查询条件(取全部行)
        /// </summary>
        常量_分_1 = 1,
        /// <summary>
        /// 金额比较允许的误差(5分)
        /// </summary>
        常量_分_5 = 5,
    }
}
