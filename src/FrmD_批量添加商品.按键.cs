/*
 * Keyboard and grid helpers for a batch goods dialog. Pressing Enter in the last usable entry box
 * calls PerformClick on btn_Ok, so input can be confirmed without the mouse. Ctrl+D in the
 * outbound quantity or unit price box stores a flag and which box was active; when the gift sale
 * radio button becomes checked, its handler reads these to choose where focus goes. Clear_空行 drops
 * grid rows without a valid goods number.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public partial class FrmD_批量添加商品 : Frame.FrmBaseDialog
    {
        private void txt_进价_入库_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {

                this.btn_Ok.PerformClick();
            }
        }


        private void txt_数量_出库_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == System.Windows.Forms.Keys.D)
            {
                is_键盘切换赠品 = true;
                键盘切换赠品前输入框 = txt_数量_出库;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Enter confirms here only when the price box can't take input; otherwise focus is
                // left for the price box, whose own Enter handler confirms.
                if (txt_单价_出库.Visible == false || txt_单价_出库.Enabled == false)
                {
                    this.btn_Ok.PerformClick();
                }
            }
        }

        private void txt_单价_出库_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.btn_Ok.PerformClick();
            }

            // Checked separately from Enter, so Ctrl+D still records this box as the one active
            // before the switch.
            if (e.Control == true && e.KeyCode == System.Windows.Forms.Keys.D)
            {
                is_键盘切换赠品 = true;
                键盘切换赠品前输入框 = txt_单价_出库;
            }
        }

        private void txt_数量_调库_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.btn_Ok.PerformClick();
            }
        }

        private void txt_数量_订单_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (txt_价格_订单.Visible == false || txt_价格_订单.Enabled == false)
                {
                    this.btn_Ok.PerformClick();
                }
            }
        }

        private void txt_价格_订单_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.btn_Ok.PerformClick();
            }
        }

        private void Clear_空行(ref System.Windows.Forms.DataGridView dgv_Main)
        {
            // Rows are removed only when this option is set.
            if (_IS清空商品ID为空 == false)
            {
                return;
            }
            int i = 0;
            // i advances only for kept rows, because RemoveAt shifts later rows up. With goods
            // numbers [0, 5], row 0 is removed and the row with 5 is then checked at i = 0.
            while (i < dgv_Main.Rows.Count)
            {
                if (dgv_Main.Rows[i].IsNewRow)
                {
                    i++;
                    continue;
                }
                // Convert.ToInt32 turns a null cell into 0, so empty goods numbers also count as
                // below 1.
                if (Convert.ToInt32(dgv_Main.Rows[i].Cells[dgv_Main.Columns.Contains("dgv_ch_col_spbh") ? "dgv_ch_col_spbh" : Manager_Field.o_Goods.s_No].Value) < 1)
                {
                    dgv_Main.Rows.RemoveAt(i);
                    continue;
                }
                i++;
            }
        }

        private void rb_赠品销售_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rb_赠品销售.Checked == true)
            {
                // A gift sale is priced at zero.
                txt_单价_出库.Text = "0";

                if (is_键盘切换赠品 == true)
                {
                    if (键盘切换赠品前输入框 != null)
                    {
                        // Coming from the price box goes straight to OK; coming from the quantity
                        // box returns to quantity.
                        if (键盘切换赠品前输入框 == txt_单价_出库)
                        {
                            btn_Ok.Focus();
                        }
                        else
                        {
                            txt_数量_出库.Focus();
                        }
                    }
                }
            }
        }
    }
}
