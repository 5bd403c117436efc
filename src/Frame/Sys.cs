namespace Frame
{
    /// <summary>
    /// 系统: 设置写入、多单位条码
    /// </summary>
    public static class Sys
    {
        /// <summary>
        /// 写设置值, CommonFunction.ReadIniValue 读回
        /// </summary>
        public static void WriteIni(string str_节, string str_组, string str_键, string str_值)
        {
            CommonX.SaveReg(CommonX.strKeyFrmRoot, str_节 + "\\" + str_组, str_键, str_值);
        }

        /// <summary>
        /// 条码按单位记(启用多单位时)
        /// </summary>
        public static bool is_多单位条码
        {
            get { return global_Set.is_启用多单位; }
        }
    }
}
