/*
 * Keeps a serializable record of each toolbar's location, size, visibility and scale factor, so
 * that a user's toolbar layout can be captured and applied again later. Records are matched to
 * live ToolStrips by Name alone. A typical pass gathers the strips from a ToolStripContainer's
 * edge panels and adds records for strips that have none. It then applies the saved location, size
 * and visibility, and scales the icons by each record's factor. At close, it copies each strip's
 * current state back into its existing record. The arrange methods move visible strips without
 * touching any record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace Sollemex.UILib
{
/// <summary>
/// This is part of an easy mechanism 
/// to save and restore Forms/Toolstrip states that the user has customized.
/// The specific properties are: "Location", "Size", "Visible" which
/// are eadily restored on the next run.
/// 
///  1) make a public VAR that is of type List<ToolStripAttrs>
///  2) add this to the "Load" event of the form (or similar):
///  AttrsAcquireFromToolStirps(<GetListOfToolStripsInParentContainer>)
///  3) call at app startup 
///  ToolStripsSetFromAttrs(<GetListOfToolStripsInParentContainer>, <yourVarFrom1>
///  This will do the actual restoring.
///  4) call from the Form.OnClosing
///  AttrsGetFromToolStirps(...)
///  5) save the tsAttrList of type List<ToolStripAttrs> from the above in the usual way.
///  
/// </summary>
[Serializable()]
public class ToolStripAttrs : System.ICloneable {
    // used by ToolStripsSetFromAttrs:
    public const int ATTR_LOCATION = 1;
    public const int ATTR_SIZE = 2;
    public const int ATTR_VISIBLE = 3;
    /// <summary>
    /// ToolStripsSetFromAttrs acts only on the location, size and visible codes; this code and
    /// ATTR_SCALE fall through its switch and change nothing.
    /// </summary>
    public const int ATTR_NAME = 4;
    public const int ATTR_SCALE = 5;

    private string panelName = "";
    /// <summary>
    /// This is the matching key against ToolStrip.Name; AttrsAcquireFromToolStrip overwrites it
    /// with the strip's real name.
    /// </summary>
    private string name = "ToolStripAttrs";

    private Point location = new Point(0,0);
    private Size sizeWH = new Size(0,0);

    
    private bool visible = true;
    /// <summary>
    /// A factor of 1.0 makes ToolbarsScaleByAttrs leave the strip alone unless forceWhenFactorIs1
    /// is set.
    /// </summary>
    private double scaleFactor = 1.0;

    public string PanelName {
        get { return panelName; }
        set { panelName = value; }
    }
    public string Name {
        get { return name; }
        set { name = value; }
    } 
    public Point Location {
        get { return location; }
        set { location = value; }
    }
    public Size SizeWH {
        get { return sizeWH; }
        set { sizeWH = value; }
    }
    public bool Visible {
        get { return visible; }
        set { visible = value; }
    }
    public double ScaleFactor {
        get { return scaleFactor; }
        set { scaleFactor = value; }
    }

    public ToolStripAttrs() {
    }

    public Object Clone() {
        // Every field is a string or a value type (Point, Size, bool, double), so the copy shares
        // no mutable state with the source.
        return (ToolStripAttrs)this.MemberwiseClone();
    }

    public override string ToString() {
        return name;
    }

    // not all list items will be in the toolStrips list:
    public static void ToolStripsSetAllFromAttrs(List<ToolStrip> toolStrips, List<ToolStripAttrs> tsAttrsList) {
        // Each call is a full pass over both lists, and each pass applies one attribute.
        ToolStripsSetFromAttrs(toolStrips, tsAttrsList, ATTR_LOCATION);
        ToolStripsSetFromAttrs(toolStrips, tsAttrsList, ATTR_SIZE);
        ToolStripsSetFromAttrs(toolStrips, tsAttrsList, ATTR_VISIBLE);
    }
    public static bool AttrVisibleGet(List<ToolStripAttrs> tsAttrsList, string toolStripName) {
        // A name with no record reads as visible.
        bool tf = true;
        ToolStripAttrs tsAtr =  AttrsGetForToolStrip(tsAttrsList, toolStripName);
        if(tsAtr != null) 
            tf = tsAtr.Visible;
        return tf;
    }
    // public overload
    public static void AttrVisibleSetAll(List<ToolStripAttrs> tsAttrsList, bool isVisible) {
        // With applyToAll set, the empty name is never compared, so every record in the list is
        // changed.
        AttrVisibleSet(tsAttrsList, "", isVisible, true);
    }
    // public overload
    public static void AttrVisibleSet(List<ToolStripAttrs> tsAttrsList, string toolStripName, bool isVisible) {
        AttrVisibleSet(tsAttrsList, toolStripName, isVisible, false);
    }
    private static void AttrVisibleSet(List<ToolStripAttrs> tsAttrsList, string toolStripName, bool isVisible, bool applyToAll) {
        foreach(ToolStripAttrs tsAtr in tsAttrsList) {
            // Unlike the lookup below, this sets every record that carries the name, not just the
            // first one.
            if(toolStripName == tsAtr.Name || applyToAll)
                tsAtr.Visible = isVisible;
        }
    }

    public static ToolStripAttrs AttrsGetForToolStrip(List<ToolStripAttrs> tsAttrsList, string toolStripName) {
        ToolStripAttrs retAtr = null;
        // we are overriding the initial settings:
        foreach(ToolStripAttrs tsAtr in tsAttrsList) {
            // The string == test is ordinal and case-sensitive; the first match wins, and null is
            // returned when nothing matches.
            if(toolStripName == tsAtr.Name) {
                retAtr = tsAtr;
                break;
            }
        }
        return retAtr;
    }

    // the only controls in the toolStripContainer1.TopToolStripPanel are ToolStrips. Some may be invisible. 
    public static List<ToolStrip> ToolStripsGetListOfAll(ToolStripContainer toolStripContainer1) {
        List<ToolStrip> toolStrips = new List<ToolStrip>();
        // Only the direct children that are ToolStripPanels are searched. The container's content
        // panel is not a ToolStripPanel, so its controls are skipped. Hidden strips are included.
        foreach(Control control in toolStripContainer1.Controls) {
            if(control is ToolStripPanel) {
                foreach(Control tsControl in control.Controls) {
                    if (tsControl is ToolStrip) {
                        toolStrips.Add((ToolStrip)tsControl);
                    }
                }
            }
        }
        return toolStrips;
    }

    // use this after AttrsGetFromToolStirps to arrange the ToolStrips so they are all visiable across the width of the container.
    // This places toolbars from left to right, then down. Assumes that the toolstrips.Verticle == false;
    public static void ToolStripsArrangeToContainerWidth(List<ToolStrip> toolStripsList, int panelWidth) {
        // Example: panelWidth 404 becomes 400, and strips 150 wide take 154 each. They land at X 0
        // and X 154. The third would end at 462, past 400, so it wraps to X 0, Y = 1 × its height.
        Point pt = new Point();
        int margin = 4;
        int currTop = 0;
        int currLeft = 0;
        int row = 1;
        int tsHeight = 0;
        int tsWidth = 0;
        panelWidth -= margin; // width of panel where they are contained
        foreach(ToolStrip tStrip in toolStripsList) {
            if(tStrip.Visible) {
                tsWidth = tStrip.Width + margin;
                tsHeight = tStrip.Height;
                if(currLeft + tsWidth > panelWidth) {
                    currLeft = 0;
                    // The row's Y is the row count times the height of the strip that wraps, so
                    // rows line up only when all strips share one height.
                    currTop = row * tsHeight;
                    row++;
                }
                pt.X = currLeft;
                pt.Y = currTop;
                tStrip.Location = pt;
                currLeft += tsWidth;
            }
        }
    }
    // Arrange: Assumes all are horizontal, sorted by TabIndex.
    // Packs all so as many as 'numberPerRow' on each horizonatal row. If there are any
    // empty columns, all are just packed/Left.
    // even if its the last, empty col. But don't count empty cells.
    public static void ToolStripsArrange(List<ToolStrip> toolStripsList, int numberPerRow) {
        // OrderBy builds a new, stably sorted list, so the caller's list keeps its order.
        toolStripsList = toolStripsList.OrderBy(o => o.TabIndex).ToList(); // LINQ
        Point lastLoc = new Point();
        Point newLoc = new Point();
        int hPad = 24; // horizontal pad between controls
        // Example with numberPerRow 2, widths 100, 80, 120 and height 25: the strips go to (0,0),
        // (0+100+24,0) = (124,0), and then, after the row break, (0,25).
        int loc = 0;
        int stepRight = 0;
        int stepDown = 0;
        int count = 0;
        int numperrow = numberPerRow;
        foreach(ToolStrip tStrip in toolStripsList) {
            if(tStrip.Visible) {
                // pad:
                loc = hPad;
                // no horizontal pad for the first one in each line:
                if(count == 0)
                    loc = 0;
                // move left to right:
                newLoc.X = lastLoc.X + stepRight + loc;
                // we'll top-jusufy, we've already sorted by TabIndex:
                newLoc.Y = stepDown;
                tStrip.Location = newLoc;
                // move left to right:
                stepRight = tStrip.Width;
                // incr by horz of new tstrip:
                lastLoc = tStrip.Location;
                // need to move down?
                count++;
                // The next row starts below the last strip placed in this row, using only that
                // strip's height. A numberPerRow of 1 or less puts every strip on its own row.
                if(count > numperrow - 1) {
                    count = 0;
                    // down -- move a row. Everything in a row is top justified.
                    stepDown = lastLoc.Y + tStrip.Height;
                    // restart at left edge of new row:
                    lastLoc.X = 0;
                    stepRight = 0;
                }
            }
        }

    }
    // add new missing new attr records expecially for the first run:
    public static void AttrsPopulateMissing(List<ToolStrip> toolStrips, List<ToolStripAttrs> tsAttrsList) {
        // Nested scan by name. A strip without a record gets a new record appended to the caller's
        // list, with ScaleFactor left at 1.0.
        bool alreadyInList;
        foreach(ToolStrip toolStrip in toolStrips) {
            alreadyInList = false;
            foreach(ToolStripAttrs tsAttr in tsAttrsList) {
                if(toolStrip.Name == tsAttr.Name) {
                    alreadyInList = true;
                    break;
                }
            }
            // add a new record if not in list:
            if(!alreadyInList) {
                ToolStripAttrs tsAttr = new ToolStripAttrs();
                tsAttrsList.Add(tsAttr);
                // The record is already in the list, so filling it after Add still updates the
                // listed object.
                AttrsAcquireFromToolStrip(toolStrip, tsAttr);
                // The visibility just copied is overridden, so a new record always starts visible.
                tsAttr.Visible = true;
            }
        }
    }
    public static int ToolStripsNumberVisible(List<ToolStrip> toolStrips, bool isVisible) {
        // Passing false counts hidden strips instead. Control.Visible reads false while any parent
        // is hidden, so counts taken before the form is shown differ from the saved flags.
        int numbVis = 0;
        foreach(ToolStrip aToolStrip in toolStrips) {
            // skip invisible:
            if(aToolStrip.Visible == isVisible)
                numbVis++;
        }
        return numbVis;
    }

    //override this with a call to the saved atrrs at startup:
    public static void ToolStripsSetFromAttrs(List<ToolStrip> toolStrips, List<ToolStripAttrs> tsAttrsList, int settingAttrType) {
        // The outer loop runs over records. If two records share a name, the later one is applied
        // last and wins. Records without a strip, and strips without a record, are skipped.
        foreach(ToolStripAttrs tsAttrs in tsAttrsList) {
            foreach(ToolStrip toolStrip in toolStrips) {
                if(toolStrip.Name == tsAttrs.Name) {
                    switch(settingAttrType) {
                    case ATTR_LOCATION:
                        toolStrip.Location = tsAttrs.Location;
                        break;
                    case ATTR_SIZE:
                        toolStrip.Size = tsAttrs.SizeWH;
                        break;
                    case ATTR_VISIBLE:
                        toolStrip.Visible = tsAttrs.Visible;
                        break;
                    }
                }
            }
        }
    }

    // copies the ToolStrip's name, location, visibility and size into the passed ToolStripAttrs:
    public static void AttrsAcquireFromToolStrip(ToolStrip aToolStrip, ToolStripAttrs tsAttrs) {
        // A null record is ignored. ScaleFactor and PanelName are left as they were.
        if(tsAttrs != null) {
            tsAttrs.Name = aToolStrip.Name;
            tsAttrs.Location = aToolStrip.Location;
            tsAttrs.Visible = aToolStrip.Visible;
            tsAttrs.SizeWH = aToolStrip.Size;
        }
    }

    // this reads all ToolStrips and accumulates them in "options". Called at close of user form for persistence.
    public static List<ToolStripAttrs> AttrsGetFromToolStrips(List<ToolStrip> toolStrips, List<ToolStripAttrs> tsAttrsList) {
        // Only existing records are refreshed, so strips added since the last run need
        // AttrsPopulateMissing first. The same list instance is returned.
        ToolStripAttrs tsAttrsFound;
        string name = "";
        foreach(ToolStrip toolStrip in toolStrips) {
            name = toolStrip.Name;
            tsAttrsFound = AttrsGetForToolStrip(tsAttrsList, name);
            if(tsAttrsFound != null) {
                AttrsAcquireFromToolStrip(toolStrip, tsAttrsFound);
            }
        }
        return tsAttrsList;
    }

    /// <summary>
    /// Sizes all by attrs in ToolStripsAttrs
    /// Optionaly forces ones that have a ScaleFactor of 1 if forceWhenFactorIs1 == true
    /// </summary>
    /// <param name="toolStripsList"></param>
    /// <param name="toolStripsAttrs"></param>
    public static void ToolbarsScaleByAttrs(List<ToolStrip> toolStripsList, List<ToolStripAttrs> toolStripsAttrs, bool forceWhenFactorIs1) {
        // Strips without a record are left unscaled.
        double scale;
        ToolStripAttrs attr;

        foreach(ToolStrip ts in toolStripsList) {
            attr = AttrsGetForToolStrip(toolStripsAttrs, ts.Name);
            if(attr != null) {
                scale = attr.ScaleFactor;
                ToolbarScale(ts, scale, forceWhenFactorIs1);
            }
        }
    }
    /// <summary>
    /// These shared bases apply to every later scale call. At factor 1.5, icons become 24 px and
    /// split-button arrows 27 px.
    /// </summary>
    public static double ImageScalingSizeStd = 16; // pixels
    public static double ToolButtonWidthStd = 18; // TS width.

    // Resizes all in provided ToolStripAttrs to provided scaleFactor
    // Sets it to toolStripsAttrs if provided.
    public static void ToolbarsScaleAll(List<ToolStrip> toolStripsList, List<ToolStripAttrs> toolStripsAttrs, double scaleFactor) {
        ToolStrip ts;
        ToolStripAttrs attr;

        // Every strip is rescaled. A record's factor is stored only when the attribute list is
        // given and holds that strip's name.
        for(int ix=0; ix < toolStripsList.Count; ix++) {
            ts = toolStripsList[ix];
            ToolbarScale(ts, scaleFactor, true);
            if(toolStripsAttrs != null) {
                attr = AttrsGetForToolStrip(toolStripsAttrs, ts.Name);
                if(attr != null) {
                    attr.ScaleFactor = scaleFactor;
                }
            }
        }
    }

    // scale the picked toolbars to the same factor:
    public static void ToolbarsPromptForScale(List<ToolStrip> toolStripsList, List<ToolStripAttrs> toolStripsAttrs, double scaleFactor) {
        // The returned indexes are used directly on toolStripsList, so the name list must keep
        // that list's order.
        int[] indxs = UIUtils.EZMultiSelectionDialog(UIUtils.ControlNamesUsingTextGet(toolStripsList),
             "Pick Toolbars to Scale to " + scaleFactor.ToString(), SelectionMode.MultiExtended);

        ToolStrip ts;
        ToolStripAttrs attr;

        // use indexes to accumulate new ToolStrips
        foreach(int ix in indxs) {
            ts = toolStripsList[ix];
            ToolbarScale(ts, scaleFactor, true);
            if(toolStripsAttrs != null) {
                attr = AttrsGetForToolStrip(toolStripsAttrs, ts.Name);
                if(attr != null) {
                    attr.ScaleFactor = scaleFactor;
                }
            }
        }
    }

    /// <summary>
    /// A factor below 1 is raised to 1, so toolbars never shrink below the standard icon size.
    /// </summary>
    public static void ToolbarScale(ToolStrip aToolStrip, double scaleFactor, bool forceWhenFactorIs1) {
        // floor:
        if(scaleFactor < 1.0) 
            scaleFactor = 1.0;
        // nothing to do:
        if(scaleFactor == 1.0 && !forceWhenFactorIs1)
            return;

        // The cast truncates. For example, 16 × 1.3 = 20.8 gives 20 px, and 16 × 2.0 gives 32 px.
        int nuXY = (int)(ImageScalingSizeStd * scaleFactor);

        Size sizeIcons = new Size(nuXY, nuXY);

        // Why is this not auto/default setting trouble:
        foreach(ToolStripItem tsi in aToolStrip.Items) {
            // Comparing type names matches only the exact ToolStripSplitButton type; subclasses
            // and plain drop-down buttons are left unchanged.
            if(tsi.GetType().Name == typeof(ToolStripSplitButton).Name) {
                (((ToolStripSplitButton)tsi)).DropDownButtonWidth = (int)(ToolButtonWidthStd * scaleFactor);
            }
        }
        // ImageScalingSize resizes the images of items whose ImageScaling is SizeToFit.
        aToolStrip.ImageScalingSize = sizeIcons;

        // also need to resize as well:
        aToolStrip.Size = sizeIcons;
    }

}
}
