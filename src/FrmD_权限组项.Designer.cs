using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Parameters;

namespace Common {
	partial class FrmD_权限组项 {
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent() {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.dgv_权限组明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel_Main.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv_权限组明细)).BeginInit();
			this.panel_Top.SuspendLayout();
			this.panel_Bottom.SuspendLayout();
			this.panel_BottomBtn.SuspendLayout();
			this.panel_Close.SuspendLayout();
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
			// panel_Bottom
			// 
			this.panel_Bottom.Size = new System.Drawing.Size(429, 44);
			// 
			// panel_BottomBtn
			// 
			this.panel_BottomBtn.Location = new System.Drawing.Point(188, 0);
			// 
			// panel_Close
			// 
			this.panel_Close.Location = new System.Drawing.Point(305, 0);
			// 
			// panel_Top
			// 
			this.panel_Top.Size = new System.Drawing.Size(429, 40);
			this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
			this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			// 
			// panel_Main
			// 
			this.panel_Main.Controls.Add(this.dgv_权限组明细);
			this.panel_Main.Size = new System.Drawing.Size(429, 303);
			this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Main.Style.GradientAngle = 90;
			this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
			this.panel_Main.Controls.SetChildIndex(this.dgv_权限组明细, 0);
			// 
			// lb_Caption
			// 
			this.lb_Caption.Size = new System.Drawing.Size(429, 40);
			// 
			// dgv_权限组明细
			// 
			this.dgv_权限组明细.AllowUserToAddRows = false;
			this.dgv_权限组明细.AllowUserToDeleteRows = false;
			this.dgv_权限组明细.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv_权限组明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column2,
            this.Column1});
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgv_权限组明细.DefaultCellStyle = dataGridViewCellStyle1;
			this.dgv_权限组明细.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgv_权限组明细.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
			this.dgv_权限组明细.HighlightSelectedColumnHeaders = false;
			this.dgv_权限组明细.Location = new System.Drawing.Point(0, 0);
			this.dgv_权限组明细.MultiSelect = false;
			this.dgv_权限组明细.Name = "dgv_权限组明细";
			this.dgv_权限组明细.ReadOnly = true;
			this.dgv_权限组明细.RowHeadersWidth = 25;
			this.dgv_权限组明细.RowTemplate.Height = 23;
			this.dgv_权限组明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv_权限组明细.Size = new System.Drawing.Size(429, 259);
			this.dgv_权限组明细.StandardTab = true;
			this.dgv_权限组明细.TabIndex = 8;
			this.dgv_权限组明细.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgv_权限组明细_MouseDoubleClick);
			// 
			// Column2
			// 
			this.Column2.DataPropertyName = "Class";
			this.Column2.HeaderText = "Class";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			// 
			// Column1
			// 
			this.Column1.DataPropertyName = "Name";
			this.Column1.HeaderText = "权限名";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Width = 300;
			// 
			// FrmD_权限组项
			// 
			this.ClientSize = new System.Drawing.Size(429, 343);
			this.Name = "FrmD_权限组项";
			this.Load += new System.EventHandler(this.FrmD_权限组项_Load);
			this.panel_Main.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgv_权限组明细)).EndInit();
			this.panel_Top.ResumeLayout(false);
			this.panel_Top.PerformLayout();
			this.panel_Bottom.ResumeLayout(false);
			this.panel_BottomBtn.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
		private DevComponents.DotNetBar.Controls.DataGridViewX dgv_权限组明细;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
	}
}
