/*
 * Builds and shows print dialogs for stocktake lists, receipt and payment ledgers, invoice receipt
 * bills and purchase lists. Each public method loads the records it needs through the db_ classes
 * and creates a Frm_PrintBase. It fills header values with addField, passes a SQL query or filter
 * with setBillCondition, and only then calls ShowDialog, so the form must exist before fields or
 * the condition are set. ToSafeIdList supports the purchase list by rebuilding a comma-separated
 * id string as a numeric list for an IN clause.
 */
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using RightManage;
using System;
using System.Collections.Generic;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace Common
{
    public static partial class ToPrint
    {
        /// <summary>
        /// Picks a mode from its arguments. A non-negative PanDianPiID loads that batch for any
        /// PanDianType. Otherwise a non-negative LibID loads that library's stocktake, but only
        /// when PanDianType is empty. Every other combination returns without showing a form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_盘点单(int PanDianPiID, int LibID, string PanDianType, string SQLcond)
        {
            // tableName stays empty when the form is built; the finished query reaches the form
            // later through setBillCondition, not through the constructor.
            string str_报表名 = "(盘点清单)"; string tableName = ""; Frm_PrintBase formA = null;
            string status = "";
            o_PanDianPi oPan = null;
            // DateTime.MinValue stands for "no creation time found" and is tested before the time
            // is added to the status text.
            DateTime CreateTime = DateTime.MinValue;
            o_PanDian oDian = null;

            if (PanDianPiID >=0)
            {
                oPan = new db_PanDianPi().db_PanDianPi_select(PanDianPiID.ToString()) as o_PanDianPi;
                if (oPan != null)
                {
                    CreateTime = oPan.create_Time;
                }
            }
            else
            {
                if (LibID >= 0)
                {
                    // In the library-only branch a non-empty PanDianType has no batch to report
                    // on, so the method stops here.
                    if(PanDianType !="")
                    {
                        return;
                    }
                    oDian = new db_PanDian().db_PanDian_select(LibID.ToString()) as o_PanDian;
                    if (oDian != null)
                    {
                        CreateTime = oDian.create_Time;
                    }
                }                   
                else
                {
                    return;
                }
            }

            formA = new Frm_PrintBase(str_报表名, tableName, printType.prType_预览_打印);
            // An empty PanDianType gives the in-stock header, which uses LibID as the bill number.
            // Any other type gives the outbound header from oPan; if that batch was not found, the
            // null-conditional calls put null into those fields.
            switch (PanDianType)
            {
                case "":
                    formA.addField("单据标题", "盘点在库");
                    formA.addField("单据编号", LibID.ToString());
                    if (CreateTime != DateTime.MinValue)
                    {
                        status += "盘点时间：" + CreateTime.ToString();
                    }
                    formA.addField("当前状态", status);
                    formA.addField("制表人", ((o_Person)SCGlobalFunction.CurUser).中文名称);
                    break;
                default:
                    formA.addField("单据标题", "盘点出库");
                    formA.addField("单据编号", PanDianPiID.ToString());
                    formA.addField("登账状态", oPan?.登帐状态_Str);
                    formA.addField("当前状态", oPan?.收发状态_Str);
                    formA.addField("制表人", oPan?.Createor_Str);
                    break;
            }
            // A caller-supplied SQLcond takes precedence and is ANDed with the batch id. Without
            // it, an empty type joins each item's summed count for the library and batch, and any
            // other type uses the per-batch-code query below.
            if (SQLcond != "")
            {
                tableName = " select 货码,货名,规格型号,单价,最大可操作数 as 可用库存数,ifnull(盘点数量,0) as 盘点数量,ifnull(存入数量,0) as 存入数量,ifnull(取出数量,0) as 取出数量 from V_盘点在库表 AS A where " +
                    SQLcond + " and A.DianPiPiId=" + PanDianPiID;
            }
            else if (PanDianType == "")
            {
                tableName = " select A.货码,A.货名,A.规格型号,A.单价, A.在库总数 as 可用库存数,ifnull(B.盘点数量,0) as 盘点数量,0 as 存入数量,0 as 取出数量 from " +
                    "V_盘点在库表 AS A left join " +
                                        "(select [DianPiPiId],[HuoMaId],sum(ifnull([PandianCount],0)) as 盘点数量 from t_PanDianDan where PanDianPiID = " + PanDianPiID +
                    " group by [DianPiPiId],[HuoMaId]) As B" +
                    " ON A.HuoMaId = B.HuoMaId" +
                   " where A.库房编号 = " + LibID + " and A.盘点批次Id=" + PanDianPiID;
            }
            else
            {
                // Rows are grouped by item, library and batch code, and the count, stored and
                // taken totals are summed from t_PanDianDan by PanDianOptionType 2 and 1. For
                // example, two count rows of 3 and 4 for one group give 盘点数量 7, and a group with
                // no matching rows gets 0 through ifnull. The result is ordered by ledger creation
                // time, newest first.
                tableName = " select S.货码,S.货名,S.规格型号,S.单价,S.可操作数 as 可用库存数,ifnull(M.盘点数量,0) as 盘点数量,ifnull(N.存入数量,0) as 存入数量,ifnull(X.取出数量,0) as 取出数量 from " +
                    "(select HuoMaId,LibId,货码,货名,规格型号,单价,sum(OptionCountMax) as 可操作数,CustomerCode as 批次编码 from V_可操作表 where LibId=" + LibID + " and DianPiPiId= " + PanDianPiID + " group by HuoMaId,LibId,CustomerCode ) AS S left join " +
                    "(select HuoMaId,LibId,sum(PandianCount) as 盘点数量,CustomerCode as 批次编码 from t_PanDianDan where LibId=" + LibID + " and DianPiPiId= " + PanDianPiID + " group by HuoMaId,LibId,CustomerCode ) AS M " +
                    " on S.HuoMaId=M.HuoMaId AND S.LibId=M.LibId AND S.批次编码 = M.批次编码 left join " +
                    "(select HuoMaId,LibId,sum(RuKuCount) as 存入数量,CustomerCode as 批次编码 from t_PanDianDan where LibId=" + LibID + " and DianPiPiId= " + PanDianPiID + " and PanDianOptionType=2 group by HuoMaId,LibId,CustomerCode ) AS N" +
                    " ON S.HuoMaId=N.HuoMaId AND S.LibId=N.LibId AND S.批次编码 = N.批次编码 left join " +
                    "(select HuoMaId,LibId,sum(ChuKuCount) as 取出数量,CustomerCode as 批次编码 from t_PanDianDan where LibId=" + LibID + " and DianPiPiId= " + PanDianPiID + " and PanDianOptionType=1 group by HuoMaId,LibId,CustomerCode ) AS X" +
                    " ON S.HuoMaId=X.HuoMaId AND S.LibId=X.LibId AND S.批次编码 = X.批次编码" +
                    " left join V_库存台账 AS H" +
                    " ON S.HuoMaId=H.HuoMaId AND S.LibId=H.LibId AND S.批次编码 = H.CustomerCode" +
                    " ORDER BY H.CreateTime DESC";
            }
            formA.setBillCondition(tableName);
            formA.Is_显示工具条 = true;
            formA.ShowDialog();
        }

        /// <summary>
        /// A CompId of -1 loads the unit from the plain customer or supplier table and keeps the
        /// base view. Any other CompId loads it from the legal tables, switches to the _坐支 or _公司
        /// view and adds in_1_out_2=2. The method returns without printing on a null record or when
        /// the unit cannot be loaded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_收付款(o_YingSF_Rec oRec, printType prType)
        {
            if (oRec == null)
            {
                return;
            }
            string type = "";
            o_Customer oC = null;
            o_Supplier oS = null;
            int CompId;
            CompId = oRec.公司编号;
            string tableName;
            // This view name is only a default; the branches for CompId other than -1 overwrite
            // it.
            tableName = oRec.往来单位类型Id == o_unit.ID_Customer? "V_客户往来表" : "V_供应商往来表";
        
            // Every branch appends to this company-and-unit filter, so it must be built before the
            // unit type is examined.
            string str_条件 = " compid =" + CompId +" And "+"UnitId =" + oRec.往来单位编号;
            o_YingSF YingSF = null;
            string unit_code = "";
            string unit_name ="";
            if (oRec.往来单位类型Id == o_unit.ID_Customer) {
                if (CompId == -1)
                {
                    oC = new db_Customer().db_Customer_select(oRec.往来单位编号.ToString());
                    YingSF = oC;
                    type = "客户";
                    unit_code = oC?.CustomerID;
                    unit_name = oC?.CustomerName;
                    str_条件 += " and status <= 1";
                }
                else
                {
                    oC = new db_LegalCustomer().db_Customer_select(oRec.往来单位编号.ToString());
                    YingSF = oC;
                    type = "客户(坐支)";
                    tableName = "V_客户往来表_坐支";
                    unit_code = oC?.CustomerID;
                    unit_name = oC?.CustomerName;
                    str_条件 += " and in_1_out_2=2" + " and status <= 1";
                }
            }
            else
            {
                if (CompId == -1)
                {
                    oS = new db_Supplier().db_Supplier_select(oRec.往来单位编号.ToString());
                    YingSF = oS;
                    type = "供应商";
                    // ID_Supplier is converted to text because the code field is a string, while
                    // the customer branch uses CustomerID directly.
                    unit_code = oS?.ID_Supplier.ToString();
                    unit_name = oS?.st_Name;
                    str_条件 += " and status <= 1";
                }
                else
                {
                    oS = new db_LegalSupplier().db_Supplier_select(oRec.往来单位编号.ToString());
                    YingSF = oS;
                    type = "供应商(公司)";
                    tableName = "V_供应商往来表_公司";
                    unit_code = oS?.ID_Supplier.ToString();
                    unit_name = oS?.st_Name;
                    str_条件 += " and in_1_out_2=2" + " and status <= 1";
                }
            }
            if (YingSF == null)
            {
                return;
            }          
            
            // The sign of the adjustment picks which ledger rows appear: -50 adds "余额调整数量 <0", and
            // 0 adds no adjustment filter at all.
            if (oRec.调整余额 != 0)
            {
                if (oRec.调整余额 > 0)
                {
                    str_条件 += " and 余额调整数量 > 0";
                }
                else
                {
                    str_条件 += " and 余额调整数量 <0";
                }
            }
            str_条件 += " and  status < 2";

            Frm_PrintBase formA = new Frm_PrintBase("(收付款)", tableName, prType);
            formA.addField("单据类型", type);
            formA.addField("编码", unit_code);
            formA.addField("名称", unit_name);
            formA.addField("单据标题", oRec.多票标题);
            formA.addField("单据编号", oRec.收付款Id.ToString());
            formA.addField("单据日期", oRec.创建时间.ToString("yyyy-MM-dd"));
            formA.addField("单据金额", oRec.财务收款.ToString());
            // A null project is replaced by an empty string, so the 工程项目 field is always added.
            if (oRec.工程项目 != null)
            {
                formA.addField("工程项目", oRec.工程项目);
            }
            else
            {
                formA.addField("工程项目", "");
            }
            formA.setBillCondition(str_条件);
            formA.Is_显示工具条 = true;
            formA.ShowDialog();
        }

        /// <summary>
        /// Convenience overload that prints with the preview-and-print type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_收付款(o_Piao_Out oPiaoOut) {
            print_收付款(oPiaoOut, printType.prType_预览_打印);
        }
        /// <summary>
        /// Always reads the unit as a customer and filters V_客户往来表 with compid = -1, whatever
        /// company the bill belongs to. A null bill or a unit number below 1 shows nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_收付款(o_Piao_Out oPiaoOut, printType printtype)
        {
            if (oPiaoOut == null)
            {
                return;
            }
            int cust_id = oPiaoOut.往来单位编号;
            if (cust_id < 1)
            {
                return;
            }
            o_Customer oCust = new db_Customer().db_Customer_select(cust_id.ToString());
            // If the customer is missing, the code field is null, but the form is still shown.
            string unit_code = oCust?.CustomerID;

            Frm_PrintBase formA = new Frm_PrintBase("(收票单)", "V_客户往来表", printtype);
            formA.addField("台账备注", "");
            formA.addField("工程项目", oPiaoOut.工程项目);
            formA.addField("单据日期", oPiaoOut.创建时间.ToString("yyyy-MM-dd"));
            formA.addField("往来单位编码", unit_code);
            formA.addField("收票人", oPiaoOut.收票人);
            formA.addField("公司名称", oPiaoOut.公司名称);
            formA.addField("公司编码", oPiaoOut.公司编码.ToString());
            // The bill number shown is the company code passed through ConvertToChinese, not a
            // bill id.
            formA.addField("单据编号", SCGlobalFunction.ConvertToChinese(oPiaoOut.公司编码, false));
            // The amount includes tax: 金额 100 and 税额 13 print as 113.
            formA.addField("单据金额", (oPiaoOut.金额 + oPiaoOut.税额).ToString());
            formA.addField("对应付款", oPiaoOut.对应付款);
            // 台账备注 is added empty above and hidden here together with 是否提交.
            formA.setFieldVisible("台账备注", false);
            formA.setFieldVisible("是否提交", false);
            formA.setBillCondition(" compid = -1 And UnitId =" + cust_id + " and status <= 1");
            formA.ShowDialog();
        }

        /// <summary>
        /// The total is calculated from the id string before the empty check. An empty string
        /// therefore still gets a total but leaves the form's own condition unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_采购清单打印(string str_多票ID)
        {
            Frm_PrintBase formA = new Frm_PrintBase("(采购清单)", "", printType.prType_预览_打印);          
            decimal deci_总额 = new db_Piao_In().db_Piao_In_SearchcurmcSum(new o_Piao_In(), str_多票ID);

            formA.addField("合同总额", deci_总额.ToString("n"));

            if (str_多票ID != "")
            {
                // Only the numeric ids returned by ToSafeIdList reach the IN list.
                string str_sql = " and a.收票ID in (" + ToSafeIdList(str_多票ID) + ")";
                formA.setBillCondition(str_sql);
            }
            formA.Is_显示工具条 = true;
            formA.ShowDialog();
        }

        /// <summary>
        /// Splits on commas, trims each part and keeps only parts that parse as long, written back
        /// in canonical form. For example, " 12, x,007" becomes "12,7". A null input counts as
        /// empty. When nothing parses, the result is "NULL", so "in (NULL)" matches no row.
        /// </summary>
        private static string ToSafeIdList(string ids)
        {
            List<string> list = new List<string>();
            foreach (string part in (ids ?? "").Split(','))
            {
                long id;
                if (long.TryParse(part.Trim(), out id))
                {
                    list.Add(id.ToString());
                }
            }
            return list.Count > 0 ? string.Join(",", list) : "NULL";
        }
    }
}
