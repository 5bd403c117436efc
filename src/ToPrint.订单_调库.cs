/*
 * Each method here opens a report form, fills it from one database record and shows it. It creates
 * a Frm_PrintBase, hands it a SQL filter through SetSql, loads the record with BLLCom.GetModel
 * from "Sale_BF", copies its fields into named report text values, then shows the form modally and
 * disposes it. All values must be set before ShowDialog, because that call blocks until the user
 * closes the form. Negative IDs return before any form is created, and the last method only
 * forwards to another overload.
 */
using Parameters;
using Frame;
using BLLFactory;
using DevComponents.DotNetBar;
using grproLib;
using System.Windows.Forms;
namespace Common
{
    /// <summary>
    /// 打印
    /// </summary>
    public static partial class ToPrint
    {

        public static void print_采购订单打印(int PiaoInOrderID  )
        {
            // Only negative IDs are rejected; zero still goes on to build and show the form.
            if (PiaoInOrderID < 0)
                return;

            // The global footnote is read once; an empty value is simply not passed to the form.
            string sReportFootnote1 = Frame.global_Set.sReportFootnote1;
            Frm_PrintBase xtraPrint = new Frm_PrintBase("Frm_PrintBase", "", printType.prType_预览_打印);
            // The ID is appended as a plain integer, so only digits enter the SQL; rows whose
            // XianShiPiaoType is 4 are excluded.
            string filtersql = "XianShiPiaoType <> 4 and piao_ruku.piao_or_id = " + PiaoInOrderID;
            xtraPrint.SetSql(filtersql);

            // The key is passed as a string; when the lookup yields null, every header value below
            // is skipped but the form still opens with the SQL filter alone.
            Parameters.o_Piao_In_Order piao_In_Order =
                (Parameters.o_Piao_In_Order)BLLCom.GetModel("Sale_BF", "Piao_In_Order",
                PiaoInOrderID.ToString());

            if (piao_In_Order != null)
            {
                // The "000000" format left-pads with zeros, so an ID of 42 prints as "000042".
                xtraPrint.SetTextValue("编号", piao_In_Order.PiaoInOrderID.ToString(  "000000"));
                // "d" gives the short date pattern of the current culture.
                xtraPrint.SetTextValue("填表日期", piao_In_Order.PiaoInOrderDate.ToString("d"));
                xtraPrint.SetTextValue("合同签订地", piao_In_Order.ContractSigningMenu);

                xtraPrint.SetTextValue("品名", piao_In_Order.pinMingGuiGe);
                xtraPrint.SetTextValue("数量", piao_In_Order.Num );
                xtraPrint.SetTextValue("单价", piao_In_Order.Price);
                xtraPrint.SetTextValue("质量要求", piao_In_Order.quality_requirements);

                if (sReportFootnote1 != "")
                {
                     xtraPrint.SetTextValue("sReportFootnote1", sReportFootnote1);
                }

                xtraPrint.SetTextValue("sReportTitle1", "采 购 合 同");

                // The supplier is looked up through the order's SupplierID, and each supplier
                // field below falls back to an empty string when that lookup yields null.
                Parameters.o_Supplier o_Supplier_ =
                    (Parameters.o_Supplier)BLLCom.GetModel("Sale_BF", "Supplier",
                    piao_In_Order.SupplierID.ToString());

                xtraPrint.SetTextValue("供应商全称", o_Supplier_ != null ? o_Supplier_.st_Name : "");
                xtraPrint.SetTextValue("联系人", o_Supplier_ != null ? o_Supplier_.st_Contact : "");
                xtraPrint.SetTextValue("电话", o_Supplier_ != null ? o_Supplier_.st_Mobile : "");
                xtraPrint.SetTextValue("传真", o_Supplier_ != null ? o_Supplier_.st_Fax : "");
                xtraPrint.SetTextValue("地址", o_Supplier_ != null ? o_Supplier_.st_Address : "");

                // Here grd_ID is set only when the order record was found.
                xtraPrint.SetTextValue("grd_ID", 1);
            }

            xtraPrint.Is_显示工具条 = true;
            // Dispose runs only if closing the dialog has not already disposed the form.
            xtraPrint.ShowDialog();
            if (!xtraPrint.IsDisposed)
                xtraPrint.Dispose();
        }


