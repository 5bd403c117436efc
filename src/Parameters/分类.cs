namespace Parameters
{
    /// <summary>
    /// 分类表(商品分类、顾客分类)的一行; 分类编号每级两位, 下级以上级编号开头
    /// </summary>
    public abstract class o_分类
    {
        public int 分类ID;
        public string 分类编号 = "";
        public string 名称 = "";
        public int 上级ID;
        public int 序号;

        /// <summary>
        /// 这种分类所在的表
        /// </summary>
        internal abstract string str_表名 { get; }
    }

    /// <summary>
    /// 分类表的查询和写入, 表为 T 的 str_表名
    /// </summary>
    public class biz_分类<T> where T : o_分类, new()
    {
        private static readonly string str_表名 = new T().str_表名;

        public static T Query_oByID(string id)
        {
            return db_Common.SelectOne<T>(str_表名, "分类ID=" + db_Common.Str(id));
        }

        /// <summary>
        /// 按条件查询, 返回序号最大的一行
        /// </summary>
        public static T Query_oByCond(string cond)
        {
            return db_Common.SelectOne<T>(str_表名, (cond.Trim() == "" ? "1=1" : cond) + " order by 序号 desc");
        }

        /// <summary>
        /// 全部分类, 按编号排序
        /// </summary>
        public static T[] Query_All()
        {
            return db_Common.Select<T>(str_表名, "1=1 order by 分类编号");
        }

        /// <summary>
        /// 同一上级下是否已有同名的其他分类
        /// </summary>
        public static bool is名称重复(T o)
        {
            return db_Common.Select<T>(str_表名, "名称=" + db_Common.Str(o.名称.Trim()) + " and 上级ID=" + o.上级ID + " and 分类ID<>" + o.分类ID).Length > 0;
        }

        public static int Add(T o)
        {
            return db_Common.Insert(str_表名, o, "分类ID");
        }

        public static bool Update(T o)
        {
            return db_Common.Update(str_表名, o, "分类ID");
        }
    }

    public class db_分类<T> where T : o_分类, new()
    {
        /// <summary>
        /// 上级分类下的下一个编号: 上级编号 + 两位序数; 无上级时为一级编号
        /// </summary>
        public string Get新编号(T parent)
        {
            string pre = parent == null ? "" : parent.分类编号;
            object max = db_Common.Scalar("select max(分类编号) from " + new T().str_表名 + " where 上级ID=" + (parent == null ? 0 : parent.分类ID));
            int n = max == System.DBNull.Value ? 1 : int.Parse(max.ToString().Substring(pre.Length)) + 1;
            return pre + n.ToString("00");
        }
    }
}
