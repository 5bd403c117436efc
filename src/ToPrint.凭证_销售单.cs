/*
 * Opens report print forms for vouchers and sales slips. The voucher path loads the voucher's rows
 * and header object, stops with a message if the header is missing, sets named report parameters,
 * fills the rows and shows the form modally. Repeat sales printing puts a comma-joined id list
 * into a stored SQL text. The sales and POS receipt methods forward to print_销售打印 with preset
 * flags and print modes. Each form is disposed once its dialog closes.
 */
using Common;
using Common.Print;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.Frame_Login;
using KFModel;
using Parameters;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Common
{
    public  static  partial class ToPrint
    {
        public static void print_凭证(string str_凭证Id,printType printType)
        {
            DataTable dt;
            Frame.Frm_PrintBase frm_print;
            dt = ToPrint.get_Print_凭证(str_凭证Id);
            Parameters.o_PingZheng oPingZheng=App_HeJi_Bsl.BSL_PingZheng.Get_o_PingZhengObj(str_凭证Id);
            // A null header means no voucher exists for this id, so no form is created.
            if (oPingZheng==null)
            {
                frm_msgBox.ShowException("预览报表失败，查无此凭证！");
                return;
            }

            frm_print = new Frame.Frm_PrintBase(print_设置.global_PrintPath.print_凭证, "", printType);
            frm_print.Set_Parameter("公司名称", Login.s_公司名称);
            frm_print.Set_Parameter("仓库名称", oPingZheng.s_仓库名);
           
            frm_print.Set_Parameter("查询范围", "");
            frm_print.Set_Parameter("凭证号", oPingZheng.s_凭证编码.ToString());
            if (oPingZheng.o_往来科目名!=null)
            {
                // A trailing comma is appended only when a counterparty name exists; otherwise the
                // parameter is empty.
                frm_print.Set_Parameter("往来单位", oPingZheng.o_往来科目名 + ",");
            }
            else
            {
                frm_print.Set_Parameter("往来单位", "");
            }
            frm_print.Set_Parameter("往来科目代码", oPingZheng.o_往来科目代码);
            frm_print.Set_Parameter("往来科目名", oPingZheng.o_往来科目名);
            frm_print.Set_Parameter("科目代码", oPingZheng.s_科目代码);
            frm_print.Set_Parameter("科目名", oPingZheng.s_科目名);
            frm_print.Set_Parameter("金额", oPingZheng.d_金额.ToString());
            // Takes the last four characters of the voucher code plus "#". For example, a code
            // ending in "0123" gives "0123#". The code must be at least four characters long.
            frm_print.Set_Parameter("汇总编码", oPingZheng.s_凭证编码.Substring(oPingZheng.s_凭证编码.Length - 4, 4) + "#");
            frm_print.Set_Parameter("业务种类", oPingZheng.s_业务种类);
            frm_print.Set_Parameter("经手人", oPingZheng.s_经手人);
            // The report gets the visibility flag as the text "1" or "0".
            if (LzdwOcx.is单位名称行可见)
            {
                frm_print.Set_Parameter("单位名称行可见", "1");
            }
            else
            {
                frm_print.Set_Parameter("单位名称行可见", "0");
            }

            frm_print.Set_Parameter("制单人", oPingZheng.s_制单人);
            frm_print.Set_Parameter("制单日期", oPingZheng.t_制单日期.ToString("yyyy年MM月dd日"));
            frm_print.Set_Parameter("审核人", oPingZheng.s_审核人);
            frm_print.Set_Parameter("用途", oPingZheng.s_用途);
            frm_print.Check_AddNullRows("", 12);

            // Rows are filled only after every parameter has been set.
            frm_print.fill_From_DataTable(dt);

            // The using block disposes the form after the modal dialog returns.
            using (frm_print)
                frm_print.ShowDialog();
        }

        public static void print_销售单_重复打印(List<int> ids)
        {
            // A null or empty list returns before any SQL or form is built.
            if (ids==null|| ids.Count==0)
            {
                return;
            }
            string sql = SqlMsgList.GetItem(SqlMsgList.cba840ac3e5f4389a998320a78e89142);
            string inStr = "";
            foreach (var item in ids)
            {
                // For ids [3, 7, 12], this loop builds "3,7,12,", and the trim below removes the
                // final comma to give "3,7,12".
                inStr = inStr + item.ToString() + ",";
            }
            inStr = inStr.TrimEnd(new char[] { ',' });

            // Every occurrence of the placeholder text father_id_str in the stored SQL is replaced
            // with the joined id list.
            sql = sql.Replace("father_id_str", inStr);
            Frm_PrintBase oFromPrint = new Frm_PrintBase(print_设置.global_PrintPath.print_销售, "", printType.prType_预览_打印);
            oFromPrint.fill_From_SQL(sql);
            using (oFromPrint)
                oFromPrint.ShowDialog();
        }

        public static void print_销售单(int PiaoOutID, string PiaoType, bool is_票已审核)
        {
            // Uses the global report titles and footnotes, and defaults to preview-then-print
            // mode.
            print_销售打印(PiaoOutID, false, Frame.global_Set.sReportTitle1, Frame.global_Set.sReportTitle2, Frame.global_Set.sReportFootnote1, Frame.global_Set.sReportFootnote2, false, false, is_票已审核, printType.prType_预览_打印);
            return;
        }

        public static void print_销售单(int PiaoOutID, string PiaoType, bool is_票已审核,printType prType)
        {
            // Same as the overload above, except the caller chooses the print mode.
            print_销售打印(PiaoOutID, false, Frame.global_Set.sReportTitle1, Frame.global_Set.sReportTitle2, Frame.global_Set.sReportFootnote1, Frame.global_Set.sReportFootnote2, false, false, is_票已审核, prType);
            return;
        }

        public static void print_POS小票(int PiaoOutID, string sReportTitle1, string sReportTitle2, string sReportFootnote1, string sReportFootnote2, bool IsPrintAmountInWords, bool IsDirectPrint, bool is打印预览)
        {
            // Prints directly unless a preview is requested.
            printType pt = printType.prType_直接打印;
            if (is打印预览)
            {
                pt = printType.prType_预览_打印;
            }
            // Passes true for both the second argument and the audited flag, whatever the state of
            // the slip.
            ToPrint.print_销售打印(PiaoOutID, true, sReportTitle1, sReportTitle2, sReportFootnote1, sReportFootnote2, IsPrintAmountInWords, IsDirectPrint, true, pt);
            return;
        }
    }
}
