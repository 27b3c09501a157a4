/*
 * Holds a named set of three colors with a random Id2. The constructor fills in red, green and
 * blue defaults and builds the name from a counter shared by all instances. Clone copies every
 * field and then draws a new Id2, while ColorsSetTo copies only the three colors. The name, hex
 * and description members work out their text through SSUtils each time they are read.
 */
using System;
using System.Text;
using System.Drawing;
using Sollemex.Utils;
using Sollemex.UtilsBase;

/* Class to store a set of three colors which get persisted.
 *
 */
namespace Sollemex.UILib
{
    /// <summary>
    /// Simply stores 3 colors
    /// </summary>
    [Serializable]
    public class TriColors : ICloneable, IIdentify
    {
        public const string DefaultName = "Tri-Colors";
        /// <summary>
        /// Shared by all instances; only the parameterless constructor increments it, so clones do
        /// not advance it.
        /// </summary>
        public static int ObjectCtr = 1;
        /// <summary>
        /// The parameterless constructor overwrites this initial value.
        /// </summary>
        private string name = "TriColors";
        private int id2;
        private Color color1;
        private Color color2;
        private Color color3;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public int Id2 { get => id2; set => id2 = value; }
        /// <summary>
        /// Text reads and writes Name, so setting either one changes both.
        /// </summary>
        public string Text
        {
            get { return Name; }
            set { Name = value; }
        }
        public Color Color1 { get => color1; set => color1 = value; }
        public Color Color2 { get => color2; set => color2 = value; }
        public Color Color3 { get => color3; set => color3 = value; }
        /// <summary>
        /// The color name and hex properties below are computed on every read; nothing is cached.
        /// </summary>
        public string Color1Name
        {
            get
            {
                return SSUtils.ColorNearestNamed(Color1);
            }
        }
        public string Color2Name
        {
            get
            {
                return SSUtils.ColorNearestNamed(Color2);
            }
        }
        public string Color3Name
        {
            get
            {
                return SSUtils.ColorNearestNamed(Color3);
            }
        }
        public string Color1Hex
        {
            get
            {
                return SSUtils.ColorRGBToHex(Color1);
            }
        }
        public string Color2Hex
        {
            get
            {
                return SSUtils.ColorRGBToHex(Color2);
            }
        }
        public string Color3Hex
        {
            get
            {
                return SSUtils.ColorRGBToHex(Color3);
            }
        }

        /// <summary>
        /// ctor to create a default set of three colors
        /// </summary>
        public TriColors()
        {
            Color1 = Color.Red;
            Color2 = Color.Green;
            Color3 = Color.Blue;
            Id2 = SSUtils.Id2RandomGet(); //Color changes get a unique identifier
            // The counter is read before it is incremented, so the first object is named
            // "Tri-Colors1" and the next "Tri-Colors2".
            Name = TriColors.DefaultName + TriColors.ObjectCtr.ToString();
            TriColors.ObjectCtr++;
        }

        /// <summary>
        /// clone in its entirety
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // MemberwiseClone copies the name, id2 and colors; Color is a struct, so the clone's
            // colors are independent values and its Name is the same.
            var clone = (TriColors)MemberwiseClone();
            clone.Id2 = SSUtils.Id2RandomGet(); //Color changes get a unique identifier
            return clone;
        }
        /// <summary>
        /// Copies only the three colors, leaving Name and Id2 unchanged; a null argument does
        /// nothing.
        /// </summary>
        public void ColorsSetTo(TriColors triColors)
        {
            if (triColors == null)
            {
                return;
            }
            Color1 = triColors.Color1;
            Color2 = triColors.Color2;
            Color3 = triColors.Color3;
        }
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// return specified color names 
        /// </summary>
        /// <param name="numberOfColors"></param>
        /// <returns></returns>
        public string ColorNamesGet(int numberOfColors)
        {
            // A count below 1 returns the empty string, and counts above 3 still give three names;
            // for example, 2 yields "name1, name2".
            string clrNames = "";
            if (numberOfColors >= 1)
            {
                clrNames = SSUtils.ColorNearestNamed(Color1);
            }
            if (numberOfColors >= 2)
            {
                clrNames += ", " + SSUtils.ColorNearestNamed(Color2);
            }
            if (numberOfColors >= 3)
            {
                clrNames += ", " + SSUtils.ColorNearestNamed(Color3);
            }
            return clrNames;
        }
        /// <summary>
        /// Get description of TriColors obj
        /// </summary>
        /// <returns></returns>
        public string DescriptionGet()
        {
            // Returns four lines (the name, then each color's nearest name), each ending in a
            // newline from AppendLine.
            var sb = new StringBuilder();
            sb.AppendLine("Tri-Colors Name: " + Name);
            sb.AppendLine("Color1: " + SSUtils.ColorNearestNamed(Color1));
            sb.AppendLine("Color2: " + SSUtils.ColorNearestNamed(Color2));
            sb.AppendLine("Color3: " + SSUtils.ColorNearestNamed(Color3));

            return sb.ToString();
        }
    }
}
