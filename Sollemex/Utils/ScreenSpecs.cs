/*
 * Describes one display attached to the machine, taken from a System.Windows.Forms.Screen: its
 * id, a readable name, its bounds in desktop coordinates and whether it is the primary display.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Sollemex.Utils
{
    public class ScreenSpecs
    {
        private int id2;
        private string logicalName;
        private Rectangle bounds;
        private bool isPrimary;

        /// <summary>
        /// Display id; see DisplaysCB2 for how it is made.
        /// </summary>
        public int Id2
        {
            get { return id2; }
        }

        /// <summary>
        /// "Display " followed by the id, e.g. "Display 2".
        /// </summary>
        public string LogicalName
        {
            get { return logicalName; }
        }

        /// <summary>
        /// Bounds of the display on the desktop.
        /// </summary>
        public Rectangle Bounds
        {
            get { return bounds; }
        }

        public bool IsPrimary
        {
            get { return isPrimary; }
        }

        public ScreenSpecs(Screen aScreen, int id2In)
        {
            id2 = id2In;
            logicalName = "Display " + id2.ToString();
            bounds = aScreen.Bounds;
            isPrimary = aScreen.Primary;
        }
    }
}
