/*
 * Names the two serialization formats: binary as 0 and XML as 1.
 */
namespace DravaLia.Common
{
    public enum SerializeMode
    {
        Binary = 0,
        Xml = 1
    }
}
