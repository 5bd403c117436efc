/*
 * Dialog that shows a goods-category tree and hands the picked category or categories back to the
 * caller. Callers set the public fields before showing it, because Load copies them into the tree,
 * rebuilds it and re-checks the nodes whose 分类编号 appears in the comma list _GoodTypeNums. On OK,
 * checkbox mode turns the checked nodes into a comma list, and single mode keeps the selected
 * node's o_GoodsType and full path name. The dialog then either raises Boiled and stays open, when
 * _is注册事件 is set, or closes with DialogResult.OK. Double-click and Enter both go through
 * btn_Ok.PerformClick.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public class FrmD_SelectGoodsType : FrmBaseDialog
    {        
        /// <summary>
        /// Raised only from btn_Ok_Click when _is注册事件 is true; in that mode the form does not
        /// close, so the handler reads the result fields from the sender.
        /// </summary>
        public event BoiledEventHandler Boiled;
        public delegate void BoiledEventHandler(object sender);

        //设置是否显示CheckBoxes复选框。
        public Boolean _CheckBoxes = false;

        //标识树节点可以编辑
        public Boolean _CanEditTree = false;

        //判断是否要启用 btn_Ok_Click 中的 委托
        public Boolean _is注册事件 = false;
        
        //用于判断在 选择商品分类后，是否直接查询所有下属分类中的商品
        public Boolean _is优化返回值 = false;

        //点击确定后，返回的树节点的对象 -》供页面访问
        public o_GoodsType _oGoodsType = null;

        //点击确定后，返回的树节点的对象的名称 -》供页面访问。 主要用于显示全路径
        public string _GoodsTypeName = "";

        //查询页面 中的商品分类 已选择的编号集合, 用于设置树节点后 回显选择的商品分类
        public string _GoodTypeNums = "";

        private System.ComponentModel.IContainer components;

        public FrmD_SelectGoodsType()
        {
            InitializeComponent();
            _GoodsTypeName = "";
            _GoodTypeNums = "";

            //用于判断在 选择商品分类后，是否直接查询所有下属分类中的商品
            _is优化返回值 = true;
        }

        #region 窗体加载事件 选中事件 双击选择事件 退出窗口
        private void FrmD_SelectGoodsType_Load(object sender, EventArgs e)
        {
            tree_Menu.CheckBoxes = this._CheckBoxes;
            tree_Menu.canEditTree = this._CanEditTree;
            tree_Menu.Refresh_Tree();
            // Only the first root node and its descendants are visited, and at least one root must
            // exist after Refresh_Tree.
            SetNodeState(tree_Menu.Nodes[0], _GoodTypeNums);
        }

        private void FrmD_SelectGoodsType_Shown(object sender, EventArgs e)
        {
            tree_Menu.Focus();
        }

        private Boolean IsCheckedNode(TreeNode tn, string GoodTypeNums)
        {
            o_GoodsType ogt = null;
            string id = "";
            Boolean isChecked = false;
            if (tn.Tag == null)
            {
                return false;
            }
            ogt = (o_GoodsType)(tn.Tag);
            if (ogt != null && GoodTypeNums!=null)
            {                
                // Matching is by exact string, so "3,7" checks nodes numbered "3" and "7" but not
                // "37".
                string[] oIds = GoodTypeNums.Split(',');
                for (int i = 0; i < oIds.Length; i++)
                {
                    id = oIds[i];
                    if (id == ogt.分类编号)
                    {
                        isChecked = true; break;
                    }
                }
            }
            return isChecked;
        }

        private void SetNodeState(TreeNode tn,string GoodTypeNums)
        {
            if (tn == null)
            {
                return;
            }
            // Every node's Checked is overwritten, so a node that is not in the list is unchecked,
            // not left as it was.
            tn.Checked = IsCheckedNode(tn, GoodTypeNums);
            foreach (TreeNode node in tn.Nodes)
            {
                SetNodeState(node, GoodTypeNums);
            }            
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            //如果该树只有 单击选 选中项来查询的话①单选  ②复选 都可以使用
            //树菜单中 有复选框
            if (tree_Menu.CheckBoxes)
            {
                //优化 查询页面，如果该树添加了子分类，那么选择 父类后，查询时，需要将父类下面的分类都要 作为条件
                //所以 不能只向查询页面 传 1一个商品分类的编号 参数给查询页面
                //传的参数格式为： 1,2,3,
                _GoodTypeNums = tree_Menu.GetSelectSQL("," + tree_Menu.SelectChecked分类节点.分类编号, this._is优化返回值); 

                if (_GoodTypeNums == "")
                {
                    MessageBox.Show("请选择要加载的商品类型！");
                    return;
                }
            }
            else //树菜单中没有 复选框， 只有 ①单选功能
            {
                if (tree_Menu.SelectedNode != null && tree_Menu.SelectedNode.Tag != null)
                {
                    // _oGoodsType and _GoodsTypeName are filled only in single-select mode; in
                    // checkbox mode only _GoodTypeNums changes.
                    _oGoodsType = (o_GoodsType)tree_Menu.SelectedNode.Tag;

                    //取路径字段，而不是GJ_1_1字段，在使用了这样的全路径后 对查询结果中，对商品分类 显示也不在有缺少分类名称的情况了
                    _GoodsTypeName = tree_Menu.getFullPathName(tree_Menu.SelectedNode);
                }
                else
                {
                    MessageBox.Show("请选择要加载的商品类型！");
                    return;
                }
            }

            //判断是否启用委托 会对外发送消息
            if (this._is注册事件)
            {
                if (Boiled != null)
                {
                    Boiled(this);
                }
                // Returning here keeps the dialog open, so the caller receives results through the
                // event rather than through DialogResult.
                return;
            }

            // btn_Ok's own DialogResult is None, so the OK result and the close are set here, only
            // after validation passes.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void tree_Menu_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // In checkbox mode a double-click does not confirm, so it can be used on nodes without
            // submitting.
            if (!this._CheckBoxes)
            {
                //双击后执行了Click()方法,来获取选中节点的值
                btn_Ok.PerformClick();
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // In event mode DialogResult is left as it is; the form is closed either way.
            if (!this._is注册事件)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            this.Close();
        }

        private void tree_Menu_KeyDown(object sender, KeyEventArgs e)
        {
            // AcceptButton is null, so Enter is caught here and confirms in both tree modes.
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }

        #endregion

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tree_Menu = new Common.GoodsTree(this.components);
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
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 388);
            this.panel_Bottom.Size = new System.Drawing.Size(371, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(130, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(371, 40);
            this.lb_Caption.Text = "选择商品分类";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(274, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(371, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tree_Menu);
            this.panel_Main.Size = new System.Drawing.Size(371, 432);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.tree_Menu, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // tree_Menu
            // 
            this.tree_Menu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tree_Menu.AutoChangeState = false;
            this.tree_Menu.HideSelection = false;
            this.tree_Menu.ItemHeight = 20;
            this.tree_Menu.Location = new System.Drawing.Point(12, 0);
            this.tree_Menu.Name = "tree_Menu";
            this.tree_Menu.Size = new System.Drawing.Size(347, 376);
            this.tree_Menu.TabIndex = 6;
            this.tree_Menu.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_Menu_NodeMouseDoubleClick);
            this.tree_Menu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tree_Menu_KeyDown);
            // 
            // FrmD_SelectGoodsType
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(371, 472);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "FrmD_SelectGoodsType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Shown += new System.EventHandler(this.FrmD_SelectGoodsType_Shown);
            this.Load += new System.EventHandler(this.FrmD_SelectGoodsType_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        
        public GoodsTree tree_Menu;
    }
}
