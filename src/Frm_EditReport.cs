/*
 * Lets the user pick one of a fixed set of RDLC report templates and then edit it, reset it from a
 * default copy, upload it to a server database, or download it from there. On load, a dictionary
 * maps display names to file names, and its keys fill the list box. Each action reads the selected
 * name through GetCurrentItemText, looks up the file name, and joins it to
 * Frame.global_Set.ReportPath. Balloon tips on the upload and download buttons open on mouse enter
 * and close on mouse leave or focus loss.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Parameters;

namespace Common
{
    public class Frm_EditReport : Frame.FrmBaseFrame
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX btn_恢复报表;
        private DevComponents.DotNetBar.ButtonX btn_编辑报表;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox list_报表显示名称;
        private DevComponents.DotNetBar.ButtonX btn_下载报表;
        private DevComponents.DotNetBar.ButtonX btn_上传报表;

        /// <summary>
        /// Maps each display name shown in the list to its .rdlc file name relative to ReportPath.
        /// It is filled once in Frm_EditReport_Load, and every button handler looks up the selected
        /// name here.
        /// </summary>
        private Dictionary<string, string> _reportList;
        public Frm_EditReport()
        {
            InitializeComponent();
            _reportList = new Dictionary<string, string>();
  
        }

        /// <summary>
        /// components is never assigned in this class, so it stays null and only base.Dispose does
        /// any work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. The upload button is anchored Bottom|Right so it
        /// stays in the lower corner when the form resizes, while the other buttons stay at the top
        /// right.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_编辑报表 = new DevComponents.DotNetBar.ButtonX();
            this.btn_恢复报表 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.list_报表显示名称 = new System.Windows.Forms.ListBox();
            this.btn_上传报表 = new DevComponents.DotNetBar.ButtonX();
            this.btn_下载报表 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(793, 40);
            this.lb_Caption.Text = "报表编辑";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(696, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(793, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.list_报表显示名称);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.btn_下载报表);
            this.panel_Main.Controls.Add(this.btn_上传报表);
            this.panel_Main.Controls.Add(this.btn_恢复报表);
            this.panel_Main.Controls.Add(this.btn_编辑报表);
            this.panel_Main.Size = new System.Drawing.Size(793, 419);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // btn_编辑报表
            // 
            this.btn_编辑报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_编辑报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_编辑报表.Location = new System.Drawing.Point(672, 27);
            this.btn_编辑报表.Name = "btn_编辑报表";
            this.btn_编辑报表.Size = new System.Drawing.Size(104, 30);
            this.btn_编辑报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_编辑报表.TabIndex = 0;
            this.btn_编辑报表.Text = "编辑报表";
            this.btn_编辑报表.Click += new System.EventHandler(this.btn_编辑报表_Click);
            // 
            // btn_恢复报表
            // 
            this.btn_恢复报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_恢复报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_恢复报表.Location = new System.Drawing.Point(672, 63);
            this.btn_恢复报表.Name = "btn_恢复报表";
            this.btn_恢复报表.Size = new System.Drawing.Size(104, 30);
            this.btn_恢复报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_恢复报表.TabIndex = 0;
            this.btn_恢复报表.Text = "恢复默认报表";
            this.btn_恢复报表.Click += new System.EventHandler(this.btn_恢复默认报表_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "报表显示名称";
            // 
            // list_报表显示名称
            // 
            this.list_报表显示名称.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.list_报表显示名称.FormattingEnabled = true;
            this.list_报表显示名称.ItemHeight = 14;
            this.list_报表显示名称.Location = new System.Drawing.Point(28, 27);
            this.list_报表显示名称.Name = "list_报表显示名称";
            this.list_报表显示名称.Size = new System.Drawing.Size(627, 382);
            this.list_报表显示名称.TabIndex = 4;
            this.list_报表显示名称.DoubleClick += new System.EventHandler(this.list_报表显示名称_DoubleClick);
            // 
            // btn_上传报表
            // 
            this.btn_上传报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_上传报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.balloonTipBase.SetBalloonCaption(this.btn_上传报表, "上传报表");
            this.balloonTipBase.SetBalloonText(this.btn_上传报表, "将本地报表上传至服务器数据库");
            this.btn_上传报表.Location = new System.Drawing.Point(672, 377);
            this.btn_上传报表.Name = "btn_上传报表";
            this.btn_上传报表.Size = new System.Drawing.Size(104, 30);
            this.btn_上传报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_上传报表.TabIndex = 0;
            this.btn_上传报表.Text = "上传报表";
            this.btn_上传报表.Click += new System.EventHandler(this.btn_上传报表_Click);
            this.btn_上传报表.Leave += new System.EventHandler(this.btn_上传报表_Leave);
            this.btn_上传报表.MouseEnter += new System.EventHandler(this.btn_上传报表_MouseEnter);
            this.btn_上传报表.MouseLeave += new System.EventHandler(this.btn_上传报表_MouseLeave);
            // 
            // btn_下载报表
            // 
            this.btn_下载报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_下载报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.balloonTipBase.SetBalloonCaption(this.btn_下载报表, "下载报表");
            this.balloonTipBase.SetBalloonText(this.btn_下载报表, "从服务器数据库下载报表至本地");
            this.btn_下载报表.Location = new System.Drawing.Point(672, 99);
            this.btn_下载报表.Name = "btn_下载报表";
            this.btn_下载报表.Size = new System.Drawing.Size(104, 30);
            this.btn_下载报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_下载报表.TabIndex = 0;
            this.btn_下载报表.Text = "下载报表";
            this.btn_下载报表.Click += new System.EventHandler(this.btn_下载报表_Click);
            this.btn_下载报表.Leave += new System.EventHandler(this.btn_下载报表_Leave);
            this.btn_下载报表.MouseEnter += new System.EventHandler(this.btn_下载报表_MouseEnter);
            this.btn_下载报表.MouseLeave += new System.EventHandler(this.btn_下载报表_MouseLeave);
            // 
            // Frm_EditReport
            // 
            this.ClientSize = new System.Drawing.Size(793, 459);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_EditReport";
            this.Load += new System.EventHandler(this.Frm_EditReport_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private void Frm_EditReport_Load(object sender, EventArgs e)
        {

            // Dictionary.Add throws on a duplicate key, so each display name must be unique. The
            // "/" in the 后加CDZ entry makes Path.Combine produce a path into a subfolder.
            _reportList.Add("一语末发器", "一语末发器.rdlc");
            _reportList.Add("PesGodie加密狗","PesGodie加密狗.rdlc");
            _reportList.Add("产品ID", "产品ID.rdlc");
            _reportList.Add("发控命令", "发控命令.rdlc");
            _reportList.Add("故障保存制卡","故障保存制卡.rdlc");
            _reportList.Add("故障统计","故障统计.rdlc");
            _reportList.Add("供电单元V4","供电单元V4.rdlc");
            _reportList.Add("光纤末发转换设备", "光纤末发转换设备.rdlc");
            _reportList.Add("后加CDZ/发控", "后加CDZ/发控.rdlc");
            _reportList.Add("双电源转换单元V4","双电源转换单元V4.rdlc");
            _reportList.Add("送检制卡_实名制","送检制卡_实名制.rdlc");
            _reportList.Add("送检制卡_非实名制","送检制卡_非实名制.rdlc");
            _reportList.Add("小倒换","小倒换.rdlc");
            _reportList.Add("值班电话机","值班电话机.rdlc");
            _reportList.Add("综合柜配线架", "综合柜配线架.rdlc");
            _reportList.Add("主叫识别设备", "主叫识别设备.rdlc");
            _reportList.Add("自复零表Ⅰ型", "自复零表Ⅰ型.rdlc");
            _reportList.Add("自复零表Ⅱ型", "自复零表Ⅱ型.rdlc");
            _reportList.Add("自复零表Ⅲ型", "自复零表Ⅲ型.rdlc");


            // Only the keys go into the list, so the list text is what every handler looks up in
            // _reportList.
            foreach (var item in _reportList)
            {
                list_报表显示名称.Items.Add(item.Key);
            }
        }
        private void btn_编辑报表_Click(object sender, EventArgs e)
        {
            var name = GetCurrentItemText();
            // An empty string means nothing is selected, and GetCurrentItemText has already told
            // the user.
            if (name == "")
                return;

            string filePath;
            if (!_reportList.ContainsKey(name) || name == "")
            {
                MessageBox.Show(@"未找到报表:" + name);
                return;
            }
            else
            {
                // For example, selecting 小倒换 gives ReportPath\小倒换.rdlc.
                filePath = Path.Combine(Frame.global_Set.ReportPath, _reportList[name]);
            }

            // The editor opens only on an existing local file.
            if (File.Exists(filePath))
            {


                FrmI_EditReport frmEditReport = new FrmI_EditReport();
                frmEditReport.Text = @"编辑报表 - " + name;
                // Tells the editor which file to load.
                frmEditReport._reportPath = filePath;


                // Modal, so this handler waits until the editor closes.
                frmEditReport.ShowDialog();
            }
            else
            {
                MessageBox.Show(@"文件不存在:" + filePath);
            }
        }

        private void btn_恢复默认报表_Click(object sender, EventArgs e)
        {
            var name = GetCurrentItemText();
            if (name == "")
                return;

            //目标文件
            string filePath;
            if (!_reportList.ContainsKey(name) || name == "")
            {
                MessageBox.Show(@"未找到报表:" + name);
                return;
            }
            else
            {
                filePath = Path.Combine(Frame.global_Set.ReportPath, _reportList[name]);
            }

            // The default template lives in a "default" subfolder under ReportPath with the same
            // file name, e.g. ReportPath\default\小倒换.rdlc.
            var newFilePath = Path.Combine(Frame.global_Set.ReportPath, "default", _reportList[name]);

            if (File.Exists(newFilePath))
            {
                if (MessageBox.Show(@"报表" + name + "将会被重置为默认报表！", @"提示", MessageBoxButtons.OKCancel) ==
                    DialogResult.OK)
                {
                    // ReplaceFile returns "" on success, otherwise an error message, which is
                    // shown as is.
                    var result = ReplaceFile(newFilePath, filePath);
                    MessageBox.Show(result == "" ? "恢复默认报表成功！" : result);
                }
            }
            else
                MessageBox.Show(@"文件不存在:" + newFilePath);
        }


        /// <summary>
        /// 替换文件
        /// </summary>
        /// <param name="SourceFilePath">替换的文件路径,例如d:\test0\test1\test.txt</param>
        /// <param name="DestFilePath">被替换的文件路径,例如c:\test2\test.txt</param>
        /// <returns></returns>
        private string ReplaceFile(string SourceFilePath, string DestFilePath)
        {
            // Stays "" unless a step fails, which is how callers detect success.
            string ErrMsg = "";
            try
            {
                if (File.Exists(SourceFilePath))
                {
                    // Creates the destination folder if it is missing, so the copy does not fail
                    // on a missing directory.
                    Directory.CreateDirectory(Path.GetDirectoryName(DestFilePath));
                    // File.Delete does nothing if the file is absent. Deleting first is needed
                    // because File.Copy without the overwrite flag throws when the destination
                    // exists.
                    File.Delete(DestFilePath);

                    File.Copy(SourceFilePath, DestFilePath);
                }
                else
                {
                    ErrMsg = "替换的文件不存在:" + SourceFilePath;
                }
            }
            catch (Exception ex)
            {
                // Any IO error becomes the returned message. If the copy fails after the delete
                // succeeded, the destination file no longer exists.
                ErrMsg = ex.Message;
            }
            return ErrMsg;
        }

        private void list_报表显示名称_DoubleClick(object sender, EventArgs e)
        {
            // A double-click takes the same path as the edit button, including the selection and
            // existence checks.
            btn_编辑报表.PerformClick();
        }


        private string GetCurrentItemText()
        {
            // A negative index means no selection. The prompt is shown here so callers only need
            // to test for "".
            if (list_报表显示名称.SelectedIndex < 0)
            {
                MessageBox.Show(@"请选择报表");
                return "";
            }

            return list_报表显示名称.Items[list_报表显示名称.SelectedIndex].ToString();
        }

        //按钮鼠标进入事件处理
        private void btn_上传报表_MouseEnter(object sender, EventArgs e)
        {
            // The caption and text shown here were attached to the button in InitializeComponent.
            balloonTipBase.ShowBalloon(this.btn_上传报表);
        }
        private void btn_下载报表_MouseEnter(object sender, EventArgs e)
        {
            balloonTipBase.ShowBalloon(this.btn_下载报表);
        }
        //按钮鼠标移除事件处理
        private void btn_上传报表_MouseLeave(object sender, EventArgs e)
        {
            balloonTipBase.CloseBalloon();

        }
        private void btn_下载报表_MouseLeave(object sender, EventArgs e)
        {
            balloonTipBase.CloseBalloon();

        }
        private void btn_上传报表_Leave(object sender, EventArgs e)
        {
            // Leave fires on focus loss, so the balloon also closes when the user tabs away.
            balloonTipBase.CloseBalloon();
        }

        private void btn_下载报表_Leave(object sender, EventArgs e)
        {
            balloonTipBase.CloseBalloon();
        }

        /// <summary>
        /// 上传报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_上传报表_Click(object sender, EventArgs e)
        {

            var name = GetCurrentItemText();
            if (name == "")
                return;
            string str_文件名称;
            if (!_reportList.ContainsKey(name) || name == "")
            {
                MessageBox.Show(@"未找到报表:" + name);
                return;
            }
            else
            {
                str_文件名称 = _reportList[name];
            }

            //设置上传报表的文件路径
            string filepath = Path.Combine(Frame.global_Set.ReportPath, str_文件名称);
            // Only an existing local file can be uploaded.
            if (!File.Exists(filepath))
            {
                MessageBox.Show(@"文件不存在:" + filepath);
                return;
            }



            if (MessageBox.Show($@"是否将{name}报表上传至服务器数据库？", @"上传报表", MessageBoxButtons.OKCancel) !=
                DialogResult.OK)
            {
                return;
            }
            // Existing server records of type 报表 with this file name are removed before the new
            // bytes are added. A false result stops the upload before the file is read.
            if (!new Parameters.db_Files().DeleteByCond("报表", str_文件名称))
            {
                MessageBox.Show(@"删除报表失败:");
                return;
            }
            try
            {
                // Reads the whole template into memory for storage in the record's 数据 field.
                byte[] report = File.ReadAllBytes(filepath);
                Parameters.o_Files record;

                record = new Parameters.o_Files();
                record.关联类型 = "报表";
                record.文件格式 = ".rdlc";
                record.文件名称 = str_文件名称;
                record.数据 = report;
                // A false result is turned into an exception, so the catch below shows the
                // failure. At that point the old server copy has already been deleted.
                bool success = Parameters.biz_Files.Add(record);
                if (!success)
                {
                    throw (new Exception("保存失败:"));
                }



                MessageBox.Show(@"报表上传成功！");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// 下载报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_下载报表_Click(object sender, EventArgs e)
        {
            var name = GetCurrentItemText();
            if (name == "")
                return;

            string str_文件名称;
            if (!_reportList.ContainsKey(name) || name == "")
            {
                MessageBox.Show(@"未找到报表:" + name);
                return;
            }
            else
            {
                str_文件名称 = _reportList[name];
            }
            var filePath = Path.Combine(Frame.global_Set.ReportPath, str_文件名称);
            // Download only replaces a file that already exists locally.
            if (!File.Exists(filePath))
            {
                MessageBox.Show(@"文件不存在:" + filePath);
                return;
            }

            // The file name in the condition comes from the fixed _reportList values. A null
            // result means no matching record.
            var record = Parameters.biz_Files.Query_oByCond("关联类型 = '报表' and 文件名称 = '" + str_文件名称 + "'");
            if (record == null)
            {
                MessageBox.Show(name + @"报表在服务器数据库中不存在！");
                return;
            }

            if (MessageBox.Show($@"是否将服务器数据库中{name}报表下载至本地？", @"下载报表", MessageBoxButtons.OKCancel) !=
                DialogResult.OK)
            {
                return;
            }


            try
            {
                // Deletes and then writes, so a write failure leaves no local file. The exception
                // detail is replaced by the generic message below.
                File.Delete(filePath);

                File.WriteAllBytes(filePath, record.数据);
                MessageBox.Show(@"下载报表成功！");
            }
            catch (Exception)
            {
                MessageBox.Show(name + @"报表下载失败！");
            }
        }
    }
}
