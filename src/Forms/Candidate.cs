/*
 * Pairs a DhtNode with a long Distance, a Queried flag, an initially unsignaled ManualResetEvent,
 * a lock object and a pending DhtPeer list; ordering, equality and hashing use Distance alone.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using static overlay.dht;

namespace App.Forms
{
    public class Candidate : System.IComparable
    {
        public long Distance;
        public DhtNode Node;
        public bool Queried;
        public ManualResetEvent Completed = new ManualResetEvent(false);
        public object SyncRoot = new object();
        public List<DhtPeer> Pending = new List<DhtPeer>();
        
        int System.IComparable.CompareTo(object other)
        {
            return this.Distance.CompareTo(((Candidate)other).Distance);
        }

        /// <summary>
        /// Two candidates with equal Distance are equal even when their nodes differ; a
        /// non-Candidate argument throws InvalidCastException.
        /// </summary>
        public override bool Equals(object other)
        {
            return this.Distance.Equals(((Candidate)other).Distance);
        }

        public override int GetHashCode()
        {
            return this.Distance.GetHashCode();
        }
    }
}
