using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 单项权限; 名称即 操作员权限 表的 权限 列
    /// </summary>
    public enum Enum_权限
    {
        修改销售单价, 出库改价标记, 商品维护, 商品资料修改, 报价权限, 显示进价权限,
        设计_组装_状态_标志权限, 赠品销售, 销售_修改单据价格, 销售改价权1, 顾客类型编辑权
    }

    /// <summary>
    /// 操作员权限表的一行
    /// </summary>
    public class o_Right
    {
        public string 操作员ID = "";
        public string 模块 = "";
        public string 权限 = "";
    }

    /// <summary>
    /// 一个操作员的全部权限
    /// </summary>
    public class os_Right
    {
        public o_Right[] objs = new o_Right[0];

        /// <summary>
        /// 是否有某模块的某权限
        /// </summary>
        public bool HaveRight(string 模块, string 权限)
        {
            return Array.Exists(objs, o => o.模块 == 模块 && o.权限 == 权限);
        }
    }

    public static class biz_Right
    {
        /// <summary>
        /// 当前操作员的权限
        /// </summary>
        public static os_Right os_NowOperatorRights
        {
            get { return new os_Right { objs = db_Common.Select<o_Right>("操作员权限", "操作员ID=" + db_Common.Str(Frame.global_Set.sNowOperatorID)) }; }
        }
    }

    public class db_Right
    {
        /// <summary>
        /// 操作员在所列模块中的权限; 条件形如 "(模块1 OR 模块2)"
        /// </summary>
        public DataSet SelectOperatorRightByCond(string 操作员ID, string cond)
        {
            string[] 模块s = cond.Trim().Trim('(', ')').Split(new[] { " OR " }, StringSplitOptions.RemoveEmptyEntries);
            return db_Common.Query("select * from 操作员权限 where 操作员ID=" + db_Common.Str(操作员ID)
                + " and 模块 in (" + string.Join(",", Array.ConvertAll(模块s, s => db_Common.Str(s.Trim()))) + ")");
        }
    }
}
