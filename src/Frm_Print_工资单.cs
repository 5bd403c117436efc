/*
 * A print-preview form built on Frm_PrintBase that adds a width box and a button to the bottom
 * panel. On load it reads a stored width through Frame.CommonX.LoadReg under
 * "PrintPick"/"pickflag"/"FPWidth". If a width is found, the report's detail grid switches to
 * width-based print adaptation, every column except "合计" gets that width, and "合计" gets 2. The
 * button applies the box's value the same way, or uses scale adaptation when the box is empty. It
 * then saves the value back under the same keys, so the next load restores it.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public class Frm_Print_工资单 : Frm_PrintBase
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_宽度;
        private DevComponents.DotNetBar.ButtonX btn_选择图片;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// The base constructor runs first, so the inherited panels already exist when
        /// InitializeComponent adds the new controls to panel_Bottom.
        /// </summary>
        public Frm_Print_工资单(string str_报表名, string str_表名, printType prType) : base(str_报表名, str_表名, prType)
        {
            InitializeComponent();
        }

        #region Windows 窗体设计器生成的代码

        #region Dispose

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region InitializeComponent

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txt_宽度 = new Frame.TextNumBox();
            this.btn_选择图片 = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).BeginInit();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid_view
            // 
            this.grid_view.Size = new System.Drawing.Size(884, 358);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Text = "btn_Ok";
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.label2);
            this.panel_Bottom.Controls.Add(this.btn_选择图片);
            this.panel_Bottom.Controls.Add(this.txt_宽度);
            this.panel_Bottom.Controls.Add(this.label1);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 358);
            this.panel_Bottom.Size = new System.Drawing.Size(884, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.label1, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.txt_宽度, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.btn_选择图片, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.label2, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(643, 0);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(760, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(884, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Size = new System.Drawing.Size(884, 402);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(884, 40);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(19, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 47;
            this.label1.Text = "label1";
            // 
            // txt_宽度
            // 
            this.txt_宽度.allowDown = true;
            this.txt_宽度.allowEnter = true;
            this.txt_宽度.AllowNegative = true;
            this.txt_宽度.allowUp = true;
            this.txt_宽度.Border.Class = "TextBoxBorder";
            this.txt_宽度.DecimalPlaces = 2;
            this.txt_宽度.FocusHighlightEnabled = true;
            this.txt_宽度.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_宽度.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.数字;
            this.txt_宽度.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_宽度.Location = new System.Drawing.Point(54, 15);
            this.txt_宽度.MaxLength = 14;
            this.txt_宽度.Name = "txt_宽度";
            this.txt_宽度.Size = new System.Drawing.Size(113, 23);
            this.txt_宽度.TabIndex = 48;
            // 
            // btn_选择图片
            // 
            this.btn_选择图片.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择图片.BackColor = System.Drawing.Color.Transparent;
            this.btn_选择图片.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_选择图片.Location = new System.Drawing.Point(167, 14);
            this.btn_选择图片.Name = "btn_选择图片";
            this.btn_选择图片.Size = new System.Drawing.Size(64, 24);
            this.btn_选择图片.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_选择图片.TabIndex = 49;
            this.btn_选择图片.Text = "btn_选择图片";
            this.btn_选择图片.Click += new System.EventHandler(this.btn_选择图片_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(237, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 14);
            this.label2.TabIndex = 50;
            this.label2.Text = "label2";
            // 
            // Frm_Print_工资单
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 442);
            this.Name = "Frm_Print_工资单";
            this.Text = "Frm_Print_工资单";
            this.Load += new System.EventHandler(this.Frm_Print_工资单_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).EndInit();
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion
        #endregion
        #region Load 刷新界面样式

        private void Frm_Print_工资单_Load(object sender, EventArgs e)
        {
            this.refresh_样式();
        }



        private void refresh_样式()
        {
            // The box is filled before the empty check, so it always shows whatever was stored,
            // even when nothing is applied.
            string str_宽度 = Frame.CommonX.LoadReg("PrintPick", "pickflag", "FPWidth", "");
            this.txt_宽度.Text = str_宽度;
            if (str_宽度 == "")
            {
                return;
            }

            // The name lookup returns null when the report has no "合计" column, so that column's
            // width is only set if it exists.
            if (this._GridppReport.DetailGrid.Columns["合计"] != null)
            {
                this._GridppReport.DetailGrid.Columns["合计"].Width = 2;
            }
            // adaptByWidth makes printing use the explicit column widths set in the loop below.
            this._GridppReport.DetailGrid.PrintAdaptMethod = grproLib.GRColumnPrintAdaptMethod.adaptByWidth;
            foreach (grproLib.IGRColumn _Column in this._GridppReport.DetailGrid.Columns)
            {
                if (_Column.Name == "合计")
                {
                    _Column.Width = 2;
                    continue;
                }
                // For example, a stored "30" sets every column other than "合计" to width 30.
                _Column.Width = Frame.DataType.strToDouble(this.txt_宽度.Text);

            }

            this.grid_view.Refresh();
        }


        #endregion

        #region 保存配置信息

        private void btn_选择图片_Click(object sender, System.EventArgs e)
        {

            if (this.txt_宽度.Text == "")
            {
                MessageBox.Show("请先输入需要的宽度，如果想自动适应栏位页面请将界面宽度置请。");
            }

            // An empty box selects adaptByScale, which fits the columns to the page instead of
            // fixing their widths.
            if (this.txt_宽度.Text == "")
            {
                this._GridppReport.DetailGrid.PrintAdaptMethod = grproLib.GRColumnPrintAdaptMethod.adaptByScale;
                this.grid_view.Refresh();
            }
            else
            {
                this._GridppReport.DetailGrid.PrintAdaptMethod = grproLib.GRColumnPrintAdaptMethod.adaptByWidth;

                if (this._GridppReport.DetailGrid.Columns["合计"] != null)
                {
                    this._GridppReport.DetailGrid.Columns["合计"].Width = 2;
                }
                foreach (grproLib.IGRColumn _Column in this._GridppReport.DetailGrid.Columns)
                {
                    if (_Column.Name == "合计")
                    {
                        continue;
                    }
                    _Column.Width = Frame.DataType.strToDouble(this.txt_宽度.Text);

                }

                this.grid_view.Refresh();
            }

            // The value is saved even when it is empty, which clears the stored width so the next
            // load returns early without resizing.
            Frame.CommonX.SaveReg("PrintPick", "pickflag", "FPWidth", this.txt_宽度.Text);
            MessageBox.Show("保存成功！");
        }

        #endregion

    }
}
