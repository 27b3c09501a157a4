namespace Sollemex.Utils
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Text;
    using System.Xml.Serialization;

    /// <summary>
    /// IPC Client represents a remote or Origin client that can be communicated with via IPC functions.
    /// </summary>
    [Serializable]
    public class IPCClient : ICloneable, IIdentify
    {
        /// <summary>
        /// Base identification number for Remote IPC Clients.
        /// </summary>
        public const int IPCREMOTE_BASEID2 = 2147483550;

        /// <summary>
        /// Identification number of the Origin IPC Client.
        /// </summary>
        public const int IPCORIGIN_ID2 = 2147483645;
        public static Range PortNumberValidRange = new Range(49152, 65535);
        public static Range IPC_ID2Range = new Range(2147483550, 2147483645);
        /// <summary>
        /// Default name for a Remote IPC Client.
        /// </summary>
        public const string IPCClientRemoteName = "IPC Remote Client";

        /// <summary>
        /// Default name for Origin IPC Client.
        /// </summary>
        public const string IPCClientOriginName = "IPC Origin Client";

        /// <summary>
        /// Default Host Name.
        /// </summary>
        public const string IPCHostNameDefault = "IPC-HostName";


        /// <summary>
        /// The identification number.
        /// </summary>
        private int id2;
        public int Id2
        {
            get { return id2; }
            set { id2 = value; }
        }

        /// <summary>
        /// The name.
        /// </summary>
        private string name = "";
        public string Text
        {
            get { return name; }
            set { name = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// The configuration string, representing client host and port number.
        /// </summary>
        public string Configuration
        {
            get { return clientHostIPAddress + ":" + ClientPort.ToString(); }
        }

        /// <summary>
        /// The IP address of the host. The IP address can be in formats ipv4 (32 bit addresses) or 
        /// ipv6 (128 bit networking addresses).
        /// 
        /// </summary>
        private string clientHostIPAddress = "0.0.0.0";

        /// <summary>
        /// The IP address of the host.
        /// </summary>
        public string ClientHostIPAddress
        {
            get { return clientHostIPAddress; }
            set { clientHostIPAddress = value; }
        }

        /// <summary>
        /// The port number on the host.
        /// </summary>
        private int clientPort = 52001;
       
        public int ClientPort
        {
            get { return clientPort; }
            set { clientPort = value; }
        }

        public IPCClient()
        {
            clientHostIPAddress = IPCComms.LocalHostIPAddressGet();
            id2 = 0;
            name = IPCClientRemoteName;
        }

/// <summary>
/// Determines if the port number is in a valid, accepted range.
/// Standards: dynamic, private ports range from 49152 to 65535.
/// </summary>
/// <param name="portNumber"></param>
/// <returns></returns>
        public static bool IsPortNumberInValidRange(int portNumber)
        {
            bool result = false;
            if (PortNumberValidRange.IsInRange(portNumber))
            {
                result = true;
            }
            return result;
        }


        /// <summary>
        /// Finds a client on the list of clients based on id2.
        /// </summary>
        /// <param name="clientsList"></param>
        /// <param name="clientId"></param>
        /// <returns></returns>
        public static IPCClient FindInListById(List<IPCClient> clientsList, int clientId)
        {
            IPCClient result = null;
            foreach (IPCClient item in clientsList)
            {
                if(item.Id2 == clientId)
                {
                    result = item;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Creates a name to be used based on type of client and id2.
        /// </summary>
        public void AutoName()
        {
            string baseName = "";
            if (id2 == IPCORIGIN_ID2)
            {
                baseName = IPCClientOriginName;
            }
            else
            {
                baseName = IPCClientRemoteName;
            }
            string id2str = id2.ToString();
            if (id2str.Length >= 3)
            {
                id2str = id2str.Substring(id2str.Length - 3, 3);
            }
            name = baseName + " " + id2str;
        }

        /// <summary>
        /// Check to see if the Id2 is a valid Id for an IPC client.
        /// </summary>
        /// <param name="aId"></param>
        /// <returns>Returns true is the id is within the range of valid Ids.</returns>
        public static bool Id2IsAnIPCId(int aId)
        {
            bool result = false;
            if (IPC_ID2Range.IsInRange(aId))
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Detects IPVAddress of this computer.
        /// </summary>
        /// <returns></returns>
        public static string IPAddressOfComputerGet()
        {
            string result = "";
            try
            {
                foreach (System.Net.NetworkInformation.NetworkInterface netI in
                    System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
                {
                    foreach (System.Net.NetworkInformation.UnicastIPAddressInformation ip in
                        netI.GetIPProperties().UnicastAddresses)
                    {
                        if (ip.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork
                            && ip.IsDnsEligible)
                        {
                            result = ip.Address.ToString();
                        }
                    }
                }

            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Find a free id2index for a new IpcClient.
        /// 
        /// </summary>
        /// <param name="clientsList"></param>
        /// <returns></returns>
        public static int FindFreeId2(List<IPCClient> clientsList)
        {
            int result = -1;
            bool isFound = false;
            int rangeStart = IPC_ID2Range.Low;
            int rangeEnd = IPC_ID2Range.High;
            for (int i = rangeStart; i < rangeEnd; i++)
            {
                isFound = false;
                foreach (IPCClient item in clientsList)
                {
                    if (item.Id2 == i)
                    {
                        isFound = true;
                        break;
                    }
                }
                if (!isFound)
                {
                    result = i;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Creates a report of the IPC Client.
        /// </summary>
        /// <param name="rpt"></param>
        /// <param name="item"></param>
        public static void IPCClientPrint(StringBuilder rpt, IPCClient item)
        {
            rpt.AppendLine();
            rpt.AppendLine(Sollemex.UtilsBase.SSUtils.horzRule2);
            rpt.AppendLine("Name: " + item.Name);
            rpt.AppendLine("Id: " + item.Id2);
            if (item.Id2 == IPCORIGIN_ID2)
            {
                rpt.AppendLine("Client type: Origin.");
            }
            else
            {
                rpt.AppendLine("Client type: Remote.");
            }
            rpt.AppendLine("Host IP Address: " + item.ClientHostIPAddress);
            rpt.AppendLine("Port Number: " + item.ClientPort);
        }

        /// <summary>
        /// Make a clone of the IPC client.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Returns the name.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return name;
        }

    }

    [Serializable]
    public class VirtualDisplay : ICloneable, IIdentify
    {

        public const string NameDefault = "Virtual_Display";
        private int id2;
        public int Id2
        {
            get { return id2; }
            set { id2 = value; }
        }
        /// <summary>
        ///The name of the virtual display (Not the name of the monitor).
        /// </summary>
        private string name = NameDefault;
        public string Text
        {
            get { return name; }
            set { name = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Initializes a new instance of the VirtualDisplay class.
        /// </summary>
        public VirtualDisplay()
        {
           
        }

        /// <summary>
        /// Makes a shallow copy of the current class object.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Returns the name of the VirtualDisplay.
        /// </summary>
        
        public override string ToString()
        {
            return name;
        }

        /// <summary>
        /// The identification number of the real Display (Monitor).
        /// </summary>
        private int realDisplayId2;

        /// <summary>
        /// Gets and sets the linked real display identification number (id2).
        /// </summary>
        
        
        public int RealDisplayId2
        {
            get { return realDisplayId2; }
            set { realDisplayId2 = value; }
        }
        
        /// <summary>
        /// When True, the virtual display should be extended into the Real Display (Physical) device.
        /// </summary>
        private bool isExtended;

        /// <summary>
        /// Gets and sets if the virtual display should be extend the Real Display.
        /// </summary>
        
        
        public bool IsExtended
        {
            get { return isExtended; }
            set { isExtended = value; }
        }

        /// <summary>
        /// The description.
        /// </summary>
        private string description = "";

        /// <summary>
        /// Gets and sets the description.
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

    }

}
