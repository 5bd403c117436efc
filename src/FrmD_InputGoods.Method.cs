/*
 * Manages the goods-unit grid of the goods dialog: it fills rows from o_GoodsUnit objects, checks
 * the whole grid before saving and checks single cell edits as they happen. addDgv_行 writes one
 * unit into a new row and locks the conversion rate when stock exists. checkDgv_商品单位及价格 reads each
 * row back through getGoodsUnit and returns the problems it finds as text.
 * dgv_GoodsUnit_CellValidating guards unit-name and price edits. The checks read _该商品使用过 and
 * _oGoods, and the edit handler records changed unit IDs in _list_多单位ID_已修改.
 */
using DevComponents.DotNetBar.Controls;
using Frame;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        #region 商品单位的添加与检验

        private void addDgv_行(o_GoodsUnit oGoodsUnit, bool is_复制新增, bool is有库存)
        {
            // Each call appends exactly one row, and every cell write below targets that row's
            // index.
            int index = dgv_GoodsUnit.Rows.Add();

            //复制新增时，不带ID
            if (!is_复制新增)
            {
                dgv_GoodsUnit.Rows[index].Cells[col_单位ID.Name].Value = oGoodsUnit.ID;
                dgv_GoodsUnit.Rows[index].Cells[col_商品ID.Name].Value = oGoodsUnit.商品ID;
            }

            dgv_GoodsUnit.Rows[index].Cells[col_进价含运费.Name].Value = oGoodsUnit.进价含运费;
            dgv_GoodsUnit.Rows[index].Cells[col_进价.Name].Value = oGoodsUnit.进价;
            dgv_GoodsUnit.Rows[index].Cells[col_批发价.Name].Value = oGoodsUnit.批发价;
            dgv_GoodsUnit.Rows[index].Cells[col_合作价.Name].Value = oGoodsUnit.合作价;
            dgv_GoodsUnit.Rows[index].Cells[col_单位.Name].Value = oGoodsUnit.单位;
            dgv_GoodsUnit.Rows[index].Cells[col_小单位换算率.Name].Value = oGoodsUnit.小单位换算率;
            dgv_GoodsUnit.Rows[index].Cells[是否基本单位.Name].Value = oGoodsUnit.是否基本单位;

            // Once stock exists, a changed rate would change what existing quantities mean, so the
            // rate cell becomes read-only and is shaded grey to show it.
            if (is有库存) //有库存时，换算率禁编辑
            {
                dgv_GoodsUnit.Rows[index].Cells[col_小单位换算率.Name].ReadOnly = true;
                dgv_GoodsUnit.Rows[index].Cells[col_小单位换算率.Name].Style.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            }

            dgv_GoodsUnit.Rows[index].Cells[col_最低零售价.Name].Value = oGoodsUnit.最低零售价;
            dgv_GoodsUnit.Rows[index].Cells[col_敏感价格.Name].Value = oGoodsUnit.敏感价格;
            dgv_GoodsUnit.Rows[index].Cells[col_合作价.Name].Value = oGoodsUnit.合作价;
            dgv_GoodsUnit.Rows[index].Cells[col_是否称重.Name].Value = oGoodsUnit.是否称重;
            dgv_GoodsUnit.Rows[index].Cells[col_售价.Name].Value = oGoodsUnit.售价;
            dgv_GoodsUnit.Rows[index].Cells[col_条码.Name].Value = oGoodsUnit.条码;
            dgv_GoodsUnit.Rows[index].Cells[col_指导价.Name].Value = oGoodsUnit.指导价;
            dgv_GoodsUnit.Rows[index].Cells[col_VIP价.Name].Value = oGoodsUnit.VIP价;
        }


        /// <summary>
        /// Returns an empty string when every row passes. Some failures stop the scan and return
        /// only their own message. Field errors and duplicate names instead build up in falseMsg,
        /// so one pass can report several rows at once.
        /// </summary>
        private string checkDgv_商品单位及价格()
        {
            if (dgv_GoodsUnit.Rows.Count < 1) return "请设置商品的类型，单位等信息。";

            List<string> list = new List<string>();
            string falseMsg = "";
            for (int i = 0; i < dgv_GoodsUnit.Rows.Count; i++)
            {
                o_GoodsUnit oGoodsUnit = getGoodsUnit(i, 0);

                // Row 0 is the base unit. For example, a rate of 12 on row 0 with 是否称重 of 0
                // returns an error at once, but a weighed goods item may keep any rate on row 0.
                if (i == 0)
                {
                    if (oGoodsUnit.小单位换算率 != 1 && oGoodsUnit.是否称重 != 1) return "第1行为最小单位，【小单位换算率】必须为【1】！";
                }
                else
                {
                    // A row after the first with 是否称重 of 1 means a weighed item has more than one
                    // unit, so it is rejected at once.
                    if (oGoodsUnit.是否称重 == 1) return "称重商品只能选择普通类型，且只能有一个单位，禁止输入换算率！";
                }

                string msg = "";
                if (oGoodsUnit.单位.Trim() == "") msg = msg + "【单位名】不能为空；\r\n";
                if (oGoodsUnit.小单位换算率 <= 0) msg = msg + "【小单位换算率】小于等于【0】；\r\n";
                if (oGoodsUnit.进价含运费 < 0) msg = msg + "【进价含运费】小于【0】；\r\n";
                if (oGoodsUnit.进价 < 0) msg = msg + "【进价】小于【0】；\r\n";
                if (oGoodsUnit.批发价 < 0) msg = msg + "【批发价】小于【0】；\r\n";
                if (oGoodsUnit.最低零售价 < 0) msg = msg + "【最低零售价】小于【0】；\r\n";
                if (oGoodsUnit.敏感价格 < 0) msg = msg + "【敏感价】小于【0】；\r\n";
                if (oGoodsUnit.售价 < 0) msg = msg + "【售价】小于【0】；\r\n";
                if (oGoodsUnit.指导价 < 0) msg = msg + "【指导价】小于【0】；\r\n";
                if (oGoodsUnit.合作价 < 0) msg = msg + "【合作价】小于【0】；\r\n";

                if (msg != "") falseMsg = falseMsg + "第" + (i + 1) + "行，各单位的售价，进价，库存等信息输入错误：\r\n" + msg + "\r\n";

                // The name check compares the untrimmed text with exact case, so "箱" and "箱 "
                // count as different names.
                if (list.Contains(oGoodsUnit.单位)) falseMsg = falseMsg + "当前商品不能添加2件同名单位：【" + oGoodsUnit.单位 + "】\r\n"; else list.Add(oGoodsUnit.单位);

                // Only row 0 is compared with the stored base unit, and only for goods that have
                // already been used.
                if (i == 0 && _该商品使用过)
                {
                    int int商品ID = _oGoods.ID;
                    o_GoodsUnit old基本单位 = (o_GoodsUnit)getDBGoodsUnit_基本单位(int商品ID.ToString());
                    if (old基本单位 == null) return "当前商品大小单位数据库中存在错误！";
                    if (old基本单位.单位 != oGoodsUnit.单位) return "该商品已使用过，不允许修改最小单位的名称！";
                }
            }

            return falseMsg;
        }

        private void dgv_GoodsUnit_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The unit-name checks run only when the unit-name column is edited in edit mode.
            if (dgv_GoodsUnit.Columns[e.ColumnIndex].Name == col_单位.Name)
            {
                if (_strOperatorType != Def_Tables_DG.IZ_EDIT) return;

                // Rows added as copies have no unit ID, so the cell value converts to 0 and those
                // rows skip both the database check and the change tracking.
                int int单位ID = Convert.ToInt32(dgv_GoodsUnit.Rows[e.RowIndex].Cells[col_单位ID.Name].Value);

                //已使用过的商品，已被使用的单位名称不能修改
                if (int单位ID > 0 && _该商品使用过 && _oGoods != null && _oGoods.ID > 0)
                {
                    o_GoodsUnit oGoodsUnit = (o_GoodsUnit)getDBGoodsUnit(int单位ID.ToString());
                    if (oGoodsUnit == null)
                    {
                        MessageBox.Show("数据库中不存在该单位！");
                        e.Cancel = true;
                        return;
                    }

                    string old单位 = oGoodsUnit.单位;
                    string new单位 = e.FormattedValue.ToString();
                    if (old单位 != new单位)
                    {
                        int int商品ID = _oGoods.ID;
                        if (is单位已使用(int商品ID.ToString(), old单位))
                        {
                            // The stored name is put back before the edit is cancelled, so the
                            // cell shows the name already in use rather than the typed text.
                            dgv_GoodsUnit.Rows[e.RowIndex].Cells[col_单位.Name].Value = old单位;
                            MessageBox.Show("单位【" + old单位 + "】已被使用，不允许修改！");
                            dgv_GoodsUnit.CancelEdit();
                            return;
                        }
                    }
                }

                if (int单位ID > 0)
                {
                    // Each ID is recorded once, so only changed units are saved.
                    if (!_list_多单位ID_已修改.Contains(int单位ID))//仅修改了才保存
                        _list_多单位ID_已修改.Add(int单位ID);
                }
            }

            // The price check applies only to editable columns that have a display format and a
            // non-empty typed value. The unit column also reaches this point after its own checks.
            if (dgv_GoodsUnit.Columns[e.ColumnIndex].DefaultCellStyle.Format == "") return;
            if (dgv_GoodsUnit.Columns[e.ColumnIndex].ReadOnly) return;
            if (e.FormattedValue.ToString() == "") return;

            try
            {
                if (dgv_GoodsUnit.EditingControl != null)
                {
                    // The check parses the editor's live text, not the formatted value. Text that
                    // will not parse jumps to the catch, which resets the text to 0 and keeps the
                    // cell in edit.
                    decimal price = Convert.ToDecimal(dgv_GoodsUnit.EditingControl.Text);
                    if (price < 0)
                    {
                        MessageBox.Show("价格不允许为负数！请输入大于等于0的正数！");
                        e.Cancel = true;
                        return;
                    }
                }
            }
            catch
            {
                e.Cancel = true;
                if (dgv_GoodsUnit.EditingControl != null) dgv_GoodsUnit.EditingControl.Text = "0";
                MessageBox.Show("输入正确的价格！");
            }
        }

        #endregion
    }
}
