using System.Windows.Forms;
using Sollemex.VideoMill.SerialLib;

namespace Sollemex.BrameNo
{
    /// <summary>
    /// The media screen window that hosts a VideoControl. Holds what the VideoControl reads back from
    /// it: the state blocks of its two media elements and the callback types it raises.
    /// </summary>
    public class VideoWindow : Form
    {
        public delegate void MediaOpenedCallbackDelegate();
        public delegate void MediaEndedCallbackDelegate(int meIndex);
        public delegate void MediaFailedCallbackDelegate(int meIndex);

        /// <summary>
        /// State of the media elements, indexed like MediaManager.MEID_TOP (0) and MEID_BGND (1);
        /// the owner of the window assigns it.
        /// </summary>
        public MedElemCB[] medElemCBs;

        /// <summary>
        /// Set before a window is shown to have its VideoControl switch the window to software
        /// rendering once loaded; the VideoControl clears it again.
        /// </summary>
        public static bool RenderInSoftware
        {
            get { return renderInSoftware; }
            set { renderInSoftware = value; }
        }
        private static bool renderInSoftware = false;
    }
}
