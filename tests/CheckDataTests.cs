using System;
using System.Data;
using System.Linq;
using Frame;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// 数据检查(CheckData), 像数据检查窗口那样逐行调用, 一项通过一项不通过
    /// </summary>
    public class CheckDataTests : DbTest
    {
        static decimal D(DataRow r, string col) { return DataType.decimal_from_obj(r[col]); }

        [Fact]
        public void CheckData_库存与统计库存()
        {
            Sql("insert into 商品 (ID, 品名) values (1,'螺丝'),(2,'螺母'),(3,'垫片')");
            Sql("insert into 商品 (ID, 品名, 不计算库存) values (4,'服务费',1)");
            Sql("insert into NowLib (仓库ID,商品ID,数量,金额) values (1,1,3,30),(2,1,2,20),(1,2,4,40),(1,3,1,10.03)");
            Sql("insert into 单品进销 values (1,8,80),(1,-3,-30),(2,3,30),(3,1,11)");
            try
            {
                foreach (string 方式 in new[] { "不核算", "成本核算" })
                {
                    global_Set.str_成本核算 = 方式;
                    DataTable dt = CheckData.Get_当前商品库存();
                    Assert.Equal(new[] { 1, 2, 3 }, dt.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["商品ID"])));
                    bool[] ok = dt.Rows.Cast<DataRow>().Select(r =>
                    {
                        decimal 数量 = 0, 金额 = 0;
                        return CheckData.Check_库存与统计库存(r["商品ID"].ToString(), D(r, "库存数量"), D(r, "库存金额"), ref 数量, ref 金额);
                    }).ToArray();
                    // 商品3 数量相符, 金额差 0.97 超过 5 分: 只在成本核算时不通过
                    Assert.Equal(new[] { true, false, 方式 == "不核算" }, ok);
                }
                // 成本核算时 5 分以内的金额差算相符
                decimal 统计数量 = 0, 统计金额 = 0;
                Assert.True(CheckData.Check_库存与统计库存("1", 5, 50.04M, ref 统计数量, ref 统计金额));
                Assert.Equal(new[] { 5M, 50M }, new[] { 统计数量, 统计金额 });
            }
            finally { global_Set.str_成本核算 = ""; }
        }

        [Fact]
        public void CheckData_序列号数()
        {
            Sql("insert into 商品 (ID, 品名, 启用序列号) values (1,'手机',1),(2,'平板',1),(3,'耳机',0),(4,'手表',1)");
            Sql("insert into NowLib (仓库ID,商品ID,数量) values (1,1,2),(1,2,3),(1,3,5),(1,4,0)");
            Sql("insert into NowLib_Serial values ('A1',1,''),('A2',1,''),('B1',2,''),('C1',3,'')");
            DataTable dt = CheckData.Get_全部启用了序列号管理且有库存的商品();
            decimal[] 序列号数 = new decimal[dt.Rows.Count];
            bool[] ok = dt.Rows.Cast<DataRow>().Select((r, i) => CheckData.Check_商品序列号数(r["商品ID"].ToString(), D(r, "库存数量"), ref 序列号数[i])).ToArray();
            Assert.Equal(new[] { 1, 2 }, dt.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["商品ID"])));
            Assert.Equal(new[] { true, false }, ok);
            Assert.Equal(new[] { 2M, 1M }, 序列号数);
        }

        [Fact]
        public void CheckData_应付与预付()
        {
            Sql("insert into 供应商 (ID_Supplier, st_Name, fl_PriorAmount, fl_Amount, fl_PreAmount) values (1,'甲',100,150,20),(2,'乙',0,10,5)");
            Sql("insert into YingSF_Rec values (2,1,80,0),(2,1,-30,20),(1,2,10,5)");
            Sql("insert into Piao_In (ID, SupplierID, 欠款) values (1,1,30),(2,1,20),(3,2,4)");
            decimal 付款记录 = 0, 票 = 0, 预付 = 0;
            var r = CheckData.Get_所有供应商().Rows.Cast<DataRow>().Select(s => new object[] {
                CheckData.Check_应付_By付款记录(s["ID_Supplier"].ToString(), D(s, "fl_Amount"), D(s, "fl_PriorAmount"), ref 付款记录), 付款记录,
                CheckData.Check_应付_By票(s["ID_Supplier"].ToString(), D(s, "fl_Amount"), D(s, "fl_PriorAmount"), ref 票), 票,
                CheckData.Check_预付(s["ID_Supplier"].ToString(), D(s, "fl_PreAmount"), ref 预付), 预付 }).ToArray();
            // 乙的收付款记录记在了顾客名下: 按记录不符; 按票欠 4 元, 也不符
            Assert.Equal(new object[] { true, 150M, true, 150M, true, 20M }, r[0]);
            Assert.Equal(new object[] { false, 0M, false, 4M, false, 0M }, r[1]);
        }

        [Fact]
        public void CheckData_应收与预收()
        {
            Sql("insert into 顾客 (ID, CustomerName, InitialReceivable, _DReceivable, _DPrepayment) values (1,'张三',50,80,10),(2,'李四',0,0,0)");
            Sql("insert into YingSF_Rec values (1,1,40,10),(1,1,-10,0),(1,2,0,-3)");
            Sql("insert into Piao_Out (ID, CustomerID, 欠款) values (1,1,30),(2,2,0)");
            decimal 收款记录 = 0, 票 = 0, 预收 = 0;
            var r = CheckData.Get_全部顾客().Rows.Cast<DataRow>().Select(c => new object[] {
                CheckData.Check_应收_By收款记录(c["ID"].ToString(), D(c, "_DReceivable"), D(c, "InitialReceivable"), ref 收款记录), 收款记录,
                CheckData.Check_应收_By票(c["ID"].ToString(), D(c, "_DReceivable"), D(c, "InitialReceivable"), ref 票), 票,
                CheckData.Check_预收(c["ID"].ToString(), D(c, "_DPrepayment"), ref 预收), 预收 }).ToArray();
            Assert.Equal(new object[] { true, 80M, true, 80M, true, 10M }, r[0]);
            Assert.Equal(new object[] { true, 0M, true, 0M, false, -3M }, r[1]);
        }

        [Fact]
        public void CheckData_票据()
        {
            // 每种单据: 一张有明细(通过), 一张空票
            Sql("insert into Piao_In (ID, 金额) values (1,100),(2,0),(3,50),(4,0)");
            Sql("insert into Zhang_In (PiaoID, 金额) values (1,60),(1,40),(3,40),(4,0)");
            Sql("insert into Piao_In_Edit (ID, Is_新商品入库) values (1,1),(2,1),(3,0)");
            Sql("insert into Zhang_In_Edit (PiaoID) values (1)");
            Sql("insert into Piao_Out (ID, 金额) values (1,30),(2,0),(3,9.99)");
            Sql("insert into Zhang_Out (PiaoID, 金额) values (1,30),(3,10)");
            Sql("insert into Piao_To (PiaoToID) values (1),(2),(3)");
            Sql("insert into Zhang_To (PiaoID) values (1)");
            Sql("insert into Piao_Change (ID) values (1),(2)");
            Sql("insert into Zhang_Change (PiaoID) values (2)");
            Sql("insert into Piao_In_Order (PiaoInOrderID) values (1),(2)");
            Sql("insert into Zhang_In_Order (PiaoID) values (1),(2)");
            Sql("insert into Piao_Out_Order (PiaoOutOrderId) values (1),(2)");
            Sql("insert into Zhang_Out_Order (PiaoID) values (1)");
            int[] 错误 = new int[6];
            int[] 各项 = Enumerable.Range(1, 10).Select(i => CheckData.Check_票据(i, ref 错误)).ToArray();
            // 采购: 空票2, 新商品入库空草稿2, 金额错票3; 销售: 空票2, 金额错票3; 调库: 空票2、3; 变动: 空票1; 采购订单: 无; 销售订单: 空票2
            Assert.Equal(new[] { 1, 1, 1, 1, 1, 2, 1, 0, 1, 0 }, 各项);
            Assert.Equal(new[] { 3, 2, 2, 1, 0, 1 }, 错误);
        }
    }
}
