/*
 * Saves the goods-entry dialog. The OK button checks the form and the unit grid, can fill in blank
 * barcodes, and warns about a repeated name and spec, merchant code or barcode. It then writes the
 * goods record and its unit rows in one database transaction and saves the picture after the
 * commit. save_商品资料 copies the form into the shared _oGoods object and adds or edits it according
 * to _strOperatorType. It hands the goods ID back by ref so that saveDgv_多单位 can attach the unit
 * rows. Each helper returns an empty string on success and a message on failure.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using System.Resources;
using Parameters;
using DevComponents.DotNetBar.Controls;
using Common;

namespace Common
{
    /// <summary>
    /// 新增商品和修改商品资料界面
    /// </summary>
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        #region 保存商品资料
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string save_商品资料(ref int tmp_商品ID)
        {
            // A blank pinyin code is filled from the product name before the fields are copied, so
            // the saved code is never blank while the name is not.
            if (txt_拼音码.TextNumBoxText() == "")
            {
                txt_拼音码.Text = txt_品名.TextNumBoxText().Pinyin();
            }
            _oGoods.拼音码 = txt_拼音码.TextNumBoxText();
            _oGoods.品名 = txt_品名.TextNumBoxText();
            _oGoods.规格 = txt_规格.TextNumBoxText();
            _oGoods.商家编码 = txt_商家编码.TextNumBoxText();
            _oGoods.预警下限 = txt_预警下限.TextNumBoxText().ToInt();
            _oGoods.品牌 = cb_品牌.TextNumBoxText();
            // Checkbox states are stored as the integers 1 and 0.
            _oGoods.已停用 = chk_已停用.Checked ? 1 : 0;
            _oGoods.商品备注 = txt_商品备注.TextNumBoxText();
            _oGoods.不计算库存 = chk_不计算库存.Checked ? 1 : 0;
            _oGoods.积分金额 = txt_积分金额.TextNumBoxText().ToDouble();
            // The category code is taken from the _str_分类编号 field, not from a control.
            _oGoods.商品分类编码 = _str_分类编号;
            _oGoods.启用序列号 = chk_启用序列号.Checked ? 1 : 0;
            _oGoods.自定义1 = txt_自定义1.TextNumBoxText();
            _oGoods.自定义2 = txt_自定义2.TextNumBoxText();
            _oGoods.自定义3 = txt_自定义3.TextNumBoxText();
            _oGoods.自定义4 = txt_自定义4.TextNumBoxText();
            // Edit mode is matched by equality and add mode by Contains. For any other operator
            // type nothing is written, the method returns "", and tmp_商品ID keeps the value the
            // caller passed in.
            if (_strOperatorType == Parameters.Def_Tables_DG.IZ_EDIT)
            {
                if (!biz_Goods.Edit(_oGoods, ""))
                {
                    return "修改商品资料失败!";
                }
                // Editing keeps the existing ID so that the caller links the unit rows to the same
                // goods record.
                tmp_商品ID = _oGoods.ID;
            }
            else if (_strOperatorType.Contains(Parameters.Def_Tables_DG.IZ_ADD))
            {
                // For a new record, the ID is received through the ref parameter.
                if (!biz_Goods.Add(_oGoods, ref tmp_商品ID))
                {
                    return "保存商品资料失败!";
                }
            }
            return "";
        }
        #endregion

        #region 设置条码
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string set_条码()
        {
            string strWhere = "";
            int i = 0;
            DataSet ds_多单位ID;
            int num_序列号 = 0;
            string str_新条码 = "";
            // The filter for the goods barcode rule is built once and reused for every blank row.
            strWhere = Frame.Goods条码规则.getTodaySqlWhere(Frame.Goods条码规则.商品规则);
            for (i = 0; i < dgv_GoodsUnit.Rows.Count; i++)
            {
                if (dgv_GoodsUnit.Rows[i].Cells["条码"].Value == null ||
                    dgv_GoodsUnit.Rows[i].Cells["条码"].Value.ToString() == "")
                {
                    // Each grid row with a blank barcode queries the stored unit rows to find the
                    // last serial issued under the rule.
                    ds_多单位ID = new db_GoodsUnit().Select(strWhere);
                    // Barcodes given to earlier rows in this loop are not saved yet, so the query
                    // keeps returning the same last serial. num_已发 remembers the previous one so
                    // that Math.Max keeps the serials rising. For example, if the stored serial is
                    // 41, the first blank row gets 42. The second row reads 41 again and computes
                    // 42, and max(42, 43) gives it 43.
                    int num_已发 = num_序列号;
                    // If the query returns null, numbering starts at 1.
                    num_序列号 = 1;
                    if (ds_多单位ID != null)
                    {
                        num_序列号 = Convert.ToInt32(Frame.Goods条码规则.get_数字(ds_多单位ID.Tables[0].Rows[0]["条码"].ToString(), Frame.Goods条码规则.商品规则));
                        num_序列号++;
                    }
                    num_序列号 = Math.Max(num_序列号, num_已发 + 1);
                    // A serial too long for the rule stops generation and returns a message. The
                    // caller lets the user press OK to keep saving anyway.
                    if (!Frame.Goods条码规则.is验证数字位数(num_序列号, Frame.Goods条码规则.商品规则))
                    {
                        return "条码序列号最大长度为10位,请确认条码规则中的序列长度！";
                    }
                    str_新条码 = Frame.Goods条码规则.get_条码(Frame.Goods条码规则.商品规则, num_序列号);
                    // An empty generated barcode leaves the cell blank.
                    if (str_新条码 != "")
                    {
                        dgv_GoodsUnit.Rows[i].Cells["条码"].Value = str_新条码;
                    }
                }
            }
            return "";
        }
        #endregion

        private static string EscapeSql(string strValue)
        {
            // Single quotes are doubled so the value fits inside a SQL string literal. Null
            // becomes an empty string.
            return strValue == null ? "" : strValue.Replace("'", "''");
        }

        #region 保存按钮
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string strOut = "";
            DataSet dsTemp;
            string strWhere = "";
            string str_编码Where = "";
            string str_条码 = "";
            string str_条码多个 = "";
            // Focus moves to the button before any input value is read.
            btn_Ok.Focus();
            #region 验证输入
            if (!check_商品资料())
            {
                return;
            }
            // A grid error switches to the goods tab and focuses the grid before showing the
            // message.
            strOut = checkDgv_商品单位及价格();
            if (strOut != "")
            {
                tabControl_Main.SelectedTab = tabItem_商品资料;
                dgv_GoodsUnit.Focus();
                MessageBox.Show(strOut, "提示");
                return;
            }
            if (chk_不计算库存.Checked && chk_启用序列号.Checked)
            {
                MessageBox.Show("不计算库存的商品不能启用序列号！");
                return;
            }
            // Serial tracking may only be switched on or off when the summed stock is zero. A null
            // result or a result with no rows lets the change through.
            if (_是否启用序列号管理 != chk_启用序列号.Checked)
            {
                db_NowLib _db_NowLib = new db_NowLib();
                dsTemp = _db_NowLib.GetSum(_oGoods.ID.ToString());
                if ((dsTemp != null) && (dsTemp.Tables[0] != null) && (dsTemp.Tables[0].Rows.Count > 0) &&
                    (decimal.Parse(dsTemp.Tables[0].Rows[0]["库存数量"].ToString()) != 0))
                {
                    MessageBox.Show("商品已有库存，修改启用序列号功能需将库存数量清至0！");
                    return;
                }
            }
            // Barcodes are generated before the duplicate checks below, so the new barcodes are
            // checked as well.
            if (Frame.Goods条码规则.is自动生成条码())
            {
                string str_条码结果 = set_条码();
                if (str_条码结果 != "")
                {
                    if (MessageBox.Show(str_条码结果, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                    {
                        return;
                    }
                }
            }
            // A repeated name and spec only raises a warning. In edit mode the record's own ID is
            // excluded so that it does not match itself.
            strWhere = "品名='" + EscapeSql(txt_品名.TextNumBoxText()) + "' and 规格='" + EscapeSql(txt_规格.TextNumBoxText()) + "'";
            if (_strOperatorType == Parameters.Def_Tables_DG.IZ_EDIT)
            {
                strWhere = strWhere + " and ID<>" + _oGoods.ID;
            }
            o_Goods tempGoods = (o_Goods)biz_Goods.GetModel(strWhere);
            if (tempGoods != null)
            {
                if (MessageBox.Show("已存在相同品名和规格的商品，是否继续保存？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) ==
                    DialogResult.Cancel)
                {
                    return;
                }
            }
            if (txt_商家编码.TextNumBoxText() != "")
            {
                // The merchant code is checked only when it is not empty, and only against rows
                // whose delete flag is 0.
                str_编码Where = "删除标记=0 and 商家编码='" + EscapeSql(txt_商家编码.TextNumBoxText()) + "'";
                if (_strOperatorType == Parameters.Def_Tables_DG.IZ_EDIT)
                {
                    str_编码Where = str_编码Where + " and ID<>" + _oGoods.ID;
                }
                if (biz_Goods.GetModel(str_编码Where) != null)
                {
                    if (MessageBox.Show("商家编码：已存在！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) ==
                        DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }
            // str_条码 collects each quoted barcode already accepted in this grid, so a barcode
            // repeated within the grid is flagged without a database query. For rows A, A the
            // first adds 'A' and the second is listed in str_条码多个. Barcodes not seen before are
            // checked in the database, excluding the row's own unit ID when it is non-zero.
            if (dgv_GoodsUnit.Rows.Count != 0)
            {
                str_条码 = "";
                str_条码多个 = "";
                foreach (DataGridViewRow row in dgv_GoodsUnit.Rows)
                {
                    string str_Value = "";
                    if (row.Cells["条码"].Value != null)
                    {
                        str_Value = row.Cells["条码"].Value.ToString();
                    }
                    else
                    {
                        str_Value = "";
                    }
                    if ((str_Value.ToString() == ""))
                    {
                        continue;
                    }
                    bool b已存在 = false;
                    if (str_条码.Contains("'" + str_Value + "'"))
                    {
                        b已存在 = true;
                    }
                    if (!b已存在)
                    {
                        string str_条码Where = "条码='" + EscapeSql(str_Value) + "'";
                        if (row.Cells[多单位ID.Index].Value != null && row.Cells[多单位ID.Index].Value.ToString() != "0")
                        {
                            str_条码Where = str_条码Where + " and ID<>" + row.Cells[多单位ID.Index].Value;
                        }
                        Parameters.o_GoodsUnit _GoodsUnit = (o_GoodsUnit)biz_GoodsUnit.GetModel(str_条码Where);
                        if (_GoodsUnit != null)
                        {
                            b已存在 = true;
                        }
                    }
                    if (b已存在)
                    {
                        if (!str_条码多个.Contains("'" + str_Value + "'"))
                        {
                            str_条码多个 += "'" + str_Value + "',";
                        }
                    }
                    else
                    {
                        str_条码 += "'" + str_Value + "'";
                    }
                }
                if (str_条码多个 != "")
                {
                    // All repeated barcodes are listed together. OK continues the save, while
                    // Cancel returns focus to the name box.
                    if (MessageBox.Show("换算信息中的条码" + str_条码多个.TrimEnd(',').Replace("''", "'") + "重复!", "", MessageBoxButtons.OKCancel) !=
                        DialogResult.OK)
                    {
                        txt_品名.Focus();
                        return;
                    }
                }
            }
            #endregion
            #region 保存商品资料
            int tmp_商品ID = 0;
            // The goods record and its unit rows commit together. Any non-empty message is thrown
            // so that the catch block rolls back both and shows the message.
            DbHelper.Instance.BeginTransaction();
            try
            {
                strOut = save_商品资料(ref tmp_商品ID);
                if (strOut != "")
                {
                    throw new Exception(strOut);
                }
                // The unit rows are written with the ID from save_商品资料, which for a new record
                // comes from the add call.
                strOut = saveDgv_多单位(tmp_商品ID);
                if (strOut != "")
                {
                    throw new Exception(strOut);
                }
                DbHelper.Instance.Commit();
            }
            catch (Exception ex)
            {
                DbHelper.Instance.Rollback(ex);
                MessageBox.Show(ex.Message);
                return;
            }
            // The picture is saved after the commit and outside the transaction. If it fails, the
            // records stay saved, but the dialog stays open with the message.
            strOut = SavePicture(tmp_商品ID);
            if (strOut != "")
            {
                MessageBox.Show(strOut);
                return;
            }
            // Setting DialogResult to OK tells the calling code that the save succeeded.
            this.DialogResult = DialogResult.OK;
            #endregion
        }
        #endregion

        private void txt_商品备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the remark box moves on to the unit grid.
            if (e.KeyCode == Keys.Return)
            {
                dgv_GoodsUnit.Focus();
            }
        }
    }
}
