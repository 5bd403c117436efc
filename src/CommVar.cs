using System;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 单据窗口共用的当前值: 小数位、当前顾客、单据日期、进价控制
    /// </summary>
    public static class CommVar
    {
        /// <summary>
        /// 价格显示的小数位
        /// </summary>
        public static int ShowFloatNum = 2;
        /// <summary>
        /// 采购入库不许改进价
        /// </summary>
        public static bool IS禁止修改进价;
        /// <summary>
        /// 当前单据的顾客ID
        /// </summary>
        public static int CurConsumerID;
        /// <summary>
        /// 当前单据日期
        /// </summary>
        public static DateTime CurDate = DateTime.Today;

        public static bool Check权限(Enum_权限 权限)
        {
            return Page.IsHave_权限(权限);
        }
    }
}
