/*
 * Mutable result holder that WinAPILib's MediaTypeGet and MediaInfoGet fill in; callers pass an
 * instance in and read its properties afterwards. IsValid together with Message reports failure.
 * Reset restores the defaults and sets IsValid to true, and each lookup calls it first, so one
 * instance can be reused across files.
 */
using System;

namespace Sollemex.CyteDex
{
    public class WinAPIMediaInfo
    {
        /// <summary>
        /// Defaults to false, so a newly constructed instance reads as invalid until a lookup runs.
        /// </summary>
        private bool isValid;
        private string title = "";
        private TimeSpan duration = TimeSpan.Zero;
        private int mediaWidth;
        private int mediaHeight;
        private string message = "";
        /// <summary>
        /// Holds one of the WinAPILib MEDIATYPE constants, with 0 meaning unknown.
        /// </summary>
        private int mediaType;
        private int trackNumber;
        /// <summary>
        /// Starts at the same sentinel that Reset and GetValueDateTime use for "no date".
        /// </summary>
        private DateTime dateModified = WinAPILib.NULL_DateTime;

        public int MediaType
        {
            get { return mediaType; }
            set { mediaType = value; }
        }

        public TimeSpan Duration
        {
            get { return duration; }
            set { duration = value; }
        }

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public int MediaWidth
        {
            get { return mediaWidth; }
            set { mediaWidth = value; }
        }
        public int MediaHeight
        {
            get { return mediaHeight; }
            set { mediaHeight = value; }
        }
        public int TrackNumber
        {
            get { return trackNumber; }
            set { trackNumber = value; }
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        public bool IsValid
        {
            get { return isValid; }
            set { isValid = value; }
        }

        public DateTime DateModified
        {
            get { return dateModified; }
            set { dateModified = value; }
        }

        public WinAPIMediaInfo()
        {
        }

        /// <summary>
        /// Leaves the object marked valid with empty results; WinAPILib clears IsValid afterwards
        /// only when a step fails.
        /// </summary>
        public void Reset()
        {
            this.MediaType = 0;
            this.MediaHeight = 0;
            this.MediaWidth = 0;
            this.Title = "";
            this.Duration = TimeSpan.Zero;
            this.IsValid = true;
            this.Message = "";
            this.TrackNumber = 0;
            this.DateModified = WinAPILib.NULL_DateTime;
        }
    }
}
