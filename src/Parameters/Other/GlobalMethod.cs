using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Parameters.Other
{
    /// <summary>
    /// 公用方法: 提示文字表、提示框、图片缩放
    /// </summary>
    public static class GlobalMethod
    {
        #region 提示文字
        private static readonly Dictionary<int, string> dict_文字 = new Dictionary<int, string>
        {
            { 462, "修改" },
            { 640, "新增" },
            { 2086, "单位" },
            { 12004, "多单位ID" },
            { 12030, "是否基本单位" },
            { 14230, "售价: 按此单位卖出的零售价。\r\n参考售价1～3: 批发价、指导价、VIP价, 开单时可选用。\r\n最低限价: 开单时卖价不能低于它; 普通限价: 低于它时提示。\r\n默认进价: 按此单位进货的价格。" },
            { 15988, "第1行为基本单位(最小单位), 换算倍数固定为1。\r\n其他单位的换算倍数 = 一个该单位合多少个基本单位, 如 1箱=24瓶 时箱的换算倍数为24。\r\n每个单位可有自己的条码和售价; 商品已使用过后基本单位不能改名。" },
            { 16222, "保存商品图片失败!" },
            { 16238, "图片文件(*.jpg;*.jpeg;*.gif;*.png;*.bmp)|*.jpg;*.jpeg;*.gif;*.png;*.bmp|所有文件(*.*)|*.*" },
            { 16312, "选择商品图片" },
            { 16348, "gif" },
            { 16358, "jpg" },
            { 16368, "png" },
            { 16378, "bmp" },
            { 16398, "确定删除该商品的图片吗?" },
            { 16422, "提示" },
            { 16434, "该商品没有图片" },
            { 16462, "删除商品图片失败!" },
            { 16492, "基本单位不能删除!" },
            { 16518, "商品ID=" },
            { 16532, " order by 是否基本单位 desc, ID" },
            { 16592, "商品单位数据有误: 没有基本单位!" },
        };

        /// <summary>
        /// 按编号取提示文字
        /// </summary>
        public static string GetMessage(int n)
        {
            return dict_文字[n];
        }
        #endregion

        #region 提示框
        public static DialogResult DialogResultBox(string text)
        {
            return MessageBox.Show(text, "提示");
        }

        public static DialogResult DialogResultBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
        #endregion

        /// <summary>
        /// 按比例缩小图片, 使长边不超过 i_最大边长
        /// </summary>
        public static Image SetImageSize(Image img, int i_最大边长)
        {
            double scale = Math.Min(1.0, (double)i_最大边长 / Math.Max(img.Width, img.Height));
            Bitmap bmp = new Bitmap(Math.Max(1, (int)(img.Width * scale)), Math.Max(1, (int)(img.Height * scale)));
            using (Graphics g = Graphics.FromImage(bmp))
                g.DrawImage(img, 0, 0, bmp.Width, bmp.Height);
            return bmp;
        }
    }
}
