/*
 * Holds process-wide settings in static fields that the static constructor fills once, before any
 * member is first used. The folder paths are built by appending decoded suffixes to the user's
 * Personal folder or to the application startup path. A private TripleDesCipher is built from
 * fixed key and IV arrays. The current DrumInfo is kept in a private field and is read and
 * replaced only through its getter and setter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using DravaLia.Common.Logging;
using DravaLia.Win;
using Crypto2;
using AssemblyLoading;

namespace DravaLia.Audio.Tools
{
    public static class Global
    {
        /// <summary>
        /// AppDataFolder and SettingsFolder are built by appending to this path. That makes the
        /// assignment order in the static constructor matter.
        /// </summary>
        internal static string DocumentsFolder;

        internal static string AppDataFolder;

        internal static string SettingsFolder;

        /// <summary>
        /// ProgramFolder and LogFolder are built from Application.StartupPath, not from the
        /// documents folder.
        /// </summary>
        internal static string ProgramFolder;

        internal static string LogFolder;

        /// <summary>
        /// Set to 50 by the static constructor.
        /// </summary>
        public static int TrialExpiredLimitTempo;

        public static bool IsNewerVersionAvailable;

        public static Logger AppLogger;

        private static byte[] cipherKey;

        private static byte[] cipherIv;

        private static TripleDesCipher cipher;

        /// <summary>
        /// Stays null until SetCurrentDrumInfo assigns it. GetCurrentDrumInfo returns whatever
        /// reference was stored last.
        /// </summary>
        private static DrumInfo currentDrumInfo;

        public static ProductInfo MyProduct;

        public static string MidiFileFolder;

        internal static DrumInfo GetCurrentDrumInfo()
        {
            return currentDrumInfo;
        }

        internal static void SetCurrentDrumInfo(DrumInfo value)
        {
            currentDrumInfo = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ValidateProduct()
        {
        }

        /// <summary>
        /// AppDataFolder must be assigned before SettingsFolder, because SettingsFolder is built by
        /// concatenating onto it.
        /// </summary>
        static Global()
        {
            DocumentsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            AppDataFolder = DocumentsFolder + StringDecryptor.DecodeString(4576);
            SettingsFolder = AppDataFolder + StringDecryptor.DecodeString(4580);
            ProgramFolder = Application.StartupPath + StringDecryptor.DecodeString(4584);
            LogFolder = Application.StartupPath + StringDecryptor.DecodeString(4588);
            TrialExpiredLimitTempo = 50;
            IsNewerVersionAvailable = false;
            // 24 bytes is the three-key length TripleDES accepts, and the IV below is 8 bytes, the
            // TripleDES block size. Other lengths would make the cipher's transforms throw when
            // they are created.
            cipherKey = new byte[]
            {
                1,
                2,
                3,
                4,
                5,
                6,
                7,
                8,
                9,
                10,
                11,
                12,
                13,
                14,
                15,
                16,
                17,
                18,
                19,
                20,
                21,
                22,
                23,
                24
            };
            cipherIv = new byte[]
            {
                1,
                2,
                3,
                4,
                5,
                6,
                7,
                8
            };
            // One cipher instance is built here and kept private for the life of the process.
            cipher = new TripleDesCipher(cipherKey, cipherIv);
        }
    }
}
