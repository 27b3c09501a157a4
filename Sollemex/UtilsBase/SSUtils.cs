using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using Sollemex.Utils;

namespace Sollemex.UtilsBase
{
    /// <summary>
    /// Shared static helpers: application facts and log, text and time formatting, ids, colours,
    /// files, list conversions and bit flags (also as extension methods).
    /// </summary>
    public static class SSUtils
    {
        private static readonly IdRandomGenerator rng = new IdRandomGenerator();
        private static readonly object logLock = new object();
        private static string userDocsPath;

        #region Application facts

        private static Assembly AppAssembly => Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
        private static T AppAttribute<T>() where T : Attribute => (T)Attribute.GetCustomAttribute(AppAssembly, typeof(T));

        public static string AppProductName => Application.ProductName;
        /// <summary>Version.Release: the first two parts of the program's version.</summary>
        public static string appProductVerRel => string.Join(".", Application.ProductVersion.Split('.').Take(2));
        /// <summary>SKU built from the program's version string (4 parts: product.edition.version.release).</summary>
        public static SKU ApplicationSKU => new SKU(Application.ProductVersion);
        public static string COPYR => AppAttribute<AssemblyCopyrightAttribute>()?.Copyright ?? "";
        /// <summary>Program id: the GUID attribute of the program's assembly.</summary>
        public static string di => AppAttribute<GuidAttribute>()?.Value ?? "";
        public static string appLogoFileName => Path.Combine(Application.StartupPath, AppProductName + ".png");

