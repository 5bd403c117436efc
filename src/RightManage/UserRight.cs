using Parameters;

namespace RightManage
{
    /// <summary>
    /// 当前操作员的权限检查
    /// </summary>
    public static class UserRight
    {
        public static bool Check(Enum_权限 权限)
        {
            return Frame.Page.IsHave_权限(权限);
        }
    }
}
