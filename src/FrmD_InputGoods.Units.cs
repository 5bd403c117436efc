/*
 * Manages the goods-unit grid of the goods input dialog. It decides whether a unit row may be
 * edited or deleted, writes the grid back to the database, builds a unit entity from one grid row,
 * and fills the unit dropdown column from a stored procedure. is_允许修改删除Dgv行 allows a change
 * without any query when the row is new (ID <= 0), the goods is flagged unused, or the goods is
 * missing or unsaved. Otherwise it looks up the stored unit and checks seven kinds of records for
 * that goods and unit name; any hit puts the stored name back in the cell and refuses the change.
 * saveDgv_多单位 runs in a fixed order: it deletes the rows in list_删除行, gives edited existing units
 * a random temporary name, then updates or inserts every row through getGoodsUnit. It returns an
 * empty string on success or an error-code string at the first failure.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    /// <summary>
    /// 商品资料录入窗口
    /// </summary>
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 判断对应行的多单位，以及单位转换记录，是否允许删除或修改
        /// </summary>
        /// <param name="int_RowIndex">传入，对应行</param>
        /// <returns>返回，允可与否</returns>
        private bool is_允许修改删除Dgv行(int int_RowIndex)
        {
            //声明。当前行多单位ID
            int int_单位ID;

            //声明。当前行对应的多单位实体
            Parameters.o_GoodsUnit _oGoodsUnit;

            //声明。当前行多单位名字
            string str_单位名;

            //声明。入库单条件查询实体
            Parameters.o_Zhang_In _os_Zhang_In;

            //声明。入库单录入统计实体 
            Parameters.o_Zhang_In_Edit _osZhang_In_Edit;

            //声明。出货单条件查询实体
            Parameters.o_Zhang_Out _os_Zhang_Out;

            //声明。出货单录入统计实体
            Parameters.o_Zhang_Out_Edit _osZhang_Out_Edit;

            //声明。订单条件查询实体
            Parameters.o_Zhang_In_Order _os_Zhang_In_Order;

            //声明。订单条件查询实体
            Parameters.o_Zhang_Out_Order _os_Zhang_Out_Order;

            //声明。库存变动条件查询实体
            Parameters.o_Zhang_Change _os_Zhang_Change;

            //声明。对应行多单位ID
            int_单位ID = Convert.ToInt32(dgv_GoodsUnit.Rows[int_RowIndex].Cells[col_单位ID.Name].Value);

            //判断，多单位ID为0，为新增行，不在这些记录里
            if (int_单位ID <= 0) return true;

            //判断，该商品未被使用过
            if (!_该商品使用过) return true;

            //判断，商品实体是否为空
            if (_oGoods == null) return true;

            //判断，商品编号是否为0
            if (_oGoods.ID <= 0) return true;

            //声明。获取该行对应的多单位记录
            _oGoodsUnit = Db.OpenEO<Parameters.o_GoodsUnit>(int_单位ID.ToString());

            //判断，多单位记录是否存在
            if (_oGoodsUnit == null)
            {
                //警告，提示用户，未找到该多单位记录
                Cmn.ErrBox("未找到该多单位的原始记录");

                //返回假
                return false;
            }

            //获取对应行，多单位文字名字
            str_单位名 = _oGoodsUnit.单位;

            //声明。声明。入库单记录
            string[] strShuZu_IN = new string[5];
            // Each of the seven lookups below uses the same five strings: a goods-ID field name,
            // the current goods' ID, an equality operator, a unit name and a row limit. The unit
            // name comes from the stored unit record, not the grid cell, so the check matches what
            // records were saved under even if the user has already typed a new name.
            strShuZu_IN[0] = "GP_GoodsID";
            strShuZu_IN[1] = _oGoods.ID.ToString();
            strShuZu_IN[2] = "=";
            strShuZu_IN[3] = str_单位名;
            // A null result from a lookup counts as "no record". The limit keeps each lookup
            // small, because only whether any record exists matters, not how many there are.
            strShuZu_IN[4] = "LIMIT 10";

            //声明。入库单条件查询实体
            _os_Zhang_In = Db.OpenEO<Parameters.o_Zhang_In>(strShuZu_IN);

            //声明。声明。入库单录入统计记录
            string[] strShuZu_IN_Edit = new string[5];
            // These are the same criteria as the stock-in query. Only the entity type differs, so
            // each kind of record is checked against its own table.
            strShuZu_IN_Edit[0] = "GP_GoodsID";
            strShuZu_IN_Edit[1] = _oGoods.ID.ToString();
            strShuZu_IN_Edit[2] = "=";
            strShuZu_IN_Edit[3] = str_单位名;
            strShuZu_IN_Edit[4] = "LIMIT 10";

            //声明。入库单录入统计实体
            _osZhang_In_Edit = Db.OpenEO<Parameters.o_Zhang_In_Edit>(strShuZu_IN_Edit);

            //声明。声明。出货单记录
            string[] strShuZu_Out = new string[5];
            // These are the outgoing-goods criteria, built identically. A single match here is
            // enough to block the change.
            strShuZu_Out[0] = "GP_GoodsID";
            strShuZu_Out[1] = _oGoods.ID.ToString();
            strShuZu_Out[2] = "=";
            strShuZu_Out[3] = str_单位名;
            strShuZu_Out[4] = "LIMIT 10";

            //声明。出货单条件查询实体
            _os_Zhang_Out = Db.OpenEO<Parameters.o_Zhang_Out>(strShuZu_Out);

            //声明。声明。出货单录入统计记录
            string[] strShuZu_Out_Edit = new string[5];
            strShuZu_Out_Edit[0] = "GP_GoodsID";
            strShuZu_Out_Edit[1] = _oGoods.ID.ToString();
            strShuZu_Out_Edit[2] = "=";
            strShuZu_Out_Edit[3] = str_单位名;
            strShuZu_Out_Edit[4] = "LIMIT 10";

            //声明。出货单录入统计实体 
            _osZhang_Out_Edit = Db.OpenEO<Parameters.o_Zhang_Out_Edit>(strShuZu_Out_Edit);

            //声明。声明。入库单订单记录
            string[] strShuZu_IN_Order = new string[5];
            // These are the order lookups, one for incoming orders and one for outgoing orders,
            // with the same five values.
            strShuZu_IN_Order[0] = "GP_GoodsID";
            strShuZu_IN_Order[1] = _oGoods.ID.ToString();
            strShuZu_IN_Order[2] = "=";
            strShuZu_IN_Order[3] = str_单位名;
            strShuZu_IN_Order[4] = "LIMIT 10";

            //声明。订单条件查询实体
            _os_Zhang_In_Order = Db.OpenEO<Parameters.o_Zhang_In_Order>(strShuZu_IN_Order);

            //声明。声明。出货单订单记录
            string[] strShuZu_Out_Order = new string[5];
            strShuZu_Out_Order[0] = "GP_GoodsID";
            strShuZu_Out_Order[1] = _oGoods.ID.ToString();
            strShuZu_Out_Order[2] = "=";
            strShuZu_Out_Order[3] = str_单位名;
            strShuZu_Out_Order[4] = "LIMIT 10";

            //声明。订单条件查询实体
            _os_Zhang_Out_Order = Db.OpenEO<Parameters.o_Zhang_Out_Order>(strShuZu_Out_Order);

            //声明。声明。库存变动记录
            string[] strShuZu_change = new string[5];
            // This stock-change lookup is the last of the seven. The change is refused unless all
            // seven results are null.
            strShuZu_change[0] = "GP_GoodsID";
            strShuZu_change[1] = _oGoods.ID.ToString();
            strShuZu_change[2] = "=";
            strShuZu_change[3] = str_单位名;
            strShuZu_change[4] = "LIMIT 10";

            //声明。库存变动条件查询实体 
            _os_Zhang_Change = Db.OpenEO<Parameters.o_Zhang_Change>(strShuZu_change);

            //判断，无任何记录，可修改删除
            if (_os_Zhang_In == null
                && _osZhang_In_Edit == null
                && _os_Zhang_Out == null
                && _osZhang_Out_Edit == null
                && _os_Zhang_In_Order == null
                && _os_Zhang_Out_Order == null
                && _os_Zhang_Change == null) return true;

            //恢复对应行的原单位名
            dgv_GoodsUnit.Rows[int_RowIndex].Cells[col_单位.Name].Value = str_单位名;

            //警告，提示用户，该商品，已被使用过
            Cmn.ErrBox("该商品单位【" + str_单位名 + "】，已被使用过，不允许修改或删除");

            //刷新表格
            dgv_GoodsUnit.Refresh();

            //返回假
            return false;
        }

        /// <summary>
        /// 更新多单位信息
        /// </summary>
        /// <param name="int_商品ID">传入，商品ID</param>
        /// <returns>返回，是否有错</returns>
        private string saveDgv_多单位(int int_商品ID)
        {
            //声明。随机数容器
            Random _r;

            //声明。对应行的多单位实体
            Parameters.o_GoodsUnit _oGoodsUnit;

            //判断，是否有被删除的行
            if (list_删除行.Count > 0)
            {
                //循环。遍历被删除行的ID列表，逐一删除
                foreach (var item in list_删除行)
                {
                    //判断，删除是否成功
                    if (Db.DelGoodsUnit(item.ToString())) continue;

                    //返回报错
                    return string.Format("FrmD_InputGoods.cs~process~saveDgv_多单位~Err~0~{0}", item.ToString());
                }
            }

            //创建随机数容器
            _r = new Random();

            //循环。先将已修改的多单位，名字改为随机值，避免与其他单位重名
            for (int i = 0; i < dgv_GoodsUnit.Rows.Count; ++i)
            {
                //声明。获取该行对应的多单位实体
                _oGoodsUnit = getGoodsUnit(i, int_商品ID);

                //判断，是否为新增行
                if (_oGoodsUnit.ID <= 0) continue;

                //判断，对应的多单位，是否已经修改过
                if (!_list_多单位ID_已修改.Contains(_oGoodsUnit.ID)) continue;

                //设置临时名字
                _oGoodsUnit.单位 = _r.Next(100000000, 999999999).ToString();

                //判断，更新是否成功
                if (!Db.Update(_oGoodsUnit, "单位")) return "FrmD_InputGoods.cs~process~saveDgv_多单位~Err~1";
            }

            //循环。遍历dgv对应行，更新或新增多单位
            for (int i = 0; i < dgv_GoodsUnit.Rows.Count; ++i)
            {
                //声明。获取该行对应的多单位实体
                _oGoodsUnit = getGoodsUnit(i, int_商品ID);

                //判断，已存在的多单位进行更新，否则新增
                if (_oGoodsUnit.ID > 0)
                {
                    //判断，更新是否成功
                    if (!Db.Update(_oGoodsUnit)) return "FrmD_InputGoods.cs~process~saveDgv_多单位~Err~1";
                }
                else if (!Db.Insert(_oGoodsUnit)) return "FrmD_InputGoods.cs~process~saveDgv_多单位~Err~2";
            }

            //判断，本商品多单位记录是否正确
            if (Db.Count(new Parameters.db_GoodsUnit(), int_商品ID.ToString()) == 1) return "";

            //返回报错
            return "FrmD_InputGoods.cs~process~saveDgv_多单位~Err~3";
        }

        /// <summary>
        /// 根据Dgv索引，获取商品实体
        /// </summary>
        /// <param name="index">传入，索引</param>
        /// <param name="int_商品ID">传入，商品ID</param>
        /// <returns>返回，商品实体</returns>
        private Parameters.o_GoodsUnit getGoodsUnit(int index, int int_商品ID)
        {
            //创建商品实体容器
            Parameters.o_GoodsUnit _o = new Parameters.o_GoodsUnit();

            //声明。该列的倍率字符串
            string str_Dec;

            //将对应行的值设置进去
            _o.单位 = Convert.ToString(dgv_GoodsUnit.Rows[index].Cells[col_单位.Name].Value);

            //获取倍率
            str_Dec = Convert.ToString(dgv_GoodsUnit.Rows[index].Cells[col_小单位换算率.Name].Value);

            //判断，是否为基本单位
            if (_str_基本单位值 == str_Dec)
            {
                // A row whose ratio cell holds _str_基本单位值 is the base unit. Its stored ratio is
                // always 1 whatever the cell shows, and this branch never passes that cell text to
                // Convert.ToDecimal.
                _o.小单位换算率 = 1m;
                // This flag is 1 only for the row matched above. Every other row gets 0.
                _o.是否基本单位 = 1;
            }
            else
            {
                // The ratio is parsed with the current culture. A blank or null cell reaches this
                // line as an empty string, because Convert.ToString turns null into "", and an
                // empty string throws FormatException here. Text that is not a number also throws.
                _o.小单位换算率 = Convert.ToDecimal(str_Dec);
                _o.是否基本单位 = 0;
            }

            // A null or empty ID cell converts to 0. This marks a row not yet in the database:
            // saveDgv_多单位 inserts it instead of updating it, and is_允许修改删除Dgv行 allows its change
            // without any lookup.
            _o.ID = Convert.ToInt32(dgv_GoodsUnit.Rows[index].Cells[col_单位ID.Name].Value);
            // The price cells are converted from the cell object itself. A null cell therefore
            // yields 0, while a cell holding non-numeric text throws.
            _o.进价 = Convert.ToDecimal(dgv_GoodsUnit.Rows[index].Cells[col_进价.Name].Value);
            _o.售价 = Convert.ToDecimal(dgv_GoodsUnit.Rows[index].Cells[col_售价.Name].Value);
            // The goods ID comes from the caller, not from the grid. Every unit built here is
            // therefore tied to the goods being saved.
            _o.商品ID = int_商品ID;
            // The barcode is kept as text. A null cell becomes an empty string, not null.
            _o.条码 = Convert.ToString(dgv_GoodsUnit.Rows[index].Cells[col_条码.Name].Value);
            _o.批发价 = Convert.ToDecimal(dgv_GoodsUnit.Rows[index].Cells[col_批发价.Name].Value);
            _o.进价含运费 = Convert.ToDecimal(dgv_GoodsUnit.Rows[index].Cells[col_进价含运费.Name].Value);
            _o.合作价 = Convert.ToDecimal(dgv_GoodsUnit.Rows[index].Cells[col_合作价.Name].Value);
            _o.最低零售价 = Convert.ToDecimal(dgv_GoodsUnit.Rows[index].Cells[col_最低零售价.Name].Value);
            _o.敏感价格 = Convert.ToDecimal(dgv_GoodsUnit.Rows[index].Cells[col_敏感价格.Name].Value);
            // This flag is read as an integer. If the cell holds a bool, true becomes 1 and false
            // becomes 0; a null cell becomes 0.
            _o.是否称重 = Convert.ToInt32(dgv_GoodsUnit.Rows[index].Cells[col_是否称重.Name].Value);
            _o.指导价 = Convert.ToDecimal(dgv_GoodsUnit.Rows[index].Cells[col_指导价.Name].Value);
            // Every price field is set here, so Db.Update(_oGoodsUnit) in saveDgv_多单位 writes the
            // whole row from the grid. That differs from the first pass, which names only the 单位
            // field.
            _o.VIP价 = Convert.ToDecimal(dgv_GoodsUnit.Rows[index].Cells[col_VIP价.Name].Value);

            //返回数值
            return _o;
        }

        /// <summary>
        /// 初始化商品单位选择列
        /// </summary>
        private void Init_DanWei_Data()
        {
            //声明。存储过程实体列
            Parameters.os_doc_small_items os;

            //声明。单个存储过程实体
            Parameters.o_doc_small_items _oc;

            //声明。存储过程数组
            Parameters.o_doc_small_items[] _array;

            //存储过程寻找单位
            os = Db.ReadOSP("cp_smallitems");

            //若结果为空，或，无数据行，则函数全过程结束
            if (os == null || os.objs == null || os.objs.Length <= 0) return;

            //将数值挪下来
            _array = os.objs;

            //循环。循环此数组，并分别向商品新增单位下拉菜单中添加数值
            for (int i = 0; i < _array.Length; ++i)
            {
                //获取单体实体
                _oc = _array[i];

                //将实体值导入到单位选择列中
                ((DataGridViewComboBoxColumn)dgv_GoodsUnit.Columns[col_单位.Name]).Items.Add(_oc.Name);
            }
        }
    }
}