        public static void print_销售订单打印(int PiaoOutOrderID)
        {
            // The global title and footnotes are read before the ID check, and each is passed on
            // below only when it is non-empty.
            string sReportTitle2 = Frame.global_Set.sReportTitle2;
            string sReportFootnote1 = Frame.global_Set.sReportFootnote1;
            string sReportFootnote2 = Frame.global_Set.sReportFootnote2;

            if (PiaoOutOrderID < 0)
                return;

            Frm_PrintBase xtraPrint = new Frm_PrintBase("Frm_PrintBase", "", printType.prType_预览_打印);
            // The filter compares ID with the CustomerID value read from the Piao_Out_Order row
            // for this order, so it selects by that customer value, not by the order ID itself.
            string filtersql = "ID = " + BLLCom.GetSomeRow("Piao_Out_Order", "CustomerID", 
                    PiaoOutOrderID.ToString()).ToString();
            xtraPrint.SetSql(filtersql);

            Parameters.o_Piao_Out_Order piao_Out_Order =
                (Parameters.o_Piao_Out_Order)BLLCom.GetModel("Sale_BF", "Piao_Out_Order",
                PiaoOutOrderID.ToString());

            // Unlike the purchase method, customer details come straight from the order record,
            // with no second lookup.
            if (piao_Out_Order != null)
            {
                xtraPrint.SetTextValue("客户全称", piao_Out_Order.CustomerCompany);
                xtraPrint.SetTextValue("电话", piao_Out_Order.CustomerLinkPhone);
                   
                xtraPrint.SetTextValue("传真", piao_Out_Order.CustomerChuanZhen);
                xtraPrint.SetTextValue("开户银行", piao_Out_Order.CustomerBankName);
                xtraPrint.SetTextValue("银行账号",piao_Out_Order.CustomerBankCard);
                 
                xtraPrint.SetTextValue("联系人", piao_Out_Order.CustomerLinkMan);
               
                xtraPrint.SetTextValue("地址", piao_Out_Order.CustomerAddress);
                xtraPrint.SetTextValue("编号", piao_Out_Order.PiaoOutOrderId.ToString("000000"));
                xtraPrint.SetTextValue("填表日期", piao_Out_Order.PiaoOutOrderDate.ToString("d"));
                xtraPrint.SetTextValue("品名", piao_Out_Order.pinMingGuiGe);
                xtraPrint.SetTextValue("数量", piao_Out_Order.Num);
                xtraPrint.SetTextValue("单价", piao_Out_Order.Price);

                xtraPrint.SetTextValue("grd_ID", 1);

                xtraPrint.SetTextValue("sReportTitle1", "销 售 合 同");

                if (sReportTitle2 != "")
                {
                    xtraPrint.SetTextValue("sReportTitle2", sReportTitle2);
                }
                if (sReportFootnote1 != "")
                {
                    xtraPrint.SetTextValue("sReportFootnote1", sReportFootnote1);
                }
                if(sReportFootnote2 != "")
                {
                    xtraPrint.SetTextValue("sReportFootnote2", sReportFootnote2);
                }
            }

            xtraPrint.Is_显示工具条 = true;
            xtraPrint.ShowDialog();
            if (!xtraPrint.IsDisposed)
                xtraPrint.Dispose();
        }

       


        /// <summary>
        /// 调拨单
        /// </summary>
        public static void print_调库单(int PiaoToID, bool is_票已审核, printType printtype)
        {
            if (PiaoToID < 0)
                return;

            // The caller chooses the print type here, while the two order methods always use
            // prType_预览_打印.
            Frm_PrintBase xtraPrint = new Frm_PrintBase("Frm_PrintBase", "", printtype);
            // The filter compares ID with the DBID value read from the Piao_To_Edit row for this
            // ID.
            string filtersql = "ID = " + BLLCom.GetSomeRow("Piao_To_Edit", "DBID",
                    PiaoToID.ToString()).ToString();
            xtraPrint.SetSql(filtersql);

            // The flag chooses the source: true reads the Piao_To record, false reads the
            // Piao_To_Edit record; both branches fill the same six fields.
            if (is_票已审核)
            {
                Parameters.o_Piao_To piao_To =
                    (Parameters.o_Piao_To)BLLCom.GetModel("Sale_BF", "Piao_To",
                    PiaoToID.ToString());

                if (piao_To != null)
                {
                    xtraPrint.SetTextValue("品名规格", piao_To.PiaoPinMingGuiGe);
                    xtraPrint.SetTextValue("填表日期", piao_To.PiaoToDate.ToString("d"));
                    xtraPrint.SetTextValue("数量", piao_To.Num);
                    // "f2" keeps two decimals, so a total of 1234.5 prints as "1234.50".
                    xtraPrint.SetTextValue("金额", piao_To.TotalMoney.ToString("f2"));
                    xtraPrint.SetTextValue("编号", piao_To.PiaoToID.ToString("000000"));
                    xtraPrint.SetTextValue("单价", piao_To.Price);
                }
            }
            else
            {
                Parameters.o_Piao_To_Edit piao_To_Edit =
                    (Parameters.o_Piao_To_Edit)BLLCom.GetModel("Sale_BF", "Piao_To_Edit",
                    PiaoToID.ToString());

                if (piao_To_Edit != null)
                {
                    xtraPrint.SetTextValue("编号", piao_To_Edit.PiaoToID.ToString("000000"));
                    xtraPrint.SetTextValue("填表日期", piao_To_Edit.PiaoToDate.ToString("d"));
                    xtraPrint.SetTextValue("品名规格", piao_To_Edit.PiaoPinMingGuiGe);
                    xtraPrint.SetTextValue("数量", piao_To_Edit.Num);
                    xtraPrint.SetTextValue("单价", piao_To_Edit.Price);
                    xtraPrint.SetTextValue("金额", piao_To_Edit.TotalMoney.ToString("f2"));
                }
            }

            // Here grd_ID is set outside the branches, so it is sent even when neither record was
            // found.
            xtraPrint.SetTextValue("grd_ID", 1);

            xtraPrint.Is_显示工具条 = true;
            xtraPrint.ShowDialog();
            if (!xtraPrint.IsDisposed)
                xtraPrint.Dispose();
        }






        /// <summary>
        /// 成品盘点单
        /// </summary>
        public static void print_盘点单(int PanDianPiID,  int LibID, string PanDianType)
        {
            // Both recognised type strings call the four-argument overload with an empty last
            // argument; any other type string, including null, returns without printing.
            if (PanDianType == "出库盘点")
            {
                print_盘点单(PanDianPiID,  LibID,  PanDianType,  "");
            }
            else if (PanDianType == "入库盘点")
            {
                print_盘点单(PanDianPiID,  LibID,  PanDianType,  "");
            }
  
        }


}
}
