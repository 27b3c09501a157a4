/*
 * Draws an outline of a TextBlock's text over that TextBlock, as an adorner that takes no hit
 * tests. The constructor subscribes to changes of the Text property. Those changes, and setting
 * Stroke or StrokeThickness, invalidate the visual. OnRender then rebuilds the text geometry from
 * the TextBlock's current font, padding, alignment and width, and strokes it with a round-joined
 * pen.
 */
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace Sollemex.BrameNo
{
    /// <summary>
    /// Draws the outline of its TextBlock's text on top of it, with the Stroke brush and
    /// StrokeThickness width. The outline follows the text as it changes.
    /// </summary>
    public class StrokeAdorner : Adorner
    {
        private TextBlock textBlock;
        private Brush stroke = Brushes.Black;
        private ushort strokeThickness = 1;

        public StrokeAdorner(UIElement adornedElement)
            : base(adornedElement)
        {
            // An element that is not a TextBlock leaves textBlock null, so nothing is subscribed
            // and OnRender draws nothing.
            this.textBlock = adornedElement as TextBlock;
            this.IsHitTestVisible = false;

            if (this.textBlock != null)
            {
                DependencyPropertyDescriptor textDescr = DependencyPropertyDescriptor.FromProperty(TextBlock.TextProperty, typeof(TextBlock));
                textDescr.AddValueChanged(this.textBlock, TextBlock_TextChanged);
            }
        }

        public Brush Stroke
        {
            get { return stroke; }
            set { stroke = value; InvalidateVisual(); }
        }

        public ushort StrokeThickness
        {
            get { return strokeThickness; }
            set { strokeThickness = value; InvalidateVisual(); }
        }

        private void TextBlock_TextChanged(object sender, System.EventArgs e)
        {
            InvalidateVisual();
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            if (textBlock == null || string.IsNullOrEmpty(textBlock.Text) || stroke == null || strokeThickness == 0)
                return;

            Thickness padding = textBlock.Padding;
            Typeface typeface = new Typeface(textBlock.FontFamily, textBlock.FontStyle, textBlock.FontWeight, textBlock.FontStretch);
            // The black brush only serves to build the text, and the colour never shows because
            // only its geometry is drawn.
            FormattedText formattedText = new FormattedText(textBlock.Text, CultureInfo.CurrentUICulture, textBlock.FlowDirection,
                typeface, textBlock.FontSize, Brushes.Black, VisualTreeHelper.GetDpi(textBlock).PixelsPerDip);
            formattedText.TextAlignment = textBlock.TextAlignment;
            // Lay the text out in the TextBlock's width, so lines align and break as its lines do;
            // without wrapping, a longer line is not broken.
            double textWidth = textBlock.ActualWidth - padding.Left - padding.Right;
            if (textBlock.TextWrapping == TextWrapping.NoWrap)
                textWidth = System.Math.Max(textWidth, formattedText.WidthIncludingTrailingWhitespace);
            // Before layout ActualWidth is 0, so the width can be zero or negative; the text is
            // then laid out unbroken. Example: ActualWidth 100 with padding 5 on each side gives
            // 90, and with NoWrap a 150-wide line raises it to 150.
            if (textWidth > 0)
                formattedText.MaxTextWidth = textWidth;

            // Starting at the padding's top-left puts the outline where the TextBlock draws its
            // text.
            Geometry textGeometry = formattedText.BuildGeometry(new Point(padding.Left, padding.Top));
            Pen pen = new Pen(stroke, strokeThickness);
            pen.LineJoin = PenLineJoin.Round;
            // A null fill strokes only the outline, so the TextBlock's own text shows through
            // inside it.
            drawingContext.DrawGeometry(null, pen, textGeometry);
        }
    }
}
