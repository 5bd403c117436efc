using System;
using System.Data;
using System.Windows.Forms;
using BLLFactory;
using Parameters;

namespace Common
{
    /// <summary>
    /// 公用函数: 取数、按编号取对象、数值转换、提示
    /// </summary>
    public static class g_pub
    {
        /// <summary>
        /// 零售额取整方式(为 True 时同一商品的各行都计入零售额)
        /// </summary>
        public static bool SLL_QUZHENG;
        /// <summary>
        /// 云企业版
        /// </summary>
        public static bool yunEnterprise;

        /// <summary>
        /// 查询到 DataSet; 出错时返回 null
        /// </summary>
        public static DataSet GetOraDataSet(string sql)
        {
            try
            {
                return db_Common.Query(sql);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static decimal CDbl(object obj)
        {
            return Frame.DataType.decimal_from_obj(obj);
        }

        /// <summary>
        /// 按驱动名和编号取对象; 没有时返回 null
        /// </summary>
        public static object ObjectByID(string str_驱动, string id)
        {
            if (str_驱动 == "drv_SalaryGroup")
                return db_SalaryGroup.get_os_Items(id);
            return null;
        }

        /// <summary>
        /// 按主键取 o_表名 的一行
        /// </summary>
        public static T ObjectByID<T>(string id) where T : class
        {
            return (T)BLLCom.GetModel("", typeof(T).Name.Substring(2), id);
        }

        public static void Msg(string str)
        {
            MessageBox.Show(str, "提示");
        }
    }
}
