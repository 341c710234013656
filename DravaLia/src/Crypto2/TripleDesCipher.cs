/*
 * Encrypts and decrypts with TripleDES under a key and IV fixed at construction. It uses the
 * provider's default CBC mode and PKCS7 padding. Byte arrays go straight through Transform. Text
 * goes UTF-8 to encrypt to Base64, and Base64 to decrypt to UTF-8 on the way back.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace Crypto2
{
    internal class TripleDesCipher
    {
        private TripleDESCryptoServiceProvider tripleDes;
        private UTF8Encoding encoding;
        private byte[] key;
        private byte[] iv;


        public TripleDesCipher(byte[] key, byte[] iv)
        {
            tripleDes = new TripleDESCryptoServiceProvider();
            encoding = new UTF8Encoding();
            // Only the array references are stored, so a caller that later changes these arrays
            // changes every later transform.
            this.key = key;
            this.iv = iv;
        }

        public byte[] Encrypt(byte[] data)
        {
            // A fresh transform is created on each call, so calls never share chaining state.
            return Transform(data, tripleDes.CreateEncryptor(key, iv));
        }

        public byte[] Decrypt(byte[] data)
        {
            return Transform(data, tripleDes.CreateDecryptor(key, iv));
        }

        public string EncryptText(string text)
        {
            // Null and empty input both give "", and DecryptText maps them back to "". So null
            // does not round-trip.
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }
            byte[] bytes = encoding.GetBytes(text);
            byte[] inArray = Encrypt(bytes);
            return Convert.ToBase64String(inArray);
        }

        public string DecryptText(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }
            // Text that is not Base64 throws FormatException here. Bytes that do not decrypt to
            // valid padding throw when the final block is flushed.
            byte[] data = Convert.FromBase64String(text);
            byte[] bytes = Decrypt(data);
            return encoding.GetString(bytes);
        }

        private byte[] Transform(byte[] data, ICryptoTransform transform)
        {
            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
            cryptoStream.Write(data, 0, data.Length);
            // Pads and writes the last block. For example, 5 input bytes give 8 output bytes, and
            // 8 input bytes give 16. Without this call the tail would be lost.
            cryptoStream.FlushFinalBlock();
            // Rewinds the buffer so Read copies the output from its start.
            memoryStream.Position = 0L;
            byte[] result = new byte[memoryStream.Length];
            memoryStream.Read(result, 0, (int)memoryStream.Length);
            cryptoStream.Close();
            return result;
        }
    }
}
