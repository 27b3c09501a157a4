/*
 * Describes a cue that points at a target by id and type, optionally overriding which remote
 * client receives it. The static RemoteClients list, shared by all cues, is consulted only while
 * building a description, to turn the client id into a name. A static helper turns a list of cues
 * into display strings.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Sollemex.UtilsBase;

namespace Sollemex.Utils
{
    [Serializable]
    public class IPCCue : ICloneable, IIdentify
    {
        public const int TYPE_ITEM = 0;
        public const int TYPE_SCRIPT = 1;

        private int id2 = 0;
        private int targetId = 0;
        private int targetType = 0;
        private int clientTargetId = 0;

        string name = "";
        string keywords = "";

        public static List<IPCClient> RemoteClients = null;
        public static string[] TypeNames = { "Item", "Script" };

        public int Id2 { get { return id2; } set { id2 = value; } }

        /// <summary>
        /// Text and Name read and write the same backing field.
        /// </summary>
        public string Text { get { return name; } set { name = value; } }
        public string Name { get { return name; } set { name = value; } }

        /// <summary>
        /// A null set is read back as an empty string.
        /// </summary>
        public string Keywords { get { if (keywords == null) { keywords = ""; } return keywords; } set { keywords = value; } }

        public int TargetId { get { return targetId; } set { targetId = value; } }
        public int TargetType { get { return targetType; } set { targetType = value; } }
        public int ClientTargetId { get { return clientTargetId; } set { clientTargetId = value; } }

        public IPCCue()
        {
            // Id2 comes from SSUtils.Id2RandomGet and also forms the default name.
            id2 = SSUtils.Id2RandomGet();
            name = "IPC_Cue" + id2.ToString();
        }

        public object Clone()
        {
            return (IPCCue)this.MemberwiseClone();
        }

        public override string ToString()
        {
            return name;
        }

        public string DescriptionGet()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Cue Name: " + Name);
            sb.AppendLine("Cue Id: " + Id2);

            sb.AppendLine("Target Id: " + TargetId);
            // TargetType indexes TypeNames, so it must be TYPE_ITEM or TYPE_SCRIPT here.
            sb.AppendLine("Target Type: " + TypeNames[TargetType]);

            // A ClientTargetId of zero means no override, and the line is left out.
            if (ClientTargetId != 0)
            {
                // Falls back to the raw id when RemoteClients is null or has no entry with that
                // id.
                string clientStr = "Id: " + ClientTargetId.ToString();

                if (RemoteClients != null)
                {
                    int clientsIndex = Identify.FindInListReturnIndex(ClientTargetId, RemoteClients);
                    if (clientsIndex != -1)
                    {
                        clientStr = RemoteClients[clientsIndex].Name;
                    }
                }
                sb.AppendLine("Remote Client Override: " + clientStr);
            }

            if (!string.IsNullOrEmpty(Keywords))
            {
                sb.AppendLine("Keywords: " + Keywords);
            }

            return sb.ToString();
        }

        public static string[] CueNamesGet(List<IPCCue> ipcCues, bool prefixNumbers)
        {
            // A null list yields an empty array rather than null.
            string[] ipcCuesStrings = new string[0];

            if (ipcCues == null)
            {
                return ipcCuesStrings;
            }
            ipcCuesStrings = new string[ipcCues.Count];

            string hotkeyStr = "";

            for (int i = 0; i < ipcCues.Count; i++)
            {
                hotkeyStr = "";

                if (prefixNumbers)
                {
                    // Numbers are 1-based: a first cue named Intro becomes "1. Intro".
                    hotkeyStr = (i + 1).ToString() + ". ";
                }

                hotkeyStr += ipcCues[i].Name;

                ipcCuesStrings[i] = hotkeyStr;
            }

            return ipcCuesStrings;
        }
    }
}
