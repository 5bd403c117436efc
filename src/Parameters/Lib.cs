namespace Parameters
{
    /// <summary>
    /// 仓库表的一行
    /// </summary>
    public class o_Lib
    {
        public int 仓库ID;
        public string 仓库名称 = "";
        /// <summary>
        /// 图片样式, 如 样式1
        /// </summary>
        public string 图片编号 = "";
        public string 备注 = "";
        public int 门店ID;
        /// <summary>
        /// 1 为已停用
        /// </summary>
        public int 已停用;
    }

    public class os_Lib
    {
        public o_Lib[] objs = new o_Lib[0];
    }

    public static class biz_Lib
    {
        #region 查询
        /// <summary>
        /// 按条件查询仓库; 没有时返回 null
        /// </summary>
        public static object Query_osByCond(string cond)
        {
            o_Lib[] objs = db_Common.Select<o_Lib>("仓库", cond);
            return objs.Length == 0 ? null : new os_Lib { objs = objs };
        }
        #endregion

        #region 新增 修改
        /// <summary>
        /// 新增仓库, 新仓库ID 写回对象
        /// </summary>
        public static bool Add(o_Lib o)
        {
            return db_Common.Insert("仓库", o, "仓库ID") > 0;
        }

        public static bool Modify(o_Lib o)
        {
            return db_Common.Update("仓库", o, "仓库ID");
        }
        #endregion
    }
}
