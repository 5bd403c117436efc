using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxgrdesLib;
using Frame;
using grproLib;
using Xunit;
using static Common.Tests.UiTestUtil;

namespace Common.Tests
{
    /// <summary>
    /// 报表设计器 FrmI_EditReport 和报表文件管理 Frm_EditReport
    /// </summary>
    public class EditReportTests : DbTest
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "editreport-" + Guid.NewGuid().ToString("N"));
        private readonly string oldReportPath = global_Set.ReportPath;

        public EditReportTests() { Directory.CreateDirectory(dir); }

        /// <summary>Mono 的文件对话框记着上次的文件夹(~/.mono/mwf_config); 那个文件夹已删时对话框打不开, 所以先清掉这份记录</summary>
        static EditReportTests()
        {
            File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono", "mwf_config"));
        }

        public override void Dispose()
        {
            global_Set.ReportPath = oldReportPath;
            Directory.Delete(dir, true);
            base.Dispose();
        }

        /// <summary>在下一个文件对话框(Mono 的 FileDialog)里填文件名并确定</summary>
        static void ChooseFile(string path)
        {
            OnForm<Form>(f =>
            {
                object dlg = Get<object>(f, "owner");
                Get<ComboBox>(dlg, "fileNameComboBox").Text = path;
                Get<Button>(dlg, "openSaveButton").PerformClick();
            }, "DialogForm");
        }

        [Fact]
        public void 设计器_新建_打开_插入_编辑格式_报表菜单_保存_另存_关闭时问() => Ui(() =>
        {
            string file = Path.Combine(dir, "样本.grf");
            File.WriteAllText(file, "Title=样本\nControl=1|打印机名称|2|0.5|4|0.6|旧\n");
            var frm = new FrmI_EditReport();
            frm.Show();
            var designer = Get<AxGRDesigner>(frm, "axGRDesigner");
            GridppReport report = designer.Report;
            Get<ToolStripMenuItem>(frm, "newMenuItem").PerformClick();
            Assert.Equal("报表设计器", frm.Text);
            ChooseFile(file);
            Get<ToolStripMenuItem>(frm, "openMenuItem").PerformClick();
            Assert.Equal("样本", report.Title);
            Assert.Equal(file, frm.Text);

            // 插入静态框, 全选, 按左对齐(以第一个框为准), 撤销, 重复
            Get<ToolStripMenuItem>(frm, "StaticBoxMenuItem").PerformClick();
            Assert.Equal(new[] { 2.0, 0.5 }, report.Controls.Select(c => c.Left));
            Get<ToolStripMenuItem>(frm, "selectAllMenuItem").PerformClick();
            Get<ToolStripMenuItem>(frm, "alignLeftMenuItem").PerformClick();
            Assert.Equal(new[] { 2.0, 2.0 }, report.Controls.Select(c => c.Left));
            Get<ToolStripMenuItem>(frm, "cancelMenuItem").PerformClick();
            Assert.Equal(0.5, designer.Report.Controls[1].Left);
            Get<ToolStripMenuItem>(frm, "repeatMenuItem").PerformClick();
            Assert.Equal(2.0, designer.Report.Controls[1].Left);

            // 数据库查询对话框里写查询, 生成字段, 生成列
            OnForm<GRCollectionDialog>(d => { ((DataTable)d.grid.DataSource).Rows[0][0] = "select a.货码, 单价*2 as 金额 from t a"; d.btn_Ok.PerformClick(); });
            Get<ToolStripMenuItem>(frm, "databaseQueryMenuItem").PerformClick();
            Get<ToolStripMenuItem>(frm, "buildFieldMenuItem").PerformClick();
            Get<ToolStripMenuItem>(frm, "buildColumnMenuItem").PerformClick();
            Assert.Equal(new[] { "货码", "金额" }, designer.Report.DetailGrid.Columns.Cast<IGRColumn>().Select(c => c.Name));

            // 参数集合里给参数一个值; 撤销、重复后值还在
            OnForm<GRCollectionDialog>(d => { ((DataTable)d.grid.DataSource).Rows.Add("P_Date", "2026-12"); d.btn_Ok.PerformClick(); });
            Get<ToolStripMenuItem>(frm, "parameterCollectionMenuItem").PerformClick();
            Get<ToolStripMenuItem>(frm, "cancelMenuItem").PerformClick();
            Get<ToolStripMenuItem>(frm, "repeatMenuItem").PerformClick();
            Assert.Equal("2026-12", designer.Report.ParameterByName("P_Date").AsString);

            // 查看: 工具条、浏览窗口靠右
            Get<ToolStripMenuItem>(frm, "toolbarMenuItem").PerformClick();
            Get<ToolStripMenuItem>(frm, "layoutWindowRightMenuItem").PerformClick();
            Assert.False(designer.ShowToolbar);
            Assert.False(designer.ExplorerAtLeft);

            // 打印机设置: 选中的打印机(此机没装打印机时为空)写进"打印机名称"静态框
            string printer = null;
            OnForm<Form>(f =>
            {
                var dlg = Get<PrintDialog>(f, "owner");
                Get<Button>(dlg, "accept_button").PerformClick();
                printer = dlg.PrinterSettings.PrinterName;
            }, "DialogForm");
            Get<ToolStripMenuItem>(frm, "打印机设置ToolStripMenuItem").PerformClick();
            Assert.Equal(printer, designer.Report.ControlByName(GRConstant.s_StaticBoxName).Text);
            Assert.NotEqual("旧", printer);

            // 保存到原文件, 另存为新文件
            Get<ToolStripMenuItem>(frm, "saveMenuItem").PerformClick();
            string saved = File.ReadAllText(file);
            Assert.Contains("QuerySQL=select a.货码, 单价*2 as 金额 from t a", saved);
            Assert.Contains("Control=1|StaticBox1|2|1.35|3|0.6|StaticBox1", saved);
            Assert.Contains("Control=1|打印机名称|2|0.5|4|0.6|" + printer + "\n", saved);
            Assert.Contains("Parameter=P_Date|2026-12\n", saved);
            string other = Path.Combine(dir, "另存.grf");
            ChooseFile(other);
            Get<ToolStripMenuItem>(frm, "anotherSaveMenuItem").PerformClick();
            Assert.Equal(saved, File.ReadAllText(other));
            Assert.Equal(other, frm.currentReportFullPath);
            ChooseFile(file);
            Get<ToolStripMenuItem>(frm, "openMenuItem").PerformClick();
            Assert.Equal("2026-12", designer.Report.ParameterByName("P_Date").AsString);

            // 关闭时问是否保存: 取消则不关
            Answer = DialogResult.Cancel;
            frm.Close();
            Assert.Equal("当前报表未保存，是否保存？", Messages.Last());
            Assert.True(frm.Visible);
            // 新建的报表: 答"是"而另存对话框取消, 也不关
            Get<ToolStripMenuItem>(frm, "newMenuItem").PerformClick();
            Answer = DialogResult.Yes;
            OnForm<Form>(f => Get<Button>(Get<object>(f, "owner"), "cancelButton").PerformClick(), "DialogForm");
            frm.Close();
            Assert.True(frm.Visible);
        });

        [Fact]
        public void 报表管理_列表_未选_恢复默认_编辑_上传_下载() => Ui(() =>
        {
            global_Set.ReportPath = dir;
            Directory.CreateDirectory(Path.Combine(dir, "default", "后加CDZ"));
            File.Copy(Path.Combine(oldReportPath, "default", "后加CDZ", "发控.rdlc"), Path.Combine(dir, "default", "后加CDZ", "发控.rdlc"));
            string file = Path.Combine(dir, "后加CDZ", "发控.rdlc");
            var frm = new Frm_EditReport();
            frm.Show();
            var list = Get<ListBox>(frm, "list_报表显示名称");
            Assert.Equal(19, list.Items.Count);
            Get<Button>(frm, "btn_编辑报表").PerformClick();
            Assert.Equal("请选择报表", Messages.Last());

            list.SelectedItem = "后加CDZ/发控";
            Get<Button>(frm, "btn_恢复报表").PerformClick();
            Assert.Equal("恢复默认报表成功！", Messages.Last());
            Assert.Contains("Title=后加CDZ/发控", File.ReadAllText(file));

            // 编辑: 设计器打开这个文件
            string opened = null;
            OnForm<FrmI_EditReport>(d => { opened = d.currentReportFullPath + " " + d.Text; d.Close(); });
            Get<Button>(frm, "btn_编辑报表").PerformClick();
            Assert.Equal(file + " 编辑报表 - 后加CDZ/发控", opened);

            // 上传到帐套, 本地改坏后下载回来
            byte[] bytes = File.ReadAllBytes(file);
            Get<Button>(frm, "btn_上传报表").PerformClick();
            Assert.Equal("报表上传成功！", Messages.Last());
            Assert.Equal(1L, Scalar("select count(*) from 文件 where 关联类型='报表' and 文件名称='后加CDZ/发控.rdlc'"));
            File.WriteAllText(file, "改过");
            Get<Button>(frm, "btn_下载报表").PerformClick();
            Assert.Equal("下载报表成功！", Messages.Last());
            Assert.Equal(bytes, File.ReadAllBytes(file));
        });
    }
}
