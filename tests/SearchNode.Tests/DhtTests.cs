/*
 * Tests the overlay.dht node over real UDP sockets on loopback, each node built as the program
 * builds one. Later nodes join through a bootstrapPeers setting that names the first node's port.
 * The tests cover joining, closest-peer lookup, dropping a peer that leaves, a join that runs out
 * of rounds, and the rules for IDs, keys and distances.
 */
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
            // Each call makes a new form that also becomes MainForm.instance, so after several
            // calls the instance is the last node's form; the node returned is the one that form
            // was given.
            var form = Given.Form();
            form.transport = new global::App.Network.Transport();
            form.transport.portFile = Given.PortFile(port);
            int node = 0, second = 0, client = 0, fourth = 0, fifth = 0;
            form.transport.OpenPorts(ref node, ref second, ref client, ref fourth, ref fifth);
            // An empty string is no valid ID, so ValidOrNewId makes a fresh 28-character one, and
            // IdBits gives the 160-bit form that lookups compare.
            form.node.localNode.nodeID = form.node.ValidOrNewId(string.Empty);
            form.node.localNode.nodeIDBits = form.node.IdBits(form.node.localNode.nodeID);
            form.receiver = new global::App.Network.DatagramReceiver();
            return form.node;
        }

        [Fact]
        public void NodesJoinFromTheBootstrapSettingAndALookupFindsTheClosestPeer()
        {
            int firstPort, secondPort, thirdPort;
            overlay.dht first = Node(out firstPort);
            overlay.dht second = Node(out secondPort);
            overlay.dht third = Node(out thirdPort);
            // Neither later node is given the other's address, so the last assertion needs the
            // second node to have learned of the third through the first.
            second.transport.bootstrapPeers = IPAddress.Loopback + ":" + firstPort;
            third.transport.bootstrapPeers = IPAddress.Loopback + ":" + firstPort;

            // Join uses up this shared static counter (the no-bootstrap test finds it at 0
            // afterwards), so it is set to three rounds again before each call.
            overlay.dht.joinRoundsLeft = 3;
            second.Join();
            overlay.dht.joinRoundsLeft = 3;
            third.Join();

            Assert.True(second.IsJoined());
            // The first node never calls Join; it counts as joined once a peer has reached it.
            Assert.True(first.IsJoined());
            // A peer's distance to its own ID is the smallest, so that peer is expected at index 0
            // of the result.
            Assert.Equal(first.localNode.nodeID, second.FindClosest(first.localNode.nodeID)[0].nodeID);
            Assert.Equal(third.localNode.nodeID, second.FindClosest(third.localNode.nodeID)[0].nodeID);

        }

        [Fact]
        public void APeerThatLeavesIsDroppedFromTheTable()
        {
            int firstPort, secondPort;
            overlay.dht first = Node(out firstPort);
            overlay.dht second = Node(out secondPort);
            second.transport.bootstrapPeers = IPAddress.Loopback + ":" + firstPort;
            overlay.dht.joinRoundsLeft = 3;
            second.Join();
            Assert.True(first.IsJoined());

            second.LeaveOverlay();
            // Leaving is not waited on, so the loop polls up to 20 times, 100 ms apart, until the
            // first node stops counting as joined.
            for (int i = 0; i < 20 && first.IsJoined(); i++)
            {
                Thread.Sleep(100);
            }

            Assert.False(first.IsJoined());
            Assert.False(second.IsJoined());
        }

        [Fact]
        public void JoinWithoutRoundsLeftOrBootstrapPeersDoesNotJoin()
        {
            int port;
            overlay.dht node = Node(out port);
            // A value with no port names no usable peer, so with one round left the join fails and
            // the counter ends at 0; Stop keeps it there.
            node.transport.bootstrapPeers = "not-a-peer";
            overlay.dht.joinRoundsLeft = 1;
            node.Join();
            Assert.False(node.IsJoined());
            Assert.Equal(0, overlay.dht.joinRoundsLeft);
            node.Stop();
            Assert.Equal(0, overlay.dht.joinRoundsLeft);
        }

        [Fact]
        public void IdsKeysAndDistancesFollowTheirRules()
        {
            var node = new overlay.dht();
            string id = node.ValidOrNewId(string.Empty);
            Assert.Equal(28, id.Length);
            Assert.Equal(id, node.ValidOrNewId(id));
            Assert.NotEqual(id, node.ValidOrNewId(string.Empty));
            Assert.Equal(28, node.ValidOrNewId("not an id").Length);
            Assert.Equal(160, node.IdBits(id).Length);
            Assert.Equal(node.IdBits(node.KeyOf("word")), node.KeyBits("word"));

            // The first bit counts most: a difference in it outweighs one in every later bit.
            var zero = new BitArray(160);
            // Index 7 is taken as the most significant position: firstBit differs from zero there
            // alone and laterBits in all 159 other positions, yet firstBit must compare as the
            // larger distance.
            var firstBit = new BitArray(160);
            firstBit[7] = true;
            var laterBits = new BitArray(160, true);
            laterBits[7] = false;
            Assert.True(node.CompareDistances(firstBit, laterBits) > 0);
            Assert.True(node.CompareDistances(laterBits, firstBit) < 0);
            Assert.Equal(0, node.CompareDistances(node.Distance(firstBit, zero), firstBit));
            Assert.True(node.CompareDistances(node.Distance(node.IdBits(id), node.IdBits(id)), node.Distance(node.IdBits(id), node.KeyBits("word"))) < 0);
        }
    }
}
