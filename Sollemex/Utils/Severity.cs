namespace Sollemex.Utils
{
    /// <summary>
    /// Severity of a status message. The value cast to int indexes SSUtils.severityMsgPrefix.
    /// </summary>
    public enum Severity
    {
        InfoStd = 0,
        Info = 1,
        Warning = 2,
        Error = 3
    }
}
