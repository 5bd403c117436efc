namespace Parameters
{
    /// <summary>
    /// 用户
    /// </summary>
    public class o_Person
    {
        public string 中文名称 = "";
    }
}
