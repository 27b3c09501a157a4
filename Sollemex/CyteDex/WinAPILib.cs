/*
 * Reads Windows Shell property-system metadata for a file path and writes the results into a
 * WinAPIMediaInfo supplied by the caller. Both public entry points first call
 * WinAPIShellObjectGet, which resets the info object and clears IsValid when the name is empty or
 * the file cannot be opened; they return early when IsValid is false. The shell's perceived type
 * is then mapped onto the MEDIATYPE constants, and text files are split further by extension.
 * MediaInfoGet also fills dimensions, track number, title, modified date and duration, depending
 * on the type. The typed GetValue helpers turn a missing property into zero, an empty string or
 * NULL_DateTime.
 */
using System;
using Microsoft.WindowsAPICodePack.Shell;
using Microsoft.WindowsAPICodePack.Shell.PropertySystem;
using Sollemex.CyteDex;

namespace Sollemex.CyteDex
{
    public class WinAPILib
    {
        /// <summary>
        /// Values stored in WinAPIMediaInfo.MediaType. Their numbering differs from the WINAPITYPE
        /// set, so the switches below translate each case instead of copying the perceived type.
        /// </summary>
        public const int MEDIATYPE_UNKNOWN = 0;
        public const int MEDIATYPE_AUDIO = 1;
        public const int MEDIATYPE_VIDEO = 2;
        public const int MEDIATYPE_IMAGE = 3;
        public const int MEDIATYPE_TEXT = 4;

        /// <summary>
        /// Values compared against the System.PerceivedType property; 0 is treated as not
        /// recognised.
        /// </summary>
        public const int WINAPITYPE_UNKNOWN = 0;
        public const int WINAPITYPE_TEXT = 1;
        public const int WINAPITYPE_IMAGE = 2;
        public const int WINAPITYPE_AUDIO = 3;
        public const int WINAPITYPE_VIDEO = 4;

        /// <summary>
        /// Sentinels for absent values; GetValueUInt64 returns NULL_UInt64 and GetValueDateTime
        /// returns NULL_DateTime when a property is missing.
        /// </summary>
        public const ushort NULL_UInt16 = 0;
        public const UInt32 NULL_UInt32 = 0;
        public const UInt64 NULL_UInt64 = 0;
        public const int NULL_Int = -2147483648;
        /// <summary>
        /// Equal to DateTime.MinValue; WinAPIMediaInfo also uses it as the default DateModified.
        /// </summary>
        public static DateTime NULL_DateTime = new DateTime(1, 1, 1, 0, 0, 0);

        /// <summary>
        /// Refines a text perceived type by extension: ".txt" gives MEDIATYPE_TEXT, ".ts" gives
        /// MEDIATYPE_VIDEO, and anything else, including a missing extension, gives 0
        /// (MEDIATYPE_UNKNOWN).
        /// </summary>
        private static int TextTypeGet(ShellObject shellObj)
        {
            int res = 0;
            string extension = GetValueString(shellObj.Properties.GetProperty(SystemProperties.System.FileExtension));

            if (!String.IsNullOrEmpty(extension))
            {
                // Uppercasing makes the comparison case-insensitive, so "notes.Txt" still matches
                // ".TXT".
                extension = extension.ToUpper();
            }
            else
            {
                extension = "";
            }
            if (!String.IsNullOrEmpty(extension))
            {
                if (extension.Equals(".TXT"))
                {
                    res = MEDIATYPE_TEXT;
                }
                if (extension.Equals(".TS"))
                {
                    res = MEDIATYPE_VIDEO;
                }
            }
            return res;
        }

