/*
 * Dialog for creating or editing one node of a customer category tree. The caller sets _isNew,
 * plus _EditTypeID or _ParentType, before showing the form. Load fills the fields from the stored
 * record when editing. The OK handler builds a new record or reloads the existing one into
 * _oCustomerTree, checks the name, and gives a new node its code and sort number. The caller reads
 * _oCustomerTree once the dialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace Common
{
    /// <summary>
    /// 往来单位分类-目录-新建
    /// </summary>
    public class FrmD_CustomerTree : Frame.FrmBaseDialog
    {
        #region 控件
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_名称;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_编号;
        #endregion

        #region 属性
        /// <summary>
        /// Picks create or edit mode. It must be set before the form loads, because both Load and
        /// the OK handler branch on it.
        /// </summary>
        public bool _isNew=true;
        /// <summary>
        /// 原类型编号
        /// </summary>
        public int _EditTypeID;
        /// <summary>
        /// 父类型
        /// </summary>
        public Parameters.o_CustomerTree _ParentType;
        #endregion

        #region 返回值
        /// <summary>
        /// 返回
        /// </summary>
        public Parameters.o_CustomerTree _oCustomerTree;
        #endregion

        #region 构造
        /// <summary>
        /// 构造
        /// </summary>
        public FrmD_CustomerTree()
        {
            InitializeComponent();
        }
        #endregion

        #region 界面
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; the base class then
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_名称 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_编号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 146);
            this.panel_Bottom.Size = new System.Drawing.Size(401, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(160, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(-82, 5);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(401, 40);
            this.lb_Caption.Text = "往来单位分类-目录";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(391, 0);
            this.panel_Close.Size = new System.Drawing.Size(10, 40);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(401, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_编号);
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Size = new System.Drawing.Size(401, 190);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_编号, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(50, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "名称：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(50, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "编号：";
            // 
            // txt_名称
            // 
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.Location = new System.Drawing.Point(91, 63);
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(265, 23);
            this.txt_名称.TabIndex = 7;
            // 
            // txt_编号
            // 
            this.txt_编号.Border.Class = "TextBoxBorder";
            this.txt_编号.Location = new System.Drawing.Point(91, 100);
            this.txt_编号.Name = "txt_编号";
            this.txt_编号.ReadOnly = true;
            this.txt_编号.Size = new System.Drawing.Size(265, 23);
            this.txt_编号.TabIndex = 8;
            // 
            // FrmD_CustomerTree
            // 
            this.ClientSize = new System.Drawing.Size(401, 230);
            this.KeyPreview = true;
            this.Name = "FrmD_CustomerTree";
            this.Text = "往来单位分类-目录";
            this.Load += new System.EventHandler(this.FrmD_CustomerTree_Load);
            this.Shown += new System.EventHandler(this.FrmD_CustomerTree_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_CustomerTree_KeyDown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region 事件

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_CustomerTree_Load(object sender, EventArgs e)
        {
            if (this._isNew)
            {
                // In create mode the caption and the read-only code box show placeholders, since
                // the real code is only assigned when OK is pressed.
                this.lb_Caption.Text = "新建往来单位分类-目录";
                this.txt_编号.Text = "自动生成";
            }
            else
            {
                // Edit mode looks the record up by the ID as a string. If nothing is found, both
                // boxes stay empty and the OK handler later reports the record as missing.
                Parameters.o_CustomerTree o_CustomerTree
                    = Parameters.biz_CustomerTree.Query_oByID(this._EditTypeID.ToString());
                this.lb_Caption.Text = "编辑往来单位分类-目录";


                if (o_CustomerTree != null)
                {
                    this.txt_编号.Text = o_CustomerTree.分类编号;
                    this.txt_名称.Text = o_CustomerTree.名称;
                }
            }
          
            // The form is not yet visible here, so Shown sets the focus again.
            this.txt_名称.Focus();
        }
        /// <summary>
        /// 点击确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // A name made only of whitespace is rejected, but the untrimmed text is what gets
            // stored later on.
            if (this.txt_名称.Text.Trim()== "")
            {
                MessageBox.Show("名称不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }           
          
                // btn_Ok has DialogResult set to None, so every early return keeps the form open;
                // only the final assignment closes it.
                if (this._isNew)
                {
                    this._oCustomerTree = new Parameters.o_CustomerTree();
                    // A new node with no parent gets 上级ID 0.
                    this._oCustomerTree.上级ID = this._ParentType == null ? 0 : this._ParentType.分类ID;                  
                }
                else
                {
                    // Edit reloads the record from storage instead of reusing the copy from Load,
                    // so only the name is overwritten.
                    this._oCustomerTree = Parameters.biz_CustomerTree.Query_oByID(this._EditTypeID.ToString());                 
                    if (this._oCustomerTree == null)
                    {
                        MessageBox.Show("顾客分类不存在！");
                        return;
                    }
                }
                this._oCustomerTree.名称 = this.txt_名称.Text;

                if (this._isNew)
                {                  
                    this._oCustomerTree.分类编号 = new Parameters.db_CustomerTree().Get新编号(this._ParentType); //对照上级分类，递增编号
                    //判断名称是否重复
                    if (Parameters.biz_CustomerTree.is名称重复(_oCustomerTree))
                    {
                        MessageBox.Show("重名，请在修改名称后再保存！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txt_名称.Focus();
                        return;
                    }                  
                    // Query_oByCond is called with an empty condition, and its 序号 plus one becomes
                    // the new sort number. For example, 7 gives 8, and if no record comes back the
                    // node gets 1.
                    Parameters.o_CustomerTree LastType = Parameters.biz_CustomerTree.Query_oByCond("");
                    if (LastType != null)
                    {
                        this._oCustomerTree.序号 = LastType.序号 + 1;
                    }
                    else
                    {
                        this._oCustomerTree.序号 = 1;
                    }
                  
                }
                else
                {                 
                    //判断名称是否重复
                    if (Parameters.biz_CustomerTree.is名称重复(_oCustomerTree))
                    {
                        MessageBox.Show("重名，请在修改名称后再保存！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txt_名称.Focus();
                        return;
                    }

                 
                }
                // Assigning DialogResult closes the modal dialog with OK, and only after every
                // check has passed.
                this.DialogResult = DialogResult.OK;

        }

        /// <summary>
        /// 快捷键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_CustomerTree_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form receives Escape even while a text box has focus, and
            // Escape cancels the dialog.
            if (e.KeyCode == Keys.Escape)
                this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// 界面显示完毕后的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_CustomerTree_Shown(object sender, EventArgs e)
        {
            this.txt_名称.Focus();
        }
        #endregion
    }
}
