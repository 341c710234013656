/*
 * Lists license states from trial to activation, with Unknown as 4.
 */
namespace DravaLia.Win.ClientServices
{
    public enum LicenseStatusEnum
    {
        Trial = 0,
        PostTrial = 1,
        Activated = 2,
        DeActivated = 3,
        Unknown = 4
    }
}
