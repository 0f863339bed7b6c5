/*
 * Tests for the Alternate Data Streams tab. Each test gets a fresh temporary folder from the
 * constructor, holding files whose streams are written through libc setxattr as "user.<name>"
 * attributes, and Dispose deletes the folder. A test opens the main window and calls its search
 * and its view, copy, delete, print, save and select-all members by name. It then checks the
 * listed rows, the files and attributes left on disk, and the message texts recorded by
 * ModalDriver. Dialogs that open during a call are answered by handlers set up before the call:
 * OnForm, a timer, or the driver's Answer and FileFor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using LanviTra;
using Xunit;
using static EvleTor.Tests.Forms;

namespace EvleTor.Tests
{
    /// <summary>
    /// The Alternate Data Streams tab. Streams are made as the files' "user." extended attributes,
    /// which is where the stream stand-in keeps them.
    /// </summary>
    public class AlternateDataStreamsTests : IDisposable
    {
        /// <summary>
        /// Includes Static because fUserAbort is reset through SetValue with a null target, which
        /// works only for a static field.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// The zone text for ZoneId=3, which the list shows as "Internet". Its ASCII length is 14 +
        /// 2 + 8 + 2 = 26 bytes, the size the search test expects in column 5.
        /// </summary>
        const string Internet = "[ZoneTransfer]\r\nZoneId=3\r\n";
        /// <summary>
        /// Padded with NULs to 128 bytes. Viewed and copied streams are compared against these
        /// bytes, and a copy limited to 2 bytes keeps only the leading "MZ".
        /// </summary>
        static readonly byte[] Mz = Encoding.ASCII.GetBytes("MZ\x90\0\x03\0\0\0\x04\0\0\0This program cannot be run in DOS mode.".PadRight(128, '\0'));

        /// <summary>
        /// Returns 0 on success and -1 on failure. Flags 0 creates the attribute or replaces an
        /// existing value, so a test can rewrite a stream in place.
        /// </summary>
        [DllImport("libc", SetLastError = true)]
        static extern int setxattr(string path, string name, byte[] value, UIntPtr size, int flags);
        /// <summary>
        /// With a null buffer and size 0, getxattr only reports the value's size, or -1 when the
        /// attribute is missing.
        /// </summary>
        [DllImport("libc", SetLastError = true)]
        static extern IntPtr getxattr(string path, string name, byte[] value, UIntPtr size);

        /// <summary>
        /// A new GUID for each test instance, so tests never share or inherit each other's files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "EvleTor-ads-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// a.txt: valid zone; b.txt: invalid zone; c.txt: an executable stream; d.txt: a zone and a
        /// note; plain.txt: none; sub/e.txt: a stream in a subfolder; sub: a stream of its own.
        /// </summary>
        public AlternateDataStreamsTests()
        {
            // Creates dir and its subfolder in one call; "sub" must exist before sub/e.txt is
            // written.
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            foreach (string f in new[] { "a.txt", "b.txt", "c.txt", "d.txt", "plain.txt", "sub/e.txt" })
            {
                File.WriteAllText(Path.Combine(dir, f), "base file");
            }
            // Seven streams in all (a, b, c, two on d, e and the folder). That is the row count
            // expected when subfolders, folder streams and Zone.Identifier files are all included.
            Stream("a.txt", "Zone.Identifier", Encoding.ASCII.GetBytes(Internet));
            Stream("b.txt", "Zone.Identifier", Encoding.ASCII.GetBytes("[ZoneTransfer]\r\nZoneId=9\r\n"));
            Stream("c.txt", "payload.exe", Mz);
            Stream("d.txt", "Zone.Identifier", Encoding.ASCII.GetBytes(Internet));
            // 1500 bytes, which the list shows formatted with N0 in the current culture (for
            // example "1,500").
            Stream("d.txt", "notes", Encoding.ASCII.GetBytes(new string('n', 1500)));
            Stream("sub/e.txt", "hidden", Encoding.ASCII.GetBytes("hidden text"));
            // An attribute on the folder itself; it is listed only when folder streams are
            // included.
            Stream("sub", "dirstream", Encoding.ASCII.GetBytes("folder stream"));
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        void Stream(string file, string name, byte[] data)
        {
            // Any nonzero result fails the test during setup. A temp folder on a file system
            // without user attributes therefore fails here, not later as missing rows.
            Assert.Equal(0, setxattr(Path.Combine(dir, file), "user." + name, data, (UIntPtr)data.Length, 0));
        }

        bool HasStream(string file, string name)
        {
            // Only the sign matters: a negative size means the stream is absent.
            return (long)getxattr(Path.Combine(dir, file), "user." + name, null, UIntPtr.Zero) >= 0;
        }

        static void Set(fmSelectFiles dialog, string name, object value)
        {
            Control c = Field<Control>(dialog, name);
            // Check boxes take a bool and every other control takes text. A value of the wrong
            // type throws InvalidCastException.
            if (c is CheckBox) ((CheckBox)c).Checked = (bool)value; else c.Text = (string)value;
        }

        static void Click(fmSelectFiles dialog, string button)
        {
            Field<Button>(dialog, button).PerformClick();
        }

        /// <summary>The main window on the ADS tab, with the rows a search of the folder lists</summary>
        fmMain Listed(bool subDirs = true, bool dirADS = true, bool ZI = true)
        {
            fmMain main = ShowMain();
            // The list keeps a selection once it has a window, as it has on its shown tab.
            Rows(main).Handle.ToString();
            // Runs the search directly on the test folder with the pattern "*.*", so the folder
            // dialog never shows.
            Call(main, "ProcessDirectory", dir, "*.*", subDirs, dirADS, ZI, true);
            return main;
        }

        static ListView Rows(fmMain main)
        {
            return Field<ListView>(main, "lvADS");
        }

        static ListViewItem Row(fmMain main, string file, string stream)
        {
            // Matches on the path's ending in column 0 and the stream name in column 3. Single
            // throws unless exactly one row matches; "sub" and "e.txt" each end only one listed
            // path.
            return Rows(main).Items.Cast<ListViewItem>().Single(i => i.SubItems[0].Text.EndsWith(file) && i.SubItems[3].Text == stream);
        }

        static void Select(params ListViewItem[] items)
        {
            foreach (ListViewItem item in items)
            {
                item.Selected = true;
            }
        }

        [Fact]
        public void SearchListsEachStreamWithItsSizeAndZone()
        {
            var s = EvleTor.Properties.Settings.Default;
            // The dialog writes these settings and Save persists them, so the finally block
            // restores the saved values.
            object[] saved = { s.ADSFileDir, s.ADSFiles, s.ADSSubDir, s.IncludeDirADS, s.IncludeZI };
            try
            {
                using (fmMain main = ShowMain())
                using (ModalDriver driver = new ModalDriver())
                {
                    // A marker value, so the assertion after the cancelled dialog can show that
                    // cancelling wrote no folder.
                    s.ADSFileDir = "unchanged";
                    using (OnForm<fmSelectFiles>(d => { Set(d, "tbADSFolder", dir); Click(d, "btnCancelADS"); }))
                    {
                        Call(main, "callADS");
                    }
                    Assert.Equal("unchanged", s.ADSFileDir);
                    Assert.Empty(Rows(main).Items);

                    using (OnForm<fmSelectFiles>(d =>
                    {
                        Set(d, "tbADSFolder", dir); Set(d, "tbADSFiles", "*.*");
                        Set(d, "cbADSSubDirs", true); Set(d, "cbIncludeDirADS", true); Set(d, "cbIncludeZI", true);
                        Click(d, "btnSearchADS");
                    }))
                    {
                        Call(main, "callADS");
                    }
                    Assert.Equal(dir, s.ADSFileDir);

                    // One row per stream, all seven.
                    Assert.Equal(7, Rows(main).Items.Count);
                    Assert.Equal("Internet", Row(main, "a.txt", "Zone.Identifier").SubItems[9].Text);
                    Assert.Equal("26", Row(main, "a.txt", "Zone.Identifier").SubItems[5].Text);
                    // ZoneId=9 is not a known zone, so the row is marked red and labelled as
                    // invalid.
                    Assert.Equal(Color.Red, Row(main, "b.txt", "Zone.Identifier").BackColor);
                    Assert.Equal("THIS IS NOT A VALID ZONE IDENTIFIER!", Row(main, "b.txt", "Zone.Identifier").SubItems[9].Text);
                    Assert.Equal(Color.Red, Row(main, "c.txt", "payload.exe").BackColor);
                    Assert.Equal("exe", Row(main, "c.txt", "payload.exe").SubItems[4].Text);
                    Assert.Equal(1500.ToString("N0"), Row(main, "d.txt", "notes").SubItems[5].Text);
                    Assert.Equal("Directory", Row(main, "sub", "dirstream").SubItems[2].Text);
                    Assert.Equal("hidden", Row(main, "e.txt", "hidden").SubItems[3].Text);
                    Assert.Contains("Stream (ADS) Count: 7", Field<ToolStripStatusLabel>(main, "sslabelStatus").Text);
                    // Single also proves this executable warning is the only message of the
                    // search.
                    Assert.StartsWith("Files suspected of being executable", driver.Messages.Single());

                    // A folder off NTFS (drive Q is none) is chosen again and not searched. Each
                    // showing of the dialog takes the next answer; one more showing is cancelled.
                    driver.Messages.Clear();
                    // callADS shows the dialog modally, so it is answered from a timer running
                    // inside that modal loop. Each tick finds the visible dialog and applies the
                    // next queued answer, or cancels once the queue is empty.
                    Queue<Action<fmSelectFiles>> answers = new Queue<Action<fmSelectFiles>>();
                    Action<fmSelectFiles> offNtfs = d => { Set(d, "tbADSFolder", @"Q:\Photos"); Click(d, "btnSearchADS"); };
                    int shown = 0;
                    using (Timer dialog = new Timer { Interval = 50 })
                    {
                        dialog.Tick += (o, e) =>
                        {
                            // Ticks while no dialog is visible do nothing, so one answer is
                            // applied per showing.
                            fmSelectFiles d = Application.OpenForms.OfType<fmSelectFiles>().FirstOrDefault(f => f.Visible);
                            if (d == null) { return; }
                            shown++;
                            if (answers.Count > 0) { answers.Dequeue()(d); } else { Click(d, "btnCancelADS"); }
                        };
                        dialog.Start();

                        answers.Enqueue(offNtfs);
                        answers.Enqueue(d => { Set(d, "tbADSFolder", dir); Click(d, "btnSearchADS"); });
                        Call(main, "callADS");
                        // Two showings: the off-NTFS folder is refused and the dialog shows again,
                        // then the test folder is searched.
                        Assert.Equal(2, shown);
                        Assert.Equal(7, Rows(main).Items.Count);
                        Assert.StartsWith("The chosen drive is not a NTFS formatted drive.", driver.Messages[0]);
                        Assert.StartsWith("Files suspected of being executable", driver.Messages.Last());
                        // Exactly the NTFS warning followed by the executable warning.
                        Assert.Equal(2, driver.Messages.Count);

                        // Cancelling the new choice ends the search.
                        answers.Enqueue(offNtfs);
                        // Off NTFS again, then one more showing that the empty queue cancels:
                        // shown goes from 2 to 4. Only one message is added, so no search ran.
                        Call(main, "callADS");
                        Assert.Equal(4, shown);
                        Assert.Equal(3, driver.Messages.Count);
                        // Cancelling leaves the search marked as not running.
                        Assert.False(Field<bool>(main, "fADSRunning"));
                    }
                }
            }
            finally
            {
                s.ADSFileDir = (string)saved[0]; s.ADSFiles = (string)saved[1]; s.ADSSubDir = (bool)saved[2]; s.IncludeDirADS = (bool)saved[3]; s.IncludeZI = (bool)saved[4];
                // Persists the restored values, so later runs start from the settings as they were
                // before this test.
                s.Save();
            }
        }

        [Fact]
        public void ZoneAndFolderSettingsChooseTheRows()
        {
            // Each stream of a file with a Zone.Identifier shows the file's zone.
            using (fmMain main = Listed())
            {
                // d.txt's notes stream takes the zone of d.txt's Zone.Identifier and stays
                // uncoloured. e.txt has no zone file, so its row shows "---".
                Assert.Equal("Internet", Row(main, "d.txt", "notes").SubItems[9].Text);
                Assert.NotEqual(Color.Red, Row(main, "d.txt", "notes").BackColor);
                Assert.Equal("---", Row(main, "e.txt", "hidden").SubItems[9].Text);
            }

            // Each entry holds the ZoneId and the label expected for it. For example, "4
            // Untrusted" writes ZoneId=4 and expects "Untrusted". A fresh window searches after
            // each rewrite.
            foreach (string zone in new[] { "1 Trusted", "2 Intranet", "4 Untrusted" })
            {
                Stream("a.txt", "Zone.Identifier", Encoding.ASCII.GetBytes("[ZoneTransfer]\r\nZoneId=" + zone.Split(' ')[0] + "\r\n"));
                using (fmMain main = Listed())
                {
                    Assert.Equal(zone.Split(' ')[1], Row(main, "a.txt", "Zone.Identifier").SubItems[9].Text);
                }
            }

            // Without Zone.Identifier files, subfolders and folder streams only c.txt is left.
            using (fmMain main = Listed(false, false, false))
            {
                // a.txt, b.txt and d.txt drop out (d.txt together with its notes stream),
                // sub/e.txt and the folder stream drop out, and plain.txt has no stream. Single
                // then proves the one row left is c.txt's.
                Assert.Equal("payload.exe", Rows(main).Items.Cast<ListViewItem>().Single().SubItems[3].Text);
            }
        }

        [Fact]
        public void StopEndsTheSearch()
        {
            using (fmMain main = ShowMain())
            using (ModalDriver driver = new ModalDriver())
            {
                // Answering No to the stop question must leave the abort flag unset.
                driver.Answer = DialogResult.No;
                Call(main, "tsbStop_Click", null, EventArgs.Empty);
                Assert.False(Field<bool>(main, "fUserAbort"));

                driver.Answer = DialogResult.Yes;
                Call(main, "tsbStop_Click", null, EventArgs.Empty);
                Assert.True(Field<bool>(main, "fUserAbort"));
                // With the abort flag set, the search lists nothing.
                Call(main, "ProcessDirectory", dir, "*.*", true, true, true, true);
                Assert.Empty(Rows(main).Items);
                // The flag is static and outlives this window, so it is cleared to keep later
                // searches working.
                typeof(fmMain).GetField("fUserAbort", Any).SetValue(null, false);
            }
        }

        [Fact]
        public void ViewFileShowsTheBaseFile()
        {
            using (fmMain main = Listed())
            {
                Select(Row(main, "c.txt", "payload.exe"));
                fmHexView seen = null;
                using (OnForm<fmHexView>(v => { seen = v; v.Close(); }))
                {
                    // Wrapped in an array so the handler gets one null argument, not a null
                    // argument list.
                    Call(main, "viewADSFile", new object[] { null });
                }
                // Viewing the file opens the base file's full path, not the stream.
                Assert.Equal(Path.Combine(dir, "c.txt"), seen.ViewFQFN);
                Assert.False(seen.ADSFile);
            }
        }

        [Fact]
        public void ViewStreamShowsTheStreamContent()
        {
            using (fmMain main = Listed())
            {
                Select(Row(main, "c.txt", "payload.exe"));
                byte[] shown = null;
                string title = null;
                // The hex view reads a temporary copy of the stream. The copy is read before
                // Close.
                using (OnForm<fmHexView>(v => { shown = File.ReadAllBytes(v.tempDirectory + v.ADSFileName); title = v.Text; v.Close(); }))
                {
                    Call(main, "viewADSFileContent", new object[] { null });
                }
                Assert.Equal(Mz, shown);
                Assert.Contains("View ADS File: " + Path.Combine(dir, "c.txt") + ":payload.exe", title);
                // The stream copy is not written directly into the temp folder under the stream's
                // name.
                Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "payload.exe")));
            }
        }

        [Fact]
        public void ViewStreamWarnsOfAnExportedRegistryFile()
        {
            // as Regedit exports a key: UTF-16 with a byte order mark
            Stream("plain.txt", "settings.reg", Encoding.Unicode.GetBytes("\uFEFFWindows Registry Editor Version 5.00\r\n\r\n[HKEY_CURRENT_USER\\Software\\Evle]\r\n\"Name\"=\"value\"\r\n"));
            // plain.txt now has one stream, so this search lists eight rows.
            using (fmMain main = Listed())
            {
                Select(Row(main, "plain.txt", "settings.reg"));
                string warning = null;
                using (OnForm<fmHexView>(v => { warning = Field<Label>(v, "lblWarning").Text; v.Close(); }))
                {
                    Call(main, "viewADSFileContent", new object[] { null });
                }
                Assert.StartsWith("Warning: This file may be an Exported Windows Registry file.", warning);
            }
        }

        [Fact]
        public void CopyWritesTheStreamToANewFileOnly()
        {
            string target = Path.Combine(dir, "copy.bin");
            using (fmMain main = Listed())
            using (ModalDriver driver = new ModalDriver())
            {
                Select(Row(main, "c.txt", "payload.exe"));
                // The save dialog is preset to answer with target.
                driver.FileFor(Field<SaveFileDialog>(main, "saveCopyADSToFile"), target);
                Call(main, "CopyADSToStandardFile");
                Assert.Equal(Mz, File.ReadAllBytes(target));

                // A second copy onto an existing file must leave its contents as they are.
                File.WriteAllText(target, "kept");
                driver.FileFor(Field<SaveFileDialog>(main, "saveCopyADSToFile"), target);
                Call(main, "CopyADSToStandardFile");
                Assert.Equal("kept", File.ReadAllText(target));
                Assert.Contains("already exists", driver.Messages.Last());
            }
        }

        [Fact]
        public void DeleteStreamsAsksThenRemovesThem()
        {
            using (fmMain main = Listed())
            using (ModalDriver driver = new ModalDriver())
            {
                Select(Row(main, "d.txt", "notes"), Row(main, "e.txt", "hidden"));
                driver.Answer = DialogResult.No;
                Call(main, "deleteSelectedADSs");
                Assert.True(HasStream("d.txt", "notes"));
                // Answering No deletes nothing: both streams remain and all seven rows stay.
                Assert.Equal(7, Rows(main).Items.Count);

                driver.Answer = DialogResult.Yes;
                Call(main, "deleteSelectedADSs");
                Assert.False(HasStream("d.txt", "notes"));
                Assert.False(HasStream("sub/e.txt", "hidden"));
                Assert.True(HasStream("d.txt", "Zone.Identifier"));
                Assert.True(File.Exists(Path.Combine(dir, "d.txt")));
                // Two of seven rows are removed. d.txt itself and its Zone.Identifier are
                // untouched.
                Assert.Equal(5, Rows(main).Items.Count);
                Assert.Equal("Selected Alternate Data Stream(s) deleted.", driver.Messages.Last());
            }
        }

        [Fact]
        public void DeleteFileRemovesTheFileAndAllItsRows()
        {
            using (fmMain main = Listed())
            using (ModalDriver driver = new ModalDriver())
            {
                Select(Row(main, "d.txt", "notes"));
                Call(main, "deleteSelectedFilesAndADSs");
                Assert.False(File.Exists(Path.Combine(dir, "d.txt")));
                // d.txt had two rows (Zone.Identifier and notes), and deleting the file removes
                // both, leaving five.
                Assert.Equal(5, Rows(main).Items.Count);
                Assert.DoesNotContain(Rows(main).Items.Cast<ListViewItem>(), i => i.SubItems[0].Text.EndsWith("d.txt"));
                Assert.Equal(2, driver.Messages.Count);
            }
        }

        [Fact]
        public void PrintWithoutPrintersSaysSo()
        {
            using (fmMain main = Listed())
            using (ModalDriver driver = new ModalDriver())
            {
                Select(Row(main, "c.txt", "payload.exe"));
                Call(main, "printSelectedADSs");
                Assert.Equal("There are currently no printers installed on this computer.", driver.Messages.Single());
            }
        }

        [Fact]
        public void SaveWritesAReportOfTheListedRows()
        {
            string file = Path.Combine(dir, "report.html");
            using (fmMain main = Listed())
            using (ModalDriver driver = new ModalDriver())
            {
                driver.FileFor(Field<SaveFileDialog>(main, "sfdADSReport"), file);
                Call(main, "saveADSReport");
                string report = File.ReadAllText(file);
                Assert.Contains("Alternate Data Streams<br>Report", report);
                Assert.Contains(Environment.UserName, report);
                foreach (ListViewItem item in Rows(main).Items)
                {
                    // Every listed row's path and stream name appear as table cells in the report.
                    Assert.Contains(">" + item.SubItems[0].Text + "</td>", report);
                    Assert.Contains(">" + item.SubItems[3].Text + "</td>", report);
                }
                Assert.Contains(">THIS IS NOT A VALID ZONE IDENTIFIER!</td>", report);
                Assert.Equal("Your report has been successfully written to your chosen file.", driver.Messages.Single());
            }
        }

        [Fact]
        public void CtrlASelectsEveryRow()
        {
            using (fmMain main = Listed())
            {
                // The key handler is called with the list as sender and Control+A as the keys.
                Call(main, "lvADS_KeyDown", Rows(main), new KeyEventArgs(Keys.Control | Keys.A));
                Assert.Equal(7, Rows(main).SelectedItems.Count);
            }
        }

        [Fact]
        public void StreamUtilitiesFollowTheirRules()
        {
            string c = Path.Combine(dir, "c.txt"), copy = Path.Combine(dir, "copy.bin");
            // d.txt carries Zone.Identifier and notes. A missing file counts 0 rather than
            // throwing.
            Assert.Equal(2, Utilities.countADS(Path.Combine(dir, "d.txt")));
            Assert.Equal(0, Utilities.countADS(Path.Combine(dir, "missing.txt")));

            // A stream or an ordinary file is copied, up to the given size, over any old copy.
            File.WriteAllText(copy, "old contents, longer than the copy");
            // The copy limit is 2 bytes, so only "MZ" is kept, and the longer old copy is replaced
            // in full, not overwritten at its start.
            Assert.True(Utilities.copyADSFile(c + ":payload.exe", copy, 2));
            Assert.Equal("MZ", File.ReadAllText(copy));
            // The base file "base file" is exactly 9 bytes.
            Assert.True(Utilities.copyADSFile(c, copy, 9));
            Assert.Equal("base file", File.ReadAllText(copy));
            // A stream that does not exist copies nothing and returns false.
            Assert.False(Utilities.copyADSFile(c + ":nothing", copy, 1));

            // Passes the first character of dir, which is a drive letter on Windows and "/" on
            // Unix-like systems.
            Assert.True(Utilities.isNTFSDrive(dir.Substring(0, 1)));
            Assert.False(Utilities.isNTFSDrive("Q"));
        }
    }
}
