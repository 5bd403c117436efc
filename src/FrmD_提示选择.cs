/*
 * Shows a prompt dialog with a main message, detail text and an optional OK caption; callers set
 * the three public fields after construction and before the form loads, because Load copies them
 * into the controls.
 */
using System;
using System.Windows.Forms;
using Common.Properties;
using Frame;
using DevComponents.DotNetBar;

namespace Common
{
    public partial class FrmD_提示选择 : Frame.FrmBaseDialog
    {
        public string _strInfo;
        public string _str详细信息;
        public string _btnOk_text;

        public FrmD_提示选择()
        {
            InitializeComponent();

            _strInfo = "";
            _str详细信息 = "";
            _btnOk_text = "";
        }

        private void FrmD_提示选择_Load(object sender, EventArgs e)
        {
            lb_Msg.Text = _strInfo;

            // An empty caption leaves the button's current text unchanged.
            if (_btnOk_text != "")
            {
                btn_Ok.Text = _btnOk_text;
            }
            lb_详细信息.Text = _str详细信息;
        }
    }
}
