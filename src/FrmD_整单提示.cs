/*
 * Shows a dialog with a prompt line above a read-only grid that lists a caller-supplied DataTable.
 * Callers set _dt, _is_询问 and _str_提示 before the form loads, because the Load handler copies them
 * into the controls only once. When _is_询问 is false the Cancel button is hidden.
 */
namespace Common
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    public class FrmD_整单提示 : Frame.FrmBaseDialog
    {
        private IContainer components;
        /// <summary>
        /// The column types of this table decide the per-column formatting in Refresh_提示.
        /// </summary>
        public DataTable _dt;
        public bool _is_询问 = true;
        public string _str_提示 = "";
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Label lb_提示;
        private Splitter splitter1;

        public FrmD_整单提示()
        {
            this.InitializeComponent();
        }

        private void FrmD_整单提示_Load(object sender, EventArgs e)
        {
            this.Refresh_提示();
        }

        private void Refresh_提示()
        {
            this.btn_Cancel.Visible = this._is_询问;
            this.dgv_Main.DataSource = this._dt;
            this.lb_提示.Text = this._str_提示;
            // Numeric columns get right alignment and "n2", so 1234.5 shows as 1,234.50 in a
            // culture that uses commas and dots. Other non-string types get an empty style and
            // keep the grid defaults.
            for (int i = 0; i < this.dgv_Main.Columns.Count; i++)
            {
                DataGridViewCellStyle style = new DataGridViewCellStyle();
                Type valueType = this.dgv_Main.Columns[i].ValueType;
                if (valueType == typeof(decimal) || valueType == typeof(double))
                {
                    style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    style.Format = "n2";
                }
                if (valueType == typeof(string))
                {
                    style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
                this.dgv_Main.Columns[i].DefaultCellStyle = style;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            this.lb_提示 = new Label();
            this.splitter1 = new Splitter();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((ISupportInitialize)this.dgv_Main).BeginInit();
            this.SuspendLayout();
            this.btn_Cancel.Anchor = AnchorStyles.None;
            this.btn_Cancel.Location = new Point(279, 6);
            this.btn_Ok.Anchor = AnchorStyles.None;
            this.btn_Ok.Location = new Point(161, 6);
            this.panel_Bottom.Location = new Point(0, 242);
            this.panel_Bottom.Size = new Size(544, 44);
            this.panel_BottomBtn.Dock = DockStyle.Fill;
            this.panel_BottomBtn.Location = new Point(0, 0);
            this.panel_BottomBtn.Size = new Size(544, 44);
            this.panel_Close.Location = new Point(420, 0);
            this.panel_Top.Size = new Size(544, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.splitter1);
            this.panel_Main.Controls.Add(this.lb_提示);
            this.panel_Main.Size = new Size(544, 286);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.lb_提示, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.splitter1, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            this.lb_Caption.Size = new Size(544, 40);
            this.lb_Caption.Text = "FrmD_整单提示";
            this.lb_提示.Dock = DockStyle.Top;
            this.lb_提示.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lb_提示.Location = new Point(0, 0);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new Size(544, 37);
            this.lb_提示.TabIndex = 11;
            this.lb_提示.TextAlign = ContentAlignment.MiddleLeft;
            this.splitter1.Dock = DockStyle.Top;
            this.splitter1.Location = new Point(0, 37);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new Size(544, 3);
            this.splitter1.TabIndex = 12;
            this.splitter1.TabStop = false;
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgv_Main.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = Color.FromArgb(255, 128, 128);
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = style;
            this.dgv_Main.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.ControlText;
            style2.WrapMode = DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = style2;
            this.dgv_Main.Dock = DockStyle.Fill;
            this.dgv_Main.GridColor = Color.FromArgb(208, 215, 229);
            this.dgv_Main.HighlightSelectedColumnHeaders = false;
            this.dgv_Main.Location = new Point(0, 40);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            style3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = Color.FromArgb(255, 128, 128);
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this.dgv_Main.RowHeadersDefaultCellStyle = style3;
            this.dgv_Main.RowHeadersWidth = 25;
            style4.SelectionBackColor = Color.FromArgb(240, 240, 240);
            this.dgv_Main.RowsDefaultCellStyle = style4;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new Size(544, 202);
            this.dgv_Main.TabIndex = 13;
            this.AcceptButton = null;
            this.ClientSize = new Size(544, 326);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Name = "FrmD_整单提示";
            this.Text = "FrmD_整单提示";
            this.Load += new EventHandler(this.FrmD_整单提示_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            ((ISupportInitialize)this.dgv_Main).EndInit();
            this.ResumeLayout(false);
        }
    }
}
