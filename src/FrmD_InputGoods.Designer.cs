 namespace Common
 {
     partial class FrmD_InputGoods
     {
         /// <summary>
         /// 必需的设计器变量。
         /// </summary>
         private System.ComponentModel.IContainer components = null;
 
         /// <summary>
         /// 清理所有正在使用的资源。
         /// </summary>
         /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
         protected override void Dispose(bool disposing)
         {
             if (disposing && (components != null))
             {
                 components.Dispose();
             }
             base.Dispose(disposing);
         }
 
         #region Windows 窗体设计器生成的代码
         
         #endregion
         #region 上边是系统自动生成的代码
 
         private System.Windows.Forms.Label lb_Msg;
         private Frame.TextNumBox txt_品名;
         private System.Windows.Forms.Label lb_品名;
         private System.Windows.Forms.Label lb_分类;
         private System.Windows.Forms.Label lb_拼音码;
         private Frame.TextNumBox txt_拼音码;
         private System.Windows.Forms.Label lb_规格;
         private Frame.TextNumBox txt_规格;
         private System.Windows.Forms.Label lb_预警下限;
         private Frame.TextNumBox txt_预警下限;
         private System.Windows.Forms.Label lb_品牌;
         private System.Windows.Forms.Label lb_商品备注;
         private System.Windows.Forms.CheckBox chk_已停用;
         private DevComponents.DotNetBar.TabControl tabControl_Main;
         private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
         private DevComponents.DotNetBar.TabItem tabItem_商品资料;
         private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
         private DevComponents.DotNetBar.TabItem tabItem_图片;
         private DevComponents.DotNetBar.Bar bar1;
         private DevComponents.DotNetBar.ButtonX btn_商品分类;
         private Frame.MyControls.LableLine txt_商品分类;
         private MyComboBox cb_品牌;
         private btn_SmallDoc btn_SmallDoc1;
         private System.Windows.Forms.Label label9;
         private DevComponents.DotNetBar.ButtonX btn_删除图片;
         private DevComponents.DotNetBar.ButtonX btn_选择图片;
         private System.Windows.Forms.PictureBox pic_商品;
         private DevComponents.DotNetBar.ButtonX btn_生成拼音码;
         private System.Windows.Forms.CheckBox chk_不计算库存;
         private System.Windows.Forms.LinkLabel lb_关于售价;
         private Frame.TextNumBox txt_商品备注;
         private Frame.TextNumBox txt_积分金额;
         private System.Windows.Forms.Label label13;
         private System.Windows.Forms.Label label14;
 
         private DevComponents.DotNetBar.Controls.DataGridViewX dgv_GoodsUnit;
         private DevComponents.DotNetBar.ButtonX btn_删除多单位行;
         private DevComponents.DotNetBar.ButtonX btn_新增多单位行;
         private System.Windows.Forms.Label label1;
         private System.Windows.Forms.DataGridViewTextBoxColumn 多单位ID;
         private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
         private System.Windows.Forms.DataGridViewTextBoxColumn 是否基本单位;
         private Frame.DataGridViewComboEditBoxColumn 单位;
         private System.Windows.Forms.DataGridViewTextBoxColumn 换算倍数;
         private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
         private System.Windows.Forms.DataGridViewTextBoxColumn 售价;
         private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价1;
         private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价2;
         private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价3;
         private System.Windows.Forms.DataGridViewTextBoxColumn 商品折扣;
         private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
         private System.Windows.Forms.DataGridViewTextBoxColumn 普通限价;
         private System.Windows.Forms.DataGridViewTextBoxColumn 默认进价;
         private System.Windows.Forms.DataGridViewCheckBoxColumn 默认单位;
         private System.Windows.Forms.DataGridViewTextBoxColumn btn_删除行;
         private System.Windows.Forms.Panel panel_商品单位及售价;
         private DevComponents.DotNetBar.PanelEx panel_商品资料;
         private System.Windows.Forms.CheckBox chk_启用序列号;
         private Frame.TextNumBox txt_商家编码;
         private System.Windows.Forms.Label label2;
 
         #endregion
         private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
         private DevComponents.DotNetBar.TabItem tabItem_用户自定义;
         private Frame.TextNumBox txt_自定义1;
         private Frame.TextNumBox txt_自定义4;
         private Frame.TextNumBox txt_自定义3;
         private Frame.TextNumBox txt_自定义2;
         private DevComponents.DotNetBar.ButtonX btn_自定义1;
         private DevComponents.DotNetBar.ButtonX btn_自定义4;
         private DevComponents.DotNetBar.ButtonX btn_自定义3;
         private DevComponents.DotNetBar.ButtonX btn_自定义2;
         private System.Windows.Forms.Label lb_自定义4;
         private System.Windows.Forms.Label lb_自定义3;
         private System.Windows.Forms.Label lb_自定义2;
         private System.Windows.Forms.Label lb_自定义1;
         private System.Windows.Forms.LinkLabel lb_关于单位说明;
         private System.Windows.Forms.LinkLabel lb_参考价改名;
         private System.Windows.Forms.Label label3;
     }
 }
