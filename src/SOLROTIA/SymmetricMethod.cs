/*
 * Encrypts and decrypts strings with RijndaelManaged, turning UTF-8 plaintext into Base64
 * ciphertext. The key and IV are derived from fixed strings on every call, so the same input
 * always gives the same output, and Program.LoadSettings can decrypt what was written to
 * config.ini.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SOLROTIA
{
    /// <summary>
    /// 对称加密解密（Rijndael），密文以 Base64 文本保存
    /// </summary>
    public class SymmetricMethod
    {
        private SymmetricAlgorithm mobjCryptoService = new RijndaelManaged();
        private const string Key = "SOLROTIA.DPS.config";
        private const string IV = "SOLROTIA.DPS.iv";

        /// <summary>
        /// SHA-256 gives 32 bytes, and the first length bytes are kept: 32 for the key and 16 for
        /// the IV, which matches the 128-bit block. A length above 32 would make Array.Copy throw.
        /// </summary>
        private byte[] GetBytes(string text, int length)
        {
            byte[] hash = new SHA256Managed().ComputeHash(Encoding.UTF8.GetBytes(text));
            byte[] bytes = new byte[length];
            Array.Copy(hash, bytes, length);
            return bytes;
        }

        public string Encrypto(string Source)
        {
            byte[] bytIn = Encoding.UTF8.GetBytes(Source);
            MemoryStream ms = new MemoryStream();
            // A 32-byte key selects the 256-bit key size.
            mobjCryptoService.Key = GetBytes(Key, 32);
            mobjCryptoService.IV = GetBytes(IV, 16);
            using (CryptoStream cs = new CryptoStream(ms, mobjCryptoService.CreateEncryptor(), CryptoStreamMode.Write))
            {
                cs.Write(bytIn, 0, bytIn.Length);
                // FlushFinalBlock writes the last padded block, so the ciphertext is read from ms
                // only after it.
                cs.FlushFinalBlock();
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public string Decrypto(string Source)
        {
            // Text that is not Base64 throws FormatException, and no code here catches it.
            byte[] bytIn = Convert.FromBase64String(Source);
            mobjCryptoService.Key = GetBytes(Key, 32);
            mobjCryptoService.IV = GetBytes(IV, 16);
            using (CryptoStream cs = new CryptoStream(new MemoryStream(bytIn), mobjCryptoService.CreateDecryptor(), CryptoStreamMode.Read))
            using (StreamReader sr = new StreamReader(cs, Encoding.UTF8))
            {
                return sr.ReadToEnd();
            }
        }
    }
}
