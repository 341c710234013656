using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;


namespace DravaLia.Common {
	public class Crypto {
		private static string defaultKey = null;

		/// <summary>
		/// The key of the overloads without one: the product's name, taken the first time it is
		/// needed.
		/// </summary>
		private static string DefaultKey {
			get {
				if (defaultKey == null) defaultKey = Application.ProductName;
				return defaultKey;
			}
		}

		public static string Decrypt(string toDecrypt, string key, bool useHashing) {
			byte[] data = Transform(Convert.FromBase64String(toDecrypt), key, useHashing, false);
			return Encoding.UTF8.GetString(data);
		}

		public static string Decrypt(string toDecrypt, bool useHashing) {
			return Decrypt(toDecrypt, DefaultKey, useHashing);
		}

		public static string Encrypt(string toEncrypt, bool useHashing) {
			return Encrypt(toEncrypt, DefaultKey, useHashing);
		}

		public static string Encrypt(string toEncrypt, string key, bool useHashing) {
			byte[] data = Transform(Encoding.UTF8.GetBytes(toEncrypt), key, useHashing, true);
			return Convert.ToBase64String(data);
		}

		/// <summary>
		/// Triple DES (ECB, PKCS7) under the key's MD5 hash when useHashing, else under its UTF-8
		/// bytes, which must then be 16 or 24 bytes long.
		/// </summary>
		private static byte[] Transform(byte[] data, string key, bool useHashing, bool encrypt) {
			byte[] keyBytes = Encoding.UTF8.GetBytes(key);
			if (useHashing) {
				using (MD5 md5 = MD5.Create()) keyBytes = md5.ComputeHash(keyBytes);
			}
			using (TripleDESCryptoServiceProvider tripleDes = new TripleDESCryptoServiceProvider()) {
				tripleDes.Key = keyBytes;
				tripleDes.Mode = CipherMode.ECB;
				tripleDes.Padding = PaddingMode.PKCS7;
				ICryptoTransform transform = encrypt ? tripleDes.CreateEncryptor() : tripleDes.CreateDecryptor();
				return transform.TransformFinalBlock(data, 0, data.Length);
			}
		}
	}
}
