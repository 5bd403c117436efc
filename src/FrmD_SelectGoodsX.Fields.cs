using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        #region 参数(调用者设置/读取)
        /// <summary>
        /// 单据规则(必须)
        /// </summary>
        public Rule.单据规则 _rule;
        /// <summary>
        /// 初始查询编码
        /// </summary>
        public string _IniCode = "";
        /// <summary>
        /// 单据类型(批量添加用), 如 销售出库
        /// </summary>
        public string _strType = "";
        public bool _is_选择成品_生产计划;
        public bool _IS清空商品ID为空 = true;
        public bool _is_领料出库_退货模式;
        /// <summary>
        /// 0: 输入编码即查询; 其他: 按回车才查询
        /// </summary>
        public int _queryStyle;
        /// <summary>
        /// 刷新后要选中的商品ID
        /// </summary>
        public int _商品ID;

        public o_Goods _oGoods;
        public o_NowLib _oNowLib;
        public o_GoodsUnit _oGoodsUnit;
        #endregion

        #region 私有变量
        private o_Lib _oLib;
        private bool _Is_可以刷新_商品资料列表;
        private DataGridView _dgv_Main;
        private decimal _deci_税率_整数值;
        private KeyEnterNumber _KeyEnter_Num = KeyEnterNumber.Refresh;
        private string _sNowControl = DgvNowControl.dgv_Goods;
        private DataGridView _Dgv_当前选中;
        private FrmD_商品图片 _FrmD_商品图片;
        #endregion

        public FrmD_SelectGoodsX()
        {
            InitializeComponent();
            dgv_Goods.AutoGenerateColumns = false;
            dgv_NowLib.AutoGenerateColumns = false;
        }

        private void FrmD_SelectGoodsX_Load(object sender, EventArgs e)
        {
            Tree_Goods.Refresh_Tree();
            Load_窗口控件状态设置();
        }

        #region 文字
        private static readonly Dictionary<int, string> dict_文字 = new Dictionary<int, string>
        {
            { 18938, "" }, { 18586, "" }, { 19900, " and a.帐套ID=" }, { 34118, ") and a.帐套ID=" },
            { 25692, "条码" }, { 34344, "条码" }, { 34060, "按包装单位显示" }, { 34072, "显示" },
            { 12018, "colNO1" }, { 614, "amount" }, { 34210, "colNowLib" }, { 34434, "colNL_NowLib" }, { 24154, "colNL_进价" },
            { 528, "提示" }, { 34222, "请选择商品！" }, { 34318, "商品ID为空！" }, { 34242, " 没有基本单位！" },
            { 34264, "调库" }, { 34276, "销售价为0，您没有修改单据价格的权限！" }, { 34414, "该商品没有库存，不允许负库存！" },
            { 16518, "商品ID=" }, { 34358, " and 条码='" }, { 33032, "'" }, { 34392, " and 是否基本单位=1 and 条码='" }, { 554, "'" },
        };

        /// <summary>
        /// 按编号取窗口用的文字(列名、条件片段、提示)
        /// </summary>
        private string GetString(int n)
        {
            return dict_文字[n];
        }
        #endregion

        #region 按键、权限、焦点
        private bool Has_权限(Enum_权限 权限)
        {
            return Page.IsHave_权限(权限);
        }

        /// <summary>
        /// 回车: 刚输入编码时查询并转到商品列表, 否则选定商品
        /// </summary>
        private void Click_KeyEnter(KeyEnterNumber keyEnter)
        {
            if (keyEnter == KeyEnterNumber.Refresh)
            {
                Refresh_商品资料列表();
                _KeyEnter_Num = KeyEnterNumber.SelectGoods;
                return;
            }
            btn_Ok.PerformClick();
        }

        /// <summary>
        /// 浮动窗口归本窗口所有, 显示后焦点回到本窗口
        /// </summary>
        private void next_返回上级焦点控件(Form frm)
        {
            frm.Owner = this;
        }
        #endregion
    }
}
