/*
 * Carries a set of visual settings for a Windows Forms control, such as colors, font, image paths,
 * size, docking and alignment, as one serializable, cloneable object, and applies or reports them
 * selectively. Callers pass an AttrId bit mask with a DispAttrs instance, and each static helper
 * tests bits with IsAttrFlagSet and acts only on the selected settings. ControlSetAttributes
 * applies the common control settings and calls the color, font, size and background image
 * helpers. The label, button and picture box routines add type-specific settings. AttrNames lists
 * display names in the order Enum.GetValues yields AttrId members, so one index links a name to
 * its flag.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Sollemex.Utils;
using Sollemex.UtilsBase;

namespace Sollemex.UILib
{
    [Serializable]
    public class DispAttrs : ICloneable, IIdentify
    {
        int version = 1;            // for changes to definition future
        string name = "Control Attributes";
        int id2 = 0;
        string text = "";

        ColorGroup colors = new ColorGroup();
        bool autoSize = true;
        Padding margin = new Padding(0);
        Padding padding = new Padding(0);

        bool transparentBack = false;
        /// <summary>
        /// A null font means the control default: ControlFontSet then applies Control.DefaultFont,
        /// and the description prints "Font: Null".
        /// </summary>
        Font font = null;
        /// <summary>
        /// Image and BackgroundImage hold file paths opened with UIUtils.OpenBitMap. A blank or
        /// whitespace-only path clears the image on the control instead of loading one.
        /// </summary>
        string image = "";
        string backgroundImage = "";

        /// <summary>
        /// A zero width or height here means no fixed size, and the size helpers then switch the
        /// control to automatic sizing. For example, 0x120 gives AutoSize, while 200x120 is applied
        /// as it is.
        /// </summary>
        Size size = new Size();
        Point location = new Point();
        DockStyle dockStyle = DockStyle.None;
        BorderStyle borderStyle = BorderStyle.None;
        AnchorStyles anchorStyle = AnchorStyles.None;
        FlatStyle flatStyle = FlatStyle.Popup;
        ContentAlignment textAlign = ContentAlignment.MiddleCenter;

        PictureBoxSizeMode imageSizeMode = PictureBoxSizeMode.AutoSize;
        ContentAlignment imageAlign = ContentAlignment.MiddleCenter;
        ImageLayout backImageLayout = ImageLayout.Stretch;

        bool visible = true;

        // System.ICloneable and IIdentify interface member
        public int Id2
        {
            get
            {
                // Id2 is zero only after an explicit set to 0, since the constructor assigns one.
                // The first read then draws a new random id and also turns visible back on.
                if (id2 == 0)
                {
                    id2 = SSUtils.Id2RandomGet();
                    visible = true;     // if setting Id we are saving which definitely needs visibility on
                }
                return id2;
            }
            set { id2 = value; }
        }

        // member access
        public int Version { get { return version; } set { version = value; } }
        public string Name { get { return name; } set { name = value; } }
        public string Text { get { return text; } set { text = value; } }

        public bool TransparentBack { get { return transparentBack; } set { transparentBack = value; } }
        public Font Font { get { return font; } set { font = value; } }
        public ColorGroup Colors { get { return colors; } set { colors = value; } }
        public bool AutoSize { get { return autoSize; } set { autoSize = value; } }
        public Size Size { get { return size; } set { size = value; } }
        public Point Location { get { return location; } set { location = value; } }
        public Padding Margin { get { return margin; } set { margin = value; } }
        public Padding Padding { get { return padding; } set { padding = value; } }
        public string Image { get { return image; } set { image = value; } }
        public string BackgroundImage { get { return backgroundImage; } set { backgroundImage = value; } }
        public DockStyle DockStyle { get { return dockStyle; } set { dockStyle = value; } }
        public BorderStyle BorderStyle { get { return borderStyle; } set { borderStyle = value; } }
        public AnchorStyles AnchorStyle { get { return anchorStyle; } set { anchorStyle = value; } }
        public FlatStyle FlatStyle { get { return flatStyle; } set { flatStyle = value; } }
        public ContentAlignment TextAlign { get { return textAlign; } set { textAlign = value; } }
        public PictureBoxSizeMode ImageSizeMode { get { return imageSizeMode; } set { imageSizeMode = value; } }
        public ContentAlignment ImageAlign { get { return imageAlign; } set { imageAlign = value; } }

        public ImageLayout BackImageLayout { get { return backImageLayout; } set { backImageLayout = value; } }

        public bool Visible { get { return visible; } set { visible = value; } }

        // constructors
        public DispAttrs()
        {
            // The id is drawn eagerly here. Each instance gets its own name suffix from
            // SSUtils.GetStandardStringIdShort and a clone of the application default color group
            // rather than a reference to it.
            id2 = SSUtils.Id2RandomGet();
            name = "Visual Attrs " + SSUtils.GetStandardStringIdShort();
            colors = (ColorGroup)UIUtils.ColorGroupAppDefault.Clone();
        }

        // interface member
        public object Clone()
        {
            // MemberwiseClone copies Id2 too, so a clone keeps the same identity. Only Colors and
            // Font are then replaced with copies, so later edits to them on one object do not
            // reach the other.
            DispAttrs clone = (DispAttrs)this.MemberwiseClone();
            // A null Colors is replaced in the clone by a new ColorGroup, not by the application
            // default used in the constructor.
            ColorGroup clg = (ColorGroup)(Colors ?? new ColorGroup()).Clone();
            clone.Colors = clg;

            Font font = null;
            if (Font != null)
                font = (Font)Font.Clone();
            clone.Font = font;

            return clone;
        }

        // Overrides of standard methods
        public override string ToString()
        {
            return name;
        }

        // Web page developement requires the ability to express the characteristics of a
        // control or component like a button, label, datagridview or panel.  Because there
        // are so many aspects to a .NET control/component or panel, some of which are not
        // useful, I decided to create this object.  This object will contain all of the
        // most interesting aspects of a control that a web page designer needs to utilize
        //  in their design.  The DispAttrs object will be used to carry these characteristics 
        //  as one package for all display objects. 

        // display attributes signature entries

        public static Array attrIdEnumValues = Enum.GetValues(typeof(AttrId));
        /// <summary>
        /// Entries follow the ascending flag values of AttrId, which is the order Enum.GetValues
        /// returns, so AttrNames[i] names the flag at attrIdEnumValues index i. For example, index
        /// 7 is "Font" and flag 0x80. A new flag needs a name at the matching position.
        /// </summary>
        public static string[] AttrNames = new string[]{"Anchor","AutoSize","Background Image","Background Image Layout",
                                                            "Border Style","Colors","Dock Style",
                                                            "Font","Image","Image Alignment",
                                                            "Image Size Mode","Name","Padding",
                                                            "Size","Style","Text",
                                                            "Text Alignment","Transparent Background",
                                                            "Location", "Margin", "Visible" };

        /// <summary>
        /// This is 21 with the current list, one per AttrId member.
        /// </summary>
        public static int TotalAttributes{get{return AttrNames.Length;}}

        // the presence of this bit flag set indicates that this attribute is used in this control

        public static AttrId FLAGS_EMPTY = (AttrId)0x00000000;      // 0b00000000000000000000000000000000;
        /// <summary>
        /// -1 sets all 32 bits, so IsAttrFlagSet reports every AttrId member as selected.
        /// DispAttrsGetAll returns the same value.
        /// </summary>
        public static AttrId FLAGS_SETALL = (AttrId)(-1);

        /// <summary>
        /// Each member is one distinct bit, so masks combine with | and are tested with &amp;. Bits
        /// above 0x00100000 are not assigned to any member.
        /// </summary>
        [Flags]       // bitwise enumeration
        public enum AttrId: int            // any combination of these can be stored
        {
            Anchor = 0x00000001,        // 0b00000000000000000000000000000001, 
            AutoSize = 0x00000002,      //0b00000000000000000000000000000010, 
            BackgroundImage = 0x00000004,// 0b00000000000000000000000000000100, 
            BackgroundImageLayout = 0x00000008,//0b00000000000000000000000000001000, 
            BorderStyle = 0x00000010,   //0b00000000000000000000000000010000, 
            Colors = 0x00000020,        //0b00000000000000000000000000100000, 
            DockStyle = 0x00000040, 

            Font = 0x00000080, 
            Image = 0x00000100, 
            ImageAlignment = 0x00000200,
            ImageSizeMode = 0x00000400,
            Name = 0x00000800,
            
            Padding = 0x00001000,
            Size = 0x00002000, 
            Style = 0x00004000, 

            Text = 0x00008000,
            TextAlignment = 0x00010000,

            TransparentBackground = 0x00020000,
            Location  = 0x00040000,
            Margin = 0x00080000,
            Visible = 0x00100000
        };

        public static bool IsAttrFlagSet(AttrId aAttrId, AttrId attrFlags)
        {
                                        // bit AND the flags agains the bit, bit OR wont work
            bool result = false;
            // Every bit of aAttrId must be present in attrFlags. With attrFlags = Text|Font
            // (0x8080), Font (0x80) gives true and Image (0x100) gives false. A combined aAttrId
            // needs all its bits, and FLAGS_EMPTY always yields true.
            if((attrFlags & aAttrId) == aAttrId)
                result = true;
            return result;
        }

        #region SetAttributesImplement

        // User Control Libary for easy application of the Display Attribute Object

        public static bool ControlImageSet(Control ctl, AttrId attrFlags, DispAttrs ctlAttrs)
        {
            // Only Button and Label are handled. Any other control type leaves the image untouched
            // and ends with false.
            if (!IsAttrFlagSet(AttrId.Image, attrFlags))
                return false;
            bool result = false;

            int controlType = ControlTypeGet(ctl);

            // A blank path clears the image of a button or label and returns false, so false can
            // also mean the image was cleared.
            string strFile = ctlAttrs.Image;
            bool ok = false;
            // if no string is defined then clear the image
            if (strFile.Trim() == "")
            {
                switch (controlType)
                {
                    default:
                        break;
                    case CTLTYPE_BUTTON:        ((Button)ctl).Image = null;     break;
                    case CTLTYPE_LABEL:         ((Label)ctl).Image = null;      break;
                }
                return false;
            }
            else
                ok = true;

            Bitmap bm = null;
            if (ok)
            {
                // When the file cannot be opened, the ImageMissing resource is used and the method
                // continues as with a loaded file, so it can still return true. The background and
                // picture box helpers return false in that case.
                bm = UIUtils.OpenBitMap(strFile);
                
                // if the image can not be found then use a default image
                if (bm == null)
                    bm = Properties.Resources.ImageMissing;
            }
            
            if (bm != null)
            {
                switch (controlType)
                {
                    default:
                        break;
                    case CTLTYPE_BUTTON:
                        ((Button)ctl).Image = bm;
                        ((Button)ctl).ImageAlign = ctlAttrs.ImageAlign; result = true;
                        break;
                    case CTLTYPE_LABEL:
                        ((Label)ctl).Image = bm;
                        ((Label)ctl).ImageAlign = ctlAttrs.ImageAlign; result = true;
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// These are the numeric codes returned by ControlTypeGet and switched on by the image
        /// helpers.
        /// </summary>
        public const int CTLTYPE_UNKNOWN = 0;
        public const int CTLTYPE_BUTTON = 1;
        public const int CTLTYPE_LABEL = 2;
        public const int CTLTYPE_PANEL = 3;
        public const int CTLTYPE_PICTUREBOX = 4;

        public static int ControlTypeGet(Control ctl)
        {
            // Derived classes match too, since "is" accepts subclasses. A control that derives
            // from none of these four gives CTLTYPE_UNKNOWN.
            if (ctl is Button)
                return CTLTYPE_BUTTON;
            if (ctl is Label)
                return CTLTYPE_LABEL;
            if (ctl is Panel)
                return CTLTYPE_PANEL;
            if (ctl is PictureBox)
                return CTLTYPE_PICTUREBOX; 

            return CTLTYPE_UNKNOWN;
        }

        public static bool ControlBackgndImageSet(Control ctl, AttrId attrFlags, DispAttrs ctlAttrs)
        {
            bool result = false;
            // This works on any Control. A blank path clears BackgroundImage and returns false. An
            // unreadable file shows the ImageMissing resource but also returns false, and
            // BackImageLayout is applied only for a loaded file.
            if (!IsAttrFlagSet(AttrId.BackgroundImage, attrFlags))
                return false;
            
            string strFile = ctlAttrs.BackgroundImage;
            bool ok = false;
            // if no string is defined then clear the image
            if (strFile.Trim() == "")
            {
                ctl.BackgroundImage = null;
                return false;
            }
            else
                ok = true;

            if (ok)
            {
                Bitmap bm = UIUtils.OpenBitMap(strFile);
                // if the image can not be found then use a default image
                if (bm != null)
                {
                    ctl.BackgroundImage = bm;
                    ctl.BackgroundImageLayout = ctlAttrs.BackImageLayout; result = true;
                }
                else
                    ctl.BackgroundImage = Properties.Resources.ImageMissing;
            }
            return result;
        }

        public static bool ControlPictureBoxImageSet(Control ctl, AttrId attrFlags, DispAttrs ctlAttrs)
        {
            bool result = false;
            if (!IsAttrFlagSet(AttrId.Image, attrFlags))
                return false;
            // The Image flag is shared with ControlImageSet, but this routine acts only on a
            // PictureBox.
            if (ControlTypeGet(ctl) != CTLTYPE_PICTUREBOX)
                return false;
            PictureBox pictureBox = (PictureBox)ctl;
            string strFile = ctlAttrs.Image;
            bool ok = false;
            // if no string is defined then clear the image
            if (strFile.Trim() != "")
                ok = true;
            else
            {
                ok=false;
                // A blank path clears the picture and returns false without touching SizeMode or
                // Size.
                pictureBox.Image = null;
            }

            if (ok)
            {
                Bitmap bm = null;
                bm = UIUtils.OpenBitMap(strFile);
                // if the image can not be found then use a default image
                if (bm != null)
                {
                    pictureBox.Image = bm;
                    // SizeMode is set before the size check so that the fallback below can replace
                    // it.
                    pictureBox.SizeMode = ctlAttrs.ImageSizeMode; result = true;
                    // if the picture size mode is AutoSize then do not set the size
                    if (ctlAttrs.ImageSizeMode != PictureBoxSizeMode.AutoSize)
                    {
                        // if the height and width of the size object in the DispAttrs class is zero
                        // then the size of the image will be used to set the size, otherwise use the
                        // size setting in the DispAttrs class.
                        Size tmpSize = ctlAttrs.Size; 
                        // With a non-AutoSize mode, a zero width or height switches the box back
                        // to AutoSize. For example, Zoom with 0x120 ends as AutoSize, while Zoom
                        // with 200x120 keeps Zoom and resizes the box to 200x120.
                        if (tmpSize.Height == 0 | tmpSize.Width == 0)
                            pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
                        else
                            pictureBox.Size = tmpSize;
                    }
                }
                else
                    pictureBox.Image = Properties.Resources.ImageMissing;
            }
            return result;
        }

        /// <summary>
        /// Flags for Name, BackgroundImageLayout, BorderStyle, Image, ImageAlignment,
        /// ImageSizeMode, Style and TextAlignment are not acted on here. The label, button and
        /// picture box routines handle the type-specific ones, and ControlBackgndImageSet applies
        /// the layout with a loaded background image.
        /// </summary>
        public static void ControlSetAttributes(Control ctl, AttrId attrFlags, DispAttrs ctlAttrs)
        {
            // sets all common Control attributes
            // DispAttrs is just a visual attribute ownership object
            // this is a utility program to remove this duplicate coding for attributes in many
            // Web HTML element classes
            // this is a growing module more control types need to be added
            // only attributes that apply to the current control will be acted upon

            if (IsAttrFlagSet(AttrId.Text, attrFlags))
                ctl.Text = ctlAttrs.Text;
            if (IsAttrFlagSet(AttrId.Anchor, attrFlags))
                ctl.Anchor = ctlAttrs.AnchorStyle;
            if (IsAttrFlagSet(AttrId.AutoSize, attrFlags))
                ctl.AutoSize = ctlAttrs.AutoSize;
            if (IsAttrFlagSet(AttrId.Location, attrFlags))
                ctl.Location = ctlAttrs.Location;
            if (IsAttrFlagSet(AttrId.Margin, attrFlags))
                ctl.Margin = ctlAttrs.Margin;
            if (IsAttrFlagSet(AttrId.BackgroundImage, attrFlags))
                ControlBackgndImageSet(ctl, attrFlags, ctlAttrs);
            if (IsAttrFlagSet(AttrId.Colors, attrFlags))
                ControlColorsSet(ctl, attrFlags, ctlAttrs);
            if (IsAttrFlagSet(AttrId.DockStyle, attrFlags))
                ctl.Dock = ctlAttrs.DockStyle;
            if (IsAttrFlagSet(AttrId.Font, attrFlags))
                ControlFontSet(ctl, attrFlags, ctlAttrs);
            if (IsAttrFlagSet(AttrId.Padding, attrFlags))
                ctl.Padding = ctlAttrs.Padding;
            
            // Size runs after AutoSize, so ControlSizeSet can overwrite the AutoSize value just
            // applied. It reads ctlAttrs.AutoSize even when the AutoSize flag is clear.
            if (IsAttrFlagSet(AttrId.Size, attrFlags))
                ControlSizeSet(ctl, attrFlags, ctlAttrs);
			
            // This runs after the color step, so with TransparentBack true the back color ends
            // transparent whether or not the Colors flag was set. A false TransparentBack leaves
            // BackColor as it is.
            if (IsAttrFlagSet(AttrId.TransparentBackground, attrFlags) )
            {
                if( ctlAttrs.TransparentBack)
                    ctl.BackColor = Color.Transparent;
            }
            if (IsAttrFlagSet(AttrId.Visible, attrFlags))
                ctl.Visible = ctlAttrs.Visible;
        }

        public static void ControlColorsSet(Control ctl, AttrId attrFlags, DispAttrs ctlAttrs)
        {
            if (IsAttrFlagSet(AttrId.Colors, attrFlags))
            {
                // With TransparentBack, the fore color comes from Color1 and the back color is
                // Transparent. Otherwise ColorGroup.SetControlColors decides which colors the
                // control gets.
                if (ctlAttrs.TransparentBack)
                {
                    ctl.ForeColor = ctlAttrs.Colors.Color1;
                    ctl.BackColor = Color.Transparent;
                }
                else
                {
                    if (IsAttrFlagSet(AttrId.Colors, attrFlags))
                        ctlAttrs.Colors.SetControlColors(ctl);
                }
            }
        }
		
        public static void ControlFontSet(Control ctl, AttrId attrFlags, DispAttrs ctlAttrs)
        {
            if (IsAttrFlagSet(AttrId.Font, attrFlags))
            {
                // The control is given the same Font instance this object holds, not a copy.
                if (ctlAttrs.Font != null)
                    ctl.Font = ctlAttrs.Font;
                else
                    ctl.Font = Control.DefaultFont;
            }
        }
		
        public static void ControlSizeSet(Control ctl, AttrId attrFlags, DispAttrs ctlAttrs)
        {
            // With AutoSize off, a zero width or height still turns the control's AutoSize on. For
            // example, 300x0 gives AutoSize, while 300x40 turns AutoSize off and sets that size.
            if (!ctlAttrs.AutoSize)
            {
                // AutoSize has been turned off now see if default if fine then do not set the size
                // or the size to use
                Size tmpSize = ctlAttrs.Size;
                if (tmpSize.Height == 0 | tmpSize.Width == 0)
                    ctl.AutoSize = true;
                else
                {
                    ctl.AutoSize = false;
                    ctl.Size = tmpSize;
                }
            }
            else
                ctl.AutoSize = true;
        }

        public static void LabelSetAttributes(Label aLabel, AttrId attrFlags, DispAttrs ctlAttrs, bool displayImage)
        {
            // BorderStyle, TextAlignment and Style apply label-only settings. The image step
            // checks the Image flag itself.
            if (IsAttrFlagSet(AttrId.BorderStyle, attrFlags))
                aLabel.BorderStyle = ctlAttrs.BorderStyle;
            if (IsAttrFlagSet(AttrId.TextAlignment, attrFlags))
                aLabel.TextAlign = ctlAttrs.TextAlign;
            if (IsAttrFlagSet(AttrId.Style, attrFlags))
                aLabel.FlatStyle = ctlAttrs.FlatStyle;
            ControlImageSet(aLabel, attrFlags, ctlAttrs);
        }

        private void ButtonSetAttributes(Button aButton, AttrId attrFlags, DispAttrs ctlAttrs, bool displayImage, bool displayBackgndImage)
        {
            if (IsAttrFlagSet(AttrId.TextAlignment , attrFlags))
                aButton.TextAlign = ctlAttrs.TextAlign;
            if (IsAttrFlagSet(AttrId.Style , attrFlags))
                aButton.FlatStyle = ctlAttrs.FlatStyle;

            ControlImageSet(aButton, attrFlags, ctlAttrs);

            // The background image is cleared first, so a blank path, an unreadable file or
            // displayBackgndImage false all leave the button without one. Unlike
            // ControlBackgndImageSet, there is no missing-image substitute, and the
            // BackgroundImage flag is not checked.
            aButton.BackgroundImage = null;
            string strFile = ctlAttrs.BackgroundImage;
            if (displayBackgndImage && strFile.Trim() != "")
            {
                Bitmap bm = UIUtils.OpenBitMap(strFile);
                if (bm != null)
                {
                    aButton.BackgroundImage = bm;
                    aButton.BackgroundImageLayout = ctlAttrs.BackImageLayout;
                }
            }
        }



        #endregion SetAttributesImplement

        #region GetAttributesReporting

        /// <summary>
        /// The runtime type is used, so a subclass instance reports its own properties as well.
        /// numberOfTabs is passed through to SSUtils.GetPropertyNamesValuesFromObject.
        /// </summary>
        public static string GetDescription(DispAttrs aTypeObj, int numberOfTabs)
        {
            return SSUtils.GetPropertyNamesValuesFromObject( aTypeObj.GetType(), aTypeObj, numberOfTabs ).ToString();
        }

        #endregion GetAttributesReporting

        #region misc

        public static AttrId AttrIdValueAtEnumIndex(int attrIndex)   // only select the indexed value
        {
            // The index runs from 0 to TotalAttributes - 1 in ascending flag order, so 0 gives
            // Anchor and 20 gives Visible. An index outside that range makes GetValue throw
            // IndexOutOfRangeException.
            return (AttrId) attrIdEnumValues.GetValue(attrIndex);
        }

        /// <summary>
        /// With attrFlags 0x8080 (Text|Font), clearing Font gives 0x8000. Clearing a flag that is
        /// not set leaves the mask unchanged.
        /// </summary>
        public static AttrId AttrIdClearAFlag(DispAttrs.AttrId flagToClear, DispAttrs.AttrId attrFlags)
        {
            // clear one flag
            AttrId newValue = attrFlags & ~flagToClear;
            return newValue;
        }

        /// <summary>
        /// Setting Image on 0x8000 gives 0x8100. Setting a flag that is already present changes
        /// nothing.
        /// </summary>
        public static AttrId AttrIdSetAFlag(DispAttrs.AttrId flagToSet, DispAttrs.AttrId attrFlags)
        {
            // set one flag
            AttrId newValue = attrFlags | flagToSet;
            return newValue;
        }

        /// <summary>
        /// This gives the same result as AttrIdValueAtEnumIndex.
        /// </summary>
        public static AttrId AttrIndexGet(int attrIndex)
        {
            return AttrIdValueAtEnumIndex(attrIndex);
        }

        /// <summary>
        /// This returns the AttrId flag, not its display name. The matching name is
        /// AttrNames[attrIndex].
        /// </summary>
        public static AttrId AttrNameByEnumIndex(int attrIndex)
        {
            return (AttrId) attrIdEnumValues.GetValue(attrIndex);
        }

        public static AttrId DispAttrsGetAll()  // construct one object with all DispAttrs enumerated items
        {
            return (DispAttrs.AttrId)(-1);
        }

        #endregion misc




        /// <summary>
        /// Lines come out in a fixed order, Name and Text first, each ended by AppendLine, whatever
        /// the bit order of attrFlags. An empty mask gives an empty string.
        /// </summary>
        public static string GetDescriptionByAttrsGroup(AttrId attrFlags, DispAttrs aDispAttrs)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (IsAttrFlagSet(AttrId.Name , attrFlags))
                result.AppendLine("Name: " + aDispAttrs.Name.ToString());
            if (IsAttrFlagSet(AttrId.Text, attrFlags))
                result.AppendLine("Text: " + aDispAttrs.Text.ToString());
            if (IsAttrFlagSet(AttrId.Anchor, attrFlags))
                result.AppendLine("Anchor: " + aDispAttrs.AnchorStyle.ToString());
            if (IsAttrFlagSet(AttrId.AutoSize, attrFlags))
                result.AppendLine("Auto Size: " + aDispAttrs.AutoSize.ToString());
            if (IsAttrFlagSet(AttrId.Location, attrFlags))
                result.AppendLine("Location: " + aDispAttrs.Location.ToString());
            if (IsAttrFlagSet(AttrId.Margin, attrFlags))
                result.AppendLine("Margin: " + aDispAttrs.Margin.ToString());
            if (IsAttrFlagSet(AttrId.BackgroundImage, attrFlags))                  
                result.AppendLine("Background Image: " + aDispAttrs.BackgroundImage.ToString());
            if (IsAttrFlagSet(AttrId.BackgroundImageLayout, attrFlags))  
                result.AppendLine("Background Image Layout: " + aDispAttrs.BackImageLayout.ToString());
            if (IsAttrFlagSet(AttrId.BorderStyle, attrFlags))                  
                result.AppendLine("Border: " + aDispAttrs.BorderStyle.ToString());
            if (IsAttrFlagSet(AttrId.Colors, attrFlags))                  
                result.AppendLine("Colors: " + aDispAttrs.Colors.ToString());
            if (IsAttrFlagSet(AttrId.DockStyle, attrFlags))                  
                result.AppendLine("Dock: " + aDispAttrs.DockStyle.ToString());
            if (IsAttrFlagSet(AttrId.Font, attrFlags))
            {
                if (aDispAttrs.Font == null)
                    result.AppendLine("Font: Null");
                else
                    result.AppendLine("Font: " + aDispAttrs.Font.ToString());
            }
            if (IsAttrFlagSet(AttrId.Image, attrFlags))                  
                result.AppendLine("Image: " + aDispAttrs.Image.ToString());
            if (IsAttrFlagSet(AttrId.ImageAlignment, attrFlags))                  
                result.AppendLine("Image Alignment: " + aDispAttrs.ImageAlign.ToString());
            if (IsAttrFlagSet(AttrId.ImageSizeMode, attrFlags))                  
                result.AppendLine("Image Size Mode: " + aDispAttrs.ImageSizeMode.ToString());
            if (IsAttrFlagSet(AttrId.Padding, attrFlags))                  
                result.AppendLine("Padding: " + aDispAttrs.Padding.ToString());
            if (IsAttrFlagSet(AttrId.Size, attrFlags))                  
                result.AppendLine("Size: " + aDispAttrs.Size.ToString());
            if (IsAttrFlagSet(AttrId.Style, attrFlags))                  
                result.AppendLine("Style: " + aDispAttrs.FlatStyle.ToString());
            if (IsAttrFlagSet(AttrId.TextAlignment, attrFlags))                  
                result.AppendLine("Text Alignment: " + aDispAttrs.TextAlign.ToString());
            if (IsAttrFlagSet(AttrId.TransparentBackground, attrFlags))                  
                result.AppendLine("Transparent Background : " + aDispAttrs.TransparentBack.ToString());
            if (IsAttrFlagSet(AttrId.Visible, attrFlags))                  
                result.AppendLine("Visible: " + aDispAttrs.Visible.ToString());

            return result.ToString();
        }

        /// <summary>
        /// Only the selected settings are copied from the source, and Version and Id2 are never
        /// copied, so this object keeps its identity. For example, flags Colors|Size replace just
        /// those two settings.
        /// </summary>
        public void AttrsReplaceByAttrsGroup(AttrId attrFlags, DispAttrs aDispAttrsSource)
        {
            // Working from a clone means the Colors and Font taken below are fresh copies, so this
            // object does not share them with the source.
            DispAttrs copy = (DispAttrs)aDispAttrsSource.Clone();
            if (IsAttrFlagSet(AttrId.Name, attrFlags))
                Name= copy.Name;
            if (IsAttrFlagSet(AttrId.Text, attrFlags))
                Text = copy.Text;
            if (IsAttrFlagSet(AttrId.Anchor, attrFlags))
                AnchorStyle = copy.AnchorStyle;
            if (IsAttrFlagSet(AttrId.AutoSize, attrFlags))
                AutoSize = copy.AutoSize;
            if (IsAttrFlagSet(AttrId.Location, attrFlags))
                Location = copy.Location;
            if (IsAttrFlagSet(AttrId.Margin, attrFlags))
                Margin = copy.Margin;
            if (IsAttrFlagSet(AttrId.BackgroundImage, attrFlags))
                BackgroundImage = copy.BackgroundImage;
            if (IsAttrFlagSet(AttrId.BackgroundImageLayout, attrFlags))
                BackImageLayout = copy.BackImageLayout;
            if (IsAttrFlagSet(AttrId.BorderStyle, attrFlags))
                BorderStyle = copy.BorderStyle;
            if (IsAttrFlagSet(AttrId.Colors, attrFlags))
                Colors = copy.Colors;
            if (IsAttrFlagSet(AttrId.DockStyle, attrFlags))
                DockStyle = copy.DockStyle;
            if (IsAttrFlagSet(AttrId.Font, attrFlags))
                Font = copy.Font;
            if (IsAttrFlagSet(AttrId.Image, attrFlags))
                Image = copy.Image;
            if (IsAttrFlagSet(AttrId.ImageAlignment, attrFlags))
                ImageAlign = copy.ImageAlign;
            if (IsAttrFlagSet(AttrId.ImageSizeMode, attrFlags))
                ImageSizeMode = copy.ImageSizeMode;
            if (IsAttrFlagSet(AttrId.Padding, attrFlags))
                Padding = copy.Padding;
            if (IsAttrFlagSet(AttrId.Size, attrFlags))
                Size = copy.Size;
            if (IsAttrFlagSet(AttrId.Style, attrFlags))
                FlatStyle = copy.FlatStyle;
            if (IsAttrFlagSet(AttrId.TextAlignment, attrFlags))
                TextAlign = copy.TextAlign;
            if (IsAttrFlagSet(AttrId.TransparentBackground, attrFlags))
                TransparentBack = copy.TransparentBack;
            if (IsAttrFlagSet(AttrId.Visible, attrFlags))
                Visible = copy.Visible;
        }
    }
}
