namespace Common
{
    /// <summary>
    /// 价格检查
    /// </summary>
    public static class CheckDecimal
    {
        /// <summary>
        /// 销售价低于进价(无报价权限时)或低于最低售价时的提示; 合格时为空
        /// </summary>
        public static string check_价格_销售价低于进价报警_备注消息(decimal deci_进价, decimal deci_销售价, decimal deci_最低售价, decimal deci_参考进价,
            bool is_赠品, string str_备注, bool is_退货, bool is_报价权限, bool is_显示进价权限)
        {
            if (is_赠品 || is_退货) return "";
            decimal deci_成本 = deci_进价 > 0 ? deci_进价 : deci_参考进价;
            if (!is_报价权限 && deci_成本 > 0 && deci_销售价 < deci_成本)
            {
                return str_备注 + "销售价低于进价" + (is_显示进价权限 ? "(" + deci_成本.ToString("0.##") + ")" : "") + "，您没有权限！";
            }
            if (deci_最低售价 > 0 && deci_销售价 < deci_最低售价)
            {
                return str_备注 + "销售价低于最低售价(" + deci_最低售价.ToString("0.##") + ")！";
            }
            return "";
        }
    }
}
