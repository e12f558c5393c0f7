/*
 * Handles the main form's update checks, data paths and control events. CheckForUpdates requests
 * an XML reply from the update address that updateAddressIndex selects and reads a version, a
 * message and two signatures from it. It then shows a notice, runs a signed installer through
 * DownloadAndApplyUpdate, or reveals updateButton, and afterwards renews the filter file through
 * DownloadUpdateFile, checking each download with VerifyRsaSignature. The path helpers all build
 * on GetDataDirectory, which reads the static dataDirectory, while auv, set by
 * DetectDataDirectory, changes how EnsureDirectoryExists and GetPartitionedPath behave. The
 * remaining handlers pass clicks on to the node, the local index, the scheduler threads and the
 * client launcher.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

using System.Threading;
using System.Web;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Runtime.Remoting.Messaging;
using System.Security.AccessControl;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Security.Policy;
using System.Globalization;
using System.Management;
using localindex;
using App.Resources;
using App.Scheduling;

namespace App.Forms
{
    public partial class MainForm : Form, IMessageFilter
    {
        /// <summary>
        /// Reads the default value of a ClassesRoot subkey, lowercases it and replaces one table
        /// text with another. If the subkey is missing, GetValue is called on null and the
        /// exception reaches the caller, because the finally block only closes the key.
        /// </summary>
        static string GetDefaultBrowserPath()
        {
            string nativePath = string.Empty;
            RegistryKey subKey = null;
            try
            {
                subKey = Registry.ClassesRoot.OpenSubKey(StringTable.ResolveString1096(), false);
                nativePath = subKey.GetValue(null).ToString().ToLower().Replace(StringTable.StringEntry110(), StringTable.StringEntry6());
                // When the text lacks the expected ending, it is cut four characters past the last
                // marker. With the marker at position 20, the first 24 characters remain. With no
                // marker, LastIndexOf gives -1 and three characters remain.
                if (!nativePath.EndsWith(StringTable.ResolveString1097())) nativePath = nativePath.Substring(0, nativePath.LastIndexOf(StringTable.ResolveString1098()) + 4);
            }
            finally { if (subKey != null) subKey.Close(); }
            return nativePath;
        }

        /// <summary>
        /// With a known client port, the command is appended to an address built from clientHost
        /// and clientPort. With no port, the startup executable path is opened instead.
        /// ClientWindow.Open traces any failure rather than throwing it.
        /// </summary>
        public void ForwardCommand(string command)
        {
            if (clientPort != 0) clientWindow.Open(StringTable.StringEntry340() + clientHost + StringTable.StringEntry58() + clientPort.ToString() + StringTable.StringEntry108() + command);
            else clientWindow.Open(GetStartupExecutablePath() + StringTable.ResolveString1099());
        }
        /// <summary>
        /// Static, so it reaches the options through instance, which the MainForm constructor sets.
        /// Unlike ForwardCommand, it starts the process here and does not catch the errors of
        /// Process.Start.
        /// </summary>
        public static void LaunchClient(string command)
        {
            ProcessStartInfo startInfo;
            if (clientPort != 0)
            {
                // Either of two command values is swapped for a third value only while the asz
                // option is checked.
                if (command == StringTable.StringEntry6() || command == StringTable.LookupText991()) if (instance.asz.Checked) command = StringTable.ResolveString1100();
                startInfo = new ProcessStartInfo(StringTable.StringEntry340() + clientHost + StringTable.StringEntry58() + clientPort.ToString() + StringTable.StringEntry108() + command);
            }
            else
            {
                startInfo = new ProcessStartInfo(GetStartupExecutablePath() + StringTable.ResolveString1099());
            }
            // UseShellExecute lets the operating system choose the program for the address or
            // path, so a plain address can be started without naming a browser.
            startInfo.CreateNoWindow = false;
            startInfo.UseShellExecute = true;
            Process.Start(startInfo);
        }

        private void NoOpHandlerNine(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The folder of the running executable. IsFolderWritable tests this folder before an
        /// automatic update.
        /// </summary>
        public static string GetStartupPath()
        {
            return System.Windows.Forms.Application.StartupPath;
        }

        public static string GetProductName()
        {
            return System.Windows.Forms.Application.ProductName;
        }

        /// <summary>
        /// Used both by the client fallback and as the base folder where GetAvailableLanguages
        /// looks for culture folders.
        /// </summary>
        public static string GetStartupExecutablePath()
        {
            return GetStartupPath() + StringTable.ResolveString1101();
        }

        /// <summary>
        /// Creates the parent folder of path, not path itself, and does nothing while auv is set.
        /// Any error, such as a root path whose parent is null, is traced instead of thrown.
        /// </summary>
        public static void EnsureDirectoryExists(string path)
        {
            try
            {
                if (auv == false)
                {
                    string directory = Path.GetDirectoryName(path);
                    if (!Directory.Exists(directory)) Directory.CreateDirectory(directory);
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(System.DateTime.Now.ToString() + StringTable.ResolveString1102() + ex.Message);
            }
        }

        public void DetectDataDirectory()
        {
            // Only ever sets auv to true; nothing in this method clears it again.
            if (Directory.Exists(GetNodeDataPath() + StringTable.ResolveString1103())) auv = true;
        }

        public static string GetUserDataRoot()
        {
            // Built from the local application data folder and the product name, independently of
            // the configured data directory.
            return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + StringTable.StringEntry111() + GetProductName() + StringTable.ResolveString1104();
        }

        public static string GetSettingsPath()
        {
            return GetDataDirectory() + StringTable.ResolveString1105();
        }

        public static string GetAppDataFolder()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + StringTable.StringEntry111() + GetProductName();
        }

        /// <summary>
        /// The root of the settings, node, log, port and filter paths. The filterFile field takes
        /// its value from here when the form is created, so a later change to dataDirectory does
        /// not move filterFile.
        /// </summary>
        public static string GetDataDirectory()
        {
            if (dataDirectory == StringTable.StringEntry6()) return GetAppDataFolder();
            return dataDirectory;
        }
        public static string GetNodeDataPath()
        {
            return GetDataDirectory() + StringTable.ResolveString1106();
        }

        public static string GetLogDirectory()
        {
            return GetDataDirectory() + StringTable.ResolveString1107();
        }

        /// <summary>
        /// Returns basePath unchanged when auv is set or key is null. Otherwise it adds a prefix
        /// and one folder level for each of the first four characters of key. For key "abcdef" and
        /// basePath "idx" this gives the prefix plus idx/a/b/c/d, using the platform separator. A
        /// key shorter than four characters throws ArgumentOutOfRangeException.
        /// </summary>
        public static string GetPartitionedPath(string basePath, string key)
        {
            string path = StringTable.StringEntry6();
            if (auv == true || key == null)
            {
                path = basePath;
            }
            else
            {
                path = key;
                path = StringTable.ResolveString1108() + basePath + System.IO.Path.DirectorySeparatorChar + path.Substring(0, 1) + System.IO.Path.DirectorySeparatorChar + path.Substring(1, 1) + System.IO.Path.DirectorySeparatorChar + path.Substring(2, 1) + System.IO.Path.DirectorySeparatorChar + path.Substring(3, 1);
            }
            return path;
        }

        /// <summary>
        /// Returning false lets every message go on to normal dispatch, so this filter changes
        /// nothing.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            return false;
        }

        /// <summary>
        /// Hashes the whole file with SHA-1 and checks the Base64 signature against a public key
        /// whose modulus and exponent come from the string table. Any failure, such as a missing
        /// file, bad Base64 or a bad key, is swallowed and gives false.
        /// </summary>
        public bool VerifyRsaSignature(string fileName, string signature)
        {
            try
            {
                string mod = StringTable.ResolveString1109();
                string exp = StringTable.ResolveString1110();

                byte[] hash = null;
                SHA1 sha = new SHA1CryptoServiceProvider();
                using (FileStream file = File.OpenRead(fileName)) hash = sha.ComputeHash(file);

                //Verify a signature against "original" data using the public key
                RSAParameters RSAKeyInfo = new RSAParameters();
                RSAKeyInfo.Modulus = Convert.FromBase64String(mod);
                RSAKeyInfo.Exponent = Convert.FromBase64String(exp);
                RSACryptoServiceProvider RSA = new RSACryptoServiceProvider();
                RSA.ImportParameters(RSAKeyInfo);
                byte[] signedData = Convert.FromBase64String(signature);
                // The hash algorithm named here must match the SHA-1 hash computed above, or
                // VerifyHash fails.
                bool result = RSA.VerifyHash(hash, CryptoConfig.MapNameToOID(StringTable.ResolveString1111()), signedData);
                
                return result;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Turns a flag into one of two table texts for the query strings of the update requests.
        /// </summary>
        public string BoolToStatusText(bool value)
        {
            if (value) return StringTable.StringEntry123();
            else return StringTable.CachedString510();
        }
        /// <summary>
        /// The false value comes before the true value. SelectText(joined, X, count) therefore
        /// gives count when joined and X when not.
        /// </summary>
        public string SelectText(bool condition, string whenFalse, string whenTrue)
        {
            if (condition) return whenTrue;
            else return whenFalse;
        }       

        /// <summary>
        /// Builds a request from the download address at updateAddressIndex. It appends the node
        /// ID, the product version, index counters, the storage limit in millions of bytes
        /// (5,000,000,000 becomes 5000), the UTC install date, start and shutdown counts, uptime in
        /// minutes, node flags, ports, OS platform and version, and the peer count once joined. If
        /// node or counters is still null, the NullReferenceException is caught and traced like any
        /// other failure.
        /// </summary>
        public void DownloadAndApplyUpdate(string signature)
        {
            try
            {
                string downloadLink = downloadAddresses[updateAddressIndex] + StringTable.ResolveString1112() + instance.node.localNode.nodeID + StringTable.ResolveString1113()
                    + Application.ProductVersion.ToString() + StringTable.ResolveString1114() + instance.counters.D.ToString() + StringTable.ResolveString1115() + instance.counters.A.ToString() + StringTable.ResolveString1116() + instance.counters.B.ToString()
                    + StringTable.ResolveString1117() + instance.counters.b.ToString() + StringTable.ResolveString1118() + instance.counters.ahl.ToString() + StringTable.ResolveString1119() + ((int)(GetStorageLimit() / 1000000)).ToString()
                    + StringTable.ResolveString1120() + instance.node.localNode.installDate.ToUniversalTime().ToString(StringTable.ResolveString1121()) + StringTable.ResolveString1122() + instance.node.localNode.startCount.ToString() + StringTable.ResolveString1123() + instance.node.localNode.shutdownCount.ToString() + StringTable.ResolveString1124() + ((int)node.localNode.uptimeSum.TotalMinutes).ToString()
                    + StringTable.ResolveString1125() + this.BoolToStatusText(instance.node.localNode.active) + StringTable.ResolveString1126() + BoolToStatusText(instance.node.localNode.isDynamic) + StringTable.ResolveString1127() + BoolToStatusText(instance.node.localNode.full) + StringTable.ResolveString1128() + BoolToStatusText(instance.node.localNode.nat) + StringTable.ResolveString1129() + BoolToStatusText(instance.node.localNode.isUpnp)
                    + StringTable.ResolveString1130() + instance.node.localNode.internalPort.ToString() + StringTable.ResolveString1131() + instance.node.localNode.region + StringTable.ResolveString1132() + instance.node.localNode.vendor.ToString() + StringTable.ResolveString1133() + ((int)Environment.OSVersion.Platform).ToString() + StringTable.StringEntry100() + Environment.OSVersion.Version.Major
                    + StringTable.StringEntry100() + Environment.OSVersion.Version.Minor + StringTable.ResolveString1134() + instance.counters.ahm + StringTable.ResolveString1135() + BoolToStatusText(global::App.Network.Transport.IsIPAddress(instance.node.localNode.externalIP)) + StringTable.ResolveString1136() + atr.ToString() + StringTable.ResolveString1137() + ato.ToString() + StringTable.ResolveString1138() + BoolToStatusText(instance.atx)
                    + StringTable.ResolveString1139() + SelectText(overlay.dht.joined, StringTable.CachedString510(), overlay.dht.peerCount.ToString()) + StringTable.ResolveString1140() + BoolToStatusText(instance.node.localNode.ip6) + StringTable.ResolveString1141() + overlay.dht.datagramsSent + StringTable.ResolveString1142() + overlay.dht.datagramsReceived + StringTable.ResolveString1143() + aul.ToString() + StringTable.ResolveString1144() + nodePort.ToString();

                // A fixed name in the temp folder, so each download overwrites the last one.
                string updatefile = System.IO.Path.GetTempPath() + StringTable.ResolveString1145();

                // The link is decoded after it is assembled, so any percent sequences in the
                // address or the appended values are decoded as well.
                downloadLink = HttpUtility.UrlDecode(downloadLink);

                WebClient www = new WebClient();
                www.DownloadFile(downloadLink, updatefile);

                // The installer runs only if the downloaded file matches the signature taken from
                // the last update reply. Otherwise the user sees a notice for 11000 ms.
                if (VerifyRsaSignature(updatefile, signature) == true)
                {
                    ProcessStartInfo process = new ProcessStartInfo(updatefile, StringTable.ResolveString1146());
                    process.UseShellExecute = true;
                    Process.Start(process);                    

                    // The program shuts itself down right after starting the installer, so the
                    // files in the startup folder can be replaced.
                    instance.ShutdownApplication();
                }
                else
                {
                    TrayNotice dialog = new TrayNotice();
                    dialog.Show(instance.trayIcon, StringTable.ResolveString1147(), StringTable.ResolveString1148(), TrayNotice.NoticeKind.A, 11000);
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(DateTime.Now.ToString() + StringTable.ResolveString1163() + ex.Message);
            }
        }

        /// <summary>
        /// Sends the same query to the filter address at the same index, into a different temp
        /// file.
        /// </summary>
        public void DownloadUpdateFile(string signature)
        {
            try
            {
                string downloadLink = filterAddresses[updateAddressIndex] + StringTable.ResolveString1112() + instance.node.localNode.nodeID + StringTable.ResolveString1113()
                    + Application.ProductVersion.ToString() + StringTable.ResolveString1114() + instance.counters.D.ToString() + StringTable.ResolveString1115() + instance.counters.A.ToString() + StringTable.ResolveString1116() + instance.counters.B.ToString()
                    + StringTable.ResolveString1117() + instance.counters.b.ToString() + StringTable.ResolveString1118() + instance.counters.ahl.ToString() + StringTable.ResolveString1119() + ((int)(GetStorageLimit() / 1000000)).ToString()
                    + StringTable.ResolveString1120() + instance.node.localNode.installDate.ToUniversalTime().ToString(StringTable.ResolveString1121()) + StringTable.ResolveString1122() + instance.node.localNode.startCount.ToString() + StringTable.ResolveString1123() + instance.node.localNode.shutdownCount.ToString() + StringTable.ResolveString1124() + ((int)node.localNode.uptimeSum.TotalMinutes).ToString()
                    + StringTable.ResolveString1125() + this.BoolToStatusText(instance.node.localNode.active) + StringTable.ResolveString1126() + BoolToStatusText(instance.node.localNode.isDynamic) + StringTable.ResolveString1127() + BoolToStatusText(instance.node.localNode.full) + StringTable.ResolveString1128() + BoolToStatusText(instance.node.localNode.nat) + StringTable.ResolveString1129() + BoolToStatusText(instance.node.localNode.isUpnp)
                    + StringTable.ResolveString1130() + instance.node.localNode.internalPort.ToString() + StringTable.ResolveString1131() + instance.node.localNode.region + StringTable.ResolveString1132() + instance.node.localNode.vendor.ToString() + StringTable.ResolveString1133() + ((int)Environment.OSVersion.Platform).ToString() + StringTable.StringEntry100() + Environment.OSVersion.Version.Major
                    + StringTable.StringEntry100() + Environment.OSVersion.Version.Minor + StringTable.ResolveString1134() + instance.counters.ahm + StringTable.ResolveString1135() + BoolToStatusText(global::App.Network.Transport.IsIPAddress(instance.node.localNode.externalIP)) + StringTable.ResolveString1136() + atr.ToString() + StringTable.ResolveString1137() + ato.ToString() + StringTable.ResolveString1138() + BoolToStatusText(instance.atx)
                    + StringTable.ResolveString1139() + SelectText(overlay.dht.joined, StringTable.CachedString510(), overlay.dht.peerCount.ToString()) + StringTable.ResolveString1140() + BoolToStatusText(instance.node.localNode.ip6) + StringTable.ResolveString1141() + overlay.dht.datagramsSent + StringTable.ResolveString1142() + overlay.dht.datagramsReceived + StringTable.ResolveString1143() + aul.ToString() + StringTable.ResolveString1144() + nodePort.ToString();

                string updatefile = System.IO.Path.GetTempPath() + StringTable.CachedString512();

                downloadLink = HttpUtility.UrlDecode(downloadLink);

                WebClient www = new WebClient();
                www.DownloadFile(downloadLink, updatefile);

                if (VerifyRsaSignature(updatefile, signature) == true)
                {
                    // Overwrites filterFile only after the download verifies. A failed check
                    // leaves the previous filter in place.
                    File.Copy(updatefile, filterFile, true);
                }
            } catch (Exception ex) { Trace.WriteLine(DateTime.Now.ToString() + StringTable.ResolveString1163() + ex.Message); }
        }

        public void CheckForUpdates()
        {

            try
            {
                DateTime tempTime = DateTime.Now;
                Trace.WriteLine(tempTime.ToString() + StringTable.ResolveString1149() + updateAddresses[updateAddressIndex]);
                // Records which address this attempt uses, before a failure can move
                // updateAddressIndex on.
                avc = updateAddressIndex;

                string downloadLink = updateAddresses[updateAddressIndex] + StringTable.ResolveString1112() + instance.node.localNode.nodeID + StringTable.ResolveString1113()
                    + Application.ProductVersion.ToString() + StringTable.ResolveString1114() + instance.counters.D.ToString() + StringTable.ResolveString1115() + instance.counters.A.ToString() + StringTable.ResolveString1116() + instance.counters.B.ToString()
                    + StringTable.ResolveString1117() + instance.counters.b.ToString() + StringTable.ResolveString1118() + instance.counters.ahl.ToString() + StringTable.ResolveString1119() + ((int)(GetStorageLimit() / 1000000)).ToString()
                    + StringTable.ResolveString1120() + instance.node.localNode.installDate.ToUniversalTime().ToString(StringTable.ResolveString1121()) + StringTable.ResolveString1122() + instance.node.localNode.startCount.ToString() + StringTable.ResolveString1123() + instance.node.localNode.shutdownCount.ToString() + StringTable.ResolveString1124() + ((int)node.localNode.uptimeSum.TotalMinutes).ToString()
                    + StringTable.ResolveString1125() + this.BoolToStatusText(instance.node.localNode.active) + StringTable.ResolveString1126() + BoolToStatusText(instance.node.localNode.isDynamic) + StringTable.ResolveString1127() + BoolToStatusText(instance.node.localNode.full) + StringTable.ResolveString1128() + BoolToStatusText(instance.node.localNode.nat) + StringTable.ResolveString1129() + BoolToStatusText(instance.node.localNode.isUpnp)
                    + StringTable.ResolveString1130() + instance.node.localNode.internalPort.ToString() + StringTable.ResolveString1131() + instance.node.localNode.region + StringTable.ResolveString1132() + instance.node.localNode.vendor.ToString() + StringTable.ResolveString1133() + ((int)Environment.OSVersion.Platform).ToString() + StringTable.StringEntry100() + Environment.OSVersion.Version.Major
                    + StringTable.StringEntry100() + Environment.OSVersion.Version.Minor + StringTable.ResolveString1134() + instance.counters.ahm + StringTable.ResolveString1135() + BoolToStatusText(global::App.Network.Transport.IsIPAddress(instance.node.localNode.externalIP)) + StringTable.ResolveString1136() + atr.ToString() + StringTable.ResolveString1137() + ato.ToString() + StringTable.ResolveString1138() + BoolToStatusText(instance.atx)
                    + StringTable.ResolveString1139() + SelectText(overlay.dht.joined, StringTable.CachedString510(), overlay.dht.peerCount.ToString()) + StringTable.ResolveString1140() + BoolToStatusText(instance.node.localNode.ip6) + StringTable.ResolveString1141() + overlay.dht.datagramsSent + StringTable.ResolveString1142() + overlay.dht.datagramsReceived + StringTable.ResolveString1143() + aul.ToString() + StringTable.ResolveString1144() + nodePort.ToString();

                downloadLink = HttpUtility.UrlDecode(downloadLink);

                WebClient www = new WebClient();
                // Sends the current user's default credentials with the request.
                www.Credentials = CredentialCache.DefaultCredentials;
                // Decodes the reply with the system's default ANSI code page, not with an encoding
                // taken from the reply.
                string response = Encoding.Default.GetString(www.DownloadData(downloadLink));

                XmlDocument xDoc = new XmlDocument();
                // With no resolver, loading the XML fetches no external DTDs or entities.
                xDoc.XmlResolver = null;
                xDoc.LoadXml(response);
                // A missing node makes SelectSingleNode return null. The resulting exception goes
                // to the catch block, which moves on to the next address.
                string newVersion = xDoc.SelectSingleNode(StringTable.ResolveString1150()).InnerText;
                string versionMessage = xDoc.SelectSingleNode(StringTable.ResolveString1151()).InnerText;

                // Both signatures are kept for later use: the update button and the filter check
                // below use them.
                updateSignature = xDoc.SelectSingleNode(StringTable.ResolveString1152()).InnerText;
                filterSignature = xDoc.SelectSingleNode(StringTable.ResolveString1153()).InnerText;

                Trace.WriteLine(StringTable.ResolveString1154() + Application.ProductVersion + StringTable.ResolveString1155() + newVersion);

                TrayNotice guiNotify = new TrayNotice();

                // A particular first command-line argument shows the version notice once, without
                // comparing versions. The argument is then replaced, so later checks in the same
                // run compare normally.
                if (arguments.Length > 0 && arguments[0].ToString() == StringTable.ResolveString1156())
                {
                    arguments[0] = StringTable.StringEntry6();
                    guiNotify.Show(instance.trayIcon, StringTable.ResolveString1157(), StringTable.ResolveString1158() + newVersion + StringTable.ResolveString1159() + versionMessage, TrayNotice.NoticeKind.a, 11000);
                }
                else if (new Version(System.Windows.Forms.Application.ProductVersion) < new Version(newVersion))
                {
                    Trace.WriteLine(StringTable.ResolveString1160() + Application.ProductVersion + StringTable.ResolveString1155() + newVersion);

                    // Applies the update at once only when automatic updates are on and the
                    // startup folder can be written. Otherwise it shows updateButton so the user
                    // can start the update.
                    if (automaticUpdate == true && IsFolderWritable(GetStartupPath()) == true)
                    {
                        guiNotify.Show(instance.trayIcon, StringTable.ResolveString1157(), StringTable.ResolveString1158() + newVersion + StringTable.ResolveString1161(), TrayNotice.NoticeKind.a, 11000);

                        DownloadAndApplyUpdate(updateSignature);
                    }
                    else
                    {
                        updateButton.Visible = true;
                        guiNotify.Show(instance.trayIcon, StringTable.ResolveString1157(), StringTable.ResolveString1158() + newVersion + StringTable.ResolveString1162(), TrayNotice.NoticeKind.a, 11000);
                    }
                }
                // Verifies against the filterSignature just read from the reply, so a filter
                // signed for an older reply is downloaded again.
                if (!File.Exists(filterFile) || !VerifyRsaSignature(filterFile, filterSignature))
                {
                    DownloadUpdateFile(filterSignature);
                }

                // Checks again after the possible download. ContentFilter.signedFilter is replaced
                // only by a file that verifies, so a failed download keeps the current filter
                // object.
                if (VerifyRsaSignature(filterFile, filterSignature)) ContentFilter.signedFilter = new KeywordBlobWriter(File.ReadAllBytes(filterFile), ContentFilter.falsePositiveRate, false);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(DateTime.Now.ToString() + StringTable.ResolveString1163() + ex.Message);

                // A failed check moves to the next address and stops at the last one. With two
                // addresses, the index goes from 0 to 1 and then stays at 1.
                if (updateAddressIndex < updateAddresses.Length - 1) updateAddressIndex++;
            }
        }

        private void NoOpHandlerTen(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Makes two passes over the neutral cultures and keeps only those that have a folder under
        /// the startup executable path. The first pass checks the folder with the culture name as
        /// given, the second with it lowercased.
        /// </summary>
        public ArrayList GetAvailableLanguages()
        {
            ArrayList index = new ArrayList();

            //normal cultures
            foreach (CultureInfo cultureInfo in CultureInfo.GetCultures(CultureTypes.NeutralCultures))
            {
                if (cultureInfo.Name == StringTable.StringEntry6() || !Directory.Exists(GetStartupExecutablePath() + StringTable.StringEntry111() + cultureInfo.Name)) continue;

                try
                {
                    // The first pass keeps names whose first character is one UTF-8 byte, and adds
                    // them title-cased.
                    int byteCount = Encoding.UTF8.GetByteCount(cultureInfo.NativeName.Substring(0, 1));
                    if (byteCount == 1 && Encoding.UTF8.GetBytes(cultureInfo.NativeName.Substring(0, 1))[0] <= 200)
                    {
                        localindex.index.language entry = new localindex.index.language();
                        entry.id = cultureInfo.Name.ToLower();
                        entry.name = cultureInfo.TextInfo.ToTitleCase(cultureInfo.NativeName);
                        index.Add(entry);
                    }
                }
                catch { }
            }

            //unicode cultures
            int i = -1;
            foreach (CultureInfo cultureInfo in CultureInfo.GetCultures(CultureTypes.NeutralCultures))
            {
                if (cultureInfo.Name == StringTable.StringEntry6() || !Directory.Exists(GetStartupExecutablePath() + StringTable.StringEntry111() + cultureInfo.Name.ToLower())) continue;

                try
                {
                    int byteCount = Encoding.UTF8.GetByteCount(cultureInfo.NativeName.Substring(0, 1));
                    // The second pass keeps names whose first character has a UTF-8 lead byte
                    // above 200. A Cyrillic first letter, for example, starts with byte 208 and
                    // qualifies.
                    if (byteCount > 1 && Encoding.UTF8.GetBytes(cultureInfo.NativeName.Substring(0, 1))[0] > 200)
                    {
                        string nativeName = cultureInfo.NativeName;

                        localindex.index.language item = new localindex.index.language();
                        item.id = cultureInfo.Name.ToLower();
                        item.name = nativeName;

                        // After the marked entry has been added, i is its position plus one, so a
                        // later entry with the matching id is inserted directly after it. If the
                        // matching entry comes first, it is simply appended.
                        if (i != -1 && item.id == StringTable.ResolveString1165()) index.Insert(i, item);
                        else index.Add(item);
                        if (item.id == StringTable.ResolveString1166()) i = index.Count;
                    }
                }
                catch (Exception) { }
            }
            return index;
        }

        /// <summary>
        /// Starts from a distance with all 160 bits set and keeps the peer whenever
        /// CompareDistances ranks the best distance so far above the new one. The code and a
        /// separator are then added to that peer's countryCodes.
        /// </summary>
        private void AppendToClosestPeer(string countryCode)
        {
            PeerEntry closest = new PeerEntry();
            BitArray highdistance = new BitArray(160, true);

            foreach (PeerEntry entry in peers)
            {
                BitArray localdistance = instance.node.Distance(instance.node.KeyBits(countryCode), instance.node.IdBits(entry.nodeID));
                if (instance.node.CompareDistances(highdistance, localdistance) > 0)
                {
                    closest = entry;
                    highdistance = localdistance;
                }
            }
            closest.countryCodes = closest.countryCodes + countryCode + StringTable.StringEntry62();
        }

        private void NoOpHandlerEleven(object sender, EventArgs e)
        {
        }
        private void NoOpHandlerTwelve(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the domain's principal policy so that Thread.CurrentPrincipal is a WindowsPrincipal
        /// for the cast. Members of Administrators or Power Users both count.
        /// </summary>
        static public bool IsRunningAsAdministrator()
        {
            AppDomain.CurrentDomain.SetPrincipalPolicy(PrincipalPolicy.WindowsPrincipal);
            WindowsPrincipal pricipal = (WindowsPrincipal)Thread.CurrentPrincipal;

            return (pricipal.IsInRole(WindowsBuiltInRole.Administrator) || pricipal.IsInRole(WindowsBuiltInRole.PowerUser));
        }

        private void NoOpHandlerThirteen(object sender, EventArgs e)
        {
        }
        private void NoOpHandlerFourteen(object sender, EventArgs e)
        {
        }
        private void OnLeaveClicked(object sender, EventArgs e)
        {
            instance.node.LeaveOverlay();
        }

        private void OnStopClicked(object sender, EventArgs e)
        {
            instance.node.Stop();
        }

        private void OnLaunchClientClicked(object sender, EventArgs e)
        {
            LaunchClient(StringTable.StringEntry6());
        }

        /// <summary>
        /// Shared by the Start button and the tray Start item. It resets joinRoundsLeft to 3 and
        /// avj to 0 before Join runs on a background thread at lowest priority, which keeps the
        /// window responsive.
        /// </summary>
        private void OnStartNodeClicked(object sender, EventArgs e)
        {
            overlay.dht.joinRoundsLeft = 3;
            avj = 0;
            Thread t = new Thread(new ThreadStart(instance.node.Join));
            t.IsBackground = true;
            t.Priority = ThreadPriority.Lowest;
            t.Start();
        }

        private void OnRestoreClicked(object sender, EventArgs e)
        {
            RestoreWindow();
        }
        private void OnExitClicked(object sender, EventArgs e)
        {
            ShutdownApplication();
        }

        /// <summary>
        /// The Start item is enabled only while the node has not joined. Errors while asking are
        /// swallowed so the menu still opens.
        /// </summary>
        private void OnTrayMenuOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (instance != null && instance.node != null) startMenuItem.Enabled = !instance.node.IsJoined();
            }
            catch { }
        }



        private void NoOpHandlerFifteen(object sender, EventArgs e)
        {
        }
        private void NoOpHandlerSixteen(object sender, EventArgs e)
        {

        }
        private void NoOpHandlerSeventeen(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts whatever the clicked link's LinkData holds through the shell. Errors from
        /// Process.Start are not caught here.
        /// </summary>
        private void OnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ProcessStartInfo process = new ProcessStartInfo(e.Link.LinkData.ToString());
            Process.Start(process);
        }

        private void NoOpHandlerEighteen(object sender, EventArgs e)
        {
        }

        private void NoOpHandlerNineteen(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps avk the same as the anq box.
        /// </summary>
        private void OnOptionCheckedChanged(object sender, EventArgs e)
        {
            avk = anq.Checked;
        }

        private void NoOpHandlerTwenty(object sender, EventArgs e)
        {

        }

        private void NoOpHandlerTwentyOne(object sender, EventArgs e)
        {

        }

        private void NoOpHandlerTwentyTwo(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Takes sizes in bytes and sets the maximum before the minimum.
        /// </summary>
        public static void SetWorkingSetLimits(int maxsize, int minsize)
        {
            Process process = Process.GetCurrentProcess();
            process.MaxWorkingSet = (IntPtr)(maxsize);
            process.MinWorkingSet = (IntPtr)(minsize);
        }

        public void RunNetworkQuery()
        {
            // runningQueries counts queries in progress with Interlocked, because many threads run
            // this method at the same time.
            Interlocked.Increment(ref runningQueries);
            instance.transport.Query(StringTable.StringEntry137(), 15000, auc, aud, aue, true, false);
            Interlocked.Decrement(ref runningQueries);
        }


        /// <summary>
        /// Never returns, so it must run on its own thread. It waits in 10 ms steps while
        /// Transport.queriesRunning is above five, then starts one more query thread.
        /// </summary>
        public void StartWorkerThreads()
        {
            while (true)
            {
                while (global::App.Network.Transport.queriesRunning > 5) Thread.Sleep(10);
                Thread t = new Thread(new ThreadStart(RunNetworkQuery));
                t.IsBackground = true;
                t.Priority = ThreadPriority.Lowest;
                t.Start();
            }
        }
        private void NoOpHandlerTwentyThree(object sender, EventArgs e)
        {

        }

        private void DrawRoutingTableItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                // Locks the list so drawing does not overlap other code that locks the same list.
                lock (routingTableList)
                {
                    e.DrawBackground();
                    // The text is the peer's short ID, a separator and the time of drawing, not
                    // the time the peer was seen. A drawing error leaves only the background.
                    if (e.Index < routingTableList.Items.Count)
                        e.Graphics.DrawString(instance.node.ShortId(((overlay.dht.PeerObject)routingTableList.Items[e.Index]).nodeID) + StringTable.ResolveString1167() + System.DateTime.Now.ToLongTimeString(),
                            e.Font, System.Drawing.Brushes.Black, e.Bounds, StringFormat.GenericDefault);
                    e.DrawFocusRectangle();
                }
            }
            catch { }
        }
        /// <summary>
        /// Draws the lookup results the same way as DrawRoutingTableItem, but without taking a
        /// lock.
        /// </summary>
        private void DrawLookupResultItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                {
                    e.DrawBackground();
                    if (e.Index < lookupResultList.Items.Count)
                        e.Graphics.DrawString(instance.node.ShortId(((overlay.dht.PeerObject)lookupResultList.Items[e.Index]).nodeID) + StringTable.ResolveString1167() + System.DateTime.Now.ToLongTimeString(),
                            e.Font, System.Drawing.Brushes.Black, e.Bounds, StringFormat.GenericDefault);
                    e.DrawFocusRectangle();
                }
            }
            catch { }
        }


        private void OnCrawlDelayChanged(object sender, EventArgs e)
        {
            // Slider positions 0 to 3 give 500, 2000, 5000 and 10000. The last position, 4, falls
            // to the default of 1000.
            switch (crawlDelaySlider.Value)
            {
                case 0: instance.localIndex.crawlDelay = 500; break;
                case 1: instance.localIndex.crawlDelay = 2000; break;
                case 2: instance.localIndex.crawlDelay = 5000; break;
                case 3: instance.localIndex.crawlDelay = 10000; break;
                default: instance.localIndex.crawlDelay = 1000; break;
            }
        }

        /// <summary>
        /// Started by StartIndexLoop and runs forever. While the node is not joined, it calls Join
        /// on this thread and blocks. Once joined, it starts a crawl thread for the node's next URL
        /// whenever fewer than 10 crawl workers are running, and otherwise waits 100 ms.
        /// </summary>
        void RunIndexLoop()
        {
            while (true)
            {
                if (node.IsJoined() == false) instance.node.Join();
                else
                {
                    if (index.crawlWorkers >= 10) Thread.Sleep(100);
                    else
                    {
                        Thread thread = new Thread(new ParameterizedThreadStart(instance.localIndex.Crawl));
                        thread.IsBackground = true;
                        thread.Priority = ThreadPriority.Lowest;
                        thread.Start(instance.node.NextCrawlUrl());
                    }
                }
            }
        }
        /// <summary>
        /// Leaves the overlay first, then shows a message box that blocks until dismissed.
        /// </summary>
        private void OnResetClicked(object sender, EventArgs e)
        {
            instance.node.LeaveOverlay();
            MessageBox.Show(StringTable.ResolveString1168());
        }

        private void NoOpHandlerTwentyFour(object sender, EventArgs e)
        {
        }

        private void NoOpHandlerTwentyFive(object sender, EventArgs e)
        {
        }

        private void OnBootstrapClicked(object sender, EventArgs e)
        {
            // Replaces the receiver field with a new instance each time the button is clicked.
            receiver = new global::App.Network.DatagramReceiver();
        }
        private void NoOpHandlerTwentySix(object sender, EventArgs e)
        {
        }

        private void OnLogLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Writes the crawl queue to an XML file under the user data root, then opens that
                // file with a program named by the table. Errors are ignored.
                index.WriteXmlFile(instance.crawlQueue, GetUserDataRoot() + StringTable.ResolveString1169(), StringTable.StringEntry6());
                System.Diagnostics.Process.Start(StringTable.ResolveString1170(), GetUserDataRoot() + StringTable.ResolveString1169());
            }
            catch { }
        }

        private void NoOpHandlerTwentySeven(object sender, EventArgs e)
        {

        }

        private void OnAutomaticUpdateChanged(object sender, EventArgs e)
        {
            // Stores the flag that CheckForUpdates reads. The notice appears only when the option
            // is turned on.
            automaticUpdate = automaticUpdateBox.Checked;
            if (automaticUpdateBox.Checked)
            {
                TrayNotice guiNotify = new TrayNotice();
                guiNotify.Show(instance.trayIcon, StringTable.ResolveString1171(), StringTable.ResolveString1172(), TrayNotice.NoticeKind.a, 11000);
            }
        }

        private void OnPeriodChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected; otherwise 0, 1 or 2 for the three
            // periods in the list.
            updatePeriod = updatePeriodList.SelectedIndex;
        }

        private void OnHotkeyOptionChanged(object sender, EventArgs e)
        {
            // Registers hotkey id 20 (S with modifier b) on this window's handle. Where user32 is
            // unavailable, TryRegisterHotKey returns false.
            if (hotkeyBox.Checked) TryRegisterHotKey(Handle, 20, HotkeyModifiers.b, Keys.S);
        }

        private void OnUpdateNowClicked(object sender, EventArgs e)
        {
            TrayNotice guiNotify = new TrayNotice();
            guiNotify.Show(instance.trayIcon, StringTable.ResolveString1157(), StringTable.ResolveString1173(), TrayNotice.NoticeKind.a, 11000);
            // Uses the signature stored by the most recent successful CheckForUpdates.
            DownloadAndApplyUpdate(updateSignature);
        }

        public long GetVolumeCapacity(string path)
        {
            // Only a path with a volume separator is queried. "D:\data" queries the object for
            // "D:".
            int index = path.IndexOf(Path.VolumeSeparatorChar);
            long capacity;
            if (index != -1)
            {
                try
                {
                    ManagementObject disk = new ManagementObject(StringTable.ResolveString1174() + path.Substring(0, index + 1) + StringTable.StringEntry112());
                    disk.Get();
                    // Stores one disk property in awb, which GetStorageLimit compares right after
                    // this call.
                    awb = disk[StringTable.ResolveString1175()].ToString();
                    capacity = Convert.ToInt64(disk[StringTable.ResolveString1176()]);
                }
                catch { capacity = 30000000000; }
            }
            else return 30000000000;
            return capacity;
        }

        public long GetIndexSize()
        {
            try
            {
                // An error while reading the index size counts as 0.
                return index.GetSizeOnDisk();
            }
            catch
            {
                return 0;
            }
        }

        public long GetStorageLimit()
        {
            // GetVolumeCapacity must run before the awb comparison, because it sets awb.
            long available = GetIndexSize() + GetVolumeCapacity(GetDataDirectory());
            // When awb matches the table value, the available space is capped at 4,000,000,000.
            if (awb == StringTable.CachedString519()) available = Math.Min(available, 4000000000);

            long limit = 0;
            // Slider positions 0 to 6 give 1, 2, 5, 10, 20, 50 and 100 billion bytes; position 7
            // returns all of the available space. For example, at position 3 with an index of 2e9
            // and a capacity of 30e9, available is 32e9 and the limit is 10e9. With the 4e9 cap it
            // would be 4e9.
            if (storageLimitSlider.Value == 0) limit = 1000000000;
            else if (storageLimitSlider.Value == 1) limit = 2000000000;
            else if (storageLimitSlider.Value == 2) limit = 5000000000;
            else if (storageLimitSlider.Value == 3) limit = 10000000000;
            else if (storageLimitSlider.Value == 4) limit = 20000000000;
            else if (storageLimitSlider.Value == 5) limit = 50000000000;
            else if (storageLimitSlider.Value == 6) limit = 100000000000;
            else return available;
            return Math.Min(limit, available);
        }
    }
}
