/*
 * Decides whether the local installation passes a licensing check, and supplies a current time
 * that cannot be earlier than a stored system time. dai_ma_right passes at once for one
 * registration type. Otherwise it decrypts uuu and rrr, splits them on hyphens, and compares their
 * third parts through a seeded random number. On a mismatch or any exception it falls back to
 * gou_cuo_wu. That check passes only when a dongle is found, opens, accepts its PIN, and returns a
 * library hash equal to the software-computed one. getNow_RRQQ returns the later of the clock and
 * a time taken from the system folder or the registry.
 */
using System;
using Frame;
using System.Runtime.CompilerServices;
using System.IO;

namespace Common
{//测试用的变量放在这里
    public static class testSomething
    {
        //正常是从文件中获取，有横号，相连中间加横杠为防侦测
        public static string uuu = "";
        public static string rrr = "";
        public static bool _testHenHao = true;
        //是否已经测试过了
        public static bool _tested = false;

        /// <summary>
        /// 测试本地电脑上的系统是否已经正确
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool dai_ma_right()
        {
            if ("peldarel".Equals(global_Set.reg_type))//也是新版
            {
                return true;
            }

            try
            {
                SymmetryCrypt crypt = new SymmetryCrypt("CRYPT_KEY_PLACEHOLDER");
                string uuuText = crypt.DecryptString(uuu);
                string rrrText = crypt.DecryptString(rrr);
                string[] uuus = uuuText.Split(new char[] { '-' });
                string[] rrrs = rrrText.Split(new char[] { '-' });

                // Non-numeric parts, or fewer than three parts, throw here, and the catch falls
                // back to the dongle check. A fixed seed always gives the same sequence, so the
                // expected value in 10000 to 99998 depends only on the uuu part and xor_add.
                int seed = Convert.ToInt32(uuus[2]) ^ 667981;
                seed += safeSetting.xor_add;
                Random random = new Random(seed);
                if (rrrs[2] == random.Next(10000, 99999).ToString())
                {
                    return true;
                }

                #region 测试动态库是否已经被改变
                return !gou_cuo_wu();
                #endregion
            }
            catch
            {
                return !gou_cuo_wu();
            }
        }

        /// <summary>
        /// 判断是否有错误
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool gou_cuo_wu()
        {
            try
            {
                if (DogFunction.FindDog() < 1)
                {
                    return true;
                }
                if (!DogFunction.OpenDog())
                {
                    return true;
                }
                if (!DogFunction.Check_UserPin())
                {
                    DogFunction.CloseDog();
                    return true;
                }

                // The dongle's hash of the library must equal Soft_MD5's result, which uses the
                // library and an ini file. Any difference counts as an error. Both paths are
                // relative to the current directory.
                string daima = (string)DogFunction.Hard_MD5(1, @"system\xydog.dll");
                string md5 = (string)DogFunction.Soft_MD5(@"system\xydog.dll", @"config\xydogmd5.ini");
                DogFunction.CloseDog();

                if (daima != md5)
                {
                    return true;
                }

                return false;
            }
            catch
            {
                return true;
            }
        }
        /// <summary>
        /// 获取现在的真实时间
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DateTime getNow_RRQQ()
        {
            DateTime aa = getXXTT_RRQQ();
            if (aa > DateTime.Now)
            {
                return aa;
            }
            return DateTime.Now;
        }


        /// <summary>
        /// 获取现在的真实时间
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static DateTime getXXTT_RRQQ()
        {
            string a_windows = Environment.GetFolderPath(Environment.SpecialFolder.System);

            // A path shorter than three characters is treated as unusable. The code then falls
            // back first to SystemDirectory and then to a fixed path.
            if (a_windows.Length < 3)
            {
                a_windows = Environment.SystemDirectory;
                if (a_windows.Length < 3)
                {
                    a_windows = "C:/Windows/System32";
                }
            }

            //检查system32目录是否正确 
            if (Directory.Exists(a_windows))
            {
                DirectoryInfo dir = new DirectoryInfo(a_windows);
                // When the folder exists, its creation time is returned and the registry branch
                // below is never used.
                return dir.CreationTime;
            }

            int sec = Frame.CommonX.LoadRegInt(@"SYSTEM\currentcontrolset\control\session manager\bb");
            // A failed parse leaves xxrr at DateTime.MinValue. Adding sec seconds then normally
            // gives a year before 2000, which is replaced by the current time.
            DateTime xxrr; DateTime.TryParse(Convert.ToString(Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SYSTEM\currentcontrolset\control\session manager", "gg", "")), out xxrr);
            DateTime rt = xxrr.AddSeconds(sec);
            if (rt.Year < 2000)//时间太早，毫无可能
            {
                rt = DateTime.Now;
            }
            return rt;
        }
    }//end
}
