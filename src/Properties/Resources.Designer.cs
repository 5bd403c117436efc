namespace Common.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Common.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap BOM单 {
            get {
                object obj = ResourceManager.GetObject("BOM单", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Bottom {
            get {
                object obj = ResourceManager.GetObject("Bottom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Center {
            get {
                object obj = ResourceManager.GetObject("Center", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap excel导入 {
            get {
                object obj = ResourceManager.GetObject("excel导入", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Left {
            get {
                object obj = ResourceManager.GetObject("Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LeftBottom {
            get {
                object obj = ResourceManager.GetObject("LeftBottom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LeftTop {
            get {
                object obj = ResourceManager.GetObject("LeftTop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Login {
            get {
                object obj = ResourceManager.GetObject("Login", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MRP {
            get {
                object obj = ResourceManager.GetObject("MRP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pencil2_16 {
            get {
                object obj = ResourceManager.GetObject("pencil2_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap POS销售 {
            get {
                object obj = ResourceManager.GetObject("POS销售", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Right {
            get {
                object obj = ResourceManager.GetObject("Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RightBottom {
            get {
                object obj = ResourceManager.GetObject("RightBottom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RightTop {
            get {
                object obj = ResourceManager.GetObject("RightTop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Top {
            get {
                object obj = ResourceManager.GetObject("Top", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 下载商品信息 {
            get {
                object obj = ResourceManager.GetObject("下载商品信息", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 中行 {
            get {
                object obj = ResourceManager.GetObject("中行", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 交接班 {
            get {
                object obj = ResourceManager.GetObject("交接班", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 仓库 {
            get {
                object obj = ResourceManager.GetObject("仓库", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 仓库_主窗口标志 {
            get {
                object obj = ResourceManager.GetObject("仓库_主窗口标志", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 仓库_关于图片 {
            get {
                object obj = ResourceManager.GetObject("仓库_关于图片", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 仓库_登录图片 {
            get {
                object obj = ResourceManager.GetObject("仓库_登录图片", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 仓库1 {
            get {
                object obj = ResourceManager.GetObject("仓库1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 仓库图片1 {
            get {
                object obj = ResourceManager.GetObject("仓库图片1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 仓库图片2 {
            get {
                object obj = ResourceManager.GetObject("仓库图片2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 仓库图片3 {
            get {
                object obj = ResourceManager.GetObject("仓库图片3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 仓库图片4 {
            get {
                object obj = ResourceManager.GetObject("仓库图片4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 仓库图片5 {
            get {
                object obj = ResourceManager.GetObject("仓库图片5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 仓库图片6 {
            get {
                object obj = ResourceManager.GetObject("仓库图片6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 仓库资料 {
            get {
                object obj = ResourceManager.GetObject("仓库资料", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 付款 {
            get {
                object obj = ResourceManager.GetObject("付款", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 付款_大 {
            get {
                object obj = ResourceManager.GetObject("付款_大", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 会计科目查询 {
            get {
                object obj = ResourceManager.GetObject("会计科目查询", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 供应商 {
            get {
                object obj = ResourceManager.GetObject("供应商", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 供应商_无效 {
            get {
                object obj = ResourceManager.GetObject("供应商_无效", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 促销活动设置 {
            get {
                object obj = ResourceManager.GetObject("促销活动设置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 保存 {
            get {
                object obj = ResourceManager.GetObject("保存", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 入库 {
            get {
                object obj = ResourceManager.GetObject("入库", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 其他 {
            get {
                object obj = ResourceManager.GetObject("其他", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 其他出入库 {
            get {
                object obj = ResourceManager.GetObject("其他出入库", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 农行 {
            get {
                object obj = ResourceManager.GetObject("农行", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 减号 {
            get {
                object obj = ResourceManager.GetObject("减号", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 凭证图标 {
            get {
                object obj = ResourceManager.GetObject("凭证图标", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 凭证记录查询 {
            get {
                object obj = ResourceManager.GetObject("凭证记录查询", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 出入库设置 {
            get {
                object obj = ResourceManager.GetObject("出入库设置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 出库 {
            get {
                object obj = ResourceManager.GetObject("出库", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 分类 {
            get {
                object obj = ResourceManager.GetObject("分类", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 删除 {
            get {
                object obj = ResourceManager.GetObject("删除", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 刷新 {
            get {
                object obj = ResourceManager.GetObject("刷新", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 加号 {
            get {
                object obj = ResourceManager.GetObject("加号", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 加工 {
            get {
                object obj = ResourceManager.GetObject("加工", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 历史盘点 {
            get {
                object obj = ResourceManager.GetObject("历史盘点", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 历史盘点_已完成 {
            get {
                object obj = ResourceManager.GetObject("历史盘点_已完成", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 取消 {
            get {
                object obj = ResourceManager.GetObject("取消", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 合并商品 {
            get {
                object obj = ResourceManager.GetObject("合并商品", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 同步订单 {
            get {
                object obj = ResourceManager.GetObject("同步订单", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 员工_女 {
            get {
                object obj = ResourceManager.GetObject("员工_女", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 员工_男 {
            get {
                object obj = ResourceManager.GetObject("员工_男", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 员工头像 {
            get {
                object obj = ResourceManager.GetObject("员工头像", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 员工资料 {
            get {
                object obj = ResourceManager.GetObject("员工资料", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 售价管理 {
            get {
                object obj = ResourceManager.GetObject("售价管理", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 商品资料 {
            get {
                object obj = ResourceManager.GetObject("商品资料", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 回收站_满 {
            get {
                object obj = ResourceManager.GetObject("回收站_满", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 回收站_空 {
            get {
                object obj = ResourceManager.GetObject("回收站_空", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 图片_供应商 {
            get {
                object obj = ResourceManager.GetObject("图片_供应商", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 图片_客户 {
            get {
                object obj = ResourceManager.GetObject("图片_客户", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 图片_库存 {
            get {
                object obj = ResourceManager.GetObject("图片_库存", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 基本资料 {
            get {
                object obj = ResourceManager.GetObject("基本资料", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 复合凭证 {
            get {
                object obj = ResourceManager.GetObject("复合凭证", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 大固定资产 {
            get {
                object obj = ResourceManager.GetObject("大固定资产", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 大现金 {
            get {
                object obj = ResourceManager.GetObject("大现金", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 大编辑 {
            get {
                object obj = ResourceManager.GetObject("大编辑", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 大银行 {
            get {
                object obj = ResourceManager.GetObject("大银行", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 完成 {
            get {
                object obj = ResourceManager.GetObject("完成", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 审核 {
            get {
                object obj = ResourceManager.GetObject("审核", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 密码修改 {
            get {
                object obj = ResourceManager.GetObject("密码修改", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 导航 {
            get {
                object obj = ResourceManager.GetObject("导航", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 导航_工资 {
            get {
                object obj = ResourceManager.GetObject("导航_工资", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 导航_库存 {
            get {
                object obj = ResourceManager.GetObject("导航_库存", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 导航_报表 {
            get {
                object obj = ResourceManager.GetObject("导航_报表", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 导航_收付款 {
            get {
                object obj = ResourceManager.GetObject("导航_收付款", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 导航_生产 {
            get {
                object obj = ResourceManager.GetObject("导航_生产", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 导航_系统 {
            get {
                object obj = ResourceManager.GetObject("导航_系统", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 导航_网店 {
            get {
                object obj = ResourceManager.GetObject("导航_网店", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 导航_财务 {
            get {
                object obj = ResourceManager.GetObject("导航_财务", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 导航_资料 {
            get {
                object obj = ResourceManager.GetObject("导航_资料", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 导航_采购 {
            get {
                object obj = ResourceManager.GetObject("导航_采购", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 导航_销售 {
            get {
                object obj = ResourceManager.GetObject("导航_销售", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 屏幕锁定 {
            get {
                object obj = ResourceManager.GetObject("屏幕锁定", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 工作日志 {
            get {
                object obj = ResourceManager.GetObject("工作日志", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 工行 {
            get {
                object obj = ResourceManager.GetObject("工行", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 工资帐套管理 {
            get {
                object obj = ResourceManager.GetObject("工资帐套管理", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 工资管理 {
            get {
                object obj = ResourceManager.GetObject("工资管理", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 库存 {
            get {
                object obj = ResourceManager.GetObject("库存", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 库存增加 {
            get {
                object obj = ResourceManager.GetObject("库存增加", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 库存查询 {
            get {
                object obj = ResourceManager.GetObject("库存查询", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 库存查询1 {
            get {
                object obj = ResourceManager.GetObject("库存查询1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 库存流程 {
            get {
                object obj = ResourceManager.GetObject("库存流程", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 应付 {
            get {
                object obj = ResourceManager.GetObject("应付", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 应付增加 {
            get {
                object obj = ResourceManager.GetObject("应付增加", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 应收 {
            get {
                object obj = ResourceManager.GetObject("应收", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 应收增加 {
            get {
                object obj = ResourceManager.GetObject("应收增加", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 建行 {
            get {
                object obj = ResourceManager.GetObject("建行", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 彩色QQ {
            get {
                object obj = ResourceManager.GetObject("彩色QQ", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 总账查询 {
            get {
                object obj = ResourceManager.GetObject("总账查询", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 成品入库 {
            get {
                object obj = ResourceManager.GetObject("成品入库", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 打印 {
            get {
                object obj = ResourceManager.GetObject("打印", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 打印和发货 {
            get {
                object obj = ResourceManager.GetObject("打印和发货", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 抓取订单 {
            get {
                object obj = ResourceManager.GetObject("抓取订单", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 报价管理 {
            get {
                object obj = ResourceManager.GetObject("报价管理", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 报损 {
            get {
                object obj = ResourceManager.GetObject("报损", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 报损报溢 {
            get {
                object obj = ResourceManager.GetObject("报损报溢", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 报溢 {
            get {
                object obj = ResourceManager.GetObject("报溢", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 报表流程 {
            get {
                object obj = ResourceManager.GetObject("报表流程", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 报表设置 {
            get {
                object obj = ResourceManager.GetObject("报表设置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 报表输出 {
            get {
                object obj = ResourceManager.GetObject("报表输出", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 拆分 {
            get {
                object obj = ResourceManager.GetObject("拆分", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 拆分商品 {
            get {
                object obj = ResourceManager.GetObject("拆分商品", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 操作员权限管理 {
            get {
                object obj = ResourceManager.GetObject("操作员权限管理", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 操作员维护_新 {
            get {
                object obj = ResourceManager.GetObject("操作员维护_新", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 支付宝 {
            get {
                object obj = ResourceManager.GetObject("支付宝", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 支出 {
            get {
                object obj = ResourceManager.GetObject("支出", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 支票 {
            get {
                object obj = ResourceManager.GetObject("支票", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 收入 {
            get {
                object obj = ResourceManager.GetObject("收入", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 收款 {
            get {
                object obj = ResourceManager.GetObject("收款", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 收款_大 {
            get {
                object obj = ResourceManager.GetObject("收款_大", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 数据库升级 {
            get {
                object obj = ResourceManager.GetObject("数据库升级", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 数据库备份还原 {
            get {
                object obj = ResourceManager.GetObject("数据库备份还原", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 数据库清空 {
            get {
                object obj = ResourceManager.GetObject("数据库清空", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 数据库管理 {
            get {
                object obj = ResourceManager.GetObject("数据库管理", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 新增 {
            get {
                object obj = ResourceManager.GetObject("新增", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 新库存 {
            get {
                object obj = ResourceManager.GetObject("新库存", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 新库存灰色 {
            get {
                object obj = ResourceManager.GetObject("新库存灰色", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 新应付 {
            get {
                object obj = ResourceManager.GetObject("新应付", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 新应付灰色 {
            get {
                object obj = ResourceManager.GetObject("新应付灰色", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 新应收 {
            get {
                object obj = ResourceManager.GetObject("新应收", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 新应收灰色 {
            get {
                object obj = ResourceManager.GetObject("新应收灰色", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 新现金 {
            get {
                object obj = ResourceManager.GetObject("新现金", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 新现金灰色 {
            get {
                object obj = ResourceManager.GetObject("新现金灰色", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 新票 {
            get {
                object obj = ResourceManager.GetObject("新票", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 日报表 {
            get {
                object obj = ResourceManager.GetObject("日报表", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 明细账查询 {
            get {
                object obj = ResourceManager.GetObject("明细账查询", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 月报表 {
            get {
                object obj = ResourceManager.GetObject("月报表", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 月结账 {
            get {
                object obj = ResourceManager.GetObject("月结账", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 未知 {
            get {
                object obj = ResourceManager.GetObject("未知", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 查询 {
            get {
                object obj = ResourceManager.GetObject("查询", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 汇总 {
            get {
                object obj = ResourceManager.GetObject("汇总", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 流转 {
            get {
                object obj = ResourceManager.GetObject("流转", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 物流区域设置 {
            get {
                object obj = ResourceManager.GetObject("物流区域设置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 物流结算 {
            get {
                object obj = ResourceManager.GetObject("物流结算", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 现金 {
            get {
                object obj = ResourceManager.GetObject("现金", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 现金增加 {
            get {
                object obj = ResourceManager.GetObject("现金增加", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 生产计划 {
            get {
                object obj = ResourceManager.GetObject("生产计划", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 盘点 {
            get {
                object obj = ResourceManager.GetObject("盘点", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 短信群发 {
            get {
                object obj = ResourceManager.GetObject("短信群发", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 确定 {
            get {
                object obj = ResourceManager.GetObject("确定", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 科目设置 {
            get {
                object obj = ResourceManager.GetObject("科目设置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 积分兑现 {
            get {
                object obj = ResourceManager.GetObject("积分兑现", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 积分兑现设置 {
            get {
                object obj = ResourceManager.GetObject("积分兑现设置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 移动支付 {
            get {
                object obj = ResourceManager.GetObject("移动支付", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 空白 {
            get {
                object obj = ResourceManager.GetObject("空白", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 系统流程 {
            get {
                object obj = ResourceManager.GetObject("系统流程", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 系统设置 {
            get {
                object obj = ResourceManager.GetObject("系统设置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 经营分类 {
            get {
                object obj = ResourceManager.GetObject("经营分类", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 结账设置 {
            get {
                object obj = ResourceManager.GetObject("结账设置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 编辑 {
            get {
                object obj = ResourceManager.GetObject("编辑", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 网店流程 {
            get {
                object obj = ResourceManager.GetObject("网店流程", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 草稿 {
            get {
                object obj = ResourceManager.GetObject("草稿", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 表格 {
            get {
                object obj = ResourceManager.GetObject("表格", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 订单审核 {
            get {
                object obj = ResourceManager.GetObject("订单审核", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 设置1 {
            get {
                object obj = ResourceManager.GetObject("设置1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 设计报表 {
            get {
                object obj = ResourceManager.GetObject("设计报表", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 试算平衡表 {
            get {
                object obj = ResourceManager.GetObject("试算平衡表", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 调价管理 {
            get {
                object obj = ResourceManager.GetObject("调价管理", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 调库 {
            get {
                object obj = ResourceManager.GetObject("调库", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 调库调入 {
            get {
                object obj = ResourceManager.GetObject("调库调入", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 调库调出 {
            get {
                object obj = ResourceManager.GetObject("调库调出", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 财务流程 {
            get {
                object obj = ResourceManager.GetObject("财务流程", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 财务结账 {
            get {
                object obj = ResourceManager.GetObject("财务结账", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 费用登记 {
            get {
                object obj = ResourceManager.GetObject("费用登记", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 资料流程 {
            get {
                object obj = ResourceManager.GetObject("资料流程", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 退货 {
            get {
                object obj = ResourceManager.GetObject("退货", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 透明窗口背景 {
            get {
                object obj = ResourceManager.GetObject("透明窗口背景", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 部门入库 {
            get {
                object obj = ResourceManager.GetObject("部门入库", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 部门出库 {
            get {
                object obj = ResourceManager.GetObject("部门出库", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 部门资料 {
            get {
                object obj = ResourceManager.GetObject("部门资料", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 部门资料2 {
            get {
                object obj = ResourceManager.GetObject("部门资料2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 采购 {
            get {
                object obj = ResourceManager.GetObject("采购", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 采购曲线图 {
            get {
                object obj = ResourceManager.GetObject("采购曲线图", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 采购流程 {
            get {
                object obj = ResourceManager.GetObject("采购流程", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 重复打印 {
            get {
                object obj = ResourceManager.GetObject("重复打印", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 银行_中信 {
            get {
                object obj = ResourceManager.GetObject("银行_中信", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 银行_交通 {
            get {
                object obj = ResourceManager.GetObject("银行_交通", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 银行_信合 {
            get {
                object obj = ResourceManager.GetObject("银行_信合", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 银行_光大 {
            get {
                object obj = ResourceManager.GetObject("银行_光大", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 银行_兴业 {
            get {
                object obj = ResourceManager.GetObject("银行_兴业", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 银行_华夏 {
            get {
                object obj = ResourceManager.GetObject("银行_华夏", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 银行_平安 {
            get {
                object obj = ResourceManager.GetObject("银行_平安", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 银行_广发 {
            get {
                object obj = ResourceManager.GetObject("银行_广发", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 银行_招商 {
            get {
                object obj = ResourceManager.GetObject("银行_招商", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 银行_民生 {
            get {
                object obj = ResourceManager.GetObject("银行_民生", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 银行_浦发 {
            get {
                object obj = ResourceManager.GetObject("银行_浦发", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 银行_深发 {
            get {
                object obj = ResourceManager.GetObject("银行_深发", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 银行_邮政 {
            get {
                object obj = ResourceManager.GetObject("银行_邮政", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 银行设置 {
            get {
                object obj = ResourceManager.GetObject("银行设置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 销售 {
            get {
                object obj = ResourceManager.GetObject("销售", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 销售曲线图 {
            get {
                object obj = ResourceManager.GetObject("销售曲线图", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 销售流程 {
            get {
                object obj = ResourceManager.GetObject("销售流程", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 销售退货 {
            get {
                object obj = ResourceManager.GetObject("销售退货", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 门店资料 {
            get {
                object obj = ResourceManager.GetObject("门店资料", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 顾客 {
            get {
                object obj = ResourceManager.GetObject("顾客", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 顾客_无效 {
            get {
                object obj = ResourceManager.GetObject("顾客_无效", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 顾客设置 {
            get {
                object obj = ResourceManager.GetObject("顾客设置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 预付 {
            get {
                object obj = ResourceManager.GetObject("预付", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 预收 {
            get {
                object obj = ResourceManager.GetObject("预收", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 领料出库 {
            get {
                object obj = ResourceManager.GetObject("领料出库", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 黑白QQ {
            get {
                object obj = ResourceManager.GetObject("黑白QQ", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
