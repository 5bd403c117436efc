using System;

namespace Parameters
{
    /// <summary>
    /// 凭证
    /// </summary>
    public class o_PingZheng
    {
        public int Id;
        public string s_仓库名 = "";
        public string s_凭证编码 = "";
        public string o_往来科目名;
        public string o_往来科目代码;
        public string s_科目代码 = "";
        public string s_科目名 = "";
        public decimal d_金额;
        public string s_业务种类 = "";
        public string s_经手人 = "";
        public string s_制单人 = "";
        public DateTime t_制单日期;
        public string s_审核人 = "";
        public string s_用途 = "";
    }
}
