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
            form.transport = new global::A.A();
            form.transport.zy = Given.PortFile(port);
            int node = 0, second = 0, client = 0, fourth = 0, fifth = 0;
            form.transport.abh(ref node, ref second, ref client, ref fourth, ref fifth);
            form.receiver = new global::A.g();
            long received = overlay.dht.bez;

            // The one-byte probe that InitializeMainWindow sends, here to this node's own port.
            form.transport.abh(new byte[1], IPAddress.Loopback.ToString(), port, (byte)2);
            for (int i = 0; i < 20 && overlay.dht.bez == received; i++)
            {
                Thread.Sleep(100);
            }

            Assert.Equal(port, node);
            Assert.Equal(received + 1, overlay.dht.bez);
            form.transport.abh();
            Assert.Null(form.transport.socket);
            new UdpClient(port).Close();
        }

        [Fact]
        public void AMissingPortFileIsMadeWithTheDefaults()
        {
            var transport = new global::A.A();
            transport.zy = new FileInfo(Path.Combine(Given.DataDirectory(), "made", "ports"));
            int node = 1, second = 1, client = 1, fourth = 1, fifth = 1;
            transport.abh(ref node, ref second, ref client, ref fourth, ref fifth);
            transport.abh();

            Assert.True(File.Exists(transport.zy.FullName));
            Assert.Equal(new[] { 8120, 0, 0, 0, 0 }, new[] { node, second, client, fourth, fifth });
        }

        [Fact]
        public void AQueryReturnsTheReplyOrNullAndIsCountedWhileItRuns()
        {
            int port = Given.FreePort();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://" + IPAddress.Loopback + ":" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                HttpListenerContext context = listener.GetContext();
                byte[] reply = Encoding.UTF8.GetBytes(context.Request.Url.PathAndQuery);
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }).Start();
            var transport = new global::A.A();

            string answer = transport.abh("http://" + IPAddress.Loopback + ":" + port, 15000, "/path", "?q=1", string.Empty, true, false);
            listener.Stop();

            Assert.Equal("/path?q=1", answer);
            Assert.Null(transport.abh("http://" + IPAddress.Loopback + ":" + port, 1000, "/", string.Empty, string.Empty, true, false));
            Assert.Equal(0, global::A.A.abe);
        }

        [Fact]
        public void OnlyAddressesOutsideThePrivateAndLocalRangesArePublic()
        {
            Assert.True(global::A.A.D("203.0.113.5"));
            Assert.True(global::A.A.D("172.32.0.1"));
            foreach (string ip in new[] { "10.1.2.3", "127.0.0.1", "172.16.0.1", "172.31.255.255", "192.168.1.1", "169.254.0.1", "100.64.0.1", "0.0.0.0", "224.0.0.1", "::1", "not an address", "" })
            {
                Assert.False(global::A.A.D(ip), ip);
            }
            Assert.True(global::A.A.c("10.1.2.3"));
            Assert.False(global::A.A.c(string.Empty));
        }
    }
}
