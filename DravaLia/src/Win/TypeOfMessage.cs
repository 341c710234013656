/*
 * Classifies a message as success, warning, error, normal or transaction.
 */
namespace DravaLia.Win
{
    public enum TypeOfMessage
    {
        Success = 0,
        Warning = 1,
        Error = 2,
        Normal = 3,
        Transaction = 4
    }
}
