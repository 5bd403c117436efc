/*
 * Reads the current operator name from shared global settings and returns it as an object.
 */
using System.Runtime.CompilerServices;
using grproLib;
using RightManage;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Common
{
    public static partial class ToPrint
    {
        /// <summary>
        /// NoInlining keeps this a separate call, never merged into callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNowOperatorName()
        {
            return Frame.global_Set.sNowOperatorName;
        }
    }
}
