namespace Sollemex.Utils
{
    /// <summary>
    /// An object identified by an Id2 number and a name; see the Identify class for list helpers.
    /// </summary>
    public interface IIdentify
    {
        int Id2 { get; set; }
        string Name { get; set; }
        string Text { get; set; }
    }
}
