using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Frame;
using grproLib;
using Xunit;
using static Common.Tests.UiTestUtil;

namespace Common.Tests
{
    /// <summary>
    /// 采购入库单、凭证、销售单和 POS 小票的打印
    /// </summary>
    public class BillPrintTests : PrintTest
    {
        #region 帮助
        public override void Dispose()
        {
            string dir = Path.Combine(Application.StartupPath, "账表");
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            base.Dispose();
        }

        static List<object> Column(GRPrintedReport r, string name)
        {
            return r.Rows.Rows.Cast<DataRow>().Where(x => x[name] != DBNull.Value).Select(x => x[name]).ToList();
        }

        /// <summary>采购入库单 id: 型 X1(商品类型 spType), 两行明细</summary>
        static void 采购入库单(int id, string spType, string table = "Kucun_YuanShi")
        {
            Sql("insert into Kucun_Type values ('L1', 'X" + id + "', '" + spType + "')");
            Sql("insert into " + (table == "Kucun_YuanShi" ? "Piao_In" : "Piao_In_Edit") + " (ID, BillType, PiaoNumber, YuDingDanID, Lei, Xing, Mtype, ShangPinID, BatchNumber) values (" + id + ", '101', 'CG-00" + id + "', 0, 'L1', 'X" + id + "', 1, 1, 'B1')");
            Sql("insert into ShangPinName values (1, 'L1', '普通') on conflict do nothing");
            Sql("insert into ShangPinName values (2, 'L1', '普通') on conflict do nothing");
            Sql("insert into " + table + " (BillType, BillNumber, XuHao, ShangPinID, ShangPinName, Num, Price, Unit, BatchNumber) values ('101', " + id + ", 1, 1, '钢板', 3, 12.5, '张', 'B1'), ('101', " + id + ", 2, 2, '螺丝', 100, 0.5, '个', 'B2')");
        }

        /// <summary>等非模态的打印窗口打出第 n 份</summary>
        static GRPrintedReport WaitPrinted(int n)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (GRPrinter.PrintCount < n && DateTime.Now < end) Application.DoEvents();
            Assert.Equal(n, GRPrinter.PrintCount);
            return GRPrinter.LastPrinted;
        }

