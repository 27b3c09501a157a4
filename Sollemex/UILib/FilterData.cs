/*
 * Holds the settings of one image filter: five generic doubles, two PairDouble points, three
 * colors, a name and a filter type id that decides what each slot means. The constructor names the
 * instance from its type name plus a shared counter, then calls Reinitialize, which resets every
 * slot to base values and applies the defaults for that type. DescriptionGet builds multi-line
 * text by pairing each slot a type uses with a property name taken, by fixed index, from that
 * type's entry in UIUtils.FilterTypes. Clone copies the object and gives the copy its own pairs.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Text;

using Sollemex.Utils;


namespace Sollemex.UILib
{
	[Serializable]
	public class FilterData : ICloneable, IIdentify
	{
        /// <summary>
        /// Static, so numbering runs across all filter types: creating a ColorTone filter and then
        /// a Sharpen filter gives them suffixes 1 and 2. It is bumped only in the constructor.
        /// </summary>
        private static int newCtr = 1;
        /// <summary>
        /// These ids are the case labels in both DescriptionGet and Reinitialize. Each is distinct
        /// and they run from 0 to 22.
        /// </summary>
        public const int FID_COLORTONE = 0;
        public const int FID_COLORKEYALPHA = 1;
        public const int FID_CONTRASTADJUST = 2;
        public const int FID_SHARPEN = 3;
        public const int FID_CHROMAKEY = 4;
        public const int FID_DARKEN = 5;
        public const int FID_INVERT = 6;
        public const int FID_TOON = 7;
        public const int FID_PIXELATE = 8;
        public const int FID_MONOCHROME = 9;
        public const int FID_EMBOSS = 10;
        public const int FID_DIRECTBLUR = 11;
        public const int FID_RIPPLE = 12;
        public const int FID_ZOOMBLUR = 13;
        public const int FID_BLOOM = 14;
        public const int FID_GLOOM = 15;
        public const int FID_GROWPOIS = 16;
        public const int FID_MAGNIFY = 17;
        public const int FID_PINCH = 18;
        public const int FID_SMOOTHMAG = 19;
        public const int FID_SWIRL = 20;
        public const int FID_BANDEDSWIRL = 21;
        public const int FID_ARGB = 22;


        /// <summary>
        /// Indexed by (int)x2 for FID_COLORKEYALPHA. The cast truncates, so 2.7 selects index 2,
        /// and the value must lie in 0–4.
        /// </summary>
        public static string[] ColorKeyAlphaMethods = new string[] { "Replace Darker Pixels with Replacement Color.", 
            "Replace Lighter Pixels with Replacement Color.", "Replace Darker Pixels with Transparency.", 
            "Replace Lighter Pixels with Transparency.", "Replace the Replacement Color With Transparency" };

        /// <summary>
        /// Indexed by (int)x3 for FID_CHROMAKEY. Position i names the color at position i of
        /// ChromaKeyColors.
        /// </summary>
        public static string[] ChromaKeyColorKeys = new string[] { "Green Screen", "Blue Screen", "Red Screen" };
        public static Color[] ChromaKeyColors = new Color[] { Color.Lime, Color.Blue, Color.Red };

        /// <summary>
        /// Indexed by (int)x3 for FID_COLORTONE, so x3 must lie in 0–5.
        /// </summary>
        public static string[] ColorToneMethods = new string[] { "Tone and Desaturation", "Two Tone Colorize", 
            "Two Tone Colorize - Preserve Medial", "Reverse Two Tone Colorize", "Three Tone Colorize", "Three Tone Tint" };


        /// <summary>
        /// X1 through X5 have no fixed meaning. FilterTypeId decides what each one controls and how
        /// many of them are used.
        /// </summary>
        public double X1
        {
            get { return x1; }
            set { x1 = value; }
        }

        public double X2
        {
            get { return x2; }
            set { x2 = value; }
        }

        public double X3
        {
            get { return x3; }
            set { x3 = value; }
        }
        public double X4
        {
            get { return x4; }
            set { x4 = value; }
        }
        public double X5
        {
            get { return x5; }
            set { x5 = value; }
        }


        public PairDouble Pair1
        {
            get { return pair1; }
            set { pair1 = value; }
        }

        public PairDouble Pair2
        {
            get { return pair2; }
            set { pair2 = value; }
        }

        public Color Color1
        {
            get { return color1; }
            set { color1 = value; }
        }

        public Color Color2
        {
            get { return color2; }
            set { color2 = value; }
        }

        public Color Color3
        {
            get { return color3; }
            set { color3 = value; }
        }

        public int Id2
        {
            get { return id2; }
            set { id2 = value; }
        }

        /// <summary>
        /// Text and Name read and write the same field, so setting either one changes both.
        /// </summary>
        public string Text
        {
            get { return name; }
            set { name = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public int FilterTypeId
        {
            get { return filterTypeId; }
            set { filterTypeId = value; }
        }


		
		private double x1;
		private double x2;
		private double x3;
		private double x4;
		private double x5;
		
        /// <summary>
        /// Each instance gets its own pairs. Reinitialize changes them in place, and Clone replaces
        /// them on the copy so two filters never share one.
        /// </summary>
        private PairDouble pair1 = new PairDouble();
        private PairDouble pair2 = new PairDouble();

		private Color color1 = Color.White;
		private Color color2 = Color.Black;
		private Color color3 = Color.Red;

        private int id2;
        private string name = "Filter";
        private int filterTypeId;


		
		/// <summary>
		/// filterTypeId must be set before Reinitialize runs, because its switch chooses the
		/// defaults from it.
		/// </summary>
		public FilterData(int aFilterTypeId)
		{
            filterTypeId = aFilterTypeId;
            string typeName = FilterType.TypeNameFindById(UIUtils.FilterTypes, filterTypeId);

            Name = typeName + newCtr.ToString();
            ++newCtr;
			Reinitialize();
		}


        /// <summary>
        /// Writes the first numberOfXParms values, pairing x at index i with the name at index i.
        /// The format keeps at most four decimals: 15 prints "15", 0.0001 prints "0.0001", 0.123456
        /// prints "0.1235". parmNames needs at least numberOfXParms entries.
        /// </summary>
        private void XParmValuesGet
            (
            int numberOfXParms,
            double[] xParms,
            List<string> parmNames,
            StringBuilder sb
            )
        {
            for (int i = 0; i < numberOfXParms; i++)
            {
                sb.AppendLine(parmNames[i] + ": " + xParms[i].ToString("0.####"));
            }
        }

        /// <summary>
        /// The caller passes the name index because color names do not follow the x order. The line
        /// shows the nearest named color followed by the hex form.
        /// </summary>
        private void ColorValueGet(Color aColor, int parmNameIdx, List<string> parmNames, StringBuilder sb)
        {
            string colorName = Sollemex.UtilsBase.SSUtils.ColorNearestNamed(aColor);
            string hexColor = Sollemex.UtilsBase.SSUtils.ColorARGBToHex(aColor);

            sb.AppendLine(parmNames[parmNameIdx] + ": " + colorName + "; Hex " + hexColor);
        }

        /// <summary>
        /// The pair's text comes from PairDouble.ToString.
        /// </summary>
        private void PairValueGet(PairDouble aPair, int parmNameIdx, List<string> parmNames, StringBuilder sb)
        {
            string vv = aPair.ToString();
            sb.AppendLine(parmNames[parmNameIdx] + ": " + vv);
        }


        /// <summary>
        /// Output starts with the name and type lines, then one line per used slot. The switch
        /// fixes which slots a type shows and which property-name index labels each.
        /// </summary>
        public string DescriptionGet()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Name: " + Name);

            FilterType ftype = FilterType.TypeFindById(UIUtils.FilterTypes, filterTypeId);

            sb.AppendLine("Filter Type: " + ftype.Name);

            List<string> parmNames = ftype.PropertyNames;

            // The array lets XParmValuesGet list x1..xn in order for a given n.
            double[] xParms = new [] { x1, x2, x3, x4, x5 };
            int j = 0;

            switch (filterTypeId)
            {
                // Property names 0–1 label x1 and x2, 2 and 3 label color1 and color2, 4 labels
                // the method from x3, and 5 labels color3. Color3 is appended before the method
                // line, so output order differs from name order.
                case FID_COLORTONE:

                    XParmValuesGet(2, xParms, parmNames, sb);
 
                    ColorValueGet(color1, 2, parmNames, sb);
                    ColorValueGet(color2, 3, parmNames, sb);
                    ColorValueGet(color3, 5, parmNames, sb);

                    j = (int) x3;
                    sb.AppendLine(parmNames[4] + ": " + ColorToneMethods[j]);

                    break;

                case FID_CONTRASTADJUST:

                    XParmValuesGet(3, xParms, parmNames, sb);

                    break;

                // Name 0 labels x1, name 1 the method chosen by x2, and name 2 color1.
                // Reinitialize has no case for this type, so x2 stays 0 and shows the first
                // method.
                case FID_COLORKEYALPHA:

                    XParmValuesGet(1, xParms, parmNames, sb);

                    ColorValueGet(color1, 2, parmNames, sb);

                    j = (int) x2;
                    sb.AppendLine(parmNames[1] + ": " + ColorKeyAlphaMethods[j]);

                    break;

                case FID_SHARPEN:

                    XParmValuesGet(2, xParms, parmNames, sb);

                    break;

                case FID_DARKEN:

                    XParmValuesGet(1, xParms, parmNames, sb);

                    break;

                case FID_PIXELATE:

                    XParmValuesGet(2, xParms, parmNames, sb);

                    break;

                case FID_MONOCHROME:

                    ColorValueGet(color1, 0, parmNames, sb);

                    break;

                case FID_EMBOSS:

                    XParmValuesGet(2, xParms, parmNames, sb);

                    break;

                case FID_TOON:

                    XParmValuesGet(2, xParms, parmNames, sb);

                    break;

                // x1–x3 take names 0–2, and pair1 takes name 3.
                case FID_RIPPLE:

                    XParmValuesGet(3, xParms, parmNames, sb);
                    PairValueGet(pair1, 3, parmNames, sb);

                    break;

                case FID_ZOOMBLUR:

                    XParmValuesGet(1, xParms, parmNames, sb);
                    PairValueGet(pair1, 1, parmNames, sb);

                    break;

                case FID_DIRECTBLUR:

                    XParmValuesGet(2, xParms, parmNames, sb);

                    break;

                case FID_BLOOM:

                    XParmValuesGet(4, xParms, parmNames, sb);

                    break;

                case FID_GLOOM:

                    XParmValuesGet(4, xParms, parmNames, sb);

                    break;

                case FID_GROWPOIS:

                    XParmValuesGet(3, xParms, parmNames, sb);

                    break;

                // x1 takes name 0, pair1 name 1 and pair2 name 2. The Swirl case uses the same
                // layout.
                case FID_MAGNIFY:

                    XParmValuesGet(1, xParms, parmNames, sb);
                    PairValueGet(pair1, 1, parmNames, sb);
                    PairValueGet(pair2, 2, parmNames, sb);

                    break;

                case FID_PINCH:

                    XParmValuesGet(4, xParms, parmNames, sb);

                    break;

                case FID_SMOOTHMAG:

                    XParmValuesGet(3, xParms, parmNames, sb);
                    PairValueGet(pair1, 3, parmNames, sb);

                    break;

                case FID_SWIRL:

                    XParmValuesGet(1, xParms, parmNames, sb);
                    PairValueGet(pair1, 1, parmNames, sb);
                    PairValueGet(pair2, 2, parmNames, sb);

                    break;

                case FID_BANDEDSWIRL:

                    XParmValuesGet(2, xParms, parmNames, sb);
                    PairValueGet(pair1, 2, parmNames, sb);

                    break;

                case FID_ARGB:

                    XParmValuesGet(4, xParms, parmNames, sb);

                    break;

                // x3 is never set by Reinitialize for this type, so a fresh filter reports index
                // 0, "Green Screen".
                case FID_CHROMAKEY:

                    XParmValuesGet(2, xParms, parmNames, sb);
                    j = (int) x3;
                    sb.AppendLine(parmNames[2] + ": " + ChromaKeyColorKeys[j]);

                    break;

            }

            // Types with no case, such as FID_INVERT, yield only the name and type lines.
            return sb.ToString();
        }

		/// <summary>
		/// Resets to the base values first so no value from an earlier type survives, then applies
		/// the type defaults. Types without a case (Invert, ColorKeyAlpha, Darken, DirectBlur) keep
		/// the base values, and Monochrome changes only color1.
		/// </summary>
		public void Reinitialize()
		{
			x1 = 0.0D;
			x2 = 0.0D;
			x3 = 0.0D;
			x4 = 0.0D;
			x5 = 0.0D;
			
			// The pairs are changed in place rather than replaced, so anyone holding the object
			// from Pair1 or Pair2 sees the reset. The base pair is (0, 1).
			pair1.X = 0;
			pair1.Y = 1;
			pair2.X = 0;
			pair2.Y = 1;

			color1 = Color.White;
			color2 = Color.Black;
			color3 = Color.Red;
			
			switch (filterTypeId)
			{
				// x3 stays 0, so the tone method shows as "Tone and Desaturation".
				case FID_COLORTONE:

					x1 = 0.5D;
					x2 = 1.0D;

					break;

				case FID_CONTRASTADJUST:

					x2 = 1.0D;
					x3 = 0.5D;

					break;

				// Sharpen and Emboss share the same defaults, 15 and 0.0001.
				case FID_SHARPEN:
				
					x1 = 15;
					x2 = 0.0001D;

					break;

                case FID_CHROMAKEY:

                    x1 = 1.0D;
                    x2 = 1.0D;

                    break;

                case FID_PIXELATE:
                
					x1 = 100;
					x2 = 100;

					break;

				case FID_MONOCHROME:

					color1 = Color.Gray;

					break;
				
				case FID_EMBOSS:

					x1 = 15;
					x2 = 0.0001D;

					break;

				case FID_TOON:

					x1 = 0.15D;
					x2 = 3.5D;

					break;

				case FID_RIPPLE:

					x1 = 0.1D;
					x2 = 50;
					
					pair1.X = 0.50D;
					pair1.Y = 0.50D;

					break;

				case FID_ZOOMBLUR:

					x1 = 0.50D;

					pair1.X = 0.50D;
					pair1.Y = 0.50D;

					break;

				case FID_BLOOM:

					x1 = 1.0D;
					x2 = 1.0D;
					x3 = 1.0D;
					x4 = 1.0D;
					
					break;

				case FID_GLOOM:

					x1 = 1.0D;
					x2 = 1.0D;
					x3 = 1.0D;
					x4 = 1.0D;
					
					break;

				case FID_GROWPOIS:

					x1 = 0.50D;
					x2 = 25;
					x3 = 25;

					break;

				case FID_MAGNIFY:

					x1 = 0.50D;
					
					pair1.X = 0.25D;
					pair1.Y = 0.25D;
					
					pair2.X = 0.50D;
					pair2.Y = 0.50D;

					break;

				// x2 is left at 0 while x1, x3 and x4 are set, and all four are shown by
				// DescriptionGet.
				case FID_PINCH:

					x1 = 0.25D;
					x3 = 0.50D;
					x4 = 0.50D;

					break;

				case FID_SMOOTHMAG:

					x1 = 0.20D;
					x2 = 0.27D;
					x3 = 2;

					pair1.X = 0.50D;
					pair1.Y = 0.50D;

					break;

				case FID_SWIRL:

					x1 = 21.0D;
					
					pair1.X = 1.0D;
					pair1.Y = 1.0D;

					pair2.X = 0.50D;
					pair2.Y = 0.50D;

					break;

				case FID_BANDEDSWIRL:

					x1 = 10.50D;
					x2 = 0.60D;
					
					pair1.X = 0.50D;
					pair1.Y = 0.50D;

					break;

				case FID_ARGB:

					x1 = 1.0D;
					x2 = 1.0D;
					x3 = 1.0D;
					x4 = 1.0D;

					break;


			}

		}


		/// <summary>
		/// Returning Name lets list controls show the filter's name.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}

        /// <summary>
        /// MemberwiseClone copies the doubles, the ids and the Color values, and copies the name
        /// string reference. Without the two pair clones below, the copy would share pair1 and
        /// pair2 with the source. No constructor runs, so the copy keeps the same name and newCtr
        /// does not advance.
        /// </summary>
        public object Clone()
        {
            FilterData cr = (FilterData)this.MemberwiseClone();

            PairDouble pp = (PairDouble)pair1.Clone();
            cr.Pair1 = pp;
            pp = (PairDouble)pair2.Clone();
            cr.Pair2 = pp;

            return cr;
        }
    }
}
