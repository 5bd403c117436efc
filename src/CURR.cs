namespace Common
{
    /// <summary>
    /// 历史价显示的文字
    /// </summary>
    public static class CURR
    {
        public const string Str_Singleprice = "上次单价：";
        public const string BlankSpace = "  ";
        public static readonly Bizpar Obj_Bizpar = new Bizpar();

        public class Bizpar
        {
            public string sName金额 = "数量：";
        }
    }
}
