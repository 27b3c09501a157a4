/*
 * Keeps a named, serializable list of ColorGroup entries. A new theme gets a name with a random
 * suffix and one default ColorGroup. Clone appends the static classCtr to the copy's name,
 * increments the counter, and gives the copy its own list built by SSUtils.CloneGenericList rather
 * than sharing the source's list object.
 */
using System;
using Sollemex.UtilsBase;
namespace Sollemex.UILib
{
    /// <summary>
    /// Description of ColorTheme.
    /// </summary>
    [Serializable]
    public class ColorTheme : System.ICloneable
    {

        public static int classCtr=1;
        public  String  Name
        {
        	get{ return name;}
        	set{ name = value;}
        }
        private	String  name="Color Theme";
        public System.Collections.Generic.List<ColorGroup> colorGroupList=new System.Collections.Generic.List<ColorGroup>();

        public ColorTheme()
        {
            name = NewNameGet();
            ColorGroup cg = new ColorGroup();
            colorGroupList.Add(cg);
        }

        private string NewNameGet()
        {
            return "Color Theme-"+SSUtils.GetRandomString(4, 2, true);
        }


        public Object Clone()
        {
            ColorTheme ct = (ColorTheme)this.MemberwiseClone();
            // With classCtr at 1, cloning a theme named "A" gives "A1", and cloning that copy next
            // gives "A12".
            ct.name = name + ColorTheme.classCtr.ToString();
            ColorTheme.classCtr++;
            System.Collections.Generic.List<ColorGroup> cgNew = SSUtils.CloneGenericList(this.colorGroupList);
            ct.colorGroupList = cgNew;
            return ct;
        }
        
        public override string ToString()
        {
            return this.name;
        }
    }
}
