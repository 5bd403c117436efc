using System;
using System.Data;
using Parameters;

namespace Common
{
    /// <summary>
    /// 付款方式下拉框: 供应商或顾客的系统付款方式(预收付款、欠款、积分折现, 值为负数) 加上小资料中的付款方式(值为其ID)
    /// </summary>
    public class MyPayTypeCombox : DevComponents.DotNetBar.Controls.ComboBoxEx
    {
        #region 属性
        /// <summary>
        /// 供应商或顾客的付款方式
        /// </summary>
        public EnmuPayTypeObject 供应商顾客 { get; set; }
        public bool is使用欠款 { get; set; }
        public bool is使用积分折现 { get; set; }
        public bool is使用预收付款 { get; set; }
        #endregion

        public MyPayTypeCombox()
        {
            DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// 是否加入系统付款方式(预收付款、欠款)
        /// </summary>
        public void AddItem(bool is加系统付款方式)
        {
            is使用欠款 = is加系统付款方式;
            is使用预收付款 = is加系统付款方式;
        }

        /// <summary>
        /// 按 供应商顾客 和各 is使用 设置读出选项
        /// </summary>
        public void bind_系统付款方式()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Name", typeof(string));
            if (供应商顾客 == EnmuPayTypeObject.Supplier)
            {
                if (is使用预收付款) dt.Rows.Add((int)EnmuSupplierPayType.供应商预付款, "预付款");
                if (is使用欠款) dt.Rows.Add((int)EnmuSupplierPayType.全额欠款, "欠款");
            }
            else
            {
                if (is使用预收付款) dt.Rows.Add((int)EnmuCustomerPayType.顾客预收款, "预收款");
                if (is使用欠款) dt.Rows.Add((int)EnmuCustomerPayType.欠款, "欠款");
                if (is使用积分折现) dt.Rows.Add((int)EnmuCustomerPayType.积分折现, "积分折现");
            }
            foreach (o_doc_small_items o in biz_doc_small_items.QueryByClass(Small_Class.付款方式.ToString()).objs)
                dt.Rows.Add(o.ID, o.Name);
            DataSource = null;
            DisplayMember = "Name";
            ValueMember = "ID";
            DataSource = dt;
        }

        /// <summary>
        /// 选中项的值
        /// </summary>
        public object getComboxSelectValue()
        {
            return SelectedValue;
        }

        /// <summary>
        /// 按值选中; 值先转成整数
        /// </summary>
        public new object SelectedValue
        {
            get { return base.SelectedValue; }
            set { base.SelectedValue = value == null || value == DBNull.Value ? value : Convert.ToInt32(value); }
        }
    }

    /// <summary>
    /// 付款方式下拉框的设置
    /// </summary>
    public static class c_PayTypeObjectOper
    {
        /// <summary>
        /// 设为供应商或顾客的付款方式并读出选项
        /// </summary>
        public static void DrawComboBox(MyPayTypeCombox cb, EnmuPayTypeObject 供应商顾客)
        {
            cb.供应商顾客 = 供应商顾客;
            cb.bind_系统付款方式();
        }
    }
}
