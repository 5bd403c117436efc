/*
 * A dialog that adds or edits one payment-method record, either a bank card ("银行卡") or another
 * kind ("其它"). The caller sets the public fields _strOperatorType, _strZiChanType and, for edits,
 * _oFinance_ZiChan before showing it. On Load, ShowTexts fills the caption, checkboxes, text boxes
 * and icon choice from those fields. OK first checks in edit mode whether anything changed, and
 * closes with Cancel if nothing did. Otherwise Save sends the values to Biz_FinanceManage and the
 * dialog closes with OK, or shows the error and stays open.
 */
namespace Common
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Common.Properties;
    using DevComponents.DotNetBar;
    using DevComponents.Editors;
    using Frame;
    using Parameters;

    public class FrmD_InputZiChan : FrmBaseDialog
    {
        private CheckBox cb_付款方式;
        private CheckBox cb_收款方式;
        private CheckBox cb_系统字段;
        private MyComboBox cb_图片编号;
        private CheckBox cb_快递;
        private ComboItem comboItem1;
        private ComboItem comboItem2;
        private ComboItem comboItem3;
        private ComboItem comboItem4;
        private ComboItem comboItem5;
        private ComboItem comboItem6;
        private ComboItem comboItem7;
        private ComboItem comboItem8;
        private ComboItem comboItem9;
        private ComboItem comboItem10;
        private ComboItem comboItem11;
        private ComboItem comboItem12;
        private ComboItem comboItem13;
        private ComboItem comboItem14;
        private ComboItem comboItem15;
        private ComboItem comboItem16;
        private ComboItem comboItem17;
        private ComboItem comboItem18;
        private ComboItem comboItem19;
        private ComboItem comboItem20;
        private ComboItem comboItem21;
        private ComboItem 工行;
        private ComboItem 建行;
        private IContainer components = null;
        private ComboItem 广发;
        private ComboItem 光大;
        private ComboItem 华夏;
        private ComboItem 交通;
        private ComboItem 民生;
        /// <summary>
        /// "新增" adds and "修改" edits; an empty value makes ShowTexts disable the whole input panel.
        /// </summary>
        public string _strOperatorType = "";
        private ComboItem 浦发;
        private ComboItem 深发;
        private ComboItem 农行;
        private ComboItem 信合;
        private ComboItem 兴业;
        private ComboItem 邮政;
        private Label lb_Msg;
        private Label lb_备注;
        private Label lb_资产分类ID;
        private Label lb_资产分类名称;
        /// <summary>
        /// The record being edited; in "修改" mode it must be non-null or ShowTexts disables editing.
        /// </summary>
        public o_Finance_ZiChan _oFinance_ZiChan = null;
        public string _strZiChanType = "";
        /// <summary>
        /// Prefixed with the operator type as a default caption, which the known ZiChan types then
        /// overwrite.
        /// </summary>
        private string _strObjectName = "支付方式";
        private Label label1;
        private Label label2;
        private TextNumBox txt_备注;
        private TextNumBox txt_名称;
        private TextNumBox txt_资产分类ID;

        public FrmD_InputZiChan()
        {
            this.InitializeComponent();
            this._strZiChanType = "";
            this._strOperatorType = "";
        }
        private ComboItem 中信;
        private ComboItem 中行;
        private ComboItem 其它;
        private ComboItem 招商;

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // In edit mode an unchanged form skips the modify call entirely.
            if (_strOperatorType == "修改")
            {
                if (_strZiChanType == "银行卡")
                {
                    string _strTupian = "";
                    if (this.cb_图片编号.SelectedItem != null)
                    {
                        _strTupian = ((ComboItem)cb_图片编号.SelectedItem).Text;
                    }
                    // This is a substring test on a comma list: icons in the list are stored as-is
                    // and all others get a "银行_" prefix, so "工行" stays "工行" and "光大" becomes
                    // "银行_光大". The mapping matches Save so the comparison sees what would be
                    // written.
                    if (!"工行,建行,农行,中行,其它,支付宝,支票,未知".Contains(_strTupian))
                    {
                        _strTupian = "银行_" + _strTupian;
                    }
                    if (this._oFinance_ZiChan.备注 == this.txt_备注.Text
                        && this._oFinance_ZiChan.名称 == this.txt_名称.Text
                        && this._oFinance_ZiChan.是否付款方式 == ((this.cb_付款方式.Checked) ? 1 : 0)
                        && this._oFinance_ZiChan.是否收款方式 == ((this.cb_收款方式.Checked) ? 1 : 0)
                        && this._oFinance_ZiChan.是否快递 == ((this.cb_快递.Checked) ? 1 : 0)
                        && this._oFinance_ZiChan.图片 == _strTupian)
                    {
                        // Cancel tells the caller that nothing was saved.
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                        return;
                    }
                }
                else if (_strZiChanType == "其它")
                {
                    // Only note, name and the express flag are compared here, so a change to just
                    // the pay or receive checkbox closes without saving.
                    int _isKuaidi = (this.cb_快递.Checked) ? 1 : 0;
                    if (this._oFinance_ZiChan.备注 == this.txt_备注.Text
                        && this._oFinance_ZiChan.名称 == this.txt_名称.Text
                        && this._oFinance_ZiChan.是否快递 == _isKuaidi)
                    {
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                        return;
                    }
                }
            }
            // btn_Ok has DialogResult None, so the dialog closes only through the code below; on a
            // failed Save it stays open for correction.
            try
            {
                this.Save();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FrmD_InputZiChan_Load(object sender, EventArgs e)
        {
            // The designer sets 17; the larger height makes room for the icon images.
            this.cb_图片编号.ItemHeight = 34;
            // Selecting the first icon ("工行") before ShowTexts gives new records a default that
            // ShowTexts may replace.
            this.cb_图片编号.SelectedIndex = 0;
            ShowTexts();
            // Clearing the items after ShowTexts leaves SelectedItem null, so Save sends an empty
            // picture string; an empty string passes the Contains check without a prefix.
            if (_strZiChanType == "其它")
            {
                this.cb_图片编号.Items.Clear();
            }
            this.txt_名称.SelectAll();
            this.txt_名称.Focus();
        }

        /// <summary>
        /// The Text of each of the 21 icon items is the key that ShowTexts matches and Save stores.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Msg = new System.Windows.Forms.Label();
            this.lb_资产分类ID = new System.Windows.Forms.Label();
            this.txt_资产分类ID = new Frame.TextNumBox();
            this.lb_资产分类名称 = new System.Windows.Forms.Label();
            this.txt_名称 = new Frame.TextNumBox();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.工行 = new DevComponents.Editors.ComboItem();
            this.建行 = new DevComponents.Editors.ComboItem();
            this.农行 = new DevComponents.Editors.ComboItem();
            this.中行 = new DevComponents.Editors.ComboItem();
            this.光大 = new DevComponents.Editors.ComboItem();
            this.广发 = new DevComponents.Editors.ComboItem();
            this.华夏 = new DevComponents.Editors.ComboItem();
            this.交通 = new DevComponents.Editors.ComboItem();
            this.民生 = new DevComponents.Editors.ComboItem();
            this.浦发 = new DevComponents.Editors.ComboItem();
            this.深发 = new DevComponents.Editors.ComboItem();
            this.信合 = new DevComponents.Editors.ComboItem();
            this.兴业 = new DevComponents.Editors.ComboItem();
            this.邮政 = new DevComponents.Editors.ComboItem();
            this.招商 = new DevComponents.Editors.ComboItem();
            this.中信 = new DevComponents.Editors.ComboItem();
            this.其它 = new DevComponents.Editors.ComboItem();
            this.cb_系统字段 = new System.Windows.Forms.CheckBox();
            this.cb_付款方式 = new System.Windows.Forms.CheckBox();
            this.cb_收款方式 = new System.Windows.Forms.CheckBox();
            this.cb_快递 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_图片编号 = new Common.MyComboBox();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.comboItem15 = new DevComponents.Editors.ComboItem();
            this.comboItem16 = new DevComponents.Editors.ComboItem();
            this.comboItem17 = new DevComponents.Editors.ComboItem();
            this.comboItem18 = new DevComponents.Editors.ComboItem();
            this.comboItem19 = new DevComponents.Editors.ComboItem();
            this.comboItem20 = new DevComponents.Editors.ComboItem();
            this.comboItem21 = new DevComponents.Editors.ComboItem();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Controls.Add(this.lb_资产分类ID);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 208);
            this.panel_Bottom.Size = new System.Drawing.Size(443, 51);
            this.panel_Bottom.TabIndex = 32;
            this.panel_Bottom.Controls.SetChildIndex(this.lb_资产分类ID, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(162, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(105, 26);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(330, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(443, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.cb_图片编号);
            this.panel_Main.Controls.Add(this.cb_快递);
            this.panel_Main.Controls.Add(this.cb_收款方式);
            this.panel_Main.Controls.Add(this.cb_付款方式);
            this.panel_Main.Controls.Add(this.cb_系统字段);
            this.panel_Main.Controls.Add(this.lb_资产分类名称);
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.txt_资产分类ID);
            this.panel_Main.Size = new System.Drawing.Size(443, 259);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.txt_资产分类ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_资产分类名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_系统字段, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_付款方式, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_收款方式, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_快递, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_图片编号, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(443, 40);
            this.lb_Caption.Text = "编辑支付方式";
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(14, 19);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 6;
            this.lb_Msg.Text = "lb_Msg";
            // 
            // lb_资产分类ID
            // 
            this.lb_资产分类ID.AutoSize = true;
            this.lb_资产分类ID.Location = new System.Drawing.Point(54, 19);
            this.lb_资产分类ID.Name = "lb_资产分类ID";
            this.lb_资产分类ID.Size = new System.Drawing.Size(77, 14);
            this.lb_资产分类ID.TabIndex = 34;
            this.lb_资产分类ID.Text = "资产组";
            this.lb_资产分类ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_资产分类ID.Visible = false;
            // 
            // txt_资产分类ID
            // 
            this.txt_资产分类ID.allowDown = true;
            this.txt_资产分类ID.allowEnter = true;
            this.txt_资产分类ID.AllowNegative = true;
            this.txt_资产分类ID.allowUp = true;
            // 
            // 
            // 
            this.txt_资产分类ID.Border.Class = "TextBoxBorder";
            this.txt_资产分类ID.DecimalPlaces = 0;
            this.txt_资产分类ID.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.数字限制;
            this.txt_资产分类ID.InputType = Frame.TextNumBox.enumInputType.整数类型;
            this.txt_资产分类ID.Location = new System.Drawing.Point(117, 253);
            this.txt_资产分类ID.Name = "txt_资产分类ID";
            this.txt_资产分类ID.Size = new System.Drawing.Size(187, 23);
            this.txt_资产分类ID.TabIndex = 2;
            this.txt_资产分类ID.Visible = false;
            // 
            // lb_资产分类名称
            // 
            this.lb_资产分类名称.AutoSize = true;
            this.lb_资产分类名称.Location = new System.Drawing.Point(16, 10);
            this.lb_资产分类名称.Name = "lb_资产分类名称";
            this.lb_资产分类名称.Size = new System.Drawing.Size(35, 14);
            this.lb_资产分类名称.TabIndex = 36;
            this.lb_资产分类名称.Text = "名称";
            this.lb_资产分类名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_名称
            // 
            this.txt_名称.allowDown = true;
            this.txt_名称.allowEnter = true;
            this.txt_名称.AllowNegative = true;
            this.txt_名称.allowUp = true;
            // 
            // 
            // 
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.DecimalPlaces = 0;
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.全部;
            this.txt_名称.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_名称.Location = new System.Drawing.Point(57, 6);
            this.txt_名称.MaxLength = 20;
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(308, 23);
            this.txt_名称.TabIndex = 0;
            // 
            // lb_备注
            // 
            this.lb_备注.AutoSize = true;
            this.lb_备注.Location = new System.Drawing.Point(16, 41);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(35, 14);
            this.lb_备注.TabIndex = 38;
            this.lb_备注.Text = "备注";
            this.lb_备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            // 
            // 
            // 
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.全部;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_备注.Location = new System.Drawing.Point(57, 36);
            this.txt_备注.MaxLength = 50;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(308, 23);
            this.txt_备注.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 38;
            this.label1.Text = "图标";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_系统字段
            // 
            this.cb_系统字段.AutoSize = true;
            this.cb_系统字段.Location = new System.Drawing.Point(222, 156);
            this.cb_系统字段.Name = "cb_系统字段";
            this.cb_系统字段.Size = new System.Drawing.Size(110, 18);
            this.cb_系统字段.TabIndex = 40;
            this.cb_系统字段.Text = "不可删除和修改";
            this.cb_系统字段.UseVisualStyleBackColor = true;
            // 
            // cb_付款方式
            // 
            this.cb_付款方式.AutoSize = true;
            this.cb_付款方式.Location = new System.Drawing.Point(22, 131);
            this.cb_付款方式.Name = "cb_付款方式";
            this.cb_付款方式.Size = new System.Drawing.Size(96, 18);
            this.cb_付款方式.TabIndex = 41;
            this.cb_付款方式.Text = "有付款方式";
            this.cb_付款方式.UseVisualStyleBackColor = true;
            // 
            // cb_收款方式
            // 
            this.cb_收款方式.AutoSize = true;
            this.cb_收款方式.Location = new System.Drawing.Point(22, 156);
            this.cb_收款方式.Name = "cb_收款方式";
            this.cb_收款方式.Size = new System.Drawing.Size(96, 18);
            this.cb_收款方式.TabIndex = 42;
            this.cb_收款方式.Text = "有收款方式";
            this.cb_收款方式.UseVisualStyleBackColor = true;
            // 
            // cb_快递
            // 
            this.cb_快递.AutoSize = true;
            this.cb_快递.Location = new System.Drawing.Point(222, 131);
            this.cb_快递.Name = "cb_快递";
            this.cb_快递.Size = new System.Drawing.Size(82, 18);
            this.cb_快递.TabIndex = 43;
            this.cb_快递.Text = "有快递功能";
            this.cb_快递.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(19, 180);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(217, 14);
            this.label2.TabIndex = 45;
            this.label2.Text = "建议收款方式、付款方式同时选中";
            // 
            // cb_图片编号
            // 
            this.cb_图片编号.Add_Space = false;
            this.cb_图片编号.allowDown = true;
            this.cb_图片编号.allowEnter = true;
            this.cb_图片编号.allowUp = true;
            this.cb_图片编号.ContentType = EnumContentType.none;
            this.cb_图片编号.DisplayMember = "";
            this.cb_图片编号.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_图片编号.DropDownHeight = 300;
            this.cb_图片编号.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_图片编号.FormattingEnabled = true;
            this.cb_图片编号.IntegralHeight = false;
            this.cb_图片编号.ItemHeight = 17;
            this.cb_图片编号.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8,
            this.comboItem9,
            this.comboItem10,
            this.comboItem11,
            this.comboItem12,
            this.comboItem13,
            this.comboItem14,
            this.comboItem15,
            this.comboItem16,
            this.comboItem17,
            this.comboItem18,
            this.comboItem19,
            this.comboItem20,
            this.comboItem21});
            this.cb_图片编号.Location = new System.Drawing.Point(57, 76);
            this.cb_图片编号.MaxDropDownItems = 6;
            this.cb_图片编号.Name = "cb_图片编号";
            this.cb_图片编号.option = "";
            this.cb_图片编号.shopID = 0;
            this.cb_图片编号.Size = new System.Drawing.Size(308, 23);
            this.cb_图片编号.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_图片编号.TabIndex = 44;
            // 
            // comboItem1
            // 
            this.comboItem1.Image = global::Common.Properties.Resources.工行;
            this.comboItem1.Text = "工行";
            this.comboItem1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem2
            // 
            this.comboItem2.Image = global::Common.Properties.Resources.建行;
            this.comboItem2.Text = "建行";
            this.comboItem2.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem3
            // 
            this.comboItem3.Image = global::Common.Properties.Resources.农行;
            this.comboItem3.Text = "农行";
            this.comboItem3.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem4
            // 
            this.comboItem4.Image = global::Common.Properties.Resources.中行;
            this.comboItem4.Text = "中行";
            this.comboItem4.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem5
            // 
            this.comboItem5.Image = global::Common.Properties.Resources.银行_光大;
            this.comboItem5.Text = "光大";
            this.comboItem5.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem6
            // 
            this.comboItem6.Image = global::Common.Properties.Resources.银行_广发;
            this.comboItem6.Text = "广发";
            this.comboItem6.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem7
            // 
            this.comboItem7.Image = global::Common.Properties.Resources.银行_华夏;
            this.comboItem7.Text = "华夏";
            this.comboItem7.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem8
            // 
            this.comboItem8.Image = global::Common.Properties.Resources.银行_交通;
            this.comboItem8.Text = "交通";
            this.comboItem8.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem9
            // 
            this.comboItem9.Image = global::Common.Properties.Resources.银行_民生;
            this.comboItem9.Text = "民生";
            this.comboItem9.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem10
            // 
            this.comboItem10.Image = global::Common.Properties.Resources.银行_浦发;
            this.comboItem10.Text = "浦发";
            this.comboItem10.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem11
            // 
            this.comboItem11.Image = global::Common.Properties.Resources.银行_深发;
            this.comboItem11.Text = "深发";
            this.comboItem11.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem12
            // 
            this.comboItem12.Image = global::Common.Properties.Resources.银行_信合;
            this.comboItem12.Text = "信合";
            this.comboItem12.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem13
            // 
            this.comboItem13.Image = global::Common.Properties.Resources.银行_兴业;
            this.comboItem13.Text = "兴业";
            this.comboItem13.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem14
            // 
            this.comboItem14.Image = global::Common.Properties.Resources.银行_邮政;
            this.comboItem14.Text = "邮政";
            this.comboItem14.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem15
            // 
            this.comboItem15.Image = global::Common.Properties.Resources.银行_招商;
            this.comboItem15.Text = "招商";
            this.comboItem15.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem16
            // 
            this.comboItem16.Image = global::Common.Properties.Resources.银行_中信;
            this.comboItem16.Text = "中信";
            this.comboItem16.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem17
            // 
            this.comboItem17.Image = global::Common.Properties.Resources.其他;
            this.comboItem17.Text = "其它";
            this.comboItem17.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem18
            // 
            this.comboItem18.Image = global::Common.Properties.Resources.支付宝;
            this.comboItem18.Text = "支付宝";
            this.comboItem18.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem19
            // 
            this.comboItem19.Image = global::Common.Properties.Resources.支票;
            this.comboItem19.Text = "支票";
            this.comboItem19.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem20
            // 
            this.comboItem20.Image = global::Common.Properties.Resources.未知;
            this.comboItem20.Text = "未知";
            this.comboItem20.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem21
            // 
            this.comboItem21.Image = global::Common.Properties.Resources.银行_平安;
            this.comboItem21.Text = "平安";
            this.comboItem21.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // FrmD_InputZiChan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 299);
            this.KeyPreview = true;
            this.Name = "FrmD_InputZiChan";
            this.Text = "编辑支付方式";
            this.Load += new System.EventHandler(this.FrmD_InputZiChan_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        private void ShowTexts()
        {
            this.lb_Msg.Text = "";
            // The system-field box stays hidden, yet Save still reads its checked state when
            // adding.
            this.cb_系统字段.Visible = false;
            // A missing operator type leaves the form unusable rather than guessing between add
            // and edit.
            if (_strOperatorType.Trim() == "")
            {
                this.lb_Msg.Text = "未指定操作类型，无法编辑";
                this.panel_Main.Enabled = false;
                return;
            }
            this.lb_Caption.Text = _strOperatorType + _strObjectName;
            if (_strOperatorType == "修改")
            {
                if (this._oFinance_ZiChan == null)
                {
                    this.lb_Msg.Text = "未找到要修改的记录";
                    this.panel_Main.Enabled = false;
                    return;
                }
                // Boxes are only ever set to true, so flags other than 1 keep the designer default
                // of unchecked.
                if (this._oFinance_ZiChan.是否收款方式 == 1) { this.cb_收款方式.Checked = true; }
                if (this._oFinance_ZiChan.是否付款方式 == 1) { this.cb_付款方式.Checked = true; }
                if (this._oFinance_ZiChan.是否快递 == 1) { this.cb_快递.Checked = true; }
                if (this._oFinance_ZiChan.是否系统类型 == 1) { this.cb_系统字段.Checked = true; }
                if (this._strZiChanType == "银行卡")
                {
                    this.lb_Caption.Text = "修改银行卡";
                }
                else if (this._strZiChanType == "其它")
                {
                    this.lb_Caption.Text = "修改支付方式";
                    this.label1.Visible = false;
                    this.cb_图片编号.Visible = false;
                }
            }
            else if (_strOperatorType == "新增")
            {
                if (this._strZiChanType == "银行卡")
                {
                    this.lb_Caption.Text = "新增银行卡";
                    // A new bank card starts as both a payment and a receiving method, as label2
                    // recommends.
                    this.cb_付款方式.Checked = true;
                    this.cb_收款方式.Checked = true;
                }
                else if (this._strZiChanType == "其它")
                {
                    this.lb_Caption.Text = "新增支付方式";
                    this.label1.Visible = false;
                    this.cb_图片编号.Visible = false;
                }
            }
            // Fields are filled whenever a record is supplied, which also holds in "新增" mode.
            if (this._oFinance_ZiChan != null)
            {
                txt_资产分类ID.Text = this._oFinance_ZiChan.资产分类ID.ToString();
                this.txt_名称.Text = this._oFinance_ZiChan.名称.ToString();
                this.txt_备注.Text = this._oFinance_ZiChan.备注.ToString();
                string _strTupian = this._oFinance_ZiChan.图片;
                // This removes the three-character prefix that Save adds, so "银行_光大" becomes "光大"
                // and matches the item text.
                if (_strTupian.StartsWith("银行_"))
                {
                    _strTupian = _strTupian.Remove(0, 3);
                }
                // A stored picture that matches no item falls back to index 0.
                int _iSelectedIndex = 0;
                for (int i = 0; i < this.cb_图片编号.Items.Count; i++)
                {
                    ComboItem item = (ComboItem)this.cb_图片编号.Items[i];
                    if (item.Text == _strTupian)
                    {
                        _iSelectedIndex = i;
                        break;
                    }
                }
                this.cb_图片编号.SelectedIndex = _iSelectedIndex;
            }
        }

        private void Save()
        {
            int _iID = 0;
            string _strName = txt_名称.Text, _strTupian = "", _strRemark = txt_备注.Text;
            int _isPay = (this.cb_付款方式.Checked) ? 1 : 0, _isGet = (this.cb_收款方式.Checked) ? 1 : 0, _isKuaidi = (this.cb_快递.Checked) ? 1 : 0;
            if (this.cb_图片编号.SelectedItem != null)
            {
                _strTupian = ((ComboItem)cb_图片编号.SelectedItem).Text;
            }
            // Same prefix rule as in btn_Ok_Click, so the no-change check and the stored value
            // agree.
            if (!"工行,建行,农行,中行,其它,支付宝,支票,未知".Contains(_strTupian))
            {
                _strTupian = "银行_" + _strTupian;
            }
            // Only the add call takes the system flag; the modify call does not change it.
            int _isSystemZiChanType = (this.cb_系统字段.Checked) ? 1 : 0;
            // An edit targets the record by its 资产分类ID.
            if (_strOperatorType == "修改") { _iID = _oFinance_ZiChan.资产分类ID; }
            // An empty operator type is treated as an add here, although ShowTexts blocks that
            // case in the UI.
            if (_strOperatorType == "" || _strOperatorType == "新增")
            {
                try
                {
                    // Rethrowing keeps only the message, which btn_Ok_Click then shows in a
                    // MessageBox.
                    Parameters.Biz_FinanceManage.Do_资产分类_新增(_strName, _isPay, _isGet, _isKuaidi, _strRemark, _strTupian, _isSystemZiChanType);
                }
                catch (Exception err) { throw new Exception(err.Message); }
            }
            if (_strOperatorType == "修改")
            {
                try
                {
                    Parameters.Biz_FinanceManage.Do_资产分类_修改(_iID, _isPay, _isGet, _isKuaidi, _strName, _strRemark, _strTupian);
                }
                catch (Exception err) { throw new Exception(err.Message); }
            }

            return;
        }

        private void txt_资产分类名称_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like pressing OK, so it runs the same no-change check and Save path.
            if (e.KeyCode == Keys.Return)
            {
                this.btn_Ok.PerformClick();
            }
        }
    }
}
