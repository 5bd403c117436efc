namespace Parameters
{
    /// <summary>
    /// 文件表的一行: 存进帐套的文件(如报表)
    /// </summary>
    public class o_Files
    {
        public int ID;
        public string 关联类型 = "";
        public string 文件格式 = "";
        public string 文件名称 = "";
        public byte[] 数据;
    }

    public static class biz_Files
    {
        /// <summary>
        /// 新增一个文件
        /// </summary>
        public static bool Add(o_Files o)
        {
            return db_Common.Insert("文件", o, "ID") > 0;
        }

        /// <summary>
        /// 按条件取第一个文件; 没有时返回 null
        /// </summary>
        public static o_Files Query_oByCond(string cond)
        {
            return db_Common.SelectOne<o_Files>("文件", cond);
        }
    }

    public class db_Files
    {
        /// <summary>
        /// 删除某关联类型下某名称的文件(没有也算成功)
        /// </summary>
        public bool DeleteByCond(string 关联类型, string 文件名称)
        {
            db_Common.Delete("文件", "关联类型=" + db_Common.Str(关联类型) + " and 文件名称=" + db_Common.Str(文件名称));
            return true;
        }
    }
}
