using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// 顾客分类树: 根节点下按上级ID排出帐套中的顾客分类, 节点的 Tag 为 o_CustomerTree
    /// </summary>
    public class CustomerTree : TreeView
    {
        #region 属性
        /// <summary>
        /// 勾选节点时下级节点随之勾选
        /// </summary>
        public bool AutoChangeState { get; set; }
        /// <summary>
        /// 可用右键菜单新建、修改分类
        /// </summary>
        public bool canEditTree
        {
            get { return ContextMenuStrip != null; }
            set { ContextMenuStrip = value ? get_编辑菜单() : null; }
        }
        #endregion

        public CustomerTree()
        {
        }

        public CustomerTree(IContainer container) : this()
        {
            container.Add(this);
        }

        #region 读出
        /// <summary>
        /// 重新读出全部分类
        /// </summary>
        public void Refresh_Tree()
        {
            BeginUpdate();
            Nodes.Clear();
            TreeNode root = Nodes.Add("往来单位分类");
            Dictionary<int, TreeNode> nodes = new Dictionary<int, TreeNode>();
            nodes[0] = root;
            foreach (o_CustomerTree o in biz_CustomerTree.Query_All())
            {
                TreeNode parent;
                if (!nodes.TryGetValue(o.上级ID, out parent)) parent = root;
                TreeNode tn = parent.Nodes.Add(o.名称);
                tn.Tag = o;
                nodes[o.分类ID] = tn;
            }
            root.ExpandAll();
            EndUpdate();
        }
        #endregion

        #region 返回值
        /// <summary>
        /// 勾选分类的编号, 逗号分隔; is优化返回值 时已勾选上级的下级不再列出。
        /// 给出列名时返回 "(列名 like '编号%' or ...)" 条件
        /// </summary>
        public object GetSelectSQL(string str_列名, bool is优化返回值)
        {
            List<string> nums = new List<string>();
            get_勾选编号(Nodes, nums, is优化返回值);
            if (str_列名 == "") return string.Join(",", nums);
            return nums.Count == 0 ? "" : "(" + string.Join(" or ", nums.ConvertAll(s => str_列名 + " like '" + s + "%'")) + ")";
        }

        private void get_勾选编号(TreeNodeCollection tns, List<string> nums, bool is优化返回值)
        {
            foreach (TreeNode tn in tns)
            {
                bool is勾选 = tn.Checked && tn.Tag != null;
                if (is勾选) nums.Add(((o_CustomerTree)tn.Tag).分类编号);
                if (!(is勾选 && is优化返回值)) get_勾选编号(tn.Nodes, nums, is优化返回值);
            }
        }

        /// <summary>
        /// 从一级分类到此节点的名称, 以 "/" 分隔
        /// </summary>
        public object getFullPathName(TreeNode tn)
        {
            string name = "";
            for (; tn != null && tn.Tag != null; tn = tn.Parent)
                name = tn.Text + (name == "" ? "" : "/" + name);
            return name;
        }
        #endregion

        #region 勾选和编辑
        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (AutoChangeState && e.Action != TreeViewAction.Unknown)
                set_下级勾选(e.Node);
        }

        private void set_下级勾选(TreeNode tn)
        {
            foreach (TreeNode child in tn.Nodes)
            {
                child.Checked = tn.Checked;
                set_下级勾选(child);
            }
        }

        private ContextMenuStrip get_编辑菜单()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("新建下级分类", null, (s, e) => 新建分类());
            menu.Items.Add("修改分类名称", null, (s, e) => 修改分类());
            return menu;
        }

        /// <summary>
        /// 在选中节点下新建分类
        /// </summary>
        public void 新建分类()
        {
            FrmD_CustomerTree frm = new FrmD_CustomerTree();
            frm._isNew = true;
            frm._ParentType = SelectedNode == null ? null : SelectedNode.Tag as o_CustomerTree;
            if (frm.ShowDialog() != DialogResult.OK) return;
            biz_CustomerTree.Add(frm._oCustomerTree);
            Refresh_Tree();
        }

        /// <summary>
        /// 修改选中分类的名称
        /// </summary>
        public void 修改分类()
        {
            o_CustomerTree o = SelectedNode == null ? null : SelectedNode.Tag as o_CustomerTree;
            if (o == null) return;
            FrmD_CustomerTree frm = new FrmD_CustomerTree();
            frm._isNew = false;
            frm._EditTypeID = o.分类ID;
            if (frm.ShowDialog() != DialogResult.OK) return;
            biz_CustomerTree.Update(frm._oCustomerTree);
            Refresh_Tree();
        }
        #endregion
    }
}
