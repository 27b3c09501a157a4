using System;
using System.Collections.Generic;
using System.Drawing;

using Sollemex.Utils;
using Sollemex.UtilsBase;

namespace Sollemex.UILib
{
    [Serializable]
    public class DimensionsCB : ICloneable, IIdentify
    {
        //
        //  Allows the creation of one place to store the bounds and location for a Form.
        //  These objects are stored in a list which can be accessed at a later time.  This
        //  allows a form to have a Dimensions populated initially by the code then at a later 
        //  time populated by a file or a different set of values.  The form code then needs
        //  to replace the values with new values from the popluated object list.
        //
        //  Form.Dimensions are stored in a list that is part of the Application object.  That 
        //  list can be saved and reloaded at any time.  Therefore this object contains persistant.

        static public int newItemCounter = 1;
        string name = "Dimensions";
        int id2 = 0;
        bool isModified = false;
        DateTime lastModified = DateTime.Now;

        int displayLogicalIndex = 0;
        
        Point location = new Point(0,0);
        Size sizeWH = new Size(400,300);
        int sizeMode = 0;
        int align = 0;
        
        public string Text { get { return name; } set { name = value; Modified(); } }
        public string Name { get { return name; } set { name = value; Modified(); } }
        public int Id2  
        { 
            get 
            {
                if (id2 == 0)
                    id2 = SSUtils.Id2RandomGet();
                return id2;
            } 
            set { id2 = value;}
        }
        public DateTime LastModified { get { return lastModified; } set { lastModified = value; } }
        public bool IsModified { get { return isModified; } set { isModified = value; if(isModified) Modified(); } }

        private void Modified()
        {
            isModified = true;
            lastModified = DateTime.Now;
        }

        // for remember display order in a list box or grid view (DGDimsList)
        public int DisplayLogicalIndex { get { return displayLogicalIndex; } set { displayLogicalIndex = value; } }

        // these bounds and location are the refresh points for the listed form
        public Rectangle Bounds { get { return new Rectangle(location, sizeWH); } set { location = value.Location; sizeWH = value.Size; Modified(); } }
        public Point Location { get { return location; } set { location = value; Modified(); } }
        public Size SizeWH { get { return sizeWH; } set { sizeWH = value; Modified(); } }
        public int SizeMode { get { return sizeMode; } set { sizeMode = value; } }
        public int Align { get { return align; } set { align = value; } }
        
        // constructor
        public DimensionsCB() 
        {
            Id2 = SSUtils.Id2RandomGet();
            name = "Dimensions" + newItemCounter++.ToString();
            isModified = false;
        }

        public string DimensionsText()
        {
            return Bounds.ToString();
        }

        // interface member
        public object Clone()
        {
            DimensionsCB clone = (DimensionsCB)this.MemberwiseClone();
            clone.Id2 = SSUtils.Id2RandomGet();                 // make the clone a different Id
            clone.IsModified = false;
            return clone;
        }

        // Overrides of standard methods
        public override string ToString()
        {
            return name;
        }


        //        
        //        Utility items
        //

        public static int IdGetUnique(List<DimensionsCB> dimensionsList)
        {
            return Identify.Id2GetUnique(dimensionsList);
        }
    }
}
