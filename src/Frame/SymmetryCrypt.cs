using System;
using System.Security.Cryptography;
using System.Text;

namespace Frame
{
    /// <summary>
    /// 对称加密(AES): 密钥和初始向量都由密码串的 MD5 得出; 密文是 Base64 串
    /// </summary>
    public class SymmetryCrypt
    {
        private readonly byte[] _key;
        private readonly byte[] _iv;

        public SymmetryCrypt(string 密码)
        {
            using (MD5 md5 = MD5.Create())
            {
                _key = md5.ComputeHash(Encoding.UTF8.GetBytes(密码));
                _iv = md5.ComputeHash(_key);
            }
        }

        /// <summary>
        /// 解密 Base64 密文; 密文或密码不对时抛出异常
        /// </summary>
        public string DecryptString(string 密文)
        {
            byte[] data = Convert.FromBase64String(密文);
            using (Aes aes = Aes.Create())
            using (ICryptoTransform t = aes.CreateDecryptor(_key, _iv))
                return Encoding.UTF8.GetString(t.TransformFinalBlock(data, 0, data.Length));
        }
    }
}
