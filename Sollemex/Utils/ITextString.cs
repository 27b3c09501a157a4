namespace Sollemex.Utils
{
    /// <summary>
    /// An object whose Text is shown and edited as a plain string.
    /// </summary>
    public interface ITextString
    {
        string Text { get; set; }
    }
}
