using System;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Xunit;
using static Common.Tests.UiTestUtil;

namespace Common.Tests
{
    /// <summary>
    /// 选商品(FrmD_SelectGoodsX)、批量添加商品(FrmD_批量添加商品)
    /// </summary>
    public class SelectGoodsTests : DbTest
    {
        #region 帮助
        /// <summary>两个仓库里有货的 可乐(K1, 瓶/箱), 无货的 雪碧(K2), 停用的 K3; 顾客5 买过可乐</summary>
        public SelectGoodsTests()
        {
            Sql("insert into 仓库 (仓库ID, 仓库名称) values (1, '主仓'), (2, '分仓')");
            Sql("insert into 商品分类 (分类ID, 分类编号, 名称, 上级ID, 序号) values (1, '01', '饮料', 0, 1)");
            Sql("insert into 商品 (ID, 品名, 规格, 商家编码, 拼音码, 商品分类编码, 已停用) values (7, '可乐', '500ml', 'K1', 'KL', '01', 0), (8, '雪碧', '', 'K2', 'XB', '01', 0), (9, '旧货', '', 'K3', 'JH', '01', 1)");
            Sql("insert into 商品单位 (ID, 商品ID, 单位, 小单位换算率, 是否基本单位, 条码, 售价, 进价) values (20, 7, '瓶', 1, 1, 'A1', 3, 2), (21, 7, '箱', 24, 0, 'A2', 70, 48), (22, 8, '瓶', 1, 1, 'B1', 3, 2)");
            Sql("insert into NowLib (ID, 仓库ID, 商品ID, 数量, 批号, 进价) values (1, 1, 7, 10, 'P1', 2), (2, 2, 7, 5, 'P2', 2.1)");
            Sql("insert into 历史价 (商品ID, 往来单位ID, 日期, n与本次历史价比较, n数量, sDescribe单价) values (7, 5, '2026-01-01', 3.2, 6, '瓶')");
        }

        /// <summary>像单据一样打开选商品窗口</summary>
        static FrmD_SelectGoodsX Open(string code, bool is_入库 = false, DataGridView dgv = null, string type = "")
        {
            FrmD_SelectGoodsX f = new FrmD_SelectGoodsX { _IniCode = code };
            f._rule = new Rule.单据规则 { Control = "销售出库", 往来单位ID = 5, is_批量添加商品 = true, is_入库操作 = is_入库 };
            if (dgv != null) f.set_批量添加(ref dgv, type, 13);
            f.Show();
            return f;
        }

        static DataGridView Goods(FrmD_SelectGoodsX f) => Get<DataGridView>(f, "dgv_Goods");
        static DataGridView Stock(FrmD_SelectGoodsX f) => Get<DataGridView>(f, "dgv_NowLib");
        static void Pick(DataGridView g, int row) => g.CurrentCell = g.Rows[row].Cells["colGoods"];

        /// <summary>单据表格: 销售(dgv_ch_col_*)或其他单据(商品编号…); 单位列是下拉格, 末行为新行</summary>
        static DataGridView DocGrid(bool is_销售)
        {
            DataGridView g = new DataGridView();
            string[] cols = is_销售
                ? "empty xuhao spbh shangpinmingcheng guige xianshangshuliang hanshuibiaozhi shangpinleixing zhekoulv danjia shuilv xiaoji shuie pihao shengchanriqi dangqianshuliang kuwei ziduanshu baozhiqi laibeizhushu dianji hsj hsje score".Split(' ').Select(c => "dgv_ch_col_" + c).ToArray()
                : "商品编号 商品名称 规格型号 条码 产地 品牌 单价 数量 金额 包装 当前数量 成本价 批号 生产日期 有效期止 仓库ID 标准率 最低售价 参考进价 基本单价".Split(' ');
            foreach (string c in cols) g.Columns.Add(c, c);
            g.Columns.Add(new DataGridViewComboBoxColumn { Name = is_销售 ? "dgv_ch_col_danwei" : "单位" });
            return g;
        }
        #endregion

