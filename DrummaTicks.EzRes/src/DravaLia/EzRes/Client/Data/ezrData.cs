/*
 * Wraps the EzResData tables in an object built one of three ways: from embedded blank lookup
 * data, from an XML file on disk, or from XML text in a StringReader. Every constructor ends in
 * SetMainSystem, which makes sure a System row exists and caches the first one in MainSystem, so
 * the culture views below can rely on it. ActiveCultures and AvailableSystemCultures return copies
 * of CultureInfo rows in new tables, not views of the live table. Save writes the whole set to
 * whatever path the constructor chose.
 */
namespace DravaLia.EzRes.Client.Data {
    using System;
    using System.IO;
    using System.Reflection;
    using System.Collections.Generic;

    internal class ezrData : EzResData {

        /// <summary>
        /// Names ResData.ezr in the folder that holds the assembly file.
        /// </summary>
        private string DefaultFileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "ResData.ezr");
        private string _FileName = string.Empty;
        
        /// <summary>
        /// Set by SetMainSystem at the end of each constructor; AvailableSystemCultures reads its
        /// DefaultCultureID.
        /// </summary>
        public EzResData.SystemRow MainSystem;

        public ezrData() {
            // No data file is read here: only CultureInfo and ResourceType are filled from
            // embedded data, and then a placeholder System row is added.
            _FileName = DefaultFileName;
            FillLookUpData();
            SetMainSystem();
        }
        
        public ezrData(string fileName) {
            _FileName = fileName;
            // Unlike the default constructor, the lookup tables come from the file itself rather
            // than from the embedded blank data.
            Open();
            SetMainSystem();            
        }

        // Simple factory
        public ezrData(StringReader sr) {
            // A reader has no path, so Save is pointed at temp.xml in the temp folder.
            _FileName = Path.Combine(Path.GetTempPath(), "temp.xml");
            ReadXml(sr);
            SetMainSystem();
        }

        public string FileName {
            get {
                return _FileName;
            }
        }

        #region Ezres Specific Methods

        public EzResData.CultureInfoDataTable ActiveCultures {
            get {
                EzResData.CultureInfoDataTable data = new EzResData.CultureInfoDataTable();

                foreach (EzResData.CultureInfoRow dr in this.CultureInfo.Rows) {
                    if (dr.IsActive) {
                        // Copying ItemArray keeps edits to the result away from CultureInfo;
                        // AcceptChanges then marks the copies unchanged instead of added.
                        data.Rows.Add(dr.ItemArray);
                    }
                }
                data.AcceptChanges();
                return data;
            }
        }

        public EzResData.CultureInfoDataTable AvailableSystemCultures {
            get {
                
                // Get a list of used ids
                List<int> availableIDs = new List<int>();
                foreach (EzResData.SystemCultureRow sr in this.SystemCulture.Rows) {
                    availableIDs.Add(sr.CultureID);
                }
                
                // Filter out the cultureInfo rows that aren't available to the system.
                // Copy rows into new table to change completly.
                EzResData.CultureInfoDataTable cultureData = new EzResData.CultureInfoDataTable();
                foreach (EzResData.CultureInfoRow dr in this.CultureInfo.Rows) {
                    // The default culture is included even without a SystemCulture row. Example:
                    // SystemCulture IDs 10 and 12 with DefaultCultureID 53 give rows 10, 12 and
                    // 53, and only 53 gets IsDefault true.
                    if (dr.ID == MainSystem.DefaultCultureID || availableIDs.Contains(dr.ID)) {
                        EzResData.CultureInfoRow newCulture = cultureData.NewCultureInfoRow();
                        newCulture.ItemArray = dr.ItemArray;
                        if (dr.ID == MainSystem.DefaultCultureID) {
                            newCulture.IsDefault = true;
                        }
                        else {
                            newCulture.IsDefault = false;
                        }
                        cultureData.Rows.Add(newCulture);
                    }
                }
                
                return cultureData;
            }
        }
        #endregion 

        #region Suporting Methods

        private void FillLookUpData() {            
            
            Assembly ass = Assembly.GetExecutingAssembly();
            StreamReader sr = new StreamReader(ass.GetManifestResourceStream("DravaLia.EzRes.Client.BlankData.xml"));

            EzResData rd = new EzResData();
            rd.ReadXml(sr);
            sr.Close();
            
            // Clearing first makes the embedded rows replace, not merge into, whatever these
            // tables held.
            CultureInfo.Clear();
            CultureInfo.Merge(rd.CultureInfo);

            ResourceType.Clear();
            ResourceType.Merge(rd.ResourceType);          
        }

        private void Open() {
            
            this.ReadXml(_FileName);            
        }

        private void SetMainSystem() {
            // A placeholder is added only when the data has no System row, so the cached row below
            // is never read from an empty table.
            if (this.System.Rows.Count == 0) {
                EzResData.SystemRow sr = this.System.NewSystemRow();
                sr.Name = "[Your System Name]";
                sr.DefaultCultureID = 53;
                System.AddSystemRow(sr);
            }
            // MainSystem is cached here, and its ID then becomes the default SystemID of new
            // SystemCulture rows, so callers adding them need not set it.
            MainSystem = this.System.Rows[0] as EzResData.SystemRow;

            // Set some defaults
            this.SystemCulture.SystemIDColumn.DefaultValue = MainSystem.ID;
        }

        /// <summary>
        /// Writes to whatever _FileName holds, which for the StringReader constructor is temp.xml in
        /// the user's temp folder.
        /// </summary>
        public void Save() {
            WriteXml(_FileName);
        }   
        #endregion 
     
    }
}
