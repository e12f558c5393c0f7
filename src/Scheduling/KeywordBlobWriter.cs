using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace App.Scheduling
{
    /// <summary>
    /// A keyword list as a blob: a Bloom filter of the words, sized for the given false-positive
    /// rate. a() packs its bits with the range coder behind a four-byte bit count.
    /// </summary>
    public class KeywordBlobWriter
    {
        private readonly BitArray bits;
        private readonly int hashes;

        public KeywordBlobWriter(List<string> words, double rate)
        {
            int size = (int)Math.Ceiling(-Math.Max(1, words.Count) * Math.Log(rate) / (Math.Log(2) * Math.Log(2)));
            bits = new BitArray(size);
            hashes = HashCount(rate);
            foreach (string word in words)
            {
                foreach (int position in Positions(word))
                {
                    bits[position] = true;
                }
            }
        }

        /// <summary>Reads a filter back: packed as a() writes it, or else its plain bit bytes.</summary>
        public KeywordBlobWriter(byte[] blob, double rate, bool packed)
        {
            hashes = HashCount(rate);
            if (!packed)
            {
                bits = new BitArray(blob);
                return;
            }
            bits = new BitArray(BitConverter.ToInt32(blob, 0));
            RangeDecoder decoder = new RangeDecoder();
            decoder.Init(new MemoryStream(blob, 4, blob.Length - 4));
            BitDecoder model = new BitDecoder();
            model.Init();
            for (int i = 0; i < bits.Length; i++)
            {
                bits[i] = model.Decode(decoder) == 1u;
            }
        }

        public byte[] ToPackedBytes()
        {
            MemoryStream stream = new MemoryStream();
            stream.Write(BitConverter.GetBytes(bits.Length), 0, 4);
            RangeEncoder encoder = new RangeEncoder();
            encoder.SetStream(stream);
            encoder.Init();
            BitEncoder model = new BitEncoder();
            model.Init();
            for (int i = 0; i < bits.Length; i++)
            {
                model.Encode(encoder, bits[i] ? 1u : 0u);
            }
            encoder.FlushLow();
            encoder.ReleaseStream();
            return stream.ToArray();
        }

        private static int HashCount(double rate)
        {
            return Math.Max(1, (int)Math.Round(-Math.Log(rate, 2)));
        }

        /// <summary>The filter positions of a word, by double hashing of its MD5.</summary>
        private IEnumerable<int> Positions(string word)
        {
            byte[] digest;
            using (MD5 md5 = MD5.Create())
            {
                digest = md5.ComputeHash(Encoding.UTF8.GetBytes(word));
            }
            uint first = BitConverter.ToUInt32(digest, 0);
            uint second = BitConverter.ToUInt32(digest, 4) | 1u;
            for (int i = 0; i < hashes; i++)
            {
                yield return (int)((first + (ulong)i * second) % (ulong)bits.Length);
            }
        }
    }
}
