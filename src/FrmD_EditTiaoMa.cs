using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public partial class FrmD_EditTiaoMa : FrmBaseDialog
    {
        public FrmD_EditTiaoMa()
        {
            InitializeComponent();
        }

        private void FrmD_EditTiaoMa_Load(object sender, System.EventArgs e)
        {
            this.lst_Main.Items.Clear();
            if (((string)this.txt_Hide.Text).Trim() == "")
            {
                return;
            }
            if (!this.txt_Hide.Text.StartsWith(","))
            {
                this.txt_Hide.Text = "," + this.txt_Hide.Text;
            }
            if (!this.txt_Hide.Text.EndsWith(","))
            {
                this.txt_Hide.Text = this.txt_Hide.Text + ",";
            }
            int i = 0;

            string[] arrayH = ((string)this.txt_Hide.Text).Split(',');
            for (i = 0; i < arrayH.Length; i++)
            {
                if (((string)arrayH[i]).Trim().Length > 0)
                    this.lst_Main.Items.Add(arrayH[i]);
            }
            txt_条码.Select();
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            string s_ID="";
            string s_H="";
            s_ID =((string)this.txt_条码.Text).Trim();
            s_H = ((string)this.txt_Hide.Text).Trim();
            if (s_ID.Length < 1)
            {
                return;
            }
            if (s_H.IndexOf("," + s_ID + ",") >= 0)
            {
                MessageBox.Show("要素设备标识符重复");
                this.txt_条码.Select();
                return;
            }
            if (s_ID.IndexOf(",") >= 0)
            {
                MessageBox.Show("要素设备标识符不能包含逗号");
                this.txt_条码.Select();
                return;
            }
            if (s_H.Length >= 1)
            {
                s_H = s_H + s_ID + ",";
            }
            else s_H = "," + s_ID + ",";
            txt_Hide.Text = s_H;
            lst_Main.Items.Add(s_ID);
            txt_条码.Clear();
            txt_条码.Select();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            string s_ID = "";
            string s_H = "";
            if (lst_Main.SelectedIndex < 0)
            {
                MessageBox.Show("请选择要素设备标识符");
                txt_条码.Select();
                return;
            }
            s_H = "," + lst_Main.SelectedItem.ToString() + ",";
            s_ID = ((string)this.txt_Hide.Text).Trim();
            if (s_ID.Length > 0 && ((string)s_ID).Substring(0, 1) != ",")
            {
                s_ID = "," + s_ID;
            }
            s_ID = s_ID.Replace(s_H, ",");
            if (s_ID == ",")
            {
                s_ID = "";
            }
            this.txt_Hide.Text = s_ID;
            lst_Main.Items.Remove(lst_Main.SelectedItem);
        }

        private void txt_条码_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btn_新增.PerformClick();
            }
        }

    }
}
