/*
 * Serves localized text and binary resources from an embedded resource database. Resources and its
 * nested ToolTips and Trainer classes map each named string to a fixed resource ID and ask
 * Manager.GetString for it on every read. Manager loads the data once, lazily, from the embedded
 * ResData.ezr text. It derives cached culture lists from that data and picks a current culture:
 * the first in-use culture flagged default, unless one is set. Lookups try the current culture,
 * then its parent, then the system default culture; Culture is a read-only record of one culture's
 * ID, name, code and flags.
 */
namespace DrummaTicks.EzRes {
    using System;
    using System.Drawing;
    using System.IO;
    using System.Collections.Generic;
    using DravaLia.EzRes.Client.Data;

       /// <example>
       /// Accessing a Resource Value thru the Manager
       /// <code>
       /// Manager.GetString(resourceID)
       /// </code>
       /// </example>
      public class Resources
      {
        
      /// <summary>
      /// Each property is a fixed resource ID looked up on every read, not cached, so the returned
      /// text follows CurrentCulture when it changes.
      /// </summary>
      public static string SpeedTrainer
        { 
            get
            {
                return Manager.GetString(9);
            }
        }
       
      public static string GridEditMode
        { 
            get
            {
                return Manager.GetString(10);
            }
        }
       
      public static string Pattern
        { 
            get
            {
                return Manager.GetString(15);
            }
        }
       
      public static string File
        { 
            get
            {
                return Manager.GetString(20);
            }
        }
       
      public static string Delete
        { 
            get
            {
                return Manager.GetString(23);
            }
        }
       
      public static string SavePatternAs
        { 
            get
            {
                return Manager.GetString(25);
            }
        }
       
      public static string SavePattern
        { 
            get
            {
                return Manager.GetString(27);
            }
        }
       
      public static string StartPlaying
        { 
            get
            {
                return Manager.GetString(29);
            }
        }
       
      public static string StopPlaying
        { 
            get
            {
                return Manager.GetString(30);
            }
        }
       
      public static string LightFirstBeat
        { 
            get
            {
                return Manager.GetString(32);
            }
        }
       
      public static string LightAllBeats
        { 
            get
            {
                return Manager.GetString(33);
            }
        }
       
      public static string LightAllTicks
        { 
            get
            {
                return Manager.GetString(34);
            }
        }
       
      public static string ModeAddDelete
        { 
            get
            {
                return Manager.GetString(35);
            }
        }
       
      public static string ModeEditVolume
        { 
            get
            {
                return Manager.GetString(36);
            }
        }
       
      public static string RenamePattern
        { 
            get
            {
                return Manager.GetString(41);
            }
        }
       
      public static string Tools
        { 
            get
            {
                return Manager.GetString(42);
            }
        }
       
      public static string Help
        { 
            get
            {
                return Manager.GetString(43);
            }
        }
       
      public static string Exit
        { 
            get
            {
                return Manager.GetString(44);
            }
        }
       
      public static string About
        { 
            get
            {
                return Manager.GetString(45);
            }
        }
       
      public static string Language
        { 
            get
            {
                return Manager.GetString(46);
            }
        }
       
      public static string OfflineUnableToReadActivationFile
        { 
            get
            {
                return Manager.GetString(48);
            }
        }
       
      public static string OfflineActivationSuccessful
        { 
            get
            {
                return Manager.GetString(49);
            }
        }
       
      public static string OfflineActivationFailure
        { 
            get
            {
                return Manager.GetString(50);
            }
        }
       
      public static string OfflineActivationFailureServerResponse
        { 
            get
            {
                return Manager.GetString(51);
            }
        }

      /// <summary>
      /// Tooltip texts, resolved the same way through Manager.GetString with their own IDs.
      /// </summary>
      public class ToolTips
      {
        
        public static string Tempo
          { 
              get
              {
                  return Manager.GetString(3);
              }
          }
         
        public static string BeatLights
          { 
              get
              {
                  return Manager.GetString(12);
              }
          }
         
        public static string GridEditMode
          { 
              get
              {
                  return Manager.GetString(14);
              }
          }
         
        public static string DrumSetList
          { 
              get
              {
                  return Manager.GetString(16);
              }
          }
         
        public static string DrumPatternList
          { 
              get
              {
                  return Manager.GetString(17);
              }
          }
         
        public static string Language
          { 
              get
              {
                  return Manager.GetString(18);
              }
          }
         
