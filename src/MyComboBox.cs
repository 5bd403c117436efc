using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Frame.Database;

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
        public EnumContentType ContentType
        {
            get { return _contentType; }
            set
            {
                _contentType = value;
                InitItems();
            }
        }
        private EnumContentType _contentType;
        /// <summary>
        /// 小资料的分类名, 或内容类别的附加条件
        /// </summary>
        [DefaultValue("")]
        public string option
        {
            get { return _option; }
            set
            {
                _option = value;
                InitItems();
            }
        }
        private string _option = "";
        /// <summary>
        /// 是否加一个空白项
        /// </summary>
        public bool Add_Space
        {
            get { return _add_Space; }
            set
            {
                _add_Space = value;
                InitItems();
            }
        }
        private bool _add_Space;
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

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (DataSource == null) InitItems();
        }

        /// <summary>
        /// 按小资料分类 option 重新读出选项
        /// </summary>
        public void InitItems(string option)
        {
            _option = option;
            InitItems();
        }

        /// <summary>
        /// 按 ContentType 从帐套读出选项(值 ID, 显示 Name); none 时保留设计器中的选项
        /// </summary>
        public void InitItems()
        {
            string sql = get_SQL();
            if (sql == null || base_db.dbFunction.DbConnect1.State != ConnectionState.Open) return;
            DataTable dt = Parameters.db_Common.Query(sql).Tables[0];
            if (Add_Space)
            {
                DataRow row = dt.NewRow();
                row["ID"] = DBNull.Value;
                row["Name"] = "";
                dt.Rows.InsertAt(row, 0);
            }
            DataSource = null;
            DisplayMember = "Name";
            ValueMember = "ID";
            DataSource = dt;
        }

        /// <summary>
        /// 按值选中; 值先转成选项表中值列的类型(如职员ID存为文字时)
        /// </summary>
        public new object SelectedValue
        {
            get { return base.SelectedValue; }
            set
            {
                DataTable dt = DataSource as DataTable;
                base.SelectedValue = dt == null || value == null || value == DBNull.Value || value.ToString() == "" || !dt.Columns.Contains(ValueMember) ? value
                    : Convert.ChangeType(value, dt.Columns[ValueMember].DataType);
            }
        }

        private string get_SQL()
        {
            switch (ContentType)
            {
                case EnumContentType.SmallDoc:
                    return "select Name as ID, Name from doc_small_items where Class=" + Parameters.db_Common.Str(option) + " order by doc_small_items.ID";
                case EnumContentType.EmployeeName:
                    return "select 职员ID as ID, 姓名 as Name from 职员 order by 职员ID";
                case EnumContentType.CustomerType:
                    return "select 顾客类型ID as ID, 类型名称 as Name from 顾客类型 order by 顾客类型ID";
                case EnumContentType.shop:
                    return "select 门店ID as ID, 门店名称 as Name from 门店 order by 门店ID";
            }
            return null;
        }
    }
}
