using System;

namespace Sollemex.Utils
{
    /// <summary>
    /// Modifier keys of a ShortcutKey; bit flags, so they combine.
    /// </summary>
    [Flags]
    public enum KeyModifier
    {
        None = 0,
        Ctrl = 1,
        Shift = 2,
        Alt = 4
    }
}
