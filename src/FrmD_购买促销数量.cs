/*
 * Asks for a whole-number promotion purchase quantity. It prefills 1 on load, then focuses and
 * selects that text when shown so typing replaces it. Enter is routed to OK, which parses the text
 * into the public field and rejects values below 1.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public partial class FrmD_购买促销数量 : FrmBaseDialog      
    {
        /// <summary>
        /// Callers read this once OK has been accepted.
        /// </summary>
        public int _int_购买促销数量;
        public FrmD_购买促销数量()
        {
            InitializeComponent();
        }

        private void FrmD_购买促销数量_Load(object sender, EventArgs e)
        {
            txt_购买促销数量.Text="1";
        }

        private void FrmD_购买促销数量_Shown(object sender, EventArgs e)
        {
            txt_购买促销数量.Focus();
            txt_购买促销数量.SelectAll();
        }

        private void txt_购买促销数量_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter goes through the same check as clicking OK.
                btn_Ok.PerformClick();
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            _int_购买促销数量 = Frame.DataType.int_from_obj(txt_购买促销数量.Text);
            // The box allows negatives, so "0" or "-3" reach this check and are refused.
            if (_int_购买促销数量 < 1)
            {
                System.Windows.Forms.MessageBox.Show("购买促销数量不能小于1");
                // Setting DialogResult back to None keeps a modal form open so the user can
                // correct the value.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
            }
        }
    }
}
