/*
 * Builds and shows the print preview or direct-print window for one sales bill. It reads the bill
 * from the approved or the editable store in LocalStore, then its customer and salesman, and picks
 * a report layout from global settings or a per-customer lookup. It builds one XML string of
 * `<半成品数据>` fragments wrapped in `<NewDataSet>` and hands it to a Frm_PrintBase. It then sets many
 * named report parameters and loads page data, optionally sorted by page number. A frm_PrintReport
 * window opens only if the report loaded without error.
 */
namespace Common
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using global::Common;
    using global::Common.Class;
    using global::Frame;
    using global::Parameters;
    using global::RightManage;

    public static partial class ToPrint
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_销售打印(int PiaoOutID, bool IsPOSPrint, string sReportTitle1, string sReportTitle2, string sReportFootnote1, string sReportFootnote2, bool IsPrintAmountInWords, bool IsDirectPrint, bool Is_票已审核, printType prType)
        {
            o_Piao_Out piaoOut;
            o_Customer customer;
            o_Employee employee;
            string reportStyle;
            Frm_PrintBase printForm;
            string reportPath;
            string dataXML;
            decimal feeTotal;
            string salesmanName = "";
            Common.Class.printType outPrintType;
            o_Piao_Out_Edit edit;
            // Negative IDs are rejected, but zero passes through to the store lookup.
            if (PiaoOutID < 0)
            {
                return;
            }
            string lingJinText = "";
            // Approved bills come from the Piao_Out store and unapproved ones from the
            // Piao_Out_Edit store. A missing record in either store leaves piaoOut null and ends
            // the method.
            if (Is_票已审核)
            {
                piaoOut = LocalStore.GetInstance().GetPiao_OutInfo(PiaoOutID.ToString());
            }
            else
            {
                edit = LocalStore.GetInstance().GetPiao_Out_EditInfo(PiaoOutID.ToString());
                if (edit != null)
                {
                    piaoOut = edit;
                }
                else
                {
                    piaoOut = null;
                }
            }
            if (piaoOut == null)
            {
                return;
            }
            // The 零进额 text is built only for a non-zero LingJny and padded to 13 characters. For
            // example, 12.5 gives "零进额:12.50", which is 9 characters, so 4 spaces are added on the
            // left.
            if (piaoOut.Rec_float("LingJny") != 0M)
            {
                lingJinText = ("零进额:" + piaoOut.Rec_float("LingJny").ToString("n2")).PadLeft(13, ' ');
            }
            else
            {
                lingJinText = "";
            }
            // A missing customer is replaced by an empty o_Customer, so customer is not null from
            // here on and the later customer parameter calls run against it.
            customer = LocalStore.GetInstance().GetCustomerInfo(piaoOut.Rec_int("CustomerID").ToString());
            if (customer == null)
            {
                customer = new o_Customer();
            }
            // EmployeeID 0 means no salesman. employee then stays null, salesmanName stays empty
            // and the 业务员 parameter is set to "".
            if (piaoOut.Rec_int("EmployeeID") != 0)
            {
                employee = LocalStore.GetInstance().GetEmployeeInfo(piaoOut.Rec_int("EmployeeID").ToString());
            }
            else
            {
                employee = null;
            }
            // POS printing takes its layout from sReportStyle and other printing from
            // SellReportFormat. This value only decides the path given to the Frm_PrintBase
            // constructor; reportFormat may be replaced further down.
            if (IsPOSPrint)
            {
                reportStyle = global_Set.sReportStyle;
            }
            else
            {
                reportStyle = global_Set.SellReportFormat;
            }
            string reportFormat = reportStyle;
            reportPath = "";
            // A .grp layout is passed as a quoted full path under 账表\销售. A .dll layout, or any
            // other name, passes an empty path.
            if (reportFormat.IndexOf(".grp") != -1)
            {
                reportPath = ("\"" + Application.StartupPath + @"\账表\销售\" + reportFormat + "\"");
            }
            else if (reportFormat.IndexOf(".dll") != -1)
            {
                reportPath = "";
            }
            outPrintType = Common.Class.printType.预览;
            printForm = new Frm_PrintBase(reportPath, "modFormPrint", prType);
            printForm.IsPOSPrint = IsPOSPrint;
            // The XML document is opened here and closed just before MySetXMLData. Every fragment
            // must be appended between these two points.
            dataXML = "<?xml version=\"1.0\" encoding=\"gb2312\"?><NewDataSet>";
            // 动销查询设置 is set for every unapproved bill, and for approved bills only when Is有批次编号 in
            // price setting 1 is not 1.
            if (!Is_票已审核 || (LocalStore.GetInstance().Get物价设置Info(1).Rec_int("Is有批次编号") != 1))
            {
                printForm.MySetparameterValue("动销查询设置", get_动销查询设置());
            }
            // In direct print the helper may append bill fragments to dataXML and output feeTotal.
            // feeTotal is overwritten later from BaoliCost and ServiceCost.
            if (IsDirectPrint)
            {
                printForm.MySetparameterValue("报表格式名称", "");
                print_销售打印_取票(Convert.ToInt32(piaoOut.Rec_object("ID")), 0, sReportTitle1, sReportTitle2, sReportFootnote1, sReportFootnote2, ref dataXML, out feeTotal, false, Is_票已审核);
            }
            // Approved bills look up their layout by customer and bill ID. An empty result falls
            // back to SellReportFormat, or to sReportStyle if that is non-blank once trimmed and
            // stripped of quotes.
            if (Is_票已审核)
            {
                reportFormat = print_销售打印_取报表格式(piaoOut.Rec_int("CustomerID"), piaoOut.Rec_int("BillID"));
            }
            if (reportFormat == "")
            {
                reportFormat = global_Set.SellReportFormat;
                if (global_Set.sReportStyle.Trim().Replace("\"", "") != "")
                {
                    reportFormat = global_Set.sReportStyle;
                }
            }
            // A .grp file is loaded directly from disk. Any other name is loaded through
            // LoadRightManageReportFile, and the name parameter reports it with ".dll" changed to
            // ".grp".
            if (reportFormat.EndsWith(".grp"))
            {
                printForm.ucGridReport1.LoadReportFile(Application.StartupPath + @"\账表\销售\" + reportFormat);
                printForm.MySetparameterValue("报表格式名称", reportFormat);
            }
            else
            {
                printForm.ucGridReport1.LoadRightManageReportFile(Application.StartupPath + @"\账表\销售", "销售", reportFormat);
                printForm.MySetparameterValue("报表格式名称", reportFormat.Replace(".dll", ".grp"));
            }
            print_销售打印_取半成品数据(piaoOut, DS_CZH.LX.客户Seller, ref dataXML);
            print_销售打印_取半成品数据(piaoOut, piaoOut.Rec_float("LingJny"), piaoOut.Rec_float("LingLiR"), ref dataXML);
            print_销售打印_取半成品付款数据(piaoOut, ref dataXML);
            // The ?. yields null when the SongHuoMan employee is not found, and that null goes
            // into ConvertXMLYinYong as the 开票员 text.
            if (Convert.ToInt32(piaoOut.Rec_object("SongHuoMan")) > 0)
            {
                dataXML = dataXML + "<半成品数据><开票员>" + Frame.Class.BaseUtil.ConvertXMLYinYong(LocalStore.GetInstance().GetEmployeeInfo(Convert.ToInt32(piaoOut.Rec_object("SongHuoMan")).ToString())?.Rec_string("ChrName")) + "</开票员></半成品数据>";
            }
            if (Convert.ToInt32(piaoOut.Rec_object("CaiGouID")) > 0)
            {
                dataXML = dataXML + "<半成品数据><采购人>" + Frame.Class.BaseUtil.ConvertXMLYinYong(LocalStore.GetInstance().GetEmployeeInfo(Convert.ToInt32(piaoOut.Rec_object("CaiGouID")).ToString())?.Rec_string("ChrName")) + "</采购人></半成品数据>";
            }
            // MyBillNo is read from the print form, not from the bill record.
            dataXML = dataXML + "<半成品数据><单据号码>" + printForm.MyBillNo + "</单据号码></半成品数据>";
            dataXML = dataXML + "<半成品数据><单据日期>" + Convert.ToDateTime(piaoOut.Rec_object("BillDate")).ToString("yyyy.MM.dd") + "</单据日期></半成品数据>";
            dataXML = dataXML + "<半成品数据><终端编码>" + global_Set.终端编码 + "</终端编码></半成品数据>";
            dataXML = dataXML + "<半成品数据><备注>" + Frame.Class.BaseUtil.ConvertXMLYinYong(piaoOut.Rec_string("BeiZhu")) + "</备注></半成品数据>";
            // The bool result of change_进销暗扣率 is embedded as its string form. The 转入改价标记 parameter
            // below sets it explicitly to "True" or "False".
            dataXML = dataXML + "<半成品数据><转入改价标记>" + change_进销暗扣率(piaoOut.Rec_int("PiaoJu"), piaoOut.Rec_object("dwbm").ToString()) + "</转入改价标记></半成品数据>";
            // The fee total is BaoliCost plus ServiceCost. For example, 10 and 2.5 give 12.5,
            // written as "12.50" with the current culture's "n2" format.
            feeTotal = Convert.ToDecimal(piaoOut.Rec_object("BaoliCost")) + Convert.ToDecimal(piaoOut.Rec_object("ServiceCost"));
            dataXML = dataXML + "<半成品数据><费用合计>" + feeTotal.ToString("n2") + "</费用合计></半成品数据>";
            // customer was replaced by an empty object above, so this block runs for every bill
            // that gets this far.
            if (customer != null)
            {
                dataXML = dataXML + "<半成品数据><单位名称>" + Frame.Class.BaseUtil.ConvertXMLYinYong(customer.Rec_string("ChrName")) + "</单位名称></半成品数据>";
                dataXML = dataXML + "<半成品数据><单位业务联系人>" + Frame.Class.BaseUtil.ConvertXMLYinYong(customer.Rec_string("LianxR")) + "</单位业务联系人></半成品数据>";
                dataXML = dataXML + "<半成品数据><单位地址>" + Frame.Class.BaseUtil.ConvertXMLYinYong(customer.Rec_string("ChrAddress")) + "</单位地址></半成品数据>";
                dataXML = dataXML + "<半成品数据><单位编码>" + Frame.Class.BaseUtil.ConvertXMLYinYong(customer.Rec_string("ChrCode")) + "</单位编码></半成品数据>";
                dataXML = dataXML + "<半成品数据><单位电话>" + Frame.Class.BaseUtil.ConvertXMLYinYong(customer.Rec_string("OfficePhone")) + "</单位电话></半成品数据>";
            }
            if (employee != null)
            {
                salesmanName = employee.Rec_object("ChrName").ToString();
                dataXML = dataXML + "<半成品数据><销售员>" + Frame.Class.BaseUtil.ConvertXMLYinYong(salesmanName) + "</销售员></半成品数据>";
            }
            // Extend1 to Extend3 are escaped and appended as bare text inside NewDataSet, with no
            // element of their own.
            dataXML = dataXML + Frame.Class.BaseUtil.ConvertXMLYinYong(piaoOut.Rec_string("Extend1"));
            dataXML = dataXML + Frame.Class.BaseUtil.ConvertXMLYinYong(piaoOut.Rec_string("Extend2"));
            dataXML = dataXML + Frame.Class.BaseUtil.ConvertXMLYinYong(piaoOut.Rec_string("Extend3"));
            MessageReceiver.Say("结束获取报表数据。");
            // The amount in words is taken from feeTotal. When IsPrintAmountInWords is false, an
            // empty 大写金额 element is still written.
            dataXML = dataXML + "<半成品数据><大写金额>" + (IsPrintAmountInWords ? GlobleVariable.Str_转金额_RmB(feeTotal.ToString()) : "") + "</大写金额></半成品数据>";
            // An explicit title 1 gets its own element. Otherwise the bill's SellReportTitle is
            // escaped and appended as bare text.
            if (sReportTitle1.Trim() != "")
            {
                dataXML = dataXML + "<半成品数据><报表抬头1>" + Frame.Class.BaseUtil.ConvertXMLYinYong(sReportTitle1) + "</报表抬头1></半成品数据>";
            }
            else
            {
                dataXML = dataXML + Frame.Class.BaseUtil.ConvertXMLYinYong(piaoOut.Rec_string("SellReportTitle"));
            }
            if (sReportTitle2.Trim() != "")
            {
                dataXML = dataXML + "<半成品数据><报表抬头2>" + Frame.Class.BaseUtil.ConvertXMLYinYong(sReportTitle2) + "</报表抬头2></半成品数据>";
            }
            if (sReportFootnote1.Trim() != "")
            {
                dataXML = dataXML + "<半成品数据><报表脚注1>" + Frame.Class.BaseUtil.ConvertXMLYinYong(sReportFootnote1) + "</报表脚注1></半成品数据>";
            }
            if (sReportFootnote2.Trim() != "")
            {
                dataXML = dataXML + "<半成品数据><报表脚注2>" + Frame.Class.BaseUtil.ConvertXMLYinYong(sReportFootnote2) + "</报表脚注2></半成品数据>";
            }
            dataXML = dataXML + "</NewDataSet>";
            // The XML is handed over before the parameters are set and before the data is loaded
            // at the end.
            printForm.MySetXMLData(dataXML);
            printForm.MySetparameterValue("单据号码", piaoOut.Rec_object("BillID").ToString());
            printForm.MySetparameterValue("序时簿标志", piaoOut.Rec_object("XuShiBuJZ").ToString());
            printForm.MySetparameterValue("费用合计", feeTotal.ToString("n2"));
            printForm.MySetparameterValue("转入改价标记", change_进销暗扣率(piaoOut.Rec_int("PiaoJu"), piaoOut.Rec_string("dwbm")) ? "True" : "False");
            printForm.MySetparameterValue("往来单位ID", piaoOut.Rec_int("CustomerID").ToString());
            printForm.MySetparameterValue("业务员ID", piaoOut.Rec_int("EmployeeID").ToString());
            printForm.MySetparameterValue("JieKuanStatus", piaoOut.Rec_float("JieKuanStatus"));
            printForm.MySetparameterValue("PrintPayBar", false.ToString());
            printForm.MySetparameterValue("XiaoPiaoStatus", piaoOut.Rec_string("XiaoPiaoStatus"));
            if (Convert.ToInt32(piaoOut.Rec_object("SongHuoMan")) > 0)
            {
                printForm.MySetparameterValue("开票员名称", LocalStore.GetInstance().GetEmployeeInfo(Convert.ToInt32(piaoOut.Rec_object("SongHuoMan")).ToString())?.Rec_object("ChrName"));
            }
            if (Convert.ToInt32(piaoOut.Rec_object("CaiGouID")) > 0)
            {
                printForm.MySetparameterValue("采购员名称", LocalStore.GetInstance().GetEmployeeInfo(Convert.ToInt32(piaoOut.Rec_object("CaiGouID")).ToString())?.Rec_object("ChrName"));
            }
            printForm.MySetparameterValue("单位名称", customer.Rec_object("ChrName"));
            printForm.MySetparameterValue("单位业务联系人", customer.Rec_object("LianxR").ToString());
            printForm.MySetparameterValue("单位地址", customer.Rec_object("ChrAddress"));
            printForm.MySetparameterValue("单位编码", customer.Rec_object("ChrCode"));
            printForm.MySetparameterValue("单位电话", customer.Rec_object("OfficePhone"));
            printForm.MySetparameterValue("单位传真", customer.Rec_object("HomePhone"));
            printForm.MySetparameterValue("单位开户银行", customer.Rec_object("BankName"));
            printForm.MySetparameterValue("单位银行账号", customer.Rec_object("BankNum"));
            printForm.MySetparameterValue("单位税号", customer.Rec_object("TaxNum"));
            // The 业务员 parameter is skipped when 鞋服行业模式 equals the 广东等保版 value of price setting 1.
            if (print_库存管理.鞋服行业模式 != Convert.ToInt32(LocalStore.GetInstance().Get物价设置Info(1).Rec_object("广东等保版")))
            {
                printForm.MySetparameterValue("业务员", employee == null ? "" : employee.Rec_object("ChrName").ToString());
            }
            // Title 1 goes in as a parameter only when no explicit title was passed; an explicit
            // title 1 reaches the report only through the XML.
            if (sReportTitle1.Trim() == "")
            {
                printForm.MySetparameterValue("报表抬头1", piaoOut.Rec_string("SellReportTitle"));
            }
            if (sReportTitle2.Trim() != "")
            {
                printForm.MySetparameterValue("报表抬头2", sReportTitle2);
            }
            if (sReportFootnote1.Trim() != "")
            {
                printForm.MySetparameterValue("报表脚注1", sReportFootnote1);
            }
            if (sReportFootnote2.Trim() != "")
            {
                printForm.MySetparameterValue("报表脚注2", sReportFootnote2);
            }
            // 零进标记 is set only when Extend13 contains "D03=1"; a null, empty or non-matching
            // Extend13 gives "".
            printForm.MySetparameterValue("零进标记", !string.IsNullOrEmpty(piaoOut.Rec_string("Extend13")) ? (piaoOut.Rec_string("Extend13").Contains("D03=1") ? print_销售.Set.STR_零进标记 : "") : "");
            printForm.MySetparameterValue("零进额", lingJinText);
            string receivableText = "";
            // A zero NetReceived leaves the parameter empty. Otherwise it holds the "n2" amount
            // followed by the same amount in words.
            if (piaoOut.Rec_float("NetReceived") != 0M)
            {
                receivableText = "应收款:" + piaoOut.Rec_float("NetReceived").ToString("n2") + " " + GlobleVariable.Str_转金额_RmB(piaoOut.Rec_float("NetReceived").ToString());
            }
            printForm.MySetparameterValue("NetReceived", receivableText);
            printForm.MySetparameterValue("Extend1", piaoOut.Rec_string("Extend1"));
            printForm.MySetparameterValue("Extend2", piaoOut.Rec_string("Extend2"));
            printForm.MySetparameterValue("Extend3", piaoOut.Rec_string("Extend3"));
            printForm.MySetparameterValue("Extend4", piaoOut.Rec_string("Extend4"));
            printForm.MySetparameterValue("Extend5", piaoOut.Rec_string("Extend5"));
            printForm.MySetparameterValue("Extend6", piaoOut.Rec_string("Extend6"));
            printForm.MySetparameterValue("Extend7", piaoOut.Rec_string("Extend7"));
            printForm.MySetparameterValue("Extend8", piaoOut.Rec_string("Extend8"));
            printForm.MySetparameterValue("Extend9", piaoOut.Rec_string("Extend9"));
            printForm.MySetparameterValue("Extend10", piaoOut.Rec_string("Extend10"));
            printForm.MySetparameterValue("Extend11", piaoOut.Rec_string("Extend11"));
            printForm.MySetparameterValue("Extend12", piaoOut.Rec_string("Extend12"));
            printForm.MySetparameterValue("Extend13", piaoOut.Rec_string("Extend13"));
            printForm.MySetparameterValue("Extend14", piaoOut.Rec_string("Extend14"));
            printForm.MySetparameterValue("Extend15", piaoOut.Rec_string("Extend15"));
            // These helpers add further parameters to the same form. salesmanName is empty when
            // the bill has no employee.
            print_销售打印_dykzb(printForm);
            print_销售打印_dydz(printForm, salesmanName);
            print_销售打印_会员积分(printForm, piaoOut.Rec_int("CustomerID"));
            print_销售打印_SetPrint系统参数(printForm);
            // An empty reportFormat skips data loading, but the window below still opens if no
            // loading error was flagged.
            if (reportFormat != "")
            {
                List<ReportPage> list = null;
                // PiaoJu 1 and 0 load the same page data. Any other value leaves list null, and
                // that null is what LoadDataFromList receives.
                if (Convert.ToInt32(piaoOut.Rec_object("PiaoJu")) == 1)
                {
                    list = printForm.ucGridReport1.LoadDataFromMIS_Page("销售查询", (int) prType, new int[] { PiaoOutID }, true, out outPrintType);
                }
                else if (Convert.ToInt32(piaoOut.Rec_object("PiaoJu")) == 0)
                {
                    list = printForm.ucGridReport1.LoadDataFromMIS_Page("销售查询", (int) prType, new int[] { PiaoOutID }, true, out outPrintType);
                }
                // A null or empty 页数 parameter loads the pages in the order returned.
                if ((((CustomPublicParameter) printForm.Parameter.GetParameterByName("页数").ControlParameter).GetValueInterface(CustomPublicParameter.ParameterType.ValueOnly) == null) || (((CustomPublicParameter) printForm.Parameter.GetParameterByName("页数").ControlParameter).GetValueInterface(CustomPublicParameter.ParameterType.ValueOnly).ToString() == ""))
                {
                    printForm.ucGridReport1.LoadDataFromList(list, Common.Class.printType.预览);
                }
                else if (Convert.ToUInt32(((CustomPublicParameter) printForm.Parameter.GetParameterByName("页数").ControlParameter).GetValueInterface(CustomPublicParameter.ParameterType.ValueOnly)) <= 0)
                {
                    printForm.ucGridReport1.LoadDataFromList(list, Common.Class.printType.预览);
                }
                else
                {
                    // A positive 页数 makes the pages load sorted by ReportPage.Number.
                    printForm.ucGridReport1.LoadDataFromList(from item in list
                        orderby item.Number
                        select item, Common.Class.printType.预览);
                }
            }
            // The PrintPrompt_one setting on print_销售 is shared state, set only when the report
            // loaded without error.
            if (!printForm.ucGridReport1.loading_error)
            {
                print_销售.PrintPrompt_Logic = PrintPrompt_Logic.PrintPrompt_one;
                frm_PrintReport frm = new frm_PrintReport(printForm, prType, PiaoOutID.ToString());
                // Direct print shows a window that stays out of the taskbar, placed 1000 pixels
                // further left than right-aligned and a third of the free height down. On a
                // 1920×1080 screen with a 400×300 form it sits at (520, 260). prType values other
                // than the two handled here show nothing.
                if (prType == printType.prType_直接打印)
                {
                    frm.ShowInTaskbar = false;
                    frm.Location = new Point((Screen.PrimaryScreen.Bounds.Width - frm.Width) - 1000, (Screen.PrimaryScreen.Bounds.Height - frm.Height) / 3);
                    frm.Show();
                }
                else if (prType == printType.prType_预览_打印)
                {
                    frm.ShowInTaskbar = true;
                    frm.WindowState = FormWindowState.Maximized;
                    frm.Show();
                }
            }
        }
    }
}
