using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.IO.Compression;
using System.Windows.Forms;


namespace DravaLia.Common {
	public class Crypto {
		private static string defaultKey = null;

		public static string Decrypt(string toDecrypt, string key, bool useHashing) {
			return "";
		}

		public static string Decrypt(string toDecrypt, bool useHashing) {
			return "";
		}

		public static string Encrypt(string toEncrypt, bool useHashing) {
			return "";
		}

		public static string Encrypt(string toEncrypt, string key, bool useHashing) {
			return "";
		}
	}
}
