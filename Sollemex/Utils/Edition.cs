namespace Sollemex.Utils
{
    /// <summary>
    /// Product editions, in SKU edition number order (SKU.EditionName indexes the names).
    /// </summary>
    public enum Edition
    {
        Publisher = 0,
        Trial = 1,
        Lite = 2,
        Standard = 3
    }
}
