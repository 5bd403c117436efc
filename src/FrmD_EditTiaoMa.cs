/*
 * Edits a comma-delimited list of identifiers held in the hidden public text box txt_Hide, and
 * shows the same entries in lst_Main. On load, the hidden text is wrapped in commas and split into
 * list items. The add button appends a typed identifier after duplicate and comma checks. The
 * delete button removes the selected entry from both the text and the list. txt_Hide must be set
 * before the form loads for existing items to appear.
 */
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
            if (this.txt_Hide.Text.Trim() == "")
            {
                return;
            }
            // Wrapping the text in commas lets the add and delete code match ",id," for the first
            // and last entries too.
            if (!this.txt_Hide.Text.StartsWith(","))
            {
                this.txt_Hide.Text = "," + this.txt_Hide.Text;
            }
            if (!this.txt_Hide.Text.EndsWith(","))
            {
                this.txt_Hide.Text = this.txt_Hide.Text + ",";
            }
            int i = 0;

            // Splitting ",a,b," gives "", "a", "b", "", and the length check skips the empty ends.
            string[] arr_Hide = this.txt_Hide.Text.Split(',');
            for (i = 0; i < arr_Hide.Length; i++)
            {
                if (arr_Hide[i].Trim().Length > 0)
                    this.lst_Main.Items.Add(arr_Hide[i]);
            }
            txt_条码.Select();
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            string s_ID="";
            string s_H="";
            s_ID =this.txt_条码.Text.Trim();
            s_H = this.txt_Hide.Text.Trim();
            if (s_ID.Length < 1)
            {
                return;
            }
            // Searching for ",id," matches whole entries only, so "12" is not treated as a
            // duplicate of "123".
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
            // A non-empty list already ends with a comma, so appending "id," keeps the form
            // ",a,b,".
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
            string s_H = "";
            string s_ID = "";
            if (lst_Main.SelectedIndex < 0)
            {
                MessageBox.Show("请选择要素设备标识符");
                txt_条码.Select();
                return;
            }
            s_ID = "," + lst_Main.SelectedItem.ToString() + ",";
            s_H = this.txt_Hide.Text.Trim();
            if (s_H.Length > 0 && s_H.Substring(0, 1) != ",")
            {
                s_H = "," + s_H;
            }
            // Replacing ",b," with "," turns ",a,b,c," into ",a,c,". Removing the only entry
            // leaves ",", which is then cleared to empty.
            s_H = s_H.Replace(s_ID, ",");
            if (s_H == ",")
            {
                s_H = "";
            }
            this.txt_Hide.Text = s_H;
            lst_Main.Items.Remove(lst_Main.SelectedItem);
        }

        private void txt_条码_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter (char 13) adds the typed identifier.
            if (e.KeyChar == 13)
            {
                btn_新增.PerformClick();
            }
        }

    }
}
