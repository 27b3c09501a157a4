/*
 * Lists the displays attached to the machine, read from System.Windows.Forms.Screen.AllScreens
 * when the object is made. Each display gets an id taken from the number at the end of its device
 * name (\\.\DISPLAY2 gives 2), so ids stay the same between runs; a name without a number, or one
 * already taken, falls back to its position in the list plus one. Id 0 is never given: callers
 * use it to mean the primary display.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Sollemex.Utils
{
    public class DisplaysCB2
    {
        private List<ScreenSpecs> displays = new List<ScreenSpecs>();

        public DisplaysCB2()
        {
            Screen[] screens = Screen.AllScreens;
            for (int i = 0; i < screens.Length; i++)
            {
                int id = DeviceNumberGet(screens[i].DeviceName);
                if (id <= 0 || DisplaySpecsFindById(id) != null)
                {
                    id = i + 1;
                }
                displays.Add(new ScreenSpecs(screens[i], id));
            }
        }

        /// <summary>
        /// Ids of the attached displays, in the order Screen.AllScreens lists them.
        /// </summary>
        public int[] DisplayActiveIds
        {
            get
            {
                int[] ids = new int[displays.Count];
                for (int i = 0; i < displays.Count; i++)
                {
                    ids[i] = displays[i].Id2;
                }
                return ids;
            }
        }

        /// <summary>
        /// Names of the attached displays, in the same order as DisplayActiveIds.
        /// </summary>
        public string[] DisplayActiveNames
        {
            get
            {
                string[] names = new string[displays.Count];
                for (int i = 0; i < displays.Count; i++)
                {
                    names[i] = displays[i].LogicalName;
                }
                return names;
            }
        }

        /// <summary>
        /// The primary display, or null if no display was found.
        /// </summary>
        public ScreenSpecs PrimaryDispScrnSpecs
        {
            get
            {
                foreach (ScreenSpecs specs in displays)
                {
                    if (specs.IsPrimary)
                    {
                        return specs;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// The attached display with the given id, or null.
        /// </summary>
        public ScreenSpecs DisplaySpecsFindById(int id2)
        {
            foreach (ScreenSpecs specs in displays)
            {
                if (specs.Id2 == id2)
                {
                    return specs;
                }
            }
            return null;
        }

        public bool IsDisplayActive(int id2)
        {
            return DisplaySpecsFindById(id2) != null;
        }

        /// <summary>
        /// The number the device name ends with, or 0 if it ends with none.
        /// </summary>
        private static int DeviceNumberGet(string deviceName)
        {
            if (string.IsNullOrEmpty(deviceName))
            {
                return 0;
            }
            int start = deviceName.Length;
            while (start > 0 && char.IsDigit(deviceName[start - 1]))
            {
                start--;
            }
            int number;
            if (start == deviceName.Length || !int.TryParse(deviceName.Substring(start), out number))
            {
                return 0;
            }
            return number;
        }
    }
}
