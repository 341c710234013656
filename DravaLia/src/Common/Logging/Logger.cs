namespace DravaLia.Common.Logging
{
    /// <summary>
    /// The program's log, held in Global.AppLogger.
    /// </summary>
    public class Logger
    {
    }
}
