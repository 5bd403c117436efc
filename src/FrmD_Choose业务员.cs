/*
 * A modal dialog for picking one employee from a drop-down and handing that employee's ID back to
 * the caller. The caller shows the dialog, checks for DialogResult.OK, and then reads the public
 * ID field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 选择销售指导人
    /// </summary>
    public class FrmD_Choose业务员 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 业务员ID
        /// </summary>
        public string str_业务员ID;
        /// <summary>
        /// 选择销售指导人
        /// </summary>
        public FrmD_Choose业务员()
        {
            // The base class constructor runs before this call, so the inherited panels and
            // buttons already exist when their handlers and layout are set here.
            InitializeComponent();
        }
        #region 事件管理
        /// <summary>
        /// 确认按钮事件
        /// </summary>
        /// <param name="sender">发送者对象</param>
        /// <param name="e">事件参数</param>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The ID is stored before DialogResult is set, so it is ready when the dialog returns
            // OK. SelectedValue must be non-null here, because ToString is called on it directly.
            str_业务员ID = cb_默认业务员.SelectedValue.ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// 取消按钮事件
        /// </summary>
        /// <param name="sender">发送者对象</param>
        /// <param name="e">事件参数</param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves the ID field unchanged, so callers should read it only after an OK
            // result.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">release</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// 初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.cb_默认业务员 = new MyComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.cb_默认业务员);
            this.panel_Main.Controls.Add(this.label11);
            this.panel_Main.Size = new System.Drawing.Size(400, 135);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label11, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_默认业务员, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(400, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 91);
            this.panel_Bottom.Size = new System.Drawing.Size(400, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(159, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(400, 40);
            this.lb_Caption.Text = "选择业务员";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(276, 0);
            // 
            // cb_默认业务员
            // 
            this.cb_默认业务员.Add_Space = true;
            this.cb_默认业务员.allowDown = true;
            this.cb_默认业务员.allowEnter = true;
            this.cb_默认业务员.allowUp = true;
            this.cb_默认业务员.ContentType = EnumContentType.EmployeeName;
            this.cb_默认业务员.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_默认业务员.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_默认业务员.FormattingEnabled = true;
            this.cb_默认业务员.ItemHeight = 17;
            this.cb_默认业务员.Location = new System.Drawing.Point(144, 33);
            this.cb_默认业务员.Name = "cb_默认业务员";
            this.cb_默认业务员.option = "内置";
            this.cb_默认业务员.shopID = 0;
            this.cb_默认业务员.Size = new System.Drawing.Size(187, 23);
            this.cb_默认业务员.TabIndex = 106;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(65, 37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 14);
            this.label11.TabIndex = 107;
            this.label11.Text = "指导人选择：";
            // 
            // FrmD_Choose业务员
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 175);
            this.Name = "FrmD_Choose业务员";
            this.Text = "选择业务员";
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// 默认业务员
        /// </summary>
        private MyComboBox cb_默认业务员;
        private System.Windows.Forms.Label label11;
        private System.ComponentModel.IContainer components;
    }
}
