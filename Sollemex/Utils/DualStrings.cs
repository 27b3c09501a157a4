/*
 * Holds a pair of strings whose ToString result is picked by the static ToStringFormat, shared
 * across every instance, so changing it switches how all of them display.
 */
using System;

namespace Sollemex.Utils
{
    [Serializable]
    public class DualStrings : ICloneable
    {
        public const int TOSTRING_STRING1 = 1;
        public const int TOSTRING_STRING2 = 2;
        public static int ToStringFormat = TOSTRING_STRING1;

        string string1 = "";
        public string String1 { get { return string1; } set { string1 = value; } }

        string string2 = "";
        public string String2 { get { return string2; } set { string2 = value; } }

        public DualStrings()
        {
        }

        public DualStrings(string string1In, string string2In)
        {
            string1 = string1In;
            string2 = string2In;
        }

        public object Clone()
        {
            // Memberwise copy; the two strings are immutable, so the copy can be changed
            // independently.
            return (DualStrings)MemberwiseClone();
        }

        public override string ToString()
        {
            // Any value other than TOSTRING_STRING1 returns String2.
            if (ToStringFormat == TOSTRING_STRING1)
            {
                return string1;
            }
            else
            {
                return string2;
            }
        }
    }
}
