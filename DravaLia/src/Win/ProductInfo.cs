using System;

namespace DravaLia.Win
{
    /// <summary>
    /// A product's name and version, as the splash screen shows them.
    /// </summary>
    public class ProductInfo
    {
        public string ProductName;

        public Version Version;
    }
}
