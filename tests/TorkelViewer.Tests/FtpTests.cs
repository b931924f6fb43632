/*
 * Tests the FTP download form and the BITE5 import. FTP tests run against a local pyftpdlib server
 * started through python3; the import reads byte files built in the test. Each test instance gets
 * its own temp root, which Dispose removes. StandIn picks a free port, starts the server with the
 * form's user name and the test password, and waits until the port accepts a connection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using FtpTest;
using TorkelViewer.Document;
using TorkelViewer.Localization;
using Xunit;

namespace TorkelViewer.Tests
{
    public class FtpTests : IDisposable
    {
        private const string Password = "12345";
        /// <summary>
        /// xUnit makes a new instance for every test, so each test has its own root and Dispose
        /// deletes only that test's folders.
        /// </summary>
        private readonly string temp = Path.Combine(Path.GetTempPath(), "ftptests-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            Directory.Delete(temp, true);
        }

        [Fact]
        public void ListsTheTestsAndDownloadsFilesAndFoldersAskingBeforeOverwriting()
        {
            string root = NewFolder();
            Directory.CreateDirectory(Path.Combine(root, "B5SET"));
            File.WriteAllBytes(Path.Combine(root, "B5SET", "REF.DAT"), RefDat());
            File.WriteAllBytes(Path.Combine(root, "B5SET", "DVA01.DAT"), DvaDat());
            File.WriteAllText(Path.Combine(root, "T1.txt"), "new");
            string local = NewFolder();
            File.WriteAllText(Path.Combine(local, "T1.txt"), "old");
            var asked = new List<string>();

            using (var server = new StandIn(root))
            {
                // Listing the root returns both the folder and the file name.
                Assert.Equal(new[] { "B5SET", "T1.txt" }, FtpForm.ListEntries(server.Address, Password, "").OrderBy(n => n));

                // The callback is asked before an existing local file is overwritten; answering
                // false keeps "old".
                FtpForm.Download(server.Address, Password, "T1.txt", local, f => { asked.Add(f); return false; });
                Assert.Equal("old", File.ReadAllText(Path.Combine(local, "T1.txt")));
                FtpForm.Download(server.Address, Password, "T1.txt", local, f => true);
                Assert.Equal("new", File.ReadAllText(Path.Combine(local, "T1.txt")));
                // Download returns the local path of what it fetched; the folder goes into a new
                // local folder, so nothing is asked and asked holds only T1.txt.
                string folder = FtpForm.Download(server.Address, Password, "B5SET", local, f => { asked.Add(f); return true; });

                Assert.Equal(Path.Combine(local, "B5SET"), folder);
                Assert.Equal(RefDat(), File.ReadAllBytes(Path.Combine(folder, "REF.DAT")));
                Assert.Equal(DvaDat(), File.ReadAllBytes(Path.Combine(folder, "DVA01.DAT")));
                Assert.Equal(new[] { Path.Combine(local, "T1.txt") }, asked);
            }
        }

        [Fact]
        public void RefusedLoginAsksForThePasswordAndNoAnswerForTheAddress()
        {
            using (var server = new StandIn(NewFolder()))
            {
                var refused = Assert.ThrowsAny<WebException>(() => FtpForm.ListEntries(server.Address, "wrong", ""));
                // A refused login maps to the check-password message, while a port nobody listens
                // on maps to the check-address message.
                Assert.Equal(LanguageId.ftp_msg_check_pwd, FtpForm.ConnectError(refused));
            }
            // FreePort's port was just released, so no server is expected to answer there.
            var unanswered = Assert.ThrowsAny<WebException>(() => FtpForm.ListEntries("127.0.0.1:" + FreePort(), Password, ""));
            Assert.Equal(LanguageId.ftp_msg_check_IP, FtpForm.ConnectError(unanswered));
        }

        [Fact]
        public void Bite5ImportListsTheDataSetByItsRefDatAndAddsTheReadings()
        {
            string dir = NewFolder();
            File.WriteAllBytes(Path.Combine(dir, "REF.DAT"), RefDat());
            File.WriteAllBytes(Path.Combine(dir, "DVA01.DAT"), DvaDat());
            var listDir = new List<string> { dir };
            ITorkelDocument document = new TorkelXMLDocument();
            // The language files are read from the Languages folder next to the viewer's assembly.
            string languages = Path.Combine(Path.GetDirectoryName(typeof(TorkelViewer).Assembly.Location), "Languages");
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;

            using (var form = new Bite5ImportForm(new LanguageManager(languages, NewFolder()), ref listDir, ref document))
            {
                var list = (CheckedListBox)typeof(Bite5ImportForm).GetField("checkedListBox1", flags).GetValue(form);
                // The item is built from REF.DAT's type, name and battModel values joined with " /
                // ".
                Assert.Equal("BITE5 / SN4711 / 12V100", list.Items[0]);
                list.SetItemChecked(0, true);
                // The OK handler is called directly; it writes the checked set's readings into
                // document through the ref parameter.
                typeof(Bite5ImportForm).GetMethod("OKButton_Click", flags).Invoke(form, new object[] { null, EventArgs.Empty });
            }

            // DVA01 is pass 1; the record with cell 0 is skipped but still counted.
            Assert.Equal(new[] { "1 1 0.25", "1 3 0.5" },
                document.Bite5IRVoltages.Select(m => m.Pass + " " + m.Cell + " " + m.Measurement.ToString(System.Globalization.CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// REF.DAT: four leading bytes, the object type 0xE2, then the object: size, count and
        /// entries of key length, key, type 0xA0, string length, string and a zero.
        /// </summary>
        private static byte[] RefDat()
        {
            var entries = new List<byte>();
            foreach (var pair in new[] { new[] { "type", "BITE5" }, new[] { "name", "SN4711" }, new[] { "battModel", "12V100" } })
            {
                entries.Add((byte)pair[0].Length);
                entries.AddRange(Encoding.ASCII.GetBytes(pair[0]));
                entries.Add(0xA0);
                entries.Add((byte)pair[1].Length);
                entries.AddRange(Encoding.ASCII.GetBytes(pair[1]));
                entries.Add(0);
            }
            // For these three pairs the entries take 13 + 14 + 19 = 46 bytes, so the size byte is
            // 48; every length must fit in one byte.
            return new byte[] { 0, 0, 0, 0, 0xE2, (byte)(entries.Count + 2), 3 }.Concat(entries).ToArray();
        }

        /// <summary>
        /// DVA??.DAT: 24-byte records (cell, impedance and voltage as a single and four spare bytes,
        /// seconds since 1970) and four closing bytes; the last record and those make the last 28.
        /// </summary>
        private static byte[] DvaDat()
        {
            using (var stream = new MemoryStream())
            using (var writer = new BinaryWriter(stream))
            {
                // Each pair is the stored cell and the impedance; each record is six 4-byte
                // values, so three records plus four closing bytes make 76 bytes.
                foreach (var record in new[] { new[] { 1f, 0.25f }, new[] { 0f, 9f }, new[] { 7f, 0.5f } })
                {
                    writer.Write((uint)record[0]);
                    writer.Write(record[1]);
                    writer.Write(0u);
                    writer.Write(2.1f);
                    writer.Write(0u);
                    writer.Write(1500000000);
                }
                writer.Write(new byte[4]);
                writer.Flush();
                return stream.ToArray();
            }
        }

        private string NewFolder()
        {
            string path = Path.Combine(temp, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        private static int FreePort()
        {
            // Port 0 lets the system choose a free port; once it is stopped, another process could
            // take the port before it is used.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// The instrument's stand-in: Debian's pyftpdlib serving a folder on 127.0.0.1.
        /// </summary>
        private sealed class StandIn : IDisposable
        {
            private readonly Process process;

            public StandIn(string folder)
            {
                int port = FreePort();
                Address = "127.0.0.1:" + port;
                var info = new ProcessStartInfo("/usr/bin/python3",
                    "-m pyftpdlib -i 127.0.0.1 -p " + port + " -d \"" + folder + "\" -u " + FtpForm.USER_NAME + " -P " + Password)
                { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true };
                process = Process.Start(info);
                process.BeginErrorReadLine();
                process.BeginOutputReadLine();
                // Polls every 100 ms for up to 20 seconds; the filter lets the SocketException
                // escape once time runs out or the server has exited.
                for (var until = DateTime.Now.AddSeconds(20); ; System.Threading.Thread.Sleep(100))
                {
                    try
                    {
                        // The first connection that succeeds returns from the constructor.
                        using (new TcpClient("127.0.0.1", port)) { return; }
                    }
                    catch (SocketException) when (DateTime.Now < until && !process.HasExited) { }
                }
            }

            public string Address { get; private set; }

            public void Dispose()
            {
                // The server is killed and awaited before the test's Dispose deletes the folder it
                // served.
                process.Kill();
                process.WaitForExit();
                process.Dispose();
            }
        }
    }
}
