using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using grproLib;
using Parameters;
using Xunit;
using static Common.Tests.UiTestUtil;

namespace Common.Tests
{
    /// <summary>
    /// 打印(Frm_PrintBase 和 Grid++Report 替身)的各打印作业
    /// </summary>
    public class PrintJobTests : PrintTest
    {
        [Fact]
        public void 采购合同()
        {
            Sql("insert into Piao_In_Order values (5, '2026-01-05', '北京', '钢板', 3, 12.5, '一级', 7)");
            Sql("insert into 供应商 (ID_Supplier, st_Name, st_Contact, st_Mobile) values (7, '甲公司', '张三', '123')");
            GRPrintedReport r = PrintFromPreview(() => ToPrint.print_采购订单打印(5));
            Assert.Equal("采 购 合 同", r.Parameters["sReportTitle1"]);
            Assert.Equal("000005", r.Parameters["编号"]);
            Assert.Equal("钢板", r.Parameters["品名"]);
            Assert.Equal("12.5", r.Parameters["单价"]);
            Assert.Equal("甲公司", r.Parameters["供应商全称"]);
            Assert.Equal("张三", r.Parameters["联系人"]);
        }

        [Fact]
        public void 销售合同()
        {
            global_Set.sReportFootnote2 = "谢谢惠顾";
            Sql("insert into Piao_Out_Order (PiaoOutOrderId, CustomerID, CustomerCompany, CustomerBankCard, PiaoOutOrderDate, pinMingGuiGe, Num, Price) values (8, 3, '乙客户', '6222', '2026-02-01', '螺丝', 100, 0.5)");
            GRPrintedReport r = PrintFromPreview(() => ToPrint.print_销售订单打印(8));
            Assert.Equal("销 售 合 同", r.Parameters["sReportTitle1"]);
            Assert.Equal("乙客户", r.Parameters["客户全称"]);
            Assert.Equal("6222", r.Parameters["银行账号"]);
            Assert.Equal("000008", r.Parameters["编号"]);
            Assert.Equal("100", r.Parameters["数量"]);
            Assert.Equal("谢谢惠顾", r.Parameters["sReportFootnote2"]);
        }

        [Fact]
        public void 调库单_审核和草稿()
        {
            Sql("insert into Piao_To values (4, '水泥 42.5', '2026-03-01', 10, 30, 300)");
            Sql("insert into Piao_To_Edit values (6, 9, '沙子', '2026-03-02', 2, 15.5, 31), (4, 8, '水泥 42.5', '2026-03-01', 10, 30, 300)");
            GRPrintedReport r = PrintFromPreview(() => ToPrint.print_调库单(4, true, printType.prType_预览_打印));
            Assert.Equal("水泥 42.5", r.Parameters["品名规格"]);
            Assert.Equal("300.00", r.Parameters["金额"]);
            // 草稿直接打印: 不等人按键
            ToPrint.print_调库单(6, false, printType.prType_直接打印);
            r = GRPrinter.LastPrinted;
            Assert.Equal("沙子", r.Parameters["品名规格"]);
            Assert.Equal("000006", r.Parameters["编号"]);
            Assert.Equal("31.00", r.Parameters["金额"]);
        }

        [Fact]
        public void 盘点单_三参数和四参数()
        {
            Sql("insert into PanDianPi values (5, '2026-04-01 10:00:00', '未登帐', '收发中', '李四')");
            Sql("insert into V_可操作表 values (11, 2, 5, 'P1', 'H011', '螺母', 'M8', 0.2, 500)");
            Sql("insert into t_PanDianDan values (5, 5, 11, 2, 'P1', 1, 480, 0, 20)");
            Sql("insert into V_盘点在库表 (HuoMaId, 库房编号, 盘点批次Id, 货码, 货名, 规格型号, 单价, 在库总数) values (11, 2, 5, 'H011', '螺母', 'M8', 0.2, 500)");
            GRPrintedReport r = PrintFromPreview(() => ToPrint.print_盘点单(5, 2, "出库盘点"));
            Assert.Equal("盘点出库", r.Parameters["单据标题"]);
            Assert.Equal("李四", r.Parameters["制表人"]);
            DataRow row = r.Rows.Rows.Cast<DataRow>().Single();
            Assert.Equal("H011", row["货码"]);
            Assert.Equal(480.0, Convert.ToDouble(row["盘点数量"]));
            Assert.Equal(20.0, Convert.ToDouble(row["取出数量"]));

            r = PrintFromPreview(() => ToPrint.print_盘点单(5, 2, "", ""));
            Assert.Equal("盘点在库", r.Parameters["单据标题"]);
            Assert.Equal("系统管理员", r.Parameters["制表人"]);
            row = r.Rows.Rows.Cast<DataRow>().Single();
            Assert.Equal(500.0, Convert.ToDouble(row["可用库存数"]));
            Assert.Equal(480.0, Convert.ToDouble(row["盘点数量"]));
        }

