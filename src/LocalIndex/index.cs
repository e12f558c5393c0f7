using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Serialization;
using App.Forms;
using App.Resources;
using App.Scheduling;

namespace localindex
{
    /// <summary>
    /// The local index: objects kept as XML files under the node's data path, and the crawl
    /// worker that indexes one document at a time.
    /// </summary>
    public class index
    {
        /// <summary>Crawl workers running.</summary>
        public static int crawlWorkers;
        private static bool closed;

        /// <summary>Pause of a crawl worker after each document, in milliseconds.</summary>
        public int crawlDelay = 1000;

        /// <summary>The node's counters.</summary>
        public class W
        {
            public int b, B, A, D, E;
            public long ahl, ahm;
        }

        public class WordListObject
        {
            public List<string> wordList = new List<string>();
        }

        public class CrawlQueueObject
        {
            public List<Link> links = new List<Link>();
        }

        public class Link
        {
            public string url;
        }

        public class ProfileObject
        {
        }

        public class DocObject
        {
            public string content = string.Empty;
            public string language = string.Empty;
        }

        /// <summary>An index entry: equal entries have the same term.</summary>
        public class KeywordsetObject
        {
            public string term = string.Empty;
            public string kwic = string.Empty;
            public List<string> keywordList = new List<string>();
            public types typ;
            public int count;
            public byte[] blob;
            public bool rare;

            public override bool Equals(object other)
            {
                return other is KeywordsetObject && ((KeywordsetObject)other).term == term;
            }

            public override int GetHashCode()
            {
                return term.GetHashCode();
            }
        }

        /// <summary>
        /// A word of a document: the word, its position among the words, its offset in the
        /// text and its length there. Tokens are equal and sorted by their word.
        /// </summary>
        public class Token : IComparable
        {
            public string word;
            public int position, offset, length;

            public int CompareTo(object other)
            {
                return string.CompareOrdinal(word, ((Token)other).word);
            }

            public override bool Equals(object other)
            {
                return other is Token && ((Token)other).word == word;
            }

            public override int GetHashCode()
            {
                return word.GetHashCode();
            }
        }

        [Flags]
        public enum types
        {
            typText = 1,
            typTitle = 2
        }

        public class language
        {
            public string id;
            public string name;
        }

        private static string PathOf(string folder, string name, string nodeID)
        {
            char[] invalid = Path.GetInvalidFileNameChars();
            Func<string, string> escape = part => new string(part.Select(c => invalid.Contains(c) ? '_' : c).ToArray());
            return Path.Combine(MainForm.GetNodeDataPath(), escape(folder), escape(nodeID), escape(name) + ".xml");
        }

        /// <summary>Stores the object under the folder, node ID and name; a failure is traced.</summary>
        public static void Save(string folder, string name, object obj, string nodeID, bool compress)
        {
            try
            {
                string path = PathOf(folder, name, nodeID);
                MainForm.EnsureDirectoryExists(path);
                using (Stream file = File.Create(path))
                using (Stream stream = compress ? new GZipStream(file, CompressionMode.Compress) : file)
                {
                    new XmlSerializer(obj.GetType()).Serialize(stream, obj);
                }
            }
            catch (Exception exc)
            {
                Trace.WriteLine(DateTime.Now.ToString() + " " + name + " " + exc.Message);
            }
        }

        /// <summary>Loads an object of obj's type back; null when it is missing or unreadable.</summary>
        public static object Load(string folder, string name, object obj, string nodeID, bool compress)
        {
            try
            {
                using (Stream file = File.OpenRead(PathOf(folder, name, nodeID)))
                using (Stream stream = compress ? new GZipStream(file, CompressionMode.Decompress) : file)
                {
                    return new XmlSerializer(obj.GetType()).Deserialize(stream);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Writes the object to a file as XML in the given namespace.</summary>
        public static void WriteXmlFile(object obj, string file, string ns)
        {
            using (Stream stream = File.Create(file))
            {
                new XmlSerializer(obj.GetType(), ns).Serialize(stream, obj);
            }
        }

        /// <summary>A message as XML in the encoding of the given code page.</summary>
        public static byte[] ToXmlBytes(object message, int codePage)
        {
            MemoryStream stream = new MemoryStream();
            using (StreamWriter writer = new StreamWriter(stream, Encoding.GetEncoding(codePage)))
            {
                new XmlSerializer(message.GetType()).Serialize(writer, message);
            }
            return stream.ToArray();
        }

        /// <summary>Opens the index for crawl workers.</summary>
        public static void Open()
        {
            closed = false;
        }

        /// <summary>Makes the index's folder under the data directory chosen in the settings.</summary>
        public static void CreateDataFolder()
        {
            Directory.CreateDirectory(MainForm.GetNodeDataPath());
        }

        /// <summary>Closes the index: crawl workers start no further document.</summary>
        public static void Close()
        {
            closed = true;
        }

        /// <summary>The size of the index on disk, in bytes.</summary>
        public static long GetSizeOnDisk()
        {
            return new DirectoryInfo(MainForm.GetNodeDataPath()).GetFiles("*", SearchOption.AllDirectories).Sum(file => file.Length);
        }

        /// <summary>
        /// The crawl worker: fetches the document at the address it is given, indexes its words
        /// with KeywordIndexer, adds each entry's count to its term's record and pauses crawlDelay
        /// milliseconds.
        /// </summary>
        public void Crawl(object item)
        {
            Interlocked.Increment(ref crawlWorkers);
            try
            {
                string url = item as string;
                if (url == null || closed)
                {
                    return;
                }
                DocObject doc = new DocObject();
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    doc.content = client.DownloadString(url);
                }
                List<Token> tokens = new List<Token>();
                foreach (Match word in Regex.Matches(doc.content, @"\w+"))
                {
                    bool matched = false;
                    Token token = new Token();
                    token.word = WordNormalizer.Normalize(WordNormalizer.MatchVariant(TextNormalizer.RemoveDiacritics(word.Value.ToLower()), ref matched));
                    token.position = tokens.Count;
                    token.offset = word.Index;
                    token.length = word.Length;
                    tokens.Add(token);
                }
                List<KeywordsetObject> entries = new List<KeywordsetObject>();
                KeywordIndexer.IndexDocument(doc, doc.content, tokens, ref entries, 3, 5, 2, " ", 1d, types.typText, true, false, false);
                foreach (KeywordsetObject entry in entries)
                {
                    KeywordRecord record = (KeywordRecord)Load(StringTable.eJ(), MainForm.instance.node.KeyOf(entry.term), new KeywordRecord(), StringTable.StringEntry6(), true) ?? new KeywordRecord();
                    record.ocl += entry.count;
                    Save(StringTable.eJ(), MainForm.instance.node.KeyOf(entry.term), record, StringTable.StringEntry6(), true);
                }
                MainForm.instance.counters.ahl++;
                MainForm.instance.counters.b += entries.Count;
                Thread.Sleep(crawlDelay);
            }
            catch (Exception exc)
            {
                Trace.WriteLine(DateTime.Now.ToString() + " " + item + " " + exc.Message);
            }
            finally
            {
                Interlocked.Decrement(ref crawlWorkers);
            }
        }
    }
}
