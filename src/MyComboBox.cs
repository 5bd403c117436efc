using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 下拉框: 按 ContentType 和 option 从帐套读出选项
    /// </summary>
    public class MyComboBox : DevComponents.DotNetBar.Controls.ComboBoxEx
    {
        #region 属性
        /// <summary>
        /// 选项内容的类别
        /// </summary>
        [DefaultValue(EnumContentType.none)]
        public EnumContentType ContentType { get; set; }
        /// <summary>
        /// 小资料的分类名, 或内容类别的附加条件
        /// </summary>
        [DefaultValue("")]
        public string option { get; set; } = "";
        /// <summary>
        /// 是否加一个空白项
        /// </summary>
        public bool Add_Space { get; set; }
        /// <summary>
        /// 门店ID; 0 为全部
        /// </summary>
        public int shopID { get; set; }
        /// <summary>
        /// 回车、上、下键移动焦点
        /// </summary>
        public bool allowEnter { get; set; }
        public bool allowUp { get; set; }
        public bool allowDown { get; set; }
        #endregion
    }
}
