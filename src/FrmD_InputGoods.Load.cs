using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 商品资料录入窗口: 创建、加载、单位列和事件
    /// </summary>
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        #region 单位表格的列
        private DataGridViewColumn col_单位ID { get { return 多单位ID; } }
        private DataGridViewColumn col_商品ID { get { return 商品ID; } }
        private DataGridViewColumn col_单位 { get { return 单位; } }
        private DataGridViewColumn col_小单位换算率 { get { return 换算倍数; } }
        private DataGridViewColumn col_条码 { get { return 条码; } }
        private DataGridViewColumn col_售价 { get { return 售价; } }
        private DataGridViewColumn col_批发价 { get { return 参考售价1; } }
        private DataGridViewColumn col_指导价 { get { return 参考售价2; } }
        private DataGridViewColumn col_VIP价 { get { return 参考售价3; } }
        private DataGridViewColumn col_最低零售价 { get { return 最低限价; } }
        private DataGridViewColumn col_敏感价格 { get { return 普通限价; } }
        private DataGridViewColumn col_进价 { get { return 默认进价; } }
        /// <summary>
        /// 界面上不显示的列
        /// </summary>
        private DataGridViewColumn col_进价含运费 = new DataGridViewTextBoxColumn { Name = "进价含运费", Visible = false };
        private DataGridViewColumn col_合作价 = new DataGridViewTextBoxColumn { Name = "合作价", Visible = false };
        private DataGridViewColumn col_是否称重 = new DataGridViewTextBoxColumn { Name = "是否称重", Visible = false };
        #endregion

        public FrmD_InputGoods()
        {
            InitializeComponent();
            dgv_GoodsUnit.Columns.AddRange(new DataGridViewColumn[] { col_进价含运费, col_合作价, col_是否称重 });
            cb_品牌.option = Small_Class.商品品牌.ToString();
            btn_SmallDoc1.Set_绑定MyComboBox = cb_品牌;
        }

        #region 加载
        private void FrmD_InputGoods_Load(object sender, EventArgs e)
        {
            if (_strOperatorType == null) _strOperatorType = Def_Tables_DG.IZ_ADD;
            if (_oGoods == null) _oGoods = new o_Goods();
            lb_Caption.Text = _strOperatorType + "商品资料";
            _str_基本单位值 = "1";
            _是否启用序列号管理 = _oGoods.启用序列号 == 1;
            Init_DanWei_Data();

            txt_品名.Text = _oGoods.品名;
            txt_拼音码.Text = _oGoods.拼音码;
            txt_规格.Text = _oGoods.规格;
            cb_品牌.Text = _oGoods.品牌;
            txt_预警下限.Text = _oGoods.预警下限.ToString();
            txt_积分金额.Text = _oGoods.积分金额.ToString();
            txt_商家编码.Text = _oGoods.商家编码;
            txt_商品备注.Text = _oGoods.商品备注;
            _str_分类编号 = _oGoods.商品分类编码;
            o_GoodsType oGoodsType = biz_GoodsType.Query_oByCond("分类编号=" + db_Common.Str(_str_分类编号));
            txt_商品分类.Text = oGoodsType == null ? "" : oGoodsType.名称;
            chk_启用序列号.Checked = _oGoods.启用序列号 == 1;
            chk_不计算库存.Checked = _oGoods.不计算库存 == 1;
            chk_已停用.Checked = _oGoods.已停用 == 1;
            txt_自定义1.Text = _oGoods.自定义1;
            txt_自定义2.Text = _oGoods.自定义2;
            txt_自定义3.Text = _oGoods.自定义3;
            txt_自定义4.Text = _oGoods.自定义4;

            refresh_dgvMain(_oGoods.ID, _strOperatorType != Def_Tables_DG.IZ_EDIT);
            dgv_GoodsUnit.CancelEdit(); // 加行时已开始编辑首格, 编辑框按填入后的值重来
            ShowPicture();
        }

        private void FrmD_InputGoods_Shown(object sender, EventArgs e)
        {
            txt_品名.Focus();
        }
        #endregion

        #region 检查
        private bool check_商品资料()
        {
            if (txt_品名.TextNumBoxText() != "") return true;
            tabControl_Main.SelectedTab = tabItem_商品资料;
            MessageBox.Show("商品品名不能为空!", "提示");
            txt_品名.Focus();
            return false;
        }

        private object getDBGoodsUnit_基本单位(string str_商品ID)
        {
            return biz_GoodsUnit.GetModel("是否基本单位=1 and 商品ID=" + db_Common.Str(str_商品ID));
        }

        private object getDBGoodsUnit(string str_单位ID)
        {
            return biz_GoodsUnit.GetModel("ID=" + db_Common.Str(str_单位ID));
        }

        /// <summary>
        /// 商品的这个单位是否已用在单据或库存变动中
        /// </summary>
        private bool is单位已使用(string str_商品ID, string str_单位)
        {
            string[] cond = { "GP_GoodsID", str_商品ID, "=", str_单位, "limit 1" };
            return Db.OpenEO<o_Zhang_In>(cond) != null || Db.OpenEO<o_Zhang_In_Edit>(cond) != null
                || Db.OpenEO<o_Zhang_Out>(cond) != null || Db.OpenEO<o_Zhang_Out_Edit>(cond) != null
                || Db.OpenEO<o_Zhang_In_Order>(cond) != null || Db.OpenEO<o_Zhang_Out_Order>(cond) != null
                || Db.OpenEO<o_Zhang_Change>(cond) != null;
        }
        #endregion

        #region 单位表格
        /// <summary>
        /// 点默认单位时只留这一行为默认
        /// </summary>
        private void dgv_GoodsUnit_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != 默认单位.Index) return;
            foreach (DataGridViewRow row in dgv_GoodsUnit.Rows)
                row.Cells[默认单位.Index].Value = row.Index == e.RowIndex;
        }

        /// <summary>
        /// 单位名去掉首尾空白
        /// </summary>
        private void dgv_GoodsUnit_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != col_单位.Index) return;
            DataGridViewCell cell = dgv_GoodsUnit.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (cell.Value is string && (string)cell.Value != ((string)cell.Value).Trim()) cell.Value = ((string)cell.Value).Trim();
        }

        /// <summary>
        /// 单位列可从小资料中选, 也可直接输入
        /// </summary>
        private void dgv_GoodsUnit_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            ComboBox cb = e.Control as ComboBox;
            if (cb != null && dgv_GoodsUnit.CurrentCell.ColumnIndex == col_单位.Index) cb.DropDownStyle = ComboBoxStyle.DropDown;
        }

        /// <summary>
        /// 参考售价1~3 的列名改为输入的名称
        /// </summary>
        private void lb_参考价改名_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (DataGridViewColumn col in new[] { 参考售价1, 参考售价2, 参考售价3 })
            {
                Form frm = new Form { Text = "【" + col.HeaderText + "】改名为", ClientSize = new System.Drawing.Size(240, 60), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent };
                TextBox txt = new TextBox { Text = col.HeaderText, Location = new System.Drawing.Point(10, 8), Width = 220 };
                Button btn = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(155, 32) };
                frm.Controls.AddRange(new Control[] { txt, btn });
                frm.AcceptButton = btn;
                if (frm.ShowDialog(this) == DialogResult.OK && txt.Text.Trim() != "") col.HeaderText = txt.Text.Trim();
            }
        }
        #endregion

        #region 自定义项
        /// <summary>
        /// 按钮文字为以 ";" 分隔的可选值, 每点一次在文本框中换成下一个
        /// </summary>
        private void set_自定义值(ButtonBase btn, TextBox txt)
        {
            string[] vals = btn.Text.Split(';');
            int i = Array.IndexOf(vals, txt.Text);
            txt.Text = vals[(i + 1) % vals.Length];
        }

        private void btn_自定义1_Click(object sender, EventArgs e) { set_自定义值(btn_自定义1, txt_自定义1); }

        private void btn_自定义2_Click(object sender, EventArgs e) { set_自定义值(btn_自定义2, txt_自定义2); }

        private void btn_自定义3_Click(object sender, EventArgs e) { set_自定义值(btn_自定义3, txt_自定义3); }

        private void btn_自定义4_Click(object sender, EventArgs e) { set_自定义值(btn_自定义4, txt_自定义4); }
        #endregion
    }
}
