/*
 * Hosts an ActiveX report designer in a menu-driven window and keeps one grproLib report object
 * bound to it for the window's lifetime, reading and writing it as .grf files. The constructor
 * binds the report to the designer, and Load optionally fills it from _reportPath. The File menu
 * handlers open, save, save-as and clear that same object, while the View, Insert and Format
 * handlers only set properties on the designer or call its methods. Two fields are shared state:
 * _currentReport and currentReportFullPath, where an empty path means the report has no file yet.
 * SaveReport and the closing prompt both branch on that empty path, and every load or clear is
 * followed by the designer's Reload.
 */
using Common;
using grproLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Common
{
	public partial class FrmI_EditReport : Form
	{
		/// <summary>
		/// Container for designer-created components; Dispose releases it only when it is not null.
		/// </summary>
		private IContainer components;

        private MenuStrip menuStrip1;

        private ToolStripMenuItem fileMenu;

        private ToolStripMenuItem editMenu;

        private ToolStripMenuItem viewMenu;

        private ToolStripMenuItem reportMenu;

        private ToolStripMenuItem insertMenu;

        private ToolStripMenuItem formatMenu;

        private ToolStripMenuItem newMenuItem;

        private ToolStripMenuItem openMenuItem;

        private ToolStripMenuItem saveMenuItem;

        private ToolStripMenuItem anotherSaveMenuItem;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripMenuItem exitMenuItem;

        private ToolStripMenuItem cancelMenuItem;

        private ToolStripMenuItem repeatMenuItem;

        private ToolStripSeparator toolStripSeparator2;

        private ToolStripMenuItem cutMenuItem;

        private ToolStripMenuItem copyMenuItem;

        private ToolStripMenuItem plasterMenuItem;

        private ToolStripMenuItem deleteMenuItem;

        private ToolStripMenuItem selectAllMenuItem;

        private ToolStripSeparator toolStripSeparator3;

        private ToolStripMenuItem autoResizetMenuItem;

        private ToolStripMenuItem buildFieldMenuItem;

        private ToolStripMenuItem buildColumnMenuItem;

        private ToolStripMenuItem toolbarMenuItem;

        private ToolStripMenuItem statusMenuItem;

        private ToolStripMenuItem objectLookMenuItem;

        private ToolStripMenuItem propertyEditMenuItem;

        private ToolStripMenuItem layoutWindowLeftMenuItem;

        private ToolStripMenuItem layoutWindowRightMenuItem;

        private ToolStripMenuItem commonViewMenuItem;

        private ToolStripMenuItem pageViewMenuItem;

        private ToolStripMenuItem chineseInterfaceMenuItem;

        private ToolStripMenuItem englishInterfaceMenuItem;

        private ToolStripSeparator toolStripSeparator4;

        private ToolStripSeparator toolStripSeparator5;

        private ToolStripSeparator toolStripSeparator6;

        private ToolStripSeparator toolStripSeparator7;

        private ToolStripMenuItem pageSetMenuItem;

        private ToolStripMenuItem parameterCollectionMenuItem;

        private ToolStripMenuItem databaseQueryMenuItem;

        private ToolStripMenuItem fieldCollectionMenuItem;

        private ToolStripMenuItem groupCollectionMenuItem;

        private ToolStripMenuItem columnCollectionMenuItem;

        private ToolStripMenuItem columnTitleLayoutMenuItem;

        private ToolStripSeparator toolStripSeparator8;

        private ToolStripMenuItem StaticBoxMenuItem;

        private ToolStripMenuItem memoBoxMenuItem;

        private ToolStripMenuItem fieldBoxMenuItem;

        private ToolStripMenuItem summaryBoxMenuItem;

        private ToolStripMenuItem systemBoxMenuItem;

        private ToolStripMenuItem richtextBoxMenuItem;

        private ToolStripMenuItem shapeBoxMenuItem;

        private ToolStripMenuItem lineMenuItem;

        private ToolStripMenuItem pictureBoxMenuItem;

        private ToolStripMenuItem chartMenuItem;

        private ToolStripMenuItem bsubReportMenuItem;

        private ToolStripMenuItem pageHeaderMenuItem;

        private ToolStripMenuItem pageFooterMenuItem;

        private ToolStripMenuItem reportHeaderMenuItem;

        private ToolStripMenuItem reportFooterMenuItem;

        private ToolStripMenuItem detailGridMenuItem;

        private ToolStripMenuItem gourpMenuItem;

        private ToolStripMenuItem columnMenuItem;

        private ToolStripMenuItem FieldMenuItem;

        private ToolStripMenuItem parameterMenuItem1;

        private ToolStripMenuItem alignMenuItem;

        private ToolStripMenuItem alignLeftMenuItem;

        private ToolStripMenuItem HelpMenu;

        private ToolStripMenuItem alignCenterMenuItem;

        private ToolStripSeparator toolStripSeparator9;

        private ToolStripSeparator toolStripSeparator10;

        private ToolStripMenuItem alignRightMenuItem;

        private ToolStripSeparator toolStripSeparator12;

        private ToolStripMenuItem alignTopMenuItem;

        private ToolStripMenuItem alignMiddleMenuItem;

        private ToolStripMenuItem alignBottomMenuItem;

        private ToolStripSeparator toolStripSeparator11;

        private ToolStripMenuItem alignGridMenuItem;

        private ToolStripMenuItem sameSizeMenuItem;

        private ToolStripMenuItem sameWidthMenuItem;

        private ToolStripMenuItem sameHightMenuItem;

        private ToolStripMenuItem sameBothMenuItem;

        private ToolStripMenuItem sameGridMenuItem;

        private ToolStripSeparator toolStripSeparator13;

        private ToolStripMenuItem lSpaceMenuItem;

        private ToolStripMenuItem lSpaceEquallyMenu;

        private ToolStripMenuItem lSpaceIncraseMenuItem;

        private ToolStripMenuItem lSpaceDecreaseMenuItem;

        private ToolStripMenuItem lSpaceRemoveMenuItem;

        private ToolStripMenuItem vSpaceMenuItem;

        private ToolStripMenuItem vSpaceEquallyMenuItem;

        private ToolStripMenuItem vSpaceIncreaseMenuItem;

        private ToolStripMenuItem vSpaceDecreaseMenuItem;

        private ToolStripMenuItem vSpaceRemoveMenuItem;

        private ToolStripMenuItem bringToFrontMenu;

        private ToolStripMenuItem sendToBackMenuItem;

        private ToolStripSeparator toolStripSeparator14;

		private OpenFileDialog openFileDialog;

		/// <summary>
		/// Docked to fill the client area under the menu strip; its Report property carries the
		/// single _currentReport instance, and most menu handlers act on this control directly.
		/// </summary>
		private AxgrdesLib.AxGRDesigner axGRDesigner;

        /// <summary>
        /// Report-menu entry whose handler writes the chosen printer's name into a named static box
        /// of the current report.
        /// </summary>
        private ToolStripMenuItem 打印机设置ToolStripMenuItem;
        
        /// <summary>
        /// 设置访问路径
        /// </summary>
        public string _reportPath = "";
        /// <summary>
        /// 全局的当前报表
        /// </summary>
        private GridppReport _currentReport;

        /// <summary>
        /// 当前报表的完全路径
        /// </summary>
        public string currentReportFullPath;

        #region Disponse

		/// <summary>
		/// Disposes the component container only on an explicit dispose, then always lets the base
		/// Form release the window and its child controls, including the designer.
		/// </summary>
		[DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 组件初始化

		/// <summary>
		/// Builds the seven top-level menus, attaches the Click handlers, and docks the designer
		/// whose initial state is restored from resources; layout is suspended and the ActiveX
		/// control is bracketed by BeginInit and EndInit so none of this takes effect until every
		/// property is set.
		/// </summary>
		[DebuggerStepThrough]
        private void InitializeComponent()
        {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmI_EditReport));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.newMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.anotherSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.cancelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.repeatMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.cutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.plasterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.selectAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.autoResizetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.buildFieldMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.buildColumnMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.toolbarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.objectLookMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.propertyEditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.layoutWindowLeftMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.layoutWindowRightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.commonViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pageViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.chineseInterfaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.englishInterfaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.reportMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.pageSetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.parameterCollectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.databaseQueryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fieldCollectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.groupCollectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.columnCollectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.columnTitleLayoutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.insertMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.StaticBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.memoBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fieldBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.summaryBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.systemBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.richtextBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.shapeBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lineMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pictureBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.chartMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bsubReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pageHeaderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pageFooterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.reportHeaderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.reportFooterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.detailGridMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.gourpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.columnMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FieldMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.parameterMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.formatMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.alignMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.alignLeftMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.alignCenterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.alignRightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.alignTopMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.alignMiddleMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.alignBottomMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.alignGridMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sameSizeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sameWidthMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sameHightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sameBothMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sameGridMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.lSpaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lSpaceEquallyMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.lSpaceIncraseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lSpaceDecreaseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lSpaceRemoveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.vSpaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.vSpaceEquallyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.vSpaceIncreaseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.vSpaceDecreaseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.vSpaceRemoveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bringToFrontMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.sendToBackMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.HelpMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.打印机设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.axGRDesigner = new AxgrdesLib.AxGRDesigner();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axGRDesigner)).BeginInit();
			this.SuspendLayout();
			this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.fileMenu,
            this.editMenu,
            this.viewMenu,
            this.reportMenu,
            this.insertMenu,
            this.formatMenu,
            this.HelpMenu});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(556, 25);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			this.fileMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.newMenuItem,
            this.openMenuItem,
            this.saveMenuItem,
            this.anotherSaveMenuItem,
            this.toolStripSeparator1,
            this.exitMenuItem});
			this.fileMenu.Name = "fileMenu";
			this.fileMenu.Size = new System.Drawing.Size(58, 21);
			this.fileMenu.Text = "文件(&F)";
			this.newMenuItem.Name = "newMenuItem";
			this.newMenuItem.Size = new System.Drawing.Size(128, 22);
			this.newMenuItem.Text = "新建(&N)";
			this.newMenuItem.Click += new System.EventHandler(this.newMenuItem_Click);
			this.openMenuItem.Name = "openMenuItem";
			this.openMenuItem.Size = new System.Drawing.Size(128, 22);
			this.openMenuItem.Text = "打开(&O)...";
			this.openMenuItem.Click += new System.EventHandler(this.openMenuItem_Click);
			this.saveMenuItem.Name = "saveMenuItem";
			this.saveMenuItem.Size = new System.Drawing.Size(128, 22);
			this.saveMenuItem.Text = "保存(&S)";
			this.saveMenuItem.Click += new System.EventHandler(this.saveMenuItem_Click);
			this.anotherSaveMenuItem.Name = "anotherSaveMenuItem";
			this.anotherSaveMenuItem.Size = new System.Drawing.Size(128, 22);
			this.anotherSaveMenuItem.Text = "另存(&E)";
			this.anotherSaveMenuItem.Click += new System.EventHandler(this.anotherSaveMenuItem_Click);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(125, 6);
			this.exitMenuItem.Name = "exitMenuItem";
			this.exitMenuItem.Size = new System.Drawing.Size(128, 22);
			this.exitMenuItem.Text = "退出(&X)";
			this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
			this.editMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.cancelMenuItem,
            this.repeatMenuItem,
            this.toolStripSeparator2,
            this.cutMenuItem,
            this.copyMenuItem,
            this.plasterMenuItem,
            this.deleteMenuItem,
            this.selectAllMenuItem,
            this.toolStripSeparator3,
            this.autoResizetMenuItem,
            this.buildFieldMenuItem,
            this.buildColumnMenuItem});
			this.editMenu.Name = "editMenu";
			this.editMenu.ShortcutKeys = (Keys.Control | Keys.A);
			this.editMenu.Size = new System.Drawing.Size(59, 21);
			this.editMenu.Text = "编辑(&E)";
			this.cancelMenuItem.Name = "cancelMenuItem";
			this.cancelMenuItem.Size = new System.Drawing.Size(186, 22);
			this.cancelMenuItem.Text = "撤销(&U)";
			this.cancelMenuItem.ShortcutKeys = (Keys.Control | Keys.Z);
			this.cancelMenuItem.Click += new System.EventHandler(this.cancelMenuItem_Click);
			this.repeatMenuItem.Name = "repeatMenuItem";
			this.repeatMenuItem.Size = new System.Drawing.Size(186, 22);
			this.repeatMenuItem.Text = "重复(&R)";
			this.repeatMenuItem.ShortcutKeys = (Keys.Control | Keys.Y);
			this.repeatMenuItem.Click += new System.EventHandler(this.repeatMenuItem_Click);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(183, 6);
			this.cutMenuItem.Name = "cutMenuItem";
			this.cutMenuItem.Size = new System.Drawing.Size(186, 22);
			this.cutMenuItem.Text = "剪切(&T)";
			this.cutMenuItem.ShortcutKeys = (Keys.Control | Keys.X);
			this.cutMenuItem.Click += new System.EventHandler(this.cutMenuItem_Click);
			this.copyMenuItem.Name = "copyMenuItem";
			this.copyMenuItem.Size = new System.Drawing.Size(186, 22);
			this.copyMenuItem.Text = "拷贝(&C)";
			this.copyMenuItem.ShortcutKeys = (Keys.Control | Keys.C);
			this.copyMenuItem.Click += new System.EventHandler(this.copyMenuItem_Click);
			this.plasterMenuItem.Name = "plasterMenuItem";
			this.plasterMenuItem.Size = new System.Drawing.Size(186, 22);
			this.plasterMenuItem.Text = "粘贴(&P)";
			this.plasterMenuItem.ShortcutKeys = (Keys.Control | Keys.V);
			this.plasterMenuItem.Click += new System.EventHandler(this.plasterMenuItem_Click);
			this.deleteMenuItem.Name = "deleteMenuItem";
			this.deleteMenuItem.Size = new System.Drawing.Size(186, 22);
			this.deleteMenuItem.Text = "删除(&D)";
			this.deleteMenuItem.ShortcutKeys = Keys.Delete;
			this.deleteMenuItem.Click += new System.EventHandler(this.deleteMenuItem_Click);
			this.selectAllMenuItem.Name = "selectAllMenuItem";
			this.selectAllMenuItem.Size = new System.Drawing.Size(186, 22);
			this.selectAllMenuItem.Text = "全选(&A)";
			this.selectAllMenuItem.ShortcutKeys = (Keys.Control | Keys.A);
			this.selectAllMenuItem.Click += new System.EventHandler(this.selectAllMenuItem_Click);
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(183, 6);
			this.autoResizetMenuItem.Name = "autoResizetMenuItem";
			this.autoResizetMenuItem.Size = new System.Drawing.Size(186, 22);
			this.autoResizetMenuItem.Text = "自动调整大小";
			this.autoResizetMenuItem.Click += new System.EventHandler(this.autoResizetMenuItem_Click);
			this.buildFieldMenuItem.Name = "buildFieldMenuItem";
			this.buildFieldMenuItem.Size = new System.Drawing.Size(186, 22);
			this.buildFieldMenuItem.Text = "生成字段(底部)";
			this.buildFieldMenuItem.Click += new System.EventHandler(this.buildFieldMenuItem_Click);
			this.buildColumnMenuItem.Name = "buildColumnMenuItem";
			this.buildColumnMenuItem.Size = new System.Drawing.Size(186, 22);
			this.buildColumnMenuItem.Text = "生成列";
			this.buildColumnMenuItem.Click += new System.EventHandler(this.buildColumnMenuItem_Click);
			this.viewMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolbarMenuItem,
            this.statusMenuItem,
            this.toolStripSeparator4,
            this.objectLookMenuItem,
            this.propertyEditMenuItem,
            this.toolStripSeparator5,
            this.layoutWindowLeftMenuItem,
            this.layoutWindowRightMenuItem,
            this.toolStripSeparator6,
            this.commonViewMenuItem,
            this.pageViewMenuItem,
            this.toolStripSeparator7,
            this.chineseInterfaceMenuItem,
            this.englishInterfaceMenuItem});
			this.viewMenu.Name = "viewMenu";
			this.viewMenu.Size = new System.Drawing.Size(60, 21);
			this.viewMenu.Text = "查看(&V)";
			this.toolbarMenuItem.Checked = true;
			this.toolbarMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.toolbarMenuItem.Name = "toolbarMenuItem";
			this.toolbarMenuItem.Size = new System.Drawing.Size(188, 22);
			this.toolbarMenuItem.Text = "工具条";
			this.toolbarMenuItem.Click += new System.EventHandler(this.toolbarMenuItem_Click);
			this.statusMenuItem.Name = "statusMenuItem";
			this.statusMenuItem.Size = new System.Drawing.Size(188, 22);
			this.statusMenuItem.Text = "状态条";
			this.objectLookMenuItem.Checked = true;
			this.objectLookMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.objectLookMenuItem.Name = "objectLookMenuItem";
			this.objectLookMenuItem.Size = new System.Drawing.Size(188, 22);
			this.objectLookMenuItem.Text = "对象浏览器";
			this.objectLookMenuItem.Click += new System.EventHandler(this.objectLookMenuItem_Click);
			this.propertyEditMenuItem.Checked = true;
			this.propertyEditMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.propertyEditMenuItem.Name = "propertyEditMenuItem";
			this.propertyEditMenuItem.Size = new System.Drawing.Size(188, 22);
			this.propertyEditMenuItem.Text = "属性编辑器";
			this.propertyEditMenuItem.Click += new System.EventHandler(this.propertyEditMenuItem_Click);
			this.layoutWindowLeftMenuItem.Name = "layoutWindowLeftMenuItem";
			this.layoutWindowLeftMenuItem.Size = new System.Drawing.Size(188, 22);
			this.layoutWindowLeftMenuItem.Text = "浏览窗口靠左";
			this.layoutWindowLeftMenuItem.Click += new System.EventHandler(this.layoutWindowLeftMenuItem_Click);
			this.layoutWindowRightMenuItem.Name = "layoutWindowRightMenuItem";
			this.layoutWindowRightMenuItem.Size = new System.Drawing.Size(188, 22);
			this.layoutWindowRightMenuItem.Text = "浏览窗口靠右";
			this.layoutWindowRightMenuItem.Click += new System.EventHandler(this.layoutWindowRightMenuItem_Click);
			this.commonViewMenuItem.Name = "commonViewMenuItem";
			this.commonViewMenuItem.Size = new System.Drawing.Size(188, 22);
			this.commonViewMenuItem.Text = "普通视图";
			this.commonViewMenuItem.ShortcutKeys = Keys.F3;
			this.commonViewMenuItem.Click += new System.EventHandler(this.commonViewMenuItem_Click);
			this.pageViewMenuItem.Name = "pageViewMenuItem";
			this.pageViewMenuItem.Size = new System.Drawing.Size(188, 22);
			this.pageViewMenuItem.Text = "页面视图";
			this.pageViewMenuItem.ShortcutKeys = Keys.F4;
			this.pageViewMenuItem.Click += new System.EventHandler(this.pageViewMenuItem_Click);
			this.chineseInterfaceMenuItem.Name = "chineseInterfaceMenuItem";
			this.chineseInterfaceMenuItem.Size = new System.Drawing.Size(188, 22);
			this.chineseInterfaceMenuItem.Text = "中文界面";
			this.chineseInterfaceMenuItem.ShortcutKeys = Keys.F5;
			this.chineseInterfaceMenuItem.Click += new System.EventHandler(this.chineseInterfaceMenuItem_Click);
			this.englishInterfaceMenuItem.Name = "englishInterfaceMenuItem";
			this.englishInterfaceMenuItem.Size = new System.Drawing.Size(188, 22);
			this.englishInterfaceMenuItem.Text = "英文界面";
			this.englishInterfaceMenuItem.ShortcutKeys = Keys.F6;
			this.englishInterfaceMenuItem.Click += new System.EventHandler(this.englishInterfaceMenuItem_Click);
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(185, 6);
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(185, 6);
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(185, 6);
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(185, 6);
			this.reportMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.pageSetMenuItem,
            this.parameterCollectionMenuItem,
            this.toolStripSeparator8,
            this.databaseQueryMenuItem,
            this.fieldCollectionMenuItem,
            this.groupCollectionMenuItem,
            this.columnCollectionMenuItem,
            this.columnTitleLayoutMenuItem,
            this.打印机设置ToolStripMenuItem});
			this.reportMenu.Name = "reportMenu";
			this.reportMenu.Size = new System.Drawing.Size(60, 21);
			this.reportMenu.Text = "报表(&R)";
			this.pageSetMenuItem.Name = "pageSetMenuItem";
			this.pageSetMenuItem.Size = new System.Drawing.Size(163, 22);
			this.pageSetMenuItem.Text = "页面设置";
			this.pageSetMenuItem.Click += new System.EventHandler(this.pageSetMenuItem_Click);
			this.parameterCollectionMenuItem.Name = "parameterCollectionMenuItem";
			this.parameterCollectionMenuItem.Size = new System.Drawing.Size(163, 22);
			this.parameterCollectionMenuItem.Text = "参数集合";
			this.parameterCollectionMenuItem.Click += new System.EventHandler(this.parameterCollectionMenuItem_Click);
			this.databaseQueryMenuItem.Name = "databaseQueryMenuItem";
			this.databaseQueryMenuItem.Size = new System.Drawing.Size(163, 22);
			this.databaseQueryMenuItem.Text = "数据库查询";
			this.databaseQueryMenuItem.Click += new System.EventHandler(this.databaseQueryMenuItem_Click);
			this.fieldCollectionMenuItem.Name = "fieldCollectionMenuItem";
			this.fieldCollectionMenuItem.Size = new System.Drawing.Size(163, 22);
			this.fieldCollectionMenuItem.Text = "字段集合";
			this.fieldCollectionMenuItem.Click += new System.EventHandler(this.fieldCollectionMenuItem_Click);
			this.groupCollectionMenuItem.Name = "groupCollectionMenuItem";
			this.groupCollectionMenuItem.Size = new System.Drawing.Size(163, 22);
			this.groupCollectionMenuItem.Text = "页面组集合";
			this.groupCollectionMenuItem.Click += new System.EventHandler(this.groupCollectionMenuItem_Click);
			this.columnCollectionMenuItem.Name = "columnCollectionMenuItem";
			this.columnCollectionMenuItem.Size = new System.Drawing.Size(163, 22);
			this.columnCollectionMenuItem.Text = "列集合";
			this.columnCollectionMenuItem.Click += new System.EventHandler(this.columnCollectionMenuItem_Click);
			this.columnTitleLayoutMenuItem.Name = "columnTitleLayoutMenuItem";
			this.columnTitleLayoutMenuItem.Size = new System.Drawing.Size(163, 22);
			this.columnTitleLayoutMenuItem.Text = "列标题排版设置";
			this.columnTitleLayoutMenuItem.Click += new System.EventHandler(this.columnTitleLayoutMenuItem_Click);
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(160, 6);
			this.insertMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.StaticBoxMenuItem,
            this.memoBoxMenuItem,
            this.fieldBoxMenuItem,
            this.summaryBoxMenuItem,
            this.systemBoxMenuItem,
            this.richtextBoxMenuItem,
            this.shapeBoxMenuItem,
            this.lineMenuItem,
            this.pictureBoxMenuItem,
            this.chartMenuItem,
            this.bsubReportMenuItem,
            this.toolStripSeparator9,
            this.pageHeaderMenuItem,
            this.pageFooterMenuItem,
            this.reportHeaderMenuItem,
            this.reportFooterMenuItem,
            this.detailGridMenuItem,
            this.toolStripSeparator10,
            this.gourpMenuItem,
            this.columnMenuItem,
            this.FieldMenuItem,
            this.parameterMenuItem1});
			this.insertMenu.Name = "insertMenu";
			this.insertMenu.Size = new System.Drawing.Size(56, 21);
			this.insertMenu.Text = "插入(&I)";
			this.StaticBoxMenuItem.Name = "StaticBoxMenuItem";
			this.StaticBoxMenuItem.Size = new System.Drawing.Size(152, 22);
			this.StaticBoxMenuItem.Text = "静态框";
			this.StaticBoxMenuItem.Click += new System.EventHandler(this.StaticBoxMenuItem_Click);
			this.memoBoxMenuItem.Name = "memoBoxMenuItem";
			this.memoBoxMenuItem.Size = new System.Drawing.Size(152, 22);
			this.memoBoxMenuItem.Text = "备注框";
			this.memoBoxMenuItem.Click += new System.EventHandler(this.memoBoxMenuItem_Click);
			this.fieldBoxMenuItem.Name = "fieldBoxMenuItem";
			this.fieldBoxMenuItem.Size = new System.Drawing.Size(152, 22);
			this.fieldBoxMenuItem.Text = "字段框";
			this.fieldBoxMenuItem.Click += new System.EventHandler(this.fieldBoxMenuItem_Click);
			this.summaryBoxMenuItem.Name = "summaryBoxMenuItem";
			this.summaryBoxMenuItem.Size = new System.Drawing.Size(152, 22);
			this.summaryBoxMenuItem.Text = "统计框";
			this.summaryBoxMenuItem.Click += new System.EventHandler(this.summaryBoxMenuItem_Click);
			this.systemBoxMenuItem.Name = "systemBoxMenuItem";
			this.systemBoxMenuItem.Size = new System.Drawing.Size(152, 22);
			this.systemBoxMenuItem.Text = "系统框";
			this.systemBoxMenuItem.Click += new System.EventHandler(this.systemBoxMenuItem_Click);
			this.richtextBoxMenuItem.Name = "richtextBoxMenuItem";
			this.richtextBoxMenuItem.Size = new System.Drawing.Size(152, 22);
			this.richtextBoxMenuItem.Text = "富文本框";
			this.richtextBoxMenuItem.Click += new System.EventHandler(this.richtextBoxMenuItem_Click);
			this.shapeBoxMenuItem.Name = "shapeBoxMenuItem";
			this.shapeBoxMenuItem.Size = new System.Drawing.Size(152, 22);
			this.shapeBoxMenuItem.Text = "Shape框";
			this.shapeBoxMenuItem.Click += new System.EventHandler(this.shapeBoxMenuItem_Click);
			this.lineMenuItem.Name = "lineMenuItem";
			this.lineMenuItem.Size = new System.Drawing.Size(152, 22);
			this.lineMenuItem.Text = "连线";
			this.lineMenuItem.Click += new System.EventHandler(this.lineMenuItem_Click);
			this.pictureBoxMenuItem.Name = "pictureBoxMenuItem";
			this.pictureBoxMenuItem.Size = new System.Drawing.Size(152, 22);
			this.pictureBoxMenuItem.Text = "图片框";
			this.pictureBoxMenuItem.Click += new System.EventHandler(this.pictureBoxMenuItem_Click);
			this.chartMenuItem.Name = "chartMenuItem";
			this.chartMenuItem.Size = new System.Drawing.Size(152, 22);
			this.chartMenuItem.Text = "图表";
			this.bsubReportMenuItem.Name = "bsubReportMenuItem";
			this.bsubReportMenuItem.Size = new System.Drawing.Size(152, 22);
			this.bsubReportMenuItem.Text = "子报表";
			this.bsubReportMenuItem.Click += new System.EventHandler(this.bsubReportMenuItem_Click);
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(149, 6);
			this.pageHeaderMenuItem.Name = "pageHeaderMenuItem";
			this.pageHeaderMenuItem.Size = new System.Drawing.Size(152, 22);
			this.pageHeaderMenuItem.Text = "页眉";
			this.pageHeaderMenuItem.Click += new System.EventHandler(this.pageHeaderMenuItem_Click);
			this.pageFooterMenuItem.Name = "pageFooterMenuItem";
			this.pageFooterMenuItem.Size = new System.Drawing.Size(152, 22);
			this.pageFooterMenuItem.Text = "页脚";
			this.pageFooterMenuItem.Click += new System.EventHandler(this.pageFooterMenuItem_Click);
			this.reportHeaderMenuItem.Name = "reportHeaderMenuItem";
			this.reportHeaderMenuItem.Size = new System.Drawing.Size(152, 22);
			this.reportHeaderMenuItem.Text = "报表头";
			this.reportHeaderMenuItem.Click += new System.EventHandler(this.reportHeaderMenuItem_Click);
			this.reportFooterMenuItem.Name = "reportFooterMenuItem";
			this.reportFooterMenuItem.Size = new System.Drawing.Size(152, 22);
			this.reportFooterMenuItem.Text = "报表脚";
			this.reportFooterMenuItem.Click += new System.EventHandler(this.reportFooterMenuItem_Click);
			this.detailGridMenuItem.Name = "detailGridMenuItem";
			this.detailGridMenuItem.Size = new System.Drawing.Size(152, 22);
			this.detailGridMenuItem.Text = "明细节";
			this.detailGridMenuItem.Click += new System.EventHandler(this.detailGridMenuItem_Click);
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(149, 6);
			this.gourpMenuItem.Name = "gourpMenuItem";
			this.gourpMenuItem.Size = new System.Drawing.Size(152, 22);
			this.gourpMenuItem.Text = "页面组";
			this.gourpMenuItem.Click += new System.EventHandler(this.gourpMenuItem_Click);
			this.columnMenuItem.Name = "columnMenuItem";
			this.columnMenuItem.Size = new System.Drawing.Size(152, 22);
			this.columnMenuItem.Text = "列";
			this.columnMenuItem.Click += new System.EventHandler(this.columnMenuItem_Click);
			this.FieldMenuItem.Name = "FieldMenuItem";
			this.FieldMenuItem.Size = new System.Drawing.Size(152, 22);
			this.FieldMenuItem.Text = "字段";
			this.FieldMenuItem.Click += new System.EventHandler(this.FieldMenuItem_Click);
			this.parameterMenuItem1.Name = "parameterMenuItem1";
			this.parameterMenuItem1.Size = new System.Drawing.Size(152, 22);
			this.parameterMenuItem1.Text = "参数";
			this.parameterMenuItem1.Click += new System.EventHandler(this.parameterMenuItem1_Click);
			this.formatMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.alignMenuItem,
            this.sameSizeMenuItem,
            this.toolStripSeparator13,
            this.lSpaceMenuItem,
            this.vSpaceMenuItem,
            this.toolStripSeparator14,
            this.bringToFrontMenu,
            this.sendToBackMenuItem});
			this.formatMenu.Name = "formatMenu";
			this.formatMenu.Size = new System.Drawing.Size(58, 21);
			this.formatMenu.Text = "格式(&G)";
			this.alignMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.alignLeftMenuItem,
            this.alignCenterMenuItem,
            this.alignRightMenuItem,
            this.toolStripSeparator12,
            this.alignTopMenuItem,
            this.alignMiddleMenuItem,
            this.alignBottomMenuItem,
            this.toolStripSeparator11,
            this.alignGridMenuItem});
			this.alignMenuItem.Name = "alignMenuItem";
			this.alignMenuItem.Size = new System.Drawing.Size(151, 22);
			this.alignMenuItem.Text = "对齐";
			this.alignLeftMenuItem.Name = "alignLeftMenuItem";
			this.alignLeftMenuItem.Size = new System.Drawing.Size(165, 22);
			this.alignLeftMenuItem.Text = "按左对齐";
			this.alignLeftMenuItem.Click += new System.EventHandler(this.alignLeftMenuItem_Click);
			this.alignCenterMenuItem.Name = "alignCenterMenuItem";
			this.alignCenterMenuItem.Size = new System.Drawing.Size(165, 22);
			this.alignCenterMenuItem.Text = "按左右对齐";
			this.alignCenterMenuItem.Click += new System.EventHandler(this.alignCenterMenuItem_Click);
			this.alignRightMenuItem.Name = "alignRightMenuItem";
			this.alignRightMenuItem.Size = new System.Drawing.Size(165, 22);
			this.alignRightMenuItem.Text = "按右对齐";
			this.alignRightMenuItem.Click += new System.EventHandler(this.alignRightMenuItem_Click);
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(162, 6);
			this.alignTopMenuItem.Name = "alignTopMenuItem";
			this.alignTopMenuItem.Size = new System.Drawing.Size(165, 22);
			this.alignTopMenuItem.Text = "按顶边对齐";
			this.alignTopMenuItem.Click += new System.EventHandler(this.alignTopMenuItem_Click);
			this.alignMiddleMenuItem.Name = "alignMiddleMenuItem";
			this.alignMiddleMenuItem.Size = new System.Drawing.Size(165, 22);
			this.alignMiddleMenuItem.Text = "按底边对齐";
			this.alignMiddleMenuItem.Click += new System.EventHandler(this.alignMiddleMenuItem_Click);
			this.alignBottomMenuItem.Name = "alignBottomMenuItem";
			this.alignBottomMenuItem.Size = new System.Drawing.Size(165, 22);
			this.alignBottomMenuItem.Text = "按上下居中";
			this.alignBottomMenuItem.Click += new System.EventHandler(this.alignBottomMenuItem_Click);
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(162, 6);
			this.alignGridMenuItem.Name = "alignGridMenuItem";
			this.alignGridMenuItem.Size = new System.Drawing.Size(165, 22);
			this.alignGridMenuItem.Text = "对齐到网格";
			this.alignGridMenuItem.Click += new System.EventHandler(this.alignGridMenuItem_Click);
			this.sameSizeMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.sameWidthMenuItem,
            this.sameHightMenuItem,
            this.sameBothMenuItem,
            this.sameGridMenuItem});
			this.sameSizeMenuItem.Name = "sameSizeMenuItem";
			this.sameSizeMenuItem.Size = new System.Drawing.Size(151, 22);
			this.sameSizeMenuItem.Text = "相同大小";
			this.sameWidthMenuItem.Name = "sameWidthMenuItem";
			this.sameWidthMenuItem.Size = new System.Drawing.Size(177, 22);
			this.sameWidthMenuItem.Text = "相同宽度";
			this.sameWidthMenuItem.Click += new System.EventHandler(this.sameWidthMenuItem_Click);
			this.sameHightMenuItem.Name = "sameHightMenuItem";
			this.sameHightMenuItem.Size = new System.Drawing.Size(177, 22);
			this.sameHightMenuItem.Text = "相同高度";
			this.sameHightMenuItem.Click += new System.EventHandler(this.sameHightMenuItem_Click);
			this.sameBothMenuItem.Name = "sameBothMenuItem";
			this.sameBothMenuItem.Size = new System.Drawing.Size(177, 22);
			this.sameBothMenuItem.Text = "相同宽度和高度";
			this.sameBothMenuItem.Click += new System.EventHandler(this.sameBothMenuItem_Click);
			this.sameGridMenuItem.Name = "sameGridMenuItem";
			this.sameGridMenuItem.Size = new System.Drawing.Size(177, 22);
			this.sameGridMenuItem.Text = "大小对齐到网格";
			this.sameGridMenuItem.Click += new System.EventHandler(this.sameGridMenuItem_Click);
			this.toolStripSeparator13.Name = "toolStripSeparator13";
			this.toolStripSeparator13.Size = new System.Drawing.Size(148, 6);
			this.lSpaceMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.lSpaceEquallyMenu,
            this.lSpaceIncraseMenuItem,
            this.lSpaceDecreaseMenuItem,
            this.lSpaceRemoveMenuItem});
			this.lSpaceMenuItem.Name = "lSpaceMenuItem";
			this.lSpaceMenuItem.Size = new System.Drawing.Size(151, 22);
			this.lSpaceMenuItem.Text = "水平间距";
			this.lSpaceEquallyMenu.Name = "lSpaceEquallyMenu";
			this.lSpaceEquallyMenu.Size = new System.Drawing.Size(139, 22);
			this.lSpaceEquallyMenu.Text = "相同间距";
			this.lSpaceEquallyMenu.Click += new System.EventHandler(this.lSpaceEquallyMenu_Click);
			this.lSpaceIncraseMenuItem.Name = "lSpaceIncraseMenuItem";
			this.lSpaceIncraseMenuItem.Size = new System.Drawing.Size(139, 22);
			this.lSpaceIncraseMenuItem.Text = "增大间距";
			this.lSpaceIncraseMenuItem.Click += new System.EventHandler(this.lSpaceIncraseMenuItem_Click);
			this.lSpaceDecreaseMenuItem.Name = "lSpaceDecreaseMenuItem";
			this.lSpaceDecreaseMenuItem.Size = new System.Drawing.Size(139, 22);
			this.lSpaceDecreaseMenuItem.Text = "减小间距";
			this.lSpaceDecreaseMenuItem.Click += new System.EventHandler(this.lSpaceDecreaseMenuItem_Click);
			this.lSpaceRemoveMenuItem.Name = "lSpaceRemoveMenuItem";
			this.lSpaceRemoveMenuItem.Size = new System.Drawing.Size(139, 22);
			this.lSpaceRemoveMenuItem.Text = "删除间距";
			this.lSpaceRemoveMenuItem.Click += new System.EventHandler(this.lSpaceRemoveMenuItem_Click);
			this.vSpaceMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.vSpaceEquallyMenuItem,
            this.vSpaceIncreaseMenuItem,
            this.vSpaceDecreaseMenuItem,
            this.vSpaceRemoveMenuItem});
			this.vSpaceMenuItem.Name = "vSpaceMenuItem";
			this.vSpaceMenuItem.Size = new System.Drawing.Size(151, 22);
			this.vSpaceMenuItem.Text = "垂直间距";
			this.vSpaceEquallyMenuItem.Name = "vSpaceEquallyMenuItem";
			this.vSpaceEquallyMenuItem.Size = new System.Drawing.Size(139, 22);
			this.vSpaceEquallyMenuItem.Text = "相同间距";
			this.vSpaceEquallyMenuItem.Click += new System.EventHandler(this.vSpaceEquallyMenuItem_Click);
			this.vSpaceIncreaseMenuItem.Name = "vSpaceIncreaseMenuItem";
			this.vSpaceIncreaseMenuItem.Size = new System.Drawing.Size(139, 22);
			this.vSpaceIncreaseMenuItem.Text = "增大间距";
			this.vSpaceIncreaseMenuItem.Click += new System.EventHandler(this.vSpaceIncreaseMenuItem_Click);
			this.vSpaceDecreaseMenuItem.Name = "vSpaceDecreaseMenuItem";
			this.vSpaceDecreaseMenuItem.Size = new System.Drawing.Size(139, 22);
			this.vSpaceDecreaseMenuItem.Text = "减小间距";
			this.vSpaceDecreaseMenuItem.Click += new System.EventHandler(this.vSpaceDecreaseMenuItem_Click);
			this.vSpaceRemoveMenuItem.Name = "vSpaceRemoveMenuItem";
			this.vSpaceRemoveMenuItem.Size = new System.Drawing.Size(139, 22);
			this.vSpaceRemoveMenuItem.Text = "删除间距";
			this.vSpaceRemoveMenuItem.Click += new System.EventHandler(this.vSpaceRemoveMenuItem_Click);
			this.bringToFrontMenu.Name = "bringToFrontMenu";
			this.bringToFrontMenu.Size = new System.Drawing.Size(151, 22);
			this.bringToFrontMenu.Text = "至顶层";
			this.bringToFrontMenu.Click += new System.EventHandler(this.bringToFrontMenu_Click);
			this.sendToBackMenuItem.Name = "sendToBackMenuItem";
			this.sendToBackMenuItem.Size = new System.Drawing.Size(151, 22);
			this.sendToBackMenuItem.Text = "至底层";
			this.sendToBackMenuItem.Click += new System.EventHandler(this.sendToBackMenuItem_Click);
			this.toolStripSeparator14.Name = "toolStripSeparator14";
			this.toolStripSeparator14.Size = new System.Drawing.Size(148, 6);
			this.HelpMenu.Name = "HelpMenu";
			this.HelpMenu.Size = new System.Drawing.Size(61, 21);
			this.HelpMenu.Text = "帮助(&H)";
			this.打印机设置ToolStripMenuItem.Name = "打印机设置ToolStripMenuItem";
			this.打印机设置ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
			this.打印机设置ToolStripMenuItem.Text = "打印机设置";
			this.打印机设置ToolStripMenuItem.Click += new System.EventHandler(this.打印机设置ToolStripMenuItem_Click);
			this.openFileDialog.FileName = "openFileDialog";
			this.axGRDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axGRDesigner.Enabled = true;
			this.axGRDesigner.Location = new System.Drawing.Point(0, 25);
			this.axGRDesigner.Name = "axGRDesigner";
			this.axGRDesigner.OcxState = (AxHost.State)resources.GetObject("axGRDesigner.OcxState");
			this.axGRDesigner.Size = new System.Drawing.Size(556, 393);
			this.axGRDesigner.TabIndex = 1;
			this.axGRDesigner.SaveReport += new System.EventHandler(this.axGRDesigner_SaveReport);
			this.axGRDesigner.OpenReport += new System.EventHandler(this.axGRDesigner_OpenReport);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(556, 418);
			this.Controls.Add(this.axGRDesigner);
            this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
            this.MinimizeBox = false;
			this.Name = "FrmI_EditReport";
			this.Text = "报表设计器";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.FrmI_EditReport_Load);
			this.FormClosing += new FormClosingEventHandler(this.FrmI_EditReport_FormClosing);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.axGRDesigner)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
        }

        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmI_EditReport()
		{
            // Must run first, because it creates axGRDesigner, which the next lines use.
            this.InitializeComponent();

            // The only report instance this form ever creates; New, Open and Save-As all Clear or
            // reload this object rather than replace it.
            _currentReport = new GridppReportClass();
            // An empty path marks a report never saved to a file, which makes SaveReport fall
            // through to Save-As.
            currentReportFullPath = string.Empty;

            this.axGRDesigner.Report = _currentReport;
        }

        #endregion

        #region 常用事件处理

        /// <summary>
        /// 加载指定路径的报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmI_EditReport_Load(object sender, EventArgs e)
        {
            // A caller sets _reportPath before the form is shown; when it stays empty, the
            // designer keeps the blank report created in the constructor.
            if (_reportPath == "")
            {
                return;
            }
            currentReportFullPath = _reportPath;
            // Loading changes only the report object, so the designer must be told to Reload
            // before it shows the new content.
            _currentReport.LoadFromFile(currentReportFullPath);
            this.axGRDesigner.Reload();
        }

        #endregion

        #region 界面菜单(文件)

        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void openMenuItem_Click(object sender, EventArgs e)
        {
            OpenReport();
        }

        /// <summary>
        /// 从文件夹中打开
        /// </summary>
        private void OpenReport()
        {
            using OpenFileDialog openFileDialog = new OpenFileDialog();
           // Only .grf files are offered; if the dialog is cancelled, the current report and path
           // stay as they were.
           openFileDialog.Filter = "取色器件文件(*.grf)|*.grf";
           openFileDialog.FilterIndex = 0;
           openFileDialog.RestoreDirectory = true;
           if (openFileDialog.ShowDialog() == DialogResult.OK)
           {
               currentReportFullPath = openFileDialog.FileName;
               _currentReport.LoadFromFile(currentReportFullPath);
               // A report without a detail grid is left as loaded; otherwise the grid's stored
               // connection string is blanked, and a later save writes it out blank too.
               if (this._currentReport.DetailGrid != null)
               {
                   _currentReport.DetailGrid.Recordset.ConnectionString = "";
               }
               this.axGRDesigner.Reload();
               // The window title shows the full path of the opened file, which ReOpenReport also
               // does after a Save-As.
               this.Text = currentReportFullPath;
           }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveMenuItem_Click(object sender, EventArgs e)
        {
            SaveReport();
        }

        /// <summary>
        /// 保存(直接点击保存按钮)
        /// </summary>
        private void SaveReport()
        {
            //如果是新建的报表，另存
            if (currentReportFullPath ==string.Empty)
            {
                // A new report has no path, so saving opens the Save-As dialog; if that is
                // cancelled, the path stays empty and nothing is written.
                AsSaveReport();
            }
            else//如果是已有的报表，直接保存
            {
                // Post runs before SaveToFile in both save paths, so whatever the designer holds
                // is pushed into _currentReport before the file is written; keep that order.
                axGRDesigner.Post();
                _currentReport.SaveToFile(currentReportFullPath);
            }
        }

        /// <summary>
        /// 另存报表
        /// </summary>
        private void AsSaveReport()
        {
            using SaveFileDialog saveFileDialog = new SaveFileDialog();
            // The filter and default extension make a bare name typed into the dialog come back as
            // a .grf file.
            saveFileDialog.Filter = "ReportDesign Files(*.grf)|*.grf";
            saveFileDialog.CheckFileExists = false;
            saveFileDialog.DefaultExt = "*.grf";

            // On cancel, currentReportFullPath keeps its old value, which FormClosing relies on to
            // tell whether a save really happened.
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The new path is stored before the write, so later plain saves go to this file; an
            // existing file at that path is deleted first and then replaced.
            currentReportFullPath = saveFileDialog.FileName;
            if (currentReportFullPath != string.Empty && System.IO.File.Exists(currentReportFullPath))
                System.IO.File.Delete(currentReportFullPath);

            axGRDesigner.Post();
            _currentReport.SaveToFile(currentReportFullPath);
            // Reloads from the file just written, so the designer and the title both reflect what
            // is on disk.
            ReOpenReport();
        }

        /// <summary>
        /// 重新加载报表
        /// </summary>
        private void ReOpenReport()
        {
            // Clearing first empties the shared object before it is refilled from
            // currentReportFullPath, which must already point at an existing file.
            _currentReport.Clear();
            _currentReport.LoadFromFile(currentReportFullPath);
            // Rebinds the same instance to the designer and then reloads the view, covering both
            // the object binding and the display.
            this.axGRDesigner.Report = _currentReport;
            this.axGRDesigner.Reload();
            this.Text = currentReportFullPath;
        }

        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newMenuItem_Click(object sender, EventArgs e)
        {
            NewReport();
        }

        /// <summary>
        /// 新建报表
        /// </summary>
        private void NewReport()
        {
            // Resets the title and path to the unsaved state, so the next save asks for a file
            // name.
            this.Text = "报表设计器";

            currentReportFullPath = string.Empty;

            // Empties the shared report in place; without Reload the designer would keep showing
            // the old layout.
            _currentReport.Clear();
            axGRDesigner.Reload();
        }
        /// <summary>
        /// 保存时自定义功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void axGRDesigner_SaveReport(object sender, EventArgs e)
        {
            // Turns off the designer's own handling of this save request, so SaveReport alone
            // decides between a direct save and Save-As.
            this.axGRDesigner.DefaultAction = false;
            SaveReport();
        }

        /// <summary>
        /// 另存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void anotherSaveMenuItem_Click(object sender, EventArgs e)
        {
            // Always prompts for a path, even when the report already has one, and afterwards
            // reloads from the new file.
            AsSaveReport();
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so exiting through the menu also goes through the save
            // prompt.
            this.Close();
        }

        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void axGRDesigner_OpenReport(object sender, EventArgs e)
        {
        }

        #endregion

        #region 界面菜单(查看)

        #region 配置工具条

        /// <summary>
        /// The check mark mirrors visibility and starts checked, so the first click hides the
        /// toolbar; the designer is refreshed before the mark is flipped.
        /// </summary>
        private void toolbarMenuItem_Click(object sender, EventArgs e)
        {
            if (toolbarMenuItem.Checked == true)
            {
                axGRDesigner.ShowToolbar = false;
            }
            else
            {
                axGRDesigner.ShowToolbar = true;
            }
            axGRDesigner.Refresh();
            toolbarMenuItem.Checked = !toolbarMenuItem.Checked;
        }

        /// <summary>
        /// Same toggle pattern for the object explorer pane, which starts visible because its item
        /// starts checked.
        /// </summary>
        private void objectLookMenuItem_Click(object sender, EventArgs e)
        {
            if (objectLookMenuItem.Checked == true)
            {
                axGRDesigner.ShowExplorer = false;
                axGRDesigner.Refresh();
            }
            else
            {
                axGRDesigner.ShowExplorer = true;
                axGRDesigner.Refresh();
            }

            objectLookMenuItem.Checked = !objectLookMenuItem.Checked;
        }

        /// <summary>
        /// Same toggle pattern for the property inspector pane; the item's check state is the only
        /// record of whether the pane is shown.
        /// </summary>
        private void propertyEditMenuItem_Click(object sender, EventArgs e)
        {
            if (propertyEditMenuItem.Checked == true)
            {
                axGRDesigner.ShowInspector = false;
                axGRDesigner.Refresh();
            }
            else
            {
                axGRDesigner.ShowInspector = true;
                axGRDesigner.Refresh();
            }
            propertyEditMenuItem.Checked = !propertyEditMenuItem.Checked;
        }

        #endregion

        #region 设计界面显示模式

        /// <summary>
        /// 设计界面显示模式(普通模式)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void commonViewMenuItem_Click(object sender, EventArgs e)
        {
            // Switches the designer back to the normal design view; the page view is the AsFormUI
            // true state.
            axGRDesigner.AsFormUI = false;
        }

        /// <summary>
        /// 设计界面显示模式(页面模式)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageViewMenuItem_Click(object sender, EventArgs e)
        {
            // Page view corresponds to AsFormUI set to true on the designer.
            axGRDesigner.AsFormUI = true;
        }

        /// <summary>
        /// 设计界面语言模式(中文模式)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chineseInterfaceMenuItem_Click(object sender, EventArgs e)
        {
            // AsNativeUI true selects the Chinese designer interface; the English item sets it to
            // false.
            axGRDesigner.AsNativeUI = true;
        }

        /// <summary>
        /// 设计界面语言模式(英文模式)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void englishInterfaceMenuItem_Click(object sender, EventArgs e)
        {
            // Sets AsNativeUI to false, the English interface.
            axGRDesigner.AsNativeUI = false;
        }

        #endregion

        #endregion

        #region 界面菜单(插入)

        /// <summary>
        /// 插入静态框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StaticBoxMenuItem_Click(object sender, EventArgs e)
        {
            // Each insert handler passes only a control-kind code to PrepareInsertControl and
            // otherwise works the same; the code is the one value that differs between them.
            axGRDesigner.PrepareInsertControl(1);
        }

        /// <summary>
        /// 插入备注框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void memoBoxMenuItem_Click(object sender, EventArgs e)
        {
            // Same call as the other insert handlers, with the code for this item.
            axGRDesigner.PrepareInsertControl(8);
        }

        /// <summary>
        /// 插入字段框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fieldBoxMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.PrepareInsertControl(4);
        }

        /// <summary>
        /// 插入统计框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void summaryBoxMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.PrepareInsertControl(5);
        }

        /// <summary>
        /// 插入系统框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void systemBoxMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.PrepareInsertControl(3);
        }

        /// <summary>
        /// 插入富文本框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void richtextBoxMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.PrepareInsertControl(6);
        }

        /// <summary>
        /// 插入ShapeBox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void shapeBoxMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern; only the code passed to the designer differs.
            axGRDesigner.PrepareInsertControl(2);
        }

        /// <summary>
        /// 插入线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lineMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.PrepareInsertControl(10);
        }

        /// <summary>
        /// 插入图片框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBoxMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.PrepareInsertControl(7);
        }

        /// <summary>
        /// 插入子报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bsubReportMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern as the other insert items, with this item's code.
            axGRDesigner.PrepareInsertControl(9);
        }

        #endregion

        #region 关闭程序

        /// <summary>
        /// Asks on every close, whether or not anything changed: Cancel keeps the window open, No
        /// closes without saving, and Yes saves first.
        /// </summary>
        private void FrmI_EditReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult comformResult = MessageBox.Show("当前报表未保存，是否保存？", "保存", MessageBoxButtons.YesNoCancel);
            if (comformResult == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            else if (comformResult == DialogResult.Yes)
            {
                SaveReport();
                // If the save fell through to Save-As and that dialog was cancelled, the path is
                // still empty, so the close is cancelled rather than losing the report.
                e.Cancel = currentReportFullPath == string.Empty;   //另存时取消了则不关
            }
        }

        #endregion

        #region 打印机设置
        /// <summary>
        /// 打印机设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 打印机设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using System.Windows.Forms.PrintDialog _printDialog = new PrintDialog();
            // Closing the printer dialog with Cancel leaves the report untouched.
            if (_printDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            // Takes the printer chosen in the dialog, which is the printer written into the
            // report.
            string printerName = _printDialog.PrinterSettings.PrinterName;
            try
            {
                // Looks up a static box by the name held in GRConstant.s_StaticBoxName and sets
                // its text; any exception from the lookup or the assignment is swallowed, so the
                // report stays unchanged and no message is shown.
                _currentReport.ControlByName(GRConstant.s_StaticBoxName).AsStaticBox.Text = printerName;
            }
            catch
            {
            }
        }
        #endregion
    }
}
