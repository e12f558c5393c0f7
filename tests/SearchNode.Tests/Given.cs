using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using App.Forms;
using Xunit;
using Xunit.Abstractions;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("SearchNode.Tests.StartLast", "SearchNode.Tests")]

namespace SearchNode.Tests
{
    /// <summary>What the tests start from: a form without its window, and fresh folders and ports.</summary>
    static class Given
    {
        /// <summary>A MainForm that is not started, made the running form, with a new DHT node.</summary>
        public static MainForm Form()
        {
            MainForm form = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
            form.node = new overlay.dht();
            MainForm.instance = form;
            return form;
        }

        /// <summary>A new empty folder, made the data directory.</summary>
        public static string DataDirectory()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            MainForm.dataDirectory = folder;
            return folder;
        }

        public static int FreePort()
        {
            using (UdpClient probe = new UdpClient(0))
            {
                return ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            }
        }

        /// <summary>A port file that gives the node this port.</summary>
        public static FileInfo PortFile(int port)
        {
            string file = Path.Combine(DataDirectory(), "ports");
            File.WriteAllLines(file, new string[] { port.ToString(), "0", "0", "0", "0" });
            return new FileInfo(file);
        }
    }

    /// <summary>
    /// Runs the test that starts the real window last: the index loop it starts keeps running
    /// in the test process and would otherwise drive the nodes of the other tests.
    /// </summary>
    public class StartLast : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> collections)
        {
            return collections.OrderBy(collection => collection.DisplayName.Contains(nameof(ProgramTests)));
        }
    }
}
