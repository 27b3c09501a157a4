namespace Sollemex.Utils
{
    using Sollemex.UtilsBase;
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;

    /// <summary>
    /// Class contains IPC functions.
    /// </summary>
    public class IPCComms
    {

        /// <summary>
        /// Command message part delimiter.
        /// </summary>
        public static string[] IPCMsgPartDelim = new string[] { ";" };

        /// <summary>
        /// IPC Command delimiter.
        /// </summary>
        public static string[] IPCCmdDelim = new string[] { " " };

        /// <summary>
        /// IPC valid commands.
        /// </summary>
        public static string[] IPCMsgValidCommands = new string[] { "RunScript", 
            "Play",
            "Stop",
            "Pause", 
            "Resume", 
            "StopAll", 
            "Msg",
            "Ping" };

        /// <summary>
        /// True of IPC Command has an int parameter.
        /// </summary>
        public static bool[] IPCCommandHasIntParm = new bool[] { true, 
            true,
            true,
            true,
            true,
            false, 
            false,
            false };

        /// <summary>
        /// Determines whether messages sent and received are logged
        /// </summary>
        private static bool logMessages = true;
        private int id2;
        public int Id2
        {
            get { return id2; }
            set { id2 = value; }
        }

        /// <summary>
        /// Determines whether ipv6 mode is used.
        /// </summary>
        private static bool useIPv6 = false;

        /// <summary>
        /// True if encryption should be used for data sent and received.
        /// </summary>
        private static bool useEncryption = false;

        /// <summary>
        /// True if IPC has been started.
        /// </summary>
        private static bool isStarted = false;

        /// <summary>
        /// True if IPV6 is supported on this computer.
        /// </summary>
        private static bool isIPV6Supported = false;

        /// <summary>
        /// Callback function to occur when data is received.
        /// </summary>
        private static RecvDataCallbackHandler receivedDataCallbackHandler = null;

        /// <summary>
        /// Origin client.
        /// </summary>
        private static IPCClient iPCClientOriginConfig = null;

        /// <summary>
        /// True if IPC has been initialized.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// List of the IPC (InterProcess Communications) Remote Client configurations.
        /// </summary>
        public List<IPCClient> iPCRemoteClientConfigs;

        /// <summary>
        /// The remote IPC Client endpoint configurations.
        /// </summary>
        private IPCClient iPCRemoteClientConfig;

        /// <summary>
        /// The IPC thread used to listen for UDP messages.
        /// </summary>
        private System.Threading.Thread receiveThread;

        /// <summary>
        /// True if a userAbort occurs and that abort should NOT create an error message in the log file.
        /// </summary>
        private bool userAbortForced;

        /// <summary>
        /// The address family used by the origin client.
        /// </summary>
        private static AddressFamily addressFamilyType = AddressFamily.InterNetwork;

        /// <summary>
        /// True if the IPC thread is currently listening for data from UDP.
        /// </summary>
        private bool isListening;

        /// <summary>
        /// The default IPC UDP client, used by all processes.
        /// </summary>
        private UdpClient clientOrigin;

        /// <summary>
        /// True if IPC errors should be logged to AppLog.
        /// </summary>
        private static bool logErrors = true;

        /// <summary>
        /// True if the IPC UPD origin Receiver has been initialized.
        /// </summary>
        private static bool clientOriginInitialized = false;

        /// <summary>
        /// The number of End Points in variable RemoteReceiverEps.
        /// </summary>
        private int remoteReceiverEpsCount;

        /// <summary>
        /// Contains original unencrypted message sent, if sent.
        /// </summary>
        public StringBuilder LogSb = new StringBuilder(2000);

        /// <summary>
        /// The error message that occurred on an IPC operation. The error code will have been reset to false prior to
        /// running then proper IPC function.
        /// </summary>
        private string errorMessage = "";

        /// <summary>
        /// True if an error occurred while communicating with an IPC function.
        /// </summary>
        private bool errorOccurred;

        /// <summary>
        /// The error callback functions.
        /// </summary>
        private static ErrorCallbackHandler errorNotifyCallbackHandler = null;

        /// <summary>
        /// Used to encrypt and decrypt data sent and received.
        /// </summary>
        private static EcdcUtil ecdcUtilObj = null;

        /// <summary>
        /// The ecdc password to use as seed when encrypting and decrypting data.
        /// </summary>
        private static string ecdcPw = "";

        /// <summary>
        /// The message for the error.
        /// </summary>
        private string sendErrorNull = "Error: IPC Send: Message is blank.";

        /// <summary>
        /// IP end points for remote clients.
        /// </summary>
        private List<IPEndPoint> RemoteReceiverEps = new List<System.Net.IPEndPoint>();


        /// <summary>
        /// Received data received.
        /// </summary>
        private Byte[] dataReceived = new Byte[0];



        /// <summary>
        /// Data sent.
        /// </summary>
        private Byte[] dataSent = new Byte[0];

        /// <summary>
        /// Initializes a new instance of the IPCComms class.
        /// </summary>
        public IPCComms()
        {
            UseIPv6Changed();
        }

        /// <summary>
        /// Get the localhost IP address.
        /// </summary>
        /// <returns></returns>
        public static string LocalHostIPAddressGet()
        {
            string addrStr;
            if (useIPv6)
            {
                addrStr = IPAddress.IPv6Loopback.ToString();
            }
            else
            {
                addrStr = IPAddress.Loopback.ToString();
            }
            return addrStr;
        }

        /// <summary>
        /// Called when the use of IPV6 is changed out. We are responsible for using the correct subsequent code.
        /// </summary>
        private static void UseIPv6Changed()
        {
            if (useIPv6)
            {
                if (IsIPV6Supported)
                {
                    addressFamilyType = AddressFamily.InterNetworkV6;
                }
                else
                {
                    useIPv6 = false;
                    addressFamilyType = AddressFamily.InterNetwork;
                }
            }
            else
            {
                addressFamilyType = AddressFamily.InterNetwork;
            }
        }

        /// <summary>
        /// Gets and sets whether ipv6 mode is used.
        /// </summary>
        public static bool UseIPv6
        {
            get { return useIPv6; }
            set
            {
                useIPv6 = value;
                UseIPv6Changed();
            }
        }

        /// <summary>
        /// True if IPC is initialized.
        /// </summary>
        /// <returns></returns>
        public bool IsInitialized
        {
            get { return isInitialized; }
            set { isInitialized = value; }
        }

        /// <summary>
        /// Gets if IPV6 is supported on this computer.
        /// </summary>
        /// <returns></returns>
        public static bool IsIPV6Supported
        {
            get { return isIPV6Supported; }
        }

        /// <summary>
        /// Gets or sets the error notify callback handler.
        /// </summary>
        public static ErrorCallbackHandler ErrorNotifyCallbackHandler
        {
            get { return errorNotifyCallbackHandler; }
            set { errorNotifyCallbackHandler = value; }
        }

        /// <summary>
        /// Gets and sets the callback function used when data is received.
        /// </summary>
        public static RecvDataCallbackHandler ReceivedDataCallbackHandler
        {
            get { return receivedDataCallbackHandler; }
            set { receivedDataCallbackHandler = value; }
        }

        /// <summary>
        /// Gets or sets the remote IPC client endpoint configuration.
        /// </summary>
        public IPCClient IPCRemoteClientConfig
        {
            get { return iPCRemoteClientConfig; }
            set { iPCRemoteClientConfig = value; }
        }

        /// <summary>
        /// Gets or sets if IPC is currently listening for data from UPC.
        /// </summary>
        public bool IsListening
        {
            get { return isListening; }
            set { isListening = value; }
        }

        /// <summary>
        /// The error message that occurred on an IPC operation. The error code will have been reset to false prior to
        /// running then proper IPC function.
        /// </summary>
        public string ErrorMessage
        {
            get { return errorMessage; }
            set
            {
                errorMessage = value;
            }
        }

        /// <summary>
        /// True if an error occurred while communicating with an IPC function.
        /// </summary>
        public bool ErrorOccurred
        {
            get { return errorOccurred; }
            set
            {
                errorOccurred = value;
                ErrorOccurredNotify();
            }
        }

        /// <summary>
        /// Gets and sets the Origin client.
        /// </summary>
        public static IPCClient IPCClientOriginConfig
        {
            get { return iPCClientOriginConfig; }
            set
            {
                iPCClientOriginConfig = value;
            }
        }

        /// <summary>
        /// Gets and sets if the Origin Client has been initialized.
        /// </summary>
        public static bool ClientOriginInitialized
        {
            get { return clientOriginInitialized; }
            set
            {
                clientOriginInitialized = value;
            }
        }


        /// <summary>
        /// True if IPC is up and functional. If IPC is up and functional, all IPC threads are also up and functional.
        /// </summary>
        public static bool IsStarted
        {
            get { return isStarted; }
            set { isStarted = value; }
        }

        /// <summary>
        /// True if IPC errors should be logged to AppLog.
        /// </summary>
        public static bool LogErrors
        {
            get { return logErrors; }
            set { logErrors = value; }
        }

        /// <summary>
        /// True if encryption should be used for data sent and received.
        /// </summary>
        public static bool UseEncryption
        {
            get { return useEncryption; }
            set { useEncryption = value; }
        }

        /// <summary>
        /// The ecdc password to use as seed when encrypting and decrypting data.
        /// </summary>
        public static string EcdcPw
        {
            get { return ecdcPw; }
            set { ecdcPw = value; }
        }

        /// <summary>
        /// Gets the number of remote receiver end points.
        /// </summary>
        public int RemoteReceiverEpsCount
        {
            get { return RemoteReceiverEps.Count; }
        }

        /// <summary>
        /// Determines whether messages sent and received are logged
        /// </summary>
        public static bool LogMessages
        {
            get { return logMessages; }
            set { logMessages = value; }
        }

        /// <summary>
        /// Callback function to occur when an error occurs.
        /// </summary>
        public delegate void ErrorCallbackHandler();

        /// <summary>
        /// Callback function to occur when data is received.
        /// </summary>
        public delegate void RecvDataCallbackHandler();

        /// <summary>
        /// Initializes the origin client.
        /// </summary>
        /// <returns></returns>
        private bool InitializeOriginClient()
        {
            string errMsg = "";
            bool result = true;

            // Set up for encryption, if requested.
            if (useEncryption & ecdcUtilObj == null)
            {
                string seed = "";
                if (!String.IsNullOrEmpty(ecdcPw))
                {
                    seed = ecdcPw;
                }
                ecdcUtilObj = new EcdcUtil(seed);
            }

            // Setup origin client
            if (clientOrigin == null)
            {
                try
                {
                    clientOrigin = new UdpClient(IPCClientOriginConfig.ClientPort, addressFamilyType);
                    clientOrigin.Client.ReceiveTimeout = 0;
                    clientOrigin.AllowNatTraversal(true);
                    ClientOriginInitialized = true;
                }
                catch (Exception ex)
                {
                    errMsg = "IPC Initialize Origin Client failed. ";
                    LogWriteline(errMsg + ex.Message);
                    if (logErrors)
                    {
                        SSUtils.WriteMessageToAppLog(ex, errMsg);
                    }
                    result = false;
                    ClientOriginInitialized = false;
                }
            }


            return result;
        }

        /// <summary>
        /// Initializes the remote clients.
        /// </summary>
        /// <returns></returns>
        private bool InitializeRemoteClients()
        {
            RemoteReceiverEps.Clear();
            bool result = true;

            // Initialize remote receiver clients.
            IPAddress ipAddr;
            IPEndPoint remEp;
            foreach (IPCClient client in iPCRemoteClientConfigs)
            {
                if (IPAddress.TryParse(client.ClientHostIPAddress,
                                out ipAddr))
                {
                    remEp = new IPEndPoint(ipAddr, client.ClientPort);
                    RemoteReceiverEps.Add(remEp);
                }
                else
                {
                    ErrorOccurred = true;
                    errorMessage = "Error: Remote client Receiver End Point creation failed for: " + client.Name;
                    if (logErrors)
                    {
                        SSUtils.WriteMessageToAppLog(errorMessage);
                    }
                    LogWriteline(errorMessage);
                }
            }
            if (ErrorOccurred)
            {
                result = false;
            }
            return result;
        }


        /// <summary>
        /// Initialize IPC Client.
        /// </summary>
        public bool Initialize()
        {
            isInitialized = false;
            ErrorOccurred = false;
            userAbortForced = false;
            errorMessage = "";

            // Reset messages
            receivedMsgCtr.Reset();

            bool result = true;
            InitializeOriginClient();
            result = InitializeRemoteClients();
            isInitialized = result;
            string nowStr = "*** IPC Started. " + DateTime.Now.ToShortDateString();
            LogWriteline(nowStr);
            return result;
        }

        /// <summary>
        /// The received messages received.
        /// </summary>
        public string[] receivedMsgs = new string[20];

        /// <summary>
        /// The counter for msgs received.
        /// </summary>
        public RangeCounter receivedMsgCtr = new RangeCounter(0, 20);


        /// <summary>
        /// Collects a string with all the newly received and cleared Messages. If there are no Messages then the result is
        /// empty.
        /// </summary>
        public string[] ReceivedMsgsCollectAndReset()
        {
            string[] result = new string[0];
            int msgsCount = receivedMsgCtr.Value;
            if (msgsCount == 0)
            {
                return result;
            }
            result = new string[msgsCount];
            for (int i = 0; i < msgsCount; i++)
            {
                result[i] = receivedMsgs[i];
            }
            ReceivedMsgsReset();
            return result;
        }

        /// <summary>
        /// Clears out Messages reset and count.
        /// </summary>
        public void ReceivedMsgsReset()
        {
            int msgsCount = receivedMsgCtr.Value;
            for (int i = 0; i < msgsCount; i++)
            {
                receivedMsgs[i] = "";
            }
            receivedMsgCtr.Reset();
        }

        /// <summary>
        /// Disable IPC listener thread.
        /// </summary>
        private void ListenerStop()
        {
            isListening = false;
            if (receiveThread != null)
            {
                receiveThread.Abort();
            }
            receiveThread = null;
        }

        /// <summary>
        /// Write a line to the log.
        /// </summary>
        /// <param name="msg"></param>
        private void LogWriteline(string msg)
        {
            String nowStr = DateTime.Now.ToString("HH:mm:ss tt") + " ";
            LogSb.AppendLine(nowStr + msg);
        }

        /// <summary>
        /// Close and disable IPC client.
        /// </summary>
        public void Close()
        {
            userAbortForced = true;
            ListenerStop();
            CloseOriginClient();
            ErrorOccurred = false;
            errorMessage = "";
            isListening = false;
            isInitialized = false;
            IsStarted = false;
            string nowStr = "### IPC Stopped. ";
            LogWriteline(nowStr);
        }

        /// <summary>
        /// Close the origin client.
        /// </summary>
        private void CloseOriginClient()
        {
            if (clientOrigin != null)
            {
                clientOrigin.Close();
                clientOrigin = null;
                ClientOriginInitialized = false;
            }
        }

        /// <summary>
        /// Start listening for received IPC UDP data.
        /// </summary>
        public void ListenerStart()
        {
            // Disable previously running thread.
            if (receiveThread != null)
            {
                ListenerStop();
            }
            receiveThread = new System.Threading.Thread(ListenerThread);
            receiveThread.Start();
        }

        /// <summary>
        /// Listen for UDP data.
        /// </summary>
        private void ListenerThread()
        {
            string dataReceivedStr = "";
            isListening = true;
            // Declare IPEndPoint that is associated with client.
            IPEndPoint clientEp = null;
            try
            {
                do
                {
                    dataReceived = clientOrigin.Receive(ref clientEp);
                    dataReceivedStr = SSUtils.StringUTF8Get(dataReceived);
                    if (useEncryption)
                    {
                        dataReceivedStr = ecdcUtilObj.Dc(dataReceivedStr);
                    }
                    // Once every slot holds an uncollected message, a new one is dropped.
                    if (receivedMsgCtr.Value < receivedMsgs.Length)
                    {
                        receivedMsgs[receivedMsgCtr.Value] = dataReceivedStr;
                        receivedMsgCtr.Bump();
                    }
                    if (receivedDataCallbackHandler != null)
                    {
                        receivedDataCallbackHandler();
                        if (logMessages && clientEp != null)
                        {
                            LogWriteline("Receive: From: " + clientEp.ToString()
                                         + ", " + dataReceivedStr);
                        }
                    }
                } while (isListening);
            }
            catch (Exception ex)
            {
                isListening = false;
                if (!userAbortForced)
                {
                    errorMessage = "Received Error on IPC Origin Listener: " + ex.Message;
                    ErrorOccurred = true;
                    if (logErrors)
                    {
                        SSUtils.WriteMessageToAppLog(ex, errorMessage);
                    }
                }
                LogWriteline(errorMessage);
                userAbortForced = false;
            }
        }

        /// <summary>
        /// Sends data via UDP to the specified remote destination.
        /// </summary>
        /// <param name="sendMsgIn">The data to send.</param>
        /// <param name="iPCRemoteId">The Id of the remote UDP client.</param>
        /// <returns>Returns true if the data was sent successfully.</returns>
        public bool Send(string sendMsgIn, int iPCRemoteId)
        {
            string outMsg = sendMsgIn;

            if (String.IsNullOrEmpty(outMsg))
            {
                return false;
            }
            outMsg = outMsg.Trim();

            // Make sure a valid recipient exists.
            IPEndPoint remoteClientEp = FindRemoteReceiverEpById(iPCRemoteId);
            if (remoteClientEp == null)
            {
                errorMessage = "Error: IPC Send: Remote Client End Point is not initialized. "
                               + "Client Id="
                                    + iPCRemoteId;
                if (logErrors)
                {
                    SSUtils.WriteMessageToAppLog(errorMessage);
                }
                LogWriteline(errorMessage);
                ErrorOccurred = true;
                return false;
            }
            // If command "Ping" add the client origination address to the command.
            if (outMsg.ToUpper() == "PING")
            {
                string originConfig = IPCClientOriginConfig.Configuration;
                outMsg = outMsg + " " + originConfig;
            }
            // Encrypt Msg
            if (useEncryption)
            {
                outMsg = ecdcUtilObj.Ec(outMsg);
            }

            // Send message via UDP.
            dataSent = SSUtils.BytesUTF8Get(outMsg);
            bool result = true;
            try
            {
                clientOrigin.Send(dataSent,
                                  dataSent.Length,
                                  remoteClientEp);
            }
            catch (Exception ex)
            {
                errorMessage = "Error IPC Send: " +
                               ex.Message
                               + " Client: " + IPCClientOriginConfig.Name;
                if (logErrors)
                {
                    SSUtils.WriteMessageToAppLog(ex, errorMessage);
                }
                LogWriteline(errorMessage);
                ErrorOccurred = true;
                result = false;
            }
            if (result & logMessages)
            {
                LogWriteline("Send To: " + remoteClientEp.ToString()
                             + ", " + sendMsgIn);
            }
            return result;
        }

        /// <summary>
        /// Checks to see if IPV6 is supported on the current computer.
        /// </summary>
        /// <returns></returns>
        public static bool IsIPV6SupportedCheck()
        {

            bool result = true;
            Socket testIpv6Socket = null;
            try
            {
                testIpv6Socket = new Socket(AddressFamily.InterNetworkV6, SocketType.Dgram,
                                            ProtocolType.Udp);
            }
            catch (Exception)
            {
                result = false;
            }
            if (result)
            {
                if (testIpv6Socket != null)
                {
                    testIpv6Socket.Close();
                    testIpv6Socket = null;
                }
            }
            isIPV6Supported = result;
            return result;
        }

        /// <summary>
        /// Call the Error callback, if it has been initialized.
        /// </summary>
        public void ErrorOccurredNotify()
        {
            if (errorNotifyCallbackHandler != null)
            {
                if (errorOccurred)
                {
                    errorNotifyCallbackHandler();
                }
            }
        }

        /// <summary>
        /// Determines if the ip address provided can be parsed as a valid ipv4 or ipv6 address.
        /// </summary>
        /// <param name="ipAddress">The ipAddress to validate.</param>
        /// <returns></returns>
        public static bool IsIPAddressValid(string ipAddress)
        {
            bool result = true;
            try
            {
                IPAddress.Parse(ipAddress);
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Finds the IPEndPoint from the RemoteReceiverEps Having Id = aId2.
        /// </summary>
        /// <param name="aId2"></param>
        /// <returns>Returns null if the endpoint is not found, else returns the endpoint.</returns>
        public IPEndPoint FindRemoteReceiverEpById(int aId2)
        {
            IPEndPoint result = null;
            int index = FindIPCRemoteClientConfigIndexById(aId2);
            IPAddress ipAddr;
            if (index != -1 && IPAddress.TryParse(iPCRemoteClientConfigs[index].ClientHostIPAddress, out ipAddr))
            {
                result = RemoteReceiverEps.Find(ep => ep.Address.Equals(ipAddr) && ep.Port == iPCRemoteClientConfigs[index].ClientPort);
            }
            return result;
        }

        /// <summary>
        /// Finds the index of the remote Client configuration with the specified Id.
        /// </summary>
        /// <param name="aId2">The Id of the Configuration being looked for.</param>
        /// <returns>Returns -1 if the index is not found, else returns the index.</returns>
        public int FindIPCRemoteClientConfigIndexById(int aId2)
        {
            int result = -1;
            for (int i = 0; i < iPCRemoteClientConfigs.Count; i++)
            {
                if (iPCRemoteClientConfigs[i].Id2 == aId2)
                {
                    result = i;
                }
            }
            return result;
        }

        /// <summary>
        /// Finds the Id of the remote Client configuration for the specified configuration.
        /// </summary>
        /// <param name="configuration">The configuration (ip address and port number).</param>
        /// <returns>Returns -1 if the configuration is not found, else returns the Id.</returns>
        public int FindIPCRemoteClientId2ByConfig(string configuration)
        {
            int result = -1;
            for (int i = 0; i < iPCRemoteClientConfigs.Count; i++)
            {
                if (iPCRemoteClientConfigs[i].Configuration == configuration)
                {
                    result = iPCRemoteClientConfigs[i].Id2;
                }
            }
            return result;
        }

        /// <summary>
        /// Collects and returns the status report of the IPC state and variable settings.
        /// </summary>
        /// <returns>Returns the status report.</returns>
        public StringBuilder StatusReport()
        {
            StringBuilder rpt = new StringBuilder();
            rpt.AppendLine();
            String sectionStr = SSUtils.SectionHeading("IPC Connection Status");
            rpt.AppendLine(sectionStr);
            String stateStr = (IsStarted) ? "Started" : "Stopped";
            rpt.AppendLine("IPC Status: " + stateStr);

            string errMsg = "";
            if (IsStarted)
            {
                errMsg = "Error! ";
            }
            rpt.AppendLine(SSUtils.horzRule);
            rpt.AppendLine("Client Network connections initialized:");
            if (ClientOriginInitialized)
            {
                rpt.AppendLine("Origin Client: " + IPCClientOriginConfig.Configuration);
            }
            else
            {
                rpt.AppendLine(errMsg + "Origin is NOT Initialized.");
            }
            rpt.AppendLine();
            if (RemoteReceiverEps.Count == 0)
            {
                rpt.AppendLine(SSUtils.horzRule);
                rpt.AppendLine(errMsg + "No IPC Remote Connections are Initialized. IPC will not work without at least one Remote Connection established. ");
            }
            else
            {
                if (RemoteReceiverEps.Count != iPCRemoteClientConfigs.Count)
                {
                    rpt.AppendLine(errMsg + "Number of initialized Remote end points does not match number of IPC Remote Clients. ");
                }
            }

            string endPtStr = "";
            string clientNameStr = "";
            foreach (IPEndPoint remoteIpEndPoint in RemoteReceiverEps)
            {
                clientNameStr = "";
                endPtStr = remoteIpEndPoint.ToString();
                int id2 = FindIPCRemoteClientId2ByConfig(endPtStr);
                if (id2 != -1)
                {
                    int index = FindIPCRemoteClientConfigIndexById(id2);
                    if (index != -1)
                    {
                        clientNameStr = ", " + iPCRemoteClientConfigs[index].Name;
                    }
                }
                rpt.AppendLine("Remote Client: " + endPtStr + clientNameStr);
            }
            rpt.AppendLine();

            // List Origin Client
            sectionStr = SSUtils.SectionHeading("IPC Clients");
            rpt.AppendLine(sectionStr);
            IPCClientPrintStatus(IPCClientOriginConfig, rpt);
            foreach (IPCClient item in iPCRemoteClientConfigs)
            {
                IPCClientPrintStatus(item, rpt);
            }
            rpt.AppendLine();
            sectionStr = SSUtils.SectionHeading("Network Settings");
            rpt.AppendLine(sectionStr);
            // Addressing Mode
            string ipModeStr = "IPV4";
            if (UseIPv6)
            {
                ipModeStr = "IPV6";
            }
            rpt.AppendLine();
            rpt.AppendLine("IP Addresss Mode in Use: " + ipModeStr);
            rpt.AppendLine("Computer supports IPV6: " + IsIPV6Supported.ToString());
            string ipAddress = IPCClient.IPAddressOfComputerGet();
            rpt.AppendLine("This Computer IP Address: " + ipAddress);
            return rpt;
        }

        /// <summary>
        /// Prints the IPC Client Status.
        /// </summary>
        /// <param name="aIPCClient"></param>
        /// <param name="rpt"></param>
        private static void IPCClientPrintStatus(IPCClient aIPCClient, StringBuilder rpt)
        {
            string tempStr = "";
            rpt.AppendLine(SSUtils.horzRule);
            rpt.AppendLine("Client: " + aIPCClient.Name);
            rpt.AppendLine("Configuration: " + aIPCClient.Configuration);
            bool inError = false;
            if (!IsIPAddressValid(aIPCClient.ClientHostIPAddress))
            {
                rpt.AppendLine();
                tempStr = "Error! Client IP Address is not valid. " + aIPCClient.ClientHostIPAddress;
                rpt.AppendLine(tempStr);
                inError = true;
            }
            if (!inError)
            {
                rpt.AppendLine("Client Ok. Passed validation checks.");
            }
        }
    }
}