        public static string SpeedTrainerButton
          { 
              get
              {
                  return Manager.GetString(19);
              }
          }
         
        public static string SubBeatList
          { 
              get
              {
                  return Manager.GetString(37);
              }
          }
         
        public static string BeatList
          { 
              get
              {
                  return Manager.GetString(38);
              }
          }
         
        public static string StartPlaying
          { 
              get
              {
                  return Manager.GetString(47);
              }
          }
      }

      /// <summary>
      /// Speed trainer labels, resolved the same way as the other resource properties.
      /// </summary>
      public class Trainer
      {
        
        public static string StartTempo
          { 
              get
              {
                  return Manager.GetString(4);
              }
          }
         
        public static string EndTempo
          { 
              get
              {
                  return Manager.GetString(5);
              }
          }
         
        public static string Loops
          { 
              get
              {
                  return Manager.GetString(6);
              }
          }
         
        public static string TempoIncrement
          { 
              get
              {
                  return Manager.GetString(7);
              }
          }
      }
       }

    /// <example>
    /// Accessing a Resource Value thru the Manager
    /// <code>
    /// Manager.GetString(resourceID);
    /// </code>
    /// </example>
    public class Manager {
        
        
      /// <summary>
      /// Shared, lazily built state: _Data comes first, then the culture lists and current culture
      /// derived from it; once set, each is reused until replaced through its setter.
      /// </summary>
      private static ezrData _Data;
      
      private static IList<Culture> _CompleteCultureList;

      private static IList<Culture> _CultureList;

      private static Culture _CurrentCulture;
      
        
      internal static ezrData Data {
           get {
                // To guarantee that we use the same database
                // that is defined at runtime
                // we emmbed the default XML file as a resource.
                if (_Data == null) {
                    // The data always comes from the embedded ResData.ezr text, never from a file
                    // on disk; the StringReader constructor sets its save path to temp.xml in the
                    // temp folder.
                    _Data = new ezrData(new StringReader(Store.XmlResourceData));
                }
                return _Data;
            }
      }
         
        /// <summary>
        /// Holds a list of all the Cutures available in the "system"
        /// the collection is dynamically generated upon request from data
        /// stored in the xml resource database.
        /// </summary>
      public static IList<Culture> CompleteCultureList {
            get {
                // Make sure ti is loaded
                if (_CompleteCultureList == null) {
                    _CompleteCultureList = new List<Culture>();
                    // Get available ids
                    List<int> availableIDs = new List<int>();
                    // The in-use ID list holds the culture of every SystemCulture row plus the
                    // system's default culture, so the default counts as in use even without its
                    // own SystemCulture row.
                    foreach (EzResData.SystemCultureRow sr in Data.SystemCulture.Rows) {
                        availableIDs.Add(sr.CultureID);
                    }
                    // Reads Data.System.Rows[0] directly; SetMainSystem has already ensured that
                    // this table is not empty.
                    availableIDs.Add((Data.System.Rows[0] as EzResData.SystemRow).DefaultCultureID);

                    bool boolCultureIsInUse;
                    Culture cin;
                    // Populate Culture List
                    foreach (EzResData.CultureInfoRow dr in Data.CultureInfo.Rows) {
                        boolCultureIsInUse = false;

                        if (availableIDs.Contains(dr.ID)) {
                            boolCultureIsInUse = true;
                        }

                        // IsDefault is copied from the CultureInfo row's own flag, not derived
                        // from DefaultCultureID. Example: SystemCulture IDs {10} with default 53
                        // give every CultureInfo row a Culture, and only 10 and 53 are marked in
                        // use.
                        cin = new Culture(dr.ID, dr.EnglishName, dr.Code, dr.IsDefault, boolCultureIsInUse);
                        _CompleteCultureList.Add(cin);
                    }
                }
                return _CompleteCultureList;
            }

            set {
                // Replacing this list does not rebuild CultureList, which keeps whatever it built
                // earlier.
                _CompleteCultureList = value;
            }
      }

        /// <summary>
        /// Holds a list of cultures currently in use
        /// </summary>
      public static IList<Culture> CultureList {
            get {
                // Make sure ti is loaded
                if (_CultureList == null) {
                    // Built once from CompleteCultureList; later changes to that list reach this
                    // list only if it is set to null first.
                    _CultureList = new List<Culture>();

                    // Select the cultures in use
                    foreach (Culture c in CompleteCultureList) {
                        if (c.IsInUse) {
                            _CultureList.Add(c);
                        }
                    }
                }
                return _CultureList;
            }

            set {
                _CultureList = value;
            }
      }

