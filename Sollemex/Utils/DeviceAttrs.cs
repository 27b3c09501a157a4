using System;
using System.Collections.Generic;
using System.Text;
using System.Resources;
using System.Windows.Forms;
using System.Media;

using Sollemex.UtilsBase;

namespace Sollemex.Utils
{
    [Serializable]
    public class DeviceAttrs : ICloneable, IIdentify
    {
        private int id2;
        private string name = "Device";       //Could be, e.g., 1 Gretch, 2 Line
        private string systemName = "Device"; //Could be, e.g., LINE 6 X (TONE+)
        private string driverGuid = "unknown";
        private int deviceId;
        private int volume = 1000; //range is 0 thru 1000
        private bool isProcessed;
        private bool enabled;
        private bool isInitialized;
        private int deviceIndex;

        #region IIdentify Members
        /// <summary>
        /// Gets/Sets a unique integer that can be used as an identifier.
        /// </summary>
        public int Id2 { get { id2 = id2 == 0 ? SSUtils.Id2RandomGet() : id2; return id2; } set { id2 = value; } }
        #endregion IIdentify Members

        public int DeviceId { get { return deviceId; } set { deviceId = value; } }

        public string Text { get { return name; } set { name = value; } }
        public string Name { get { return name; } set { name = value; } }
        public string LogicalName { get { return name; } set { name = value; } }
        public string SystemName { get { return systemName; } set { systemName = value; } }
        public string DriverGuid { get { return driverGuid; } set { driverGuid = value; } }
        public int Volume { get { return volume; } set { volume = value; } }             //Always stored as int - range 0 (Mute) - 1000 Max
        /// <summary>
        /// This is volume as a percentage (0 - 100).
        /// </summary>
        public int VolumeInPercent { get { return volume/10; } set { volume = value * 10; } }                //Get/Set volume as a percentage (0-100). 

        public bool IsProcessed { get { return isProcessed; } set { isProcessed = value; } }
        /// <summary>
        /// Gets/sets whether this device is enabled, i.e., active.
        /// </summary>
        public bool Enabled { get { return enabled; } set { enabled = value; } }
        public bool IsInitialized { get { return isInitialized; } set { isInitialized = value; } }

        public int DeviceIndex { get { return deviceIndex; } set { deviceIndex = value; } }

        public override string ToString()
        {
            return "Device " + deviceIndex.ToString() + ", " + name;
        }

        public DeviceAttrs() { id2 = SSUtils.Id2RandomGet(); }

        public object Clone()
        { 
            DeviceAttrs devicea = (DeviceAttrs)this.MemberwiseClone();
            devicea.Id2 = SSUtils.Id2RandomGet();
            return devicea;
        } // public object Clone()

        public static List<DeviceAttrs> CloneList(List<DeviceAttrs> listToClone)
        {
            List<DeviceAttrs> retVal = new List<DeviceAttrs>();
            DeviceAttrs devA;
            foreach (DeviceAttrs d in listToClone)
            {
                devA = (DeviceAttrs)d.Clone();
                retVal.Add(devA);
            }
            return retVal;            
        } // public static List<DeviceAttrs> CloneList(List<DeviceAttrs> listToClone)

        /// <summary>
        /// Returns a Text summary of this device.
        /// </summary>
        /// <returns></returns>
        public string SummaryGet()
        {
            StringBuilder sbAcc = new StringBuilder();
            sbAcc.AppendLine(SSUtils.ParagraphTitle("Device " + deviceIndex.ToString()));
            sbAcc.AppendLine("Logical Name: " + this.LogicalName);
            sbAcc.AppendLine("System Name: " + this.SystemName);
            sbAcc.AppendLine("Guid: " + this.DriverGuid);
            sbAcc.AppendLine("Volume: " + this.VolumeInPercent + "%");
            sbAcc.AppendLine("Is Connected/Initialized: " + this.IsInitialized.ToString());
            return sbAcc.ToString();
        } // public string SummaryGet()
    } // public class DeviceAttrs : ICloneable, IIdentify
} // namespace Sollemex.Utils
