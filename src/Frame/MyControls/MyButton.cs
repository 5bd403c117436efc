using System;
using System.Drawing;
using System.Windows.Forms;

namespace Frame.MyControls
{
    /// <summary>
    /// 带颜色的按钮: 点击时调用 labelClickHanderl
    /// </summary>
    public class MyButton : Button
    {
        public Color ButtonColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public string ButtonText
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// 鼠标在上面时的颜色
        /// </summary>
        public Color GlowColor { get; set; }
        /// <summary>
        /// 圆角
        /// </summary>
        public bool isRoule { get; set; }
        public bool isClickRoule { get; set; }
        /// <summary>
        /// 点击按钮时调用
        /// </summary>
        public EventHandler labelClickHanderl;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (labelClickHanderl != null) labelClickHanderl(this, e);
        }
    }
}
