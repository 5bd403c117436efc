/*
 * Static helpers load lookup tables through the Parameters data classes and check stored balances
 * against totals computed from the records. Each Check method returns true only when the totals
 * agree, and passes the computed figure back through a ref parameter so the caller can show the
 * difference. Check_票据 is called once per index and keeps running error counts in a caller-owned
 * array. Within one pass, index 1 must come before 2 and 3, and index 4 before 5, because the
 * first index of each group overwrites its slot and the later ones add to it.
 */
using System;
using Common;
using Frame;

namespace Common
{
    public static class CheckData
    {
        public static System.Data.DataTable Get_当前商品库存()
        {
            System.Data.DataSet ds = new Parameters.db_Goods().Select_带库存信息的单品明细();
            // A null DataSet is passed on as null. Otherwise the first table is assumed to exist.
            if (ds == null) { return null; }
            return ds.Tables[0];
        }

        public static bool Check_库存与统计库存(String str_商品ID, Decimal deci_库存数量, Decimal deci_库存金额, ref Decimal deci_统计数量, ref Decimal deci_统计金额)
        {
            System.Data.DataSet ds = null;
            Parameters.db_Goods bll_goods = null;
            // The ref outputs are zeroed first, so a null query result leaves both at 0.
            deci_统计数量 = 0;
            deci_统计金额 = 0;
            bll_goods = new Parameters.db_Goods();
            //单品进销 统计的相关信息
            ds = bll_goods.retrun_单品进销_统计数量(str_商品ID);
            //统计数量不能为NULL
            if (ds != null)
            {
                // Only the first row is read, so a non-null DataSet with no rows would throw here.
                deci_统计数量 = DataType.decimal_from_obj(ds.Tables[0].Rows[0]["统计数量"]);
            }

            // The mode is compared as the enum member's name string. In this mode only quantity is
            // checked, and deci_统计金额 stays 0.
            if (global_Set.str_成本核算 == Type_成本核算.不核算.ToString())
            {
                if (deci_统计数量 != deci_库存数量)
                {
                    return false;
                }
                return true;
            }
            // If the setting matches neither mode, no comparison is made and the method returns
            // true.
            if (global_Set.str_成本核算 == Type_成本核算.成本核算.ToString())
            {
                //统计金额不能为NULL
                if (ds != null)
                {
                    deci_统计金额 = DataType.decimal_from_obj(ds.Tables[0].Rows[0]["统计金额"]);
                }
                // The absolute value makes the check sign-independent. For example, 统计金额 100.03
                // against 库存金额 100.00 gives a 差额 of 0.03 either way round.
                Decimal deci_差额 = Math.Abs(deci_统计金额 - deci_库存金额);
                if (deci_统计数量 != deci_库存数量)
                {
                    return false;
                }
                // The tolerance is a cached string parsed to decimal. Only a difference strictly
                // greater than it fails, so equal counts as a match.
                if (deci_差额 > Frame.DataType.strToDecimal(Frame.CaChe.X.K(Frame.Type_常量.常量_分_5)))
                {
                    return false;
                }
            }
            return true;

        }

        public static System.Data.DataTable Get_所有供应商()
        {
            System.Data.DataSet ds = null;

            // The filter passed to SelectByCond comes from the shared cache, keyed by a constant.
            ds = new Parameters.db_Supplier().SelectByCond(Frame.CaChe.X.K(Frame.Type_常量.常量_分_1));
            if (ds == null) { return null; }
            return ds.Tables[0];
        }

        public static System.Data.DataTable Get_全部启用了序列号管理且有库存的商品()
        {
            System.Data.DataSet ds = new Parameters.db_Goods().Select_全部启用了序列号管理且有库存的商品();
            if (ds == null) { return null; }
            return ds.Tables[0];
        }

        public static bool Check_商品序列号数(String str_商品ID, Decimal dec_库存数量, ref Decimal dec_序列号数)
        {
            // The serial count must equal the stock quantity exactly. There is no tolerance here.
            dec_序列号数 = new Parameters.db_NowLib_Serial().Select_商品序列号数(str_商品ID);
            if (dec_序列号数 != dec_库存数量) { return false; }
            return true;

        }

        //检查应付数据
        public static bool Check_应付_By付款记录(String str_供应商ID, Decimal deci_应付额, Decimal deci_期初应付额, ref Decimal deci_统计金额)
        {
            deci_统计金额 = new Parameters.db_YingSF_Rec().Select_供应商应付额(str_供应商ID);//发生额
            // The opening balance is added to the transaction total. For example, 500 plus 200
            // gives 700, which must equal deci_应付额 exactly.
            deci_统计金额 = deci_统计金额 + deci_期初应付额;

            if (deci_统计金额 != deci_应付额) { return false; }
            return true;
        }

