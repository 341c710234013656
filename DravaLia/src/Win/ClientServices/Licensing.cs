using System.IO;
using DravaLia.Audio.Tools;

namespace DravaLia.Win.ClientServices
{
    public static class Licensing
    {
        /// <summary>
        /// This product's ID with the licensing web service.
        /// </summary>
        public const int ProductID = 1;

        /// <summary>
        /// Stores the product's licence in a file of its own in the program's user data folder.
        /// </summary>
        public static void SetMyProductLicense(int productId, string serialNumber, string email)
        {
            Directory.CreateDirectory(Global.AppDataFolder);
            File.WriteAllLines(Path.Combine(Global.AppDataFolder, "License" + productId + ".txt"), new string[] { serialNumber, email });
        }
    }
}
