namespace Parameters
{
    /// <summary>
    /// 商品分类表的一行
    /// </summary>
    public class o_GoodsType : o_分类
    {
        internal override string str_表名 { get { return "商品分类"; } }
    }

    /// <summary>
    /// 商品分类的查询和写入(见 biz_分类)
    /// </summary>
    public class biz_GoodsType : biz_分类<o_GoodsType>
    {
    }

    public class db_GoodsType : db_分类<o_GoodsType>
    {
    }
}
