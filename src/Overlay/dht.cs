using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using App.Forms;

namespace overlay
{
    /// <summary>
    /// The DHT node. Its routing table holds the peers it has heard from; it joins from the
    /// bootstrap peers in its transport's settings, and a lookup asks the closest known peers
    /// for peers closer to a key until no closer ones come back. IDs are 160 bits written as 28
    /// characters of Base64; the distance of two IDs is their XOR, first bit most significant.
    /// </summary>
    public class dht
    {
        /// <summary>Code page in which messages are written.</summary>
        public static int codePage = 65001;
        /// <summary>Datagrams received and sent.</summary>
        public static long datagramsReceived, datagramsSent;
        /// <summary>Peers in the routing table, once the node has joined.</summary>
        public static int peerCount;
        public static bool joined;
        /// <summary>Join rounds left; the start button gives three more.</summary>
        public static int joinRoundsLeft = 3;
        /// <summary>Set when the program was started with a command-line argument.</summary>
        public static bool startedWithArgument;

        private const int K = 8, Alpha = 3, TableSize = 64;
        private const byte Find = 3, Found = 4, Leave = 5;

        public DhtNode localNode = new DhtNode();
        internal global::App.Network.Transport transport;
        private readonly List<PeerObject> peers = new List<PeerObject>();
        private readonly List<Candidate> waiting = new List<Candidate>();

        /// <summary>A peer as messages carry it: its ID and the address it is reached at.</summary>
        public class DhtPeer
        {
            public string nodeID = string.Empty;
            public string ip = string.Empty;
            public int port;
        }

        /// <summary>A peer of the routing table, as the peer lists routingTableList and lookupResultList show it.</summary>
        public class PeerObject : DhtPeer
        {
        }

        /// <summary>A node's information.</summary>
        public class DhtNode
        {
            public bool active, full, ip6, isDynamic, isUpnp, nat;
            public string alias = string.Empty, externalIP = string.Empty, internalIP = string.Empty, lastExternalIP = string.Empty;
            public string mode = string.Empty, nodeID = string.Empty, nodeIDSig = string.Empty, programVersion = string.Empty, region = string.Empty, team = string.Empty;
            public int externalPort, internalPort, searchCountDht, tested, vendor, wordCountDht;
            public long docCountCrawler, shutdownCount, startCount;
            public DateTime installDate, startDate = DateTime.UtcNow;
            public TimeSpan uptimeSum;
            public BitArray nodeIDBits = new BitArray(0);
        }

        /// <summary>A message: the sender's ID, the key looked up and the peers found.</summary>
        public class zs
        {
            public string nodeID;
            public string key;
            public List<DhtPeer> peers = new List<DhtPeer>();
        }

        /// <summary>The ID itself when it is one, else a new random ID.</summary>
        public string ValidOrNewId(string id)
        {
            if (id.Length == 28)
            {
                try
                {
                    if (Convert.FromBase64String(id).Length == 20)
                    {
                        return id;
                    }
                }
                catch (FormatException)
                {
                }
            }
            byte[] bytes = new byte[20];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                random.GetBytes(bytes);
            }
            return Convert.ToBase64String(bytes);
        }

        /// <summary>The ID's signature on this machine.</summary>
        public string SignId(string id)
        {
            return KeyOf(Environment.MachineName + id);
        }

        public BitArray IdBits(string id)
        {
            return new BitArray(Convert.FromBase64String(id));
        }

