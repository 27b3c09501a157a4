/*
 * Stand-in for the Windows API Code Pack shell property system (Microsoft.WindowsAPICodePack.Shell
 * and ...Shell.PropertySystem), which no package source here serves. It has only the members that
 * 001/WinAPILib.cs uses. Values come from what the file itself tells: its extension, the perceived
 * kind of that extension (the shell's PERCEIVED_TYPE numbers) and its modified date; the media facts
 * (title, duration, frame or image size, track number) come from the file's tags and headers as
 * TagLibSharp reads them. A file TagLibSharp can't read, or a fact it doesn't hold, gives null. Values
 * are boxed as the real property system boxes them (string, Int32, DateTime, UInt32, UInt64).
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.WindowsAPICodePack.Shell.PropertySystem;

namespace Microsoft.WindowsAPICodePack.Shell
{
    /// <summary>
    /// A file or folder, opened by its path.
    /// </summary>
    public class ShellObject : IDisposable
    {
        private readonly string path;
        private readonly ShellProperties properties;
        // The file as TagLibSharp read it, on the first media fact asked for; null if it can't read it.
        private TagLib.File media;
        private bool mediaRead = false;

        private ShellObject(string path)
        {
            this.path = path;
            this.properties = new ShellProperties(this);
        }

        /// <summary>
        /// Opens the file or folder at the path; throws if there is none.
        /// </summary>
        public static ShellObject FromParsingName(string parsingName)
        {
            if (!File.Exists(parsingName) && !Directory.Exists(parsingName))
            {
                throw new FileNotFoundException("The system cannot find the file specified.", parsingName);
            }
            return new ShellObject(parsingName);
        }

        public ShellProperties Properties
        {
            get { return properties; }
        }

        /// <summary>
        /// Lets go of the file as TagLibSharp read it.
        /// </summary>
        public void Dispose()
        {
            if (media != null)
                media.Dispose();
            media = null;
        }

        // The value of a property of this item, or null where the stand-in cannot know it.
        internal object PropertyValueGet(PropertyKey key)
        {
            bool isFolder = Directory.Exists(path);
            switch (key.CanonicalName)
            {
                case "System.FileExtension":
                    string extension = isFolder ? "" : Path.GetExtension(path);
                    return extension.Length == 0 ? null : extension;
                case "System.PerceivedType":
                    if (isFolder)
                        return null;
                    return (Int32)PerceivedTypeGet(Path.GetExtension(path));
                case "System.DateModified":
                    return isFolder ? Directory.GetLastWriteTime(path) : File.GetLastWriteTime(path);
                default:
                    return isFolder ? null : MediaPropertyGet(key.CanonicalName);
            }
        }

        private object MediaPropertyGet(string canonicalName)
        {
            if (!mediaRead)
            {
                mediaRead = true;
                try
                {
                    media = TagLib.File.Create(path);
                }
                catch (Exception)
                {
                    media = null;       // not a media format TagLibSharp knows, or a damaged file
                }
            }
            if (media == null)
                return null;
            TagLib.Properties facts = media.Properties ?? new TagLib.Properties();     // a file with tags alone
            switch (canonicalName)
            {
                case "System.Title":
                    return String.IsNullOrEmpty(media.Tag.Title) ? null : media.Tag.Title;
                case "System.Media.Duration":
                    return facts.Duration <= TimeSpan.Zero ? null : (object)(UInt64)facts.Duration.Ticks;
                case "System.Video.FrameWidth":
                    return UInt32OrNull(facts.VideoWidth);
                case "System.Video.FrameHeight":
                    return UInt32OrNull(facts.VideoHeight);
                case "System.Image.HorizontalSize":
                    return UInt32OrNull(facts.PhotoWidth);
                case "System.Image.VerticalSize":
                    return UInt32OrNull(facts.PhotoHeight);
                case "System.Music.TrackNumber":
                    return UInt32OrNull(media.Tag.Track);
                default:
                    return null;
            }
        }

        private static object UInt32OrNull(long value)
        {
            return value <= 0 ? null : (object)(UInt32)value;
        }

        // PERCEIVED_TYPE: 0 unknown, 1 text, 2 image, 3 audio, 4 video, 5 compressed, 6 document, 7 system, 8 application.
        private static readonly Dictionary<string, int> perceivedTypes = PerceivedTypesInit();

        private static Dictionary<string, int> PerceivedTypesInit()
        {
            Dictionary<string, int> types = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            string[][] byType = new string[][] {
                new string[] { },
                new string[] { ".txt", ".text", ".log", ".ini", ".inf", ".csv" },
                new string[] { ".bmp", ".dib", ".gif", ".jpg", ".jpeg", ".jpe", ".jfif", ".png", ".tif", ".tiff", ".ico",
                               ".wdp", ".jxr", ".heic", ".webp", ".emf", ".wmf" },
                new string[] { ".mp3", ".wav", ".wma", ".m4a", ".aac", ".adts", ".ac3", ".flac", ".ogg", ".mid", ".midi",
                               ".rmi", ".aif", ".aifc", ".aiff", ".au", ".snd" },
                new string[] { ".avi", ".wmv", ".wm", ".asf", ".mp4", ".m4v", ".mov", ".mpg", ".mpeg", ".mpe", ".m1v", ".m2v",
                               ".mp2v", ".mpv2", ".m2t", ".m2ts", ".mts", ".ts", ".tts", ".vob", ".3gp", ".3gpp", ".3g2",
                               ".3gp2", ".mkv", ".webm", ".flv", ".dvr-ms", ".wtv" },
                new string[] { ".zip", ".cab" },
                new string[] { ".rtf", ".pdf", ".doc", ".docx", ".xls", ".xlsx", ".ppt", ".pptx", ".odt" },
                new string[] { ".dll", ".sys", ".drv" },
                new string[] { ".exe", ".com", ".bat", ".cmd", ".msi" }
            };
            for (int perceived = 0; perceived < byType.Length; perceived++)
            {
                foreach (string ext in byType[perceived])
                {
                    types[ext] = perceived;
                }
            }
            return types;
        }

        private static int PerceivedTypeGet(string extension)
        {
            int perceived;
            if (extension != null && perceivedTypes.TryGetValue(extension, out perceived))
                return perceived;
            return 0;
        }
    }
}

namespace Microsoft.WindowsAPICodePack.Shell.PropertySystem
{
    /// <summary>
    /// Names a shell property by its canonical name, e.g. "System.FileExtension".
    /// </summary>
    public struct PropertyKey
    {
        private readonly string canonicalName;

        internal PropertyKey(string canonicalName)
        {
            this.canonicalName = canonicalName;
        }

        internal string CanonicalName
        {
            get { return canonicalName; }
        }
    }

    public interface IShellProperty
    {
        /// <summary>
        /// The value, boxed; null when the item has none.
        /// </summary>
        object ValueAsObject { get; }
    }

    /// <summary>
    /// The property store of one ShellObject.
    /// </summary>
    public class ShellProperties
    {
        private readonly ShellObject shellObject;

        internal ShellProperties(ShellObject shellObject)
        {
            this.shellObject = shellObject;
        }

        public IShellProperty GetProperty(PropertyKey key)
        {
            return new ShellProperty(shellObject.PropertyValueGet(key));
        }

        private class ShellProperty : IShellProperty
        {
            private readonly object value;

            public ShellProperty(object value)
            {
                this.value = value;
            }

            public object ValueAsObject
            {
                get { return value; }
            }
        }
    }

    /// <summary>
    /// The property keys WinAPILib reads, under the names of the Windows property system.
    /// </summary>
    public static class SystemProperties
    {
        public static class System
        {
            public static PropertyKey FileExtension { get { return new PropertyKey("System.FileExtension"); } }
            public static PropertyKey PerceivedType { get { return new PropertyKey("System.PerceivedType"); } }
            public static PropertyKey DateModified { get { return new PropertyKey("System.DateModified"); } }
            public static PropertyKey Title { get { return new PropertyKey("System.Title"); } }

            public static class Video
            {
                public static PropertyKey FrameWidth { get { return new PropertyKey("System.Video.FrameWidth"); } }
                public static PropertyKey FrameHeight { get { return new PropertyKey("System.Video.FrameHeight"); } }
            }

            public static class Music
            {
                public static PropertyKey TrackNumber { get { return new PropertyKey("System.Music.TrackNumber"); } }
            }

            public static class Image
            {
                public static PropertyKey HorizontalSize { get { return new PropertyKey("System.Image.HorizontalSize"); } }
                public static PropertyKey VerticalSize { get { return new PropertyKey("System.Image.VerticalSize"); } }
            }

            public static class Media
            {
                public static PropertyKey Duration { get { return new PropertyKey("System.Media.Duration"); } }
            }
        }
    }
}
