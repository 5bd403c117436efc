/*
 * A supplier record dialog that works in insert, update or view mode, chosen by _strOperatorType,
 * which must be set along with _oSupplier before the form loads. On load, the payment-type combo
 * is filled first, then ShowTexts copies the supplier's fields into the editors, and then set_只读状态
 * locks the editors when the mode is view. Clicking OK closes the dialog with an OK result only
 * when Save reports success.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Parameters;
using DevComponents.Editors;
using RightManage;
using Frame;

namespace Common
{
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        /// <summary>
        /// The mode and supplier ID start empty, so a caller that never sets a mode gets the
        /// disabled "no operation type" state in ShowTexts.
        /// </summary>
        public FrmD_InputSupplier()
        {
            _strOperatorType = "";
            ID_供应商 = "";
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        private void FrmD_InputSupplier_Load(object sender, EventArgs e)
        {
            this.cb_默认付款方式.AddItem(true);
            this.cb_默认付款方式.FormattingEnabled = true;
            // The combo is filled before ShowTexts runs, so the SelectedValue assignment there can
            // match an existing item.
            c_PayTypeObjectOper.DrawComboBox(this.cb_默认付款方式, EnmuPayTypeObject.Supplier);
            this.cb_默认付款方式.Refresh();
            ShowTexts();
            // This must run after ShowTexts because it overwrites the caption ShowTexts set for
            // view mode.
            set_只读状态();
        }

        #region Interface
        private void set_只读状态()
        {
            // CompareTo returns 0 only on an exact match, so every mode except ScanRecord leaves
            // the form editable.
            if (this._strOperatorType.CompareTo(clsOperatorType.ScanRecord) != 0)
            {
                return;
            }

            this.btn_Close.Visible = true;
            btn_小资料.Enabled = false;
            this.lb_Caption.Text = "查看 | 供应商信息";
            this.panel_Bottom.Visible = false;

            string strType;
            // Only direct children of this tab panel are visited, and types are matched by exact
            // class name, so controls nested in containers or of other types stay as they are.
            foreach (object child in this.tabControlPanel_供应商资料.Controls)
            {
                strType = child.GetType().Name.ToString();
                if (strType.CompareTo("MyComboBox") == 0)
                {
                    ((MyComboBox)child).Enabled = false;
                    ((MyComboBox)child).DroppedDown = false;
                }
                else if (strType.CompareTo("TextNumBox") == 0)
                {
                    ((TextNumBox)child).ReadOnly = true;
                    ((TextNumBox)child).TabStop = false;
                    ((TextNumBox)child).BackColor = SystemColors.Control;
                }
                else if (strType.CompareTo("DateTimeInput") == 0)
                {
                    ((DevComponents.Editors.DateTimeAdv.DateTimeInput)child).Enabled = false;
                }
                else if (strType.CompareTo("CheckBox") == 0)
                {
                    ((CheckBox)child).Enabled = false;
                }
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Moving focus to the button first lets the previously focused editor finish its leave
            // handling before Save reads the values.
            this.btn_Ok.Focus();
            if (Save())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show(this._strOperatorType + "*保存信息失败.");
            }
        }
        #endregion        

        private void ShowTexts()
        {
            #region ShowTexts
            lb_Msg.Text = "";
            // A mode that is empty or only whitespace disables the whole main panel and stops
            // here.
            if (this._strOperatorType.Trim().CompareTo("") == 0)
            {
                lb_Msg.Text = "*未指定操作类型!";
                this.panel_Main.Enabled = false;
                return;
            }

            this.lb_Caption.Text = this._strOperatorType + " | 供应商信息";

            if (this._strOperatorType.CompareTo(clsOperatorType.UpdateRecord) == 0 || this._strOperatorType.CompareTo(clsOperatorType.ScanRecord) == 0)
            {
                // Update and view need an existing record, while insert may proceed without one.
                if (_oSupplier == null)
                {
                    lb_Msg.Text = "*为空的供应商资料记录!";
                    this.panel_Main.Enabled = false;
                    return;
                }
                txt_期初应付额.ReadOnly = true;
                txt_期初应付额.TabStop = false;
                txt_期初应付额.BackColor = Color.White;
            }

            txt_供应商分类.InitItems("供应商分类");

            // An insert with no record leaves the fields blank once the category list is
            // initialised.
            if (_oSupplier == null)
            {
                return;
            }

            ID_供应商 = _oSupplier.ID_Supplier.ToString();
            // An insert given a record copies its fields as a starting point but clears the pinyin
            // code.
            if (this._strOperatorType.CompareTo(clsOperatorType.InsertRecord) == 0)
            {
                txt_拼音码.Text = "";
            }
            else
            {
                txt_拼音码.Text = _oSupplier.Py_Code.ToString();
            }
            txt_名称.Text = _oSupplier.st_Name.ToString();
            txt_地址.Text = _oSupplier.st_Address.ToString();
            txt_联系人.Text = _oSupplier.st_Contact.ToString();
            txt_联系电话.Text = _oSupplier.st_Mobile.ToString();
            txt_联系电话2.Text = _oSupplier.ID_Mobile.ToString();
            txt_传真.Text = _oSupplier.st_Fax.ToString();

            // Opening payable, payable and prepayment are shown only for existing records, so an
            // insert copied from a record leaves them blank.
            if (_strOperatorType.CompareTo(clsOperatorType.UpdateRecord) == 0 || _strOperatorType.CompareTo(clsOperatorType.ScanRecord) == 0)
            {
                txt_期初应付额.Text = _oSupplier.fl_PriorAmount.ToString();
            }
            if (_strOperatorType.CompareTo(clsOperatorType.UpdateRecord) == 0 || _strOperatorType.CompareTo(clsOperatorType.ScanRecord) == 0)
            {
                txt_应付额.Text = _oSupplier.fl_Amount.ToString();
            }
            if (_strOperatorType.CompareTo(clsOperatorType.UpdateRecord) == 0 || _strOperatorType.CompareTo(clsOperatorType.ScanRecord) == 0)
            {
                txt_预付款.Text = _oSupplier.fl_PreAmount.ToString();
            }
            txt_供应商备注.Text = _oSupplier.st_Remark.ToString();

            // The flag is inverted: Be_Active 0 ticks "stopped", and any other value, such as 1,
            // leaves it unticked.
            chk_已停用.Checked = (_oSupplier.Be_Active == 0) ? true : false;
            // Only a value of exactly 1 marks the supplier as the default.
            chk_默认供应商.Checked = (_oSupplier.Be_Default == 1) ? true : false;
            txt_供应商分类.Text = _oSupplier.ID_SupplierType.ToString();

            txt_税号.Text = _oSupplier.st_TaxNO;
            txt_帐号.Text = _oSupplier.st_BankNO;
            this.cb_默认付款方式.SelectedValue = _oSupplier.ID_PayType;
            #endregion
        }
    }
}