        /// <summary>The key of a text: its SHA-1 as an ID.</summary>
        public string KeyOf(string text)
        {
            using (SHA1 sha = SHA1.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(text)));
            }
        }

        public BitArray KeyBits(string text)
        {
            return IdBits(KeyOf(text));
        }

        public BitArray Distance(BitArray x, BitArray y)
        {
            return new BitArray(x).Xor(y);
        }

        /// <summary>Compares two distances: above 0 when x is the greater.</summary>
        public int CompareDistances(BitArray x, BitArray y)
        {
            for (int i = 0; i < x.Length; i++)
            {
                int bit = i ^ 7;
                if (x[bit] != y[bit])
                {
                    return x[bit] ? 1 : -1;
                }
            }
            return 0;
        }

        /// <summary>The text of an ID in the peer lists.</summary>
        public string ShortId(string id)
        {
            return id.Length > 8 ? id.Substring(0, 8) : id;
        }

        /// <summary>Whether the node has joined: its routing table is not empty.</summary>
        public bool IsJoined()
        {
            lock (peers)
            {
                return peers.Count > 0;
            }
        }

        /// <summary>
        /// One join round, while rounds are left: asks the bootstrap peers for the peers closest
        /// to this node, then looks up its own ID among the peers that answered.
        /// </summary>
        public void Join()
        {
            try
            {
                if (joinRoundsLeft > 0 && transport != null)
                {
                    joinRoundsLeft--;
                    foreach (string entry in (transport.bootstrapPeers + " " + transport.moreBootstrapPeers).Split(new char[] { ' ', ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        int colon = entry.LastIndexOf(':');
                        int port;
                        if (colon > 0 && int.TryParse(entry.Substring(colon + 1), out port))
                        {
                            Send(Find, localNode.nodeID, new List<DhtPeer>(), entry.Substring(0, colon), port);
                        }
                    }
                    for (int i = 0; i < 20 && !IsJoined(); i++)
                    {
                        Thread.Sleep(100);
                    }
                    if (IsJoined())
                    {
                        FindClosest(localNode.nodeID);
                        joinRoundsLeft = 3;
                        return;
                    }
                }
            }
            catch (Exception exc)
            {
                Trace.WriteLine(DateTime.Now.ToString() + " " + exc.Message);
            }
            Thread.Sleep(1000);
        }

        /// <summary>
        /// Looks up the peers closest to the key: asks the closest known peers in turn for closer
        /// ones. Returns the peers that answered, closest first, and lists them in lookupResultList.
        /// </summary>
        public List<DhtNode> FindClosest(string key)
        {
            BitArray target = IdBits(key);
            List<Candidate> candidates = new List<Candidate>();
            lock (peers)
            {
                candidates.AddRange(peers.Select(peer => NewCandidate(target, peer)));
            }
            while (true)
            {
                candidates.Sort();
                List<Candidate> next = candidates.Take(K).Where(candidate => !candidate.Queried).Take(Alpha).ToList();
                if (next.Count == 0)
                {
                    break;
                }
                lock (waiting)
                {
                    waiting.AddRange(next);
                }
                foreach (Candidate candidate in next)
                {
                    candidate.Queried = true;
                    Send(Find, key, new List<DhtPeer>(), candidate.Node.externalIP, candidate.Node.externalPort);
                }
                foreach (Candidate candidate in next)
                {
                    bool answered = candidate.Completed.WaitOne(1000);
                    lock (waiting)
                    {
                        waiting.Remove(candidate);
                    }
                    if (!answered)
                    {
                        candidates.Remove(candidate);
                        continue;
                    }
                    lock (candidate.SyncRoot)
                    {
                        foreach (DhtPeer peer in candidate.Pending)
                        {
                            if (peer.nodeID != localNode.nodeID && !candidates.Any(known => known.Node.nodeID == peer.nodeID))
                            {
                                candidates.Add(NewCandidate(target, peer));
                            }
                        }
                    }
                }
            }
            List<DhtNode> found = candidates.Select(candidate => candidate.Node).ToList();
            Show(MainForm.instance == null ? null : MainForm.instance.lookupResultList, found.Select(node => new PeerObject { nodeID = node.nodeID, ip = node.externalIP, port = node.externalPort }));
            return found;
        }

        private Candidate NewCandidate(BitArray target, DhtPeer peer)
        {
            Candidate candidate = new Candidate();
            BitArray distance = Distance(target, IdBits(peer.nodeID));
            for (int i = 0; i < 63; i++)
            {
                candidate.Distance = (candidate.Distance << 1) | (distance[i ^ 7] ? 1L : 0L);
            }
            candidate.Node = new DhtNode { nodeID = peer.nodeID, externalIP = peer.ip, externalPort = peer.port };
            return candidate;
        }

        /// <summary>
        /// The next work item for the crawler: the first link of the crawl queue, waited for
        /// while the queue is empty.
        /// </summary>
        public object NextCrawlUrl()
        {
            while (true)
            {
                localindex.index.CrawlQueueObject queue = MainForm.instance.crawlQueue;
                if (queue != null)
                {
                    lock (queue)
                    {
                        if (queue.links.Count > 0)
                        {
                            string url = queue.links[0].url;
                            queue.links.RemoveAt(0);
                            return url;
                        }
                    }
                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>Leaves the overlay: tells every peer and empties the routing table.</summary>
        public void LeaveOverlay()
        {
            List<PeerObject> known;
            lock (peers)
            {
                known = new List<PeerObject>(peers);
                peers.Clear();
                peerCount = 0;
            }
            foreach (PeerObject peer in known)
            {
                Send(Leave, null, new List<DhtPeer>(), peer.ip, peer.port);
            }
            Show(MainForm.instance == null ? null : MainForm.instance.routingTableList, new PeerObject[0]);
        }

        /// <summary>Stops the node: no further join rounds until the start button.</summary>
        public void Stop()
        {
            joinRoundsLeft = 0;
        }

        /// <summary>Handles a datagram that reached the node's port.</summary>
        internal void Receive(byte[] datagram, IPEndPoint from)
        {
            Interlocked.Increment(ref datagramsReceived);
            try
            {
                zs message = (zs)new XmlSerializer(typeof(zs)).Deserialize(new MemoryStream(datagram, 1, datagram.Length - 1));
                string ip = from.Address.ToString();
                if (datagram[0] == Leave)
                {
                    Update(peer => peer.nodeID != message.nodeID);
                    return;
                }
                if (datagram[0] == Find && message.key != null)
                {
                    BitArray target = IdBits(message.key);
                    List<DhtPeer> closest;
                    lock (peers)
                    {
                        closest = peers.Where(peer => peer.nodeID != message.nodeID).OrderBy(peer => NewCandidate(target, peer).Distance)
                            .Take(K).Select(peer => new DhtPeer { nodeID = peer.nodeID, ip = peer.ip, port = peer.port }).ToList();
                    }
                    Send(Found, message.key, closest, ip, from.Port);
                }
                if (datagram[0] == Found)
                {
                    lock (waiting)
                    {
                        foreach (Candidate candidate in waiting.Where(candidate => candidate.Node.nodeID == message.nodeID))
                        {
                            lock (candidate.SyncRoot)
                            {
                                candidate.Pending.AddRange(message.peers);
                            }
                            candidate.Completed.Set();
                        }
                    }
                }
                if (message.nodeID != null && message.nodeID.Length == 28 && message.nodeID != localNode.nodeID)
                {
                    Update(peer => peer.nodeID != message.nodeID, new PeerObject { nodeID = message.nodeID, ip = ip, port = from.Port });
                }
            }
            catch (Exception exc)
            {
                // A datagram that is no message, such as the one-byte probe sent at start, or
                // one with a bad key, is dropped.
                Trace.WriteLine(DateTime.Now.ToString() + " " + from + " " + exc.Message);
            }
        }

        /// <summary>Keeps the peers that pass the filter, adds the new one and lists the table in routingTableList.</summary>
        private void Update(Func<PeerObject, bool> keep, PeerObject added = null)
        {
            PeerObject[] table;
            lock (peers)
            {
                peers.RemoveAll(peer => !keep(peer));
                if (added != null)
                {
                    peers.Add(added);
                    joined = true;
                }
                if (peers.Count > TableSize && localNode.nodeID.Length == 28)
                {
                    peers.Remove(peers.OrderBy(peer => NewCandidate(localNode.nodeIDBits, peer).Distance).Last());
                }
                peerCount = peers.Count;
                table = peers.ToArray();
            }
            Show(MainForm.instance == null ? null : MainForm.instance.routingTableList, table);
        }

        private static void Show(ListBox list, IEnumerable<PeerObject> items)
        {
            if (list == null || !list.IsHandleCreated)
            {
                return;
            }
            object[] shown = items.ToArray();
            list.BeginInvoke((MethodInvoker)delegate
            {
                lock (list)
                {
                    list.Items.Clear();
                    list.Items.AddRange(shown);
                }
            });
        }

        private void Send(byte type, string key, List<DhtPeer> found, string host, int port)
        {
            global::App.Network.Transport link = transport;
            if (link == null)
            {
                return;
            }
            try
            {
                zs message = new zs { nodeID = localNode.nodeID, key = key, peers = found };
                link.Send(localindex.index.ToXmlBytes(message, codePage), host, port, type);
                Interlocked.Increment(ref datagramsSent);
            }
            catch (Exception exc)
            {
                Trace.WriteLine(DateTime.Now.ToString() + " " + host + " " + exc.Message);
            }
        }
    }
}
