namespace Parameters
{
    // 单据明细中用到商品单位的记录(入库、入库录入、出货、出货录入、入库订单、出货订单、库存变动), 只用于判断单位是否已被使用

    public class o_Zhang_In { public int GP_GoodsID; public string 单位 = ""; }

    public class o_Zhang_In_Edit { public int GP_GoodsID; public string 单位 = ""; }

    public class o_Zhang_Out { public int GP_GoodsID; public string 单位 = ""; }

    public class o_Zhang_Out_Edit { public int GP_GoodsID; public string 单位 = ""; }

    public class o_Zhang_In_Order { public int GP_GoodsID; public string 单位 = ""; }

    public class o_Zhang_Out_Order { public int GP_GoodsID; public string 单位 = ""; }

    public class o_Zhang_Change { public int GP_GoodsID; public string 单位 = ""; }
}
