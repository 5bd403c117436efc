namespace Parameters
{
    /// <summary>
    /// 顾客分类表的一行; 分类编号每级两位, 下级以上级编号开头
    /// </summary>
    public class o_CustomerTree
    {
        public int 分类ID;
        public string 分类编号 = "";
        public string 名称 = "";
        public int 上级ID;
        public int 序号;
    }

    public static class biz_CustomerTree
    {
        public static object Query_oByID(string id)
        {
            return db_Common.SelectOne<o_CustomerTree>("顾客分类", "分类ID=" + db_Common.Str(id));
        }

        /// <summary>
        /// 按条件查询, 返回序号最大的一行
        /// </summary>
        public static object Query_oByCond(string cond)
        {
            return db_Common.SelectOne<o_CustomerTree>("顾客分类", (cond.Trim() == "" ? "1=1" : cond) + " order by 序号 desc");
        }

        /// <summary>
        /// 全部分类, 按编号排序
        /// </summary>
        public static o_CustomerTree[] Query_All()
        {
            return db_Common.Select<o_CustomerTree>("顾客分类", "1=1 order by 分类编号");
        }

        /// <summary>
        /// 同一上级下是否已有同名的其他分类
        /// </summary>
        public static bool is名称重复(o_CustomerTree o)
        {
            return db_Common.Select<o_CustomerTree>("顾客分类", "名称=" + db_Common.Str(o.名称.Trim()) + " and 上级ID=" + o.上级ID + " and 分类ID<>" + o.分类ID).Length > 0;
        }

        public static int Add(o_CustomerTree o)
        {
            return db_Common.Insert("顾客分类", o, "分类ID");
        }

        public static bool Update(o_CustomerTree o)
        {
            return db_Common.Update("顾客分类", o, "分类ID");
        }
    }

    public class db_CustomerTree
    {
        /// <summary>
        /// 上级分类下的下一个编号: 上级编号 + 两位序数; 无上级时为一级编号
        /// </summary>
        public string Get新编号(o_CustomerTree parent)
        {
            string pre = parent == null ? "" : parent.分类编号;
            object max = db_Common.Query("select max(分类编号) from 顾客分类 where 上级ID=" + (parent == null ? 0 : parent.分类ID)).Tables[0].Rows[0][0];
            int n = max == System.DBNull.Value ? 1 : int.Parse(max.ToString().Substring(pre.Length)) + 1;
            return pre + n.ToString("00");
        }
    }
}
