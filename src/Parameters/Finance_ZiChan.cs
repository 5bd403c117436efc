using System;

namespace Parameters
{
    /// <summary>
    /// 资产分类(支付方式: 银行卡或其它)表的一行
    /// </summary>
    public class o_Finance_ZiChan
    {
        public int 资产分类ID;
        public string 名称 = "";
        public string 备注 = "";
        /// <summary>
        /// 图标名, 如 工行、银行_招商
        /// </summary>
        public string 图片 = "";
        public int 是否付款方式;
        public int 是否收款方式;
        public int 是否快递;
        /// <summary>
        /// 1 为系统类型, 不可删除和修改
        /// </summary>
        public int 是否系统类型;
    }

    public static class Biz_FinanceManage
    {
        #region 资产分类
        /// <summary>
        /// 新增支付方式; 名称为空或重复时抛出异常
        /// </summary>
        public static int Do_资产分类_新增(string 名称, int 是否付款方式, int 是否收款方式, int 是否快递, string 备注, string 图片, int 是否系统类型)
        {
            check_名称(名称, 0);
            return db_Common.Insert("资产分类", new o_Finance_ZiChan { 名称 = 名称, 是否付款方式 = 是否付款方式, 是否收款方式 = 是否收款方式,
                是否快递 = 是否快递, 备注 = 备注, 图片 = 图片, 是否系统类型 = 是否系统类型 }, "资产分类ID");
        }

        /// <summary>
        /// 修改支付方式; 系统类型、名称为空或重复时抛出异常
        /// </summary>
        public static void Do_资产分类_修改(int 资产分类ID, int 是否付款方式, int 是否收款方式, int 是否快递, string 名称, string 备注, string 图片)
        {
            o_Finance_ZiChan o = db_Common.SelectOne<o_Finance_ZiChan>("资产分类", "资产分类ID=" + 资产分类ID);
            if (o == null) throw new Exception("没有这个支付方式");
            if (o.是否系统类型 == 1) throw new Exception("系统类型不可修改");
            check_名称(名称, 资产分类ID);
            o.是否付款方式 = 是否付款方式; o.是否收款方式 = 是否收款方式; o.是否快递 = 是否快递;
            o.名称 = 名称; o.备注 = 备注; o.图片 = 图片;
            db_Common.Update("资产分类", o, "资产分类ID");
        }

        private static void check_名称(string 名称, int 资产分类ID)
        {
            if ((名称 ?? "").Trim() == "") throw new Exception("名称不能为空");
            if (db_Common.Select<o_Finance_ZiChan>("资产分类", "名称=" + db_Common.Str(名称) + " and 资产分类ID<>" + 资产分类ID).Length > 0)
                throw new Exception("名称已存在");
        }
        #endregion
    }
}
