using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Xunit;
using static Common.Tests.UiTestUtil;

namespace Common.Tests
{
    /// <summary>
    /// 仓库、支付方式、库存序列号、MagicQuery、工资核算、授权检查
    /// </summary>
    public class StorePaySalaryTests : DbTest
    {
        #region 界面辅助
        /// <summary>执行动作, 返回其间自动关掉的提示; 其间弹出的模态对话框依次交给 对话框处理</summary>
        static string[] 执行(Action 动作, params Action<Form>[] 对话框处理)
        {
            Queue<Action<Form>> q = new Queue<Action<Form>>(对话框处理);
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal && f.Visible && f.GetType().Name != "MessageBoxForm" && q.Count > 0) q.Dequeue()(f);
            };
            timer.Start();
            Messages.Clear();
            try { 动作(); } finally { timer.Dispose(); }
            return Messages.ToArray();
        }
        #endregion

        #region 1 仓库
        static FrmD_InputLib 仓库窗(string type, o_Lib lib)
        {
            FrmD_InputLib frm = new FrmD_InputLib { _strOperatorType = type, _oLib = lib, _shopID = 1 };
            frm.Show();
            return frm;
        }

        [Fact]
        public void 仓库_添加和修改() => Ui(() =>
        {
            Sql("insert into 门店 values (1,'总店'),(2,'分店')");
            Sql("insert into 操作员权限 values ('1','仓库管理','跨店管理')");
            FrmD_InputLib frm = 仓库窗("添加", null);
            Type(Get<TextBox>(frm, "txt_仓库名称"), "主仓");
            Get<ComboBox>(frm, "cb_仓库图片").SelectedIndex = 2;
            Get<MyComboBox>(frm, "cb_门店").SelectedValue = 2;
            Type(Get<TextBox>(frm, "txt_备注"), "一楼");
            Assert.Empty(执行(() => Get<Button>(frm, "btn_Ok").PerformClick()));
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            o_Lib lib = ((os_Lib)biz_Lib.Query_osByCond("仓库名称='主仓'")).objs[0];
            Assert.Equal(new object[] { "样式3", "一楼", 2, 0 }, new object[] { lib.图片编号, lib.备注, lib.门店ID, lib.已停用 });

            frm = 仓库窗("修改", lib);
            Assert.Equal("样式3", Get<ComboBox>(frm, "cb_仓库图片").Text);
            Get<TextBox>(frm, "txt_仓库名称").Text = "总仓";
            Get<CheckBox>(frm, "chk_已停用").Checked = true;
            Get<Button>(frm, "btn_Ok").PerformClick();
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal("总仓|1|2", Scalar("select 仓库名称||'|'||已停用||'|'||门店ID from 仓库"));
        });

        [Fact]
        public void 仓库_拒绝空名重名和停用有库存的仓库() => Ui(() =>
        {
            Sql("insert into 门店 values (1,'总店')");
            Sql("insert into 仓库 (仓库ID,仓库名称,图片编号,备注,门店ID,已停用) values (1,'主仓','样式1','',1,0),(2,'副仓','样式1','',1,0)");
            Sql("insert into NowLib (仓库ID,商品ID,数量) values (1,1,5)");
            FrmD_InputLib frm = 仓库窗("添加", null);
            Assert.Equal(new[] { "仓库名称不能为空" }, 执行(() => Get<Button>(frm, "btn_Ok").PerformClick()));
            Get<TextBox>(frm, "txt_仓库名称").Text = " 副仓 ";
            Assert.Equal(new[] { "仓库名称已存在" }, 执行(() => Get<Button>(frm, "btn_Ok").PerformClick()));

            o_Lib lib = ((os_Lib)biz_Lib.Query_osByCond("仓库ID=1")).objs[0];
            frm = 仓库窗("修改", lib);
            Assert.False(Get<ComboBox>(frm, "cb_门店").Enabled);
            Get<CheckBox>(frm, "chk_已停用").Checked = true;
            Assert.Equal(new[] { "该仓库有库存，不能停用" }, 执行(() => Get<Button>(frm, "btn_Ok").PerformClick()));
            Assert.True(frm.Visible);
            Assert.Equal(2L, Scalar("select count(*) from 仓库 where 已停用=0"));
        });
        #endregion

        #region 2 支付方式
        [Fact]
        public void 支付方式_新增和修改() => Ui(() =>
        {
            FrmD_InputZiChan frm = new FrmD_InputZiChan { _strOperatorType = "新增", _strZiChanType = "银行卡" };
            frm.Show();
            Type(Get<TextBox>(frm, "txt_名称"), "招行卡A");
            Type(Get<TextBox>(frm, "txt_备注"), "尾号8");
            Get<ComboBox>(frm, "cb_图片编号").SelectedIndex = 14;
            Assert.Empty(执行(() => Get<Button>(frm, "btn_Ok").PerformClick()));
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal("招行卡A|尾号8|银行_招商|1|1|0", Scalar("select 名称||'|'||备注||'|'||图片||'|'||是否付款方式||'|'||是否收款方式||'|'||是否快递 from 资产分类"));

            frm = new FrmD_InputZiChan { _strOperatorType = "新增", _strZiChanType = "其它" };
            frm.Show();
            Type(Get<TextBox>(frm, "txt_名称"), "快递代收");
            Get<CheckBox>(frm, "cb_快递").Checked = true;
            Get<Button>(frm, "btn_Ok").PerformClick();

            o_Finance_ZiChan o = db_Common.SelectOne<o_Finance_ZiChan>("资产分类", "名称='快递代收'");
            Assert.Equal("|0|0|1", o.图片 + "|" + o.是否付款方式 + "|" + o.是否收款方式 + "|" + o.是否快递);
            frm = new FrmD_InputZiChan { _strOperatorType = "修改", _strZiChanType = "其它", _oFinance_ZiChan = o };
            frm.Show();
            Get<TextBox>(frm, "txt_名称").Text = "快递到付";
            Get<CheckBox>(frm, "cb_快递").Checked = false;
            Get<Button>(frm, "btn_Ok").PerformClick();
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal("快递到付|0", Scalar("select 名称||'|'||是否快递 from 资产分类 where 资产分类ID=" + o.资产分类ID));
        });
        #endregion

        #region 3 库存序列号
        [Fact]
        public void 序列号_修改备注() => Ui(() =>
        {
            Sql("insert into NowLib_Serial values ('SN001',1,'')");
            FrmD_rec_NowLib_serial frm = new FrmD_rec_NowLib_serial { str_序列号 = "SN001", str_备注 = "" };
            frm.Show();
            Type(Get<TextBox>(frm, "txt_备注"), "返修过");
            Get<Button>(frm, "btn_Ok").PerformClick();
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal("返修过", Scalar("select 备注 from NowLib_Serial where 序列号='SN001'"));

            frm = new FrmD_rec_NowLib_serial { str_序列号 = "", str_备注 = "x" };
            frm.Show();
            Assert.Equal(new[] { "请输入序列号！" }, 执行(() => Get<Button>(frm, "btn_Ok").PerformClick()));
            Assert.Equal(DialogResult.None, frm.DialogResult);
        });
        #endregion

        #region 4 MagicQuery
        /// <summary>表格: 仓库名称(文本)、门店ID(整数), 数据取自帐套; MagicQuery 在表格上方</summary>
        static (Form, DataGridView, MagicQuery) 查询窗()
        {
            Sql("insert into 仓库 (仓库名称,门店ID) values ('主仓',1),('副仓',2),('外仓',3)");
            DataGridView dgv = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false };
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "col名称", HeaderText = "名称", DataPropertyName = "仓库名称", ValueType = typeof(string) });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "col门店", HeaderText = "门店", DataPropertyName = "门店ID", ValueType = typeof(int) });
            dgv.DataSource = db_Common.Query("select 仓库名称, 门店ID from 仓库").Tables[0];
            MagicQuery mq = new MagicQuery { Dock = DockStyle.Top };
            Form form = new Form { Width = 500, Height = 400 };
            form.Controls.Add(dgv);
            form.Controls.Add(mq);
            mq.dgv_Using = dgv;
            mq.refresh_Dgv所有列();
            form.Show();
            return (form, dgv, mq);
        }

        static Action<Form> 填条件(string 符号, string 值)
        {
            return f =>
            {
                Frm_添加条件 dlg = (Frm_添加条件)f;
                if (符号 != null) dlg.cb_符号.Text = 符号;
                if (值 != null) dlg.txt_条件值.Text = 值;
                Get<Button>(dlg, "btn_Ok").PerformClick();
            };
        }

        static void 右键(DataGridView dgv, int row, int col, MagicQuery mq, string 菜单)
        {
            dgv.CurrentCell = dgv.Rows[row].Cells[col];
            Call(dgv, "OnCellMouseDown", new DataGridViewCellMouseEventArgs(col, row, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
            Get<ToolStripMenuItem>(mq, 菜单).PerformClick();
        }

        static long 行数(string where) { return (long)Scalar("select count(*) from 仓库 where " + where); }

        [Fact]
        public void MagicQuery_菜单右键或者和删除() => Ui(() =>
        {
            var (form, dgv, mq) = 查询窗();
            int 高 = mq.Height;
            int 事件 = 0;
            mq.MagicQuery查询事件 += () => 事件++;
            ContextMenuStrip menu = Get<ContextMenuStrip>(mq, "menu_增加条件");
            Assert.Equal(new[] { "查询 名称", "查询 门店", "", "或者" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));

            string 右键符号 = null;
            执行(() => menu.Items[1].PerformClick(), 填条件(">=", "3"));
            menu.Items[3].PerformClick();
            执行(() => 右键(dgv, 0, 0, mq, "本列查询等于"), f => { 右键符号 = ((Frm_添加条件)f).cb_符号.Text; 填条件(null, null)(f); });
            Assert.Equal("=", 右键符号);
            Assert.Equal("(1=1 and 门店ID >= 3 or 仓库名称 = '主仓')", mq.getWhere());
            Assert.Equal(2L, 行数(mq.getWhere()));
            Assert.Equal("(1=1)", mq.getHaving());

            MagicCond 门店条件 = mq.Panel_Conds.Controls.Cast<MagicCond>().Last();
            Call(门店条件.lb_列名, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal("(1=1 and 仓库名称 = '主仓')", mq.getWhere());
            Assert.Equal(1L, 行数(mq.getWhere()));
            Assert.Equal(高, mq.Height); // 删条件不缩到原来的高度以下
            Assert.Equal(3, 事件);
            form.Close();
        });

        [Fact]
        public void MagicQuery_先或者_开头_千分位和日期() => Ui(() =>
        {
            var (form, dgv, mq) = 查询窗();
            ContextMenuStrip menu = Get<ContextMenuStrip>(mq, "menu_增加条件");
            menu.Items[3].PerformClick();
            执行(() => 右键(dgv, 1, 0, mq, "本列查询开头"), 填条件(null, "副"));
            Assert.Equal("(1=1 and 仓库名称 like '副%')", mq.getWhere());
            Assert.Equal(1L, 行数(mq.getWhere()));

            MagicCond cond = new MagicCond { columnMsg = new columnMsg { db_name = "门店ID", other_name = "", data_Type = typeof(decimal) } };
            cond.txt_条件值.Text = "1,000";
            cond.cb_符号.Text = "<";
            mq.Panel_Conds.Controls.Add(cond);
            cond.BringToFront();
            cond = new MagicCond { columnMsg = new columnMsg { db_name = "date('2024-05-02')", other_name = "", data_Type = typeof(DateTime), format = "g" } };
            cond.txt_条件值.Text = "2024-05-01";
            cond.cb_符号.Text = ">";
            mq.Panel_Conds.Controls.Add(cond);
            cond.BringToFront();
            Assert.Equal("(1=1 and 仓库名称 like '副%' and 门店ID < 1000 and date('2024-05-02') > '2024-05-01')", mq.getWhere());
            Assert.Equal(1L, 行数(mq.getWhere()));

            // 右键查询按年月日显示的日期列: 条件值取数字日期
            DataTable dt = (DataTable)dgv.DataSource;
            dt.Columns.Add("入库", typeof(DateTime));
            foreach (DataRow r in dt.Rows) r["入库"] = new DateTime(2024, 5, 2, 14, 30, 0);
            dgv.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "入库", DataPropertyName = "入库", ValueType = typeof(DateTime), ToolTipText = "date('2024-05-02')" });
            dgv.Columns[2].DefaultCellStyle.Format = "yyyy年MM月dd日";
            执行(() => 右键(dgv, 0, 2, mq, "本列查询大于等于"), 填条件(null, null), f => f.DialogResult = DialogResult.Cancel);
            Assert.EndsWith(" and date('2024-05-02') >= '2024-05-02')", mq.getWhere());
            form.Close();
        });
        #endregion

        #region 6 工资
        [Fact]
        public void 工资_核算保存和公式检查() => Ui(() =>
        {
            string 入职 = DateTime.Today.AddYears(-10).ToString("yyyy-MM-dd"), 生日 = DateTime.Today.AddYears(-30).AddDays(1).ToString("yyyy-MM-dd");
            Sql("insert into 员工 (员工ID,姓名,工资帐套ID,出生日期,入职日期,基本工资) values (1,'张三',1,'" + 生日 + "','" + 入职 + "',3000),(2,'李四',1,'','',2000),(3,'王五',2,'','',9)");
            Sql("insert into SalaryGroup_Items (工资帐套ID,工资项目,项目类型,计算公式) values (1,'基本','核算','[基本工资]'),(1,'工龄补贴','计算','[工龄]*50'),"
                + "(1,'应发','计算','[基本]+[工龄补贴]'),(2,'应发','计算','[基本]'),(2,'基本','核算','[基本工资]')");
            Assert.Equal("", Common_工资.计算并保存_工资项(1, 2024, 5, false));
            Assert.Equal("", Common_工资.计算并保存_工资项(1, 2024, 5, false));
            Assert.Equal("29|10", Scalar("select 年龄||'|'||工龄 from 员工 where 员工ID=1"));
            Assert.Equal("3500.0,2000.0", Scalar("select group_concat(金额) from (select 金额 from 工资明细 where 工资项目='应发' and 工资年=2024 and 工资月=5 order by 员工ID)"));
            Assert.Equal(6L, Scalar("select count(*) from 工资明细"));

            Assert.Equal("", Common_工资.check_计算公式("([基本]+[工龄])*1.5", 1));
            Assert.StartsWith("计算公式有误", Common_工资.check_计算公式("[基本]*", 1));
            Assert.Equal("奖金", Common_工资.get_无效计算项("[奖金]+[基本]", 1));
            Assert.Equal("", Common_工资.check_工资帐套顺序("1"));
            Assert.Equal("应发中引用的某计算项过多或有缺失: 基本 \r\n请检查计算公式", Common_工资.check_工资帐套顺序("2"));
        });

        [Fact]
        public void 工资_无效项和除数为零() => Ui(() =>
        {
            Sql("insert into 员工 (员工ID,姓名,工资帐套ID,基本工资) values (1,'张三',1,3000)");
            Sql("insert into SalaryGroup_Items (工资帐套ID,工资项目,项目类型,计算公式) values (1,'日薪','计算','[基本工资]/[工龄]')");
            Assert.Equal("没有查到相关帐套", Common_工资.计算并保存_工资项(9, 2024, 5, false));
            Assert.Contains("除数为零", Common_工资.计算并保存_工资项(1, 2024, 5, false));
            Assert.Equal("", Common_工资.计算并保存_工资项(1, 2024, 5, true));
            Assert.Equal("0.0", Scalar("select 金额||'' from 工资明细"));
            Sql("update SalaryGroup_Items set 计算公式='[奖金]'");
            Assert.Contains("无效计算项: 奖金", Common_工资.计算并保存_工资项(1, 2024, 5, true));
        });
        #endregion

        #region 7 授权
        [Fact]
        public void 授权检查拒绝_真实时间不早于现在() => Ui(() =>
        {
            Assert.False(testSomething.dai_ma_right());
            testSomething.uuu = "MTIzNDU2Nzg5MDEyMzQ1Ng==";
            testSomething.rrr = testSomething.uuu;
            Assert.False(testSomething.dai_ma_right());
            DateTime before = DateTime.Now;
            DateTime now = testSomething.getNow_RRQQ();
            Assert.InRange(now, before, DateTime.Now);
        });
        #endregion
    }
}
