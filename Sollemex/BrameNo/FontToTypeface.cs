/*
 * Converts a System.Drawing.Font into the separate WPF font properties and a Typeface. All state
 * is static and shared: assigning DrawingFont recomputes the bold and italic flags, and every
 * getter reflects the font assigned last. Callers must therefore read the properties right after
 * setting the font, with no other assignment in between.
 */
using System.Windows;
using System.Windows.Media;
using System.Drawing;

namespace Sollemex.BrameNo
{
    public static class FontToTypeface
    {
        /// <summary>
        /// Cached from the last DrawingFont assignment; FontWeight and FontStyle read these flags
        /// and not the font itself.
        /// </summary>
        static bool isBold;
        static bool isItalic;
        static System.Drawing.Font drawingFont;
        /// <summary>
        /// Assigned only in the static constructor, so FontStretch always returns
        /// default(FontStretch).
        /// </summary>
        static FontStretch fontStretch;

        static FontToTypeface()
        {
            isBold = false;
            isItalic = false;

            drawingFont = null;
            // Arial 11.25 makes every getter usable before any font is assigned.
            DrawingFont = new Font("Arial", 11.25f);
            fontStretch = default(FontStretch);
        }

        /// <summary>
        /// Gets or sets a <see cref="System.Drawing.Font">Font</see>. The XAML font properties
        /// will be set to that of this font for use on a WPF window or control.
        /// </summary>
        /// <value>The font.</value>
        public static System.Drawing.Font DrawingFont
        {
            get
            {
                return drawingFont;
            }
            set
            {
                // The value must not be null, because its Style is read at once.
                drawingFont = value;
                isItalic = DrawingFont.Style.HasFlag(System.Drawing.FontStyle.Italic);
                isBold = DrawingFont.Style.HasFlag(System.Drawing.FontStyle.Bold);
            }
        }

        /// <summary>
        /// Gets the font family name for the XAML font.
        /// </summary>
        public static System.Windows.Media.FontFamily FontFamily
        {
            get
            {
                // A new family is built from the font's name only; size is not carried by any
                // property here, so callers convert it themselves.
                return new System.Windows.Media.FontFamily(DrawingFont.Name);
            }
        }

        /// <summary>
        /// Gets the fallback font family name, if the XAML font could not be used.
        /// </summary>
        public static System.Windows.Media.FontFamily FallBackFontFamily
        {
            get
            {
                return new System.Windows.Media.FontFamily("Arial");
            }
        }

        /// <summary>
        /// Gets the font style.
        /// </summary>
        public static System.Windows.FontStyle FontStyle
        {
            get
            {
                if (isItalic)
                    return System.Windows.FontStyles.Italic;
                else
                    return System.Windows.FontStyles.Normal;
            }
        }

        /// <summary>
        /// Gets the font weight.
        /// </summary>
        public static System.Windows.FontWeight FontWeight
        {
            get
            {
                if (isBold)
                    return System.Windows.FontWeights.Bold;
                else
                    return System.Windows.FontWeights.Normal;
            }
        }

        /// <summary>
        /// Gets the font stretch.
        /// </summary>
        public static System.Windows.FontStretch FontStretch
        {
            get
            {
                return fontStretch;
            }
        }

        /// <summary>
        /// Creates a <see cref="System.Windows.Media.Typeface">Typeface</see> from this font.
        /// </summary>
        public static System.Windows.Media.Typeface Typeface
        {

            get
            {
                // Combines the current static values, with Arial as the fallback family.
                return new System.Windows.Media.Typeface(FontFamily,
                  FontStyle, FontWeight, FontStretch, FallBackFontFamily);
            }
        }

    }
}
