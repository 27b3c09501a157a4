using System.Windows.Controls;
using Sollemex.UtilsBase;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media.Effects;
using System.Windows.Media.Animation;
using System;
using System.Globalization;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;


namespace Sollemex.BrameNo
{
    public class WPFUtils
    {
        #region Ctor ...

        public WPFUtils()
        {
        }

        #endregion

        #region Conversions from WinForms / System.Drawing ...

        /// <summary>
        /// WinForms Padding to WPF Thickness, side for side.
        /// </summary>
        public static Thickness ThicknessGet(System.Windows.Forms.Padding aPadding)
        {
            return new Thickness(aPadding.Left, aPadding.Top, aPadding.Right, aPadding.Bottom);
        }

        /// <summary>
        /// System.Drawing colour to WPF colour; the opacity (0 to 1) scales its alpha.
        /// </summary>
        public static Color ColorWinMediaGet(System.Drawing.Color aColor, double opacity = 1.0)
        {
            byte alpha = (byte)Math.Round(aColor.A * opacity);
            return Color.FromArgb(alpha, aColor.R, aColor.G, aColor.B);
        }

        /// <summary>
        /// System.Drawing point to WPF point.
        /// </summary>
        public static Point PointDrawingToSysWindows(System.Drawing.Point aPoint)
        {
            return new Point(aPoint.X, aPoint.Y);
        }

        #endregion

        #region Brushes, effects, images ...

        /// <summary>
        /// The brush the render attributes describe, with their opacity. RenderStyle: 0 Color1;
        /// 1/2 linear and 3/4 radial gradient of two/three TriColors starting at Origin (a 3x3
        /// position, row*3 + column); 5 transparent; 6 none (null); 7 the image file laid out by
        /// ImageLayout (None, Tile, Center, Stretch, Zoom), null if it cannot be read.
        /// </summary>
        public static Brush BrushByRenderAttrsGet(Sollemex.UILib.RenderAttrs aRenderAttrs)
        {
            Sollemex.UILib.TriColors triColors = aRenderAttrs.TriColorsObj;
            int style = aRenderAttrs.RenderStyle;
            Brush brush = null;

            if (style == 0)
            {
                brush = new SolidColorBrush(ColorWinMediaGet(triColors.Color1));
            }
            else if (style >= 1 && style <= 4)
            {
                bool threeColors = (style == 2 || style == 4);
                GradientStopCollection stops = new GradientStopCollection();
                stops.Add(new GradientStop(ColorWinMediaGet(triColors.Color1), 0.0));
                if (threeColors)
                {
                    stops.Add(new GradientStop(ColorWinMediaGet(triColors.Color2), 0.5));
                    stops.Add(new GradientStop(ColorWinMediaGet(triColors.Color3), 1.0));
                }
                else
                {
                    stops.Add(new GradientStop(ColorWinMediaGet(triColors.Color2), 1.0));
                }

                // Origin in relative units: columns and rows at 0, 0.5 and 1.
                int origin = aRenderAttrs.Origin;
                Point start = new Point(0, 0);
                if (origin >= 0 && origin <= 8)
                    start = new Point((origin % 3) / 2.0, (origin / 3) / 2.0);

                if (style <= 2)
                {
                    Point end = new Point(1 - start.X, 1 - start.Y);
                    if (end == start)   // centre origin: left to right
                    {
                        start = new Point(0, start.Y);
                        end = new Point(1, start.Y);
                    }
                    brush = new LinearGradientBrush(stops, start, end);
                }
                else
                {
                    // Color1 at the origin, out to an ellipse that reaches past the farthest corner.
                    RadialGradientBrush radial = new RadialGradientBrush(stops);
                    radial.GradientOrigin = start;
                    radial.Center = start;
                    radial.RadiusX = Math.Max(start.X, 1 - start.X) * 1.5;
                    radial.RadiusY = Math.Max(start.Y, 1 - start.Y) * 1.5;
                    brush = radial;
                }
            }
            else if (style == 5)
            {
                brush = new SolidColorBrush(Colors.Transparent);
            }
            else if (style == 7)
            {
                BitmapImage bi = Sollemex.VideoMill.SerialLib.MediaManager.BitmapImageFromFilename(aRenderAttrs.ImageFile);
                if (bi != null)
                {
                    ImageBrush imageBrush = new ImageBrush(bi);
                    switch (aRenderAttrs.ImageLayout)
                    {
                        case 0:     // None: natural size at the top left
                            imageBrush.Stretch = Stretch.None;
                            imageBrush.AlignmentX = AlignmentX.Left;
                            imageBrush.AlignmentY = AlignmentY.Top;
                            break;
                        case 1:     // Tile: natural size, repeated
                            imageBrush.Stretch = Stretch.Fill;
                            imageBrush.TileMode = TileMode.Tile;
                            imageBrush.ViewportUnits = BrushMappingMode.Absolute;
                            imageBrush.Viewport = new Rect(0, 0, bi.Width, bi.Height);
                            break;
                        case 2:     // Center: natural size, centred
                            imageBrush.Stretch = Stretch.None;
                            break;
                        case 3:     // Stretch
                            imageBrush.Stretch = Stretch.Fill;
                            break;
                        case 4:     // Zoom
                            imageBrush.Stretch = Stretch.Uniform;
                            break;
                    }
                    brush = imageBrush;
                }
            }

            if (brush != null)
                brush.Opacity = aRenderAttrs.Opacity;
            return brush;
        }

        /// <summary>
        /// Gives the TextBlock a drop shadow: direction in degrees, offset in pixels, opacity 0 to 1.
        /// </summary>
        public static void EffectDropShadowAdd(TextBlock aTextBlock, Color shadowColor, double direction, int offset, double opacity, double blurRadius)
        {
            DropShadowEffect dropShadow = new DropShadowEffect();
            dropShadow.Color = shadowColor;
            dropShadow.Direction = direction;
            dropShadow.ShadowDepth = offset;
            dropShadow.Opacity = opacity;
            dropShadow.BlurRadius = blurRadius;
            aTextBlock.Effect = dropShadow;
        }

        /// <summary>
        /// Text flow of the user's interface language: right to left for languages such as Arabic.
        /// </summary>
        public static FlowDirection FlowDirectionGet()
        {
            if (CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
                return FlowDirection.RightToLeft;
            return FlowDirection.LeftToRight;
        }

        /// <summary>
        /// A frozen 1 x 1 fully transparent image, for where an image must be shown but none is at hand.
        /// </summary>
        public static BitmapImage ClearDotBitmapImage
        {
            get
            {
                if (clearDotBitmapImage == null)
                    clearDotBitmapImage = ClearDotCreate();
                return clearDotBitmapImage;
            }
        }
        private static BitmapImage clearDotBitmapImage = null;

        private static BitmapImage ClearDotCreate()
        {
            BitmapSource dot = BitmapSource.Create(1, 1, 96, 96, PixelFormats.Bgra32, null, new byte[4], 4);
            PngBitmapEncoder encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(dot));
            MemoryStream stream = new MemoryStream();
            encoder.Save(stream);
            stream.Position = 0;

            BitmapImage bi = new BitmapImage();
            bi.BeginInit();
            bi.CacheOption = BitmapCacheOption.OnLoad;
            bi.StreamSource = stream;
            bi.EndInit();
            bi.Freeze();
            return bi;
        }

        #endregion
    }
}