        /// <summary>销售单(id 3 已审核, id 9 草稿)、顾客、职员、明细和销售单模板</summary>
        static void 销售单()
        {
            string cols = "(ID, BillID, BillDate, CustomerID, EmployeeID, SongHuoMan, PiaoJu, dwbm, BaoliCost, ServiceCost, NetReceived, BeiZhu)";
            Sql("insert into Piao_Out " + cols + " values (3, 1003, '2026-06-01', 4, 2, 2, 1, 'D1', 5, 7.5, 120, '加急')");
            Sql("insert into Piao_Out_Edit " + cols + " values (9, 1009, '2026-06-02', 4, 0, 0, 1, 'D1', 0, 0, 0, '')");
            Sql("insert into 顾客 (ID, CustomerID, CustomerName, ContactName) values (4, 'C004', '乙客户', '王五')");
            Sql("insert into 职员 values (2, '赵六')");
            Sql("insert into Piao_Out_Detail values (3, 1, '钢板', 2, 50, 100), (3, 2, '螺丝', 40, 0.5, 20), (9, 1, '水泥', 1, 30, 30)");
            string dir = Path.Combine(Application.StartupPath, "账表", "销售");
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "账表", "销售", "销售单.grp"), Path.Combine(dir, "销售单.grp"), true);
            global_Set.SellReportFormat = "销售单.grp";
            global_Set.sReportStyle = "";
            global_Set.sReportTitle1 = global_Set.sReportTitle2 = global_Set.sReportFootnote1 = global_Set.sReportFootnote2 = "";
        }
        #endregion

        [Fact]
        public void 采购入库单_两种调用()
        {
            采购入库单(5, "普通");
            // 预订单 3 的订单类型
            Sql("update Piao_In set YuDingDanID = 3 where ID = 5");
            Sql("insert into vPiao_Order values (3, '101', 2)");
            Sql("insert into LibInOut_Type (ID, sType, sType1, type) values (2, '预订', '3', '4')");
            GRPrintedReport r = PrintFromPreview(() => ToPrint.print_入库单(5, "101"));
            Assert.Equal("采购入库单", r.Title);
            Assert.Equal("CG-005", r.Parameters["PiaoNumber"]);
            Assert.Equal(new List<object> { "钢板", "螺丝" }, Column(r, "ShangPinName"));
            Assert.Equal(new List<object> { "预订", "预订" }, Column(r, "DingDanType"));
            // 样本商品, 直接打印
            采购入库单(6, Variables.ShangPinType_样本);
            ToPrint.print_入库单(6, "101", printType.prType_直接打印);
            r = GRPrinter.LastPrinted;
            Assert.Equal("采购入库单(样本)", r.Title);
            Assert.Equal("CG-006", r.Parameters["PiaoNumber"]);
            Assert.Equal(2, r.Rows.Rows.Count);
        }
    
        [Fact]
        public void 采购入库草稿_普通和新商品()
        {
            采购入库单(7, "普通", "Kucun_ZanCun");
            Sql("insert into Check_PrintSingle values ('1', '101', '7'), ('2', '101', '7'), ('1', '101', '8')");
            // 订单 20 的批次还可入库 10 - 3
            Sql("update Piao_In_Edit set YuDingDanID = 20 where ID = 7");
            Sql("insert into Piao_Pici (Piao_Order_ID, Piao_Order_Xing, ShangPinID, Num, RuKuNum) values (20, 'X7', 1, 10, 3)");
            GRPrintedReport r = PrintFromPreview(() => ToPrint.print_入库单草稿(7, "101"));
            Assert.Equal("采购入库单(草稿 附单号表)", r.Title);
            Assert.Equal("CG-007", r.Parameters["PiaoNumber"]);
            Assert.Equal(new List<object> { "钢板", "螺丝" }, Column(r, "ShangPinName"));
            Assert.Equal(new List<object> { 7.0, 7.0 }, Column(r, "CanRuKuNum111"));
            DataTable 票信息 = r.SubTables.Single();
            Assert.Equal(new[] { "1", "2" }, 票信息.Rows.Cast<DataRow>().Select(x => x["权限"]));
            Assert.Equal(new[] { "7", "7" }, 票信息.Rows.Cast<DataRow>().Select(x => x["BillNumber"]));
            r = PrintFromPreview(() => ToPrint.print_入库单_草稿(7, "101"));
            Assert.Equal("采购入库单(草稿)", r.Title);
            Assert.Equal(new List<object> { "钢板", "螺丝" }, Column(r, "ShangPinName"));
            r = PrintFromPreview(() => ToPrint.print_入库单_草稿(7, "103"));
            Assert.Equal("新商品入库单(草稿)", r.Title);
            Assert.Equal("CG-007", r.Parameters["PiaoNumber"]);
            Assert.Equal("*7*", r.Parameters["Is_新商品入库"]);
            Assert.Equal("7", r.Parameters["草稿ID"]);
            Assert.Equal(2, r.Rows.Rows.Count);
        }
    
        [Fact]
        public void 采购入库单_重复打印()
        {
            采购入库单(5, "普通");
            采购入库单(8, "普通");
            Sql("update Kucun_YuanShi set Num = 4 where BillNumber = 8 and XuHao = 1");
            GRPrintedReport r = PrintFromPreview(() => ToPrint.print_入库单_重复打印(new List<int> { 5, 8 }));
            Assert.Equal("采购入库单(多张)", r.Title);
            Assert.Equal(new List<object> { "CG-005", "CG-008" }, Column(r, "PiaoNumber"));
            Assert.Equal(new List<object> { 87.5, 100.0 }, Column(r, "合计金额"));
        }

        [Fact]
        public void 凭证_数据打印和查无此凭证()
        {
            Sql("insert into 系统参数 values ('公司名称', '测试公司')");
            Sql("insert into PingZheng (Id, s_凭证编码, o_往来科目名, d_金额, s_制单人, t_制单日期) values (1, 'PZ20260001', '甲公司', 123.45, '张三', '2026-07-01')");
            Sql("insert into vPingZheng_Piao1 values (1, '进货', '库存商品', 123.45, 0)");
            DataTable dt = ToPrint.get_Print_凭证("1");
            Assert.Equal("壹佰贰拾叁元肆角伍分", dt.Rows.Cast<DataRow>().Single()["借方金额2"]);
            GRPrintedReport r = PrintFromPreview(() => ToPrint.print_凭证("1"));
            Assert.Equal("测试公司", r.Parameters["公司名称"]);
            Assert.Equal("甲公司,", r.Parameters["往来单位"]);
            Assert.Equal("0001#", r.Parameters["汇总编码"]);
            Assert.Equal("2026年07月01日", r.Parameters["制单日期"]);
            Assert.Equal(12, r.Rows.Rows.Count);
            Assert.Equal("进货", r.Rows.Rows[0]["摘要"]);
            Func<string> msg = CloseMessageBox();
            ToPrint.print_凭证("99");
            Assert.Equal("预览报表失败，查无此凭证！", msg());
        }

        [Fact]
        public void 销售单_审核草稿和POS小票()
        {
            销售单();
            int n = GRPrinter.PrintCount;
            OnForm<Frm_PrintBase>(f => f.btn_Ok.PerformClick());
            ToPrint.print_销售单(3, "", true);
            GRPrintedReport r = WaitPrinted(n + 1);
            Assert.Equal("销售单", r.Title);
            Assert.Equal("1003", r.Parameters["单据号码"]);
            Assert.Equal("乙客户", r.Parameters["单位名称"]);
            Assert.Equal("赵六", r.Parameters["开票员名称"]);
            Assert.Equal("12.50", r.Parameters["费用合计"]);
            Assert.Equal("加急", r.Parameters["备注"]);
            Assert.Equal(new List<object> { "钢板", "螺丝" }, Column(r, "ShangPinName"));
            OnForm<Frm_PrintBase>(f => f.btn_Ok.PerformClick());
            ToPrint.print_销售单(9, "", false, printType.prType_预览_打印);
            r = WaitPrinted(n + 2);
            Assert.Equal("1009", r.Parameters["单据号码"]);
            Assert.Equal(new List<object> { "水泥" }, Column(r, "ShangPinName"));
            // POS 小票直接打印, 大写金额
            ToPrint.print_POS小票(3, "小票", "", "谢谢", "", true, true, false);
            r = WaitPrinted(n + 3);
            Assert.Equal("小票", r.Parameters["报表抬头1"]);
            Assert.Equal("谢谢", r.Parameters["报表脚注1"]);
            Assert.Equal("壹拾贰元伍角整", r.Parameters["大写金额"]);
            Assert.Equal(2, r.Rows.Rows.Count);
            // 模板装不上: 不显示也不打印
            global_Set.SellReportFormat = "无此格式.grp";
            ToPrint.print_销售单(3, "", true);
            Application.DoEvents();
            Assert.Equal(n + 3, GRPrinter.PrintCount);
            Assert.Empty(Application.OpenForms.OfType<Frm_PrintBase>());
        }

        [Fact]
        public void 销售单_备注和单位名称带符号_开票员已删除()
        {
            销售单();
            Sql("update Piao_Out set BeiZhu = '<急>&', SongHuoMan = 99, CaiGouID = 98 where ID = 3");
            Sql("update 顾客 set CustomerName = '甲&乙' where ID = 4");
            int n = GRPrinter.PrintCount;
            OnForm<Frm_PrintBase>(f => f.btn_Ok.PerformClick());
            ToPrint.print_销售单(3, "", true);
            GRPrintedReport r = WaitPrinted(n + 1);
            Assert.Equal("<急>&", r.Parameters["备注"]);
            Assert.Equal("甲&乙", r.Parameters["单位名称"]);
            Assert.Equal("", r.Parameters["开票员名称"]);
        }

        [Fact]
        public void 销售单_重复打印()
        {
            销售单();
            Sql("insert into Piao_Out (ID, BillID, CustomerID) values (5, 1005, 4)");
            Sql("insert into Piao_Out_Detail values (5, 1, '沙子', 3, 10, 30)");
            GRPrintedReport r = PrintFromPreview(() => ToPrint.print_销售单_重复打印(new List<int> { 3, 5 }));
            Assert.Equal(new List<object> { 1003L, 1003L, 1005L }, Column(r, "单据号码"));
            Assert.Equal(new List<object> { "钢板", "螺丝", "沙子" }, Column(r, "ShangPinName"));
        }
    }
}
