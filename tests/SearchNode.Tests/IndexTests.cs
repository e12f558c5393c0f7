/*
 * Checks the local index against a fresh data directory. Objects saved with index.Save load back
 * only under the same node key and type, and the storage limit follows the slider's steps.
 * Crawling file URLs feeds KeywordIndexer so that words and word pairs are found, and a packed
 * keyword blob survives a read-and-write round trip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using App.Forms;
using App.Scheduling;
using localindex;
using Xunit;

namespace SearchNode.Tests
{
    public class IndexTests
    {
        [Fact]
        public void AStoredObjectIsLoadedBackAndAMissingOrUnreadableOneIsNull()
        {
            Given.DataDirectory();
            var counters = new index.W { ahl = 7, b = 3 };
            var queue = new index.CrawlQueueObject();
            queue.links.Add(new index.Link { url = "file:///a" });

            // Both objects are saved under one node key; loading with another key, or loading the
            // queue's name as a different type, yields null.
            index.Save("objects", "counters", counters, "node/ID+", true);
            index.Save("objects", "queue", queue, "node/ID+", true);

            var loaded = (index.W)index.Load("objects", "counters", new index.W(), "node/ID+", true);
            Assert.Equal(7, loaded.ahl);
            Assert.Equal(3, loaded.b);
            Assert.Equal("file:///a", ((index.CrawlQueueObject)index.Load("objects", "queue", new index.CrawlQueueObject(), "node/ID+", true)).links[0].url);
            Assert.Null(index.Load("objects", "counters", new index.W(), "other node", true));
            Assert.Null(index.Load("objects", "queue", new index.W(), "node/ID+", true));
            Assert.True(index.GetSizeOnDisk() > 0);
        }

        [Fact]
        public void TheStorageLimitFollowsTheSlider()
        {
            Given.DataDirectory();
            var form = Given.Form();
            // The uninitialized form has no controls, so it gets a slider here. Value 0 maps to
            // 1,000,000,000 and 3 to ten times that; the top step maps to the index size plus the
            // capacity of the data directory's volume.
            form.storageLimitSlider = new TrackBar();
            form.storageLimitSlider.Maximum = 7;

            form.storageLimitSlider.Value = 0;
            Assert.Equal(1000000000, form.GetStorageLimit());
            form.storageLimitSlider.Value = 3;
            Assert.Equal(10000000000, form.GetStorageLimit());
            form.storageLimitSlider.Value = 7;
            Assert.Equal(form.GetIndexSize() + form.GetVolumeCapacity(MainForm.GetDataDirectory()), form.GetStorageLimit());
        }

        [Fact]
        public void TheCrawlerIndexesTwoDocumentsSoThatTheirKeywordsAreFound()
        {
            string folder = Given.DataDirectory();
            var form = Given.Form();
            // Crawling updates the running form's counters, so they must exist before the first
            // crawl.
            form.counters = new index.W();
            WordNormalizer.LoadWordGroups();
            var crawler = new index { crawlDelay = 0 };
            string first = Path.Combine(folder, "first.txt"), second = Path.Combine(folder, "second.txt"), empty = Path.Combine(folder, "empty.txt");
            File.WriteAllText(first, "alpha beta gamma");
            File.WriteAllText(second, "alpha beta delta");
            File.WriteAllText(empty, string.Empty);

            crawler.Crawl(new Uri(first).AbsoluteUri);
            Assert.True(KeywordIndexer.ContainsKeyword("alpha", true));
            // The pair is not found after one document; only once the second file also holds it is
            // 'alpha beta' found, with a count of 1.
            Assert.False(KeywordIndexer.ContainsKeyword("alpha beta", true));

            crawler.Crawl(new Uri(second).AbsoluteUri);
            double count = 0;
            Assert.True(KeywordIndexer.TryFindKeyword("alpha beta", ref count, true));
            Assert.Equal(1d, count);
            Assert.True(KeywordIndexer.ContainsKeyword("delta", true));
            Assert.Equal(2, form.counters.ahl);

            var entries = new List<index.KeywordsetObject>();
            // Empty text with no tokens yields no keyword entries, and crawling an empty file
            // still moves the counters on.
            KeywordIndexer.IndexDocument(new index.DocObject(), string.Empty, new List<index.Token>(), ref entries, 3, 5, 2, " ", 1d, index.types.typText, true, false, false);
            crawler.Crawl(new Uri(empty).AbsoluteUri);
            Assert.Empty(entries);
            Assert.Equal(3, form.counters.ahl);
            Assert.Equal(5, form.counters.b);
        }

        [Fact]
        public void AKeywordBlobReadsBackToTheSameBits()
        {
            // The blob is read back with the same rate and packed flag and then packed again.
            // Equal bytes show that the decoded bits match, since each packing writes the bit
            // count and then codes the bits in order, starting from a fresh coder.
            byte[] blob = new KeywordBlobWriter(new List<string> { "alpha", "beta", "alpha beta" }, KeywordIndexer.Threshold).ToPackedBytes();
            byte[] again = new KeywordBlobWriter(blob, KeywordIndexer.Threshold, true).ToPackedBytes();
            Assert.Equal(blob, again);
        }
    }
}