      public static Culture GetCultureFromEnglishName(string englishName) {

          foreach (Culture cin in CompleteCultureList) {
              // Both sides are trimmed and lowercased with the current culture's rules, so
              // surrounding spaces and letter case are ignored; a null argument throws
              // NullReferenceException. Returns the first match or null.
              if (englishName.Trim().ToLower() == cin.Name.Trim().ToLower()) {
                  return cin;
              }
          }
          return null;
      }

      public static Culture GetCultureFromID(int id) {

          // Searches the complete list, so cultures that are not in use are found too; returns the
          // first ID match or null.
          foreach (Culture cin in CompleteCultureList) {
              if (id == cin.ID) {
                  return cin;
              }
          }
          return null;

      }

        /// <summary>
        /// Exposes/Defines the current culture (language) it should be one of the available cultures at all times.
        /// </summary>
      public static Culture CurrentCulture {
            get {
                if (_CurrentCulture == null) {
                        // Picks the first in-use culture flagged IsDefault. If none is flagged,
                        // the value stays null and the search repeats on each read, and
                        // GetResourceRow then throws NullReferenceException when it reads
                        // CurrentCulture.ID.
                        foreach (Culture cin in CultureList) {
                            if (cin.IsDefault) {
                                _CurrentCulture = cin;
                                return _CurrentCulture;
                            }
                        }
                }
                return _CurrentCulture;
            }

            set {
                // Any culture is accepted, including one not in use; setting null makes the next
                // read fall back to the default search.
                _CurrentCulture = value;
            }
      }

        /// <summary>
        /// Exposes the resource count (resource types)
        /// that stand for all the possible resources
        /// that could be declared for any
        /// system or culture specific requirement
        /// </summary>
        public static string ResourceCount {
            get {
                // Counts the rows of ResourceInfo, not the resource values per culture.
                return Data.ResourceInfo.Rows.Count.ToString();
            }
        }

        #region Suporting Methods

        private static int GetParentCultureID(int cultureID) {
            // GetResourceRow treats a ParentID equal to the culture's own ID as meaning the
            // culture has no parent.
            return Data.CultureInfo.FindByID(cultureID).ParentID;
        }

        private static int GetDefaultCultureID() {
            // Reads the cached MainSystem row, the same first System row that CompleteCultureList
            // reads.
            return Data.MainSystem.DefaultCultureID;
        }

        private static EzResData.ResourceDetailRow GetResourceRow(int resourceID, bool textValue) {

            // Fallback goes at most one parent level deep and then to the system default. Example:
            // current culture 20 with ParentID 7 and default 53 tries (id, 20), then (id, 7), then
            // (id, 53); with ParentID 20 it goes straight from 20 to 53.
            EzResData.ResourceDetailRow resDetail = Data.ResourceDetail.FindByResourceIDCultureID(resourceID, CurrentCulture.ID);
            if (textValue) {
                // For text, a missing row, a null TextValue and an empty string all count as
                // absent.
                if (resDetail == null || resDetail.IsTextValueNull() || String.IsNullOrEmpty(resDetail.TextValue)) {

                    int parentId = GetParentCultureID(CurrentCulture.ID);
                    if (parentId == CurrentCulture.ID) {
                        resDetail = Data.ResourceDetail.FindByResourceIDCultureID(resourceID, GetDefaultCultureID());
                    }
                    else {
                        resDetail = Data.ResourceDetail.FindByResourceIDCultureID(resourceID, parentId);
                        //Check if the parent culture value is available.
                        if (resDetail == null || resDetail.IsTextValueNull() || String.IsNullOrEmpty(resDetail.TextValue)) {
                            resDetail = Data.ResourceDetail.FindByResourceIDCultureID(resourceID, GetDefaultCultureID());
                        }
                    }
                }
            }
            else {
                // For binary values, only a missing row or a null BinaryValue counts as absent; an
                // empty array is kept.
                if (resDetail == null || resDetail.BinaryValue == null) {

                    int parentId = GetParentCultureID(CurrentCulture.ID);
                    if (parentId == CurrentCulture.ID) {
                        resDetail = Data.ResourceDetail.FindByResourceIDCultureID(resourceID, GetDefaultCultureID());
                    }
                    else {
                        resDetail = Data.ResourceDetail.FindByResourceIDCultureID(resourceID, parentId);
                        //Check if the parent culture value is available.
                        if (resDetail == null || resDetail.BinaryValue == null) {
                            resDetail = Data.ResourceDetail.FindByResourceIDCultureID(resourceID, GetDefaultCultureID());
                        }
                    }
                }
            }

            // May still be null when the default culture has no row either, or may hold an empty
            // value when the default's own value is empty.
            return resDetail;

        }       

