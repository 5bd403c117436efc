/*
 * Shows a dialog for choosing a default payment method. The combo box is filled when the form
 * loads. OK copies the selected value as a string into str_付款方式ID and closes with DialogResult.OK.
 * Cancel closes with DialogResult.Cancel and leaves that field untouched.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Frame;

namespace Common
{
    public class FrmD_Choose默认付款方式 : Frame.FrmBaseDialog
    {
        private IContainer components = null;
        private System.Windows.Forms.Label label11;
        private MyPayTypeCombox cb_默认付款方式;

        /// <summary>
        /// Stays null unless OK was clicked, so callers should check the dialog result before
        /// reading it.
        /// </summary>
        public string str_付款方式ID;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cb_默认付款方式 = new MyPayTypeCombox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.cb_默认付款方式);
            this.panel_Main.Controls.Add(this.label11);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label11, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_默认付款方式, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "设置默认付款方式";
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(276, 0);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 91);
            this.panel_Bottom.Size = new System.Drawing.Size(400, 44);
            // 
            // panel_Top
            // 
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = global::System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = global::System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Size = new System.Drawing.Size(400, 40);
            // 
            // panel_Main
            // 
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Size = new System.Drawing.Size(400, 135);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(400, 40);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(159, 0);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Name = "label11";
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(47, 42);
            this.label11.Size = new System.Drawing.Size(91, 14);
            this.label11.TabIndex = 107;
            this.label11.Text = "默认付款方式：";
            // 
            // cb_默认付款方式
            // 
            this.cb_默认付款方式.Name = "cb_默认付款方式";
            this.cb_默认付款方式.Location = new System.Drawing.Point(143, 33);
            this.cb_默认付款方式.Size = new System.Drawing.Size(218, 27);
            this.cb_默认付款方式.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.cb_默认付款方式.TabIndex = 110;
            this.cb_默认付款方式.供应商顾客 = EnmuPayTypeObject.Customer;
            this.cb_默认付款方式.is使用积分折现 = false;
            this.cb_默认付款方式.is使用欠款 = true;
            this.cb_默认付款方式.is使用预收付款 = true;
            // 
            // FrmD_Choose默认付款方式
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 175);
            this.Name = "FrmD_Choose默认付款方式";
            this.Text = "设置默认付款方式";
            this.Load += new System.EventHandler(this.FrmD_Choose默认付款方式_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Close.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.ResumeLayout(false);
        }


        #region 构造
        public FrmD_Choose默认付款方式()
        {
            InitializeComponent();
        }
        #endregion.
        #region 事件

        private void FrmD_Choose默认付款方式_Load(object sender, EventArgs e)
        {
            this.cb_默认付款方式.bind_系统付款方式();
        }

        #endregion.
        #region 操作

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this.str_付款方式ID = this.cb_默认付款方式.getComboxSelectValue().ToString();
            // Setting DialogResult before Close lets ShowDialog return OK to the caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion.

    }
}
