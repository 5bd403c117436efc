using Parameters;

namespace Frame
{
    /// <summary>
    /// 当前操作员的页面设置和权限
    /// </summary>
    public static class Page
    {
        /// <summary>
        /// 当前操作员是否有此单项权限
        /// </summary>
        public static bool IsHave_权限(Enum_权限 权限)
        {
            return db_Common.Query("select 1 from 操作员权限 where 操作员ID=" + db_Common.Str(global_Set.sNowOperatorID)
                + " and 权限=" + db_Common.Str(权限.ToString())).Tables[0].Rows.Count > 0;
        }

        #region 页面设置(系统参数表)
        /// <summary>
        /// 顾客售价的来源: "指定售价"(顾客指定售价/参考售价1-3) 或 "顾客类型"(按顾客类型折扣)
        /// </summary>
        public static string str_顾客售价来源模式
        {
            get { return global_Set.get_服务器参数("顾客售价来源模式", "顾客类型"); }
        }

        /// <summary>
        /// 新顾客是否使用默认业务员
        /// </summary>
        public static bool bl_使用默认业务员
        {
            get { return global_Set.get_服务器参数("使用默认业务员", "0") == "1"; }
        }

        /// <summary>
        /// 售价和参考售价1-3 的自定义名称说明; 多行时每项一行
        /// </summary>
        public static string Get_售价自定义说明(bool is多行)
        {
            string[] items = { "售价", "参考售价1", "参考售价2", "参考售价3" };
            for (int i = 0; i < items.Length; i++)
                items[i] = items[i] + "=" + global_Set.get_服务器参数(items[i] + "名称", items[i]);
            return string.Join(is多行 ? "\n" : "，", items);
        }
        #endregion
    }
}
