/*
 * Plays one media file at a time through a single WPF MediaPlayer held in static fields, so every
 * caller and every instance share the same player, status, duration and volume. Play checks the
 * path, creates the player and wires its opened, ended and failed events on first use, and
 * otherwise stops the current playback before opening the new file. Because opening finishes
 * asynchronously, the event handlers set OpenStatus, Duration and IsPlaying after Play has already
 * returned. Volume is kept in a field so it carries over to a player created again after
 * SoundClose.
 */
using System;
using System.Windows;
using System.Windows.Media;
using Animation = System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Windows.Media.Effects;

using Sollemex.UtilsBase;

namespace Sollemex.MediaMP
    {
    public class BRIRIBEXMediaPlayer
        {
        private static string   filePath = "";
        private static string   fileName = "";

        private static TimeSpan duration = new TimeSpan(0);
        private static TimeSpan position = new TimeSpan(0);

        private static string   prevPlayedFile = "";    // The play is called with the same file on repeated calls, this is used to not reset duration in that case

        private static double   volume = 1.0f;

        private static int      openStatus = 0;
        public const  int       STATUS_READY = 0;
        public const  int       STATUS_MEDIA_OPENED = 1;
        public const  int       STATUS_MEDIA_FAILED = 2;
        public const  int       STATUS_MEDIA_ENDED = 3;

        private static bool     isPlaying = false;
        private static MediaPlayer soundPlayer1;
        /// <summary>
        /// The player is not created here; because the status is static, constructing any instance
        /// resets OpenStatus to ready for all callers.
        /// </summary>
        public BRIRIBEXMediaPlayer ()
            {
            openStatus = STATUS_READY;
            }
        public   static TimeSpan Duration { get { return duration; } set { duration = value; } }
        /// <summary>
        /// The getter reads the live player's position and gives zero when no player exists.
        /// </summary>
        public   static TimeSpan Position
            { get {
                if (soundPlayer1 != null)
                   return soundPlayer1.Position;
                else
                   return new TimeSpan(0); }
            set {
                position = value;
                if (soundPlayer1 != null)
                    soundPlayer1.Position = position;
                }}
        public   static int     OpenStatus { get { return openStatus; } set { openStatus = value; } }

        public static string FilePath { get { return filePath; } set { filePath = value; } }
        public static string FileName { get { return fileName; } set { fileName = value; } }
        public static double Volume { get { return volume; } 
            set 
                {
                // The value is clamped to 0..1, so 1.5 becomes 1.0 and -0.2 becomes 0. If no
                // player exists yet, Play applies the stored value when it creates one.
                volume = value;
                if (volume > 1.0)
                    volume = 1.0f;
                if (volume < 0)
                    volume = 0f;
                if (soundPlayer1 != null)
                    soundPlayer1.Volume = volume;
                } 
            }
        /// <summary>
        /// Not cached, so setting it while no player exists is lost, and a player created later
        /// starts unmuted.
        /// </summary>
        public static bool IsMuted
            { 
            get { return (soundPlayer1 != null ? soundPlayer1.IsMuted : false); }
            set  
                { 
                if (soundPlayer1 != null)
                    soundPlayer1.IsMuted = value; 
                }
            }
        public static bool IsPlaying
            { 
            get { return isPlaying; }
            set { isPlaying = value; }
            }

        /// <summary>
        /// Releases the player entirely, and the next Play builds a new one and attaches the event
        /// handlers again.
        /// </summary>
        public static void SoundClose ()
            {
            if (soundPlayer1 != null)
               {
               soundPlayer1.Stop();
               soundPlayer1.Close();
               soundPlayer1 = null;
               }
            }
        public static void Stop()
            {
            if (soundPlayer1 != null)
               {
               soundPlayer1.Stop();
               IsPlaying = false;
               }
            }
        public static void Pause ()
            {
            if (soundPlayer1 != null)
                soundPlayer1.Pause();
            }
        public static void Resume ()
            {
            if (soundPlayer1 != null)
                soundPlayer1.Play();
            }
        public static bool Play (string fname)
            {
            return Play(fname, 0, 0);
            }
        public static bool Play (string fname, int playMode, int repeatNumber)
            {
            // Path and name are replaced before validation, so even a rejected call changes
            // FilePath and FileName.
            FilePath = fname;
            FileName = System.IO.Path.GetFileName(FilePath);

            if (string.IsNullOrEmpty(fname))
                return false;

            if (!SSUtils.FileExists(FilePath, true))
                return false;

            bool result = true;
            
            // Handlers are attached only when the player is created, so reusing it never
            // subscribes them twice.
            if (soundPlayer1 == null)
               {
               soundPlayer1 = new MediaPlayer();
               soundPlayer1.MediaOpened += new EventHandler(mediaplayer_MediaOpened);
               soundPlayer1.MediaFailed += new EventHandler<ExceptionEventArgs>(mediaplayer_MediaFailed);
               soundPlayer1.MediaEnded += new EventHandler(mediaplayer_MediaEnded);
               soundPlayer1.ScrubbingEnabled = true;

               soundPlayer1.Volume = volume;
               }
           else
               Stop();

            // On a reused player, Stop has already run by this point, so returning false here
            // leaves playback stopped.
            Uri uri = SSUtils.UriGet(fname, false);
            if (uri == null)
                return false;

            try
                { 
                // Duration is kept only when the name matches the last file that raised
                // MediaOpened. For example, replaying a.wav keeps its known length, while
                // switching to b.wav shows zero until b.wav opens.
                if (FileName != prevPlayedFile)
                    duration = new TimeSpan(0);

                // Open returns before the media is loaded, so a true result only means playback
                // was requested; a later MediaFailed can still set IsPlaying to false.
                soundPlayer1.Open(uri);
                soundPlayer1.Volume = volume;
                soundPlayer1.Play();
                }
            catch (Exception ex)
                {
                string str = SSUtils.severityMsgPrefix[3];
                SSUtils.WriteMessageToAppLog (str + ": BRIRIBEXMediaPlayer Play failed. " + ex.Message + " File=" + fname);
                result = false;
                }
            IsPlaying = result;
            return result;
            }
        static void mediaplayer_MediaOpened (object sender, EventArgs e)
            {
            OpenStatus = STATUS_MEDIA_OPENED;
            // NaturalDuration is read only after opening, when the length is known; prevPlayedFile
            // is recorded here, so a file that never opens never counts as previously played.
            duration = soundPlayer1.NaturalDuration.TimeSpan;
            prevPlayedFile = FileName;
            }
        static void mediaplayer_MediaEnded (object sender, EventArgs e)
            {
            OpenStatus = STATUS_MEDIA_ENDED;
            // The player is not closed on end, so the same file can be played again without
            // creating a new player.
            duration = soundPlayer1.NaturalDuration.TimeSpan;
            IsPlaying = false;
            }
        static void mediaplayer_MediaFailed (object sender, EventArgs e)
            {
            OpenStatus = STATUS_MEDIA_FAILED;
            IsPlaying = false;
            duration = new TimeSpan(0);
            string str = SSUtils.severityMsgPrefix[3];
            SSUtils.WriteMessageToAppLog(str + ": BRIRIBEXMediaPlayer Media Open failed.  File=" + FilePath);

            // The cast holds because the handler is registered only for MediaFailed, which
            // supplies ExceptionEventArgs.
            ExceptionEventArgs exc = (ExceptionEventArgs)e;

            // An empty inner message is logged when the error has no inner exception, so a second
            // log line is always written after the first.
            string innerMessage = (exc.ErrorException.InnerException != null ? exc.ErrorException.InnerException.Message : "");
            SSUtils.WriteMessageToAppLog(str + ", Message: " + exc.ErrorException.Message + ", Exception: " + innerMessage );
            }
        }
    }
