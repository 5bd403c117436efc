/*
 * A modal dialog for entering a goods-category name, either for a new category under an optional
 * parent or for renaming an existing one found by ID. The caller sets _isNew, _EditTypeID and
 * _ParentType before showing it. Load fills the fields, and the OK handler checks the name for
 * blanks and duplicates through biz_GoodsType. It then builds the result in _oGoodsType and closes
 * with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    public class FrmD_GoodType : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_名称;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_编号;

        /// <summary>
        /// Defaults to true in the constructor; the caller sets it false, together with
        /// _EditTypeID, to edit.
        /// </summary>
        public bool _isNew;
        public int _EditTypeID;

        /// <summary>
        /// Null makes the new category top-level, with 上级ID 0.
        /// </summary>
        public o_GoodsType _ParentType; // 新增时使用
        /// <summary>
        /// Filled by btn_Ok_Click; read it only after the dialog returns OK.
        /// </summary>
        public o_GoodsType _oGoodsType; // 返回编辑结果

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
            this.panel_Bottom.Location = new System.Drawing.Point(0, 142);
            this.panel_Bottom.Size = new System.Drawing.Size(363, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(122, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(-82, 5);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(353, 0);
            this.panel_Close.Size = new System.Drawing.Size(10, 40);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(363, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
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
            this.panel_Main.Size = new System.Drawing.Size(363, 186);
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
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(363, 40);
            this.lb_Caption.Text = "物品分类";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "编号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "名称：";
            // 
            // txt_名称
            // 
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.Location = new System.Drawing.Point(53, 22);
            this.txt_名称.MaxLength = 50;
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(265, 23);
            this.txt_名称.TabIndex = 7;
            // 
            // txt_编号
            // 
            this.txt_编号.Border.Class = "TextBoxBorder";
            this.txt_编号.Location = new System.Drawing.Point(53, 59);
            this.txt_编号.Name = "txt_编号";
            this.txt_编号.ReadOnly = true;
            this.txt_编号.Size = new System.Drawing.Size(265, 23);
            this.txt_编号.TabIndex = 8;
            // 
            // FrmD_GoodType
            // 
            this.ClientSize = new System.Drawing.Size(363, 226);
            this.KeyPreview = true;
            this.Name = "FrmI_GoodType";
            this.Text = "物品分类";
            this.Load += new System.EventHandler(this.FrmD_GoodType_Load);
            this.Shown += new System.EventHandler(this.FrmD_GoodType_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_GoodType_KeyDown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        public FrmD_GoodType()
        {
            _isNew = true;
            InitializeComponent();
        }

        private void FrmD_GoodType_Load(object sender, EventArgs e)
        {
            if (_isNew)
            {
                lb_Caption.Text = "新增物品分类";
                // The code box is read-only and shows "@" until the real code is produced by
                // Get新编号 on OK.
                txt_编号.Text = "@";
            }
            else
            {
                lb_Caption.Text = "编辑物品分类";
                o_GoodsType oGoodsType = biz_GoodsType.Query_oByID(_EditTypeID.ToString());
                // If the record is missing, both boxes stay empty; OK then reports it as not
                // existing.
                if (oGoodsType != null)
                {
                    txt_名称.Text = oGoodsType.名称;
                    txt_编号.Text = oGoodsType.分类编号;
                }
            }
            txt_名称.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("请录入" + label2.Text.Replace("：", "") + "！", "提示！",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!_isNew)
            {
                // The record is re-read so that the returned object keeps its stored fields, with
                // only 名称 replaced before the duplicate check.
                _oGoodsType = biz_GoodsType.Query_oByID(_EditTypeID.ToString());
                if (_oGoodsType == null)
                {
                    MessageBox.Show("物品分类不存在！");
                    return;
                }
                _oGoodsType.名称 = txt_名称.Text;
                if (biz_GoodsType.is名称重复(_oGoodsType))
                {
                    MessageBox.Show(label2.Text + "不能重复！", "提示！",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_名称.Focus();
                    return;
                }
            }
            else
            {
                o_GoodsType TmpType = new o_GoodsType();
                TmpType.上级ID = _ParentType == null ? 0 : _ParentType.分类ID;//上级类型的ID
                TmpType.名称 = txt_名称.Text;
                if (biz_GoodsType.is名称重复(TmpType))
                {
                    MessageBox.Show(label2.Text + "不能重复！", "提示！",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_名称.Focus();
                    return;
                }
                TmpType.分类编号 = new db_GoodsType().Get新编号(_ParentType);//编号
                // 序号 is one more than that of the sibling returned for the same parent, so 4 gives
                // 5; with no sibling it starts at 1.
                o_GoodsType LastType = biz_GoodsType.Query_oByCond("上级ID=" + TmpType.上级ID);
                if (LastType != null)
                {
                    TmpType.序号 = LastType.序号 + 1;
                }
                else
                {
                    TmpType.序号 = 1;
                }
                _oGoodsType = TmpType;
            }

            // btn_Ok's DialogResult is None, so failed checks keep the dialog open and only this
            // line closes it.
            DialogResult = DialogResult.OK;
        }

        private void FrmD_GoodType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // KeyPreview lets the form see Escape before the focused text box does.
                DialogResult = DialogResult.Cancel;
            }
        }

        private void FrmD_GoodType_Shown(object sender, EventArgs e)
        {
            // Focus is set again here because a Focus call during Load can have no effect before
            // the form is visible.
            txt_名称.Focus();
        }
    }
}
