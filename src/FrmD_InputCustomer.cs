/*
 * A customer dialog that adjusts its controls to the pricing mode in Page settings and can lock
 * itself for browsing. The caller sets _strOperatorType, _oCustomer and _CustomerTreeText after
 * construction and before the form loads, because the Load handler reads them. The constructor
 * lays out controls with setControl. Load then binds the payment methods, fills the texts through
 * ShowTexts, and finally calls set_只读状态.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Frame;
using Frame.MyControls;
using Parameters;

namespace Common
{
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        /// <summary>
        /// Only "浏览" or "查看" makes the form read-only in set_只读状态. The constructor sets it to "",
        /// so a new form stays editable unless the caller changes it.
        /// </summary>
        public string _strOperatorType;
        public o_Customer _oCustomer;
        public string _CustomerTreeNumber;
        public string _CustomerTreeText;
        string _strObjectName;
        string _str顾客ID;
        bool _IsHave_顾客类型编辑权;


        public FrmD_InputCustomer()
        {
            InitializeComponent();
            setControl();
            _strObjectName = "顾客";
            _str顾客ID = "";

            _IsHave_顾客类型编辑权 = Page.IsHave_权限(Enum_权限.顾客类型编辑权);


            _CustomerTreeNumber = "";
            _CustomerTreeText = "";
            _strOperatorType = "";

            lb_默认顾客.SetText("");
        }
        public void setControl()
        {
            // In "指定售价" mode, cb_选定价格 and the pricing note are shown, and the type button,
            // discount and cb_顾客类型 are hidden. Any other mode does the reverse.
            if (Page.str_顾客售价来源模式 == "指定售价")
            {
                lb_顾客类型.SetText("指定售价");
                btn_顾客类型.RunTime_SetVisible(false);
                lb_折扣.RunTime_SetVisible(false);
                txt_折扣.RunTime_SetVisible(false);
                cb_选定价格.RunTime_SetVisible(true);
                cb_顾客类型.RunTime_SetVisible(false);
                lb_售价自定义说明.SetText(Page.Get_售价自定义说明(true));
            }
            else
            {
                lb_顾客类型.SetText("销售税率");
                btn_顾客类型.RunTime_SetVisible(true);
                lb_折扣.RunTime_SetVisible(true);
                txt_折扣.RunTime_SetVisible(true);
                cb_选定价格.RunTime_SetVisible(false);
                cb_顾客类型.RunTime_SetVisible(true);
                lb_售价自定义说明.RunTime_SetVisible(false);
            }
        }
        private void FrmD_InputCustomer_Load(object sender, EventArgs e)
        {
            cb_默认付款方式.bind_系统付款方式();
            cb_选定价格.SelectedIndex = 0;

            if (Page.bl_使用默认业务员)
            {
                // The points check box is shown only when Page.bl_使用默认业务员 is on and the customer
                // is new (null) or has CustomerType 0.
                if (this._oCustomer == null || this._oCustomer.CustomerType == 0)
                {
                    chk_是否积分.RunTime_SetVisible(true);
                }
            }

            txt_分类.SetText(_CustomerTreeText);
            // This default is set after bind_系统付款方式 has filled the list.
            cb_默认付款方式.SetText("预收款");

            ShowTexts();

            // This runs last, so controls are locked after ShowTexts has filled them.
            set_只读状态();
        }
        private void set_只读状态()
        {
            if (this._strOperatorType == "浏览" || this._strOperatorType == "查看")
            {
                this.btn_Close.RunTime_SetVisible(true);
                panel_Bottom.RunTime_SetVisible(false);
                lb_Caption.SetText(_strObjectName + "浏览");

                foreach (object ctl in this.tabControlPanel_顾客资料.Controls)
                {
                    // Controls are matched by the exact runtime type name, so subclasses are
                    // skipped. Only direct children of the panel are visited.
                    string str_Type = ctl.GetType().Name.ToString();
                    if (str_Type == "MyComboBox")
                    {
                        ((MyComboBox)ctl).RunTime_SetEnabled(false);
                        ((MyComboBox)ctl).RunTime_SetTabStop(false);
                    }
                    if (str_Type == "TextNumBox")
                    {
                        ((TextNumBox)ctl).RunTime_SetReadOnly(true);
                        ((TextNumBox)ctl).RunTime_SetEnabled(false);
                        ((TextNumBox)ctl).RunTime_SetBackColor(CollectionColor._Color_ReadOnlyText);
                    }
                    if (str_Type == "DateTimeInput")
                    {
                        ((DateTimeInput)ctl).RunTime_SetEnabled(false);
                    }
                    if (str_Type == "CheckBox")
                    {
                        ((CheckBox)ctl).RunTime_SetEnabled(false);
                    }
                }

                // The type button is locked separately because the loop has no case for buttons.
                btn_顾客类型.RunTime_SetEnabled(false);
            }
            return;
        }           
    }
}
