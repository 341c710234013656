/*
 * Reads the manifest resource ResData.ezr from the executing assembly and returns its whole text;
 * each get opens and reads the stream again, and nothing is cached.
 */
namespace DravaLia.EzRes.Client.Data {
    using System.IO;
    using System.Reflection;

    internal static class Store {
        #region Declarations
        internal static string XmlResourceData {
            get {
                Assembly ass = Assembly.GetExecutingAssembly();
                using (StreamReader sr = new StreamReader(ass.GetManifestResourceStream("ResData.ezr"))) {
                    return sr.ReadToEnd();
                }
            }
        }
        #endregion
    }
}
