/*
 * Holds a serializable visual style for a multi-line marquee: one set of border, box and position
 * settings for the whole block, plus an ordered list of per-line text styles. The constructor
 * gives each instance a random Id2 and a generated name and makes sure at least one line style
 * exists, which DefaultStyle then relies on when it sets up that first line. Lists of styles are
 * searched by Id2 with a linear scan. Clone returns a deep copy with a fresh Id2. SummaryGet turns
 * a style into a readable report, using several integer fields as indexes into SSUtils name
 * tables.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

using Sollemex.Utils;
using Sollemex.UtilsBase;

namespace Sollemex.UILib
{
    /// <summary>
    /// This class is Serializable. Any changes made to it may invalidate files that were saved in a previous version.
    /// There can be more that one line of text, but all will have the same properties.
    /// Border/box properties apply to the entire block of lines, not to individual lines.
    /// </summary>
    [Serializable()]
    public class Marquee2Style : System.ICloneable, ITextString, IIdentify
    {
        // Types of borders.
        public const int BORDERSTYLE_RECT = 0;
        public const int BORDERSTYLE_RECTROUNDED = 1;

        #region Fields

        /// <summary>
		/// Used by calling procedures to identify the marquee style.
		/// </summary>
        int id2;
        double cornerRadius = 0.0;
        Color borderColor = Color.White;
        /// <summary>
        /// Starts fully opaque; SummaryGet reports it only when BorderApply is true.
        /// </summary>
        double borderOpacity = 1.0;
        bool borderApply;
        /// <summary>
        /// Dock and DockLocation start with the same values that DefaultStyle sets again. In
        /// SummaryGet, Dock decides which fields are reported: DockLocation when it is true,
        /// Alignment and LocationXY when it is false.
        /// </summary>
        bool dock = true;
        /// <summary>
        /// Used as an index into SSUtils.DockNames when the summary is built, so it must stay
        /// within that table's range.
        /// </summary>
        int dockLocation = 3;

        /// <summary>
        /// Apply Fill to the Border/Box.
        /// </summary>
        bool boxApplyFill = false;

        /// <summary>
        /// Contains the positioning attributes for the block of line.
        /// </summary>
        int alignment;
        /// <summary>
        /// Only reported when Dock is false.
        /// </summary>
        Point locationXY = new Point(0,0);

        /// <summary>
        /// A public, writable field whose order gives the line numbering shown in SummaryGet. Clone
        /// replaces it with a new list of cloned entries.
        /// </summary>
        public List<Marquee2LineStyle> LineStyles = new List<Marquee2LineStyle>();

        /// <summary>
        /// The rendering attributes for the box if box/border is applied
        /// </summary>
        RenderAttrs boxRenderAttrs = new RenderAttrs();

        #endregion // Fields

        /// <summary>
        /// Text and Name read and write the same name field, so setting either one changes both.
        /// </summary>
        public string Text
        {
            get { return name; }
            set { name = value; }
        }
    
        /// <summary>
        /// Name for identification.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public int Id2
        {
            get { return this.id2; }
            set { this.id2 = value; }
        }

        public int NumberOfLines
        {
            get { return this.LineStyles.Count; }
        }

        #region Border/Box
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; }
        }

        public double CornerRadius
        {
            get { return cornerRadius; }
            set { cornerRadius = value; }
        }

        public double BorderOpacity
        {
            get { return borderOpacity; }
            set { borderOpacity = value; }
        }

        public bool BorderApply
        {
            get { return borderApply; }
            set { borderApply = value; }
        }

        public bool BoxApplyFill
        {
            get { return boxApplyFill; }
            set { boxApplyFill = value; }
        }

        #endregion // Border/Box

        #region Positioning

        public bool Dock
        {
            get { return dock; }
            set { dock = value; }
        }

        public int DockLocation
        {
            get { return dockLocation; }
            set { dockLocation = value; }
        }

        public int Alignment
        {
            get { return alignment; }
            set { alignment = value; }
        }

        public Point LocationXY
        {
            get { return locationXY; }
            set { locationXY = value; }
        }
        #endregion // Positioning

        public RenderAttrs BoxRenderAttrs
        {
            get { return boxRenderAttrs; }
            set { boxRenderAttrs = value; }
        }

        /// <summary>
        /// Starts empty, but every constructor call overwrites it with a generated name.
        /// </summary>
        string name = "";
        
        /// <summary>
        /// Creates a new set of marquee styles with a single line style.
        /// </summary>
        public Marquee2Style()
        {
            // A random id is not checked against existing styles. If two styles share an Id2,
            // FindStyleIndexById2 returns the first one in list order.
            this.Id2 = SSUtils.Id2RandomGet();

            string strId = SSUtils.GetStandardStringIdShort(); ;
            this.name = "Marquee Style-" + strId;

            if (this.LineStyles == null ) { this.LineStyles = new List<Marquee2LineStyle>(); }
            // Makes sure there is at least one line style, so code such as DefaultStyle can read
            // LineStyles[0] without a bounds check.
            if (this.LineStyles.Count == 0)
            {
                Marquee2LineStyle lineStyleAttrs = new Marquee2LineStyle();
                this.LineStyles.Add(lineStyleAttrs);
            }

            // The background padding governs the margin around the Marquee.
            this.BoxRenderAttrs.PaddingRA = new Padding(1);
        }

        /// <summary>
        /// Returns a set of marquee styles that work well.
        /// </summary>
        /// <returns></returns>
        public static Marquee2Style DefaultStyle()
        {
            Marquee2Style marqStyles = new Marquee2Style();

            // Safe only because the constructor has just added exactly one line style.
            Marquee2LineStyle textAttr = marqStyles.LineStyles[0];

            marqStyles.Name = "Default Style";
            marqStyles.Dock = true;
            marqStyles.DockLocation = 3;
  
            textAttr.LineRenderAttrs.TriColorsObj.Color1 = Color.White;

            textAttr.DropShadowApply = true;
            textAttr.DropShadowColor = Color.Black;
            textAttr.DropShadowOpacity = 0.5;

            textAttr.TextBgndMaskApply = true;
            textAttr.TextBgndMaskColor = Color.Black;
            textAttr.TextBgndMaskOpacity = 0.2;
            // Sets a margin of 10 on the left and right and 0 on the top and bottom around the
            // adjacent image.
            textAttr.AdjImageMargin = new Padding(10,0,10,0);
   

            return marqStyles;

        }

       

        /// <summary>
        /// Finds the style with the specified Id2.
        /// </summary>
        /// <param name="styleId2"></param>
        /// <param name="marquee2StylesList"></param>
        /// <returns></returns>
        public static Marquee2Style FindStyleById2(int styleId2, List<Marquee2Style> marquee2StylesList)
        {
            // Returns null when no style matches, so callers must check for null before using the
            // result.
            Marquee2Style foundStyle = null;

            int foundNdx = FindStyleIndexById2(styleId2, marquee2StylesList);

            if (foundNdx != -1)
            {
                foundStyle = marquee2StylesList[foundNdx];
            }
            return foundStyle;
        }

        public static int FindStyleIndexById2(int styleId2, List<Marquee2Style> marquee2StylesList)
        {
            int foundNdx = -1;

            int i = 0;
            // Walks the list in order, with i tracking the position, and stops at the first match.
            // An empty list returns -1, and a null list throws when foreach starts.
            foreach (Marquee2Style style in marquee2StylesList)
            {
                if (style.Id2 == styleId2)
                {
                    foundNdx = i; 
                    break;
                }
                i++;
            }
            return foundNdx;
        }

        public Marquee2LineStyle InsertALine(int atIndex, Marquee2LineStyle aLineStyleAttrs)
        {
            // List.Insert accepts any index from 0 to Count, and an index equal to Count appends.
            // Any other index throws ArgumentOutOfRangeException. The object itself is stored and
            // returned, not a copy.
            this.LineStyles.Insert(atIndex, aLineStyleAttrs);
            return aLineStyleAttrs;
        }


        /// <summary>
        /// Creates a close of this object - a deep copy.
        /// </summary>
        /// <returns></returns>
        public Object Clone()
        {
            // Shallow copy.
            Marquee2Style cloneMe = (Marquee2Style)this.MemberwiseClone();
            // The clone gets its own Id2 so that lookups by Id2 can tell it apart from the source.
            // The name is copied unchanged, so both objects display the same text.
            cloneMe.Id2 = SSUtils.Id2RandomGet();

            // MemberwiseClone shares reference fields, so the box attributes are cloned here to
            // keep edits on the copy from reaching the original. Color and Point are structs and
            // are copied by value.
            cloneMe.BoxRenderAttrs = (RenderAttrs)this.BoxRenderAttrs.Clone();

            // Deep copy of line attributes.
            List<Marquee2LineStyle> attrClone = new List<Marquee2LineStyle>();
            Marquee2LineStyle aClone;
            // A new list is built, so adding or removing lines on the clone leaves the source's
            // list alone. Each entry is copied through its own Clone.
            foreach (Marquee2LineStyle attrs in this.LineStyles)
            {
                aClone = (Marquee2LineStyle)attrs.Clone();
                attrClone.Add(aClone);
            }
            cloneMe.LineStyles = attrClone;

            return cloneMe;
        }

        /// <summary>
        /// Makes the style appear as its name wherever it is turned into a string.
        /// </summary>
        public override string ToString()
        {
            return this.name;
        }


  

        /// <summary>
        /// Builds the report section by section and returns the StringBuilder itself, so callers
        /// can keep appending. A null argument throws on the first property read.
        /// </summary>
        public static StringBuilder SummaryGet(Marquee2Style aMarqueeStyle)
        {
            string str = "";
            StringBuilder buf = new StringBuilder();

            str = SSUtils.SectionHeading("Marquee Style");
            buf.AppendLine(str);
            buf.AppendLine("Name: " + aMarqueeStyle.Name);
            buf.AppendLine("Id: " + aMarqueeStyle.Id2);

            str = SSUtils.SectionHeading("Marquee Positioning");
            buf.AppendLine(str);
            if (aMarqueeStyle.Dock)
            {
                buf.AppendLine("Dock: " + aMarqueeStyle.Dock.ToString());
                // An out-of-range DockLocation throws here instead of printing a placeholder. The
                // same applies to Alignment, HorizontalAlignment and AdjImageAlign in the lookups
                // below.
                buf.AppendLine("Dock to: " + SSUtils.DockNames[aMarqueeStyle.DockLocation]);
            }
            else
            {
                buf.AppendLine("Alignment to: " + SSUtils.AlignmentNames[aMarqueeStyle.Alignment]);
                
                buf.AppendLine("Location(X,Y): " + aMarqueeStyle.LocationXY.ToString());
            }

            // The border section appears only when the border is applied. Its Thickness line shows
            // the box padding, which the constructor sets to 1 on every side.
            if (aMarqueeStyle.BorderApply)
            {
                str = SSUtils.SectionHeading("Border");
                buf.AppendLine(str);
                buf.AppendLine("Apply Border: " + aMarqueeStyle.BorderApply.ToString());
                buf.AppendLine("Border Color: " + SSUtils.ColorNearestNamed(aMarqueeStyle.BorderColor));
                buf.AppendLine("Opacity: " + aMarqueeStyle.BorderOpacity);
                buf.AppendLine("Corner Radius: " + aMarqueeStyle.CornerRadius);
                buf.AppendLine("Thickness: " + aMarqueeStyle.BoxRenderAttrs.PaddingRA);
            }

            // Unlike the border section, the box section is always written, even when fill is off.
            str = SSUtils.SectionHeading("Box Render Attributes");
            buf.AppendLine(str);
            buf.AppendLine("Apply Box Fill: " + aMarqueeStyle.BoxApplyFill.ToString());
            buf.AppendLine(aMarqueeStyle.BoxRenderAttrs.DescriptionGet());


            // Get a summary of each text line attributes.
            str = SSUtils.SectionHeading("Line Text Content Attributes");
            buf.AppendLine(str);

            string strHeading ="" ;
            string strSubSectHeading = ""; 
            int ndx = 0;
            foreach (Marquee2LineStyle aLineStyle in aMarqueeStyle.LineStyles)
            {
                // Headings are one-based, so the line at index 0 is printed as "Line Style 1".
                strHeading = "Line Style " + (ndx + 1).ToString();
                strHeading = SSUtils.SectionHeading(strHeading);
                buf.AppendLine(strHeading);

                // Font summary.
                string str2 = UIUtils.FontAttributesForPrint(aLineStyle.Font); 
                buf.AppendLine("Font: " + str2 );

                buf.AppendLine("Content Horizontal Alignment: " + SSUtils.HorzAlignmentNames[aLineStyle.HorizontalAlignment]);
                buf.AppendLine(aLineStyle.LineRenderAttrs.DescriptionGet());

                
                // The outline, background mask and drop shadow subsections are written only when
                // their Apply flag is true. The adjacent image subsection is always written.
                if (aLineStyle.OutlineApply)
                {
                    strSubSectHeading = SSUtils.SubSectionHead("Text Outline");
                    buf.AppendLine(strSubSectHeading);
                    buf.AppendLine("Apply Text Outline: " + aLineStyle.OutlineApply.ToString());
                    buf.AppendLine("Outline Color: " + SSUtils.ColorNearestNamed(aLineStyle.OutlineColor));
                    buf.AppendLine("Opacity: " + aLineStyle.OutlineOpacity);
                    buf.AppendLine("Thickness: " + aLineStyle.OutlineThickness);
                }

                if (aLineStyle.TextBgndMaskApply)
                {
                    strSubSectHeading = SSUtils.SubSectionHead("Text Background Mask"); 
                    buf.AppendLine(strSubSectHeading);
                    buf.AppendLine("Apply Text Background Mask: " + aLineStyle.TextBgndMaskApply.ToString());
                    buf.AppendLine("Mask Color: " + SSUtils.ColorNearestNamed(aLineStyle.TextBgndMaskColor));
                    buf.AppendLine("Opacity: " + aLineStyle.TextBgndMaskOpacity);
                }

                if (aLineStyle.DropShadowApply)
                {
                    strSubSectHeading = SSUtils.SubSectionHead("Drop Shadow"); 
                    buf.AppendLine(strSubSectHeading);
                    buf.AppendLine("Apply Text  Drop Shadow: " + aLineStyle.DropShadowApply.ToString());
                    buf.AppendLine("Shadow Color: " + SSUtils.ColorNearestNamed(aLineStyle.DropShadowColor));
                    buf.AppendLine("Opacity: " + aLineStyle.DropShadowOpacity);
                    buf.AppendLine("Shadow Direction: " + aLineStyle.DropShadowDirection);
                    buf.AppendLine("Blur Radius: " + aLineStyle.DropShadowBlurRadius);
                    buf.AppendLine("Shadow Offset: " + aLineStyle.DropShadowOffset);

                }

                strSubSectHeading = SSUtils.SubSectionHead("Adjacent Image"); 
                buf.AppendLine(strSubSectHeading);
                buf.AppendLine("Alignment: " + SSUtils.AlignLeftRightNames[aLineStyle.AdjImageAlign]);
                buf.AppendLine("Opacity: " + aLineStyle.AdjImageOpacity);
                buf.AppendLine("Margin: " + aLineStyle.AdjImageMargin.ToString());

                ndx++;
            }
            return buf;
        }

    }
}
