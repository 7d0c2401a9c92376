/*
 * Checks the stored registration code. The code is base64(data) + "." + base64(signature), where
 * data is "product|yyyy-MM-dd|yyyy-MM-dd" (product, start date, expiry date) signed with RSA and
 * SHA1. Only the public key is known here; it comes in through CheckIsReg's parameters.
 */
using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace TianFeng.Common
{
    /// <summary>
    /// 注册码校验
    /// </summary>
    public static class RSAHelper
    {
        /// <summary>
        /// 到期日期（yyyy-MM-dd），校验成功后填入
        /// </summary>
        public static string expireDate;
        /// <summary>
        /// 开始日期（yyyy-MM-dd），校验成功后填入
        /// </summary>
        public static string startDate;

        /// <summary>
        /// 注册码文件：当前目录下的 MP.reg
        /// </summary>
        public static string CodeFile
        {
            get { return Path.Combine(Environment.CurrentDirectory, "MP.reg"); }
        }

        /// <summary>
        /// 注册码文件中的注册码用公钥（key1+key2+key3+key4 拼成的 RSA 公钥 XML）验签通过，
        /// 且数据以 product 开头时返回 true，并填入 startDate、expireDate；其他情况一律返回 false。
        /// caption 为程序标题，校验不用它。
        /// </summary>
        public static bool CheckIsReg(object caption, string product, string key1, string key2, string key3, string key4)
        {
            try
            {
                if (!File.Exists(CodeFile))
                    return false;
                string[] code = File.ReadAllText(CodeFile).Trim().Split('.');
                if (code.Length != 2)
                    return false;
                byte[] data = Convert.FromBase64String(code[0]);
                byte[] signature = Convert.FromBase64String(code[1]);

                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                using (SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider())
                {
                    rsa.FromXmlString(key1 + key2 + key3 + key4);
                    if (!rsa.VerifyData(data, sha1, signature))
                        return false;
                }

                string[] fields = Encoding.UTF8.GetString(data).Split('|');
                DateTime date;
                if (fields.Length != 3 || fields[0] != product
                    || !DateTime.TryParseExact(fields[1], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                    || !DateTime.TryParseExact(fields[2], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                    return false;

                startDate = fields[1];
                expireDate = fields[2];
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
