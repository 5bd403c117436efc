namespace Parameters
{
    /// <summary>
    /// 小资料表(doc_small_items)的一项; 用属性以便绑定到表格
    /// </summary>
    public class o_doc_small_items
    {
        public int ID { get; set; }
        /// <summary>
        /// 小资料分类, 如 单位、商品品牌、权限组
        /// </summary>
        public string Class { get; set; } = "";
        public string Name { get; set; } = "";
    }

    public class os_doc_small_items
    {
        public o_doc_small_items[] objs = new o_doc_small_items[0];

        public bool isValid
        {
            get { return objs != null && objs.Length > 0; }
        }
    }

    public static class biz_doc_small_items
    {
        /// <summary>
        /// 一个分类的全部项
        /// </summary>
        public static os_doc_small_items QueryByClass(string className)
        {
            return new os_doc_small_items { objs = db_Common.Select<o_doc_small_items>("doc_small_items", "Class=" + db_Common.Str(className) + " order by ID") };
        }

        public static int Add(o_doc_small_items o)
        {
            return db_Common.Insert("doc_small_items", o, "ID");
        }

        public static bool Modify(o_doc_small_items o)
        {
            return db_Common.Update("doc_small_items", o, "ID");
        }

        public static bool Delete(int ID)
        {
            return db_Common.Delete("doc_small_items", "ID=" + ID);
        }
    }
}