        [Fact]
        public void SelectGoods_by_code_and_tree_shows_stock_and_history_price_and_returns_goods_stock_unit() => Ui(() =>
        {
            FrmD_SelectGoodsX f = Open("K");
            Assert.Equal(new object[] { "K1", "K2" }, Goods(f).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colGoods"].Value));
            Pick(Goods(f), 0);
            Assert.Equal(new object[] { "P1", "P2" }, Stock(f).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["批号"].Value));
            Assert.Equal("上次单价：3.20  数量：6  单位：瓶", Get<Label>(f, "txt_历史价").Text);
            Stock(f).CurrentCell = Stock(f).Rows[1].Cells["colNowLib"];
            f.btn_Ok.PerformClick();
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(7, f._oGoods.ID);
            Assert.Equal(2, f._oNowLib.ID);

            // 条码查询(启用多单位): 返回条码所在的单位
            Frame.global_Set.is_启用多单位 = true;
            f = Open("");
            Get<RadioButton>(f, "rb_按编码").Checked = true;
            Get<RadioButton>(f, "rb_按编码").Text = "条码";
            Type(Get<TextBoxBase>(f, "txt_编码"), "A2");
            f.btn_Ok.PerformClick();
            Frame.global_Set.is_启用多单位 = false;
            Assert.Equal("箱", f._oGoodsUnit.单位);

            // 编码标签设为 商品名称 时按名称查
            f = Open("");
            Get<RadioButton>(f, "rb_按编码").Checked = true;
            Get<RadioButton>(f, "rb_按编码").Text = "商品名称";
            Type(Get<TextBoxBase>(f, "txt_编码"), "雪");
            Assert.Equal(new object[] { "K2" }, Goods(f).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colGoods"].Value));

            // 分类树: 选 饮料, 双击第一行
            f = Open("");
            TreeView tree = Get<TreeView>(f, "Tree_Goods");
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Assert.Equal(2, Goods(f).Rows.Count);
            Call(Goods(f), "OnCellDoubleClick", new DataGridViewCellEventArgs(1, 0));
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal("可乐", f._oGoods.品名);
            Assert.Empty(Messages);
        });

        [Fact]
        public void SelectGoods_refuses_goods_without_stock_unless_negative_stock_allowed() => Ui(() =>
        {
            FrmD_SelectGoodsX f = Open("K2");
            f.btn_Ok.PerformClick();
            Assert.Equal(DialogResult.None, f.DialogResult);
            Assert.Equal(new[] { "该商品没有库存，不允许负库存！" }, Messages);
            f._rule.is_允许负库存 = true;
            f.btn_Ok.PerformClick();
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Null(f._oNowLib);
        });

        [Fact]
        public void SelectGoods_menu_copies_and_edits_goods_and_shows_picture() => Ui(() =>
        {
            FrmD_SelectGoodsX f = Open("K1");
            Get<ToolStripItem>(f, "MenuItem_修改商品信息").PerformClick();
            Assert.Equal(new[] { "您无权修改此商品资料" }, Messages);
            Sql("insert into 操作员权限 (操作员ID, 模块, 权限) values ('1', '商品', '商品资料修改')");
            string seen = "";
            OnForm<FrmD_InputGoods>(d => { seen += d._strOperatorType + d._oGoods.品名; d.btn_Cancel.PerformClick(); });
            Get<ToolStripItem>(f, "MenuItem_复制新增商品").PerformClick();
            OnForm<FrmD_InputGoods>(d => { seen += d._strOperatorType + d._oGoods.品名; d.btn_Cancel.PerformClick(); });
            Get<ToolStripItem>(f, "MenuItem_修改商品信息").PerformClick();
            Assert.Equal("新增可乐修改可乐", seen);
            Get<ToolStripItem>(f, "MenuItem_显示商品图片").PerformClick();
            Assert.True(Application.OpenForms.OfType<FrmD_商品图片>().Single().Visible);
        });

        [Fact]
        public void BatchAdd_appends_one_row_per_document_type_with_sign_and_columns() => Ui(() =>
        {
            // 单据类型, 入库?, 销售表格?, 数量框, 数量, 表格中的 数量列, 期望数量, 价格列, 期望价格
            var cases = new[]
            {
                ("采购入库", true, false, "txt_数量_入库", "3", "数量", 3m, "单价", 2m),
                ("采购退货", false, false, "txt_数量_入库", "3", "数量", -3m, "单价", 2m),
                ("报溢", true, false, "txt_数量_入库", "3", "数量", 3m, "单价", 2m),
                ("报损", false, false, "txt_数量_入库", "3", "数量", -3m, "单价", 2m),
                ("其他入库", true, false, "txt_数量_入库", "3", "数量", 3m, "单价", 2m),
                ("其他出库", false, false, "txt_数量_入库", "3", "数量", -3m, "单价", 2m),
                ("销售出库", false, true, "txt_数量_出库", "3", "dgv_ch_col_xiaoji", 9m, "dgv_ch_col_danjia", 3m),
                ("销售退货", false, true, "txt_数量_出库", "3", "dgv_ch_col_xiaoji", -9m, "dgv_ch_col_danjia", 3m),
                ("调库", false, false, "txt_数量_调库", "3", "数量", 3m, "单价", 2m),
                ("采购订单", true, false, "txt_数量_订单", "3", "数量", 3m, "单价", 2m),
                ("销售订单", false, false, "txt_数量_订单", "3", "数量", 3m, "单价", 3m),
            };
            foreach (var c in cases)
            {
                DataGridView g = DocGrid(c.Item3);
                FrmD_SelectGoodsX f = Open("K1", c.Item2, g, c.Item1);
                Get<CheckBox>(f, "chk_批量添加商品").Checked = true;
                OnForm<FrmD_批量添加商品>(d => { Get<TextBox>(d, c.Item4).Text = c.Item5; d.btn_Ok.PerformClick(); });
                f.btn_Ok.PerformClick();
                Assert.True(f.Visible, c.Item1);
                Assert.Equal(2, g.Rows.Count);
                DataGridViewRow r = g.Rows[0];
                Assert.Equal("7", r.Cells[c.Item3 ? "dgv_ch_col_spbh" : "商品编号"].Value.ToString());
                Assert.True(c.Item7 == Convert.ToDecimal(r.Cells[c.Item6].Value), c.Item1 + " 数量 " + r.Cells[c.Item6].Value);
                Assert.True(c.Item9 == Convert.ToDecimal(r.Cells[c.Item8].Value), c.Item1 + " 价格 " + r.Cells[c.Item8].Value);
                f.Dispose();
            }
            Assert.Empty(Messages);
        });

        [Fact]
        public void BatchAdd_refuses_empty_quantity_and_price_below_cost_or_zero_without_rights() => Ui(() =>
        {
            DataGridView g = DocGrid(true);
            FrmD_SelectGoodsX f = Open("K1", false, g, "销售出库");
            Get<CheckBox>(f, "chk_批量添加商品").Checked = true;
            string[] prices = { "", "1", "0" };
            foreach (string price in prices)
            {
                OnForm<FrmD_批量添加商品>(d =>
                {
                    Get<TextBox>(d, "txt_单价_出库").Text = price == "" ? "3" : price;
                    Get<TextBox>(d, "txt_数量_出库").Text = price == "" ? "" : "1";
                    d.btn_Ok.PerformClick();
                    if (d.Visible) d.btn_Cancel.PerformClick();
                });
                f.btn_Ok.PerformClick();
            }
            Assert.Equal(1, g.Rows.Count);
            Assert.Equal(3, Messages.Count);
            Assert.Contains("输入的数量不完整", Messages[0]);
            Assert.Contains("销售价低于进价", Messages[1]);
            Assert.Equal("您没有零价销售的权限!", Messages[2]);
            Sql("insert into 操作员权限 (操作员ID, 模块, 权限) values ('1', '销售', '销售改价权1'), ('1', '销售', '报价权限'), ('1', '销售', '出库改价标记')");
            OnForm<FrmD_批量添加商品>(d => { Get<TextBox>(d, "txt_单价_出库").Text = "0"; Get<TextBox>(d, "txt_数量_出库").Text = "1"; d.btn_Ok.PerformClick(); });
            f.btn_Ok.PerformClick();
            Assert.Equal(2, g.Rows.Count);

            // 没有库存记录(雪碧, 单据规则允许负库存、不要求先选库存): 销售出库提示超过库存, 销售退货照样添加
            foreach (string type in new[] { "销售出库", "销售退货" })
            {
                g = DocGrid(true);
                f = Open("K2", true, g, type);
                f._rule.is_允许负库存 = true;
                Get<CheckBox>(f, "chk_批量添加商品").Checked = true;
                OnForm<FrmD_批量添加商品>(d => { Get<TextBox>(d, "txt_数量_出库").Text = "2"; d.btn_Ok.PerformClick(); if (d.Visible) d.btn_Cancel.PerformClick(); });
                f.btn_Ok.PerformClick();
                Assert.Equal(type == "销售出库" ? 1 : 2, g.Rows.Count);
            }
            Assert.Contains("超过库存数量(0)", Messages.Last());
        });
    }
}
