using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// 商品分类树: 根节点下按上级ID排出帐套中的商品分类, 节点的 Tag 为 o_GoodsType
    /// </summary>
    public class GoodsTree : TreeView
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

        /// <summary>
        /// 第一个勾选的分类; 没有勾选时为空分类
        /// </summary>
        public o_GoodsType SelectChecked分类节点
        {
            get
            {
                List<o_GoodsType> list = new List<o_GoodsType>();
                get_勾选分类(Nodes, list, false);
                return list.Count > 0 ? list[0] : new o_GoodsType();
            }
        }
        #endregion

        public GoodsTree()
        {
        }

        public GoodsTree(IContainer container) : this()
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
            TreeNode root = Nodes.Add("商品分类");
            Dictionary<int, TreeNode> nodes = new Dictionary<int, TreeNode>();
            nodes[0] = root;
            foreach (o_GoodsType o in biz_GoodsType.Query_All())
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
        /// 分类编号表 "01,0102,": str_编号 中的编号在前, 再加其余勾选的分类; is优化返回值 时勾选分类的下级分类也列出
        /// </summary>
        public string GetSelectSQL(string str_编号, bool is优化返回值)
        {
            List<string> nums = new List<string>();
            foreach (string s in str_编号.Split(','))
                if (s != "" && !nums.Contains(s)) nums.Add(s);
            List<o_GoodsType> list = new List<o_GoodsType>();
            get_勾选分类(Nodes, list, is优化返回值);
            foreach (o_GoodsType o in list)
                if (!nums.Contains(o.分类编号)) nums.Add(o.分类编号);
            string str = "";
            foreach (string s in nums) str += s + ",";
            return str;
        }

        private void get_勾选分类(TreeNodeCollection tns, List<o_GoodsType> list, bool is含下级)
        {
            foreach (TreeNode tn in tns)
            {
                if (tn.Tag != null && (tn.Checked || is含下级 && tn.Parent != null && tn.Parent.Tag != null && list.Contains((o_GoodsType)tn.Parent.Tag)))
                    list.Add((o_GoodsType)tn.Tag);
                get_勾选分类(tn.Nodes, list, is含下级);
            }
        }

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
        /// 在选中节点下新建分类
        /// </summary>
        public void 新建分类()
        {
            FrmD_GoodType frm = new FrmD_GoodType();
            frm._isNew = true;
            frm._ParentType = SelectedNode == null ? null : SelectedNode.Tag as o_GoodsType;
            if (frm.ShowDialog() != DialogResult.OK) return;
            biz_GoodsType.Add(frm._oGoodsType);
            Refresh_Tree();
        }

        /// <summary>
        /// 修改选中分类的名称
        /// </summary>
        public void 修改分类()
        {
            o_GoodsType o = SelectedNode == null ? null : SelectedNode.Tag as o_GoodsType;
            if (o == null) return;
            FrmD_GoodType frm = new FrmD_GoodType();
            frm._isNew = false;
            frm._EditTypeID = o.分类ID;
            if (frm.ShowDialog() != DialogResult.OK) return;
            biz_GoodsType.Update(frm._oGoodsType);
            Refresh_Tree();
        }
        #endregion
    }
}
