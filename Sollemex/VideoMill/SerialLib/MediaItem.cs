using Sollemex.CyteDex;

namespace Sollemex.VideoMill.SerialLib
{
	/// <summary>
	/// Codes stored in media items and script steps. The MEDIACMD_* values are the step command codes
	/// of AutoScript.StepCmdCodes, which AutoScript.StepCmdNameGet turns into AutoScript.StepCmdNames.
	/// </summary>
	public static class MediaItem
	{
		// VideoItem.MediaType holds the media type WinAPILib reports (0 unknown, 1 audio, 2 video, 3 image, 4 text).
		public const int TYPE_VIDEO = WinAPILib.MEDIATYPE_VIDEO;

		public const int MEDIACMD_LOAD = 0;             // "Load"
		public const int MEDIACMD_PLAY = 1;             // "Play"
		public const int MEDIACMD_VISIBLE = 3;          // "Screen Visible"
		public const int MEDIACMD_DELAY = 4;            // "Delay"
		public const int MEDIACMD_FULLSCREEN = 6;       // "Full Screen"
		public const int MEDIACMD_RUNEXTERNALPGM = 7;   // "Start Ext.Program"
	}
}
