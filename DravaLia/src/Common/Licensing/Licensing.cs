/*
 * Defines integer status codes for offline login validation, license activation and version
 * comparison. Zero is the neutral point of each set: Valid, NotChecked or Identical.
 */
using System.Windows.Forms;
using System.Security.Cryptography;

using DravaLia.Common;
using DravaLia.Win;
using DravaLia.Win.ClientServices;


namespace DravaLia.Common.Licensing
{
    /// <summary>
    /// Every value other than Valid is a failure, and codes 1 to 5 name the offline login check
    /// that did not match.
    /// </summary>
    public enum OfflineValidationStatus
    {
        UserNotAuthenticated         = -1,
        Valid                        = 0,
        InvalidLoginName			=1,
		InvalidEmail				=2,
		InvalidEmailLoginNameCombination			=3,
		NoOrderForLoginCombination = 4,
		NoProductforLogin = 5
    
    }


    public enum ProductActivationStatusEnum
    {
        UserNotAuthenticated = -100,
		/// <summary>
		/// These five codes follow the same order as OfflineValidationStatus codes 1 to 5.
		/// </summary>
		InvalidOfflineLoginName		= -90,
		InvalidOfflineEmail			= -91,
		InvalidOfflineEmailLoginNameCombination =-92,
		NoOrderForOfflineLoginCombination = -93,
		NoProductforOfflineLogin = -94,
        NoOrderFound = -80,
        InvalidHardwareID = -70,
        NoInternetConnection = -71,
        AuthenticationFailure = -72,
        RegistrationInfoExpired = -73,

        InvalidDeActivationCode = -60,
        
        ServerError = -20,

        ActivationRecordNotFound = -8,

        ActivationWaitPeriodInEffect = -7,
        LicenseDeActivated = -6,
        LicenseReActivationFailed = -5,
        LicenseActivationFailed = -4,

        IsActiveSetToFalse = -3,
        InvalidActivationRecord = -2,
        LicenseIsNotActive = -1,

        /// <summary>
        /// Only LicenseIsActive lies above NotChecked, and every other member is negative.
        /// </summary>
        NotChecked = 0,
        LicenseIsActive = 1,
    };

    /// <summary>
    /// identifies whether given version is invalid, older to equal ter cycle, or newer
    /// </summary>
    public enum VersionCompareStatusEnum
    {
        InvalidProduct          = -3 ,
        UnknownStatus           = -2,
        CurrentIsNewerThanNewest = -1,
        Identical               = 0,
        /// <summary>
        /// Values 1 to 4 rank the newer version part, from major down to revision.
        /// </summary>
        NewerMajor				= 1,
        NewerMinor              = 2,
        NewerBuild              = 3,
        NewerRevision           = 4,
        UpdateRecommended       = 5,
        UpdateRequired          = 6
    };



}
