namespace Parameters
{
    /// <summary>
    /// 商品单位(只写了打印价签用到的成员)
    /// </summary>
    public partial class o_GoodsUnit
    {
        public string f_unitNO = "";
        public string f_UnitName = "";
        public string f_UnitName_gu = "";
        public string f_GoodsBarCode = "";
        public string f_Barcode = "";
        public string f_Designation = "";
        public string f_GoodsNO = "";
        public string f_GoodsName = "";
        public decimal f_PR;
        public string f_PCSX = "";
        public string f_Producer = "";
    }

    /// <summary>
    /// 商品表的一行
    /// </summary>
    public partial class o_Goods
    {
        public int ID;
        public string 拼音码 = "";
        public string 品名 = "";
        public string 规格 = "";
        public string 商家编码 = "";
        public int 预警下限;
        public string 品牌 = "";
        public int 已停用;
        public string 商品备注 = "";
        public int 不计算库存;
        public double 积分金额;
        /// <summary>
        /// 商品分类表的分类编号
        /// </summary>
        public string 商品分类编码 = "";
        public int 启用序列号;
        public string 自定义1 = "";
        public string 自定义2 = "";
        public string 自定义3 = "";
        public string 自定义4 = "";
        public int 删除标记;
    }

    public static class biz_Goods
    {
        /// <summary>
        /// 按条件查询第一个商品, 没有时为 null
        /// </summary>
        public static object GetModel(string where)
        {
            return db_Common.SelectOne<o_Goods>("商品", where);
        }

        /// <summary>
        /// 新增商品, 新ID写回对象并由 id 返回
        /// </summary>
        public static bool Add(o_Goods o, ref int id)
        {
            id = db_Common.Insert("商品", o, "ID");
            return id > 0;
        }

        public static bool Edit(o_Goods o, string str)
        {
            return db_Common.Update("商品", o, "ID");
        }
    }

    /// <summary>
    /// 商品表的一行(批量添加商品写入单据表格的列)
    /// </summary>
    public partial class o_Goods
    {
        public string 产地 = "";
        public int 税务分类编号;
        public int 来郝;
        public string 串码 = "";
        /// <summary>
        /// 打印价签时追加的文字
        /// </summary>
        public string 标签追加 = "";
    }

    public partial class db_Goods
    {
        /// <summary>
        /// 按商品ID取商品, 没有时为 null
        /// </summary>
        public static object get_o_Goods(string str_商品ID)
        {
            return db_Common.SelectOne<o_Goods>("商品", "ID=" + db_Common.Str(str_商品ID));
        }
    }

    public partial class db_Goods
    {
        /// <summary>
        /// 各商品(未删除、计算库存的)及其库存合计: 商品ID, 品名, 规格, 库存数量, 库存金额
        /// </summary>
        public System.Data.DataSet Select_带库存信息的单品明细()
        {
            return db_Common.Query("select g.ID as 商品ID, g.品名, g.规格, ifnull(sum(n.数量),0) as 库存数量, ifnull(sum(n.金额),0) as 库存金额"
                + " from 商品 g left join NowLib n on n.商品ID=g.ID where g.删除标记=0 and g.不计算库存=0 group by g.ID, g.品名, g.规格 order by g.ID");
        }

        /// <summary>
        /// 单品进销记录的合计(一行): 统计数量, 统计金额
        /// </summary>
        public System.Data.DataSet retrun_单品进销_统计数量(string str_商品ID)
        {
            return db_Common.Query("select ifnull(sum(数量),0) as 统计数量, ifnull(sum(金额),0) as 统计金额 from 单品进销 where 商品ID=" + db_Common.Str(str_商品ID));
        }

        /// <summary>
        /// 启用了序列号且库存大于0的商品: 商品ID, 品名, 规格, 库存数量
        /// </summary>
        public System.Data.DataSet Select_全部启用了序列号管理且有库存的商品()
        {
            return db_Common.Query("select g.ID as 商品ID, g.品名, g.规格, sum(n.数量) as 库存数量 from 商品 g join NowLib n on n.商品ID=g.ID"
                + " where g.启用序列号=1 and g.删除标记=0 group by g.ID, g.品名, g.规格 having sum(n.数量)>0 order by g.ID");
        }
    }
}
