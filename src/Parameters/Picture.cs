using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Parameters
{
    /// <summary>
    /// 图片表的一行: 分类(如 商品图片)下属于某条记录的一张图片
    /// </summary>
    public class o_Picture
    {
        public int int_编号;
        public string 分类 = "";
        public int 所属ID;
        public byte[] 数据;

        /// <summary>
        /// 数据转成的图片
        /// </summary>
        public Image img_图片
        {
            get { return 数据 == null ? null : new Bitmap(Image.FromStream(new MemoryStream(数据))); }
        }
    }

    public class os_Picture
    {
        public o_Picture[] objs = new o_Picture[0];
    }

    public static class biz_Picture
    {
        /// <summary>
        /// 一条记录在某分类下的图片, 没有时为 null
        /// </summary>
        public static object GetPicture_ByID_SortCode(string str_分类, string id)
        {
            o_Picture[] objs = db_Common.Select<o_Picture>("图片", "分类=" + db_Common.Str(str_分类) + " and 所属ID=" + db_Common.Str(id));
            return objs.Length == 0 ? null : new os_Picture { objs = objs };
        }

        /// <summary>
        /// 保存商品的图片(替换原有的一张)
        /// </summary>
        public static bool add_商品图片(int int_商品ID, Bitmap bitmap, ref string strMsg)
        {
            MemoryStream ms = new MemoryStream();
            bitmap.Save(ms, ImageFormat.Png);
            db_Common.Delete("图片", "分类='商品图片' and 所属ID=" + int_商品ID);
            return db_Common.Insert("图片", new o_Picture { 分类 = "商品图片", 所属ID = int_商品ID, 数据 = ms.ToArray() }, "int_编号") > 0;
        }

        public static bool del_商品图片(string str_编号)
        {
            return db_Common.Delete("图片", "int_编号=" + db_Common.Str(str_编号));
        }
    }
}
