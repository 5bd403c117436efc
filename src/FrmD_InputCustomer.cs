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
        public string _strOperatorType;
        public o_Customer _oCustomer;
        public string _CustomerTreeNumber;
        public string _CustomerTreeText;
        string _strObjectName;
        string _str顾客ID;
        bool _IsHave_顾客类型编辑权;

        private IContainer components;
        private DateTimeInput dtp_开户日期;
        private Label lb_顾客名称;
        private TextNumBox txt_顾客名称;
        private Label lb_拼音码;
        private TextNumBox txt_拼音码;
        private Label lb_条码;
        private TextNumBox txt_条码;
        private Label lb_证件号码;
        private TextNumBox txt_证件号码;
        private Label lb_顾客类型;
        private Label lb_积分;
        private TextNumBox txt_积分;
        private Label lb_应收额;
        private TextNumBox txt_应收额;
        private Label lb_开户日期;
        private Label lb_联系电话;
        private TextNumBox txt_联系电话;
        private Label lb_顾客地址;
        private TextNumBox txt_顾客地址;
        private Label lb_顾客备注;
        private TextNumBox txt_顾客备注;
        private Label lb_Msg;
        private TextNumBox txt_期初应收额;
        private Label lb_期初应收额;
        private MyComboBox cb_顾客类型;
        private Label lb_折扣;
        private LableLine txt_折扣;
        private CheckBox chk_是否允许欠款;
        private CheckBox chk_已停用;
        private Label lb_默认顾客;
        private Label label3;
        private Label label2;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel_顾客资料;
        private TabItem tabItem_顾客;
        private TextNumBox txt_预收款;
        private Label lb_预收款;
        private ButtonX btn_顾客类型;
        private LableLine txt_分类;
        private ButtonX btn_分类;
        private Label lb_分类;
        private Label label4;
        private Label label5;
        private DateTimeInput dtp_生日;
        private ButtonX btn_生成拼音码;
        private MyComboBox cb_选定价格;
        private ComboItem 售价;
        private ComboItem 参考售价1;
        private ComboItem 参考售价2;
        private ComboItem 参考售价3;
        private TextNumBox txt_传真;
        private Label label1;
        private TextNumBox txt_联系电话2;
        private Label label10;
        private TextNumBox txt_QQ;
        private Label label8;
        private TextNumBox txt_Email;
        private Label label7;
        private Label label12;
        private MyComboBox cb_默认业务员;
        private Label label11;
        private TextNumBox txt_联系人;
        private Label label9;
        private TextNumBox txt_累计积分;
        private Label label13;
        private TextNumBox txt_累计消费金额;
        private Label label14;
        private TextNumBox txt_欠款限额;
        private Label label15;
        private CheckBox chk_是否积分;
        private MyPayTypeCombox cb_默认付款方式;
        private Label lb_售价自定义说明;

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
            cb_默认付款方式.Init();
            cb_选定价格.SelectedIndex = 0;

            if (Page.bl_使用默认业务员)
            {
                if (this._oCustomer == null || this._oCustomer._ins顾客类型ID == 0)
                {
                    chk_是否积分.RunTime_SetVisible(true);
                }
            }

            txt_分类.SetText(_CustomerTreeText);
            cb_默认付款方式.SetText("预收款");

            ShowTexts();

            set_只读状态();
        }
        private void set_只读状态()
        {
            if (this._strOperatorType == "浏览")
            {
                this.btn_Close.RunTime_SetVisible(true);
                panel_Bottom.RunTime_SetVisible(false);
                lb_Caption.SetText(_strObjectName + "浏览");

                foreach (object ctl in this.tabControlPanel_顾客资料.Controls)
                {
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

                btn_顾客类型.RunTime_SetEnabled(false);
            }
            return;
        }           
    }
}
