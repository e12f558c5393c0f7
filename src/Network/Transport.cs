using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using App.Forms;
using App.Resources;

namespace App.Network
{
    /// <summary>
    /// The node's UDP transport on the node's port, and what this machine's addresses are.
    /// </summary>
    public class Transport
    {
        /// <summary>Set when the shutdown has begun.</summary>
        public static bool shuttingDown;
        /// <summary>Network queries running.</summary>
        public static int queriesRunning;
        /// <summary>The node's information with its totals, handed over by LoadSettings.</summary>
        public static overlay.dht.DhtNode nodeInfo;

        /// <summary>The bootstrap peers, each host:port, in two lists, and the node's language.</summary>
        public string bootstrapPeers = string.Empty, moreBootstrapPeers = string.Empty, language = string.Empty;
        /// <summary>The port file: one port a line.</summary>
        public FileInfo portFile;
        internal UdpClient socket;
        internal DatagramReceiver receiver;

        public static void SetNodeInfo(overlay.dht.DhtNode node)
        {
            nodeInfo = node;
        }

        /// <summary>
        /// Reads the node's five ports from the port file, which is made with the defaults when
        /// missing, and opens the node's socket on the first of them unless it is 0.
        /// </summary>
        public void OpenPorts(ref int node, ref int second, ref int client, ref int fourth, ref int fifth)
        {
            if (!portFile.Exists)
            {
                Directory.CreateDirectory(portFile.DirectoryName);
                File.WriteAllLines(portFile.FullName, new string[] { "8120", "0", "0", "0", "0" });
            }
            int[] ports = File.ReadAllLines(portFile.FullName).Select(int.Parse).ToArray();
            node = ports[0];
            second = ports[1];
            client = ports[2];
            fourth = ports[3];
            fifth = ports[4];
            if (node != 0)
            {
                socket = new UdpClient(node);
            }
        }

        /// <summary>Sends the payload as one datagram, after a byte that gives its type.</summary>
        public void Send(byte[] payload, string host, int port, byte type)
        {
            IPAddress address;
            if (!IPAddress.TryParse(host, out address))
            {
                address = Dns.GetHostAddresses(host).First(a => a.AddressFamily == AddressFamily.InterNetwork);
            }
            byte[] datagram = new byte[payload.Length + 1];
            datagram[0] = type;
            Buffer.BlockCopy(payload, 0, datagram, 1, payload.Length);
            UdpClient sender = socket ?? new UdpClient();
            try
            {
                sender.Send(datagram, datagram.Length, new IPEndPoint(address, port));
            }
            finally
            {
                if (sender != socket)
                {
                    sender.Close();
                }
            }
        }

        /// <summary>
        /// A network query: fetches the address followed by path and query, by GET or else by
        /// POST of the body, directly or through the system's proxy. Null when it fails.
        /// </summary>
        public string Query(string address, int timeout, string path, string query, string body, bool get, bool proxy)
        {
            Interlocked.Increment(ref queriesRunning);
            try
            {
                using (TimedWebClient client = new TimedWebClient(timeout))
                {
                    if (!proxy)
                    {
                        client.Proxy = null;
                    }
                    string url = address + path + query;
                    return get ? client.DownloadString(url) : client.UploadString(url, body);
                }
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                Interlocked.Decrement(ref queriesRunning);
            }
        }

        private class TimedWebClient : WebClient
        {
            private readonly int timeout;

            public TimedWebClient(int timeout)
            {
                this.timeout = timeout;
            }

            protected override WebRequest GetWebRequest(Uri address)
            {
                WebRequest request = base.GetWebRequest(address);
                request.Timeout = timeout;
                return request;
            }
        }

        /// <summary>Closes the node's socket.</summary>
        public void Close()
        {
            UdpClient open = socket;
            socket = null;
            if (open != null)
            {
                open.Close();
            }
        }

        private static UnicastIPAddressInformation[] Addresses()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(i => i.OperationalStatus != OperationalStatus.Down && i.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .SelectMany(i => i.GetIPProperties().UnicastAddresses).ToArray();
        }

        /// <summary>This machine's IPv4 address, or StringEntry6 when it has none.</summary>
        public static string GetLocalIPv4()
        {
            foreach (UnicastIPAddressInformation unicast in Addresses())
            {
                if (unicast.Address.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(unicast.Address))
                {
                    return unicast.Address.ToString();
                }
            }
            return StringTable.StringEntry6();
        }

        /// <summary>Whether the text is a public IPv4 address, outside the private and local ranges.</summary>
        public static bool IsPublicIPv4(string ip)
        {
            IPAddress address;
            if (!IPAddress.TryParse(ip, out address) || address.AddressFamily != AddressFamily.InterNetwork)
            {
                return false;
            }
            byte[] b = address.GetAddressBytes();
            return !(b[0] == 0 || b[0] == 10 || b[0] == 127 || b[0] >= 224
                || (b[0] == 100 && (b[1] & 0xC0) == 64)
                || (b[0] == 169 && b[1] == 254)
                || (b[0] == 172 && (b[1] & 0xF0) == 16)
                || (b[0] == 192 && b[1] == 168));
        }

        /// <summary>This machine's IPv6 address; throws when it has none beyond link-local ones.</summary>
        public static IPAddress GetLocalIPv6()
        {
            return Addresses().Select(u => u.Address).First(a => a.AddressFamily == AddressFamily.InterNetworkV6 && !a.IsIPv6LinkLocal && !IPAddress.IsLoopback(a));
        }

        /// <summary>Whether this machine is on a network.</summary>
        public static bool IsNetworkAvailable()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>Whether the text is an IP address.</summary>
        public static bool IsIPAddress(string ip)
        {
            IPAddress address;
            return IPAddress.TryParse(ip, out address);
        }
    }

    /// <summary>
    /// Receives the datagrams that reach the node's port and hands them to the DHT node. A new
    /// instance takes over from the one before it.
    /// </summary>
    public class DatagramReceiver
    {
        private readonly Transport transport;
        private readonly overlay.dht node;

        public DatagramReceiver()
        {
            transport = MainForm.instance.transport;
            node = MainForm.instance.node;
            node.transport = transport;
            transport.receiver = this;
            Thread thread = new Thread(new ThreadStart(Receive));
            thread.IsBackground = true;
            thread.Start();
        }

        private void Receive()
        {
            while (transport.receiver == this && !Transport.shuttingDown)
            {
                UdpClient socket = transport.socket;
                if (socket == null)
                {
                    return;
                }
                try
                {
                    IPEndPoint from = null;
                    byte[] datagram = socket.Receive(ref from);
                    node.Receive(datagram, from);
                }
                catch (SocketException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            }
        }
    }

    /// <summary>Created by InitializeMainWindow; the program calls none of its members.</summary>
    public class N
    {
    }
}