        /// <summary>Folder named after the product under the user's Documents; created on first use.</summary>
        public static string appUserDocsPath
        {
            get
            {
                if (userDocsPath == null)
                {
                    string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), FileNameMakeValidChars(AppProductName));
                    try { Directory.CreateDirectory(path); } catch (Exception) { }
                    userDocsPath = path;
                }
                return userDocsPath;
            }
        }

        #endregion Application facts

        #region Log

        /// <summary>Indexed by (int)Severity: InfoStd, Info, Warning, Error.</summary>
        public static string[] severityMsgPrefix = { "", "Info ", "Warning ", "Error " };

        /// <summary>Appends a time-stamped line to the application log file. Never throws.</summary>
        public static void WriteMessageToAppLog(string message)
        {
            try
            {
                string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "  " + message + crlf;
                lock (logLock)
                {
                    File.AppendAllText(Path.Combine(appUserDocsPath, FileNameMakeValidChars(AppProductName) + "Log.txt"), line);
                }
            }
            catch (Exception) { }
        }

        public static void WriteMessageToAppLog(Exception ex, string message) =>
            WriteMessageToAppLog(message + " " + ex.GetType().Name + ": " + ex.Message);

        #endregion Log

        #region Text

        public const string crlf = "\r\n";
        public static string horzRule = new string('=', 60);
        public static string horzRule2 = new string('-', 60);
        public static string horzRuleShort = new string('-', 30);
        public static string Symb_Checkmark = "\u2713";
        public static string Symb_XBox = "\u2612";
        public static string LoremIpsum = "Lorem ipsum dolor sit amet, consectetur adipiscing elit, sed do eiusmod tempor incididunt ut labore et dolore magna aliqua. " +
            "Ut enim ad minim veniam, quis nostrud exercitation ullamco laboris nisi ut aliquip ex ea commodo consequat. " +
            "Duis aute irure dolor in reprehenderit in voluptate velit esse cillum dolore eu fugiat nulla pariatur. " +
            "Excepteur sint occaecat cupidatat non proident, sunt in culpa qui officia deserunt mollit anim id est laborum.";

        public static string SectionHeading(string title) => crlf + title.ToUpper() + crlf + horzRule;
        public static string SubSectionHead(string title) => "-- " + title + " --";
        public static string ParagraphTitle(string title) => title + crlf + new string('-', title.Length);

        public static string TargetIdBadRefErrorString(int targetId) => "Target Id " + targetId + " does not refer to an existing item.";

        public static string StringFillWithCharNTimes(char c, int n) => new string(c, n);
        public static int StringCountOccurOfMatch(string s, string match) => Regex.Matches(s, Regex.Escape(match)).Count;

        /// <summary>Splits at spaces into chunks of at most maxChars (a longer word stays whole).</summary>
        public static List<string> StringChunkByWords(string s, int maxChars)
        {
            List<string> chunks = new List<string>();
            StringBuilder chunk = new StringBuilder();
            foreach (string word in s.Split(' '))
            {
                if (chunk.Length > 0 && chunk.Length + word.Length > maxChars)
                {
                    chunks.Add(chunk.ToString().TrimEnd());
                    chunk.Clear();
                }
                chunk.Append(word).Append(' ');
            }
            if (chunk.Length > 0)
                chunks.Add(chunk.ToString().TrimEnd());
            return chunks;
        }

        public static byte[] BytesUTF8Get(string s) => Encoding.UTF8.GetBytes(s);
        public static string StringUTF8Get(byte[] bytes) => Encoding.UTF8.GetString(bytes);

        public static int ConvertStringToInt(string s, bool logError = true)
        {
            int result;
            if (int.TryParse(s?.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
                return result;
            if (logError)
                WriteMessageToAppLog("Warning: Not an integer: \"" + s + "\". 0 used.");
            return 0;
        }

        /// <summary>Kind of pasted text, by its names: 1 Size {Width,Height}, 2 Point {X,Y},
        /// 3 Rectangle {X,Y,Width,Height}, 4 Padding {Left,Top,Right,Bottom}, 0 none of these.</summary>
        public static int StringTypeGet(string s)
        {
            HashSet<string> names = new HashSet<string>(Regex.Matches(s ?? "", @"(\w+)\s*=").Cast<Match>().Select(m => m.Groups[1].Value));
            if (new[] { "Left", "Top", "Right", "Bottom" }.All(names.Contains)) return 4;
            if (new[] { "X", "Y", "Width", "Height" }.All(names.Contains)) return 3;
            if (new[] { "X", "Y" }.All(names.Contains)) return 2;
            if (new[] { "Width", "Height" }.All(names.Contains)) return 1;
            return 0;
        }

        /// <summary>The "name=int" values in text order; empty when fewer than the kind needs (2 or 4).</summary>
        public static int[] StringParseForInts(string s, int stringType)
        {
            int[] values = Regex.Matches(s, @"\w+\s*=\s*(-?\d+)").Cast<Match>().Select(m => int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture)).ToArray();
            return values.Length < (stringType >= 3 ? 4 : 2) ? new int[0] : values;
        }

        #endregion Text

        #region Names tables

        /// <summary>AlignmentDialog order: row*3 + column (top row first), 9 None, 10 Offset.</summary>
        public static string[] AlignmentNames = { "Top Left", "Top", "Top Right", "Left", "Center", "Right", "Bottom Left", "Bottom", "Bottom Right", "None", "Offset" };
        public static string[] AlignLeftRightNames = { "Left", "Right" };
        /// <summary>Order of the WPF Dock values used by Marquee2WPF.BorderDock.</summary>
        public static string[] DockNames = { "Left", "Top", "Right", "Bottom" };
        /// <summary>Order of WPF HorizontalAlignment (the int is cast to it).</summary>
        public static string[] HorzAlignmentNames = { "Left", "Center", "Right", "Stretch" };
        public static string[] TimerFormatsUI = { "HH:MM:SS", "MM:SS", "SS" };
        public static string[] ClockFormatsUI = { "HH:MM:SS", "HH:MM" };
        public static string[] AspectRatioNames => Sollemex.VideoMill.SerialLib.MediaManager.AspectRatioNames;
        public static double[] AspectRatioValues => Sollemex.VideoMill.SerialLib.MediaManager.AspectRatioValues;

        #endregion Names tables

        #region Time

        /// <summary>
        /// Time as [h:]m:ss-style text without leading zeros. msPrecision = number of millisecond
        /// digits (0-3). format = fields always shown: 1 seconds, 2 minutes, 3 hours; larger
        /// fields appear whenever they are not zero. E.g. (65500 ms, 1, 1) gives "1:05.5".
        /// </summary>
        public static string GetFormattedTime(TimeSpan time, int msPrecision, int format)
        {
            string sign = time < TimeSpan.Zero ? "-" : "";
            time = time.Duration();
            long hours = (long)time.TotalHours;
            string s;
            if (hours > 0 || format >= 3)
                s = hours + ":" + time.Minutes.ToString("00") + ":" + time.Seconds.ToString("00");
            else if (time.Minutes > 0 || format == 2)
                s = time.Minutes + ":" + time.Seconds.ToString("00");
            else
                s = time.Seconds.ToString();
            if (msPrecision > 0)
                s += "." + time.Milliseconds.ToString("000").Substring(0, Math.Min(msPrecision, 3));
            return sign + s;
        }

        public static string GetFormattedTime(int millisecs, int msPrecision, int format) => GetFormattedTime(TimeSpan.FromMilliseconds(millisecs), msPrecision, format);
        public static string GetFormattedTime(double millisecs, int msPrecision, int format) => GetFormattedTime(TimeSpan.FromMilliseconds(millisecs), msPrecision, format);

        public static string TimeNoLeadZerosToStringMillisecs(int millisecs, int msPrecision) => GetFormattedTime(millisecs, msPrecision, 1);
        public static string TimeSpanNoLeadZerosToString(TimeSpan time) => GetFormattedTime(time, 0, 1);
        public static string TimeString(DateTime time) => time.ToShortTimeString();

        #endregion Time

        #region Ids and random

        /// <summary>Ids 1-20 are reserved (default time periods); IPC client ids start at IPCClient.IPCREMOTE_BASEID2.</summary>
        public static Range Id2ValidRange => new Range(21, IPCClient.IPCREMOTE_BASEID2 - 1);
        public static Range Range0ToIntMax => Range.GetValidPositiveIntegerRange();
        public static Range RangeIntMinToIntMax => Range.GetValidIntegerRange();

        public static int Id2RandomGet() => rng.Next(Id2ValidRange.Low, Id2ValidRange.High + 1);

        /// <summary>A repeatable Id2 in Id2ValidRange from a hash of the text.</summary>
        public static int Id2FromString(string nameToHash)
        {
            byte[] hash;
            using (MD5 md5 = MD5.Create())
                hash = md5.ComputeHash(BytesUTF8Get(nameToHash ?? ""));
            Range r = Id2ValidRange;
            return (int)(r.LowInt64 + BitConverter.ToUInt32(hash, 0) % (r.LengthInt64 + 1));
        }

        public static int GetRandomInt() => rng.Next();

        /// <summary>Random text of the given length; charSet 0 digits, 1 letters, 2 letters and digits.</summary>
        public static string GetRandomString(int length, int charSet, bool upperCase)
        {
            string chars = charSet == 0 ? "0123456789" : charSet == 1 ? "abcdefghijklmnopqrstuvwxyz" : "abcdefghijklmnopqrstuvwxyz0123456789";
            if (upperCase)
                chars = chars.ToUpperInvariant();
            char[] result = new char[length];
            for (int i = 0; i < length; i++)
                result[i] = chars[rng.Next(0, chars.Length)];
            return new string(result);
        }

        public static string GetStandardStringIdShort() => Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();

        #endregion Ids and random

        #region Bit flags (bit = bit position 0-31)

        public static bool IsBitSet(this uint flags, int bit) => (flags & (1u << bit)) != 0;
        public static uint BitFlagSet(this uint flags, int bit, bool set = true) => set ? flags | (1u << bit) : flags & ~(1u << bit);

        #endregion Bit flags

        #region Colours

        private static readonly Color[] namedColors = Enum.GetValues(typeof(KnownColor)).Cast<KnownColor>()
            .Select(Color.FromKnownColor).Where(c => !c.IsSystemColor && c.A == 255).ToArray();

        /// <summary>Name of the non-system known colour nearest in RGB.</summary>
        public static string ColorNearestNamed(Color color) =>
            namedColors.OrderBy(c => (c.R - color.R) * (c.R - color.R) + (c.G - color.G) * (c.G - color.G) + (c.B - color.B) * (c.B - color.B)).First().Name;

        public static string ColorARGBToHex(Color color) => GetHexStringFromInt(color.ToArgb());
        public static string ColorRGBToHex(Color color) => (color.ToArgb() & 0xFFFFFF).ToString("X6");
        public static string GetHexStringFromInt(int value) => value.ToString("X8");

        /// <summary>"AARRGGBB" or "RRGGBB" (opaque), '#' allowed; Color.Empty when not hex or of another length.</summary>
        public static Color HexToColorARGB(string hex)
        {
            string h = hex.Trim().TrimStart('#');
            uint value;
            if ((h.Length != 6 && h.Length != 8) || !uint.TryParse(h, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value))
                return Color.Empty;
            return Color.FromArgb((int)(h.Length == 6 ? value | 0xFF000000 : value));
        }

        #endregion Colours

        #region Geometry

        /// <summary>Largest size of the given width/height ratio that fits in size.</summary>
        public static Size ResizeToAspectRatio(double aspectRatio, Size size) =>
            size.Width / (double)size.Height > aspectRatio
                ? new Size((int)Math.Round(size.Height * aspectRatio), size.Height)
                : new Size(size.Width, (int)Math.Round(size.Width / aspectRatio));

        /// <summary>Element size scaled, keeping its aspect ratio, to the largest that fits the container.</summary>
        public static Size ResizeToFitContainer(Size element, Size container)
        {
            double scale = Math.Min(container.Width / (double)element.Width, container.Height / (double)element.Height);
            return new Size((int)(element.Width * scale), (int)(element.Height * scale));
        }

        /// <summary>Location of element inside container for AlignmentDialog index 0-8 (row*3 + column);
        /// 9 None and 10 Offset keep the element's location.</summary>
        public static Point EZAlignmentGet(int alignment, Rectangle element, Rectangle container)
        {
            if (alignment < 0 || alignment > 8)
                return element.Location;
            int[] x = { 0, (container.Width - element.Width) / 2, container.Width - element.Width };
            int[] y = { 0, (container.Height - element.Height) / 2, container.Height - element.Height };
            return new Point(container.X + x[alignment % 3], container.Y + y[alignment / 3]);
        }

        #endregion Geometry

        #region Files

        public static string filePathDelimiter = Path.DirectorySeparatorChar.ToString();

        /// <summary>Replaces characters not allowed in a file name with '_'.</summary>
        public static string FileNameMakeValidChars(string fileName) =>
            string.Concat(fileName.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c));

        public static bool FileExists(string path, bool orDirectory) => File.Exists(path) || (orDirectory && Directory.Exists(path));

        /// <summary>
        /// Kind of path and the path as it should be used. Kind -1 empty, 0 file, 1 directory
        /// (or '.'), 2 special (device name such as 'nul', or a non-file URI such as a stream),
        /// 3 UNC (\\machine\share\...). A file:// URI becomes its local path.
        /// </summary>
        public static Tuple<int, string> FilePathTypeGet(string path)
        {
            string p = (path ?? "").Trim();
            Uri uri;
            if (p == "")
                return Tuple.Create(-1, p);
            if (Regex.IsMatch(p, @"^[a-zA-Z][a-zA-Z0-9+.\-]+://") && Uri.TryCreate(p, UriKind.Absolute, out uri))
            {
                if (!uri.IsFile)
                    return Tuple.Create(2, p);
                p = uri.LocalPath;
            }
            if (p.StartsWith(@"\\") || p.StartsWith("//"))
                return Tuple.Create(3, p);
            if (Regex.IsMatch(Path.GetFileNameWithoutExtension(p), @"^(?i:con|prn|aux|nul|com[1-9]|lpt[1-9])$"))
                return Tuple.Create(2, p);
            if (p == "." || p == ".." || p.EndsWith(@"\") || p.EndsWith("/") || Directory.Exists(p))
                return Tuple.Create(1, p);
            return Tuple.Create(0, p);
        }

        /// <summary>Uri of a path or URI text: relative as given, else absolute (local paths made full). null when not valid.</summary>
        public static Uri UriGet(string path, bool relative)
        {
            Uri uri;
            if (relative)
                return Uri.TryCreate(path, UriKind.Relative, out uri) ? uri : null;
            if (Uri.TryCreate(path, UriKind.Absolute, out uri))
                return uri;
            try { return new Uri(Path.GetFullPath(path)); }
            catch (Exception) { return null; }
        }

        /// <summary>True when the image has any pixel that is not fully opaque.</summary>
        public static bool IsImageTransparent(string fileName)
        {
            try
            {
                using (Bitmap bm = new Bitmap(fileName))
                {
                    if (!Image.IsAlphaPixelFormat(bm.PixelFormat) && (bm.Flags & (int)ImageFlags.HasAlpha) == 0)
                        return false;
                    BitmapData data = bm.LockBits(new Rectangle(0, 0, bm.Width, bm.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                    byte[] pixels = new byte[Math.Abs(data.Stride) * data.Height];
                    Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
                    bm.UnlockBits(data);
                    for (int y = 0; y < data.Height; y++)
                        for (int x = 0; x < data.Width; x++)
                            if (pixels[y * Math.Abs(data.Stride) + x * 4 + 3] < 255)
                                return true;
                }
            }
            catch (Exception ex)
            {
                WriteMessageToAppLog(ex, "Warning: Image transparency not read. File=" + fileName);
            }
            return false;
        }

        public static void WriteStringToFile(string fileName, string text) => File.WriteAllText(fileName, text);

        /// <summary>Lines of a text file; empty when the file is missing or unreadable.</summary>
        public static List<string> ReadTextFileToStringList(string fileName)
        {
            try
            {
                return File.ReadAllLines(fileName).ToList();
            }
            catch (Exception ex)
            {
                WriteMessageToAppLog(ex, "Error: Text file not read. File=" + fileName);
                return new List<string>();
            }
        }

        /// <summary>
        /// Entries of a SubRip (.srt) file: number line, "hh:mm:ss,fff --> hh:mm:ss,fff", text lines
        /// (joined with "&lt;br&gt;"), blank line. Times in milliseconds. Empty when not readable.
        /// </summary>
        public static List<SubtitleCB> ReadFileSRT(string fileName)
        {
            List<SubtitleCB> subtitles = new List<SubtitleCB>();
            List<string> lines = ReadTextFileToStringList(fileName);
            Regex timeLine = new Regex(@"(\d+):(\d{1,2}):(\d{1,2})[,.](\d{1,3})\s*-->\s*(\d+):(\d{1,2}):(\d{1,2})[,.](\d{1,3})");
            for (int i = 0; i < lines.Count; i++)
            {
                Match m = timeLine.Match(lines[i]);
                if (!m.Success)
                    continue;
                int index;
                if (i == 0 || !int.TryParse(lines[i - 1].Trim(), out index))
                    index = subtitles.Count + 1;
                List<string> text = new List<string>();
                while (i + 1 < lines.Count && lines[i + 1].Trim() != "")
                    text.Add(lines[++i]);
                subtitles.Add(new SubtitleCB(index, SrtMillisecs(m, 1), SrtMillisecs(m, 5), string.Join("<br>", text)));
            }
            return subtitles;
        }

        private static int SrtMillisecs(Match m, int group) =>
            ((int.Parse(m.Groups[group].Value) * 60 + int.Parse(m.Groups[group + 1].Value)) * 60 + int.Parse(m.Groups[group + 2].Value)) * 1000
            + int.Parse(m.Groups[group + 3].Value.PadRight(3, '0'));

        public static bool SerializeToXMLFile(object obj, Type type, string fileName)
        {
            try
            {
                using (StreamWriter writer = new StreamWriter(fileName))
                    new XmlSerializer(type).Serialize(writer, obj);
                return true;
            }
            catch (Exception ex)
            {
                WriteMessageToAppLog(ex, "Error: XML save failed. File=" + fileName);
                return false;
            }
        }

        #endregion Files

        #region Lists

        public static ArrayList GetArrayListFromGenericList<T>(List<T> list) => new ArrayList(list);
        public static object[] GetArrayFromGenericList<T>(this List<T> list) => list.Cast<object>().ToArray();
        public static string[] GetStringArrayFromGenericList<T>(List<T> list) => list.Select(item => item.ToString()).ToArray();
        public static ArrayList GetArrayListFromStingArray(string[] strings) => new ArrayList(strings);
        public static string[] GetStingArrayFromArrayList(ArrayList list) => list.Cast<object>().Select(item => item.ToString()).ToArray();
        public static List<T> CloneGenericList<T>(List<T> list) where T : ICloneable => list.ConvertAll(item => (T)item.Clone());

        /// <summary>Fills typedList with the items of list (cast to T) and returns it.</summary>
        public static List<T> RestoreTypedListFromArrayList<T>(ArrayList list, List<T> typedList)
        {
            typedList.Clear();
            typedList.AddRange(list.Cast<T>());
            return typedList;
        }

        /// <summary>One "name: value" line per public readable property, indented by tabs.</summary>
        public static StringBuilder GetPropertyNamesValuesFromObject(Type type, object obj, int numberOfTabs)
        {
            StringBuilder sb = new StringBuilder();
            foreach (PropertyInfo prop in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (prop.CanRead && prop.GetIndexParameters().Length == 0)
                    sb.AppendLine(new string('\t', numberOfTabs) + prop.Name + ": " + prop.GetValue(obj, null));
            }
            return sb;
        }

        #endregion Lists
    }
}
