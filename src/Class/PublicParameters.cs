using grproLib;

namespace Common.Class
{
    /// <summary>
    /// 报表的公共参数表
    /// </summary>
    public class PublicParameters
    {
        private readonly GridppReport _报表;

        public PublicParameters(GridppReport report)
        {
            _报表 = report;
        }

        public CustomPublicParameter GetParameterByName(string name)
        {
            return new CustomPublicParameter(_报表.ParameterByName(name));
        }
    }
}
