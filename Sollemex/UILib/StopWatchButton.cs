namespace Sollemex.UILib
{
    /// <summary>
    /// The StopWatchControl toolbar button that was pressed, passed to its ButtonPushedCallback.
    /// </summary>
    public enum StopWatchButton
    {
        Start,
        Stop,
        Clear,
        Reset,
        Add,
        Subtract,
        Edit
    }
}