        #endregion 

        #region Resource Value Retrieve Methods
        /// <summary>
        /// Gets a String Value from the requested ResourceID
        /// </summary>
        /// <param name="resourceID">The Resource ID the value belongs to</param>
        /// <returns>string</returns>
        internal static string GetString(int resourceID) {

            // If no row exists even for the default culture, resDetail is null and reading
            // TextValue throws NullReferenceException.
            EzResData.ResourceDetailRow resDetail = GetResourceRow(resourceID, true);
            return resDetail.TextValue;            
        }

        /// <summary>
        /// Gets the value for this resource ID as a byte array
        /// </summary>
        /// <param name="resourceID"></param>
        /// <returns></returns>
        private static byte[] GetBytes(int resourceID) {
            EzResData.ResourceDetailRow resDetail = GetResourceRow(resourceID, false);
            return resDetail.BinaryValue;
        }

        /// <summary>
        /// Gets the value for this resource ID as a Bitmap object
        /// </summary>
        /// <param name="resourceID"></param>
        /// <returns></returns>
        private static Bitmap GetBitmap(int resourceID) {
            EzResData.ResourceDetailRow resDetail = GetResourceRow(resourceID, false);                        
            // The stream is left open because a Bitmap built from a stream needs that stream for
            // the bitmap's whole lifetime.
            MemoryStream ms = new MemoryStream(resDetail.BinaryValue);
            return new Bitmap(ms);
        }

        /// <summary>
        /// Gets the value for this resource ID as an Icon object
        /// </summary>
        /// <param name="resourceID"></param>
        /// <returns></returns>
        private static Icon GetIcon(int resourceID) {
            EzResData.ResourceDetailRow resDetail = GetResourceRow(resourceID, false);            
            MemoryStream ms = new MemoryStream(resDetail.BinaryValue);
            return new Icon(ms);
        }
        
        /// <summary>
        /// Gets a MemoryStream object from the requested ResourceID
        /// </summary>
        /// <param name="resourceID">The requested ResourceD</param>
        /// <returns>MemoryStream</returns>
        private static MemoryStream GetStream(int resourceID) {
            EzResData.ResourceDetailRow resDetail = GetResourceRow(resourceID, false);
            // A MemoryStream built over an existing array starts at position 0 and cannot grow
            // beyond that array's length.
            return new MemoryStream(resDetail.BinaryValue);
        }

        #endregion

        private static object Coalesce() {
            object parm1 = "";
            object parm2 = "";
            object parm3 = "";
            // ?? returns its first non-null operand, so this yields parm1 and never evaluates the
            // others.
            return parm1 ?? parm2 ?? parm3;
        }   
    }

    /// <summary>
    /// Read-only after construction: every property is get-only over a private field. The
    /// parameterless constructor leaves ID at 0, the strings empty and both flags false.
    /// </summary>
    public class Culture {
        public Culture() { }
        #region constructor
        /// <summary>
        /// CompleteCultureList passes the culture's English name as name, which is what
        /// GetCultureFromEnglishName compares against.
        /// </summary>
        public Culture(int id, string name, string code, bool isDefault, bool isInUse) {
            this._ID = id;
            this._Name = name;
            this._Code = code;
            this._IsDefault = isDefault;
            this._IsInUse = isInUse;
        }
        #endregion

        #region fields

        private int _ID;
        private string _Name = String.Empty;
        /// <summary>
        /// Nothing in the class assigns this field, so ParentName stays empty.
        /// </summary>
        private string _ParentName = string.Empty;
        private string _Code = String.Empty;
        private bool _IsDefault;
        private bool _IsInUse;

        #endregion

        #region Declarations
        public int ID {
            get {
                return this._ID;
            }
        }

        public string Name {
            get {
                return this._Name;
            }
        }

        public string ParentName {
            get {
                return this._ParentName;
            }
        }

        public string Code {
            get {
                return this._Code;
            }
        }
        
        public bool IsDefault {
            get {
                return this._IsDefault;
            }
        }

        public bool IsInUse {
            get {
                return this._IsInUse;
            }
        }
        #endregion

    }
}