        [Fact]
        public void 收付款_顾客和供应商()
        {
            Sql("insert into 顾客 (ID, CustomerID, CustomerName) values (3, 'C003', '乙客户')");
            Sql("insert into 供应商 (ID_Supplier, st_Name) values (7, '甲公司')");
            Sql("insert into V_客户往来表 values (-1, 3, 0, 1, 5, '2026-05-01', '销售', 100), (-1, 3, 2, 1, 5, '2026-05-02', '作废', 50), (-1, 4, 0, 1, 5, '2026-05-03', '别人', 70)");
            Sql("insert into V_供应商往来表 values (-1, 7, 1, 1, -3, '2026-05-04', '采购', 80), (-1, 7, 1, 1, 3, '2026-05-05', '退货', 20)");
            o_YingSF_Rec rec = new o_YingSF_Rec { 往来单位类型Id = o_unit.ID_Customer, 往来单位编号 = 3, 多票标题 = "收款单", 收付款Id = 12, 创建时间 = new DateTime(2026, 5, 6), 财务收款 = 100 };
            GRPrintedReport r = PrintFromPreview(() => ToPrint.print_收付款(rec, printType.prType_预览_打印));
            Assert.Equal("客户", r.Parameters["单据类型"]);
            Assert.Equal("C003", r.Parameters["编码"]);
            Assert.Equal("2026-05-06", r.Parameters["单据日期"]);
            Assert.Equal("销售", r.Rows.Rows.Cast<DataRow>().Single()["摘要"]);

            rec = new o_YingSF_Rec { 往来单位类型Id = o_unit.ID_Supplier, 往来单位编号 = 7, 调整余额 = -1 };
            r = PrintFromPreview(() => ToPrint.print_收付款(rec, printType.prType_预览_打印));
            Assert.Equal("供应商", r.Parameters["单据类型"]);
            Assert.Equal("甲公司", r.Parameters["名称"]);
            Assert.Equal("采购", r.Rows.Rows.Cast<DataRow>().Single()["摘要"]);

            // 坐支: 同一张顾客表, 往来账取坐支的
            Sql("insert into V_客户往来表_坐支 values (2, 3, 0, 2, 5, '2026-05-07', '坐支', 60), (2, 3, 0, 1, 5, '2026-05-08', '收入', 40)");
            rec = new o_YingSF_Rec { 公司编号 = 2, 往来单位类型Id = o_unit.ID_Customer, 往来单位编号 = 3 };
            r = PrintFromPreview(() => ToPrint.print_收付款(rec, printType.prType_预览_打印));
            Assert.Equal("乙客户", r.Parameters["名称"]);
            Assert.Equal("坐支", r.Rows.Rows.Cast<DataRow>().Single()["摘要"]);
        }

        [Fact]
        public void 收票单_无往来单位时不打印()
        {
            Sql("insert into 顾客 (ID, CustomerID, CustomerName) values (3, 'C003', '乙客户')");
            Sql("insert into V_客户往来表 values (-1, 3, 0, 1, 5, '2026-05-01', '销售', 100), (-1, 3, 2, 1, 5, '2026-05-02', '作废', 50), (-1, 4, 0, 1, 5, '2026-05-03', '别人', 70)");
            int n = GRPrinter.PrintCount;
            ToPrint.print_收付款(new o_Piao_Out());
            Assert.Equal(n, GRPrinter.PrintCount);

            o_Piao_Out o = new o_Piao_Out { 往来单位编号 = 3, 收票人 = "王五", 公司编码 = 1203, 金额 = 100, 税额 = 13, 创建时间 = new DateTime(2026, 6, 1) };
            GRPrintedReport r = PrintFromPreview(() => ToPrint.print_收付款(o));
            Assert.Equal("C003", r.Parameters["往来单位编码"]);
            Assert.Equal("王五", r.Parameters["收票人"]);
            Assert.Equal("一千二百零三", r.Parameters["单据编号"]);
            Assert.Equal("113", r.Parameters["单据金额"]);
            Assert.False(r.Parameters.ContainsKey("台账备注"));
            Assert.Equal("销售", r.Rows.Rows.Cast<DataRow>().Single()["摘要"]);
        }

