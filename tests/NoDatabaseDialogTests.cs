using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static Common.Tests.UiTestUtil;

namespace Common.Tests
{
    /// <summary>不用数据库的对话框和控件</summary>
    public class NoDatabaseDialogTests
    {
        [Fact]
        public void EditTiaoMa_adds_rejects_and_deletes_codes() => Ui(() =>
        {
            var f = new FrmD_EditTiaoMa();
            f.txt_Hide.Text = "A1";
            f.Show();
            var code = Get<TextBox>(f, "txt_条码");
            foreach (string s in new[] { "B2", "A1", ",C" }) // 新增, 重复, 含逗号
            {
                code.Text = s;
                Get<Button>(f, "btn_新增").PerformClick();
            }
            Assert.Equal(new[] { "要素设备标识符重复", "要素设备标识符不能包含逗号" }, Messages);
            Assert.Equal(",A1,B2,", f.txt_Hide.Text);
            Get<ListBox>(f, "lst_Main").SelectedIndex = 0;
            Get<Button>(f, "btn_删除").PerformClick();
            Assert.Equal(",B2,", f.txt_Hide.Text);
        });

        [Fact]
        public void InputSerial_adds_single_and_range_deletes_one_and_all() => Ui(() =>
        {
            var f = new FrmD_InputSerial();
            f.Show();
            var single = Get<TextBox>(f, "txt_单个序列号");
            Type(single, "X9\r");
            Get<Button>(f, "btn_批量删除").PerformClick(); // 清空全部行, 确认
            Type(single, "X-1\r"); // '-' 输不进
            Type(single, "X1\r");
            Type(Get<TextBox>(f, "txt_序列号始"), "SN08\r");
            Type(Get<TextBox>(f, "txt_序列号末"), "SN10\r");
            Get<TextBox>(f, "txt_序列号始").Text = Get<TextBox>(f, "txt_序列号末").Text = "A5"; // 始 = 末: 只加一个
            Get<Button>(f, "btn_批量添加").PerformClick();
            var dgv = Get<DataGridView>(f, "dgv_Main");
            Assert.Equal("SN09", dgv.Rows[2].Cells["序列号"].Value);
            dgv.CurrentCell = dgv.Rows[2].Cells["btn_删除"];
            Call(dgv, "OnCellMouseUp", new DataGridViewCellMouseEventArgs(1, 2, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            f.btn_Ok.PerformClick();
            Assert.Equal(",A5,SN10,SN08,X1,", f._str_序列号s);
            Assert.Equal(new[] { "确定要清除选中的行吗?", "序列号出现重复无法添加！" }, Messages);
        });

        [Fact]
        public void InputSerial_text_mode_takes_one_serial_a_line() => Ui(() =>
        {
            var f = new FrmD_InputSerial();
            f.Show();
            Get<RadioButton>(f, "rb_文本模式").Checked = true;
            Get<TextBox>(f, "list_序列号").Text = "A\n \nB\nA";
            Assert.Equal("数量3个", Get<Label>(f, "lb_数量文本").Text);
            f.btn_Ok.PerformClick();
            Assert.Equal(",A,B,", f._str_序列号s);
            Assert.Equal(DialogResult.OK, f.DialogResult);
        });

        [Fact]
        public void ChooseDays_returns_the_selected_range() => Ui(() =>
        {
            var f = new FrmD_ChooseDays();
            f.Show();
            var cal = f.monthCalendarAdv_日期;
            cal.SelectionStart = new DateTime(2024, 3, 4);
            cal.SelectionEnd = new DateTime(2024, 3, 8);
            Get<DateRangeEventHandler>(cal, "DateSelected")(cal, new DateRangeEventArgs(cal.SelectionStart, cal.SelectionEnd));
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(new DateTime(2024, 3, 4), f._dtFrom);
            Assert.Equal(new DateTime(2024, 3, 8), f._dtTo);
        });

        [Fact]
        public void CommonDialog_ShowMsg_shows_then_fades_out() => Ui(() =>
        {
            var f = new FrmD_CommonDialog();
            f.ShowMsg("保存成功");
            Assert.True(f.Visible);
            Assert.Equal("保存成功", Get<Label>(f, "lb_Msg").Text);
            Assert.True(WaitUntil(() => !f.Visible));
            Assert.Equal("", Get<Label>(f, "lb_Msg").Text);
        });

        [Fact]
        public void 购买促销数量_refuses_0_and_takes_3() => Ui(() =>
        {
            var f = new FrmD_购买促销数量();
            f.Show();
            var txt = Get<TextBox>(f, "txt_购买促销数量");
            Assert.Equal("1", txt.Text);
            txt.SelectAll();
            Type(txt, "0\r"); // 回车即确定
            Assert.Equal(new[] { "购买促销数量不能小于1" }, Messages);
            Assert.Equal(DialogResult.None, f.DialogResult);
            txt.SelectAll();
            Type(txt, "3\r");
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(3, f._int_购买促销数量);
        });

        [Fact]
        public void 整单提示_shows_table_and_message_as_notice_or_question() => Ui(() =>
        {
            var dt = new DataTable();
            dt.Columns.Add("商品");
            dt.Columns.Add("金额", typeof(decimal));
            dt.Rows.Add("苹果", 12.5m);
            foreach (bool ask in new[] { false, true })
            {
                var f = new FrmD_整单提示 { _dt = dt, _str_提示 = "库存不足", _is_询问 = ask };
                f.Show();
                var dgv = Get<DataGridView>(f, "dgv_Main");
                Assert.Equal("库存不足", Get<Label>(f, "lb_提示").Text);
                Assert.Equal("苹果", dgv.Rows[0].Cells[0].Value);
                Assert.Equal("n2", dgv.Columns[1].DefaultCellStyle.Format);
                Assert.Equal(ask, f.btn_Cancel.Visible);
            }
        });

        [Fact]
        public void 提示选择_shows_message_detail_and_ok_caption() => Ui(() =>
        {
            var f = new FrmD_提示选择 { _strInfo = "单据已审核", _str详细信息 = "单号 001", _btnOk_text = "继续" };
            f.Show();
            Assert.Equal("单据已审核", Get<Label>(f, "lb_Msg").Text);
            Assert.Equal("单号 001", Get<Label>(f, "lb_详细信息").Text);
            Assert.Equal("继续", f.btn_Ok.Text);
        });

        [Fact]
        public void InputEmployee_名称重复_returns_the_chosen_way() => Ui(() =>
        {
            var f = new FrmD_InputEmployee_名称重复();
            f.Show();
            Get<RadioButton>(f, "rb_仅处理本月").Checked = true;
            f.btn_Ok.PerformClick();
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal("修改数据库及本月票据名称", f.str_票名称处理方式);
        });

        [Fact]
        public void 添加条件_checks_operator_and_decimal_value() => Ui(() =>
        {
            var f = new Frm_添加条件 { DataType = typeof(decimal) };
            f.Show();
            Type(f.txt_条件值, "-x"); // 字母输不进, "-" 不是数
            f.btn_Ok.PerformClick();
            f.cb_符号.SelectedIndex = 1;
            f.btn_Ok.PerformClick();
            Assert.Equal(new[] { "没有选择符号！", "条件值格式错误！" }, Messages);
            Assert.Equal(DialogResult.None, f.DialogResult);
            Type(f.txt_条件值, "12.5");
            f.btn_Ok.PerformClick();
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal("-12.5", f.txt_条件值.Text);
            Assert.Equal(">", f.cb_符号.Text);
        });

        [Theory]
        [InlineData("", "2010-01-31", true)]
        [InlineData("", "2010/01/31", false)]
        [InlineData("yyyy-mm-dd hh:mm:ss", "2010-01-31 12:30:00", true)]
        [InlineData("yyyy-mm-dd hh:mm:ss", "2010-01-31", false)]
        public void 添加条件_checks_date_values_by_format(string format, string value, bool ok) => Ui(() =>
        {
            var f = new Frm_添加条件 { DataType = typeof(DateTime), format = format };
            f.Show();
            f.cb_符号.SelectedIndex = 0;
            f.txt_条件值.Text = value;
            f.btn_Ok.PerformClick();
            Assert.Equal(ok, f.DialogResult == DialogResult.OK);
        });

        [Fact]
        public void MyCountBar_adds_selects_and_removes_items() => Ui(() =>
        {
            var bar = new MyCountBar();
            var form = new Form();
            form.Controls.Add(bar);
            form.Show();
            string changed = "";
            bar.SelectedItemChanged += lb => changed += lb.Text;
            bar.AddItem(Color.Red, "A", 30, 1);
            bar.AddItem(Color.Blue, "B", 20, 2);
            Get<Button>(bar, "btn_Left").PerformClick();
            Assert.Equal(1, bar.Lb_Cur.Tag);
            Get<Button>(bar, "btn_Right").PerformClick();
            bar.RemoveItem();
            Assert.Equal("ABABA", changed);
            var panel = Get<TableLayoutPanel>(bar, "panel_Main");
            Assert.Equal(0.7f, panel.ColumnStyles[1].Width, 3);
            Assert.Equal(1, panel.GetColumn(Get<Label>(bar, "lb_Remain")));
            bar.AddItem(Color.Green, "C", 80, 3); // 30 + 80 超过总值
            bar.AddItem(Color.Green, "D", 10, 4);
            bar.RemoveItem();
            Assert.Equal(0f, panel.ColumnStyles[2].Width);
            Get<Button>(bar, "btn_Left").PerformClick();
            bar.RemoveItem(); // 第一项, 不用保留项: 选中其后的 C
            Assert.Equal(3, bar.Lb_Cur.Tag);
            Assert.Equal("ABABACDCAC", changed);
            bar.RemoveAllItem();
            Assert.Null(bar.Lb_Cur);
            Assert.Single(panel.Controls);
        });

        [Fact]
        public void MyDateTimeInput_shows_date_and_picker_on_hover() => Ui(() =>
        {
            var input = new MyDateTimeInput();
            var form = new Form();
            form.Controls.Add(input);
            form.Show();
            input.setDateTime(new DateTime(2024, 3, 5));
            var label = Get<Control>(input, "txt_日期");
            var picker = Get<DevComponents.Editors.DateTimeAdv.DateTimeInput>(input, "dtp_日期");
            Assert.Equal("2024年03月05日", label.Text);
            Assert.False(picker.Visible);
            Call(label, "OnMouseEnter", EventArgs.Empty);
            Assert.True(picker.Visible);
            Call(picker, "OnMouseLeave", EventArgs.Empty);
            Assert.False(picker.Visible);
            picker.Value = new DateTime(2024, 4, 1);
            Assert.Equal("2024年04月01日", label.Text);
            Assert.Equal(new DateTime(2024, 4, 1), input.getDateTime());
        });

        [Fact]
        public void LPTControl_writes_string_and_bytes_to_the_port_file()
        {
            string path = Path.GetTempFileName();
            var lpt = new LPTControl();
            Assert.Equal("请先打开打印机！", Assert.Throws<Exception>(() => lpt.Write("x")).Message);
            Assert.False(lpt.Open(path + ".none"));
            Assert.True(lpt.Open(path));
            Assert.True(lpt.isUsed(path));
            Assert.True(lpt.Write("AB"));
            Assert.True(lpt.Write(new byte[] { 1, 2 }));
            Assert.True(lpt.Close());
            Assert.False(lpt.isUsed(path));
            Assert.Equal(new byte[] { 65, 66, 1, 2 }, File.ReadAllBytes(path));
            File.Delete(path);
        }
    }
}
