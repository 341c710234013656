// Stand-in for the outside licensing toolkit that the offline activation dialog calls: it reads
// activation response packages and computes this machine's ID for real, but holds no key scheme,
// so DecodeKey refuses every serial number.
using System;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace DravaLia.Win.ClientServices
{
    public enum ActivationResponseTypes
    {
        rtActivationConfirmationOnClient = 1
    }

    /// <summary>
    /// An activation package is XML whose first record holds Status (an ActivationResponseTypes
    /// name), EmailAddress and SerialNumber.
    /// </summary>
    public static class IOManager
    {
        /// <summary>
        /// Text that is no package reads as an empty table.
        /// </summary>
        public static DataTable ReadPackageData(string text)
        {
            DataSet package = new DataSet();
            try
            {
                package.ReadXml(new StringReader(text));
            }
            catch (Exception)
            {
                return new DataTable();
            }
            return package.Tables.Count > 0 ? package.Tables[0] : new DataTable();
        }

        /// <summary>
        /// A missing or unknown status reads as 0, which is none of the response types.
        /// </summary>
        public static ActivationResponseTypes GetStatusFromPackage(DataTable package)
        {
            ActivationResponseTypes status;
            Enum.TryParse(Read(package, "Status"), out status);
            return status;
        }

        public static string GetEmailAddress(DataTable package)
        {
            return Read(package, "EmailAddress");
        }

        public static string GetSerialNumber(DataTable package)
        {
            return Read(package, "SerialNumber");
        }

        private static string Read(DataTable package, string column)
        {
            if (package.Rows.Count == 0 || !package.Columns.Contains(column))
            {
                return null;
            }
            return package.Rows[0][column] as string;
        }
    }

    public static class SoftwareSerialNumbers
    {
        /// <summary>
        /// A hash of the machine traits that match selects: 1 the machine name, 2 the processor
        /// count, 4 the operating system.
        /// </summary>
        public static string GetMyMachineID2(int match)
        {
            StringBuilder traits = new StringBuilder();
            if ((match & 1) != 0) traits.Append(Environment.MachineName).Append('|');
            if ((match & 2) != 0) traits.Append(Environment.ProcessorCount).Append('|');
            if ((match & 4) != 0) traits.Append(Environment.OSVersion).Append('|');
            using (SHA1 sha = SHA1.Create())
            {
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(traits.ToString()))).Replace("-", "");
            }
        }

        /// <summary>
        /// No key scheme is held here: every serial number is refused.
        /// </summary>
        public static void DecodeKey(string serialNumber, string email, ref string key, bool option, out bool valid)
        {
            valid = false;
        }
    }
}
