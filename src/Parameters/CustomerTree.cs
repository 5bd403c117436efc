namespace Parameters
{
    /// <summary>
    /// 顾客分类表的一行
    /// </summary>
    public class o_CustomerTree : o_分类
    {
        internal override string str_表名 { get { return "顾客分类"; } }
    }

    /// <summary>
    /// 顾客分类的查询和写入(见 biz_分类)
    /// </summary>
    public class biz_CustomerTree : biz_分类<o_CustomerTree>
    {
    }

    public class db_CustomerTree : db_分类<o_CustomerTree>
    {
    }
}
