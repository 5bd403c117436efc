using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Xunit;
using static Common.Tests.UiTestUtil;

namespace Common.Tests
{
    /// <summary>
    /// 商品资料、商品分类、选择商品分类、商品图片
    /// </summary>
    public class GoodsTests : DbTest
    {
        #region 帮助
        static FrmD_InputGoods OpenGoods(string type, o_Goods o)
        {
            FrmD_InputGoods f = new FrmD_InputGoods { _strOperatorType = type, _oGoods = o };
            f.Show();
            return f;
        }

        static DataGridView Grid(FrmD_InputGoods f) => Get<DataGridView>(f, "dgv_GoodsUnit");

        /// <summary>像用户一样在单元格里输入</summary>
        static void Input(DataGridView g, int row, string col, string text)
        {
            g.CurrentCell = g.Rows[row].Cells[col];
            g.BeginEdit(true);
            g.EditingControl.Text = text;
            g.EndEdit();
        }

        static void Click(object f, string button) => Get<Button>(f, button).PerformClick();

        static object Unit(string col, string unit) => Scalar("select " + col + " from 商品单位 where 单位='" + unit + "'");

        /// <summary>一个商品: 瓶(基本, 条码 A1) 和 箱(24, 条码 A2), 带一张图片</summary>
        static o_Goods AddCola()
        {
            Sql("insert into 商品 (ID, 品名, 规格, 商家编码, 商品分类编码) values (7, '可乐', '500ml', 'K1', '01')");
            Sql("insert into 商品单位 (ID, 商品ID, 单位, 小单位换算率, 是否基本单位, 条码, 售价) values (20, 7, '瓶', 1, 1, 'A1', 3), (21, 7, '箱', 24, 0, 'A2', 70)");
            string msg = "";
            biz_Picture.add_商品图片(7, new Bitmap(4, 3), ref msg);
            return (o_Goods)biz_Goods.GetModel("ID=7");
        }
        #endregion

