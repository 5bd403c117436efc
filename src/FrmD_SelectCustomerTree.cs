/*
 * Lets the user pick one customer category, or check several, from a CustomerTree. Callers set the
 * public fields before showing the dialog. Load copies the checkbox and edit flags onto the tree,
 * refreshes it, and checks every node under the first root whose 分类编号 appears in
 * _CustomerTreeNums. On OK the result goes either into _CustomerTreeNums (checkbox mode) or into
 * _oCustomerTree and _CustomerTreeName (single selection). The dialog then either closes with
 * DialogResult.OK or, when _is注册事件 is set, raises Boiled and stays open.
 */
using System;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// 选择顾客分类树的对话框
    /// </summary>
    public partial class FrmD_SelectCustomerTree : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 树节点是否显示复选框
        /// </summary>
        public bool _CheckBoxes = false;
        /// <summary>
        /// 是否可在树上进行添加删除   
        /// </summary>
        public bool _CanEditTree = false;
        /// <summary>
        /// 自己进行回调方法的添加
        /// </summary>
        public bool _is注册事件 = false;
        /// <summary>
        /// 是否优化返回值
        /// </summary>
        public bool _is优化返回值 = true;

        /// <summary>
        /// 返回实体
        /// </summary>
        public o_CustomerTree _oCustomerTree = null;

        /// <summary>
        /// 返回生成的树的名称
        /// </summary>
        public string _CustomerTreeName = "";
        /// <summary>
        /// 展开管理树过后，选中的节点编号
        /// </summary>
        public string _CustomerTreeNums = "";


        /// <summary>
        /// 规范用的，自定义事件
        /// </summary>
        /// <param name="sender"></param>
        public delegate void BoiledEventHandler(object sender);
        /// <summary>
        /// 自定义事件
        /// </summary>
        public event BoiledEventHandler Boiled;


        public FrmD_SelectCustomerTree()
        {
            InitializeComponent();
        }

        private void FrmD_SelectCustomerTree_Load(object sender, EventArgs e)
        {
            // These must be applied before Refresh_Tree so the rebuilt tree uses them.
            tree_Menu.CheckBoxes = _CheckBoxes;
            tree_Menu.canEditTree = _CanEditTree;
            tree_Menu.Refresh_Tree();
            // The walk starts only at Nodes[0], so nodes under any other root are never checked or
            // unchecked here.
            SetNodeState(tree_Menu.Nodes[0],_CustomerTreeNums);
        }
        /// <summary>
        /// 判断是否包含在某个树的顺序号里
        /// </summary>
        /// <param name="tn"></param>
        /// <param name="CustomerTreeNums"></param>
        /// <returns></returns>
        private bool IsCheckedNode(TreeNode tn,string CustomerTreeNums)
        {
            o_CustomerTree oCustomerTree = null;
            // Codes are compared exactly, with no trimming. For "01,02", a node whose code is "02"
            // matches on the second pass and returns true. For "01, 02", the second element is "
            // 02" and never matches "02".
            string[] arr_分类编号 = CustomerTreeNums.Split(',');
            for (int i = 0; i < arr_分类编号.Length; i++)
            {
                string str_分类编号 = arr_分类编号[i];

                if (tn.Tag == null)
                {
                    continue;
                }
                oCustomerTree = (o_CustomerTree)tn.Tag;

                if (oCustomerTree == null)
                {
                    continue;
                }

                if ((str_分类编号 == oCustomerTree.分类编号) == true)
                {
                    return true;
                }
            }//循环结束

            return false;
        }
        /// <summary>
        /// 设置树的讯号
        /// </summary>
        /// <param name="tn"></param>
        /// <param name="CustomerTreeNums"></param>
        private void SetNodeState(TreeNode tn,string CustomerTreeNums)
        {
            if (tn == null)
            {
                return;
            }

            // This also clears the check on nodes whose code is not in the list.
            tn.Checked = IsCheckedNode(tn,CustomerTreeNums);
            foreach (TreeNode tn2 in tn.Nodes)
            {
                SetNodeState(tn2,CustomerTreeNums);
            }
        }


        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.tree_Menu.CheckBoxes == true)
            {
                // The checked nodes come back as a string. An empty result keeps the dialog open
                // after the message.
                _CustomerTreeNums = (string)this.tree_Menu.GetSelectSQL("", _is优化返回值);
                if(_CustomerTreeNums == "")
                {
                    System.Windows.Forms.MessageBox.Show("一定要选择一个树");
                    return;
                }
            }
            else
            {
                // A selected node without a Tag counts as no selection.
                if (tree_Menu.SelectedNode == null || tree_Menu.SelectedNode.Tag == null)
                {
                    System.Windows.Forms.MessageBox.Show("一定要选择一个工厂");
                    return;
                }
                _oCustomerTree = (o_CustomerTree)tree_Menu.SelectedNode.Tag;
                _CustomerTreeName = this.tree_Menu.getFullPathName(tree_Menu.SelectedNode);
            }


            // In this mode the caller handles the result through Boiled. The dialog neither closes
            // nor sets DialogResult here.
            if (this._is注册事件 == true )
            {
                if (this.Boiled != null)
                {
                    this.Boiled(this);
                }
                return;
            }

            // btn_Ok has DialogResult None, so this line is the only place an OK result is set.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void tree_Menu_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {


            // In checkbox mode a double-click does nothing here, so it cannot submit.
            if (_CheckBoxes == false)
            {
                btn_Ok.PerformClick();
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            if (this._is注册事件 == true)
            {
                // Closes without setting DialogResult to Cancel.
                this.Close();
                return;
            }
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

    }
}
