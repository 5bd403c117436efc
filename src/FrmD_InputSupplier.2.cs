using System.Windows.Forms;
using Frame;
using Common;

namespace Common
{
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
    }
}
