/*
 * Builds a shared, static catalogue of shader effect filters that can be looked up by name or by
 * numeric id. Initialize registers each effect type with a display name and a fixed id. It reads
 * the type's adjustable parameters by reflection on its public static DependencyProperty fields.
 * FilterAdd gives every filter a sequential Id2, one 0–1 value range per parameter, and
 * space-separated parameter names. After all registrations the list is sorted by name, and
 * FilterNames and FilterIds are rebuilt so that index i in all three collections denotes the same
 * filter; FilterIndexGet returns that index.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Text.RegularExpressions;
using Sollemex.UtilsBase;
using ShaderEffectLibrary;
using Sollemex.UILib;
using Sollemex.Utils;
using System.Windows.Media.Effects;

namespace Sollemex.BrameNo
{
    public class FilterLib
    {
        #region Data ...
        /// <summary>
        /// Display names in the sorted order of FilterTypes; this stays empty until Initialize has
        /// finished.
        /// </summary>
        public static string[] FilterNames = new string[0];
        /// <summary>
        /// Filter ids parallel to FilterTypes. FilterAdd appends them in registration order, and
        /// Initialize then overwrites them in sorted order.
        /// </summary>
        public static List<int> FilterIds = new List<int>();
        public static List <FilterType> FilterTypes = new List<FilterType>();
        /// <summary>
        /// Next Id2 to hand out. It starts at 1 and only grows, so Id2 reflects registration order,
        /// not sorted position: the ARGB filter gets 1, Color Tone 2 and Banded Swirl 22.
        /// </summary>
        static int filterId2s = 1;

        #endregion


        #region Ctor...

        /// <summary>
        /// All instances share the static collections that Initialize fills.
        /// </summary>
        public FilterLib()
        {
            Initialize();
        }


        /// <summary>
        /// Registers one filter. PropertyNames must already be set, because both the number of
        /// ranges and the display-name rewrite are driven by that list.
        /// </summary>
        private static void FilterAdd(FilterType aFilter)
        {
            FilterTypes.Add(aFilter);
            FilterIds.Add(aFilter.FilterTypeId);

            aFilter.Id2 = filterId2s;
            filterId2s++;

            // Builds one range per parameter in PropertyNames order, so PropertyValueRanges[i]
            // belongs to parameter i. Every range starts at X = 0, Y = 1, and Initialize adjusts
            // some of them afterwards by index.
            aFilter.PropertyValueRanges = new List<PairDouble>();
            PairDouble propVal;
            for(int i=0; i<aFilter.PropertyNames.Count; i++)
            {
                propVal = new PairDouble();
                propVal.X = 0;
                propVal.Y = 1;
                aFilter.PropertyValueRanges.Add(propVal);
            }

            string propName, cleanPropName;
            // Runs after the ranges are built, so renaming cannot change their count or order. The
            // regex inserts a space at each lower-to-upper case boundary, so "SampleWidth" becomes
            // "Sample Width", while a run of capitals stays joined.
            for (int i = 0; i < aFilter.PropertyNames.Count; i++)
            {
                cleanPropName = aFilter.PropertyNames[i];
                propName = System.Text.RegularExpressions.Regex.Replace(cleanPropName, "([a-z])([A-Z])", "$1 $2"); // split words, adding spaces
                aFilter.PropertyNames[i] = propName;
            }
        }

        /// <summary>
        /// Registration order sets only Id2. The ids are fixed per filter and follow neither order:
        /// ARGB, with id 22, is registered first.
        /// </summary>
        private static void Initialize()
        {
            PairDouble propVal;

            #region rgbaRGB, fid 22 RGB
            Type bte = typeof(RGBAEffect);

            FilterType aFilter = new FilterType();
            aFilter.Name = "ARGB Red/Green/Blue + Transparency";
            aFilter.FilterTypeId = 22;
            // Parameter names come from the effect class itself, so the range indexes used in each
            // region below follow the order in which reflection returns those fields.
            aFilter.PropertyNames = FilterPropertiesGet(bte);
            FilterAdd(aFilter);

            #endregion

            #region ct, fid 0
            bte = typeof(ColorToneEffect);

            aFilter = new FilterType();
            aFilter.Name = "Color Tone";
            aFilter.FilterTypeId = 0;
            aFilter.PropertyNames = FilterPropertiesGet(bte);
            FilterAdd(aFilter);

            // Indexes 0, 1 and 4 address the first, second and fifth parameters. This filter
            // therefore needs at least five parameters, or the list indexer throws
            // ArgumentOutOfRangeException.
            propVal = aFilter.PropertyValueRanges[0];
            propVal.Maximum = 10;

            propVal = aFilter.PropertyValueRanges[1];
            propVal.Maximum = 10;

            propVal = aFilter.PropertyValueRanges[4];
            propVal.Maximum = 2;
            #endregion

            #region cka, fid 1
            bte = typeof(ColorKeyAlphaEffect);

            aFilter = new FilterType();
            aFilter.Name = "Color Threshold Replace + Transparency";
            aFilter.FilterTypeId = 1;
            aFilter.PropertyNames = FilterPropertiesGet(bte);
            FilterAdd(aFilter);

            // Only the first parameter's Maximum changes; the others keep the defaults set by
            // FilterAdd.
            propVal = aFilter.PropertyValueRanges[0];
            propVal.Maximum = 3;
            #endregion

            #region briconLevel, fid 2
            bte = typeof(ContrastAdjustEffect);

            aFilter = new FilterType();
            aFilter.Name = "Brightness / Contrast";
            aFilter.FilterTypeId = 2;
            aFilter.PropertyNames = FilterPropertiesGet(bte);
            FilterAdd(aFilter);

            propVal = aFilter.PropertyValueRanges[2];
            propVal.Maximum = 1.0;
            #endregion

            #region sharpen, fid 3
            bte = typeof(SharpenEffect);
            
            aFilter = new FilterType();
            aFilter.Name = "Sharpen";
            aFilter.FilterTypeId = 3;
            aFilter.PropertyNames = FilterPropertiesGet(bte);
            FilterAdd(aFilter);

            // The first parameter's Maximum becomes 15 and the second's only 0.005, so the two get
            // very different scales.
            propVal = aFilter.PropertyValueRanges[0];
            propVal.Maximum = 15;

            propVal = aFilter.PropertyValueRanges[1];
            propVal.Maximum = 0.005;
            #endregion

            #region ck, fid 4
            bte = typeof(ChromaKeyEffect);
            
            aFilter = new FilterType();
            aFilter.Name = "Chroma Key (Green Screen)";
            aFilter.FilterTypeId = 4;
            aFilter.PropertyNames = FilterPropertiesGet(bte);
            // There are no range changes here, so every parameter keeps X = 0, Y = 1; the same
            // holds for Invert Colors, Monochrome and Gloom.
            FilterAdd(aFilter);
            #endregion

            #region be, fid 5
            bte = typeof(BrightExtractEffect);
            
            aFilter = new FilterType();
            aFilter.Name = "Darken";
            aFilter.FilterTypeId = 5;
            aFilter.PropertyNames = FilterPropertiesGet(bte);
            FilterAdd(aFilter);

            propVal = aFilter.PropertyValueRanges[0];
            propVal.Maximum = 0.999;
            #endregion

            #region invert, fid 6
            bte = typeof(InvertColorEffect);
            aFilter = new FilterType();
            aFilter.Name = "Invert Colors";
            aFilter.FilterTypeId = 6;
            aFilter.PropertyNames = FilterPropertiesGet(bte);
            FilterAdd(aFilter);
            #endregion

            #region cartoon, fid 7
            bte = typeof(ToonShaderEffect);
            
            aFilter = new FilterType();
            aFilter.Name = "Cartoon";
            aFilter.FilterTypeId = 7;
            aFilter.PropertyNames = FilterPropertiesGet(bte);
            FilterAdd(aFilter);

            // Only the second parameter (index 1) is widened, to 20.
            propVal = aFilter.PropertyValueRanges[1];
            propVal.Maximum = 20;
            #endregion

            #region pix, fid 8
            bte = typeof(PixelateEffect);
            
            aFilter = new FilterType();
            aFilter.Name = "Pixelate";
            aFilter.FilterTypeId = 8;
            aFilter.PropertyNames = FilterPropertiesGet(bte);
            FilterAdd(aFilter);

            propVal = aFilter.PropertyValueRanges[0];
            // Both of the first two parameters get a Maximum of 800, far above the 0–1 defaults.
            propVal.Maximum = 800;

            propVal = aFilter.PropertyValueRanges[1];
            propVal.Maximum = 800;
            #endregion

            #region mc, fid 9
            bte = typeof(MonochromeEffect);
            
            aFilter = new FilterType();
            aFilter.Name = "Monochrome";
            aFilter.FilterTypeId = 9;
            aFilter.PropertyNames = FilterPropertiesGet(bte);
            FilterAdd(aFilter);
            #endregion

            #region emb, fid 10
            bte = typeof(EmbossedEffect);
            
            aFilter = new FilterType();
            aFilter.Name = "Emboss";
            aFilter.FilterTypeId = 10;
            aFilter.PropertyNames = FilterPropertiesGet(bte);
            FilterAdd(aFilter);

            propVal = aFilter.PropertyValueRanges[0];
            propVal.Maximum = 30;

            propVal = aFilter.PropertyValueRanges[1];
            propVal.Maximum = 0.001;
            #endregion

            #region db, fid 11
            bte = typeof(DirectionalBlurEffect);
            
            aFilter = new FilterType();
            aFilter.Name = "Directional Blur";
            aFilter.FilterTypeId = 11;
            aFilter.PropertyNames = FilterPropertiesGet(bte);
            FilterAdd(aFilter);

            propVal = aFilter.PropertyValueRanges[0];
            // The first parameter is allowed up to 360, while the second is capped at only 0.015.
            propVal.Maximum = 360;

            propVal = aFilter.PropertyValueRanges[1];
            propVal.Maximum = 0.015;
            #endregion

            #region ripple, fid 12
            bte = typeof(RippleEffect);
            
            aFilter = new FilterType();
            aFilter.Name = "Ripple";
            aFilter.FilterTypeId = 12;
            aFilter.PropertyNames = FilterPropertiesGet(bte);
            FilterAdd(aFilter);

            propVal = aFilter.PropertyValueRanges[0];
            propVal.Maximum = 1;

            propVal = aFilter.PropertyValueRanges[1];
            propVal.Maximum = 100;

            propVal = aFilter.PropertyValueRanges[2];
            propVal.Maximum = 10;
            #endregion

            #region zb, fid 13
            bte = typeof(ZoomBlurEffect);
            
            aFilter = new FilterType();
            aFilter.Name = "Zoom Blur";
            aFilter.FilterTypeId = 13;
            aFilter.PropertyNames = FilterPropertiesGet(bte);
            FilterAdd(aFilter);

            propVal = aFilter.PropertyValueRanges[0];
            propVal.Maximum = 10;
            #endregion

            #region bloom, fid 14
            bte = typeof(BloomEffect);
            
            aFilter = new FilterType();
            aFilter.Name = "Bloom";
            aFilter.FilterTypeId = 14;
            aFilter.PropertyNames = FilterPropertiesGet(bte);
            FilterAdd(aFilter);

            propVal = aFilter.PropertyValueRanges[0];
            propVal.Maximum = 10;
            
            propVal = aFilter.PropertyValueRanges[1];
            propVal.Maximum = 10;

            propVal = aFilter.PropertyValueRanges[2];
            propVal.Maximum = 10;

            propVal = aFilter.PropertyValueRanges[3];
            propVal.Maximum = 10;
            #endregion

            #region gloom, fid 15
            bte = typeof(GloomEffect);
            
            aFilter = new FilterType();
            aFilter.Name = "Gloom";
            aFilter.FilterTypeId = 15;
            aFilter.PropertyNames = FilterPropertiesGet(bte);
            FilterAdd(aFilter);
            #endregion

            #region gpd, fid 16
            bte = typeof(GrowablePoissonDiskEffect);
            
            aFilter = new FilterType();
            aFilter.Name = "Replication Blur";
            aFilter.FilterTypeId = 16;
            aFilter.PropertyNames = FilterPropertiesGet(bte);
            FilterAdd(aFilter);

            propVal = aFilter.PropertyValueRanges[0];
            propVal.Maximum = 1;

            propVal = aFilter.PropertyValueRanges[1];
            propVal.Maximum = 50;

            propVal = aFilter.PropertyValueRanges[2];
            propVal.Maximum = 50;
            #endregion

            #region mag, fid 17
            bte = typeof(MagnifyEffect);
            
            aFilter = new FilterType();
            aFilter.Name = "Magnify";
            aFilter.FilterTypeId = 17;
            aFilter.PropertyNames = FilterPropertiesGet(bte);
            FilterAdd(aFilter);

            propVal = aFilter.PropertyValueRanges[0];
            propVal.Maximum = 1;
            #endregion

            #region pinch, fid 18
            bte = typeof(PinchEffect);
            
            aFilter = new FilterType();
            aFilter.Name = "Pinch";
            aFilter.FilterTypeId = 18;
            aFilter.PropertyNames = FilterPropertiesGet(bte);
            FilterAdd(aFilter);

            // Only the fourth parameter (index 3) is touched, so Pinch must expose at least four
            // parameters.
            propVal = aFilter.PropertyValueRanges[3];
            propVal.Maximum = 10;
            
            #endregion

            #region smag, fid 19
            bte = typeof(SmoothMagnifyEffect);
            
            aFilter = new FilterType();
            aFilter.Name = "Smooth Magnify";
            aFilter.FilterTypeId = 19;
            aFilter.PropertyNames = FilterPropertiesGet(bte);
            FilterAdd(aFilter);

            propVal = aFilter.PropertyValueRanges[0];
            propVal.Maximum = 0.6;

            propVal = aFilter.PropertyValueRanges[1];
            propVal.Maximum = 1;

            propVal = aFilter.PropertyValueRanges[2];
            propVal.Maximum = 10;

            #endregion

            #region swirl, fid 20
            bte = typeof(SwirlEffect);
            
            aFilter = new FilterType();
            aFilter.Name = "Swirl";
            aFilter.FilterTypeId = 20;
            aFilter.PropertyNames = FilterPropertiesGet(bte);
            FilterAdd(aFilter);

            propVal = aFilter.PropertyValueRanges[0];
            propVal.Maximum = 40;

            #endregion

            #region bswirl, fid 21
            bte = typeof(BandedSwirlEffect);
            
            aFilter = new FilterType();
            aFilter.Name = "Banded Swirl";
            aFilter.FilterTypeId = 21;
            aFilter.PropertyNames = FilterPropertiesGet(bte);
            FilterAdd(aFilter);

            propVal = aFilter.PropertyValueRanges[0];
            propVal.Maximum = 20;

            #endregion

            // Sorting happens after every registration and reorders only FilterTypes.
            // string.CompareTo is culture-sensitive, so "ARGB Red/Green/Blue + Transparency" lands
            // at index 0 and "Banded Swirl" at index 1.
            FilterTypes.Sort((x, y) => x.Name.CompareTo(y.Name));

            // Rebuilds both parallel collections from the sorted list. FilterIds is written by
            // index, which works because FilterAdd added exactly one id per filter, so the lengths
            // match.
            FilterNames = new string[FilterTypes.Count];
            for (int i = 0; i < FilterNames.Length; i++)
            {
                FilterNames[i] = FilterTypes[i].Name;
                FilterIds[i] = FilterTypes[i].FilterTypeId;
            }

        }

        /// <summary>
        /// Linear search of FilterIds that returns the sorted position of the first matching id, or
        /// -1 when the id is not registered. For example, 22 gives 0, 21 gives 1 and 99 gives -1.
        /// </summary>
        internal static int FilterIndexGet(int aId)
        {
            int retIndex = -1;

            int index = 0;
            foreach (int fid in FilterIds)
            {
                if (aId == fid)
                {
                    retIndex = index;
                    break;
                }
                index++;
            }
            return retIndex;
        }

        /// <summary>
        /// Selects only public static fields whose declared type is exactly DependencyProperty;
        /// instance fields and CLR properties are ignored. The query is deferred and runs only when
        /// the caller enumerates it.
        /// </summary>
        private static IEnumerable<FieldInfo> GetDependencyProperties(Type type)
        {
            var fields = from p in type.GetFields(BindingFlags.Static | BindingFlags.Public)
                         where p.FieldType.Equals(typeof(DependencyProperty))
                         select p;
            return fields;
        }

        private static List<string> FilterPropertiesGet(Type aFilterType)
        {
            List<string> propList = new List<string>();
            string propName;

            var fields = GetDependencyProperties(aFilterType);

            foreach (var field in fields)
            {
                propName = field.Name;
                // Replace removes every occurrence of "Property", not just a trailing one, so
                // "ThresholdProperty" becomes "Threshold".
                propName = propName.Replace("Property", "");
                // The field that reduces to "Input" is left out, so it gets neither a display name
                // nor a value range.
                if (propName != "Input")
                {
                    propList.Add(propName);
                }
            }
            return propList;
        }
        #endregion
    }
}
