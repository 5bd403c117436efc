using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 输入顾客档案
    /// </summary>
    public partial class FrmD_InputCustomer : Frame.FrmBaseDialog
    {
    }
}
