using System.Collections.Generic;

namespace Frame
{
    /// <summary>
    /// 程序中用到的常量, 按 Type_常量 取出
    /// </summary>
    public class CaChe
    {
        /// <summary>
        /// 唯一的实例
        /// </summary>
        public static readonly CaChe X = new CaChe();

        private readonly Dictionary<Type_常量, string> _常量 = new Dictionary<Type_常量, string>
        {
            { Type_常量.常量_分_1, "1=1" },
            { Type_常量.常量_分_5, "0.05" },
        };

        /// <summary>
        /// 取常量的值
        /// </summary>
        public string K(Type_常量 type)
        {
            return _常量[type];
        }
    }
}
