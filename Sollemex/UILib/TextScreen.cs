/*............................................. Use 180 cols max .......................................................................*/
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

using Sollemex.Utils;
using Sollemex.UtilsBase;

namespace Sollemex.UILib
{
// an instance of this describes a theme for a typical TextScreen:
// There can be many of these.
[Serializable()]
public class TextScreen : System.ICloneable, IIdentify {
    // static counter to avoid duplicate defaults in series:
    public static int newItemCounter = 1;

    /// <summary>
    /// The constructor replaces this with "Theme" plus the running counter.
    /// </summary>
    private string name = "Theme";

    /// <summary>
    /// An id of 0 means the default theme in every lookup below, so no stored theme is matched by
    /// 0.
    /// </summary>
    private int id2;

    // Background options:
    //  - None/Transparent plus:
    //  - Image File
    //  - Gradient(2 colors)
    //  - Solid
    private bool useTextBgndMask;

    // option to add a standard, 4-way drop shadow to the text:
    private bool useDropShadow;
    // offset in pixels in all four directions (right+left, up+down)
    private int dropShdwOffset = 4;
    // pos=align relative text, default lower Right.
    private int dropShdwAlign;
    // allows users to adapt and colors to tastes and complimentary image:
    private Color dropShdwColor = Color.Black;

    // allows users to adapt and colors to tastes and complimentary image:
    private Color textColor = Color.White;
    // not used as of 6/2014:
    private Color textBgndMaskColor = Color.Black;

    // allows users to adapt any size, give often dynamic:
    private Font textFont;

    // if < 0: DefaultSlidshowFontSizeSmall, 6;
    // TextOuput uses defaults (6*defaultSlideshow)
    private Point textLines = new Point(1,999);

    // user provided text.
    private String textFilename = "";

    // Backgound Styles:
    // allows users to adapt and colors to tastes and complimentary image.
    // gradient: uses color1->color2;
    // solid: uses color1;

    private Color bgndColor1 = Color.Black;
    private Color bgndColor2 = Color.Gray;

    // always use for solid:
    private int bgndStyle;
    // fomercly use Std :2, gradient: use gradStyle
    private int bgndGradientStyle;
    // use only if idx is GRAPHICS_IMAGE_FILE
    private String bgndFilename = "";

    /// <summary>
    /// Text and Name are the same field, so setting either one renames the theme.
    /// </summary>
    public String Text { 
        get { return name; } 
        set { name = value; }
    }
    public string Name {
        get { return name; }
        set { name = value; }
    }
    public int Id2 {
        get {
            // Reading Id2 while it is 0 assigns a random id on the spot, so this getter can change
            // the object.
            if(id2 == 0)
                id2 = SSUtils.Id2RandomGet();
            return id2; 
        }
        set { id2 = value; }
    }

    public bool UseDropShadow {
        get { return useDropShadow; }
        set { useDropShadow = value; }
    }

    public int DropShdwOffset {
        get { return dropShdwOffset; }
        set { dropShdwOffset = value; }
    }
	
    public int DropShdwAlign {
        get { return dropShdwAlign; }
        set { dropShdwAlign = value; }
    }
    public Color DropShdwColor {
        get { return dropShdwColor; }
        set { dropShdwColor = value;}
    }
    public Color TextColor {
        get { return textColor; }
        set { textColor = value; }
    }
    public Font TextFont {
        get { return textFont; }
        set { textFont = value; }
    }
    public Color BgndColor1 {
        get { return bgndColor1; }
        set { bgndColor1 = value; }
    }
    public Color BgndColor2 {
        get { return bgndColor2; }
        set { bgndColor2 = value; }
    }
    public int BgndStyle {
        get { return bgndStyle; }
        set { bgndStyle = value; }
    }
    public int BgndGradientStyle {
        get { return bgndGradientStyle; }
        set { bgndGradientStyle = value; }
    }
    public string BgndFilename {
        get { return bgndFilename; }
        set { bgndFilename = value; }
    }
    public bool UseTextBgndMask {
        get { return useTextBgndMask; }
        set { useTextBgndMask = value; }
    }
    public Color TextBgndMaskColor {
        get { return textBgndMaskColor; }
        set { textBgndMaskColor = value; }
    }

    public TextScreen() {
        Id2 = SSUtils.Id2RandomGet();
        // The counter is static and only increases, so the themes made in one run are named
        // Theme1, Theme2 and so on, in creation order.
        name = "Theme" + newItemCounter++.ToString();
    }

    public static TextScreen FindById(int aId, List<TextScreen> txtScrnList) {
        TextScreen tsReturn = null;
        // An id of 0 returns null without scanning. Otherwise the first theme with that Id2 is
        // returned.
        if(aId == 0)
            return tsReturn;
        if(txtScrnList != null) {
            foreach(TextScreen atr in txtScrnList ) {
                if(atr.Id2 == aId) {
                    tsReturn = atr;
                    break;
                }
            }
        }
        return tsReturn;
    }

    public static int FindIndexById(int aId, List<TextScreen> txtScrnList) {
        // The result is -1 for id 0, for a null list, or when no theme matches.
        int idx = -1;
        if(aId == 0)
            return -1;
        if(txtScrnList != null) {
            int ix = 0;
            foreach(TextScreen atr in txtScrnList ) {
                if(atr.Id2 == aId) {
                    idx = ix;
                    break;
                }
                ix++;
            }
        }
        return idx;
    }

