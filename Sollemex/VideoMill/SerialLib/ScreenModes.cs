namespace Sollemex.VideoMill.SerialLib
{
	/// <summary>
	/// VideoItem.SizeMode: the MediaManager.SCRNSIZE_* screen sizes named by MediaManager.ScrnSizeNames.
	/// </summary>
	public enum SizeModes
	{
		LetterCropConstantScale = 3     // the last size mode; VideoList's migration clamps larger values to it
	}

	/// <summary>
	/// AppState.resizeModeParm: the screen size a resize uses, as named by MediaManager.ScrnSizeNames.
	/// </summary>
	public enum ResizeModeCB
	{
		Custom = 3                      // the last mode; AppState.InitNullValues clamps larger values to it
	}

	/// <summary>
	/// AppState.scrnSwapVisMode: how swapping screens changes their visibility.
	/// </summary>
	public enum SwapScreenVisCB
	{
		None = 0
	}

	/// <summary>
	/// VideoItem.VideoAlign: the nine positions row by row, top-left 0 to bottom-right 8 (default 4).
	/// </summary>
	public enum VideoAlignment
	{
		MiddleCenter = 4
	}
}
