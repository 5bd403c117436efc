/*
 * Shows three radio options and, on OK, stores the chosen option's label text in a public field
 * that the caller can read once the dialog returns OK.
 */
using System;

using System.Windows.Forms;
using Frame;


namespace Common
{


    public partial class FrmD_InputEmployee_名称重复 : FrmBaseDialog
    {

        public string str_票名称处理方式;
        public FrmD_InputEmployee_名称重复()
        {
            InitializeComponent();
            // Matches the designer's default selection, so a cancelled dialog still reports "不处理".
            str_票名称处理方式 = "不处理";

        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }


        private void btn_Ok_Click(object sender, EventArgs e)
        {

            // Each stored string equals the checked button's Text; if none is checked, the earlier
            // value stays.
            if (this.rb_全部处理.Checked == true)
            {
                str_票名称处理方式 = "修改数据库及所有相关票据名称";
            }
            else if (this.rb_仅处理本月.Checked == true)
            {
                str_票名称处理方式 = "修改数据库及本月票据名称";
            }
            else if (this.rb_不处理.Checked == true)
            {
                str_票名称处理方式 = "不处理";
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }


    }
}
