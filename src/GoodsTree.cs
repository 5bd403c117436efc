using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// 商品分类树: 根节点下按上级ID排出帐套中的商品分类, 节点的 Tag 为 o_GoodsType (共用部分见 分类树)
    /// </summary>
    public class GoodsTree : 分类树<o_GoodsType>
    {
        #region 属性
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

        public GoodsTree() : base("商品分类")
        {
        }

        public GoodsTree(IContainer container) : this()
        {
            container.Add(this);
        }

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
        #endregion

        protected override o_GoodsType show_分类窗口(bool isNew, o_GoodsType o)
        {
            FrmD_GoodType frm = new FrmD_GoodType();
            frm._isNew = isNew;
            if (isNew) frm._ParentType = o; else frm._EditTypeID = o.分类ID;
            return frm.ShowDialog() == DialogResult.OK ? frm._oGoodsType : null;
        }
    }
}
