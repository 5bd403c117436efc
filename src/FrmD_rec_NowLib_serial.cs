/*
 * Dialog that edits the remark of one serial number; the serial box is read-only. The caller sets
 * str_序列号 and str_备注 before showing it, Load copies them into the boxes, and OK saves both through
 * Parameters.biz_NowLib_Serial.Modify.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public partial class FrmD_rec_NowLib_serial :FrmBaseDialog
    {
        /// <summary>
        /// Set these before the form loads, because Load reads them only once.
        /// </summary>
        public string str_序列号 = null;
        public string str_备注 = null;
        public FrmD_rec_NowLib_serial()
        {
            InitializeComponent();
        }

        private void FrmD_rec_NowLib_serial_Load(object sender, EventArgs e)
        {
            this.txt_备注.Text = this.str_备注;
            this.txt_序列号.Text = this.str_序列号;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            #region 验证
            if (this.txt_序列号.Text == "")
            {
                MessageBox.Show("请输入序列号！");
                // Setting None keeps the dialog open so the user can correct the input.
                this.DialogResult = DialogResult.None;
                return;
            }
            #endregion

            Parameters.o_NowLib_Serial oNowLib_Serial = new Parameters.o_NowLib_Serial();
            oNowLib_Serial.序列号 = this.txt_序列号.Text;
            oNowLib_Serial.备注 = this.txt_备注.Text;
            if (Parameters.biz_NowLib_Serial.Modify(oNowLib_Serial, "序列号"))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            else
            {
                // On failure the dialog stays open, so OK can be retried.
                MessageBox.Show("修改失败！");
                this.DialogResult = DialogResult.None;
                return;
            }
        }
    }
}
