using System;

namespace Parameters
{
    /// <summary>
    /// 盘点批次
    /// </summary>
    public class o_PanDianPi
    {
        public int ID;
        public DateTime create_Time;
        public string 登帐状态_Str = "";
        public string 收发状态_Str = "";
        public string Createor_Str = "";
    }

    public class db_PanDianPi
    {
        public object db_PanDianPi_select(string id)
        {
            return db_Common.SelectOne<o_PanDianPi>("PanDianPi", "ID=" + db_Common.Str(id));
        }
    }

    /// <summary>
    /// 库房的盘点
    /// </summary>
    public class o_PanDian
    {
        public int LibID;
        public DateTime create_Time;
    }

    public class db_PanDian
    {
        /// <summary>
        /// 按库房编号取盘点
        /// </summary>
        public object db_PanDian_select(string LibID)
        {
            return db_Common.SelectOne<o_PanDian>("PanDian", "LibID=" + db_Common.Str(LibID));
        }
    }
}
