/*
 * Hosts two media elements, a top one (slot 0) and a background one (slot 1), and forwards their
 * opened, ended and failed events to delegates the owner assigns. The top element is stopped as
 * soon as it opens, so it waits for an explicit play, whereas the background element is rewound
 * and played at once. Ended callbacks are skipped when the owning VideoWindow marks the slot as an
 * image, so ParentVidWin must be set before any media ends. Failures are written to the
 * application log before the failed callback runs with the slot index.
 */
using Sollemex.UtilsBase;
using Sollemex.VideoMill.SerialLib;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Interop;

namespace Sollemex.BrameNo
{
    /// <summary>
    /// Interaction logic for VideoControl.xaml
    /// </summary>
    public partial class VideoControl : UserControl
    {
        #region Callbacks ...

        /// <summary>
        /// Write-only; a null handler simply means the event is not forwarded.
        /// </summary>
        private VideoWindow.MediaOpenedCallbackDelegate mediaOpenedCallbackHandler = null;
        public VideoWindow.MediaOpenedCallbackDelegate MediaOpenedCallbackHandler
        {
            set { mediaOpenedCallbackHandler = value; }
        }

        private VideoWindow.MediaEndedCallbackDelegate mediaEndedCallbackHandler = null;
        public VideoWindow.MediaEndedCallbackDelegate MediaEndedCallbackHandler
        {
            get { return mediaEndedCallbackHandler; }
            set { mediaEndedCallbackHandler = value; }
        }

        private VideoWindow.MediaFailedCallbackDelegate mediaFailedCallbackHandler = null;
        public VideoWindow.MediaFailedCallbackDelegate MediaFailedCallbackHandler
        {
            set { mediaFailedCallbackHandler = value; }
        }

        /// <summary>
        /// The background slot reuses the ended and opened delegate types, and its ended handler
        /// receives 1.
        /// </summary>
        private VideoWindow.MediaEndedCallbackDelegate mediaBgndEndedCallbackHandler = null;
        public VideoWindow.MediaEndedCallbackDelegate MediaBgndEndedCallbackHandler
        {
            get { return mediaBgndEndedCallbackHandler; }
            set { mediaBgndEndedCallbackHandler = value; }
        }

        private VideoWindow.MediaOpenedCallbackDelegate mediaBgndOpenedCallbackHandler = null;
        public VideoWindow.MediaOpenedCallbackDelegate MediaBgndOpenedCallbackHandler
        {
            set { mediaBgndOpenedCallbackHandler = value; }
        }
        #endregion


        public VideoControl()
        {
            InitializeComponent();
        }

        private VideoWindow parentVidWin;
        public VideoWindow ParentVidWin
        {
            get { return parentVidWin; }
            set { parentVidWin = value; }
        }

        private void mediaElement1_MediaOpened(object sender, RoutedEventArgs e)
        {
            // Returns before touching the element or invoking the callback if the XAML field is
            // not assigned.
            if (mediaElementTop == null)
            { return; }
            mediaElementTop.Stop();                                 // any visible media waits for play command, with tell-tale timeline strip

            if (mediaOpenedCallbackHandler != null)
            {
                // Runs only after Stop, so the owner is notified with the media already halted.
                mediaOpenedCallbackHandler();
            }
        }

        private void mediaElement1_MediaEnded(object sender, RoutedEventArgs e)
        {
            if (mediaEndedCallbackHandler != null)
            {
                // Reads ParentVidWin.medElemCBs[0]; when the top slot holds an image, no ended
                // callback is made.
                if (!ParentVidWin.medElemCBs[0].isImage)
                {
                    mediaEndedCallbackHandler(0);
                }
            }
        }

        private void mediaElement1_MediaFailed(object sender, ExceptionRoutedEventArgs e)
        {
            // Joins the exception message with its inner exception's message when one exists, for
            // example "A; Detail: B".
            string errorMessage = e.ErrorException.Message;
            if (e.ErrorException.InnerException != null)
            {
                errorMessage += "; Detail: " + e.ErrorException.InnerException.Message;
            }
            SSUtils.WriteMessageToAppLog("Error: " + errorMessage);

            if (mediaFailedCallbackHandler != null)
            {
                mediaFailedCallbackHandler(0);
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (mediaElementTop == null)
            { return; }
            // The flag is static and cleared on first use, so only the first control loaded after
            // it is set switches its window to SoftwareOnly; later loads leave rendering alone.
            if (VideoWindow.RenderInSoftware)
            {
                VideoWindow.RenderInSoftware = false;

                // The presentation source is an HwndSource only when the element is hosted in a
                // Win32 window; otherwise nothing changes.
                var source = PresentationSource.FromVisual(mediaElementTop) as HwndSource;
                if (source != null)
                {
                    HwndTarget target = source.CompositionTarget;
                    if (target != null)
                    {
                        target.RenderMode = RenderMode.SoftwareOnly;
                    }
                }
            }
        }

        private void mediaElementBgnd_MediaOpened(object sender, RoutedEventArgs e)
        {
            if (mediaElementBgnd == null)
            { return; }
            // Rewinds to MediaManager.ZeroTimeSpan and plays immediately, unlike the top element,
            // and only then notifies the owner.
            mediaElementBgnd.Position = MediaManager.ZeroTimeSpan;
            mediaElementBgnd.Play();

            if (mediaBgndOpenedCallbackHandler != null)
            {
                mediaBgndOpenedCallbackHandler();
            }
        }

        private void mediaElementBgnd_MediaFailed(object sender, ExceptionRoutedEventArgs e)
        {
            string errorMessage = e.ErrorException.Message;
            if (e.ErrorException.InnerException != null)
            {
                errorMessage += "; Detail: " + e.ErrorException.InnerException.Message;
            }
            SSUtils.WriteMessageToAppLog("Error: " + errorMessage);

            // Background failures use the same handler as the top element; the argument 1 tells
            // the two slots apart.
            if (mediaFailedCallbackHandler != null)
            {
                mediaFailedCallbackHandler(1);
            }
        }

        private void mediaElementBgnd_MediaEnded(object sender, RoutedEventArgs e)
        {
            if (mediaBgndEndedCallbackHandler != null)
            {
                // Applies the same image check as the top slot, against medElemCBs[1].
                if (!ParentVidWin.medElemCBs[1].isImage)
                {
                    mediaBgndEndedCallbackHandler(1);
                }
            }
        }

    }
}