        /// <summary>
        /// Returns null on failure and records the reason in infoCB; the caller owns the returned
        /// object and must dispose it.
        /// </summary>
        private static ShellObject WinAPIShellObjectGet(string fileName, WinAPIMediaInfo infoCB)
        {
            // Reset must run first: it clears earlier results and sets IsValid to true, which the
            // failure branches below then override.
            infoCB.Reset();
            ShellObject shellObj = null;
            if (String.IsNullOrEmpty(fileName))
            {
                infoCB.IsValid = false;
                infoCB.Message = "Error WinAPI: Filename is empty.";
                return null;
            }

            try
            {
                shellObj = ShellObject.FromParsingName(fileName);
            }
            catch (Exception ex)
            {
                infoCB.IsValid = false;
                infoCB.Message = "Error WinAPI Open: " + ex.Message + " Filename: " + fileName;
            }
            return shellObj;
        }

        /// <summary>
        /// Sets only MediaType; the other fields keep their Reset values. A perceived type of 0, or
        /// one outside the four cases, leaves MediaType at 0 and IsValid true.
        /// </summary>
        public static void MediaTypeGet(string fileName, WinAPIMediaInfo infoCB)
        {
            ShellObject shellObj = null;
            shellObj = WinAPIShellObjectGet(fileName, infoCB);
            if (!infoCB.IsValid)
            {
                return;
            }

            // using accepts null and disposes the shell object when the block ends; the null check
            // guards the property reads.
            using (shellObj)
            if (shellObj != null)
            {
                // A missing property comes back as 0 from GetValueInt32 and skips the switch.
                int perceivedType = WinAPILib.GetValueInt32(shellObj.Properties.GetProperty(SystemProperties.System.PerceivedType));
                if (perceivedType != 0)
                {
                    switch (perceivedType)
                    {
                        case WinAPILib.WINAPITYPE_VIDEO:
                            infoCB.MediaType = WinAPILib.MEDIATYPE_VIDEO;
                            break;
                        case WinAPILib.WINAPITYPE_AUDIO:
                            infoCB.MediaType = WinAPILib.MEDIATYPE_AUDIO;
                            break;
                        case WinAPILib.WINAPITYPE_IMAGE:
                            infoCB.MediaType = WinAPILib.MEDIATYPE_IMAGE;
                            break;
                        case WinAPILib.WINAPITYPE_TEXT:
                            infoCB.MediaType = WinAPILib.TextTypeGet(shellObj);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Fills every field it can for the detected type. DateModified is read before the type
        /// check, so it is set even when the type is not recognised and IsValid turns false.
        /// </summary>
        public static void MediaInfoGet(string fileName, WinAPIMediaInfo infoCB)
        {
            ShellObject shellObj = null;
            shellObj = WinAPIShellObjectGet(fileName, infoCB);
            if (!infoCB.IsValid)
            {
                return;
            }

            using (shellObj)
            if (shellObj != null)
            {
                infoCB.DateModified = GetValueDateTime(shellObj.Properties.GetProperty(SystemProperties.System.DateModified));
                int perceivedType = WinAPILib.GetValueInt32(shellObj.Properties.GetProperty(SystemProperties.System.PerceivedType));
                if (perceivedType != 0)
                {
                    // Title replaces Reset's empty string only when the shell supplies a non-empty
                    // value.
                    String titleProp = GetValueString(shellObj.Properties.GetProperty(SystemProperties.System.Title));
                    if (!String.IsNullOrEmpty(titleProp))
                    {
                        infoCB.Title = titleProp;
                    }

                    UInt64 ui64Dur = 0;
                    TimeSpan durationProp = TimeSpan.Zero;

                    switch (perceivedType)
                    {
                        case WinAPILib.WINAPITYPE_VIDEO:
                            infoCB.MediaType = WinAPILib.MEDIATYPE_VIDEO;
                            infoCB.MediaWidth = (int)WinAPILib.GetValueUInt32(shellObj.Properties.GetProperty(SystemProperties.System.Video.FrameWidth));
                            infoCB.MediaHeight = (int)WinAPILib.GetValueUInt32(shellObj.Properties.GetProperty(SystemProperties.System.Video.FrameHeight));
                            // Media.Duration counts 100-nanosecond units, the same unit as
                            // TimeSpan ticks, so it is passed unchanged below; 1,000,000,000 gives
                            // 100 seconds.
                            ui64Dur = WinAPILib.GetValueUInt64(shellObj.Properties.GetProperty(SystemProperties.System.Media.Duration));
                            break;
                        case WinAPILib.WINAPITYPE_AUDIO:
                            infoCB.MediaType = WinAPILib.MEDIATYPE_AUDIO;
                            infoCB.TrackNumber = (int)WinAPILib.GetValueUInt32(shellObj.Properties.GetProperty(SystemProperties.System.Music.TrackNumber));
                            ui64Dur = WinAPILib.GetValueUInt64(shellObj.Properties.GetProperty(SystemProperties.System.Media.Duration));
                            break;
                        case WinAPILib.WINAPITYPE_IMAGE:
                            infoCB.MediaType = WinAPILib.MEDIATYPE_IMAGE;
                            infoCB.MediaWidth = (int)WinAPILib.GetValueUInt32(shellObj.Properties.GetProperty(SystemProperties.System.Image.HorizontalSize));
                            infoCB.MediaHeight = (int)WinAPILib.GetValueUInt32(shellObj.Properties.GetProperty(SystemProperties.System.Image.VerticalSize));
                            break;
                        case WinAPILib.WINAPITYPE_TEXT:
                            infoCB.MediaType = WinAPILib.TextTypeGet(shellObj);
                            break;
                    }
                    // Image and text files, and media with no duration, leave ui64Dur at 0, so
                    // Duration keeps TimeSpan.Zero.
                    if (ui64Dur != 0)
                    {
                        durationProp = new TimeSpan((long)ui64Dur);
                        infoCB.Duration = durationProp;
                    }
                }
                else
                {
                    // Only a perceived type of 0 lands here. A non-zero value outside the four
                    // cases keeps IsValid true with MediaType 0.
                    infoCB.IsValid = false;
                    infoCB.Message = "Error WinAPI: File Type not recognized.";
                }
            }
        }

        /// <summary>
        /// A missing property or a null value gives string.Empty; any other value is converted with
        /// ToString.
        /// </summary>
        private static string GetValueString(IShellProperty value)
        {
            if (value == null || value.ValueAsObject == null)
                return string.Empty;
            else
            {
                return value.ValueAsObject.ToString();
            }
        }

        /// <summary>
        /// The numeric helpers unbox with a direct cast, so the stored value must be exactly the
        /// target type or an InvalidCastException is thrown. A missing property gives 0.
        /// </summary>
        private static UInt32 GetValueUInt32(IShellProperty value)
        {
            if (value == null || value.ValueAsObject == null)
                return 0;
            else
            {
                return (UInt32)value.ValueAsObject;
            }
        }

        private static Int32 GetValueInt32(IShellProperty value)
        {
            if (value == null || value.ValueAsObject == null)
                return 0;
            else
            {
                return (Int32)value.ValueAsObject;
            }
        }

        private static UInt16 GetValueUInt16(IShellProperty value)
        {
            if (value == null || value.ValueAsObject == null)
                return 0;
            else
            {
                return (UInt16)value.ValueAsObject;
            }
        }

        private static UInt64 GetValueUInt64(IShellProperty value)
        {
            if (value == null || value.ValueAsObject == null)
                return NULL_UInt64;
            else
            {
                return (UInt64)value.ValueAsObject;
            }
        }

        /// <summary>
        /// A missing date gives NULL_DateTime, which is the same value Reset assigns, so callers
        /// can test for it.
        /// </summary>
        private static DateTime GetValueDateTime(IShellProperty value)
        {
            if (value == null || value.ValueAsObject == null)
                return NULL_DateTime;
            else
            {
                return (DateTime)value.ValueAsObject;
            }
        }
    }
}
