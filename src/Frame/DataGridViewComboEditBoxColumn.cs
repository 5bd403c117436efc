using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 可选可输入的下拉列: 可从列表中选, 也可输入列表中没有的值
    /// </summary>
    public class DataGridViewComboEditBoxColumn : DataGridViewComboBoxColumn
    {
        public DataGridViewComboEditBoxColumn()
        {
            CellTemplate = new DataGridViewComboEditBoxCell();
        }
    }

    public class DataGridViewComboEditBoxCell : DataGridViewComboBoxCell
    {
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            ComboBox cb = DataGridView.EditingControl as ComboBox;
            if (cb == null) return;
            cb.DropDownStyle = ComboBoxStyle.DropDown;
            cb.Text = Convert.ToString(initialFormattedValue);
        }

        /// <summary>
        /// 值不在列表中时先加入列表, 再按下拉列取值
        /// </summary>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            add_Item(value);
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            add_Item(formattedValue);
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        private void add_Item(object value)
        {
            string s = Convert.ToString(value);
            if (s != "" && !Items.Contains(s)) Items.Add(s);
        }
    }
}
