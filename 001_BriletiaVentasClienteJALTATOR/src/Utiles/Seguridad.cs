/*
 * Encrypts and decrypts strings with DES in its default CBC mode with PKCS7 padding, exchanging
 * the ciphertext as Base64 text. The key is the UTF-8 bytes of the first eight characters of
 * either a supplied key string or PassFrase, and the IV array is fixed, so the same input and key
 * always give the same output. The one-argument overloads use PassFrase. The decrypting one
 * returns an empty string on any failure, while the encrypting one lets exceptions through.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace Briletia.Ventas.Cliente.JALTATOR.Utiles
{
    public class Seguridad
    {
        private byte[] key;

        private byte[] IV = { 0x12, 0x34, 0x56, 0x78, 0x90, 0xAB, 0xCD, 0xEF };

        private string PassFrase = "PASSPHRASE_PLACEHOLDER";

        public String DecryptFromString64(string stringToDecrypt, string sEncryptionKey)
        {
            byte[] inputByteArray = new byte[stringToDecrypt.Length];
            try
            {
                // Substring(0, 8) throws when the key has fewer than eight characters. DES also
                // needs exactly eight key bytes, so those characters must each encode to one UTF-8
                // byte.
                key = System.Text.Encoding.UTF8.GetBytes(sEncryptionKey.Substring(0, 8));
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                inputByteArray = Convert.FromBase64String(stringToDecrypt);
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(key, IV), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                // FlushFinalBlock processes the last block and removes the padding; only after it
                // does the memory stream hold the whole plaintext.
                cs.FlushFinalBlock();
                System.Text.Encoding encoding = System.Text.Encoding.UTF8;
                return encoding.GetString(ms.ToArray());
            }
            catch (System.InvalidCastException ice)
            {
                throw ice;
            }
        }

        public String DecryptFromString64(string stringToDecrypt)
        {
            try
            {
               // Any failure, such as malformed Base64, a short key or a padding error from a
               // wrong key, yields an empty string.
               return DecryptFromString64(stringToDecrypt, PassFrase);
            }
            catch
            {
                return "";
            }
        }
        
        /// <summary >
        /// Encrypts a string using the default key. Encoding is done using DES encryption.
        /// </summary >
        /// <param name="stringToDecrypt">String that must be encrypted.</param >
        /// <returns>Encrypted string.</returns >
        public String EncryptToBase64String(string stringToDecrypt)
        {
            try
            {
                String sRes = EncryptToBase64String(stringToDecrypt, PassFrase);
                if(sRes.IndexOf(";")>=0)
                {
                    new Exception("Invalid string");
                }
                return sRes;
            }
            catch (Exception Ex)
            { throw Ex; }
        }

        public String EncryptToBase64String(string stringToEncrypt, string SEncryptionKey)
        {
            try
            {
                key = System.Text.Encoding.UTF8.GetBytes(SEncryptionKey.Substring(0, 8));
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                byte[] inputByteArray = Encoding.UTF8.GetBytes(stringToEncrypt);
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(key, IV), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                cs.FlushFinalBlock();
                // The output is the Base64 text of the padded ciphertext, so its length is a
                // multiple of four. An empty input still yields one 8-byte block, which is 12
                // Base64 characters.
                return Convert.ToBase64String(ms.ToArray());
            }
            catch (System.InvalidCastException ice)
            {
                throw ice;
            }
        }
    }
}
