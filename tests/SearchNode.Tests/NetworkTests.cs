/*
 * Tests App.Network.Transport on loopback. It covers opening ports from a port file and making
 * that file with defaults when it is missing, taking in a datagram through the DatagramReceiver,
 * and closing the socket. It also covers HTTP queries against a one-shot HttpListener and the
 * checks for public and well-formed addresses.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace SearchNode.Tests
{
    public class NetworkTests
    {
        [Fact]
        public void TheNodeReceivesADatagramOnItsPortAndShutdownClosesTheSocket()
        {
            int port = Given.FreePort();
            var form = Given.Form();
            form.transport = new global::App.Network.Transport();
            form.transport.portFile = Given.PortFile(port);
            // OpenPorts fills the five refs, and the first must come back as the port written to
            // the file.
            int node = 0, second = 0, client = 0, fourth = 0, fifth = 0;
            form.transport.OpenPorts(ref node, ref second, ref client, ref fourth, ref fifth);
            form.receiver = new global::App.Network.DatagramReceiver();
            // datagramsReceived is static and counts across tests, so the test compares it to the
            // value read before sending and polls for up to about two seconds.
            long received = overlay.dht.datagramsReceived;

            // The one-byte probe that InitializeMainWindow sends, here to this node's own port.
            form.transport.Send(new byte[1], IPAddress.Loopback.ToString(), port, (byte)2);
            for (int i = 0; i < 20 && overlay.dht.datagramsReceived == received; i++)
            {
                Thread.Sleep(100);
            }

            Assert.Equal(port, node);
            Assert.Equal(received + 1, overlay.dht.datagramsReceived);
            form.transport.Close();
            Assert.Null(form.transport.socket);
            // Binding a new UdpClient to the port works only if Close released it; otherwise the
            // constructor throws and the test fails.
            new UdpClient(port).Close();
        }

        [Fact]
        public void AMissingPortFileIsMadeWithTheDefaults()
        {
            var transport = new global::App.Network.Transport();
            transport.portFile = new FileInfo(Path.Combine(Given.DataDirectory(), "made", "ports"));
            // The refs start at 1, so the assertion shows OpenPorts set each one to the defaults,
            // 8120 and four zeros, and created the file in a folder that did not exist.
            int node = 1, second = 1, client = 1, fourth = 1, fifth = 1;
            transport.OpenPorts(ref node, ref second, ref client, ref fourth, ref fifth);
            transport.Close();

            Assert.True(File.Exists(transport.portFile.FullName));
            Assert.Equal(new[] { 8120, 0, 0, 0, 0 }, new[] { node, second, client, fourth, fifth });
        }

        [Fact]
        public void AQueryReturnsTheReplyOrNullAndIsCountedWhileItRuns()
        {
            int port = Given.FreePort();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://" + IPAddress.Loopback + ":" + port + "/");
            listener.Start();
            // The thread answers one request by echoing its path and query. Once the listener is
            // stopped, the second query finds no server and must return null within its shorter
            // limit.
            new Thread(() =>
            {
                HttpListenerContext context = listener.GetContext();
                byte[] reply = Encoding.UTF8.GetBytes(context.Request.Url.PathAndQuery);
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }).Start();
            var transport = new global::App.Network.Transport();

            string answer = transport.Query("http://" + IPAddress.Loopback + ":" + port, 15000, "/path", "?q=1", string.Empty, true, false);
            listener.Stop();

            Assert.Equal("/path?q=1", answer);
            Assert.Null(transport.Query("http://" + IPAddress.Loopback + ":" + port, 1000, "/", string.Empty, string.Empty, true, false));
            // The running-query count is back to 0 after both the answered and the failed query.
            Assert.Equal(0, global::App.Network.Transport.queriesRunning);
        }

        [Fact]
        public void OnlyAddressesOutsideThePrivateAndLocalRangesArePublic()
        {
            Assert.True(global::App.Network.Transport.IsPublicIPv4("203.0.113.5"));
            Assert.True(global::App.Network.Transport.IsPublicIPv4("172.32.0.1"));
            // These cover 10/8, loopback, both ends of 172.16 to 172.31, 192.168, link-local,
            // 100.64, the zero address, multicast, IPv6 loopback, text that is no address, and
            // empty input.
            foreach (string ip in new[] { "10.1.2.3", "127.0.0.1", "172.16.0.1", "172.31.255.255", "192.168.1.1", "169.254.0.1", "100.64.0.1", "0.0.0.0", "224.0.0.1", "::1", "not an address", "" })
            {
                Assert.False(global::App.Network.Transport.IsPublicIPv4(ip), ip);
            }
            // IsIPAddress checks only the form, so a private address still passes.
            Assert.True(global::App.Network.Transport.IsIPAddress("10.1.2.3"));
            Assert.False(global::App.Network.Transport.IsIPAddress(string.Empty));
        }
    }
}