    private const string themeNotFound = "Theme Id not found.";
    public static string FindNameById(int aId, List<TextScreen> txtScrnList) {
        // Id2 of 0 is the Defaullt.
        // look up name:
        if(aId == 0) {
            // Id 0 stands for the built-in default and is never looked up in the list.
            return "Default.";
        }
        // name was deleted from the Themes:
        if(txtScrnList.Count == 0) {
            return themeNotFound;
        }
        TextScreen ts = FindById(aId, txtScrnList);
        if(ts == null) {
            return themeNotFound;
        }
        return ts.Name;
    }
    public static string[] NamesGet(List<TextScreen> txtScrnList) {
        int ix = 0;
        // The names come out in list order, so an index into the names is also an index into
        // txtScrnList.
        string[] names = new string[txtScrnList.Count];
        foreach(TextScreen tscrn in txtScrnList) {
            names[ix] = tscrn.Name;
            ix++;
        }
        return names;
    }

    public Object Clone() {
        // The clone shares the original's Font object. It gets a new random id so that lookups can
        // tell the two apart, but it keeps the same name.
        TextScreen clone = (TextScreen)this.MemberwiseClone();
        clone.Id2 = SSUtils.Id2RandomGet();
        return clone;
    }

    public override string ToString() {
        return name;
    }

    public string Description() {
        StringBuilder tsInfo = new StringBuilder();

        tsInfo.AppendLine("Name: " + Name);
        tsInfo.AppendLine("Id: " + id2.ToString());

        string font;
        font = UIUtils.FontPropsTextGet(textFont);
        tsInfo.AppendLine("----- Text -----");
        tsInfo.AppendLine("Font: " + font);

        string colorNamed;
        colorNamed = SSUtils.ColorNearestNamed(textColor);
        tsInfo.AppendLine("Color: " + colorNamed);

        tsInfo.AppendLine("----- Background -----");
 
        // bgndStyle, bgndGradientStyle and dropShdwAlign index name arrays directly; a value
        // outside an array's bounds throws IndexOutOfRangeException.
        tsInfo.AppendLine("Style: " + UIUtils.BgndStyleNamesTxtScrn[bgndStyle]);

        colorNamed = SSUtils.ColorNearestNamed(bgndColor1);
        tsInfo.AppendLine("Color C1: " +colorNamed);

        colorNamed = SSUtils.ColorNearestNamed(bgndColor2);
        tsInfo.AppendLine("Color C2: " + colorNamed);

        tsInfo.AppendLine("Gradient Style: " + UIUtils.GradientStyleNames[bgndGradientStyle]);

        tsInfo.AppendLine("Image Filename: " + bgndFilename);

        tsInfo.AppendLine("----- Drop Shadow -----");
        tsInfo.AppendLine("Use Shadow: " + useDropShadow.ToString());

        colorNamed = SSUtils.ColorNearestNamed(dropShdwColor);
        tsInfo.AppendLine("Color: " + colorNamed);

        tsInfo.AppendLine("Offset: " + dropShdwOffset.ToString());
        tsInfo.AppendLine("Direction: " + SSUtils.AlignmentNames[dropShdwAlign]);
        return tsInfo.ToString();
    }
    public static TextScreen FactoryDefaultGet() {
        TextScreen ftm = new TextScreen();
        // white text:
        ftm.TextColor = Color.White;
        // black drop shadow:
        ftm.DropShdwColor = Color.Black;
        Font fnt;
        // The default font keeps the family of Control.DefaultFont but is 28 points and bold.
        fnt = new Font(Control.DefaultFont.FontFamily, 28f, FontStyle.Bold);
        ftm.TextFont = fnt;

        ftm.DropShdwAlign = 4;

        ftm.BgndStyle = 1;

        ftm.BgndColor1 = Color.LightBlue;
        ftm.BgndColor2 = Color.Blue;

        ftm.DropShdwOffset = 2; // strip tests

        return ftm;
    }

    // used mostly as Test defaults:
    public string NameAutoGen() {

        string fontInfo = "";
        if(textFont != null) {
            fontInfo = textFont.FontFamily.Name + ", ";
            fontInfo += textFont.SizeInPoints.ToString();
            // The result is the font text, then ", Text: ", then the nearest named text colour. A
            // null font gives "Default Font, Small" in front.
            fontInfo = UIUtils.FontPropsTextGet(textFont);
        } else {
            fontInfo = "Default Font, Small";
        }
        // Name/Font/Color; Style, Colors

        string textName = SSUtils.ColorNearestNamed(textColor);
        string color1 = SSUtils.ColorNearestNamed(bgndColor1);
        string color2 = SSUtils.ColorNearestNamed(bgndColor2);

        string name = fontInfo + ", Text: " + textName;
  
        return name ;
    }

    public static int IdGetUnique(List<TextScreen> txtScrnList) {
        // Uniqueness is decided by Identify.Id2GetUnique over the given list.
        return Identify.Id2GetUnique<TextScreen>(txtScrnList);
    }

}
}
