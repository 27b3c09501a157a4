/*
 * Holds a foreground color (Color1) and a background color (Color2) as a serializable, cloneable
 * pair with a name and a random Id2, and applies them to controls and tool strip buttons either as
 * is or swapped. A new instance starts as black on white, draws an Id2 from SSUtils and names
 * itself from the nearest named colors. Clone and ReverseVideo return separate copies with a fresh
 * Id2, while the alpha helpers replace one color's alpha with a value clipped to 0–255. Text and
 * Name read and write the same name field, and ToString returns Name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Sollemex.Utils;
using Sollemex.UtilsBase;

namespace Sollemex.UILib
{
    /// <summary>
    /// ColorGroup is a combination of Foreground Color and Background Color, used together.
    /// It should be possible to apply this Foreground Color and Background Color to any control.
    /// </summary>
    [Serializable]
    public class ColorGroup : ICloneable, IIdentify
    {

        #region Fields
        // Members and UI
        private static int newObjectCtr;
        /// <summary>
        /// Fallback used by the Name getter when the field is null; the constructor overwrites the
        /// initial field value through NameAutoGen.
        /// </summary>
        public const string defaultName = "ColorGroup";
        private Color color1;
        private Color color2;
        private int id2;
        #endregion

        /// <summary>
        /// Post-increment getter: each read returns the current count and then bumps it, so two
        /// reads starting from 0 give 0 then 1; the setter restarts the sequence.
        /// </summary>
        public static int NewObjectCtr
        {
            get { return newObjectCtr++; }
            set { newObjectCtr = value; }
        }
        /// <summary>
        /// This is for "IIdentify"
        /// </summary>
        public string Text
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        public int Id2 {
            get {
                // Zero marks an unset id: the first read assigns a random id and later reads
                // return that same value.
                if (id2 == 0)
                {
                    id2 = SSUtils.Id2RandomGet();
                }
                return id2;
            }
            set {
                id2 = value;
            }
        }
        public string Name {
            get {
                // A null name is replaced by defaultName on the first read and kept from then on.
                if (name==null)
                {
                    name = defaultName;
                }
                return name;
            }
            set {
                name = value;
            }
        }
        private string name = "ColorGroup";

        #region Constructors
        public ColorGroup()
        {
            color1 = Color.Black;
            color2 = Color.White;
            // Colors are set before NameAutoGen because it reads color1 and color2 to build the
            // name.
            this.id2 = SSUtils.Id2RandomGet();            
            this.NameAutoGen();
        }
        #endregion
        #region Properties
        /// <summary>
        /// ReverseVideo returns a copy with the Colors Swapped from Color1 and Color2
        /// </summary>
        public ColorGroup ReverseVideo {
            get{
                // Clone yields a separate object with its own Id2, so swapping its colors leaves
                // this group unchanged; the name is copied, not regenerated.
                ColorGroup retColorGrp = (ColorGroup)this.Clone();
                Color save = retColorGrp.Color1;
                retColorGrp.Color1 = retColorGrp.Color2;
                retColorGrp.Color2 = save;
                return retColorGrp;
            }
        }
        public Color Color1
        {
            get
            {
                return color1;
            }
            set
            {
                color1 = value;
            }
        }
        public Color Color2
        {
            get
            {
                return color2;
            }
            set
            {
                color2 = value;
            }
        }
        public string Color2Hex
        {
            get 
            {
                // ToArgb packs alpha, red, green and blue into one int, e.g. opaque white is
                // 0xFFFFFFFF (-1 as a signed int), before SSUtils formats it as hex.
                return SSUtils.GetHexStringFromInt(Color2.ToArgb());
            }
        }
        public string Color1Hex
        {
            get
            {
                return SSUtils.GetHexStringFromInt(Color1.ToArgb());
            }
        }
        public int Color2Alpha
        {
            get
            {
                return color2.A;
            }
        }

        public int Color1Alpha
        {
            get
            {
                return color1.A;
            }
        }
        #endregion
        #region Methods

        /// <summary>
        /// The clipped value replaces color1's alpha channel while R, G and B are kept, so passing
        /// 128 gives a half-transparent Color1.
        /// </summary>
        public void AlphaAddToColor1(int alpha)
        {
            alpha = AlphaClipToValidRange(alpha);

            color1 = System.Drawing.Color.FromArgb(alpha, (int)color1.R, (int)color1.G, (int)color1.B);
        }

        public int AlphaClipToValidRange(int alpha)
        {
            // Clamps to the byte range Color.FromArgb accepts: 300 becomes 255 and -5 becomes 0.
            if (alpha > 255)
            {
                alpha = 255;
            }
            if (alpha < 0)
            {
                alpha = 0;
            }
            return alpha;
        }
        public void AlphaAddToColor2(int alpha)
        {
            alpha = AlphaClipToValidRange(alpha);
            color2 = System.Drawing.Color.FromArgb(alpha, (int)color2.R, (int)color2.G, (int)color2.B);
        }

        public ColorGroup GetCopyNoAlpha()
        {
            // Starts from a new ColorGroup, so the copy gets a fresh Id2; it copies the name and
            // forces both alphas to 255 while keeping RGB.
            ColorGroup controlColorGroup = new ColorGroup();
            controlColorGroup.Name = this.Name;
            controlColorGroup.Color1 = Color.FromArgb(255, (int)color1.R, (int)color1.G, (int)color1.B);
            controlColorGroup.Color2 = Color.FromArgb(255, (int)color2.R, (int)color2.G, (int)color2.B);
            return controlColorGroup;
        }

        /// <summary>
        /// Get a Color Group based on the Control System Colors
        /// </summary>
        /// <returns></returns>
        public static ColorGroup GetControlSystemColors()
        {
            ColorGroup controlColorGroup = new ColorGroup();
            controlColorGroup.Name = "Control System Colors";
            // Color1 is the foreground and Color2 the background, matching how SetControlColors
            // applies them.
            controlColorGroup.Color1 = SystemColors.ControlText;
            controlColorGroup.Color2 = SystemColors.Control;
            return controlColorGroup;
        }

        public void SetControlColors(Control aControl)
        {
            aControl.ForeColor = color1;
            aControl.BackColor = color2;
        }

        public void SetControlColorsReverse(Control aControl)
        {
            aControl.ForeColor = color2;
            aControl.BackColor = color1;
        }


        /// <summary>
        /// Compares only the two colors; name and Id2 are ignored. Color.Equals also compares
        /// known-color state, so Color.Black and FromArgb(255, 0, 0, 0) do not count as equal.
        /// </summary>
        public bool Equals(ColorGroup aColorGroup)
        {
            bool doesAgree = true;
            if (!aColorGroup.Color1.Equals(this.color1))
            {
                doesAgree = false;
            }
            if (!aColorGroup.Color2.Equals(this.color2))
            {
                doesAgree = false;
            }
            return doesAgree;
        }

        /// <summary>
        /// This seems to not work on ToolStripButton
        /// But it does work on ToolStripButton when there is an image - but the background does not actually change
        /// </summary>
        /// <param name="aControl"></param>
        public void SetControlColorsOnToolStripButton(ToolStripButton aControl)
        {
            aControl.ForeColor = color1;
            aControl.BackColor = color2;
        }

        public void SetControlColorsOnToolStripButtonReverse(ToolStripButton aControl)
        {
            aControl.ForeColor = color2;
            aControl.BackColor = color1;
        }

        public string NameAutoGen()
        {
            // Each color is mapped to its nearest named color, giving a name of the form
            // "<foreground> on <background>", which is stored as well as returned.
            string aColoralG = SSUtils.ColorNearestNamed(color1);
            string bgColoralG = SSUtils.ColorNearestNamed(color2);
            name = aColoralG + " on " + bgColoralG;
            return name;
        }


        public Object Clone()
        {
            // Colors are rebuilt from their ARGB ints, so the copy holds plain ARGB values without
            // known-color names, which affects Equals against named colors.
            int c1Argb = Color1.ToArgb();
            int c2Argb = Color2.ToArgb();

            Color lColor1 = Color.FromArgb(c1Argb);
            Color lColor2 = Color.FromArgb(c2Argb);

            ColorGroup cGrpNew = (ColorGroup)this.MemberwiseClone();

            // MemberwiseClone copied the source's Id2, so each clone draws a new random one.
            cGrpNew.Id2 = SSUtils.Id2RandomGet();
            cGrpNew.Color1 = lColor1;
            cGrpNew.Color2 = lColor2;

            return cGrpNew;
        }

        /// <summary>
        /// This is used by the List when it is displayed by ArrayListEditor
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Name;
        } 
        #endregion
    }
}
