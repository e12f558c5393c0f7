using System.Collections;
using System.IO;
using System.Net;
using System.Threading;
using Xunit;

namespace SearchNode.Tests
{
    public class DhtTests
    {
        /// <summary>A node made as the program makes it: transport, node ID as LoadSettings makes it, receiver.</summary>
        private static overlay.dht Node(out int port)
        {
            port = Given.FreePort();
            var form = Given.Form();
            form.transport = new global::A.A();
            form.transport.zy = Given.PortFile(port);
            int node = 0, second = 0, client = 0, fourth = 0, fifth = 0;
            form.transport.abh(ref node, ref second, ref client, ref fourth, ref fifth);
            form.node.bek.nodeID = form.node.C(string.Empty);
            form.node.bek.nodeIDBits = form.node.B(form.node.bek.nodeID);
            form.receiver = new global::A.g();
            return form.node;
        }

        [Fact]
        public void NodesJoinFromTheBootstrapSettingAndALookupFindsTheClosestPeer()
        {
            int firstPort, secondPort, thirdPort;
            overlay.dht first = Node(out firstPort);
            overlay.dht second = Node(out secondPort);
            overlay.dht third = Node(out thirdPort);
            second.transport.aau = IPAddress.Loopback + ":" + firstPort;
            third.transport.aau = IPAddress.Loopback + ":" + firstPort;

            overlay.dht.bfj = 3;
            second.d();
            overlay.dht.bfj = 3;
            third.d();

            Assert.True(second.H());
            Assert.True(first.H());
            Assert.Equal(first.bek.nodeID, second.FindClosest(first.bek.nodeID)[0].nodeID);
            Assert.Equal(third.bek.nodeID, second.FindClosest(third.bek.nodeID)[0].nodeID);

        }

        [Fact]
        public void APeerThatLeavesIsDroppedFromTheTable()
        {
            int firstPort, secondPort;
            overlay.dht first = Node(out firstPort);
            overlay.dht second = Node(out secondPort);
            second.transport.aau = IPAddress.Loopback + ":" + firstPort;
            overlay.dht.bfj = 3;
            second.d();
            Assert.True(first.H());

            second.e();
            for (int i = 0; i < 20 && first.H(); i++)
            {
                Thread.Sleep(100);
            }

            Assert.False(first.H());
            Assert.False(second.H());
        }

        [Fact]
        public void JoinWithoutRoundsLeftOrBootstrapPeersDoesNotJoin()
        {
            int port;
            overlay.dht node = Node(out port);
            node.transport.aau = "not-a-peer";
            overlay.dht.bfj = 1;
            node.d();
            Assert.False(node.H());
            Assert.Equal(0, overlay.dht.bfj);
            node.E();
            Assert.Equal(0, overlay.dht.bfj);
        }

        [Fact]
        public void IdsKeysAndDistancesFollowTheirRules()
        {
            var node = new overlay.dht();
            string id = node.C(string.Empty);
            Assert.Equal(28, id.Length);
            Assert.Equal(id, node.C(id));
            Assert.NotEqual(id, node.C(string.Empty));
            Assert.Equal(28, node.C("not an id").Length);
            Assert.Equal(160, node.B(id).Length);
            Assert.Equal(node.B(node.c("word")), node.d("word"));

            // The first bit counts most: a difference in it outweighs one in every later bit.
            var zero = new BitArray(160);
            var firstBit = new BitArray(160);
            firstBit[7] = true;
            var laterBits = new BitArray(160, true);
            laterBits[7] = false;
            Assert.True(node.a(firstBit, laterBits) > 0);
            Assert.True(node.a(laterBits, firstBit) < 0);
            Assert.Equal(0, node.a(node.A(firstBit, zero), firstBit));
            Assert.True(node.a(node.A(node.B(id), node.B(id)), node.A(node.B(id), node.d("word"))) < 0);
        }
    }
}
