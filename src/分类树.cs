using System.Collections.Generic;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// 分类树(商品分类树、顾客分类树)共用的部分: 根节点下按上级ID排出帐套中的分类, 节点的 Tag 为 T;
    /// 勾选时下级随之勾选, 右键菜单新建、修改分类
    /// </summary>
    public abstract class 分类树<T> : TreeView where T : o_分类, new()
    {
        private readonly string str_根节点;

        protected 分类树(string str_根节点)
        {
            this.str_根节点 = str_根节点;
        }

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

        #region 读出
        /// <summary>
        /// 重新读出全部分类
        /// </summary>
        public void Refresh_Tree()
        {
            BeginUpdate();
            Nodes.Clear();
            TreeNode root = Nodes.Add(str_根节点);
            Dictionary<int, TreeNode> nodes = new Dictionary<int, TreeNode>();
            nodes[0] = root;
            foreach (T o in biz_分类<T>.Query_All())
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
        /// 从一级分类到此节点的名称, 以 "/" 分隔
        /// </summary>
        public string getFullPathName(TreeNode tn)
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
        /// 打开分类窗口: isNew 时在 o(可为空)下新建, 否则修改 o; 按确定时返回编辑结果, 否则返回空
        /// </summary>
        protected abstract T show_分类窗口(bool isNew, T o);

        /// <summary>
        /// 在选中节点下新建分类
        /// </summary>
        public void 新建分类()
        {
            T o = show_分类窗口(true, SelectedNode == null ? null : SelectedNode.Tag as T);
            if (o == null) return;
            biz_分类<T>.Add(o);
            Refresh_Tree();
        }

        /// <summary>
        /// 修改选中分类的名称
        /// </summary>
        public void 修改分类()
        {
            T o = SelectedNode == null ? null : SelectedNode.Tag as T;
            if (o == null) return;
            o = show_分类窗口(false, o);
            if (o == null) return;
            biz_分类<T>.Update(o);
            Refresh_Tree();
        }
        #endregion
    }
}
