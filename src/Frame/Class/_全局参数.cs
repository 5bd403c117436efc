namespace Frame.Class
{
    /// <summary>
    /// 全局参数
    /// </summary>
    public static class _全局参数
    {
        /// <summary>
        /// 商品图片的默认类型(文件扩展名)
        /// </summary>
        public static string Str_商品图片类型 = "jpg";
    }
}
