/*
 * Handles the OK button of the batch add-goods dialog. It checks the entered price and quantity
 * against the current operation type (_strType), then appends one goods row to the main grid
 * _dgv_Main. The steps run in a fixed order: the sales price check, then the basic input check,
 * then adding the row, then removing blank rows. The steps share the dialog's fields: the selected
 * goods _oGoods, its stock record _oNowLib, its unit _oGoodsUnit and the target grid.
 */
using Frame;
using Parameters;
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        #region ----- BtnEvent --- 
        /// <summary>
        /// When a check fails, DialogResult is set to None so the modal dialog stays open and the
        /// user can correct the input.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Only sales outbound runs the extra price check before the general validation.
            if (_strType == en_操作类型.销售出库)
            {
                if (check_销售_检查价格() == false)
                {
                    this.DialogResult = DialogResult.None;
                    return;
                }
            }

            //检测输入
            if (checkValue_基本输入检测(_strType) == false)
            {
                this.DialogResult = DialogResult.None;
                return;
            }

            //增加商品
            addNewRow_批量添加商品(_strType);
        }
        #endregion

        #region ------- MyMethod ---------
        /// <summary>
        /// Collects every problem into strMes instead of stopping at the first one, then shows a
        /// single warning. Because each failure calls Focus, the last failing textbox ends up
        /// focused.
        /// </summary>
        private bool checkValue_基本输入检测(en_操作类型 strType)
        {
            string strMes = "";

            // No goods selected means there is nothing to validate or add, so it fails at once.
            if (_oGoods == null)
            {
                WarningMan("请输入商品相关信息！");
                return false;
            }

            #region --- System.Single.TryParse ---
            if (true)
            {
                // Purchase in, purchase return, overflow and loss all use the inbound cost price
                // and quantity boxes. Empty or whitespace-only text counts as incomplete.
                if ((_strType == en_操作类型.采购入库)
                    || (_strType == en_操作类型.采购退货)
                    || (_strType == en_操作类型.报溢)
                    || _strType == en_操作类型.报损)
                {
                    //判断进价
                    if (txt_进价_入库.Text.Trim() == "")
                    {
                        strMes += "输入的进价（入库）不完整！";
                        txt_进价_入库.Focus();
                    }

                    //判断数量
                    if (txt_数量_入库.Text.Trim() == "")
                    {
                        strMes += "输入的数量不完整！";
                        txt_数量_入库.Focus();
                    }
                }

                if (strType == en_操作类型.销售出库
                    || strType == en_操作类型.销售退货)
                {
                    //判断单价
                    if (txt_单价_出库.Text.Trim() == "")
                    {
                        strMes += "输入的单价（出库）不完整！";
                        txt_单价_出库.Focus();
                    }
                    //判断数量
                    if (txt_数量_出库.Text.Trim() == "")
                    {
                        strMes += "输入的数量不完整！";
                        txt_数量_出库.Focus();
                    }

                    //有权限可变价
                    if (Is_有权限(Enum_权限.出库改价标记) == false)
                    {
                        if (_oNowLib != null)
                        {
                            if (Number_Function.FromDou(txt_单价_出库.Text) < Get_单位价格(_oNowLib.商品ID, _oNowLib.进价, _oGoodsUnit.小单位换算率))
                            {
                                strMes += "出库单价低于库存价格！";
                                txt_单价_出库.Focus();
                            }
                        }
                    }

                    //检测库存
                    if (strType == en_操作类型.销售出库
                        && Is_允许负库存() == false
                        && _oGoods.不计算库存 < 1)
                    {
                        // A missing stock record counts as zero stock, so any positive quantity
                        // fails. For example, stock 3 and an entry of 5 give "出库数量(5)超过库存数量(3)！".
                        decimal decKuCun = _oNowLib == null ? 0 : Get_单位数量(_oNowLib.商品ID, (decimal)_oNowLib.数量, _oGoodsUnit.小单位换算率);
                        if (decKuCun < Number_Function.FromDou(txt_数量_出库.Text))
                        {
                            strMes = strMes + "出库数量(" + Number_Function.FromDou(txt_数量_出库.Text).ToString("0.##") + ")超过库存数量(" + decKuCun.ToString("0.##") + ")！";
                            txt_数量_出库.Focus();
                        }
                    }
                }

                if (strType == en_操作类型.调库)
                {
                    if (txt_数量_调库.Text.Trim() == "")
                    {
                        strMes += "输入的数量不完整！";
                        txt_数量_调库.Focus();
                    }
                }
            }
            #endregion

            // An empty message means every check for this type passed.
            if (strMes != "")
            {
                WarningMan("请重新输入！" + strMes);
                return false;
            }
            return true;

        }

        /// <summary>
        /// Turns the textbox values for the given type into numbers, hands them to the matching
        /// row-adding method, and then removes blank rows. Values that a type does not read stay 0
        /// or empty.
        /// </summary>
        private void addNewRow_批量添加商品(en_操作类型 _strType)
        {
            decimal decJinJia = 0;
            decimal decNum = 0;
            string strPiHao = "";

            decimal decChuJia = 0;
            decimal decChuNum = 0;

            decimal decDiaoNum = 0;

            decimal decOrderPrice = 0;
            decimal decOrderNum = 0;

            #region ---- 获取 数值 ---
            if (true)
            {
                switch (_strType)
                {
                    case en_操作类型.采购入库:
                    case en_操作类型.报溢:
                    case en_操作类型.其他出入库_入库:

                        decJinJia = Number_Function.FromDou(txt_进价_入库.Text);
                        decNum = Number_Function.FromDou(txt_数量_入库.Text);
                        strPiHao = txt_批号_入库.Text;

                        break;
                    case en_操作类型.销售出库:
                    case en_操作类型.销售退货:

                        decChuJia = Number_Function.FromDou(txt_单价_出库.Text);
                        decChuNum = Number_Function.FromDou(txt_数量_出库.Text);
                        break;
                    case en_操作类型.调库:
                        decDiaoNum = Number_Function.FromDou(txt_数量_调库.Text);
                        break;
                    case en_操作类型.采购退货:
                    case en_操作类型.报损:
                    case en_操作类型.其他出入库_出库:

                        decJinJia = Number_Function.FromDou(txt_进价_入库.Text);
                        decNum = Number_Function.FromDou(txt_数量_入库.Text);

                        // Outbound-type quantities are stored as negative numbers unless return
                        // mode is on. An entry of 4 becomes -4, or 4 in return mode. Math.Abs
                        // makes an entry of -4 give the same result.
                        if (_is_领料出库_退货模式)
                        {
                            decNum = Math.Abs(decNum);
                        }
                        else
                        {
                            decNum = 0 - Math.Abs(decNum);
                        }
                        strPiHao = txt_批号_入库.Text;
                        break;

                    // Purchase and sales orders read the same order price and quantity boxes but
                    // go to different row methods.
                    case en_操作类型.采购订单:
                        decOrderPrice = Number_Function.FromDou(txt_价格_订单.Text);
                        decOrderNum = Number_Function.FromDou(txt_数量_订单.Text);
                        break;
                    case en_操作类型.销售订单:
                        decOrderPrice = Number_Function.FromDou(txt_价格_订单.Text);
                        decOrderNum = Number_Function.FromDou(txt_数量_订单.Text);
                        break;
                    default:
                        break;
                }
            }


            #endregion

            #region --- 主表 增加 ---
            // Picks the row method by type. A type with no branch adds nothing, but the blank-row
            // cleanup below still runs.
            if (true)
            {
                if (_strType == en_操作类型.采购订单)
                {
                    Add_NewRow_采购订单(ref _dgv_Main, _oGoods, decOrderPrice, decOrderNum);
                }
                else if (_strType == en_操作类型.销售订单)
                {
                    Add_NewRow_销售订单(ref _dgv_Main, _oGoods, _oNowLib, decOrderPrice, decOrderNum);

                }
                else if (_strType == en_操作类型.采购退货
                      || _strType == en_操作类型.采购入库
                      || _strType == en_操作类型.报损
                      || _strType == en_操作类型.报溢
                      || _strType == en_操作类型.其他出入库_入库
                      || _strType == en_操作类型.其他出入库_出库)
                {
                    // These inbound and outbound types all share this method and receive the same
                    // warehouse field, _int_仓库ID_其他入库.
                    Add_NewRow_采购_其他出入库(ref _dgv_Main, _oGoods, decJinJia, decNum, strPiHao, _oNowLib, _int_仓库ID_其他入库);//增加主表

                }
                else if (_strType == en_操作类型.销售出库
                      || _strType == en_操作类型.销售退货)
                {
                    Add_NewRow_销售(ref _dgv_Main, _oGoods, _oNowLib, decChuJia, decChuNum);
                }
                else if (_strType == en_操作类型.调库)
                {
                    Add_NewRow_调库(ref _dgv_Main, _oGoods, _oNowLib, decDiaoNum);
                }
            }
            #endregion

            #region --- 删除主表的空行 ---
            if (true)
            {
                // Runs after the add so blank rows are removed from the grid even when no row was
                // added.
                Clear_空行(ref _dgv_Main);
            }
            #endregion
        }
        #endregion

    }
}
