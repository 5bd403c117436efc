namespace Parameters
{
    /// <summary>
    /// 工资帐套的项目
    /// </summary>
    public class o_SalaryGroup_Items
    {
        public string f_wageGroupID = "";
        public string f_ItemName = "";
    }

    public class os_SalaryGroup_Items
    {
        public o_SalaryGroup_Items[] objs;
    }

    public static class db_SalaryGroup
    {
        /// <summary>
        /// 工资帐套的各项目; 没有这个帐套时返回 null
        /// </summary>
        public static os_SalaryGroup_Items get_os_Items(string id)
        {
            if (db_Common.SelectOne<o_SalaryGroup_Items>("SalaryGroup", "f_wageGroupID=" + db_Common.Str(id)) == null) return null;
            return new os_SalaryGroup_Items { objs = db_Common.Select<o_SalaryGroup_Items>("SalaryGroup_Items", "f_wageGroupID=" + db_Common.Str(id)) };
        }
    }
}
