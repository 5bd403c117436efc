using System.Data;

namespace Parameters
{
    public class db_NowLib
    {
        /// <summary>
        /// 商品在各仓库的库存合计, 列 库存数量
        /// </summary>
        public DataSet GetSum(string str_商品ID)
        {
            return db_Common.Query("select ifnull(sum(库存数量),0) as 库存数量 from 库存 where 商品ID=" + db_Common.Str(str_商品ID));
        }
    }
}
