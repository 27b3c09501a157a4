/*
 * Builds and maintains a WPF visual tree that draws a multi-line banner inside a host Grid. Build
 * must run after GridRoot is assigned. It turns each line style into a TextBlock Style and creates
 * one TextBlock per content line, optionally wrapped with a side image, plus one hidden
 * 100-character measuring TextBlock per line. It then places the Border either in a DockPanel or
 * on a Canvas. When the Border loads, LoadedInits turns the measured widths into per-line
 * character budgets that TextBlockSetText uses to wrap text, and each StackPanel resize refreshes
 * sizes, adds outlines once and repositions an undocked Border.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Sollemex.Utils;
using Sollemex.UILib;
using SS = Sollemex.UtilsBase.SSUtils;

namespace Sollemex.BrameNo
{
    /// <summary>
    /// WPF display engine for Marquee2. Owns the WPF resources that implement a
    /// Marquee2 scene (Border, StackPanel, one TextBlock per line, and the
    /// optional DockPanel / Canvas / outline-adorner layers), plus all the
    /// retained-mode glue: build, unload, resize sync, and per-frame
    /// visibility coordination.
    /// </summary>
    public class Marquee2WPF
    {
        #region class fields
        /// <summary>
        /// Hidden measuring TextBlocks, one per content line, each rendering the same 100
        /// characters in that line's Style; LoadedInits divides the available width by their
        /// rendered width.
        /// </summary>
        public List<TextBlock> metricTxtBlocks = new List<TextBlock>();
        TextBlock metricTxtBlk = null;
        Marquee2Style aMarquee2Style = null;
        Marquee2 aMarquee2 = null;
        /// <summary>
        /// Displayed TextBlocks in content order; index i lines up with LineContent[i],
        /// maxCharsPerLineLst[i], lineAdjImgWidth[i] and marqLineStylesUsed[i].
        /// </summary>
        public List<TextBlock> LineTextBlocks = new List<TextBlock>();
        /// <summary>
        /// Last measured sizes of GridRoot and marqBorder, which BorderAlign reads; the starting
        /// value 100 only matters until the first layout refreshes them.
        /// </summary>
        double rootActW = 100;
        double rootActH = 100;
        double borderActW = 100;
        double borderActH = 100;

        Grid gridRoot = null;
        DockPanel marqDockPnl;
        StackPanel stckPnl;
        Border marqBorder;
        Canvas marqCanvas;
        Style textBlockStyle;

        bool textNoChunking = false;
        bool isInitialized = false;
        bool lineHgtMinApply = false;
        /// <summary>
        /// Minimum number of text lines a TextBlock shows when LineHgtMinApply is set; Build copies
        /// it from the Marquee2 model.
        /// </summary>
        int lineHgtMin = 2;

        /// <summary>
        /// One Style per entry in LineStyles, in the same order, filled by Build.
        /// </summary>
        List<Style> textBlockStyles = new List<Style>();
        /// <summary>
        /// Style actually used by each content line after the fallback to LineStyles[0]; outline
        /// setup reads it again later.
        /// </summary>
        Marquee2LineStyle[] marqLineStylesUsed;

        /// <summary>
        /// Master flag set through IsVisible; while it is false, TimedMsgsVisibleSet leaves the
        /// Border as it is.
        /// </summary>
        bool isVisibleMaster = true;

        /// <summary>
        /// Pixels taken by each line's side image plus its left and right image margins, or 0 when
        /// the line has no image; LoadedInits subtracts it from the available width.
        /// </summary>
        List<int> lineAdjImgWidth = new List<int>();

        /// <summary>
        /// Per-line wrap limit in characters, written by LoadedInits; every entry is 0 until then.
        /// </summary>
        double[] maxCharsPerLineLst;

        // per-line outline support (lazily populated in StckPnl_SizeChanged)
        AdornerLayer[] adornerLayers;
        /// <summary>
        /// Indexed like LineTextBlocks; entries stay null for lines whose style has no outline.
        /// </summary>
        StrokeAdorner[] strokeAdorners;
        bool anyLineUsesOutline = false;
        bool strokeAdornersInitDone = false;
        bool textChunkDone = false;

        /// <summary>
        /// Static, so all instances share it; its fixed length of 100 is the number LoadedInits
        /// scales by.
        /// </summary>
        static string letters100 = "";

        #endregion class fields

        #region class constructor

        /// <summary>
        /// Engine ctor.
        /// </summary>
        public Marquee2WPF(Marquee2Style aMarquee2StyleIn, Marquee2 aMarquee2In)
        {
            // Null arguments are replaced by default-constructed objects, so later code
            // dereferences both without checks.
            if (aMarquee2StyleIn == null)
                aMarquee2Style = new Marquee2Style();
            else
                aMarquee2Style = aMarquee2StyleIn;

            if (aMarquee2In == null)
                aMarquee2 = new Marquee2();
            else
                aMarquee2 = aMarquee2In;

            letters100 = SS.LoremIpsum.Substring(0, 100);
        }//end ctor

        #endregion class constructor
        /// <summary>
        /// The setter writes marqBorder, so it can only be used after Build. Hidden rather than
        /// Collapsed keeps the Border's layout size, and the outline layers are given the same
        /// state.
        /// </summary>
        public bool IsVisible
        {
            get { return isVisibleMaster; }
            set
            {
                if (value)
                    marqBorder.Visibility = Visibility.Visible;
                else
                    marqBorder.Visibility = Visibility.Hidden;
                isVisibleMaster = value;
                VisibilityForOutlinedTextSet(marqBorder.Visibility);
            }
        }//end IsVisible

        public Grid GridRoot
        {
            get { return gridRoot; }
            set { gridRoot = value; }
        }
        public bool IsInitialized
        {
            get { return isInitialized; }
            set { isInitialized = value; }
        }
        public bool TextNoChunking
        {
            get { return textNoChunking; }
            set { textNoChunking = value; }
        }
        public bool LineHgtMinApply
        {
            get { return lineHgtMinApply; }
            set { lineHgtMinApply = value; }
        }
        public int LineHgtMin
        {
            get { return lineHgtMin; }
            set { lineHgtMin = value; }
        }
        #region library functions

        /// <summary>
        /// Creates the whole scene and attaches it to GridRoot, which must already be set.
        /// LineStyles needs at least one entry because index 0 is read unconditionally. The
        /// handlers wired here drive the rest: Border Loaded measures and rewraps the text, and
        /// StackPanel SizeChanged positions the Border and adds outlines.
        /// </summary>
        internal void Build()
        {
            LineHgtMin = aMarquee2.LineHgtMin;
            LineHgtMinApply = aMarquee2.ApplyLineHgtMin;

            // Recreated here because this method and StackPanelWithImageGet append exactly one
            // entry per content line, in order.
            lineAdjImgWidth = new List<int>();

            Thickness threeFourSquareSides;
            // Highest valid index into LineStyles; content lines with a greater index fall back to
            // the first style.
            int lineCnt = aMarquee2Style.LineStyles.Count - 1;
            Marquee2LineStyle aMarq2LnStyle = aMarquee2Style.LineStyles[0];

            // Sized by content lines, not by styles.
            maxCharsPerLineLst = new double[aMarquee2.LineContent.Count];

            marqCanvas = new Canvas();
            // The banner layers do not take hit tests, so mouse input reaches the elements beneath
            // them.
            marqCanvas.IsHitTestVisible = false;

            marqBorder = new Border();
            marqBorder.Loaded += new RoutedEventHandler(marqBorder_Loaded);
            marqBorder.IsHitTestVisible = false;

            if (aMarquee2Style.BorderApply)
            {
                // The border thickness comes from the box padding attribute, and the same
                // thickness is used on all four sides as given.
                Thickness tcknss = WPFUtils.ThicknessGet(aMarquee2Style.BoxRenderAttrs.PaddingRA);
                marqBorder.BorderThickness = tcknss;
                Color borderColor = WPFUtils.ColorWinMediaGet(aMarquee2Style.BorderColor, aMarquee2Style.BorderOpacity);
                SolidColorBrush borderSld = new SolidColorBrush(borderColor);
                marqBorder.BorderBrush = borderSld;

                marqBorder.CornerRadius = new CornerRadius(aMarquee2Style.CornerRadius);
            }

            // A background brush is set only when RenderStyle is not 6; otherwise the Border keeps
            // its default background.
            if (aMarquee2Style.BoxApplyFill)
                if (aMarquee2Style.BoxRenderAttrs.RenderStyle != 6)
                {
                    Brush boxBrush = WPFUtils.BrushByRenderAttrsGet(aMarquee2Style.BoxRenderAttrs);
                    marqBorder.Background = boxBrush;
                }

            stckPnl = new StackPanel();
            stckPnl.Loaded += new RoutedEventHandler(StckPnl_Loaded);
            stckPnl.SizeChanged += new SizeChangedEventHandler(StckPnl_SizeChanged);
            // The box margin becomes the StackPanel margin inside the Border; LoadedInits
            // subtracts the same Left and Right values from the grid width.
            threeFourSquareSides = WPFUtils.ThicknessGet(aMarquee2Style.BoxRenderAttrs.Margin);

            stckPnl.Margin = new Thickness(threeFourSquareSides.Left, threeFourSquareSides.Top, threeFourSquareSides.Right, threeFourSquareSides.Bottom);

            stckPnl.IsHitTestVisible = false;

            TextBlock aLineTextBlock;

            Marquee2LineStyle aMarqLnStyle = aMarquee2Style.LineStyles[0];

            // TextBlockStyle drives the text color.
            // Background is transparent (TextBlock default) so image visible through.
            Color textBlockBackColor;

            // **** fonts  ****
            System.Drawing.Font f;
            // start ----  Make a typeface for each line in the message
            FlowDirection aFlowDir = WPFUtils.FlowDirectionGet();
            // FontToTypeface holds static shared state, so its properties are read in the same
            // iteration right after DrawingFont is assigned.
            foreach (Marquee2LineStyle aMarquee2LineStyle in aMarquee2Style.LineStyles)
            {
                aMarqLnStyle = aMarquee2LineStyle;

                textBlockStyle = new Style(typeof(TextBlock));

                if (aMarquee2LineStyle.TextBgndMaskApply)
                {
                    textBlockBackColor = WPFUtils.ColorWinMediaGet(aMarquee2LineStyle.TextBgndMaskColor, aMarquee2LineStyle.TextBgndMaskOpacity);
                    SolidColorBrush brsh = new SolidColorBrush(textBlockBackColor);
                    textBlockStyle.Setters.Add(new Setter(TextBlock.BackgroundProperty, brsh));
                }

                f = aMarqLnStyle.Font;

                // A line style without a font falls back to the Windows Forms default family at 28
                // pt bold.
                if (f == null)
                    f = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 28, System.Drawing.FontStyle.Bold);

                FontToTypeface.DrawingFont = f;

                textBlockStyle.Setters.Add(new Setter(TextBlock.FontFamilyProperty, FontToTypeface.FontFamily));
                textBlockStyle.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontToTypeface.FontWeight));
                textBlockStyle.Setters.Add(new Setter(TextBlock.FontStyleProperty, FontToTypeface.FontStyle));
                textBlockStyle.Setters.Add(new Setter(TextBlock.FontStretchProperty, FontToTypeface.FontStretch));
                textBlockStyle.Setters.Add(new Setter(TextBlock.FontStretchProperty, FontToTypeface.FontStretch));

                float fntSzInPoints = f.SizeInPoints;
                // Points to WPF device-independent units; for example, 28 pt gives 28 / 72 * 96 =
                // 37.33.
                double rawSz = fntSzInPoints / 72f * 96f;

                textBlockStyle.Setters.Add(new Setter(TextBlock.FontSizeProperty, rawSz));

                textBlockStyle.Setters.Add(new Setter(TextBlock.FlowDirectionProperty, aFlowDir));

                // The integer alignment is cast directly, so its values must follow the numeric
                // order of HorizontalAlignment.
                textBlockStyle.Setters.Add(new Setter(TextBlock.HorizontalAlignmentProperty, (HorizontalAlignment)aMarquee2LineStyle.HorizontalAlignment));
                textBlockStyle.Setters.Add(new Setter(TextBlock.VerticalAlignmentProperty, VerticalAlignment.Top));

                Thickness paddingThick = WPFUtils.ThicknessGet(aMarquee2LineStyle.LineRenderAttrs.PaddingRA);
                textBlockStyle.Setters.Add(new Setter(TextBlock.PaddingProperty, paddingThick));

                Thickness margnThick = WPFUtils.ThicknessGet(aMarquee2LineStyle.LineRenderAttrs.Margin);
                textBlockStyle.Setters.Add(new Setter(TextBlock.MarginProperty, margnThick));

                Brush lineFntBrush = WPFUtils.BrushByRenderAttrsGet(aMarquee2LineStyle.LineRenderAttrs);
                textBlockStyle.Setters.Add(new Setter(TextBlock.ForegroundProperty, lineFntBrush));

                textBlockStyles.Add(textBlockStyle);

                // Outlined fonts require per-instance freezables (AdornerLayer +
                // StrokeAdorner) which can't be created at Build time when the
                // TextBlock is still detached from the visual tree. Defer the
                // outline overlay setup to StckPnl_SizeChanged (gated by a
                // one-time flag so it only runs once).
                if (aMarquee2LineStyle.OutlineApply)
                    anyLineUsesOutline = true;
            }//end foreach textBlockStyle

            StackPanel imageStackPanel = null;
            List<StackPanel> imageStackPanels = new List<StackPanel>();
            string imageFileName = "";
            Style ts = textBlockStyles[0];
            int msgIndex = 0;
            // One entry per content line, so the outline setup can look up the style each
            // TextBlock really used.
            marqLineStylesUsed = new Marquee2LineStyle[aMarquee2.LineContent.Count];

            //set the text for each line.
            foreach (DualStrings dpt in aMarquee2.LineContent)
            {
                if (msgIndex > lineCnt)
                {
                    ts = textBlockStyles[0];    // point ts to Default line style
                    aMarqLnStyle = aMarq2LnStyle;
                }
                else
                {
                    ts = textBlockStyles[msgIndex];     //point ts to the current line style
                    aMarqLnStyle = aMarquee2Style.LineStyles[msgIndex];
                }

                marqLineStylesUsed[msgIndex] = aMarqLnStyle;

                aLineTextBlock = new TextBlock();
                aLineTextBlock.Text = dpt.String1;
                // The drop shadow is added to this TextBlock instance, not to the shared Style.
                if (aMarqLnStyle.DropShadowApply)
                {
                    Color shadowColor = WPFUtils.ColorWinMediaGet(aMarqLnStyle.DropShadowColor);
                    WPFUtils.EffectDropShadowAdd(aLineTextBlock, shadowColor, aMarqLnStyle.DropShadowDirection, aMarqLnStyle.DropShadowOffset
                        , aMarqLnStyle.DropShadowOpacity, aMarqLnStyle.DropShadowBlurRadius);
                }

                aLineTextBlock.Style = ts;

                LineTextBlocks.Add(aLineTextBlock);

                // Hides the Border created above and clears the master flag, so the Border stays
                // hidden when text arrives until IsVisible is set to true.
                if (aMarquee2.HideOnLoad)
                {
                    IsVisible = false;
                }

                imageFileName = dpt.String2;
                // A non-empty String2 is an image path; that branch appends the line's image width
                // to lineAdjImgWidth, matching the 0 added in the other branch.
                if (!string.IsNullOrEmpty(imageFileName))
                {
                    imageStackPanel = StackPanelWithImageGet(dpt, aLineTextBlock, aMarqLnStyle);
                    imageStackPanels.Add(imageStackPanel);
                }
                else
                {
                    imageStackPanels.Add(null);
                    lineAdjImgWidth.Add(0);
                }//end if-else imageFileName

                // Measuring twin of the line: same Style and a fixed 100-character text, Hidden so
                // it is laid out and measured without being drawn.
                metricTxtBlk = new TextBlock();
                metricTxtBlk.Text = letters100;
                metricTxtBlk.Style = ts;
                metricTxtBlk.Visibility = Visibility.Hidden;

                metricTxtBlocks.Add(metricTxtBlk);

                msgIndex++;
            }//end foreach child

            // ---------------------------------------------------------------
            // Outline overlay layers are deferred — see StckPnl_SizeChanged.
            // The AdornerLayer + StrokeAdorner pair can only be constructed on
            // a TextBlock that is already attached to the visual tree.
            // ---------------------------------------------------------------

            msgIndex = 0;

            // A line with an image is added through its wrapping panel, because the TextBlock is
            // already that panel's child and a WPF element can have only one parent.
            foreach (TextBlock txtlt in LineTextBlocks)
            {
                if (imageStackPanels[msgIndex] != null)
                {
                    stckPnl.Children.Add(imageStackPanels[msgIndex]);
                }
                else
                {
                    stckPnl.Children.Add(txtlt);
                }
                msgIndex++;
            }

            marqBorder.Child = stckPnl;

            // The measuring blocks sit directly on GridRoot, so their width reflects the font and
            // not the Border's size.
            foreach (TextBlock mtt in metricTxtBlocks)
            {
                GridRoot.Children.Add(mtt);
            }

            // When docked, the Border sits at one edge of a DockPanel, and LastChildFill false
            // keeps it at its own size. Otherwise it sits on a Canvas, and BorderAlign places it
            // on each resize.
            if (aMarquee2Style.Dock)
            {
                marqDockPnl = new DockPanel();
                marqDockPnl.LastChildFill = false;
                this.BorderDock(marqBorder, aMarquee2Style.DockLocation);
                marqDockPnl.Children.Add(marqBorder);
                GridRoot.Children.Add(marqDockPnl);
            }
            else
            {
                marqCanvas.Children.Add(marqBorder);
                GridRoot.Children.Add(marqCanvas);
            }
        }//end void Build

        /// <summary>
        /// Detaches everything Build added to GridRoot and drops the references. LineTextBlocks
        /// becomes null, so TextBlockSetText and TextBlocksResetTextAll must not be called
        /// afterwards.
        /// </summary>
        public void Marquee2Unload()
        {
            foreach (TextBlock mtt in metricTxtBlocks)
            {
                GridRoot.Children.Remove(mtt);
            }
            GridRoot.Children.Remove(marqCanvas);
            GridRoot.Children.Remove(marqDockPnl);
            marqCanvas = null;
            marqDockPnl = null;
            marqBorder = null;
            stckPnl = null;
            LineTextBlocks = null;
        }

        /// <summary>
        /// Puts one line's TextBlock and its side image into a horizontal StackPanel and records
        /// the image width plus its left and right margins. For example, a 64 px image with margins
        /// 4 and 6 adds 74. When the loader returns null, the clear-dot bitmap is used, so a panel
        /// is always returned.
        /// </summary>
        private StackPanel StackPanelWithImageGet(DualStrings dualStrings, TextBlock aTextBlock, Marquee2LineStyle aLineStyle)
        {
            int imageHeight = 0;
            int imageWidth = 0;

            Image messageImage = new Image();

            BitmapImage bi = Sollemex.VideoMill.SerialLib.MediaManager.BitmapImageFromFilename(dualStrings.String2);
            if (bi == null)
                bi = WPFUtils.ClearDotBitmapImage;

            imageHeight = bi.PixelHeight;
            imageWidth = bi.PixelWidth;

            messageImage.Width = imageWidth;
            messageImage.Height = imageHeight;

            messageImage.Source = bi;
            messageImage.Stretch = Stretch.Uniform;
            messageImage.VerticalAlignment = VerticalAlignment.Top;

            messageImage.Opacity = aLineStyle.AdjImageOpacity;

            Thickness imageThickness = WPFUtils.ThicknessGet(aLineStyle.AdjImageMargin);
            messageImage.Margin = imageThickness;

            int imageWdthMrgnPad = imageWidth + (int)imageThickness.Left + (int)imageThickness.Right;

            lineAdjImgWidth.Add(imageWdthMrgnPad);

            StackPanel imageStackPanel = null;
                imageStackPanel = new StackPanel();
                imageStackPanel.Orientation = Orientation.Horizontal;
                // The panel now carries the line's alignment inside the outer StackPanel, because
                // the TextBlock is its child.
                imageStackPanel.HorizontalAlignment = (HorizontalAlignment)aLineStyle.HorizontalAlignment;
                imageStackPanel.VerticalAlignment = VerticalAlignment.Top;

            imageStackPanel.IsHitTestVisible = false;

            if (aLineStyle.AdjImageAlign == 0)  //0=left, 1=right
            {
                imageStackPanel.Children.Add(messageImage);
                imageStackPanel.Children.Add(aTextBlock);
            }
            else
            {
                imageStackPanel.Children.Add(aTextBlock);
                imageStackPanel.Children.Add(messageImage);
            }

            return imageStackPanel;
        }

        private void GridRoot_Loaded(object sender, RoutedEventArgs e)
        {

        }
        private void StckPnl_Loaded(object sender, RoutedEventArgs e)
        {

        }
        /// <summary>
        /// Runs after each size change of the line panel. It refreshes the cached sizes, builds the
        /// outline adorners once and repositions an undocked Border. It is the only place that sets
        /// isInitialized to true.
        /// </summary>
        private void StckPnl_SizeChanged(object sender, RoutedEventArgs e)
        {
            rootActW = GridRoot.ActualWidth;
            rootActH = GridRoot.ActualHeight;

            borderActW = marqBorder.ActualWidth;
            borderActH = marqBorder.ActualHeight;

            Visibility origMarqBrdrVisibility = marqBorder.Visibility;

            // ---------------------------------------------------------------
            // Deferred outline overlay setup — fires once, on the first
            // SizeChanged after the tree (marqBorder → ... → TextBlock) has
            // been attached. Doing the AdornerLayer work here ensures
            // AdornerLayer sees a real visual tree and doesn't throw on a
            // parentless TextBlock.
            // ---------------------------------------------------------------
            if (anyLineUsesOutline && !strokeAdornersInitDone)
            {
                // Set before the loop, so this block runs at most once per instance.
                strokeAdornersInitDone = true;
                adornerLayers = new AdornerLayer[LineTextBlocks.Count];
                strokeAdorners = new StrokeAdorner[LineTextBlocks.Count];
                int lineIdx = 0;
                foreach (TextBlock tb in LineTextBlocks)
                {
                    if (marqLineStylesUsed[lineIdx].OutlineApply)
                    {
                        Marquee2LineStyle lineStyle = marqLineStylesUsed[lineIdx];
                        // The layer is found by walking up from the TextBlock, which is why this
                        // has to wait until the TextBlock is in the visual tree.
                        adornerLayers[lineIdx] = AdornerLayer.GetAdornerLayer(tb);
                        strokeAdorners[lineIdx] = new StrokeAdorner(tb);
                        // StrokeThickness takes a ushort, so the style's thickness is cast and is
                        // expected to lie in 0 to 65535.
                        strokeAdorners[lineIdx].StrokeThickness = (ushort)lineStyle.OutlineThickness;
                        Color outColor = WPFUtils.ColorWinMediaGet(lineStyle.OutlineColor, lineStyle.OutlineOpacity);
                        SolidColorBrush outSld = new SolidColorBrush(outColor);
                        strokeAdorners[lineIdx].Stroke = outSld;
                        // Match adorner visibility to the current marqBorder state.
                        adornerLayers[lineIdx].Visibility = origMarqBrdrVisibility;
                        adornerLayers[lineIdx].Add(strokeAdorners[lineIdx]);
                    }
                    lineIdx++;
                }
            }
            // Only Canvas placement needs recomputing, because the DockPanel places a docked
            // Border itself.
            if (!aMarquee2Style.Dock)
            {
                Point locationXY = WPFUtils.PointDrawingToSysWindows(aMarquee2Style.LocationXY);
                BorderAlign(marqBorder, aMarquee2Style.Alignment, locationXY);
            }
            isInitialized = true;
        }//end method StckPnl_SizeChanged

        /// <summary>
        /// Drive the outline-adorner Visibility (stroke overlay) to match the
        /// master visibility. Skipped when the outline layers haven't been
        /// built yet (deferred init; see StckPnl_SizeChanged).
        /// </summary>
        private void VisibilityForOutlinedTextSet(Visibility aVisibility)
        {
            if (adornerLayers != null)
            {
                // Entries for lines without an outline are null and are skipped.
                foreach (AdornerLayer adLyr in adornerLayers)
                {
                    if (adLyr != null)
                        adLyr.Visibility = aVisibility;
                }
            }
        }
        /// <summary>
        /// Loaded fires once the Border is in the tree, so the measuring blocks have real widths.
        /// Each line's current text is then rewrapped with the new limits. Budgets are computed
        /// only here, so later width changes keep the first limits.
        /// </summary>
        private void marqBorder_Loaded(object sender, RoutedEventArgs e)
        {
            LoadedInits();

            int msgIndex = 0;
            foreach (TextBlock aTextBlock in LineTextBlocks)
            {
                TextBlockSetText(msgIndex, aTextBlock.Text);
                msgIndex++;
            }
        }

        /// <summary>
        /// Re-applies String1 from the model for every line, picking up changed content under the
        /// current wrap limits.
        /// </summary>
        public void TextBlocksResetTextAll()
        {
            int ndx = 0;
            foreach (DualStrings dpt in aMarquee2.LineContent)
            {
                TextBlockSetText(ndx, dpt.String1);
                ndx++;
            }
        }
        /// <summary>
        /// Used by the wait-hiding path of TextBlockSetText. It does nothing while the master flag
        /// is false, so a banner hidden through IsVisible stays hidden when text arrives.
        /// </summary>
        private void TimedMsgsVisibleSet(bool visible)
        {
            if (isVisibleMaster)
            {
                if (visible)
                    marqBorder.Visibility = Visibility.Visible;
                else
                    marqBorder.Visibility = Visibility.Hidden;
                VisibilityForOutlinedTextSet(marqBorder.Visibility);
            }
        }

        /// <summary>
        /// Sets one line's text through the first path that applies: wait-hiding on empty text,
        /// padding an empty line to the minimum height, raw text when chunking is off, explicit
        /// &lt;br&gt; breaks, or word chunking against the line's character budget. The index must
        /// be valid for LineTextBlocks and maxCharsPerLineLst.
        /// </summary>
        public void TextBlockSetText(int aTextBlockIndex, string newText)
        {
            int breathingLineCnt = 0;

            double minCharsPerLine = maxCharsPerLineLst[aTextBlockIndex];
            TextBlock aTextBlock = LineTextBlocks[aTextBlockIndex];
            string strResult = newText;

            if (aMarquee2.TmsgHideDuringWait)
            {
                // An empty text hides the whole Border and returns without touching the TextBlock,
                // so the previous text remains underneath.
                if (string.IsNullOrEmpty(strResult))
                {
                    TimedMsgsVisibleSet(false);
                    textChunkDone = true;
                    return;
                }
                else
                    TimedMsgsVisibleSet(true);
            }
            if (string.IsNullOrEmpty(strResult))
            {
                strResult = "";
                // An empty line gets LineHgtMin - 1 carriage returns. For example, LineHgtMin 3
                // gives two, so the line keeps the height of three.
                if (LineHgtMinApply)
                {
                    if (LineHgtMin - 1 > 0)
                        strResult = SS.StringFillWithCharNTimes('\r', LineHgtMin - 1);
                }
                aTextBlock.Text = strResult;
                textChunkDone = true;
            }
            else if (textNoChunking)
            {
                if (LineHgtMinApply)
                    strResult = MinimumLineHgtCheck(strResult);
                aTextBlock.Text = strResult;
                textChunkDone = true;
            }
            else
            {
                string chunkedResult = "";

                int brkDex = strResult.IndexOf("<br>");
                // Any <br> turns every <br> into a NewLine and returns early, skipping both width
                // chunking and minimum-height padding.
                if (brkDex != -1)  //i.e. explicit break handling, not word wrapping
                {
                    chunkedResult = strResult.Replace("<br>", Environment.NewLine);
                    aTextBlock.Text = chunkedResult;
                    textChunkDone = true;
                    return;
                }

                int msgLenTot = strResult.Length;
                chunkedResult = "";
                // For example, a budget of 106.9 with a 150-character text takes this branch, and
                // the cast passes 106 as the chunk width.
                if (msgLenTot > minCharsPerLine)  //Overflowing the Width
                {
                    //chunk the msg text in a quick and dirty manner
                    List<string> resultingChunks;

                    resultingChunks = SS.StringChunkByWords(strResult, (int)minCharsPerLine);
                    int lastStrDex = 0;
                    string strPortion = "";

                    // Chunks are joined with NewLine after trimming trailing spaces, with no break
                    // after the last chunk.
                    foreach (string str in resultingChunks)
                    {
                        strPortion = str.TrimEnd();
                        if (lastStrDex < resultingChunks.Count - 1)
                        {
                            chunkedResult += (strPortion + Environment.NewLine);
                            breathingLineCnt++;
                        }
                        else
                        {
                            chunkedResult += strPortion;
                            breathingLineCnt++;
                        }
                        lastStrDex++;
                    }
                }
                else
                {
                    chunkedResult = strResult;
                }

                if (LineHgtMinApply)
                    chunkedResult = MinimumLineHgtCheck(chunkedResult);

                aTextBlock.Text = chunkedResult;
                textChunkDone = true;
            }
        }//end method TextBlockSetText

        /// <summary>
        /// Treats the helper's count of "\r" plus one as the number of lines. When that is below
        /// LineHgtMin, the shortfall is filled with '\r' and appended. For example, a count of 1
        /// with LineHgtMin 3 gives two lines and a shortfall of 1. Text already at or above the
        /// minimum is returned unchanged.
        /// </summary>
        private string MinimumLineHgtCheck(string textResult)
        {
            int existingCrs = SS.StringCountOccurOfMatch(textResult, "\r");
            existingCrs ++;
            if (existingCrs < LineHgtMin)
            {
                int needed = LineHgtMin - existingCrs;
                string stringToAdd = SS.StringFillWithCharNTimes('\r', needed);
                textResult += stringToAdd;
            }//end if we need to pad to make Line Height Min.
            return textResult;
        }

        /// <summary>
        /// Turns measured widths into per-line character budgets. The width a line can use is the
        /// grid width minus the box's left and right margins and that line's image width. For
        /// example, a measuring block of 800 px, a grid of 1000, margins 10 and 10 and an image of
        /// 80 leave 900. The ratio is 800 / 900 = 0.889, which gives 112.5 characters and 106.9
        /// after the 0.95 factor.
        /// </summary>
        private void LoadedInits()
        {
            #region get metrics, backupPixels, etc 
            rootActW = GridRoot.ActualWidth;
            rootActH = GridRoot.ActualHeight;

            borderActW = marqBorder.ActualWidth;
            borderActH = marqBorder.ActualHeight;

            double gridRootActualWidthMinusTotalHAppMrgnsRight = GridRoot.ActualWidth - (aMarquee2Style.BoxRenderAttrs.Margin.Left + aMarquee2Style.BoxRenderAttrs.Margin .Right);
            double oldMsgW = metricTxtBlocks.Count > 0 ? metricTxtBlocks[0].ActualWidth : 0;
            double stkPnlW = stckPnl.ActualWidth;

            // Nothing is computed while the first measuring block still has width 0, so every
            // budget keeps its earlier value.
            if (oldMsgW != 0)
            {
                double textBlockActWdth = 0;
                double actToUsedProp, canvasWidthMinusMsgTotalMargins, charWidthOnCanvas, chrWEsting;
                int ndx = 0;
                foreach (TextBlock aTxTblk in metricTxtBlocks)
                {
                    textBlockActWdth = aTxTblk.ActualWidth;
                    canvasWidthMinusMsgTotalMargins = GridRoot.ActualWidth - (aMarquee2Style.BoxRenderAttrs.Margin.Left + aMarquee2Style.BoxRenderAttrs.Margin.Right) - lineAdjImgWidth[ndx];
                    actToUsedProp = textBlockActWdth / canvasWidthMinusMsgTotalMargins;
                    charWidthOnCanvas = 100.0d * (1.0d / actToUsedProp);
                    chrWEsting = charWidthOnCanvas;
                    // The 5 percent reduction keeps each chunk a little shorter than the measured
                    // fit of the sample text.
                    chrWEsting *= 0.95;
                    maxCharsPerLineLst[ndx] = chrWEsting;
                    ndx++;
                }
            }
            #endregion get metrics, backupPixels, etc
        }//end LoadedInits
        /// <summary>
        /// Maps 0 to 3 to Left, Top, Right and Bottom; any other value keeps Bottom.
        /// </summary>
        private void BorderDock(Border aBorder, int dockValue)
        {
            Dock aDock = Dock.Bottom;

            switch (dockValue)
            {

                case 0:
                    aDock = Dock.Left;
                    break;
                case 1:
                    aDock = Dock.Top;
                    break;
                case 2:
                    aDock = Dock.Right;
                    break;
                case 3:
                    aDock = Dock.Bottom;
                    break;
            }
            DockPanel.SetDock(aBorder, aDock);

        }//end method BorderDock

        /// <summary>
        /// Computes the Border's Canvas position from the cached root and Border sizes. ST, SL and
        /// SR put it on the bottom edge, CC, CL and CR centre it vertically, BT and BR use Y 0,
        /// CustomPP uses the given point and None leaves it at 0,0. For example, a 1000 x 600 root,
        /// a 400 x 100 Border and CC give X 300 and Y 250.
        /// </summary>
        private void BorderAlign(Border aBorder, int alignType, Point location)
        {
            double resultX = 0;
            double resultY = 0;
            switch (alignType)
            {
                case (int)Marquee2.Aligns.None:
                    break;

                case (int)Marquee2.Aligns.CustomPP:
                    resultY = location.Y;
                    resultX = location.X;
                    break;

                case (int)Marquee2.Aligns.ST:
                    resultY = rootActH - borderActH;
                    resultX = (rootActW - borderActW) / 2;
                    break;

                case (int)Marquee2.Aligns.SL:
                    resultY = rootActH - borderActH;
                    resultX = 0;
                    break;
                case (int)Marquee2.Aligns.SR:
                    resultY = rootActH - borderActH;
                    resultX = rootActW - borderActW;
                    break;

                case (int)Marquee2.Aligns.CC:
                    resultY = (rootActH - borderActH) / 2;
                    resultX = (rootActW - borderActW) / 2;
                    break;

                case (int)Marquee2.Aligns.CL:
                    resultY = (rootActH - borderActH) / 2;
                    resultX = 0;
                    break;
                case (int)Marquee2.Aligns.CR:
                    resultY = (rootActH - borderActH) / 2;
                    resultX = (rootActW - borderActW);
                    break;

                case (int)Marquee2.Aligns.BT:
                    resultY = 0;
                    resultX = (rootActW - borderActW) / 2;
                    break;

                case (int)Marquee2.Aligns.BL:
                    break;
                case (int)Marquee2.Aligns.BR:
                    resultY = 0;
                    resultX = rootActW - borderActW;
                    break;

            }
            // When the Border is larger than the root, the results are negative and place it
            // partly outside the Canvas.
            Canvas.SetTop(aBorder, resultY);
            Canvas.SetLeft(aBorder, resultX);

        }

        #endregion library functions
    }//end class Marquee2WPF
}//end namespace
