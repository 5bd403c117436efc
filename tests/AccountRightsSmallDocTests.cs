using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;
using static Common.Tests.UiTestUtil;

namespace Common.Tests
{
    /// <summary>帐套、当前操作员和权限、小资料与下拉框</summary>
    public class AccountRightsSmallDocTests : DbTest
    {
        /// <summary>在数据文件夹中再建一个帐套并写一个服务器设置, 然后连回测试帐套</summary>
        private void new_帐套(string name, string title)
        {
            base_db.dbFunction.IniConnect(new ConnectMsg { server = conMsg.server, sIniDataBase = name });
            Sql("insert into 系统参数 values ('sReportTitle1', '" + title + "')");
            base_db.dbFunction.IniConnect(conMsg);
        }

        private Frm_帐套 show_帐套(string 选中)
        {
            var f = new Frm_帐套 { _conMsg = new ConnectMsg { server = conMsg.server } };
            f.Show();
            var dgv = Get<DataGridView>(f, "dgv_账套");
            var row = dgv.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["帐套名称"].Value == 选中);
            dgv.CurrentCell = row.Cells[0];
            return f;
        }

        [Fact]
        public void 帐套_lists_switches_and_saves_the_choice() => Ui(() =>
        {
            new_帐套("第二帐套", "二号");
            var f = show_帐套("第二帐套");
            Assert.Equal(new[] { "测试帐套", "第二帐套" }, Get<DataGridView>(f, "dgv_账套").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
            f.btn_Ok.PerformClick();
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal("第二帐套", global_Set.sIniDataBase);
            Assert.Equal("二号", global_Set.sReportTitle1);
            Assert.Contains("sIniDataBase=第二帐套", File.ReadAllText(global_Set.str_本机设置文件));
            Assert.Equal("二号", Scalar("select 参数值 from dbo.系统参数"));
        });

        [Fact]
        public void 帐套_that_fails_to_load_keeps_the_previous_one() => Ui(() =>
        {
            File.WriteAllBytes(Path.Combine(conMsg.server, "坏帐套.db"), new byte[0]); // 没有 系统参数 表
            var f = show_帐套("坏帐套");
            f.btn_Ok.PerformClick();
            f.Close();
            Assert.Equal(DialogResult.Cancel, f.DialogResult);
            Assert.Equal("测试帐套", global_Set.sIniDataBase);
            Assert.False(File.Exists(global_Set.str_本机设置文件));
            Assert.Equal(1L, Scalar("select count(*) from 操作员"));
        });

        [Fact]
        public void 权限组项_returns_the_chosen_entry() => Ui(() =>
        {
            Sql("insert into doc_small_items (Class, Name) values ('权限组', '店长'), ('权限组', '收银'), ('单位', '个')");
            var f = new FrmD_权限组项();
            f.Show();
            var dgv = Get<DataGridView>(f, "dgv_权限组明细");
            Assert.Equal(2, dgv.Rows.Count);
            dgv.Rows[1].Selected = true;
            f.btn_Ok.PerformClick();
            Assert.Equal("收银", f.out_选中的权限项.Name);
        });

        [Fact]
        public void Rights_of_the_current_operator()
        {
            Sql("insert into 操作员权限 values ('1', '仓库管理', '跨店管理'), ('1', '', '顾客类型编辑权'), ('1', '采购进货单', '新增'), ('2', '销售销货单', '新增')");
            Assert.True(biz_Right.os_NowOperatorRights.HaveRight("仓库管理", "跨店管理"));
            Assert.False(biz_Right.os_NowOperatorRights.HaveRight("仓库管理", "顾客类型编辑权"));
            Assert.True(Page.IsHave_权限(Enum_权限.顾客类型编辑权));
            Assert.False(Page.IsHave_权限(Enum_权限.商品维护));
            Assert.Equal(1, new db_Right().SelectOperatorRightByCond("1", "(销售销货单 OR 采购进货单) ").Tables[0].Rows.Count);
        }

        [Fact]
        public void MyComboBox_fills_itself_by_content_type() => Ui(() =>
        {
            Sql("insert into doc_small_items (Class, Name) values ('单位', '个'), ('单位', '箱'), ('品牌', 'A')");
            Sql("insert into 职员 (姓名) values ('张三')");
            var unit = new MyComboBox { ContentType = EnumContentType.SmallDoc, option = "单位", Add_Space = true };
            var man = new MyComboBox { ContentType = EnumContentType.EmployeeName };
            var form = new Form();
            form.Controls.AddRange(new Control[] { unit, man });
            form.Show();
            Assert.Equal(new[] { "", "个", "箱" }, unit.Items.Cast<DataRowView>().Select(r => r["Name"].ToString()));
            man.SelectedIndex = 0;
            Assert.Equal("张三", man.TextNumBoxText());
            Assert.Equal(1L, man.SelectedValue);
            unit.option = "品牌";
            Assert.Equal(2, unit.Items.Count);
        });

        [Fact]
        public void 小资料_adds_renames_and_deletes_entries() => Ui(() =>
        {
            var f = new Frm_小资料 { _strSmallClass = "单位", _strCaptionName = "单位" };
            f.Show();
            var name = Get<TextBox>(f, "txt_名称");
            var list = Get<ListBox>(f, "lst_Main");
            Get<Button>(f, "btn_新增").PerformClick(); // 空名称
            foreach (string s in new[] { "个", "箱", "个" }) { name.Text = s; Get<Button>(f, "btn_新增").PerformClick(); }
            Assert.Equal(new[] { "名称不能为空！", "名称重复！" }, Messages);
            list.SelectedIndex = 1;
            name.Text = "盒";
            Get<Button>(f, "btn_修改").PerformClick();
            list.SelectedIndex = 0;
            Get<Button>(f, "btn_删除").PerformClick();
            Assert.Equal("盒", Scalar("select group_concat(Name) from doc_small_items where Class='单位'"));
            Assert.Equal("单位", f.lb_Caption.Text);
        });

        [Fact]
        public void SmallDoc_button_edits_the_class_and_reloads_the_combo() => Ui(() =>
        {
            Sql("insert into doc_small_items (Class, Name) values ('商品品牌', '甲')");
            var combo = new MyComboBox { ContentType = EnumContentType.SmallDoc, option = "商品品牌" };
            var btn = new btn_SmallDoc { Set_资料分类 = Small_Class.商品品牌, Set_绑定MyComboBox = combo };
            int bound = 0;
            btn.after_下拉框绑定 += () => bound++;
            var form = new Form();
            form.Controls.AddRange(new Control[] { combo, btn });
            form.Show();
            combo.Text = "甲";
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var dlg = Application.OpenForms.OfType<Frm_小资料>().FirstOrDefault();
                if (dlg == null) return;
                timer.Stop();
                Get<TextBox>(dlg, "txt_名称").Text = "乙";
                Get<Button>(dlg, "btn_新增").PerformClick();
                dlg.Close();
            };
            timer.Start();
            Call(Get<Button>(btn, "btn_小资料"), "OnClick", EventArgs.Empty);
            Assert.Equal(new[] { "甲", "乙" }, combo.Items.Cast<DataRowView>().Select(r => r["Name"].ToString()));
            Assert.Equal("甲", combo.Text);
            Assert.Equal(1, bound);
        });

        [Fact]
        public void MyComboxLabel_shows_the_chosen_text_and_the_combo_on_hover() => Ui(() =>
        {
            Sql("insert into doc_small_items (Class, Name) values ('单位', '个'), ('单位', '箱')");
            var c = new MyComboxLabel { comboxContentType = EnumContentType.SmallDoc };
            var form = new Form();
            form.Controls.Add(c);
            form.Show();
            c.comboxOption = "单位";
            c.setSelectValue("箱");
            Assert.Equal("箱", c.getSelectText());
            Assert.Equal("箱", Get<Control>(c, "txtBox").Text);
            Call(Get<Control>(c, "txtBox"), "OnMouseEnter", EventArgs.Empty);
            Assert.True(c.getMyComBox().Visible);
            c.getMyComBox().SelectedIndex = 0;
            Assert.Equal("个", Get<Control>(c, "txtBox").Text);
            Assert.False(c.getMyComBox().Visible);
        });
    }
}
