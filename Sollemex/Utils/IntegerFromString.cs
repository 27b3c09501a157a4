using System;

namespace Sollemex.Utils
{
    /// <summary>
    /// Parses a string as an Int32 and holds the result: HasValue, ValueInt32 and a message for the user.
    /// </summary>
    public class IntegerFromString
    {
        private bool hasValue;
        private int valueInt32;
        private string resultMessage = "";

        public IntegerFromString(string text)
        {
            this.hasValue = Int32.TryParse(text, out this.valueInt32);
            if (!this.hasValue)
            {
                this.resultMessage = "Not a valid integer.";
            }
        }

        /// <summary>
        /// True if the string held an integer.
        /// </summary>
        public bool HasValue
        {
            get { return this.hasValue; }
        }

        /// <summary>
        /// The parsed value; 0 when HasValue is false.
        /// </summary>
        public int ValueInt32
        {
            get { return this.valueInt32; }
        }

        /// <summary>
        /// Empty when parsing succeeded, otherwise why it failed.
        /// </summary>
        public string ResultMessage
        {
            get { return this.resultMessage; }
        }
    }
}
