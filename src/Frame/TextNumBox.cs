using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 可限制输入字符的文本框: 整数、小数(DecimalPlaces 位, AllowNegative 时可为负)、数字和字母、任意文本
    /// </summary>
    public class TextNumBox : DevComponents.DotNetBar.Controls.TextBoxX
    {
        /// <summary>
        /// 输入类型; 各窗体的设计器用不同的名字称呼同一种类型
        /// </summary>
        public enum enumInputType
        {
            String = 0, stringType = 0, NO = 0, Char = 0, Const = 0, 字符 = 0, Frame默认类型 = 0,
            Int = 1, 整数类型 = 1, 整数输入 = 1,
            Decimal = 2, decimalType = 2, Money = 2, 小数 = 2, 数字 = 2
        }

        /// <summary>
        /// 字符输入控制
        /// </summary>
        public enum enum_字符输入控制
        {
            NO = 0, 不控制 = 0, 不限制 = 0, 全部 = 0,
            不允许输入单引号或双引号 = 1, 限制 = 1,
            只允许输入数字 = 2, 数字 = 2, 数字限制 = 2,
            数字和字母 = 3
        }

        #region 属性
        [DefaultValue(enumInputType.String)]
        public enumInputType InputType { get; set; }

        /// <summary>
        /// 字符输入控制; Input、InputCharControl、Input_字符输入控制、TextVilid 是同一个设置
        /// </summary>
        [DefaultValue(enum_字符输入控制.NO)]
        public enum_字符输入控制 Input { get; set; }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public enum_字符输入控制 InputCharControl { get { return Input; } set { Input = value; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public enum_字符输入控制 Input_字符输入控制 { get { return Input; } set { Input = value; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public enum_字符输入控制 TextVilid { get { return Input; } set { Input = value; } }

        /// <summary>
        /// 数字输入框(本框), 其 deci_Value 为输入的数
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TextNumBox txt_Number { get { return this; } }
        /// <summary>
        /// 输入的数, 不是数字时为 0
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal deci_Value { get { return DataType.decimal_from_obj(Text); } }

        /// <summary>
        /// 小数位数
        /// </summary>
        public int DecimalPlaces { get; set; } = 2;
        /// <summary>
        /// 是否允许负数
        /// </summary>
        public bool AllowNegative { get; set; }
        /// <summary>
        /// 最多字符数, 同 MaxLength
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int LimitText { get { return MaxLength; } set { MaxLength = value; } }
        public bool AllowEmpty { get; set; } = true;
        public bool AllowPaste { get; set; } = true;
        /// <summary>
        /// 获得焦点时全选
        /// </summary>
        public bool AutoSelectAll { get; set; }
        /// <summary>
        /// 回车、上、下键移动焦点
        /// </summary>
        public bool allowEnter { get; set; }
        public bool allowUp { get; set; }
        public bool allowDown { get; set; }
        #endregion

        /// <summary>
        /// 按输入类型判断字符能否输入
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar)) return;
            e.Handled = !is允许输入(e.KeyChar);
        }

        private bool is允许输入(char c)
        {
            string s_新文本 = Text.Substring(0, SelectionStart) + c + Text.Substring(SelectionStart + SelectionLength);
            switch (InputType)
            {
                case enumInputType.Int:
                    return char.IsDigit(c) || (c == '-' && AllowNegative && s_新文本.IndexOf('-') == 0 && s_新文本.LastIndexOf('-') == 0);
                case enumInputType.Decimal:
                    if (c == '-')
                        return AllowNegative && s_新文本.IndexOf('-') == 0 && s_新文本.LastIndexOf('-') == 0;
                    if (c == '.')
                        return DecimalPlaces > 0 && s_新文本.IndexOf('.') == s_新文本.LastIndexOf('.');
                    if (!char.IsDigit(c)) return false;
                    int i_点 = s_新文本.IndexOf('.');
                    return i_点 < 0 || s_新文本.Length - i_点 - 1 <= DecimalPlaces;
            }
            switch (Input)
            {
                case enum_字符输入控制.不允许输入单引号或双引号: return c != '\'' && c != '"';
                case enum_字符输入控制.只允许输入数字: return char.IsDigit(c);
                case enum_字符输入控制.数字和字母: return c < 128 && char.IsLetterOrDigit(c);
            }
            return true;
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (AutoSelectAll) SelectAll();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || FindForm() == null) return;
            if ((e.KeyCode == Keys.Enter && allowEnter) || (e.KeyCode == Keys.Down && allowDown && !Multiline))
                FindForm().SelectNextControl(this, true, true, true, true);
            else if (e.KeyCode == Keys.Up && allowUp && !Multiline)
                FindForm().SelectNextControl(this, false, true, true, true);
        }
    }
}
