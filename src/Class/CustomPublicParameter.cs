using grproLib;

namespace Common.Class
{
    /// <summary>
    /// 报表的一个公共参数
    /// </summary>
    public class CustomPublicParameter
    {
        public enum ParameterType
        {
            ValueOnly
        }

        private readonly IGRParameter _参数;

        public CustomPublicParameter(IGRParameter p)
        {
            _参数 = p;
        }

        /// <summary>
        /// 控件上的参数(就是它自己)
        /// </summary>
        public object ControlParameter { get { return this; } }

        /// <summary>
        /// 参数的值; 报表里没有这个参数时为 null
        /// </summary>
        public object GetValueInterface(ParameterType type)
        {
            return _参数 == null ? null : _参数.Value;
        }
    }
}
