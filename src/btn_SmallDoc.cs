/*
 * A small user control that fills itself with one orange button. When a MyComboBox has been
 * assigned, clicking the button maps the selected Small_Class to a category string and opens
 * Frm_小资料 modally with that string. After the form closes, the click handler points the combo
 * box's option at that category, puts back the text it held before, and raises after_下拉框绑定. Both
 * designer properties only store their values, so setting them has no immediate effect.
 */
using DevComponents.DotNetBar;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public class btn_SmallDoc : UserControl
    {
        private IContainer components;
        private ButtonX btn_小资料;

        /// <summary>
        /// The designer container is disposed only on an explicit Dispose call, not during
        /// finalization; the base call then releases the hosted button.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.btn_小资料 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // btn_小资料
            // 
            this.btn_小资料.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_小资料.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_小资料.Dock = DockStyle.Fill;
            this.btn_小资料.Location = new System.Drawing.Point(0, 0);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Size = new System.Drawing.Size(28, 23);
            this.btn_小资料.TabIndex = 56;
            this.btn_小资料.TabStop = false;
            this.btn_小资料.Text = "📜";
            this.btn_小资料.Click += new System.EventHandler(this.btn_小资料_Click);
            // 
            // btn_SmallDoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btn_小资料);
            this.Name = "btn_SmallDoc";
            this.Size = new System.Drawing.Size(28, 23);
            this.ResumeLayout(false);
        }

        #region 自定义属性

        //定义公开事件
        public event _after_下拉框绑定 after_下拉框绑定;
        //定义委托
        public delegate void _after_下拉框绑定();

        /// <summary>
        /// The initial value 单位 matches the DefaultValue attribute, so the designer writes this
        /// property only when it is changed.
        /// </summary>
        private Small_Class _showSmall_Class = Small_Class.单位;
        /// <summary>
        /// 设置小资料类别
        /// </summary>
        [Category("自定义属性")]
        [Description("设置小资料类别")]
        [DefaultValue(Small_Class.单位)]
        public Small_Class Set_资料分类
     
        {
            get { return _showSmall_Class; }
            set { _showSmall_Class = value; }
        }

        /// <summary>
        /// 绑定数据列表
        /// </summary>
        private MyComboBox _myComboBox_Using;

        /// <summary>
        /// Stays null until assigned, and while it is null a click on the button does nothing at
        /// all.
        /// </summary>
        [Category("自定义属性")]
        [Description("绑定MyComboBox下拉列表")]
        [DefaultValue("")]
        public MyComboBox Set_绑定MyComboBox
        {
            get { return _myComboBox_Using; }
            set { _myComboBox_Using = value; }
        }

        #endregion

        public btn_SmallDoc()
        {
            InitializeComponent();
        }

        private void btn_小资料_Click(object sender, EventArgs e)
        {
            if (_myComboBox_Using != null)
            {
                // Values with no case in the switch give an empty string, which is still passed to
                // the form and the combo box.
                string strCaptionName = getSmall_CalssName(_showSmall_Class);
                // The text is read before the dialog opens and written back after option is
                // reassigned, so the user's previous entry is restored.
                string strOption = _myComboBox_Using.Text;
                using Common.Frm_小资料 nFrm_小资料 = new Common.Frm_小资料();
                // The class and caption fields both receive the same string.
                nFrm_小资料._strSmallClass = strCaptionName;
                nFrm_小资料._strCaptionName = strCaptionName;
                // ShowDialog blocks until the form closes, so the combo box refresh below runs
                // only after editing ends; the using statement then disposes the form.
                nFrm_小资料.ShowDialog();

                _myComboBox_Using.option = strCaptionName;
                _myComboBox_Using.Text = strOption;

                // The event is raised only when a handler is attached, after the combo box has
                // been updated.
                if (after_下拉框绑定 != null)//访问事件
                {
                    after_下拉框绑定();//执行方法
                }

            }
        }
 
        /// <summary>
        /// 通过类别名称取得小资料中的类名（统一管理，此函数比较固定）
        /// 主要应用于特别固定的小资料，如摘要_销售，摘要_采购等
        /// </summary>
        /// <param name="smallClass"></param>
        /// <returns></returns>
        private string getSmall_CalssName(Small_Class smallClass)
        {
            string strSmallClass="";

            switch (smallClass)
            {
                // 商品品牌
                case Small_Class.商品品牌:
                    strSmallClass = "商品品牌";
                    break;

                //以下用到小资料的全部在此
                case Small_Class.单位:
                    strSmallClass = "单位";
                    break;

                case Small_Class.部门分类:
                    strSmallClass = "部门分类";
                    break;

                case Small_Class.供应商分类:
                    strSmallClass = "供应商分类";
                    break;

                case Small_Class.付款方式:
                    strSmallClass = "付款方式";
                    break;

                case Small_Class.摘要_采购:
                    strSmallClass = "摘要_采购";
                    break;

                case Small_Class.摘要_报价:
                    strSmallClass = "摘要_报价";
                    break;

                case Small_Class.摘要_调库:
                    strSmallClass = "摘要_调库";
                    break;

                case Small_Class.摘要_盘点:
                    strSmallClass = "摘要_盘点";
                    break;
                case Small_Class.摘要_销售:
                    strSmallClass = "摘要_销售";
                    break;
   
                // This is the only case whose result differs from the enum member's name: 摘要_损溢
                // yields 调整类型.
                case Small_Class.摘要_损溢:
                    strSmallClass = "调整类型";
                    break;
                case Small_Class.摘要_财务:
                    strSmallClass = "摘要_财务";
                    break;
                case Small_Class.财务结转分类:
                    strSmallClass = "财务结转分类";
                    break;
               
                case Small_Class.凭证出纳:
                    strSmallClass = "凭证出纳";
                    break;

                case Small_Class.凭证主管:
                    strSmallClass = "凭证主管";
                    break;

                default: strSmallClass = "";
                    break;
            }
            return strSmallClass;
        }

    }
}
