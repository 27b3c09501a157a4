/*
 * Drives subtitle display from a playback position that the caller passes in again and again.
 * LoadSRT fills the list and resets the cursor. CheckCurrentPosition then steps through one entry
 * at a time: it sends the entry's text through the callback at its start and an empty string at
 * its end, and moves on only after the end. GoToNewPosition and GoToPosition0 reposition the
 * shared index and current entry, and clear a shown entry's text.
 */
using System.Collections.Generic;
using System.Linq;
using Sollemex.Utils;

namespace Sollemex.BrameNo
{
    public class SubTitlesProcess
    {
        public delegate void theMessageSendCallbackHandler(string nextMessage);
        private theMessageSendCallbackHandler messageSendCallbackHandler;
        public theMessageSendCallbackHandler MessageSendCallbackHandler
        {
            get { return messageSendCallbackHandler; }
            set { messageSendCallbackHandler = value; }
        }

        private List<SubtitleCB> subtitles = new List<SubtitleCB>();
        private bool isInitialized = false;
        public bool IsInitialized
        {
            get { return isInitialized; }
            set { isInitialized = value; }
        }
        private bool isCompleted = false;
        public bool IsCompleted
        {
            get { return isCompleted; }
            set { isCompleted = value; }
        }

        private int currSubtitleCBIdx = 0;
        private SubtitleCB currSubtitleCB;
        private bool currShowing = false;

        public SubTitlesProcess()
        { }

        public void LoadSRT(string filename)
        {
            subtitles = Sollemex.UtilsBase.SSUtils.ReadFileSRT(filename);
            // Only a non-empty list resets the cursor and marks the process initialized; until
            // then CheckCurrentPosition ignores every position.
            if (subtitles.Count > 0)
            {
                Reset();
                IsInitialized = true;
            }
            else
            {
                if (currShowing) { SubtitleClear(); }
                IsInitialized = false;
            }
        }

        /// <summary>
        /// Each call makes at most one change. For an entry from 1000 to 2000, a call at 2500 only
        /// shows it, and the next call, at 2600, clears it and advances.
        /// </summary>
        public void CheckCurrentPosition(int posMillisecs)
        {
            if (isCompleted || !isInitialized)
            { return; }

            if (currShowing)
            {
                if (posMillisecs >= currSubtitleCB.To)
                {
                    SubtitleClear();
                    MoveToNext();
                }
            }
            else
            {
                if (posMillisecs >= currSubtitleCB.From)
                {
                    currShowing = true;
                    ShowSubtitle();
                }
            }
        }

        /// <summary>
        /// After the last entry, the completed flag is set and currSubtitleCB stays on that last
        /// entry.
        /// </summary>
        private void MoveToNext()
        {
            currSubtitleCBIdx++;
            if (currSubtitleCBIdx < subtitles.Count)
            {
                currSubtitleCB = subtitles[currSubtitleCBIdx];
            }
            else { isCompleted = true; }
        }

        private void Reset()
        {
            if (subtitles.Count > 0)
            {
                currSubtitleCBIdx = 0;
                currSubtitleCB = subtitles[0];
                if (currShowing) { SubtitleClear(); }
                isCompleted = false;
            }
            else { isCompleted = true; }
        }

        /// <summary>
        /// Picks the first entry starting strictly after the position and returns its index, or -1.
        /// For starts 0, 3000 and 6000 with a position of 4000, it returns 2, skipping the entry
        /// already under way. When nothing is found, the completed flag stays set.
        /// </summary>
        public int GoToNewPosition(int posMillisecs)
        {
            isCompleted = true;
            int foundIdx = -1;
            SubtitleCB foundCB = null;
            int searchIdx = 0;
            foreach (SubtitleCB item in subtitles)
            {
                if (item.From > posMillisecs)
                {
                    foundIdx = searchIdx;
                    foundCB = item;
                    break;
                }
                searchIdx++;
            }

            if (currShowing) { SubtitleClear(); }
            if (foundIdx != -1)
            {
                currSubtitleCBIdx = foundIdx;
                currSubtitleCB = foundCB;
                isCompleted = false;
            }

            return foundIdx;
        }

        public void GoToPosition0()
        {
            Reset();
        }

        private void ShowSubtitle()
        {
            if (MessageSendCallbackHandler != null)
            { MessageSendCallbackHandler(currSubtitleCB.Text); }
        }

        private void SubtitleClear()
        {
            currShowing = false;
            // The empty string tells the listener to remove the displayed text.
            if (MessageSendCallbackHandler != null)
            { MessageSendCallbackHandler(""); }
        }
    }
}
