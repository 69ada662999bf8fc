/*
 * Turns strings into Base64 AES ciphertext and back, using one fixed key and IV for both
 * directions so text from Encrypt can be read by Decrypt in any later run.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace 吊装助理
{
    /// <summary>
    /// 加密解密：assistant 下的 UsersReg.bz、information.bz 的字符串加密与解密
    /// </summary>
    public class EncryandDecryption
    {
        /// <summary>
        /// 16 ASCII bytes each, so AES runs with a 128-bit key; changing either makes stored
        /// ciphertext unreadable.
        /// </summary>
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("DzzlLiftAssist08");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("LiftAssistantIV0");

        public string Encrypt(string text)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform t = aes.CreateEncryptor(Key, IV))
            {
                // null is encrypted as the empty string.
                byte[] data = Encoding.UTF8.GetBytes(text ?? "");
                return System.Convert.ToBase64String(t.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// 解密；不是密文时原样返回
        /// </summary>
        public string Decrypt(string text)
        {
            try
            {
                using (Aes aes = Aes.Create())
                using (ICryptoTransform t = aes.CreateDecryptor(Key, IV))
                {
                    byte[] data = System.Convert.FromBase64String(text);
                    return Encoding.UTF8.GetString(t.TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch (Exception)
            {
                // Bad Base64 or a padding failure lands here, so plain text comes back unchanged,
                // and null comes back as null.
                return text;
            }
        }
    }
}
