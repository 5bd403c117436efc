/*
 * Shows a searchable grid of suppliers in a dialog and hands the row the user picks back to the
 * caller in oSupplier. Typing in the mnemonic box runs RefreshData, which rebuilds a LIKE
 * condition and rebinds the grid. Double-click, Enter in the grid and the OK button all go through
 * btn_Ok_Click, which loads the full record by the hidden ID column. When str_供应商部门 is "顾客统计业绩单位",
 * Load relabels the form for that use. The window size is loaded in the constructor and saved on
 * closing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using System.Data;

namespace Common
{
    /// <summary>
    /// Callers set the public fields before ShowDialog, because Load reads them. On DialogResult.OK
    /// they read oSupplier.
    /// </summary>
    public class FrmD_ChooseSupplier : FrmBaseDialog
    {
        /// <summary>
        /// Starting text for the mnemonic box, copied in on Load.
        /// </summary>
        public string sPIM = "";
        /// <summary>
        /// Result of the dialog. It is non-null whenever the dialog closes through OK.
        /// </summary>
        public Parameters.o_Supplier oSupplier;
        /// <summary>
        /// Only one of the conditions SetAddEnable checks. The operator right query must also
        /// return rows.
        /// </summary>
        public bool _Allow_添加供应商 = true;
        /// <summary>
        /// Mode string. Only the exact value "顾客统计业绩单位" changes captions and columns. Add and the
        /// detail view open the same input form in any mode.
        /// </summary>
        public string str_供应商部门 = "供应商";

        public FrmD_ChooseSupplier()
        {
            InitializeComponent();
            // Both stored values must be non-zero, so a missing entry, which falls back to the
            // default 0, keeps the designer size.
            int sizeWidth = CommonX.LoadReg(CommonX.strKeyFrmRoot, this.Name, "SizeWidth", 0); int sizeHeight = CommonX.LoadReg(CommonX.strKeyFrmRoot, this.Name, "SizeHeight", 0);
            if ((sizeWidth != 0) && (sizeHeight != 0))
            {
                this.Size = new Size(sizeWidth, sizeHeight);
            }
        }

        private void FrmD_ChooseSupplier_Load(object sender, EventArgs e)
        {
            // If sPIM is non-empty, this assignment fires TextChanged, which already runs
            // RefreshData once before the explicit call below.
            txt_拼音码.Text = sPIM;

            // Turning this off keeps only the designer columns, bound by DataPropertyName, so
            // extra result columns stay hidden.
            dgv_Main.AutoGenerateColumns = false;

            RefreshData();

            txt_拼音码.Select();
            txt_拼音码.Focus();

            this.SetAddEnable();

            if (str_供应商部门 == "顾客统计业绩单位")
            {
                this.Text = str_供应商部门;

                this.lb_Caption.Text = this.Text;

                this.btn_添加供应商.Text = "新增" + this.Text;
                this.lb_提示.Text = "提示：双击选择" + this.Text;

                // Column lookups use the designer Name values, so these strings must match the
                // column names.
                this.dgv_Main.Columns["供应商备注"].HeaderText = "类型";
                this.dgv_Main.Columns["默认供应商"].Visible = false;
                // Appends to the tool button's hidden-column list so its export and print skip the
                // hidden checkbox column as well.
                this.dgvToolButton1.NoShowColumns += "默认供应商";
            }
        }

        void FrmD_ChooseSupplier_FormClosing(object sender, FormClosingEventArgs e)
        {
            CommonX.SaveReg(CommonX.strKeyFrmRoot, this.Name, "SizeWidth", this.Width);
            CommonX.SaveReg(CommonX.strKeyFrmRoot, this.Name, "SizeHeight", this.Height);
        }

        #region 显示数据
        private void RefreshData()
        {
            string str_条件 = "";
            if (str_供应商部门 == "顾客统计业绩单位")
            {
                str_条件 += "";
            }
            else
            {
                str_条件 += "";
            }

            // Doubling single quotes keeps the literal closed. For example, o'b becomes o''b
            // inside '%o''b%'.
            string str_Filter = CommonBiz.To_过滤特殊字符(txt_拼音码.Text).Replace("'", "''");

            // With a blank filter the condition stays empty, and Select_供应商 receives "".
            if (str_Filter.Trim() != "")
            {
                str_条件 = str_条件 + "(拼音码 like '%" + str_Filter + "%' or 名称 like '%" + str_Filter + "%')";
            }

            Parameters.db_Supplier db_s = new Parameters.db_Supplier();

            // A null DataSet clears the grid below rather than keeping the previous rows.
            DataSet ds = db_s.Select_供应商(str_条件);

            if (ds != null)
            {
                this.dgv_Main.DataSource = ds.Tables[0];
            }
            else
            {
                this.dgv_Main.DataSource = null;
            }


            // A row count exactly equal to the configured display limit suggests the list was cut
            // off. With a limit of 200, 200 rows show the "more than 200" hint and 150 rows hide
            // it. A limit of 0 turns the check off.
            if ((global_Set.i顾客供应商显示数量 != 0) && (this.dgv_Main.RowCount == global_Set.i顾客供应商显示数量))
            {
                this.lb_提示.Text = "显示超过" + global_Set.i顾客供应商显示数量 + "，请输入【助记码】进行筛选";
                this.lb_提示.Visible = true;
            }
            else
            {
                this.lb_提示.Visible = false;
            }
        }

        #endregion

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Cleared first so that a failed lookup cannot leave an earlier choice in place.
            oSupplier = null;
            if ((this.dgv_Main.SelectedRows.Count > 0) && (this.dgv_Main.SelectedRows[0].Cells["供应商ID"].Value != null))
            {
                // The grid row holds only list columns, so the full object is fetched again by the
                // ID in the hidden 供应商ID column.
                oSupplier = (Parameters.o_Supplier)(Parameters.biz_Supplier.Query_oByID(this.dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString()));
            }
            if ((oSupplier == null))
            {
                MessageBox.Show("没有选择供应商\n\n请选择供应商！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The designer sets btn_Ok.DialogResult to None, so the dialog closes only here, after
            // a successful lookup.
            this.DialogResult = DialogResult.OK;
        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.btn_Ok.PerformClick();
        }

        private void FrmD_ChooseSupplier_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form even while the text box or grid has
            // focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void dgv_Main_KeyDown(object sender, KeyEventArgs e)
        {
            // Calls the handler directly rather than PerformClick. The result is the same: lookup,
            // then close or warning.
            if (e.KeyCode == Keys.Return)
            {
                this.btn_Ok_Click(sender, e);
            }
        }

        private void txt_拼音码_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move the grid's current row while focus stays in the text box, so the
            // user can keep typing. At the first or last row the row does not change.
            if (e.KeyCode == Keys.Down)
            {
                if (this.dgv_Main.CurrentCell != null)
                {
                    if (this.dgv_Main.CurrentCell.RowIndex < this.dgv_Main.Rows.Count - 1)
                    {
                        this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.CurrentCell.RowIndex + 1].Cells["名称"];
                    }
                    // The key is consumed only when the grid has a current cell. With an empty
                    // grid the text box handles the arrow itself.
                    e.Handled = true;
                }
            }

            if (e.KeyCode == Keys.Up)
            {
                if (this.dgv_Main.CurrentCell != null)
                {
                    if (this.dgv_Main.CurrentCell.RowIndex > 0)
                    {
                        this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.CurrentCell.RowIndex - 1].Cells["名称"];
                    }
                    e.Handled = true;
                }
            }

            // TextChanged already refreshes on every edit. Enter forces a requery with unchanged
            // text.
            if (e.KeyCode == Keys.Return)
            {
                RefreshData();
            }
        }

        private void FrmD_ChooseSupplier_Shown(object sender, EventArgs e)
        {
            // Runs after the form is visible, so the preset search text is fully selected and the
            // next keystroke replaces it.
            this.txt_拼音码.SelectAll();
            this.txt_拼音码.Focus();
        }

        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void btn_添加供应商_Click(object sender, EventArgs e)
        {
            Add();
        }

        #region 新增顾客
        private void Add()
        {
            if (str_供应商部门 != "供应商")
            {
                FrmD_InputSupplier frm = new FrmD_InputSupplier();
                frm._oSupplier = null;
                frm._strOperatorType = "新增";
                // Cancel leaves the grid as it is. Any other result requeries so the new supplier
                // can appear.
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) { return; }

                this.RefreshData();
            }
            else
            {
                FrmD_InputSupplier frm = new FrmD_InputSupplier();
                frm._oSupplier = null;
                frm._strOperatorType = "新增";
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) { return; }

                this.RefreshData();
            }
            
        }

        #endregion

        #region 判断“添加供应商”使能
        private void SetAddEnable()
        {
            // Asks for the current operator's rights on any of five document types. One matching
            // row is enough.
            DataSet ds = new Parameters.db_Right().SelectOperatorRightByCond(global_Set.sNowOperatorID, "(商品库存登记单 OR 采购订货单 OR 销售销货单 OR 采购进货单 OR 采购退货单) ");
            // The rows are counted only after ds and its first table are checked for null.
            if ((_Allow_添加供应商) && (ds != null) && (ds.Tables[0] != null) && (ds.Tables[0].Rows.Count >= 1))
            {
                this.btn_添加供应商.Enabled = true;
            }
            else
            {
                this.btn_添加供应商.Enabled = false;
            }
        }
        #endregion

        #region 查看附加信息
        private void btn_查看附加信息_Click(object sender, EventArgs e)
        {
            string strError;

            strError = "没有选择供应商\n\n请选择供应商！";
            // Only the warning text depends on the mode. The lookup and the form opened are the
            // same.
            if (str_供应商部门 == "顾客统计业绩单位")
            {
                strError = "没有选择顾客\n\n请选择顾客！";
            }

            if ((this.dgv_Main.SelectedRows.Count > 0) && (this.dgv_Main.SelectedRows[0].Cells["供应商ID"].Value != null))
            {
                oSupplier = (Parameters.o_Supplier)(Parameters.biz_Supplier.Query_oByID(this.dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString()));
            }

            if (oSupplier == null)
            {
                MessageBox.Show(strError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (str_供应商部门 != "供应商")
            {
                FrmD_InputSupplier frm = new FrmD_InputSupplier();
                frm._oSupplier = oSupplier;
                frm._strOperatorType = "查看";
                // Opened in "查看" mode with the loaded object. Nothing is refreshed afterwards.
                frm.ShowDialog();
            }
            else
            {
                FrmD_InputSupplier frm = new FrmD_InputSupplier();
                frm._oSupplier = oSupplier;
                frm._strOperatorType = "查看";
                frm.ShowDialog();
            }
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Control names set here are the keys the handlers use, for example Columns["供应商ID"] and
        /// Cells["名称"].
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认供应商 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.供应商备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_查看附加信息 = new DevComponents.DotNetBar.ButtonX();
            this.btn_添加供应商 = new DevComponents.DotNetBar.ButtonX();
            this.txt_拼音码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_提示);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 307);
            this.panel_Bottom.Size = new System.Drawing.Size(635, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_提示, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(394, 0);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(511, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(635, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Size = new System.Drawing.Size(635, 351);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(635, 40);
            this.lb_Caption.Text = "供应商";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.dgvToolButton1);
            this.panel1.Controls.Add(this.btn_查看附加信息);
            this.panel1.Controls.Add(this.btn_添加供应商);
            this.panel1.Controls.Add(this.txt_拼音码);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(635, 59);
            this.panel1.TabIndex = 6;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton1.dgv_Using = this.dgv_Main;
            this.dgvToolButton1.ExcelCaption = null;
            this.dgvToolButton1.isToExcelAndPrint = true;
            this.dgvToolButton1.Location = new System.Drawing.Point(585, 16);
            this.dgvToolButton1.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.BelowLeft;
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.NoShowColumns = "";
            this.dgvToolButton1.Size = new System.Drawing.Size(37, 24);
            this.dgvToolButton1.TabIndex = 54;
            this.dgvToolButton1.Text = "工具";
            this.dgvToolButton1.TheEndText = "";
            this.dgvToolButton1.TheHeaderText = "";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.供应商ID,
            this.拼音码,
            this.名称,
            this.供应商分类,
            this.地址,
            this.联系人,
            this.联系电话,
            this.默认供应商,
            this.供应商备注});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.Location = new System.Drawing.Point(0, 59);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(635, 242);
            this.dgv_Main.TabIndex = 0;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            this.dgv_Main.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_Main_KeyDown);
            // 
            // 供应商ID
            // 
            this.供应商ID.DataPropertyName = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.ReadOnly = true;
            this.供应商ID.Visible = false;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.拼音码.DefaultCellStyle = dataGridViewCellStyle3;
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            this.拼音码.Width = 55;
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "名称";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.名称.DefaultCellStyle = dataGridViewCellStyle4;
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.ReadOnly = true;
            this.名称.Width = 165;
            // 
            // 供应商分类
            // 
            this.供应商分类.DataPropertyName = "供应商分类";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.供应商分类.DefaultCellStyle = dataGridViewCellStyle5;
            this.供应商分类.HeaderText = "分类";
            this.供应商分类.Name = "供应商分类";
            this.供应商分类.ReadOnly = true;
            // 
            // 地址
            // 
            this.地址.DataPropertyName = "地址";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.地址.DefaultCellStyle = dataGridViewCellStyle6;
            this.地址.HeaderText = "地址";
            this.地址.Name = "地址";
            this.地址.ReadOnly = true;
            // 
            // 联系人
            // 
            this.联系人.DataPropertyName = "联系人";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.联系人.DefaultCellStyle = dataGridViewCellStyle7;
            this.联系人.HeaderText = "联系人";
            this.联系人.Name = "联系人";
            this.联系人.ReadOnly = true;
            this.联系人.Width = 70;
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.联系电话.DefaultCellStyle = dataGridViewCellStyle8;
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            this.联系电话.ReadOnly = true;
            // 
            // 默认供应商
            // 
            this.默认供应商.DataPropertyName = "默认供应商";
            this.默认供应商.HeaderText = "默认供应商";
            this.默认供应商.Name = "默认供应商";
            this.默认供应商.ReadOnly = true;
            this.默认供应商.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.默认供应商.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.默认供应商.TrueValue = "默认供应商";
            // 
            // 供应商备注
            // 
            this.供应商备注.DataPropertyName = "供应商备注";
            this.供应商备注.HeaderText = "供应商备注";
            this.供应商备注.Name = "供应商备注";
            this.供应商备注.ReadOnly = true;
            // 
            // btn_查看附加信息
            // 
            this.btn_查看附加信息.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查看附加信息.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_查看附加信息.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查看附加信息.Location = new System.Drawing.Point(476, 17);
            this.btn_查看附加信息.Name = "btn_查看附加信息";
            this.btn_查看附加信息.Size = new System.Drawing.Size(103, 23);
            this.btn_查看附加信息.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查看附加信息.TabIndex = 2;
            this.btn_查看附加信息.Text = "查看附加信息";
            this.btn_查看附加信息.Click += new System.EventHandler(this.btn_查看附加信息_Click);
            // 
            // btn_添加供应商
            // 
            this.btn_添加供应商.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_添加供应商.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_添加供应商.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_添加供应商.Location = new System.Drawing.Point(367, 17);
            this.btn_添加供应商.Name = "btn_添加供应商";
            this.btn_添加供应商.Size = new System.Drawing.Size(103, 23);
            this.btn_添加供应商.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_添加供应商.TabIndex = 2;
            this.btn_添加供应商.Text = "添加供应商";
            this.btn_添加供应商.Click += new System.EventHandler(this.btn_添加供应商_Click);
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Border.Class = "TextBoxBorder";
            this.txt_拼音码.FocusHighlightEnabled = true;
            this.txt_拼音码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_拼音码.Location = new System.Drawing.Point(113, 17);
            this.txt_拼音码.MaxLength = 100;
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(100, 23);
            this.txt_拼音码.TabIndex = 1;
            this.txt_拼音码.TextChanged += new System.EventHandler(this.txt_拼音码_TextChanged);
            this.txt_拼音码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_拼音码_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "请输入助记码：";
            // 
            // lb_提示
            // 
            this.lb_提示.AutoSize = true;
            this.lb_提示.Location = new System.Drawing.Point(28, 12);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(161, 14);
            this.lb_提示.TabIndex = 3;
            this.lb_提示.Text = "提示：双击选择供应商";
            this.lb_提示.Visible = false;
            // 
            // FrmD_ChooseSupplier
            // 
            this.ClientSize = new System.Drawing.Size(635, 391);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.Name = "FrmD_ChooseSupplier";
            this.Text = "供应商";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmD_ChooseSupplier_FormClosing);
            this.Load += new System.EventHandler(this.FrmD_ChooseSupplier_Load);
            this.Shown += new System.EventHandler(this.FrmD_ChooseSupplier_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_ChooseSupplier_KeyDown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Hidden, yet btn_Ok_Click and the detail view read the selected supplier's ID from it.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 默认供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商备注;
        private DevComponents.DotNetBar.ButtonX btn_添加供应商;
        private DevComponents.DotNetBar.ButtonX btn_查看附加信息;
        private System.Windows.Forms.Label lb_提示;
        /// <summary>
        /// Bound to dgv_Main for export and printing. Load may extend its NoShowColumns.
        /// </summary>
        private Frame.MyControls.dgvToolButton dgvToolButton1;

        #endregion
    }
}
