/*
 * Holds the state of one media element: its file and display name, natural duration and video
 * size, open and play status using the MediaManager status constants, image flags, and fade-out
 * settings. Callers read and write the public fields and the properties directly. Reset puts the
 * identity, status, fade-out and video size fields back to their initial values. natDuration,
 * natDurTs, isImage, imageInPlay, isCompleted, imageTransparency, mediaType and viId2PrevLoad keep
 * whatever they held.
 */
using System;

using Sollemex.Utils;
using MediaManager = Sollemex.VideoMill.SerialLib.MediaManager;

namespace Sollemex.VideoMill.SerialLib {
  public class MedElemCB {
    private string viFilename = "";
    private string viName     = "Unknown";
    public int natDuration    = 1000;
    /// <summary>
    /// Both video dimensions start at 1, not 0, and Reset puts them back to 1. Code that divides by
    /// them before real sizes arrive therefore never divides by zero.
    /// </summary>
    public int natVideoHght   = 1;
    public int natVideoWidth  = 1;
    private int  playStatus   = MediaManager.NOT_OPENED;
    private int  openStatus   = MediaManager.NOT_OPENED;
    public bool imageInPlay   = false;
    public bool isImage       = false;
    bool imageTransparency    = false;
    bool isCompleted          = false;
    public int   viId2PrevLoad  = 0;
    int   viId2         = 0;
    /// <summary>
    /// The fade-out length and position are in milliseconds. Reset puts back these same defaults of
    /// 3000 and 20000.
    /// </summary>
    public int    fadeOutDurMs = 3000;
    public double fadeOutPosMs = 20000;
    public bool   fadeOutAtEnd = false;
    public TimeIntervalChecker imgPosTimeChecker = new TimeIntervalChecker(1000);
    public int    mediaType    = 0;
    public TimeSpan natDurTs   = new TimeSpan(0);

    // **********************************************  PROPERTIES   ******************************************************
    public int PlayStatus
      { get { return playStatus; } set { playStatus = value; }
    }
    public int OpenStatus
      { get { return openStatus; } set { openStatus = value; }
    }
    
    public string ViFilename
      { get { return viFilename; } set { viFilename  = value; }
    }
    public string ViName
      { get { return viName; } set { viName = value; }
    }
    public int ViId2
      { get { return viId2; } set { viId2 = value; }
    }
    public bool IsCompleted
      { get { return isCompleted; } set { isCompleted = value; }
    }
    public bool ImageTransparency
      { get { return imageTransparency; } set { imageTransparency = value; }
    }

    public MedElemCB() {}

    /// <summary>
    /// Reset returns this object to its just-constructed state only in part, so a reused instance
    /// still carries its earlier image flags, completion flag and natural duration.
    /// </summary>
    public void Reset() {
      viId2            = 0;
      openStatus       = MediaManager.NOT_OPENED;
      playStatus       = MediaManager.NOT_OPENED;
      fadeOutAtEnd     = false;
      fadeOutDurMs     = 3000;
      fadeOutPosMs     = 20000;
      natVideoHght     = 1;
      natVideoWidth    = 1;
      viName           = "Unknown";
      viFilename       = "";
    }
  }
}