        [Fact]
        public void InputGoods_adds_two_units_category_picture_and_auto_barcode() => Ui(() =>
        {
            Sql("insert into 商品分类 (分类编号, 名称, 上级ID, 序号) values ('01', '饮料', 0, 1)");
            Sql("insert into 系统参数 values ('条码规则_前缀', '69'), ('条码规则_序列长度', '4'), ('条码规则_自动生成', '1')");
            FrmD_InputGoods f = OpenGoods(Def_Tables_DG.IZ_ADD, new o_Goods());
            Type(Get<TextBoxBase>(f, "txt_品名"), "雪碧");
            Call(f, "txt_名称_Leave", f, EventArgs.Empty);
            OnForm<FrmD_SelectGoodsType>(d => { d.tree_Menu.SelectedNode = d.tree_Menu.Nodes[0].Nodes[0]; d.btn_Ok.PerformClick(); });
            Click(f, "btn_商品分类");
            Get<PictureBox>(f, "pic_商品").Image = new Bitmap(8, 8);   // 选择图片(文件对话框)之后的状态
            typeof(FrmD_InputGoods).GetField("_Is_保存图片", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(f, true);
            DataGridView g = Grid(f);
            Input(g, 0, "单位", "瓶");
            Input(g, 0, "售价", "3.5");
            Click(f, "btn_新增多单位行");
            Input(g, 1, "单位", "箱");
            Input(g, 1, "换算倍数", "24");
            Input(g, 1, "售价", "80");
            f.btn_Ok.PerformClick();
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Empty(Messages);
            Assert.Equal("XB", Scalar("select 拼音码 from 商品 where 品名='雪碧'"));
            Assert.Equal("01", Scalar("select 商品分类编码 from 商品 where 品名='雪碧'"));
            string today = "69" + DateTime.Today.ToString("yyMMdd");
            Assert.Equal(today + "0001", Unit("条码", "瓶"));
            Assert.Equal(today + "0002", Unit("条码", "箱"));
            Assert.Equal(1L, Unit("是否基本单位", "瓶"));
            Assert.Equal(24m, Convert.ToDecimal(Unit("小单位换算率", "箱")));
            Assert.Equal(3.5m, Convert.ToDecimal(Unit("售价", "瓶")));
            Assert.Equal(1L, Scalar("select count(*) from 图片 where 分类='商品图片' and 所属ID=" + f._oGoods.ID));
        });

        [Fact]
        public void InputGoods_edit_shows_and_saves_deletes_removed_unit_and_copy_adds() => Ui(() =>
        {
            Sql("insert into 商品分类 (分类编号, 名称, 上级ID, 序号) values ('01', '饮料', 0, 1)");
            FrmD_InputGoods f = OpenGoods(Def_Tables_DG.IZ_EDIT, AddCola());
            Assert.Equal("可乐", Get<Control>(f, "txt_品名").Text);
            Assert.Equal("饮料", Get<Control>(f, "txt_商品分类").Text);
            Assert.NotNull(Get<PictureBox>(f, "pic_商品").Image);
            DataGridView g = Grid(f);
            Assert.Equal(new object[] { "瓶", "箱" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["单位"].Value));
            Get<Control>(f, "txt_规格").Text = "1L";
            Input(g, 0, "售价", "3.2");
            g.CurrentCell = g.Rows[1].Cells["单位"];
            Click(f, "btn_删除多单位行");
            f.btn_Ok.PerformClick();
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal("1L", Scalar("select 规格 from 商品 where ID=7"));
            Assert.Equal(3.2m, Convert.ToDecimal(Unit("售价", "瓶")));
            Assert.Equal(1L, Scalar("select count(*) from 商品单位"));

            // 复制新增: 新商品带原来的单位, 原来的不动
            f = OpenGoods(Def_Tables_DG.IZ_ADD, (o_Goods)biz_Goods.GetModel("ID=7"));
            Get<Control>(f, "txt_品名").Text = "可乐2";
            Input(Grid(f), 0, "条码", "B1");
            f.btn_Ok.PerformClick();
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(2L, Scalar("select count(*) from 商品"));
            Assert.Equal(1L, Scalar("select count(*) from 商品单位 where 商品ID=7"));
            Assert.Equal("瓶", Scalar("select 单位 from 商品单位 where 条码='B1' and 商品ID=" + f._oGoods.ID));
        });

        [Fact]
        public void InputGoods_asks_on_duplicates_and_refuses_empty_unit() => Ui(() =>
        {
            AddCola();
            FrmD_InputGoods f = OpenGoods(Def_Tables_DG.IZ_ADD, new o_Goods());
            Get<Control>(f, "txt_品名").Text = "可乐";
            Get<Control>(f, "txt_规格").Text = "500ml";
            Get<Control>(f, "txt_商家编码").Text = "K1";
            Input(Grid(f), 0, "条码", "A2");
            f.btn_Ok.PerformClick();
            Assert.Single(Messages);
            Assert.Contains("单位名", Messages[0]);

            Input(Grid(f), 0, "单位", "听");
            Answer = DialogResult.Cancel;
            f.btn_Ok.PerformClick();
            Assert.Equal("已存在相同品名和规格的商品，是否继续保存？", Messages[1]);
            Answer = DialogResult.OK;
            f.btn_Ok.PerformClick();
            Assert.Equal(new[] { "已存在相同品名和规格的商品，是否继续保存？", "商家编码：已存在！", "换算信息中的条码'A2'重复!" }, Messages.Skip(2));
            Assert.Equal(2L, Scalar("select count(*) from 商品"));

            // 有库存的商品不能改为启用序列号
            Sql("insert into NowLib (仓库ID, 商品ID, 数量) values (1, 7, 5)");
            f = OpenGoods(Def_Tables_DG.IZ_EDIT, (o_Goods)biz_Goods.GetModel("ID=7"));
            Get<CheckBox>(f, "chk_启用序列号").Checked = true;
            f.btn_Ok.PerformClick();
            Assert.Equal("商品已有库存，修改启用序列号功能需将库存数量清至0！", Messages.Last());
            Assert.Equal(0L, Scalar("select 启用序列号 from 商品 where ID=7"));
        });

        [Fact]
        public void GoodType_names_new_category_under_parent_renames_and_refuses_empty_or_duplicate() => Ui(() =>
        {
            Sql("insert into 商品分类 (分类ID, 分类编号, 名称, 上级ID, 序号) values (1, '01', '饮料', 0, 1), (2, '0101', '果汁', 1, 1)");
            GoodsTree tree = new GoodsTree();
            tree.Refresh_Tree();
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            OnForm<FrmD_GoodType>(d =>
            {
                TextBox txt = Get<TextBox>(d, "txt_名称");
                d.btn_Ok.PerformClick();                 // 空名称
                txt.Text = "果汁";
                d.btn_Ok.PerformClick();                 // 同级重名
                txt.Text = "茶";
                d.btn_Ok.PerformClick();
            });
            tree.新建分类();
            Assert.Equal(new[] { "请录入名称！", "名称：不能重复！" }, Messages);
            Assert.Equal("0102", Scalar("select 分类编号 from 商品分类 where 名称='茶'"));
            Assert.Equal(2L, Scalar("select 序号 from 商品分类 where 名称='茶'"));

            tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0];
            OnForm<FrmD_GoodType>(d => { Get<TextBox>(d, "txt_名称").Text = "鲜果汁"; d.btn_Ok.PerformClick(); });
            tree.修改分类();
            Assert.Equal("鲜果汁", Scalar("select 名称 from 商品分类 where 分类ID=2"));
        });