        [Fact]
        public void 采购清单()
        {
            Sql("insert into V_采购清单 values (1, '钢板', 2, 10, 20), (2, '角钢', 3, 5, 15), (3, '别的', 1, 1, 1)");
            GRPrintedReport r = PrintFromPreview(() => ToPrint.print_采购清单打印("1, 2"));
            Assert.Equal("35.00", r.Parameters["合同总额"]);
            Assert.Equal(new[] { "钢板", "角钢" }, r.Rows.Rows.Cast<DataRow>().Select(x => x["货名"].ToString()).ToArray());
        }

        [Fact]
        public void 销售清单_空单号时打开设计()
        {
            Sql("insert into V_销售清单 values (10, 1, '苹果', 2, 9), (10, 2, '梨', 1, 4), (11, 1, '苹果', 1, 5)");
            GRPrintedReport r = PrintFromPreview(() => ToPrint.print_销售清单打印("10"));
            Assert.Equal("10", r.Parameters["f_SaleNO"]);
            Assert.Equal(2, r.Rows.Rows.Count);
            Assert.Equal(13m.ToString("c0"), r.Parameters["f_Money"]);

            printType type = printType.prType_预览_打印;
            OnForm<Frm_PrintBase>(f => { type = f.prType; f.btn_Cancel.PerformClick(); });
            ToPrint.print_销售清单打印("");
            Assert.Equal(printType.prType_设计, type);
        }

        [Fact]
        public void 工资单_保存宽度_没有帐套时提示()
        {
            Sql("insert into SalaryGroup values ('G1', '管理部')");
            Sql("insert into SalaryGroup_Items (工资帐套ID, 工资项目) values ('G1', '基本工资')");
            Sql("insert into v_sum_wage values ('G1', '2026', '11', '赵六', 3000, 500, 3500), ('G1', '2026', '10', '赵六', 3000, 0, 3000)");
            CommonX.SaveReg("PrintPick", "pickflag", "FPWidth", "");
            Func<string> msg = null;
            OnForm<Frm_Print_工资单>(f =>
            {
                Get<TextBox>(f, "txt_宽度").Text = "3";
                msg = CloseMessageBox();
                Get<Button>(f, "btn_选择图片").PerformClick();
                f.btn_Cancel.PerformClick();
            });
            ToPrint.print_工资单("G1", "2026", "11");
            Assert.Equal("保存成功！", msg());
            Assert.Equal("3", CommonX.LoadReg("PrintPick", "pickflag", "FPWidth", ""));

            // 再打开时读回宽度
            GRPrintedReport r = PrintFromPreview(() => ToPrint.print_工资单("G1", "2026", "11"));
            Assert.Equal(3500.0, Convert.ToDouble(r.Rows.Rows.Cast<DataRow>().Single()["合计"]));
            Assert.Equal(3.0, r.Columns.Single(c => c.Name == "基本工资").Width);
            Assert.Equal(2.0, r.Columns.Single(c => c.Name == "合计").Width);
            Assert.Equal(GRColumnPrintAdaptMethod.adaptByWidth, r.PrintAdaptMethod);

            msg = CloseMessageBox();
            ToPrint.print_工资单("G9", "2026", "11");
            Assert.Equal("没有找到记录!", msg());
        }

        [Fact]
        public void 价签()
        {
            Sql("insert into 商品 (ID, 商家编码, 品名, 标签追加) values (1, 'G001', '苹果', '产地直供')");
            DataGridView dgv = new DataGridView();
            foreach (string c in "f_unitNO f_Amount f_UnitName_Goods f_UnitName f_BarCode_Goods f_BarCode f_GoodsID f_GoodsName f_SalePrice_NOTAX f_PR f_PCSX f_Producer f_Model f_Designation".Split(' '))
                dgv.Columns.Add(c, c);
            dgv.Rows.Add("U1", 4, "斤", "箱", "690001", "690002", 1, null, 5.5, 6.8, "一级", "山东", null, "大果");
            GRPrintedReport r = PrintFromPreview(() => ToPrint.print_价签(dgv, false));
            DataRow row = r.Rows.Rows.Cast<DataRow>().Single();
            Assert.Equal("G001", row["f_GoodsNO"]);
            Assert.Equal("苹果", row["f_GoodsName"]);
            Assert.Equal(6.8m, row["f_PR"]);
            Assert.Equal("一级\r\n产地直供", row["f_PCSX"]);
            Assert.Equal(4m, row["张数"]);
            // 有型号没规格的行; 规格取规格列
            dgv.Rows.Add("U2", 1, "斤", "箱", "", "", 1, "梨", 5.5, 3, null, "", "M8", null);
            r = PrintFromPreview(() => ToPrint.print_价签(dgv, false));
            Assert.Equal(new object[] { "大果", "" }, r.Rows.Rows.Cast<DataRow>().Select(x => x["f_Designation"]));
        }
    }
}
