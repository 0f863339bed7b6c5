/*
 * Tests for the main window's system-detail pages and the report helpers behind them. Each window
 * test opens the main form through ShowMain, reaches its controls and private methods by name with
 * Field and Call, and lets a ModalDriver answer the dialogs that would otherwise wait for a user.
 * The tests check the tab layout, the quick-details page, the saved report file and the thread the
 * full report is delivered on. A last test pins down, with fixed inputs, the byte, date and array
 * helpers the report text relies on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LanviTra;
using Microsoft.VisualBasic.Devices;
using Xunit;
using static EvleTor.Tests.Forms;

namespace EvleTor.Tests
{
    public class SystemDetailsTests
    {
        [Fact]
        public void MainWindowOpensOnQuickSystemDetails()
        {
            using (fmMain main = ShowMain())
            {
                // The tab order is part of what is checked: each named page must sit at the index
                // its name holds in the array, so adding or moving a tab breaks this test.
                TabControl tabs = Field<TabControl>(main, "tcMain");
                string[] names = { "tpMain", "tpSystemDetails", "tpRebootOperations", "tpADS", "tpFindFileByType", "tpBrowserMedia", "tpCachedURLs" };
                Assert.Equal(names.Length, tabs.TabPages.Count);
                for (int i = 0; i < names.Length; i++)
                {
                    Assert.Same(Field<TabPage>(main, names[i]), tabs.TabPages[i]);
                }

                string page = Field<WebBrowser>(main, "wbQuickDetails").DocumentText;
                Assert.Contains("Quick System Details", page);
                Assert.Contains(Environment.UserName, page);
                // The memory figure goes through the same FormatBytes call the page uses, so the
                // test does not depend on how much memory the machine has.
                Assert.Contains(NumberFormats.FormatBytes(new ComputerInfo().TotalPhysicalMemory), page);
                Assert.Contains(Utilities.getLocalIPAddresses(), page);
            }
        }

        [Fact]
        public void FullSystemDetailsReportIsSaved()
        {
            // A new GUID in the name keeps parallel or repeated runs from reading each other's
            // report.
            string file = Path.Combine(Path.GetTempPath(), "EvleTor-details-" + Guid.NewGuid() + ".html");
            using (fmMain main = ShowMain())
            using (ModalDriver driver = new ModalDriver())
            {
                Field<TabControl>(main, "tcMain").SelectedIndex = 1;
                // The driver answers the save dialog with this temp path, so
                // saveSystemDetailsReport writes there without a user.
                driver.FileFor(Field<SaveFileDialog>(main, "sfDialog"), file);
                Call(main, "saveSystemDetailsReport");

                string report = File.ReadAllText(file);
                Assert.Contains("System Details Report", report);
                Assert.Contains(Environment.UserName, report);
                Assert.Contains("TOTAL MEMORY: ", report);
                // A total of zero would mean the memory lookup failed while the label was still
                // written.
                Assert.DoesNotContain("TOTAL MEMORY: 0 Bytes", report);
                Assert.Contains("Cores: ", report);
                Assert.Contains("Report successfully written to disk", driver.Messages);
            }
            // Deletion happens only after the using block, once the form and driver are disposed,
            // and is skipped if an assertion fails first.
            File.Delete(file);
        }

        [Fact]
        public void FullSystemDetailsReachTheWindowOnItsOwnThread()
        {
            using (fmMain main = ShowMain())
            {
                // The report is built on a worker; the page and the status line must still be set
                // on the window's thread.
                List<int> threads = new List<int>();
                ToolStripStatusLabel status = Field<ToolStripStatusLabel>(main, "sslabelStatus");
                WebBrowser report = Field<WebBrowser>(main, "wbSystemDetails");
                // Each handler records the thread it runs on; the lock guards the list in case an
                // event is raised off the window's thread.
                status.TextChanged += (s, e) => { lock (threads) { threads.Add(Thread.CurrentThread.ManagedThreadId); } };
                report.DocumentCompleted += (s, e) => { lock (threads) { threads.Add(Thread.CurrentThread.ManagedThreadId); } };

                Field<TabControl>(main, "tcMain").SelectedIndex = 1;
                // The loop polls for at most 200 × 50 ms, about ten seconds; DoEvents pumps the
                // message queue so updates sent back to the window's thread can run.
                for (int i = 0; i < 200 && status.Text != "Status: Ready."; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }

                Assert.Equal("Status: Ready.", status.Text);
                Assert.Contains("System Details Report", report.DocumentText);
                // Every recorded thread must equal the test thread, which created the form and is
                // therefore its window's thread.
                Assert.All(threads, t => Assert.Equal(Thread.CurrentThread.ManagedThreadId, t));
            }
        }

        [Fact]
        public void ReportFormatsFollowTheirRules()
        {
            // Values below 1024 stay in bytes; 1024 divides once to "1 Kilobytes", and 1.5 × 1024
            // × 1024 gives 1.50 megabytes in the current culture's N2 form.
            Assert.Equal("512 Bytes", NumberFormats.FormatBytes(512));
            Assert.Equal("1 Kilobytes", NumberFormats.FormatBytes(1024));
            Assert.Equal(1.5.ToString("N2") + " Megabytes", NumberFormats.FormatBytes(1.5 * 1024 * 1024));
            Assert.Equal("2 Terabytes", NumberFormats.FormatBytes(2.0 * 1024 * 1024 * 1024 * 1024));

            // A full timestamp of the shown form comes out as month/day/year; a string too short
            // for that, or null, falls back to the fixed text.
            Assert.Equal("02/13/2010", DateFormats.GetFormattedDate("20100213000000.000000-000"));
            Assert.Equal("No Date Specified.", DateFormats.GetFormattedDate("2010"));
            Assert.Equal("No Date Specified.", DateFormats.GetFormattedDate(null));

            string[] lines = { "a", "", null, "b", "  " };
            // Empty and null entries are dropped, but "  " is kept, so only truly empty lines
            // count as blank; the return is the new length.
            Assert.Equal(3, StringFunctions.RemoveBlankLinesFromArray(ref lines));
            Assert.Equal(new[] { "a", "b", "  " }, lines);

            // A line followed by a blank one is marked "DN" and absorbs the blank, the line after
            // an absorbed blank too.
            string[] pairs = { "x", "", "y", "", "z" };
            Assert.Equal(3, StringFunctions.ConvertBlankLinesFromArray(ref pairs));
            Assert.Equal(new[] { "DNx", "DNy", "z" }, pairs);

            FileOperations[] ops = { new FileOperations(), new FileOperations(), new FileOperations() };
            FileOperations[] kept = { ops[0], ops[2] };
            StringFunctions.RemoveRowFromArray(ref ops, 1);
            Assert.Equal(kept, ops);
        }
    }
}
