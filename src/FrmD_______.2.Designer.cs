using Frame;
using System.Windows.Forms;

namespace Common
{
  public partial class FrmD_批量添加商品 : FrmBaseDialog
  {
  }
}
