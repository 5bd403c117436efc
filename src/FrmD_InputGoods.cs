using System.Windows.Forms;
using System.Collections.Generic;
using Frame;
using Frame.MyControls;
using Frame.Class;
using Parameters;
using DevComponents.DotNetBar;

namespace Common
{
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Created empty when the form is constructed, so it can be read or added to before any row
        /// has been deleted. It holds int values, separately from _list_多单位ID_已修改.
        /// </summary>
        List<int> list_删除行 = new List<int>();
        /// <summary>
        /// 操作类型=>新增编辑商品资料
        /// </summary>
        public string _strOperatorType;
        /// <summary>
        /// 当前编辑对象
        /// </summary>
        public o_Goods _oGoods;
        /// <summary>
        /// 是否保存图片=>实时记录图片发生变化
        /// </summary>
        bool _Is_保存图片 = false;
        /// <summary>
        /// 是否新增图片
        /// </summary>
        string _Is_新增or修改图片 = "新增";
        /// <summary>
        /// 商品图片类型
        /// </summary>
        string _sPicType = _全局参数.Str_商品图片类型;
        /// <summary>
        /// 是否启用序列号管理
        /// </summary>
        bool _是否启用序列号管理;
        /// <summary>
        /// 商品是否被操作过
        /// </summary>
        bool _该商品使用过;
        /// <summary>
        /// 是否计算库存=>传入参数
        /// </summary>
        bool _is_不计算库存_传入参数;
        /// <summary>
        /// 商品分类编号
        /// </summary>
        string _str_分类编号;
        /// <summary>
        /// 基本单位
        /// </summary>
        string _str_基本单位值;
        /// <summary>
        /// 以ID为精度记录被修改的多单位项
        /// </summary>
        List<int> _list_多单位ID_已修改 = new List<int>();
    }
}
