using System;
using Microsoft.Win32;

namespace Frame
{
    /// <summary>
    /// 本机设置: 读写当前用户注册表 Software\进销存 下的值
    /// </summary>
    public static class CommonX
    {
        public const string strKeyFrmRoot = "窗体";
        private const string str_软件键 = @"Software\进销存";

        private static string get_键(string root, string name)
        {
            string s = str_软件键 + "\\" + root;
            return name == "" ? s : s + "\\" + name;
        }

        public static bool SaveReg(string root, string name, string key, object value)
        {
            try
            {
                using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(get_键(root, name)))
                    rk.SetValue(key, value.ToString());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static string LoadReg(string root, string name, string key, string defaultValue)
        {
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(get_键(root, name)))
            {
                object v = rk == null ? null : rk.GetValue(key);
                return v == null ? defaultValue : v.ToString();
            }
        }

        public static int LoadReg(string root, string name, string key, int defaultValue)
        {
            int i;
            return int.TryParse(LoadReg(root, name, key, ""), out i) ? i : defaultValue;
        }

        /// <summary>
        /// 读本机注册表(HKEY_LOCAL_MACHINE)的整数值, 路径的最后一节是值名; 没有时返回 0
        /// </summary>
        public static int LoadRegInt(string path)
        {
            int i = path.LastIndexOf('\\');
            using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(path.Substring(0, i)))
                return rk == null ? 0 : DataType.int_from_obj(rk.GetValue(path.Substring(i + 1)));
        }
    }
}
