/*
 * Shared UI helpers of the library: one-call ("EZ") dialogs that return the value entered or a
 * DIALOG…CANCELLED sentinel, the name tables behind the style indexes, status-message colouring,
 * form placement on the display, and the application-wide lists and settings the editors share.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Sollemex.Utils;

namespace Sollemex.UILib
{
    public static class UIUtils
    {
        #region Sentinels, tables and shared settings
        /// <summary>Returned by the EZ text dialogs on Cancel; no text box ever yields null.</summary>
        public const string DIALOG_CANCELLED = null;
        /// <summary>Returned by the EZ int/point dialogs on Cancel (as X for points).</summary>
        public const int DIALOGINT_CANCELLED = -1;
        /// <summary>Returned by EZNumericUpDownDialog on Cancel.</summary>
        public const decimal DIALOG_DECIMAL_CANCELLED = -1m;

        public static string PctDecimalDesc = "Enter the percent as a decimal number: 1.0 = 100%, 0.5 = 50%.";

        /// <summary>Indexed by VideoItem.BackgroundStyle (BGND_COL1, BGND_GRAD, BGND_IMG, BGND_DESK, BGND_VID).</summary>
        public static string[] BackgroundStyleNames = { "Solid Color", "Gradient", "Image", "Desktop", "Video" };
        /// <summary>Indexed by TextScreen.BgndStyle; the same values as the first four background styles.</summary>
        public static string[] BgndStyleNamesTxtScrn = { "Solid Color", "Gradient", "Image", "Desktop" };
        /// <summary>In the order of System.Drawing.Drawing2D.LinearGradientMode.</summary>
        public static string[] GradientStyleNames = { "Horizontal", "Vertical", "Forward Diagonal", "Backward Diagonal" };
        /// <summary>In the order of System.Windows.Forms.ImageLayout; ImageLayoutValues holds the values.</summary>
        public static string[] ImageLayoutNames = { "None", "Tile", "Center", "Stretch", "Zoom" };
        public static ImageLayout[] ImageLayoutValues = { ImageLayout.None, ImageLayout.Tile, ImageLayout.Center, ImageLayout.Stretch, ImageLayout.Zoom };
        /// <summary>Indexed by RenderAttrs.RenderStyle: 0 Color1, 1-4 gradients of the TriColors from Origin, 6 no fill, 7 ImageFile.</summary>
        public static string[] RenderAttrsStyleNames = { "Solid Color", "Linear Gradient, 2 Colors", "Linear Gradient, 3 Colors",
            "Radial Gradient, 2 Colors", "Radial Gradient, 3 Colors", "Transparent", "None", "Image" };

        public static ColorGroup ColorGroupAppDefault = ColorGroup.GetControlSystemColors();
        public static ColorGroup ColorGroupControlNormal = ColorGroup.GetControlSystemColors();
        public static ColorGroup ColorGroupControlHighlight = HighlightColorGroupGet();

        public static double AppToolbarScale = 1.0;
        public static bool ShowToolTips = true;
        public static bool intPaitDlgRatioKeep { get; set; }
        public static string txtScrnBgndFilenameFolder { get; set; } = "";

        public static List<FilterData> FilterFavs = new List<FilterData>();
        public static List<Marquee2Style> Marquee2Styles = new List<Marquee2Style>();
        public static List<TriColors> TriColorFavs = new List<TriColors>();
        public static TriColors TriColorsCopied { get; set; }

        /// <summary>The one filter-type list, filled by FilterLib from the shader effects.</summary>
        public static List<FilterType> FilterTypes
        {
            get { return Sollemex.BrameNo.FilterLib.FilterTypes; }
        }

        static int mCharWidth;
        /// <summary>Width in pixels of an "M" in the default control font.</summary>
        public static int MCharWidth
        {
            get
            {
                if (mCharWidth == 0)
                {
                    mCharWidth = TextRenderer.MeasureText("M", Control.DefaultFont, Size.Empty, TextFormatFlags.NoPadding).Width;
                }
                return mCharWidth;
            }
        }

        static ColorGroup HighlightColorGroupGet()
        {
            ColorGroup cg = new ColorGroup();
            cg.Name = "Control Highlight Colors";
            cg.Color1 = SystemColors.HighlightText;
            cg.Color2 = SystemColors.Highlight;
            return cg;
        }
        #endregion

        #region Status messages, controls and fonts
        public static void MessageWithSeveritySet(ToolStripStatusLabel label, string msg, Severity severity)
        {
            MessageWithSeverityClear(label);
            label.Text = msg;
            switch (severity)
            {
                case Severity.Info:
                    label.ForeColor = Color.DarkBlue;
                    break;
                case Severity.Warning:
                    label.ForeColor = Color.Black;
                    label.BackColor = Color.Gold;
                    break;
                case Severity.Error:
                    label.ForeColor = Color.White;
                    label.BackColor = Color.Firebrick;
                    break;
            }
        }

        public static void MessageWithSeverityClear(ToolStripStatusLabel label)
        {
            label.Text = "";
            label.ResetForeColor();
            label.ResetBackColor();
        }

        /// <summary>A checked box shows the highlight colours, an unchecked one the normal ones.</summary>
        public static void CheckboxHighlight(CheckBox checkBox)
        {
            if (checkBox.Checked)
                ColorGroupControlHighlight.SetControlColors(checkBox);
            else
                ColorGroupControlNormal.SetControlColors(checkBox);
        }

        /// <summary>The Text of each control, in list order.</summary>
        public static string[] ControlNamesUsingTextGet(IEnumerable<Control> controls)
        {
            List<string> names = new List<string>();
            foreach (Control c in controls)
            {
                names.Add(c.Text);
            }
            return names.ToArray();
        }

        /// <summary>Short form for a text box, e.g. "Arial, 28pt, Bold".</summary>
        public static string FontPropsTextGet(Font font)
        {
            if (font == null)
                return "Default Font";
            string s = font.Name + ", " + font.SizeInPoints + "pt";
            if (font.Style != FontStyle.Regular)
                s += ", " + font.Style;
            return s;
        }

        /// <summary>Long form for printed descriptions, e.g. "Arial; Size: 28 points; Style: Bold, Italic".</summary>
        public static string FontAttributesForPrint(Font font)
        {
            if (font == null)
                return "Default Font";
            return font.Name + "; Size: " + font.SizeInPoints + " points; Style: " + font.Style;
        }

        /// <summary>Returns null when the file can't be opened; the file is not kept locked.</summary>
        public static Bitmap OpenBitMap(string fileName)
        {
            try
            {
                using (Image img = Image.FromFile(fileName))
                {
                    return new Bitmap(img);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Draws a swatch of the render attributes into the picture box: Color1, a linear or radial
        /// gradient of two or three of the TriColors starting at Origin (a 3x3 alignment index), or
        /// the image file; the no-fill styles leave it clear.
        /// </summary>
        public static void TriColorSampleSet(RenderAttrs rendAttrs, PictureBox pictureBox)
        {
            Size size = pictureBox.ClientSize;
            if (size.Width < 1 || size.Height < 1)
                return;
            Bitmap bm = new Bitmap(size.Width, size.Height);
            Rectangle rect = new Rectangle(Point.Empty, size);
            TriColors tc = rendAttrs.TriColorsObj;
            int style = rendAttrs.RenderStyle;
            using (Graphics g = Graphics.FromImage(bm))
            {
                if (style == 0)
                {
                    g.Clear(tc.Color1);
                }
                else if (style >= 1 && style <= 4)
                {
                    bool threeColors = (style == 2 || style == 4);
                    Color[] colors = threeColors ? new Color[] { tc.Color1, tc.Color2, tc.Color3 } : new Color[] { tc.Color1, tc.Color2 };
                    int origin = rendAttrs.Origin;
                    PointF start = PointF.Empty;
                    if (origin >= 0 && origin <= 8)
                        start = new PointF(rect.Width * (origin % 3) / 2f, rect.Height * (origin / 3) / 2f);
                    if (style <= 2)
                    {
                        PointF end = new PointF(rect.Width - start.X, rect.Height - start.Y);
                        if (end == start)   // centre origin: left to right
                        {
                            start = new PointF(0, start.Y);
                            end = new PointF(rect.Width, start.Y);
                        }
                        using (LinearGradientBrush br = new LinearGradientBrush(start, end, colors[0], colors[colors.Length - 1]))
                        {
                            br.InterpolationColors = ColorBlendGet(colors);
                            g.FillRectangle(br, rect);
                        }
                    }
                    else
                    {
                        // The ellipse reaches the farthest corner; path positions run from the edge (0) to the centre (1).
                        float rx = Math.Max(start.X, rect.Width - start.X) * 1.5f + 1;
                        float ry = Math.Max(start.Y, rect.Height - start.Y) * 1.5f + 1;
                        using (GraphicsPath path = new GraphicsPath())
                        {
                            path.AddEllipse(start.X - rx, start.Y - ry, 2 * rx, 2 * ry);
                            using (PathGradientBrush br = new PathGradientBrush(path))
                            {
                                br.CenterPoint = start;
                                Array.Reverse(colors);
                                br.InterpolationColors = ColorBlendGet(colors);
                                g.FillRectangle(br, rect);
                            }
                        }
                    }
                }
                else if (style == 7)
                {
                    using (Bitmap img = OpenBitMap(rendAttrs.ImageFile))
                    {
                        if (img != null)
                            g.DrawImage(img, rect);
                    }
                }
            }
            Image old = pictureBox.Image;
            pictureBox.Image = bm;
            if (old != null)
                old.Dispose();
        }

        static ColorBlend ColorBlendGet(Color[] colors)
        {
            ColorBlend blend = new ColorBlend(colors.Length);
            blend.Colors = colors;
            for (int i = 0; i < colors.Length; i++)
            {
                blend.Positions[i] = (float)i / (colors.Length - 1);
            }
            return blend;
        }

        /// <summary>Shows in a message box whether the schedule passes its date and time test now.</summary>
        public static void ScheduleTest(Schedule aSchedule)
        {
            string[] results = {
                "Passed: the schedule's date and time checks pass now.",
                "Failed: the schedule is not due on today's date.",
                "Failed: the schedule's time check fails now.",
                "Failed: the schedule is not enabled." };
            int result = Schedule.ScheduleCheckTimeAndDateIsOK(aSchedule);
            MessageBox.Show("Tested at " + DateTime.Now.ToString() + "\n\n" + results[result],
                "Schedule Test: " + aSchedule.Name, MessageBoxButtons.OK,
                result == Schedule.SCHED_PASSED ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
        }
        #endregion

        #region Form placement
        /// <summary>
        /// Returns a location for a form of the given size at the point, moved as needed to keep the
        /// whole form on the working area of the display that holds the point.
        /// </summary>
        public static Point FormLocateOnDisplay(Point location, Size size)
        {
            Rectangle area = Screen.FromPoint(location).WorkingArea;
            int x = Math.Max(area.Left, Math.Min(location.X, area.Right - size.Width));
            int y = Math.Max(area.Top, Math.Min(location.Y, area.Bottom - size.Height));
            return new Point(x, y);
        }

        /// <summary>
        /// Shrinks the form to the working-area height of the display under the mouse, where
        /// FormLocateOnDisplay then places it.
        /// </summary>
        public static void FormFitWithinDisplayHeight(Form form)
        {
            Rectangle area = Screen.FromPoint(Control.MousePosition).WorkingArea;
            if (form.Height > area.Height)
            {
                form.Height = area.Height;
            }
        }
        #endregion

        #region EZ dialogs
        /// <summary>Returns the colour picked, or Color.Empty on Cancel.</summary>
        public static Color EZColorDialog(Color color)
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = color;
                dlg.FullOpen = true;
                dlg.AnyColor = true;
                return dlg.ShowDialog() == DialogResult.OK ? dlg.Color : Color.Empty;
            }
        }

        /// <summary>Picks Color1, then Color2; returns a new ColorGroup, or null on Cancel.</summary>
        public static ColorGroup EZColorGroupDialog(ColorGroup colorGroup)
        {
            Color c1 = EZColorDialog(colorGroup.Color1);
            if (c1.IsEmpty)
                return null;
            Color c2 = EZColorDialog(colorGroup.Color2);
            if (c2.IsEmpty)
                return null;
            ColorGroup result = (ColorGroup)colorGroup.Clone();
            result.Color1 = c1;
            result.Color2 = c2;
            result.NameAutoGen();
            return result;
        }

        /// <summary>Returns the font picked, or the given font on Cancel.</summary>
        public static Font EZFontCtrlAttrsDialog(Font font)
        {
            using (FontDialog dlg = new FontDialog())
            {
                dlg.Font = font;
                return dlg.ShowDialog() == DialogResult.OK ? dlg.Font : font;
            }
        }

        /// <summary>Returns the index picked, or -1 on Cancel.</summary>
        public static int EZComboBoxDialogPicker(string title, string[] items)
        {
            using (ComboBoxDialog dlg = new ComboBoxDialog())
            {
                dlg.Title = title;
                dlg.AddRange(items);
                if (items.Length > 0)
                    dlg.SelectedIndex = 0;
                return dlg.ShowDialog() == DialogResult.OK ? dlg.SelectedIndex : -1;
            }
        }

        /// <summary>
        /// formatType as DateTimeEditor2.FormatType (0 time, 1 date, 2 date and time, 4 custom time).
        /// Returns new DateTime(0) on Cancel.
        /// </summary>
        public static DateTime EZDateTimeEditor2(string title, DateTime dateTime, int formatType = 2)
        {
            using (DateTimeEditor2 dlg = new DateTimeEditor2(dateTime))
            {
                dlg.FormatType = formatType;
                dlg.Title = title;
                return dlg.ShowDialog() == DialogResult.OK ? dlg.ResultDateTime : new DateTime(0);
            }
        }

        /// <summary>
        /// Time in milliseconds; maxMsecs -1 keeps the limit of the time format. Returns -1 on Cancel
        /// or when the time entered is out of range.
        /// </summary>
        public static int EZTimePickerDialog(string title, int timeMsecs, int minMsecs = 0, int maxMsecs = -1,
            string timeFormat = "HH:mm:ss", bool showMillisecs = true)
        {
            using (TimePickerDialog dlg = new TimePickerDialog(timeMsecs))
            {
                if (!string.IsNullOrEmpty(title))
                    dlg.Title = title;
                dlg.TimeFormat = timeFormat;
                dlg.ShowMillisecs = showMillisecs;
                dlg.MinMillisecs = minMsecs;
                if (maxMsecs >= 0)
                    dlg.MaxMillisecs = maxMsecs;
                dlg.UIReset();
                return dlg.ShowDialog() == DialogResult.OK ? dlg.ResultTimeMsecs : -1;
            }
        }

        /// <summary>Returns the value, or DIALOG_DECIMAL_CANCELLED on Cancel.</summary>
        public static decimal EZNumericUpDownDialog(string title, string units, decimal valueInit,
            decimal valueMin, decimal valueMax, int decimalPlaces, decimal increment)
        {
            return EZNumericUpDownDialog(title, null, units, valueInit, valueMin, valueMax, decimalPlaces, increment);
        }

        /// <summary>As above with a description line; null keeps the dialog's own.</summary>
        public static decimal EZNumericUpDownDialog(string title, string description, string units, decimal valueInit,
            decimal valueMin, decimal valueMax, int decimalPlaces, decimal increment)
        {
            using (NumericUpDownDialog dlg = new NumericUpDownDialog())
            {
                dlg.Title = title;
                if (description != null)
                    dlg.Description = description;
                dlg.ValueMin = valueMin;
                dlg.ValueMax = valueMax;
                dlg.ValueDecimalPlaces = decimalPlaces;
                dlg.ValueUnits = units;
                dlg.UIReset();
                dlg.ValueIncrement = increment;  // after UIReset, which sets its own step
                dlg.ValueInit = valueInit;
                return dlg.ShowDialog() == DialogResult.OK ? dlg.ResultValueDec : DIALOG_DECIMAL_CANCELLED;
            }
        }

        /// <summary>Returns the pair as a Point, or X = DIALOGINT_CANCELLED on Cancel.</summary>
        public static Point EZIntPairDialog(string title, string description, string label1, string label2,
            Point values, Range range1, Range range2)
        {
            // Built with values inside the ranges: a range set later must hold the values shown.
            using (IntPairDialog dlg = new IntPairDialog(range1.ClosestInRangeValue(values.X), range2.ClosestInRangeValue(values.Y)))
            {
                dlg.Title = title;
                dlg.Description = description;
                dlg.Value1Label = label1;
                dlg.Value2Label = label2;
                dlg.Value1Range = range1;
                dlg.Value2Range = range2;
                dlg.Value1 = values.X;   // again, now within the ranges given
                dlg.Value2 = values.Y;
                dlg.ResetValuesInit();
                dlg.ValueTextSet();
                if (dlg.ShowDialog() == DialogResult.OK)
                    return dlg.PointGet();
                return new Point(DIALOGINT_CANCELLED, DIALOGINT_CANCELLED);
            }
        }

        /// <summary>valueRangeForAll as IntPairDialog.ValueRangeForAll. X = DIALOGINT_CANCELLED on Cancel.</summary>
        public static Point EZPointDialog(string title, string description, Point point, int valueRangeForAll)
        {
            using (IntPairDialog dlg = new IntPairDialog(point.X, point.Y))
            {
                dlg.ValueRangeForAll = valueRangeForAll;
                dlg.PointSet(point);
                dlg.Title = title;
                dlg.Description = description;
                if (dlg.ShowDialog() == DialogResult.OK)
                    return dlg.PointGet();
                return new Point(DIALOGINT_CANCELLED, DIALOGINT_CANCELLED);
            }
        }

        /// <summary>Returns the value, or DIALOGINT_CANCELLED on Cancel.</summary>
        public static int EZOneIntDialog(int value, string nameOfValue, Range range)
        {
            using (IntPairDialog dlg = new IntPairDialog(range.ClosestInRangeValue(value), 0))
            {
                dlg.Value1Range = range;
                dlg.OneIntSet(value, nameOfValue);
                return dlg.ShowDialog() == DialogResult.OK ? dlg.Value1 : DIALOGINT_CANCELLED;
            }
        }

        /// <summary>Returns the text entered, or DIALOG_CANCELLED.</summary>
        public static string EZTextBoxDialog(string title, string initialText)
        {
            return EZTextBoxDialog(title, null, initialText, false, false);
        }

        /// <summary>
        /// A null description keeps the dialog's own. resizeToDescription widens the dialog to fit a
        /// long description; trimResult trims the text returned. Returns DIALOG_CANCELLED on Cancel.
        /// </summary>
        public static string EZTextBoxDialog(string title, string description, string initialText,
            bool resizeToDescription, bool trimResult)
        {
            using (TextBoxDialog dlg = new TextBoxDialog())
            {
                dlg.Title = title;
                if (description != null)
                    dlg.Description = description;
                dlg.TextBoxText = initialText;
                if (resizeToDescription)
                {
                    int width = dlg.Width;
                    dlg.ReSizeToDescriptionWidth();
                    dlg.Width = Math.Max(width, dlg.Width);   // widen only
                }
                if (dlg.ShowDialog() != DialogResult.OK)
                    return DIALOG_CANCELLED;
                return trimResult ? dlg.TextBoxText.Trim() : dlg.TextBoxText;
            }
        }

        /// <summary>Shows the text in a RichTextDialog of the given size (frame included).</summary>
        public static void EZTextBoxMultiLineDialog(string title, string text, Size size, bool readOnly)
        {
            using (RichTextDialog dlg = new RichTextDialog())
            {
                dlg.Title = title;
                dlg.RichTextBoxText = text;
                dlg.RichTextBoxReadOnly = readOnly;
                dlg.ResizeDialog(size);
                dlg.ShowDialog();
            }
        }

        /// <summary>Returns the index picked, or -1 on Cancel or when nothing is selected.</summary>
        public static int EZListBoxDialog(string title, IList items, int selectedIndex = -1)
        {
            int[] picked = ListBoxDialogRun(title, items, selectedIndex, SelectionMode.One);
            return (picked != null && picked.Length > 0) ? picked[0] : -1;
        }

        /// <summary>Returns the indexes picked, or null on Cancel.</summary>
        public static int[] EZListBoxDialogMultiSelect(string title, IList items)
        {
            return ListBoxDialogRun(title, items, -1, SelectionMode.MultiExtended);
        }

        /// <summary>Returns the indexes picked; empty on Cancel.</summary>
        public static int[] EZMultiSelectionDialog(IList items, string title, SelectionMode selectionMode)
        {
            return ListBoxDialogRun(title, items, -1, selectionMode) ?? new int[0];
        }

        /// <summary>A ListBox of the items' ToString() in an OKCancelDialog; null on Cancel.</summary>
        static int[] ListBoxDialogRun(string title, IList items, int selectedIndex, SelectionMode selectionMode)
        {
            using (OKCancelDialog dlg = new OKCancelDialog())
            {
                dlg.Title = title;
                dlg.Description = selectionMode == SelectionMode.One ? "Pick one, then click OK."
                    : "Pick one or more (Ctrl+click, Shift+click), then click OK.";
                ListBox listBox = new ListBox();
                listBox.IntegralHeight = false;
                listBox.Dock = DockStyle.Fill;
                listBox.SelectionMode = selectionMode;
                foreach (object o in items)
                {
                    listBox.Items.Add(o);
                }
                if (selectedIndex >= 0 && selectedIndex < listBox.Items.Count)
                    listBox.SelectedIndex = selectedIndex;
                dlg.panelWorkArea.Controls.Add(listBox);
                dlg.ResizeDialog(new Size(400, 420));
                if (dlg.ShowDialog() != DialogResult.OK)
                    return null;
                int[] picked = new int[listBox.SelectedIndices.Count];
                listBox.SelectedIndices.CopyTo(picked, 0);
                return picked;
            }
        }

        /// <summary>Shows an OpenFileDialog set from the parms; on OK the parms get the file name(s).</summary>
        public static DialogResult EZOpenFileDialog(FileDialogParms parms)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Multiselect = parms.Multiselect;
                return FileDialogRun(dlg, parms);
            }
        }

        /// <summary>
        /// Shows a SaveFileDialog set from the parms; on OK the parms get the file name. Without
        /// ForceDialog a file name already in the parms is taken as it is, with no dialog.
        /// </summary>
        public static DialogResult EZSaveFileDialog(FileDialogParms parms)
        {
            if (!parms.ForceDialog && !string.IsNullOrEmpty(parms.FileName))
                return DialogResult.OK;
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.OverwritePrompt = parms.OverwritePrompt;
                return FileDialogRun(dlg, parms);
            }
        }

        public static DialogResult GetSaveToFileName(FileDialogParms parms)
        {
            return EZSaveFileDialog(parms);
        }

        static DialogResult FileDialogRun(FileDialog dlg, FileDialogParms parms)
        {
            dlg.Title = parms.Title;
            dlg.Filter = parms.Filter;
            dlg.FilterIndex = parms.FilterIndex;
            dlg.InitialDirectory = parms.InitialDirectory;
            dlg.FileName = parms.FileNameOnly;
            dlg.DefaultExt = parms.DefaultExt;
            dlg.RestoreDirectory = parms.RestoreDirectory;
            dlg.AddExtension = parms.AddExtension;
            dlg.ValidateNames = parms.ValidateNames;
            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                parms.FileName = dlg.FileName;   // also primes InitialDirectory from its folder
                parms.FileNames = dlg.FileNames;
                parms.FilterIndex = dlg.FilterIndex;
                FileDialogParms.PreviousOpenedDirectory = dlg.FileName;
            }
            return result;
        }
        #endregion
    }
}
