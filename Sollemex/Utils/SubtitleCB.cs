/*
 * An immutable subtitle entry whose Length is derived once as To minus From, e.g. From 1000 and To
 * 3500 give 2500.
 */
using System;
using System.Linq;


namespace Sollemex.Utils
{
    public class SubtitleCB
    {
        static SubtitleCB _blank;
        /// <summary>
        /// Created on first access and then reused: index, bounds and length zero, empty text.
        /// </summary>
        public static SubtitleCB Blank { get { return _blank ?? (_blank = new SubtitleCB(0, 0, 0, string.Empty)); } }


        public int Index { get; private set; }
        public int Length { get; private set; }
        public int From { get; private set; }
        public int To { get; private set; }
        public string Text { get; private set; }

        public SubtitleCB(int index, int from, int to, string text)
        {
            this.Index = index;
            this.From = from;
            this.To = to;
            this.Length = to - from;
            this.Text = text;
        }

    }
}
