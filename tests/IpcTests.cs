/*
 * Exercises IPCComms over UDP on loopback against a bare UdpClient peer, and checks the config
 * helpers on IPCClient, IPCCue and IPCCueList. Each IPCComms test binds a peer on a random dynamic
 * port and builds an IPCComms whose origin config is set through static properties. It then calls
 * Initialize and ListenerStart, and calls Close in a finally block. Incoming messages are awaited
 * by polling either receivedMsgCtr or a counter raised by the static callback, for at most five
 * seconds. The tests that switch on encryption, set the callback or replace IPCCue.RemoteClients
 * put those static values back afterwards, so later tests start from plain text and an empty
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Sollemex.Utils;
using Xunit;

namespace Sollemex.Tests
{
    /// <summary>
    /// IPCComms against a plain UDP peer on 127.0.0.1 (J13).
    /// </summary>
    public class IpcTests
    {
        /// <summary>
        /// Passphrase given both to IPCComms and to the EcdcUtil instances in the encryption test,
        /// so the test and the code under test use the same value.
        /// </summary>
        const string Seed = "t1-shared-seed";
        /// <summary>
        /// One generator shared by every BindFreePort call, so repeated calls keep drawing from one
        /// sequence instead of reseeding.
        /// </summary>
        static readonly Random portRng = new Random();

        /// <summary>A UDP socket bound to a free port in 49152-65535.</summary>
        static UdpClient BindFreePort(IPAddress addr, out int port)
        {
            // Tries up to 500 random ports. A port already in use makes the UdpClient constructor
            // throw SocketException, which is swallowed so the loop tries the next candidate.
            for (int i = 0; i < 500; i++)
            {
                // The upper bound of Next is exclusive, so 65536 makes 65535 the highest port
                // drawn, which keeps every pick inside 49152-65535.
                port = portRng.Next(49152, 65536);
                try { return new UdpClient(new IPEndPoint(addr, port)); }
                catch (SocketException) { }
            }
            // Reached only when all 500 attempts failed to bind.
            throw new InvalidOperationException("No free UDP port.");
        }

        static UdpClient NewPeer(out int port)
        {
            // Binds on loopback because the remotes made by Remote keep the default host address,
            // which J14 shows is 127.0.0.1.
            UdpClient peer = BindFreePort(IPAddress.Loopback, out port);
            // With a 5000 ms receive timeout, PeerReceive throws instead of blocking the run
            // forever when no datagram arrives.
            peer.Client.ReceiveTimeout = 5000;
            return peer;
        }

        /// <summary>Origin config on a free port, and an IPCComms with the given remote clients.</summary>
        static IPCComms NewComms(out int originPort, params IPCClient[] remotes)
        {
            int port;
            do
            {
                // Binds a free port on all interfaces and releases it at once, so the origin port
                // was free a moment ago and IPCComms can bind it itself.
                using (BindFreePort(IPAddress.Any, out port)) { }
            } while (Array.Exists(remotes, r => r.ClientPort == port));
            originPort = port;
            IPCComms.UseIPv6 = false;
            // The origin config is a static property, so it has to be in place before this
            // instance's Initialize runs.
            IPCComms.IPCClientOriginConfig = new IPCClient { Id2 = IPCClient.IPCORIGIN_ID2, ClientPort = originPort };
            // The remotes are copied into a new list, so the caller's array and the comms object
            // hold separate collections.
            return new IPCComms { iPCRemoteClientConfigs = new List<IPCClient>(remotes) };
        }

        static IPCClient Remote(int id2, int port)
        {
            return new IPCClient { Id2 = id2, ClientPort = port };
        }

        static string PeerReceive(UdpClient peer)
        {
            IPEndPoint from = null;
            // Blocks until a datagram arrives or the 5 s timeout expires, then reads the bytes as
            // UTF-8. The sender's endpoint is not used.
            return Encoding.UTF8.GetString(peer.Receive(ref from));
        }

        static void PeerSend(UdpClient peer, int port, string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            // Always targets loopback, which is where NewComms put the origin listener.
            peer.Send(data, data.Length, new IPEndPoint(IPAddress.Loopback, port));
        }

        static void WaitFor(Func<bool> done)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // Polls every 10 ms until the condition holds or 5 s pass. A timeout returns quietly,
            // so the assertion that follows is what reports the failure.
            while (!done() && sw.ElapsedMilliseconds < 5000)
            {
                Thread.Sleep(10);
            }
        }

        static void WaitForCount(IPCComms comms, int count)
        {
            // Waits until at least count messages have been counted. It does not wait for an exact
            // count.
            WaitFor(() => comms.receivedMsgCtr.Value >= count);
        }

        static void ResetEncryption(bool use, string pw)
        {
            // Clears the private static ecdcUtilObj through reflection before the flag and
            // passphrase are set, so no object left over from an earlier test carries into this
            // one.
            typeof(IPCComms).GetField("ecdcUtilObj", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            IPCComms.UseEncryption = use;
            IPCComms.EcdcPw = pw;
        }

        [Fact]
        public void J13_IPCComms_and_udp_peer_exchange_messages_both_ways()
        {
            int peerPort, originPort;
            using (UdpClient peer = NewPeer(out peerPort))
            {
                int peerId = IPCClient.IPCREMOTE_BASEID2;
                IPCComms comms = NewComms(out originPort, Remote(peerId, peerPort));
                try
                {
                    Assert.True(comms.Initialize());
                    comms.ListenerStart();

                    // The text is trimmed before sending: " Play 5 " reaches the peer as "Play 5".
                    Assert.True(comms.Send(" Play 5 ", peerId));
                    Assert.Equal("Play 5", PeerReceive(peer));

                    // Two datagrams are queued in arrival order. Collecting returns them and
                    // empties the queue, so the second collect gives an empty array.
                    PeerSend(peer, originPort, "Stop 3");
                    PeerSend(peer, originPort, "StopAll");
                    WaitForCount(comms, 2);
                    Assert.Equal(new[] { "Stop 3", "StopAll" }, comms.ReceivedMsgsCollectAndReset());
                    Assert.Empty(comms.ReceivedMsgsCollectAndReset());

                    // Empty text is refused. An id with no configured endpoint, here 999, also
                    // fails and sets ErrorMessage naming that id.
                    Assert.False(comms.Send("", peerId));
                    Assert.False(comms.Send("Play 1", 999));
                    Assert.Equal("Error: IPC Send: Remote Client End Point is not initialized. Client Id=999", comms.ErrorMessage);
                }
                finally
                {
                    // Runs even after a failed assertion, so the origin port is released for later
                    // tests.
                    comms.Close();
                }
            }
        }

        [Fact]
        public void J13_IPCComms_encrypted_same_seed_reads_wrong_seed_does_not()
        {
            int peerPort, originPort;
            using (UdpClient peer = NewPeer(out peerPort))
            {
                int peerId = IPCClient.IPCREMOTE_BASEID2;
                IPCComms comms = NewComms(out originPort, Remote(peerId, peerPort));
                // Turned on before Initialize, so this instance is built with the shared
                // passphrase.
                ResetEncryption(true, Seed);
                try
                {
                    Assert.True(comms.Initialize());
                    comms.ListenerStart();

                    // Ping carries the origin's address.
                    Assert.True(comms.Send("Ping", peerId));
                    // With encryption on, the wire text does not contain the plain command. Dc
                    // with the same seed gives "Ping" plus the origin's loopback address and port,
                    // and Dc with another seed gives an empty string.
                    string wire = PeerReceive(peer);
                    Assert.DoesNotContain("Ping", wire);
                    Assert.Equal("Ping 127.0.0.1:" + originPort, new EcdcUtil(Seed).Dc(wire));
                    Assert.Equal("", new EcdcUtil("other seed").Dc(wire));

                    // A message made with the wrong seed is still counted and queued, but as an
                    // empty string. That is why the expected array is { "", "Play 2" }.
                    PeerSend(peer, originPort, new EcdcUtil("other seed").Ec("Play 1"));
                    PeerSend(peer, originPort, new EcdcUtil(Seed).Ec("Play 2"));
                    WaitForCount(comms, 2);
                    Assert.Equal(new[] { "", "Play 2" }, comms.ReceivedMsgsCollectAndReset());
                }
                finally
                {
                    comms.Close();
                    // Encryption settings are static, so they are switched off and cleared after
                    // Close, leaving later tests on plain text.
                    ResetEncryption(false, "");
                }
            }
        }

        [Fact]
        public void J13_IPCComms_more_than_20_messages_before_collect_keeps_the_first_20()
        {
            int peerPort, originPort, received = 0;
            using (UdpClient peer = NewPeer(out peerPort))
            {
                IPCComms comms = NewComms(out originPort, Remote(IPCClient.IPCREMOTE_BASEID2, peerPort));
                // The callback runs once per datagram handled, so waiting for it to reach 25 shows
                // that all 25 were processed, including the five that were not kept.
                IPCComms.ReceivedDataCallbackHandler = () => Interlocked.Increment(ref received);
                try
                {
                    Assert.True(comms.Initialize());
                    comms.ListenerStart();

                    // 20 slots: once they are full, new messages are dropped and the held ones kept.
                    for (int i = 1; i <= 25; i++)
                    {
                        PeerSend(peer, originPort, "Msg " + i);
                        // Spaces the datagrams out so they are handled in the order sent, which
                        // the held[0] and held[19] checks depend on.
                        Thread.Sleep(2);
                    }
                    WaitFor(() => received == 25);
                    string[] held = comms.ReceivedMsgsCollectAndReset();
                    Assert.Equal(20, held.Length);
                    Assert.Equal("Msg 1", held[0]);
                    Assert.Equal("Msg 20", held[19]);
                    // Overflow does not stop the listener. After the collect, the slots are free
                    // again, so "Msg 26" is kept.
                    Assert.True(comms.IsListening);

                    PeerSend(peer, originPort, "Msg 26");
                    WaitForCount(comms, 1);
                    Assert.Equal(new[] { "Msg 26" }, comms.ReceivedMsgsCollectAndReset());
                }
                finally
                {
                    // The callback is static and is cleared first, so a later test does not keep
                    // incrementing this test's local counter.
                    IPCComms.ReceivedDataCallbackHandler = null;
                    comms.Close();
                }
            }
        }

        [Fact]
        public void J13_IPCComms_peer_with_bad_ip_does_not_shift_other_peers()
        {
            int peerPort, originPort;
            using (UdpClient peer = NewPeer(out peerPort))
            {
                int badId = IPCClient.IPCREMOTE_BASEID2, goodId = IPCClient.IPCREMOTE_BASEID2 + 1;
                IPCClient bad = Remote(badId, peerPort);
                // A host string that is not an IP address stops this remote's endpoint from being
                // built.
                bad.ClientHostIPAddress = "no-such-address";
                IPCComms comms = NewComms(out originPort, bad, Remote(goodId, peerPort));
                try
                {
                    // Initialize reports false for the bad remote but still builds the endpoint of
                    // the good one, which leaves exactly one endpoint.
                    Assert.False(comms.Initialize());
                    Assert.Equal(1, comms.RemoteReceiverEpsCount);

                    Assert.False(comms.Send("Msg to bad", badId));
                    // The error for a remote without an endpoint ends with that remote's id.
                    Assert.EndsWith("Client Id=" + badId, comms.ErrorMessage);

                    // Earlier failures don't make a send that went out report false.
                    Assert.True(comms.Send("Msg to good", goodId));
                    // The good remote comes second in the list, yet it still receives under its
                    // own id even though the remote before it has no endpoint.
                    Assert.Equal("Msg to good", PeerReceive(peer));
                }
                finally
                {
                    comms.Close();
                }
            }
        }

        [Fact]
        public void J14_IPCClient_config_ports_ids_and_names()
        {
            // The static IPv6 flag is shared across tests, so it is set off before the default
            // configuration text is read.
            IPCComms.UseIPv6 = false;
            IPCClient c = new IPCClient();
            Assert.Equal("127.0.0.1:52001", c.Configuration);

            // The valid range is 49152 through 65535, inclusive at both ends, shown by the four
            // boundary values.
            Assert.False(IPCClient.IsPortNumberInValidRange(49151));
            Assert.True(IPCClient.IsPortNumberInValidRange(49152));
            Assert.True(IPCClient.IsPortNumberInValidRange(65535));
            Assert.False(IPCClient.IsPortNumberInValidRange(65536));
            // The origin id counts as an IPC id, while one below the remote base does not.
            Assert.True(IPCClient.Id2IsAnIPCId(IPCClient.IPCORIGIN_ID2));
            Assert.False(IPCClient.Id2IsAnIPCId(IPCClient.IPCREMOTE_BASEID2 - 1));

            c.Id2 = IPCClient.IPCREMOTE_BASEID2 + 1;
            // AutoName picks the "Remote" or "Origin" wording according to whether Id2 is the
            // origin id.
            c.AutoName();
            Assert.Equal("IPC Remote Client 551", c.Name);
            c.Id2 = IPCClient.IPCORIGIN_ID2;
            c.AutoName();
            Assert.Equal("IPC Origin Client 645", c.Name);
        }

        [Fact]
        public void J14_IPCClient_FindFreeId2_skips_used_and_never_gives_origin_id()
        {
            List<IPCClient> clients = new List<IPCClient> { new IPCClient { Id2 = IPCClient.IPCREMOTE_BASEID2 } };
            // With the base id taken, the next id up is returned.
            Assert.Equal(IPCClient.IPCREMOTE_BASEID2 + 1, IPCClient.FindFreeId2(clients));

            // Takes every id from base+1 up to, but not including, the origin id. FindFreeId2 then
            // returns -1, so it does not give out the origin id even though that id is unused.
            for (int id = IPCClient.IPCREMOTE_BASEID2 + 1; id < IPCClient.IPCORIGIN_ID2; id++)
            {
                clients.Add(new IPCClient { Id2 = id });
            }
            Assert.Equal(-1, IPCClient.FindFreeId2(clients));
        }

        [Fact]
        public void J15_IPCCue_description_and_cue_names()
        {
            // RemoteClients is static, so the current list is saved here and restored in the
            // finally block.
            List<IPCClient> oldClients = IPCCue.RemoteClients;
            try
            {
                // DescriptionGet looks up ClientTargetId in this list to print the client's name,
                // "Stage PC".
                IPCCue.RemoteClients = new List<IPCClient> { new IPCClient { Id2 = IPCClient.IPCREMOTE_BASEID2, Name = "Stage PC" } };
                IPCCue cue = new IPCCue { Name = "Intro", TargetId = 42, TargetType = IPCCue.TYPE_SCRIPT, ClientTargetId = IPCClient.IPCREMOTE_BASEID2 };
                string d = cue.DescriptionGet();
                Assert.Contains("Cue Name: Intro", d);
                Assert.Contains("Target Id: 42", d);
                Assert.Contains("Target Type: Script", d);
                Assert.Contains("Remote Client Override: Stage PC", d);
                // The description has no Keywords line when the cue has no keywords.
                Assert.DoesNotContain("Keywords", d);

                List<IPCCue> cues = new List<IPCCue> { cue, new IPCCue { Name = "Outro" } };
                // The true flag adds a 1-based "n. " prefix and false gives bare names. A null
                // list gives an empty array.
                Assert.Equal(new[] { "1. Intro", "2. Outro" }, IPCCue.CueNamesGet(cues, true));
                Assert.Equal(new[] { "Intro", "Outro" }, IPCCue.CueNamesGet(cues, false));
                Assert.Empty(IPCCue.CueNamesGet(null, true));
            }
            finally
            {
                IPCCue.RemoteClients = oldClients;
            }
        }

        [Fact]
        public void J15_IPCCueList_find_by_name_and_clone_has_its_own_cues()
        {
            IPCCueList show = new IPCCueList { Name = "Show A" };
            show.Cues.Add(new IPCCue { Name = "Intro" });
            List<IPCCueList> lists = new List<IPCCueList> { new IPCCueList(), show };
            // Name lookup ignores case and returns the matching list's Id2. No match gives -1.
            Assert.Equal(show.Id2, IPCCueList.FindIdInListByName(lists, "show a"));
            Assert.Equal(-1, IPCCueList.FindIdInListByName(lists, "Show B"));

            // Clone copies the cue list deeply: adding a cue to the copy or renaming one of its
            // cues leaves the original's single cue untouched.
            IPCCueList copy = (IPCCueList)show.Clone();
            copy.Cues.Add(new IPCCue());
            copy.Cues[0].Name = "Changed";
            Assert.Single(show.Cues);
            Assert.Equal("Intro", show.Cues[0].Name);
            Assert.Equal("Changed", copy.Cues[0].Name);
        }
    }
}
