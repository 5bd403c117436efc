using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// 顾客分类树: 根节点下按上级ID排出帐套中的顾客分类, 节点的 Tag 为 o_CustomerTree (共用部分见 分类树)
    /// </summary>
    public class CustomerTree : 分类树<o_CustomerTree>
    {
        public CustomerTree() : base("往来单位分类")
        {
        }

        public CustomerTree(IContainer container) : this()
        {
            container.Add(this);
        }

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
        #endregion

        protected override o_CustomerTree show_分类窗口(bool isNew, o_CustomerTree o)
        {
            FrmD_CustomerTree frm = new FrmD_CustomerTree();
            frm._isNew = isNew;
            if (isNew) frm._ParentType = o; else frm._EditTypeID = o.分类ID;
            return frm.ShowDialog() == DialogResult.OK ? frm._oCustomerTree : null;
        }
    }
}