        [Fact]
        public void SelectGoodsType_returns_full_path_to_InputGoods_or_checked_codes() => Ui(() =>
        {
            Sql("insert into 商品分类 (分类ID, 分类编号, 名称, 上级ID, 序号) values (1, '01', '饮料', 0, 1), (2, '0101', '果汁', 1, 1), (3, '02', '零食', 0, 2)");
            FrmD_InputGoods f = OpenGoods(Def_Tables_DG.IZ_ADD, new o_Goods());
            FrmD_SelectGoodsType sel = null;
            OnForm<FrmD_SelectGoodsType>(d => { sel = d; d.tree_Menu.SelectedNode = d.tree_Menu.Nodes[0].Nodes[0].Nodes[0]; d.btn_Ok.PerformClick(); });
            Click(f, "btn_商品分类");
            Assert.Equal("饮料/果汁", sel._GoodsTypeName);
            Assert.Equal("果汁", Get<Control>(f, "txt_商品分类").Text);
            Assert.Equal("0101", Get<string>(f, "_str_分类编号"));

            FrmD_SelectGoodsType m = new FrmD_SelectGoodsType { _CheckBoxes = true, _GoodTypeNums = "02," };
            m.Show();
            Assert.True(m.tree_Menu.Nodes[0].Nodes[1].Checked);
            m.tree_Menu.Nodes[0].Nodes[0].Checked = true;
            m.btn_Ok.PerformClick();
            Assert.Equal("01,0101,02,", m._GoodTypeNums);
            Assert.Equal(DialogResult.OK, m.DialogResult);
        });

        [Fact]
        public void 商品图片_shows_picture_or_no_picture_and_keeps_opacity_and_place() => Ui(() =>
        {
            AddCola();
            string group = "测试商品图片" + Guid.NewGuid().ToString("N");
            FrmD_商品图片 f = new FrmD_商品图片 { _groupName = group };
            f.Show();
            f.Show_图片("7");
            Assert.NotNull(f.BackgroundImage);
            Assert.False(Get<Label>(f, "lb_无图").Visible);
            f.Show_图片("8");
            Assert.Null(f.BackgroundImage);
            Assert.True(Get<Label>(f, "lb_无图").Visible);
            Click(f, "btn_更透明");
            f.Location = new Point(30, 40);
            f.Size = new Size(300, 200);
            f.Close();

            f = new FrmD_商品图片 { _groupName = group };
            f.Show();
            Assert.Equal(0.7, f.Opacity, 2);
            Assert.Equal(new Point(30, 40), f.Location);
            Assert.Equal(new Size(300, 200), f.Size);
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"Software\进销存\" + group);
        });
    }
}
