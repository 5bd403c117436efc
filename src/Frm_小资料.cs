using System;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// 小资料维护: 查看、新增、改名、删除一个分类(_strSmallClass)的各项
    /// </summary>
    public partial class Frm_小资料 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 小资料分类
        /// </summary>
        public string _strSmallClass = "";
        /// <summary>
        /// 标题名称
        /// </summary>
        public string _strCaptionName = "";

        public Frm_小资料()
        {
            InitializeComponent();
        }

        private void Frm_小资料_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = Text = _strCaptionName;
            refresh_列表();
        }

        private void refresh_列表()
        {
            lst_Main.DataSource = biz_doc_small_items.QueryByClass(_strSmallClass).objs;
            lst_Main.DisplayMember = "Name";
        }

        /// <summary>
        /// 检查名称: 不能为空, 不能与本分类的其他项重复
        /// </summary>
        private bool check_名称(string name, int ID)
        {
            if (name == "")
            {
                MessageBox.Show("名称不能为空！");
                return false;
            }
            foreach (o_doc_small_items o in biz_doc_small_items.QueryByClass(_strSmallClass).objs)
            {
                if (o.Name == name && o.ID != ID)
                {
                    MessageBox.Show("名称重复！");
                    return false;
                }
            }
            return true;
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            string name = txt_名称.Text.Trim();
            if (!check_名称(name, 0)) return;
            biz_doc_small_items.Add(new o_doc_small_items { Class = _strSmallClass, Name = name });
            txt_名称.Clear();
            refresh_列表();
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            o_doc_small_items o = lst_Main.SelectedItem as o_doc_small_items;
            string name = txt_名称.Text.Trim();
            if (o == null || !check_名称(name, o.ID)) return;
            o.Name = name;
            biz_doc_small_items.Modify(o);
            refresh_列表();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            o_doc_small_items o = lst_Main.SelectedItem as o_doc_small_items;
            if (o == null) return;
            if (MessageBox.Show("确定要删除“" + o.Name + "”吗?", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            biz_doc_small_items.Delete(o.ID);
            refresh_列表();
        }

        private void lst_Main_SelectedIndexChanged(object sender, EventArgs e)
        {
            o_doc_small_items o = lst_Main.SelectedItem as o_doc_small_items;
            if (o != null) txt_名称.Text = o.Name;
        }
    }
}
