// Stand-in for the string protection that hides the program's own strings behind numbers. It
// decodes nothing: each string reads as a marker made from its number, such as "[4652]".
namespace AssemblyLoading
{
    public static class StringDecryptor
    {
        public static string DecodeString(int id)
        {
            return "[" + id + "]";
        }
    }
}
