/*
 * Builds the data behind three print jobs (a sales list, a payroll sheet and shelf price labels)
 * and hands each to a print form as its Curr_Table. Rows come either from the database through
 * g_pub.GetOraDataSet or from an on-screen grid. Each job then picks a form mode: design,
 * preview-then-print, or direct print. The grid-based label method gathers one o_GoodsUnit per row
 * into a dictionary and passes it to the dictionary overload, which turns the public fields of
 * o_GoodsUnit into columns by reflection. After a sales list is printed, any open Frm_bill_list
 * window is closed.
 */
using Common;
using Frame;
using Parameters;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 打印系统对象
    /// </summary>
    public static partial class ToPrint
    {
        /// <summary>
        /// 销售清单打印
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void print_销售清单打印(String str_多票ID)
        {
            try
            {
                // totalRetailAmount collects the total that is printed as f_Money; the row loop
                // below fills it in.
                Frm_PrintBase fm; DataSet ds; decimal totalRetailAmount = 0;
                string strSQL = os_Querying.os_pub_getSale_XSQD(str_多票ID);
                // An empty ID opens the report in design mode with the toolbar visible, so the
                // layout can be edited without a sale; a non-empty ID previews and prints that
                // sale.
                if(!string.IsNullOrEmpty(str_多票ID))
                    fm = new Frm_PrintBase("销售清单打印", "", printType.prType_预览_打印);
                else
                {
                    fm = new Frm_PrintBase("销售清单打印", "", printType.prType_设计);
                    fm.Is_显示工具条 = true;
                }
                fm.Set_Parameter("f_SaleNO", (string.IsNullOrEmpty(str_多票ID) ? "" : str_多票ID));
                fm.Set_Parameter("f_StockNames", (string.IsNullOrEmpty(str_多票ID) ? "" : str_多票ID));
                //是否确实打印底数
                fm.Set_Parameter("isPrintNull", "1");    
                ds = g_pub.GetOraDataSet(strSQL);
                string goodsID = "";
                // A null data set ends the method quietly; a data set with no tables throws at
                // Tables[0], and the catch below shows the exception text.
                if (ds != null)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {

                        // Each row is compared only with the row before it, so a run of
                        // consecutive rows with the same f_GoodsID counts as one goods. With both
                        // flags off, only the first row of each run is summed; with either flag
                        // on, only the rows after the first are summed. Example: rows A 10, A 10,
                        // B 5 give 15 with the flags off and 10 with a flag on.
                        if (goodsID != dr["f_GoodsID"].ToString())
                        {
                            if (!(g_pub.SLL_QUZHENG || g_pub.yunEnterprise))
                                totalRetailAmount += g_pub.CDbl(dr["f_RetailAmount"].ToString());
                        }
                        else
                        {
                            if (g_pub.SLL_QUZHENG || g_pub.yunEnterprise)
                                totalRetailAmount += g_pub.CDbl(dr["f_RetailAmount"].ToString());
                        }
                        // goodsID is updated only after the comparison, so the next row is
                        // compared against this one.
                        goodsID = dr["f_GoodsID"].ToString();
                    }
                }
                else
                {
                    return;
                }
                // "c0" formats the total as currency in the current culture with no decimal
                // places, so 15.6 prints as 16 with that culture's currency symbol.
                fm.Set_Parameter("f_Money", totalRetailAmount.ToString("c0"));
                fm.Curr_Table = ds.Tables[0];
                // The same empty-ID test decides the ending: design mode opens a dialog, while a
                // real sale goes straight through PrintPrintSettings.
                if(string.IsNullOrEmpty(str_多票ID))
                    fm.ShowDialog();
                else
                    fm.PrintPrintSettings();
                Close_bill_list();
            }
            catch (Exception ex)
            { g_pub.Msg(ex.Message); }
        }

        /// <summary>
        /// 工资单
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void print_工资单(String 工资帐套ID, string 工资年, string 工资月)
        {
            os_SalaryGroup_Items sgi;
            // The salary group is fetched by ID from drv_SalaryGroup. A missing group, or a group
            // whose objs array is empty, ends with a message and prints nothing.
            sgi = (os_SalaryGroup_Items)g_pub.ObjectByID("drv_SalaryGroup", 工资帐套ID.ToString());
            if (sgi == null) { g_pub.Msg("没有找到记录!"); return; }
            if ((sgi.objs.Length > 0))
            {
                string str_报表名 = "prn_Print_工资单car";
                // Each value passes through SqlText so that a quote inside it cannot close the SQL
                // literal early.
                string strSQL = "select * from v_sum_wage where f_wageGroupID='" + SqlText(工资帐套ID) + "' " +
                    "and f_year='" + SqlText(工资年) + "' and f_month='" + SqlText(工资月) + "'";
                DataSet ds = g_pub.GetOraDataSet(strSQL);
                if (ds == null) return;
                DataTable dtGroup = new DataTable();
                dtGroup.Columns.Add("f_year");
                DataRow dr = dtGroup.NewRow();
                dr["f_year"] = 工资年;
                dtGroup.Rows.Add(dr);
                dtGroup.Columns.Add("f_month");
                dr = dtGroup.NewRow();
                dr["f_month"] = 工资月;
                dtGroup.Rows.Add(dr);
                Frm_Print_工资单 fm = new Frm_Print_工资单(str_报表名, "工资帐套打印", printType.prType_预览_打印);
                fm.Curr_Table = ds.Tables[0];
                // The first column of the wage view is frozen so it stays visible while the sheet
                // scrolls sideways.
                fm.D_冻结列(ds.Tables[0].Columns[0].ColumnName, true);
                fm.ShowDialog();
            }
            else
            {
                g_pub.Msg("没有找到工资帐套的项目信息!");

            }

        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal: a'b becomes
        /// a''b, and null yields an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 打印价签
        /// </summary>
        /// <param name="is_新品入库">特殊需求，为True时打印新品入库的零售价</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void print_价签(DataGridView dgv_Main, bool is_新品入库)
        {
            if (dgv_Main.Rows.Count < 1) return;

            Dictionary<o_GoodsUnit, decimal> bill_group = new Dictionary<o_GoodsUnit, decimal> { };

            // Each non-new grid row becomes one label entry. f_RetailPrice and f_GoodsID are
            // optional, but f_PCSX, f_Producer, f_Designation and the other named cells must exist
            // as columns, or the Cells indexer throws.
            foreach (DataGridViewRow dr in dgv_Main.Rows)
            {
                if (dr.IsNewRow) continue;
                o_GoodsUnit temp = new o_GoodsUnit();

                temp.f_unitNO = dr.Cells["f_unitNO"].Value == null ? "" : dr.Cells["f_unitNO"].Value.ToString();
                decimal count = g_pub.CDbl(dr.Cells["f_Amount"].Value);
                temp.f_UnitName = dr.Cells["f_UnitName_Goods"].Value == null ? "" : dr.Cells["f_UnitName_Goods"].Value.ToString();
                temp.f_UnitName_gu = dr.Cells["f_UnitName"].Value == null ? "" : dr.Cells["f_UnitName"].Value.ToString();
                temp.f_GoodsBarCode = dr.Cells["f_BarCode_Goods"].Value == null ? "" : dr.Cells["f_BarCode_Goods"].Value.ToString();
                temp.f_Barcode = dr.Cells["f_BarCode"].Value == null ? "" : dr.Cells["f_BarCode"].Value.ToString();

                // f_RetailPrice fills f_Designation only as a default; a non-null f_Designation
                // cell further down overwrites it.
                if (dgv_Main.Columns.Contains("f_RetailPrice"))
                {
                    temp.f_Designation = dr.Cells["f_RetailPrice"].Value == null ? "" : dr.Cells["f_RetailPrice"].Value.ToString();
                }
                else
                    temp.f_Designation = "";
                o_Goods og = null;
                if (dr.Cells["f_GoodsID"].Value != null)
                {
                    // When a goods ID is present, the goods record supplies 商家编码, the fallback 品名
                    // and the 标签追加 text.
                    og = g_pub.ObjectByID<o_Goods>(dr.Cells["f_GoodsID"].Value.ToString());
                    temp.f_GoodsNO = og.商家编码;
                }
                if (dr.Cells["f_GoodsName"].Value != null)
                    temp.f_GoodsName = dr.Cells["f_GoodsName"].Value.ToString();
                else
                    temp.f_GoodsName = og.品名;
                // New-stock labels take f_SalePrice_NOTAX instead of f_PR as the price.
                if (is_新品入库)
                {
                    temp.f_PR = g_pub.CDbl(dr.Cells["f_SalePrice_NOTAX"].Value);
                }
                else
                {
                    temp.f_PR = g_pub.CDbl(dr.Cells["f_PR"].Value);
                }
                String f_PCSX = "";
                if (dr.Cells["f_PCSX"].Value != null)
                {
                    f_PCSX = dr.Cells["f_PCSX"].Value.ToString();
                }
                if (og != null)
                {
                    // 标签追加 goes on its own line under the grid's f_PCSX text; with no goods
                    // record, the text stays as it is in the grid.
                    f_PCSX += "\r\n" + og.标签追加;
                }
                temp.f_PCSX = f_PCSX;
                if (dr.Cells["f_Producer"].Value != null)
                    temp.f_Producer = dr.Cells["f_Producer"].Value.ToString();
                else
                    temp.f_Producer = "";
                if (dr.Cells["f_Designation"].Value != null)
                    temp.f_Designation = dr.Cells["f_Designation"].Value.ToString();
                // The value stored with each key is the label count taken from f_Amount.
                // Dictionary.Add throws if o_GoodsUnit's equality treats two rows as the same key.
                bill_group.Add(temp, count);
            }
            //当前商品列表待选账单商品列表数量为0返回
            if (bill_group.Count < 1) return;
            //打印预览
            print_价签(bill_group, true);
        }

        /// <summary>
        /// 打印价签: 每个商品单位一行, 张数为它的数量
        /// </summary>
        /// <param name="is_预览">为True时先预览, 否则直接打印</param>
        public static void print_价签(Dictionary<o_GoodsUnit, decimal> bill_group, bool is_预览)
        {
            DataTable dt = new DataTable();
            // GetFields returns only public fields, so only those become columns, named and typed
            // like the fields; the extra 张数 column carries each entry's dictionary value.
            System.Reflection.FieldInfo[] fields = typeof(o_GoodsUnit).GetFields();
            foreach (System.Reflection.FieldInfo fi in fields)
                dt.Columns.Add(fi.Name, fi.FieldType);
            dt.Columns.Add("张数", typeof(decimal));
            foreach (KeyValuePair<o_GoodsUnit, decimal> kv in bill_group)
            {
                DataRow row = dt.NewRow();
                foreach (System.Reflection.FieldInfo fi in fields)
                    row[fi.Name] = fi.GetValue(kv.Key);
                row["张数"] = kv.Value;
                dt.Rows.Add(row);
            }
            // is_预览 chooses between preview-then-print and direct printing; the form is shown
            // modally either way.
            Frm_PrintBase fm = new Frm_PrintBase("价签", "", is_预览 ? printType.prType_预览_打印 : printType.prType_直接打印);
            fm.Curr_Table = dt;
            fm.ShowDialog();
        }

        /// <summary>
        /// 关闭打开着的单据列表窗体(Frm_bill_list)
        /// </summary>
        private static void Close_bill_list()
        {
            // OpenForms is copied into a list first, because closing a form removes it from that
            // collection and would break an enumeration running over it directly.
            foreach (Form frm in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                if (frm.Name == "Frm_bill_list") frm.Close();
        }
    }
}