        //检查应付数据
        public static bool Check_应付_By票(String str_供应商ID, Decimal deci_应付额, Decimal deci_期初欠款额, ref Decimal deci_统计金额)
        {
            // This follows the same pattern as the payment-record check but uses the second
            // supplier query.
            deci_统计金额 = new Parameters.db_YingSF_Rec().Select_供应商应付额2(str_供应商ID);//历史欠款额

            deci_统计金额 = deci_统计金额 + deci_期初欠款额;

            if (deci_统计金额 != deci_应付额) { return false; }
            return true;
        }

        //检查预付数据
        public static bool Check_预付(String str_供应商ID, Decimal deci_预付款, ref Decimal deci_统计金额)
        {
            // No opening balance is added here; the query result alone must match.
            deci_统计金额 = new Parameters.db_YingSF_Rec().Select_预付款(str_供应商ID);      
            if (deci_统计金额 != deci_预付款) { return false; }
            return true;           
        }
        public static System.Data.DataTable Get_全部顾客()
        {
            System.Data.DataSet ds = null;

            ds = new Parameters.db_Customer().SelectByCond(Frame.CaChe.X.K(Frame.Type_常量.常量_分_1));
            if (ds == null) { return null; }
            return ds.Tables[0];
        }
        //检查应收数据
        public static bool Check_应收_By收款记录(String str_顾客ID, Decimal deci_顾客应收, Decimal deci_期初应收额, ref Decimal deci_统计金额)
        {
            // The opening receivable is added to the customer transaction total before the exact
            // comparison.
            deci_统计金额 = new Parameters.db_YingSF_Rec().Select_顾客应收额(str_顾客ID);//发生额
            deci_统计金额 = deci_统计金额 + deci_期初应收额;
            if (deci_统计金额 != deci_顾客应收) { return false; }
            return true;
        }

        //检查应收数据
        public static bool Check_应收_By票(String str_顾客ID, Decimal deci_顾客应收, Decimal deci_期初欠款额, ref Decimal deci_统计金额)
        {
            // This uses the second customer query, with the opening debt added afterwards.
            deci_统计金额 = new Parameters.db_YingSF_Rec().Select_顾客应收额2(str_顾客ID);//历史欠款额

            deci_统计金额 = deci_统计金额 + deci_期初欠款额;

            if (deci_统计金额 != deci_顾客应收) { return false; }
            return true;
        }

        //检查预收数据
        public static bool Check_预收(String str_顾客ID, Decimal deci_预收款, ref Decimal deci_统计金额)
        {
            // As with prepayments, the stored figure is compared directly with the query result.
            deci_统计金额 = new Parameters.db_YingSF_Rec().Select_预收款(str_顾客ID);
            if (deci_统计金额 != deci_预收款) { return false; }
            return true;
        }

        //检查票据 
        public static int Check_票据(int i, ref int[] Array_错误)
        {
            int c = 0;
            // Slots are grouped by table. Slot 0 takes indexes 1 to 3, slot 1 takes 4 and 5, and 6
            // to 9 each have their own slot, so the array needs at least six elements.
            switch (i)
            {
                case 1:
                    c = new Parameters.db_Piao_In().Select_空票_采购票();
                    // Assigning rather than adding resets slot 0, which clears counts left from a
                    // previous pass.
                    Array_错误[0] = c;
                    break;
                case 2:
                    c = new Parameters.db_Piao_In().Select_空票_采购票_新商品入库草稿();
                    // Adds to whatever index 1 stored. If called without index 1 first, stale
                    // counts carry over.
                    Array_错误[0] = Array_错误[0] + c;
                    break;
                case 3:
                    c = new Parameters.db_Piao_In().Select_票金额错误();
                    Array_错误[0] = Array_错误[0] + c;
                    break;
                case 4:
                    c = new Parameters.db_Piao_Out().Select_空票();
                    Array_错误[1] = c;
                    break;
                case 5:
                    c = new Parameters.db_Piao_Out().Select_票金额错误();
                    Array_错误[1] = Array_错误[1] + c;
                    break;
                case 6:
                    c = new Parameters.db_Piao_To().Select_空票();
                    Array_错误[2] = c;
                    break;
                case 7:
                    c = new Parameters.db_Piao_Change().Select_空票();
                    Array_错误[3] = c;
                    break;
                case 8:
                    c = new Parameters.db_Piao_In_Order().Select_空票();
                    Array_错误[4] = c;
                    break;
                case 9:
                    c = new Parameters.db_Piao_Out_Order().Select_空票();
                    Array_错误[5] = c;
                    break;
                // An unknown index touches no slot and returns 0.
                default:
                    c = 0;
                    break;
            }

            // Only this call's count is returned; the accumulated totals stay in Array_错误.
            return c;
        }
    }
}
