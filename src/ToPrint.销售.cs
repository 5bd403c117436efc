using System;
using System.Data;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 销售单打印(print_销售打印)用到的各部分数据
    /// </summary>
    public static partial class ToPrint
    {
        #region 设置
        /// <summary>
        /// 动销查询设置(物价设置)
        /// </summary>
        private static string get_动销查询设置()
        {
            return LocalStore.GetInstance().Get物价设置Info(1).Rec_string("动销查询设置");
        }

        /// <summary>
        /// 往来单位的销售单报表格式; 没有单独设时为 ""
        /// </summary>
        private static string print_销售打印_取报表格式(int CustomerID, int BillID)
        {
            o_Customer customer = LocalStore.GetInstance().GetCustomerInfo(CustomerID.ToString());
            return customer == null ? "" : customer.Rec_string("SellReportFormat");
        }

        /// <summary>
        /// 这张票的往来单位在这种票据上改过进销暗扣率(转入改价)
        /// </summary>
        private static bool change_进销暗扣率(int PiaoJu, string dwbm)
        {
            return Convert.ToInt32(db_Common.Query("select count(*) from 进销暗扣率 where PiaoJu = " + PiaoJu + " and dwbm = " + db_Common.Str(dwbm)).Tables[0].Rows[0][0]) > 0;
        }
        #endregion

        #region 半成品数据(XML)
        private static string xml_项(string name, object value)
        {
            return "<半成品数据><" + name + ">" + Frame.Class.BaseUtil.ConvertXMLYinYong(Convert.ToString(value)) + "</" + name + "></半成品数据>";
        }

        /// <summary>
        /// 取票: 单据号码、日期和费用合计
        /// </summary>
        private static void print_销售打印_取票(int PiaoOutID, int i_页, string sReportTitle1, string sReportTitle2, string sReportFootnote1, string sReportFootnote2, ref string dataXML, out decimal feeTotal, bool is_合并, bool Is_票已审核)
        {
            o_Piao_Out piao = Is_票已审核 ? LocalStore.GetInstance().GetPiao_OutInfo(PiaoOutID.ToString()) : LocalStore.GetInstance().GetPiao_Out_EditInfo(PiaoOutID.ToString());
            feeTotal = piao == null ? 0M : piao.Rec_float("BaoliCost") + piao.Rec_float("ServiceCost");
            if (piao == null) return;
            dataXML += xml_项("单据号码", piao.Rec_string("BillID")) + xml_项("单据日期", Convert.ToDateTime(piao.Rec_object("BillDate")).ToString("yyyy.MM.dd"));
        }

        /// <summary>
        /// 往来单位(客户)的名称和编码
        /// </summary>
        private static void print_销售打印_取半成品数据(o_Piao_Out piaoOut, DS_CZH.LX lx, ref string dataXML)
        {
            o_Customer customer = LocalStore.GetInstance().GetCustomerInfo(piaoOut.Rec_int("CustomerID").ToString());
            if (customer == null) return;
            dataXML += xml_项("客户名称", customer.Rec_object("ChrName")) + xml_项("客户编码", customer.Rec_object("ChrCode"));
        }

        /// <summary>
        /// 零进额和零利润
        /// </summary>
        private static void print_销售打印_取半成品数据(o_Piao_Out piaoOut, decimal LingJny, decimal LingLiR, ref string dataXML)
        {
            dataXML += xml_项("零进金额", LingJny.ToString("n2")) + xml_项("零利润", LingLiR.ToString("n2"));
        }

        /// <summary>
        /// 付款: 应收款和结款状态
        /// </summary>
        private static void print_销售打印_取半成品付款数据(o_Piao_Out piaoOut, ref string dataXML)
        {
            dataXML += xml_项("应收款", piaoOut.Rec_float("NetReceived").ToString("n2")) + xml_项("结款状态", piaoOut.Rec_object("JieKuanStatus"));
        }
        #endregion

        #region 参数
        /// <summary>
        /// 打印控制: 打印人和打印时间
        /// </summary>
        private static void print_销售打印_dykzb(Frm_PrintBase printForm)
        {
            printForm.MySetparameterValue("打印人", global_Set.sNowOperatorName);
            printForm.MySetparameterValue("打印时间", DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
        }

        /// <summary>
        /// 打印店址和经办人(销售员)
        /// </summary>
        private static void print_销售打印_dydz(Frm_PrintBase printForm, string salesmanName)
        {
            DataTable dt = db_Common.Query("select 参数值 from 系统参数 where 参数名 = '公司地址'").Tables[0];
            printForm.MySetparameterValue("店址", dt.Rows.Count > 0 ? dt.Rows[0][0] : "");
            printForm.MySetparameterValue("经办人", salesmanName);
        }

        /// <summary>
        /// 会员(往来单位)的积分
        /// </summary>
        private static void print_销售打印_会员积分(Frm_PrintBase printForm, int CustomerID)
        {
            o_Customer customer = LocalStore.GetInstance().GetCustomerInfo(CustomerID.ToString());
            printForm.MySetparameterValue("会员积分", customer == null ? "" : customer.Rec_string("JiFen"));
        }

        /// <summary>
        /// 系统参数(公司名称等)都作为参数
        /// </summary>
        private static void print_销售打印_SetPrint系统参数(Frm_PrintBase printForm)
        {
            foreach (DataRow row in db_Common.Query("select 参数名, 参数值 from 系统参数").Tables[0].Rows)
                printForm.MySetparameterValue(row[0].ToString(), row[1]);
        }
        #endregion
    }
}
