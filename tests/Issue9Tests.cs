using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using grproLib;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// issue 9: 采购入库单、凭证、销售单和 POS 小票的打印
    /// </summary>
    public class Issue9PrintTests : DbTest
    {
        #region 帮助
        private static readonly List<Timer> timers = new List<Timer>();

        public override void Dispose()
        {
            timers.ForEach(t => t.Stop());
            timers.Clear();
            base.Dispose();
        }

        /// <summary>下一个出现的 T 窗体: 对它做 act</summary>
        static void OnForm<T>(Action<T> act, string typeName = null) where T : Form
        {
            Timer t = new Timer { Interval = 50 };
            timers.Add(t);
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && (typeName == null || x.GetType().Name == typeName));
                if (f == null) return;
                t.Stop();
                act(f);
            };
            t.Start();
        }

        /// <summary>预览出现时按"打印"(打印并关闭), 返回打印机收到的报表</summary>
        static GRPrintedReport PrintFromPreview(Action call)
        {
            int n = GRPrinter.PrintCount;
            OnForm<Frm_PrintBase>(f => f.btn_Ok.PerformClick());
            call();
            Assert.Equal(n + 1, GRPrinter.PrintCount);
            return GRPrinter.LastPrinted;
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
            Sql("insert into " + table + " (BillType, BillNumber, XuHao, ShangPinID, ShangPinName, Num, Price, Unit, BatchNumber, CangKu) values ('101', " + id + ", 1, 1, '钢板', 3, 12.5, '张', 'B1', 'K1'), ('101', " + id + ", 2, 2, '螺丝', 100, 0.5, '个', 'B2', 'K1')");
        }
        #endregion

        [Fact]
        public void 采购入库单_两种调用()
        {
            采购入库单(5, "普通");
            GRPrintedReport r = PrintFromPreview(() => ToPrint.print_入库单(5, "101"));
            Assert.Equal("采购入库报表_2", r.Title);
            Assert.Equal("CG-005", r.Parameters["PiaoNumber"]);
            Assert.Equal(new List<object> { "钢板", "螺丝" }, Column(r, "ShangPinName"));
            // 样本商品, 直接打印
            采购入库单(6, Variables.ShangPinType_样本);
            ToPrint.print_入库单(6, "101", printType.prType_直接打印);
            r = GRPrinter.LastPrinted;
            Assert.Equal("采购入库报表3_样本_49", r.Title);
            Assert.Equal("CG-006", r.Parameters["PiaoNumber"]);
            Assert.Equal(2, r.Rows.Rows.Count);
        }
    }
}
