namespace Frame
{
    /// <summary>
    /// 成本核算方式(global_Set.str_成本核算 的取值)
    /// </summary>
    public enum Type_成本核算
    {
        不核算,
        成本核算,
    }
}
