/*
 * Drives tab 2 of the main window through reflection. Each test writes the
 * PendingFileRenameOperations multi-string value under HKEY_LOCAL_MACHINE, opens fmMain, calls its
 * private handlers and checks both the list view rows and the value read back. The value holds
 * pairs of source and destination, each path prefixed "\??\"; an empty destination means delete
 * and a leading "!" allows an overwrite. The constructor builds a temp folder with two files, a
 * folder and a subfolder and saves the value as found, and Dispose restores or deletes it. Modal
 * dialogs are answered by a ModalDriver or a timer, which must be running before the handler that
 * opens them is called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanviTra;
using Microsoft.Win32;
using Xunit;
using static EvleTor.Tests.Forms;

namespace EvleTor.Tests
{
    /// <summary>
    /// Tab 2: the pending file rename operations kept in the Session Manager's
    /// PendingFileRenameOperations value. Each test keeps the value as it was found.
    /// </summary>
    public class RebootOperationsTests : IDisposable
    {
        const string KeyPath = @"SYSTEM\CurrentControlSet\Control\Session Manager";
        const string ValueName = "PendingFileRenameOperations";

        /// <summary>
        /// The "N" format gives 32 hex digits with no dashes, so each test instance gets its own
        /// folder and never sees another test's files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "reboot-ops-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Null when the value did not exist before the test, which tells Dispose to delete it
        /// rather than write it back.
        /// </summary>
        readonly object saved;
        readonly string a, b, folder, moved;

        public RebootOperationsTests()
        {
            // Creating dir\sub also creates dir itself; sub is the destination folder that moves
            // point into.
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            a = Path.Combine(dir, "a.txt");
            b = Path.Combine(dir, "b.txt");
            folder = Path.Combine(dir, "folder");
            moved = Path.Combine(dir, "sub", "b.txt");
            File.WriteAllText(a, "a");
            File.WriteAllText(b, "b");
            Directory.CreateDirectory(folder);
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(KeyPath))
            {
                // Read before any test writes, so the original contents survive whatever the test
                // stores.
                saved = key.GetValue(ValueName);
            }
        }

        public void Dispose()
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(KeyPath))
            {
                // Passing false keeps DeleteValue from throwing when a test has already removed
                // the value.
                if (saved == null) { key.DeleteValue(ValueName, false); }
                else { key.SetValue(ValueName, saved); }
            }
            // Recursive, so the report, the built DLL and the subfolders all go with it.
            Directory.Delete(dir, true);
        }

        static void WriteValue(params string[] values)
        {
            // A string array is stored as a multi-string value, the same shape the program reads
            // back.
            Registry.SetValue(@"HKEY_LOCAL_MACHINE\" + KeyPath, ValueName, values);
        }

        static string[] ReadValue()
        {
            // Yields null, not an empty array, when the value is missing.
            return (string[])Registry.GetValue(@"HKEY_LOCAL_MACHINE\" + KeyPath, ValueName, null);
        }

        static List<FileOperations> FileOps
        {
            // The list is static on fmMain, so entries can outlive a single window.
            get { return (List<FileOperations>)typeof(fmMain).GetField("FileOps", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null); }
        }

        /// <summary>
        /// The main window as Program starts it, on tab 2, whose list is loaded from the value.
        /// </summary>
        static fmMain OpenRebootOperations()
        {
            fmMain main = new fmMain();
            main.Show();
            // Selecting tab 2 is what fills the list from the value, so the value must be written
            // before this is called.
            Field<TabControl>(main, "tcMain").SelectedIndex = 2;
            return main;
        }

        static string[] Row(ListView list, int index)
        {
            // Only the first four columns are compared: operation, source, destination and
            // overwrite. A delete row reads, for example, "Delete File", a, "---", "N/A".
            return list.Items[index].SubItems.Cast<ListViewItem.ListViewSubItem>().Take(4).Select(s => s.Text).ToArray();
        }

        [Fact]
        public void ListShowsEachPendingOperation()
        {
            // Three pairs: a delete with an empty destination, a folder rename whose destination
            // has no folder, and a move into sub whose "!" marks an overwrite.
            WriteValue(@"\??\" + a, "",
                       @"\??\" + folder, @"\??\renamed",
                       @"\??\" + b, @"!\??\" + moved);

            using (fmMain main = OpenRebootOperations())
            {
                ListView list = Field<ListView>(main, "listviewRebootOperations");

                Assert.Equal(3, list.Items.Count);
                Assert.Equal(new[] { "Delete File", a, "---", "N/A" }, Row(list, 0));
                Assert.Equal(new[] { "Rename Folder", folder, "renamed", "No" }, Row(list, 1));
                Assert.Equal(new[] { "Move File", b, moved, "Yes" }, Row(list, 2));
                // The expected image per row: 0 for the file delete, 5 for the folder rename, 1
                // for the file move.
                Assert.Equal(new[] { 0, 5, 1 }, list.Items.Cast<ListViewItem>().Select(i => i.ImageIndex));

                // With no value, nothing is listed and the user is told so.
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(KeyPath, true)) { key.DeleteValue(ValueName); }
                // The driver has to exist before the call, because the message box blocks in its
                // own loop and only the driver's timer, ticking inside it, can record and close
                // it.
                using (ModalDriver driver = new ModalDriver())
                {
                    Call(main, "RebootOperations");
                    Assert.Equal(new[] { "No pending operations." }, driver.Messages);
                }
                // The list is emptied, not left holding the three rows from before.
                Assert.Empty(list.Items);
            }
        }

        [Fact]
        public void ClickingARowShowsItsDetails()
        {
            // A program whose version resource names its company "Smith & Sons".
            System.Reflection.Emit.AssemblyBuilder builder = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("tool"), System.Reflection.Emit.AssemblyBuilderAccess.Save, dir);
            // AssemblyBuilderAccess.Save writes tool.dll into dir, giving a real file with a
            // version resource to describe.
            builder.DefineDynamicModule("tool", "tool.dll");
            // The company name holds an ampersand, so the page shows whether version text is
            // encoded.
            builder.DefineVersionInfoResource("Tool", "1.0", "Smith & Sons", "", "");
            builder.Save("tool.dll");
            // Three deletes: a file, a folder and the DLL, one row each.
            WriteValue(@"\??\" + a, "", @"\??\" + folder, "", @"\??\" + Path.Combine(dir, "tool.dll"), "");

            using (fmMain main = OpenRebootOperations())
            {
                ListView list = Field<ListView>(main, "listviewRebootOperations");
                WebBrowser details = Field<WebBrowser>(main, "wbAdditionalInfo");

                list.Items[0].Selected = true;
                // The selection must be set before the handler runs, since it describes the
                // selected row.
                Call(main, "listviewRebootOperations_Click", list, EventArgs.Empty);
                Assert.Equal("Additional File Information: a.txt", Field<Label>(main, "lblAdditionalInfo").Text);
                Assert.Contains("File Size", details.DocumentText);
                // Formatted with the same ToString, so the check follows the current culture.
                Assert.Contains(new FileInfo(a).CreationTime.ToString(), details.DocumentText);

                // Cleared first so that only one row is selected when the handler runs again.
                list.Items[0].Selected = false;
                list.Items[1].Selected = true;
                Call(main, "listviewRebootOperations_Click", list, EventArgs.Empty);
                Assert.Equal("Additional Folder Information: " + folder, Field<Label>(main, "lblAdditionalInfo").Text);
                Assert.Contains(Utilities.GetFolderAttributes(folder), details.DocumentText);
                // File Size appears only for files, so its absence shows the folder page replaced
                // the file page.
                Assert.DoesNotContain("File Size", details.DocumentText);

                // The version fields are text on the page, not markup.
                list.Items[1].Selected = false;
                list.Items[2].Selected = true;
                Call(main, "listviewRebootOperations_Click", list, EventArgs.Empty);
                // The ampersand appears as &amp; between the tags, so the field was HTML-encoded.
                Assert.Contains(">Smith &amp; Sons<", details.DocumentText);
            }
        }

        [Fact]
        public void AddWritesTheEntryTheListThenShows()
        {
            WriteValue(@"\??\" + a, "");

            using (fmMain main = OpenRebootOperations())
            using (Timer timer = new Timer { Interval = 50 })
            {
                // Fills in and closes the dialog addRebootEntry opens.
                object[] answer = null;
                // The lambda reads answer at tick time, so setting it before each call is enough
                // to steer that call's dialog.
                timer.Tick += (s, e) =>
                {
                    fmAddRebootEntry dialog = Application.OpenForms.OfType<fmAddRebootEntry>().FirstOrDefault();
                    // Ticks before the dialog opens do nothing.
                    if (dialog == null) { return; }
                    // Index 4 gives Move File, 3 Rename Folder and 1 Delete Folder, as the rows
                    // checked at the end confirm.
                    Field<ComboBox>(dialog, "cbAddRebootOperation").SelectedIndex = (int)answer[0];
                    Field<TextBox>(dialog, "tbAddRebootSource").Text = (string)answer[1];
                    Field<TextBox>(dialog, "tbAddRebootDestination").Text = (string)answer[2];
                    Field<CheckBox>(dialog, "cbAddRebootOverwrite").Checked = (bool)answer[3];
                    Field<Button>(dialog, (string)answer[4]).PerformClick();
                };
                timer.Start();

                answer = new object[] { 4, b, moved, true, "btnAddRebootCancel" };
                Call(main, "addRebootEntry");
                // Cancel leaves the value exactly as written.
                Assert.Equal(new[] { @"\??\" + a, "" }, ReadValue());

                answer = new object[] { 4, b, moved, true, "btnAddRebootOK" };
                Call(main, "addRebootEntry");
                answer = new object[] { 3, folder, "renamed", false, "btnAddRebootOK" };
                Call(main, "addRebootEntry");
                answer = new object[] { 1, folder, "", true, "btnAddRebootOK" };
                Call(main, "addRebootEntry");

                // Each OK appends one pair: the checked move gets "!\??\" before moved, the
                // unchecked rename gets plain "\??\renamed", and the folder delete gets an empty
                // destination even though overwrite was checked.
                Assert.Equal(new[] { @"\??\" + a, "", @"\??\" + b, @"!\??\" + moved, @"\??\" + folder, @"\??\renamed", @"\??\" + folder, "" }, ReadValue());
                ListView list = Field<ListView>(main, "listviewRebootOperations");
                Assert.Equal(new[] { "Move File", b, moved, "Yes" }, Row(list, 1));
                Assert.Equal(new[] { "Rename Folder", folder, "renamed", "No" }, Row(list, 2));
                Assert.Equal(new[] { "Delete Folder", folder, "---", "N/A" }, Row(list, 3));
            }
        }

        [Fact]
        public void DeleteRewritesTheValueWithoutTheRow()
        {
            WriteValue(@"\??\" + a, "",
                       @"\??\" + folder, @"\??\renamed",
                       @"\??\" + b, @"!\??\" + moved);

            using (fmMain main = OpenRebootOperations())
            using (ModalDriver driver = new ModalDriver())
            {
                ListView list = Field<ListView>(main, "listviewRebootOperations");
                list.Items[1].Selected = true;
                // The driver's default Yes answers the confirmation, whose text names the source
                // of the selected row.
                Call(main, "deleteRow");

                Assert.Contains("Source: " + folder, driver.Messages[0]);
                // Only the folder's pair goes; the remaining pairs keep their order.
                Assert.Equal(new[] { @"\??\" + a, "", @"\??\" + b, @"!\??\" + moved }, ReadValue());
                Assert.Equal(2, list.Items.Count);
            }
        }

        [Fact]
        public void SavedReportHoldsEveryRow()
        {
            WriteValue(@"\??\" + a, "", @"\??\" + folder, @"\??\renamed");

            string report = Path.Combine(dir, "report.html");

            using (fmMain main = OpenRebootOperations())
            using (ModalDriver driver = new ModalDriver())
            {
                // Queued before the call, because the save dialog blocks; the driver types the
                // name and clicks its save button.
                driver.FileFor(Field<SaveFileDialog>(main, "SaveReportDialog"), report);
                Call(main, "saveRebootOperations");

                Assert.Equal(new[] { "Report successfully written to disk" }, driver.Messages);
            }

            // Read only after the using block has closed the window.
            string html = File.ReadAllText(report);
            Assert.Contains("Reboot Operations Report", html);
            Assert.Contains("<td>Delete File</td><td>" + a + "</td><td>---</td><td>N/A</td>", html);
            Assert.Contains("<td>Rename Folder</td><td>" + folder + "</td><td>renamed</td><td>No</td>", html);
            Assert.Contains(Environment.UserName, html);
        }

        [Fact]
        public void GetPendingOperationsReadsEachKindOfPair()
        {
            string missing = Path.Combine(dir, "gone.txt");
            // Cleared so that the count and indexes below start from zero.
            FileOps.Clear();

            // Mono's registry reads the empty destination of a delete back as null.
            int count = (int)typeof(fmMain).GetMethod("GetPendingOperations", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new[] {
                @"\??\" + a, null,
                @"\??\" + b, @"\??\b2.txt",
                @"\??\" + folder, @"\??\" + Path.Combine(dir, "sub", "folder"),
                @"\??\" + a, @"!\??\" + Path.Combine(dir, "sub", "a.txt"),
                @"\??\" + missing, @"\??\x.txt",
                @"\??\" + folder } });

            // Eleven strings: five full pairs plus one lone source, so six operations.
            Assert.Equal(6, count);
            List<FileOperations> ops = FileOps;

            // Delete of a file: no destination, never an overwrite.
            Assert.Equal(1, ops[0].Operation);
            Assert.True(ops[0].isFile && !ops[0].isOverwrite && !ops[0].isObsolete);
            Assert.Equal("a.txt", ops[0].CurrentFileName);
            Assert.Equal(dir, ops[0].CurrentPath);
            // The null destination becomes an empty string.
            Assert.Equal("", ops[0].fqfnDest);
            Assert.NotNull(ops[0].fInfo);

            // A destination without a folder renames in place.
            Assert.Equal(2, ops[1].Operation);
            Assert.Equal("b2.txt", ops[1].NewFileName);
            // "b2.txt" has no folder part, so the operation is a rename with an empty destination
            // folder.
            Assert.Equal("", ops[1].DestinationFolder);

            // A destination with a folder moves; a folder gets its times and attributes.
            Assert.Equal(3, ops[2].Operation);
            Assert.True(ops[2].isFolder && !ops[2].isFile);
            // The destination dir\sub\folder has a folder part, which makes this a move.
            Assert.Equal(Path.Combine(dir, "sub"), ops[2].DestinationFolder);
            Assert.Equal(Directory.GetCreationTime(folder).ToString(), ops[2].FolderC);
            Assert.Equal(Utilities.GetFolderAttributes(folder), ops[2].FolderAttributes);

            // A leading "!" on the destination allows an overwrite and is not part of the path.
            Assert.True(ops[3].isOverwrite);
            // Both the "!" and the "\??\" prefix are stripped from the stored path.
            Assert.Equal(Path.Combine(dir, "sub", "a.txt"), ops[3].fqfnDest);

            // A source that no longer exists is obsolete, with no file details.
            Assert.True(ops[4].isObsolete);
            // gone.txt was never created, so the source is missing.
            Assert.True(!ops[4].isFile && !ops[4].isFolder && ops[4].fInfo == null);

            // A last source without its destination is read as a delete.
            Assert.Equal(1, ops[5].Operation);
            // The lone folder source is paired with no destination and so is read as a delete.
            Assert.True(ops[5].isFolder);
        }
    }
}
