/*
 * Tests the browser media tab of the main form: which browsers the registry shows as installed,
 * where each browser's cache folder is found, the search that lists and types cached media, and
 * the viewers opened from its results. File fixtures go under a per-test temporary folder that
 * Dispose deletes, and registry keys are made under the real hives and removed in finally blocks
 * through Remove. Forms are driven by name through the Call and Field helpers, and the tests run
 * actions on dialogs that open through OnForm and a timer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KHBrowsers;
using LanviTra;
using Microsoft.Win32;
using Xunit;
using static EvleTor.Tests.Forms;

namespace EvleTor.Tests
{
    public class BrowserMediaTests : IDisposable
    {
        /// <summary>
        /// Browsers register under this key; the tests add subkeys here in HKLM and HKCU and the
        /// detection code is expected to count them.
        /// </summary>
        const String clients = @"SOFTWARE\Clients\StartMenuInternet";
        /// <summary>
        /// xUnit builds a new instance for each test and disposes it after, so every test gets its
        /// own fresh folder.
        /// </summary>
        readonly String root = Path.Combine(Path.GetTempPath(), "BrowserMediaTests-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // Registry-only tests never create the folder, hence the check; the recursive delete
            // takes the caches made inside it.
            if (Directory.Exists(root)) Directory.Delete(root, true);
        }

        /// <summary>
        /// Deletes a registry key made for a test, and each parent left empty by that
        /// </summary>
        static void Remove(RegistryKey hive, String path)
        {
            // Passing false means a key that was never made, because the test failed first, does
            // not throw out of a finally block.
            hive.DeleteSubKeyTree(path, false);
            // Walks up one level at a time; for
            // "SOFTWARE\WOW6432Node\Clients\StartMenuInternet\IEXPLORE.EXE" it checks
            // StartMenuInternet, then Clients, then WOW6432Node, then SOFTWARE.
            while (path.Contains("\\"))
            {
                path = path.Substring(0, path.LastIndexOf('\\'));
                using (RegistryKey key = hive.OpenSubKey(path))
                {
                    // A parent that cannot be opened is skipped and the walk goes on to the next
                    // level up.
                    if (key == null) continue;
                    // Stops at the first parent still holding anything, so entries of real
                    // browsers and other programs are kept.
                    if (key.SubKeyCount > 0 || key.ValueCount > 0) return;
                }
                hive.DeleteSubKey(path, false);
            }
        }

        /// <summary>
        /// The name of the folder holding the file of a row
        /// </summary>
        static String Folder(ListViewItem row)
        {
            // Column 1 holds the full file path, so a row for root\c3\f_000001 gives "c3".
            return Path.GetFileName(Path.GetDirectoryName(row.SubItems[1].Text));
        }

        /// <summary>
        /// The file gets no extension, so its format shows only in its bytes, which the search has
        /// to read to type it.
        /// </summary>
        static void Image(String path, Int32 width, Int32 height, ImageFormat format)
        {
            using (Bitmap b = new Bitmap(width, height))
            {
                b.SetPixel(0, 0, Color.Red);
                b.Save(path, format);
            }
        }

        /// <summary>
        /// A Chrome cache for the profile: PNG, JPEG and GIF files without extensions, a 1x1
        /// image, a 5x5 image, an MP4 header and a text file
        /// </summary>
        String MakeChromeCache(String profile)
        {
            // getChromeCacheDirectory returns the User Data folder above this, and the search
            // starting there finds these files in Cache_Data.
            String cache = Path.Combine(profile, "AppData", "Local", "Google", "Chrome", "User Data", "Default", "Cache", "Cache_Data");
            Directory.CreateDirectory(cache);
            Image(Path.Combine(cache, "f_000001"), 40, 30, ImageFormat.Png);
            Image(Path.Combine(cache, "f_000002"), 50, 50, ImageFormat.Jpeg);
            Image(Path.Combine(cache, "f_000003"), 40, 40, ImageFormat.Gif);
            Image(Path.Combine(cache, "f_000004"), 1, 1, ImageFormat.Png);
            Image(Path.Combine(cache, "f_000005"), 5, 5, ImageFormat.Png);
            // A 64 byte file whose start is an ISO media 'ftyp' box header with the mp42 brand,
            // zero padded; the search should list it as an MP4 movie.
            byte[] mp4 = new byte[64];
            new byte[] { 0, 0, 0, 0x18, (byte)'f', (byte)'t', (byte)'y', (byte)'p', (byte)'m', (byte)'p', (byte)'4', (byte)'2' }.CopyTo(mp4, 0);
            File.WriteAllBytes(Path.Combine(cache, "f_000006"), mp4);
            // Plain text with no media header, which the search must leave out.
            File.WriteAllText(Path.Combine(cache, "f_000007"), "just some cached text, not media\r\n");
            return cache;
        }

        [Fact]
        public void BrowserMediaTab_EnablesTheInstalledBrowsers()
        {
            String[] made = { "FIREFOX.EXE", "Google Chrome" };
            try
            {
                // Only the key's existence matters, so each is closed at once; writing under HKLM
                // needs rights to it.
                foreach (String name in made) Registry.LocalMachine.CreateSubKey(clients + "\\" + name).Close();
                using (fmMain f = new fmMain())
                {
                    // browserMedia sets each browser checkbox's Enabled state from what was found
                    // in the registry.
                    Call(f, "browserMedia");
                    Assert.True(Field<CheckBox>(f, "cbBrowserFirefox").Enabled);
                    Assert.True(Field<CheckBox>(f, "cbBrowserChrome").Enabled);
                    Assert.False(Field<CheckBox>(f, "cbBrowserIE").Enabled);
                    Assert.False(Field<CheckBox>(f, "cbBrowserOpera").Enabled);
                    Assert.False(Field<CheckBox>(f, "cbBrowserSafari").Enabled);
                    Assert.False(Field<CheckBox>(f, "cbBrowserSeaMonkey").Enabled);
                }
            }
            finally
            {
                // Runs even when an assertion fails, so no fake browser entries outlive the test.
                foreach (String name in made) Remove(Registry.LocalMachine, clients + "\\" + name);
            }
        }

        [Fact]
        public void Browsers_CountsEntriesAndFlagsTheSupportedOnes()
        {
            // Entries other tests or browsers left are counted too
            Browsers before = new Browsers();
            // The baseline, because real browsers and leftovers on the machine are counted as
            // well.
            Int32 count = before.getInstalledBrowsers();
            Boolean supported = before.Firefox || before.IE || before.Chrome || before.Opera || before.Safari || before.SeaMonkey;

            String[] made = { "Vivaldi", "IEXPLORE.EXE", "OperaStable", "Safari.exe", "SEAMONKEY.EXE" };
            try
            {
                Registry.LocalMachine.CreateSubKey(clients + "\\" + made[0]).Close();
                Browsers unsupported = new Browsers();
                // An unknown browser raises the count by one but sets no flag, so
                // NoSupportedBrowsers keeps whatever the baseline implies.
                Assert.Equal(count + 1, unsupported.getInstalledBrowsers());
                Assert.Equal(!supported, unsupported.NoSupportedBrowsers);

                // 32 bit browsers on 64 bit Windows, and installs for the user alone
                Registry.LocalMachine.CreateSubKey(@"SOFTWARE\WOW6432Node\Clients\StartMenuInternet\" + made[1]).Close();
                Registry.CurrentUser.CreateSubKey(clients + "\\" + made[2]).Close();
                Registry.LocalMachine.CreateSubKey(clients + "\\" + made[3]).Close();
                Registry.LocalMachine.CreateSubKey(clients + "\\" + made[4]).Close();
                Browsers b = new Browsers();
                // Five entries made in all, Vivaldi included.
                Assert.Equal(count + 5, b.getInstalledBrowsers());
                Assert.False(b.NoSupportedBrowsers);
                Assert.True(b.IE && b.Opera && b.Safari && b.SeaMonkey);
            }
            finally
            {
                Remove(Registry.LocalMachine, @"SOFTWARE\WOW6432Node\Clients\StartMenuInternet\" + made[1]);
                Remove(Registry.CurrentUser, clients + "\\" + made[2]);
                foreach (String name in new String[] { made[0], made[3], made[4] }) Remove(Registry.LocalMachine, clients + "\\" + name);
            }
        }

        [Fact]
        public void CacheFolders_FollowEachBrowsersLayout()
        {
            String users = Path.Combine(root, "Users");
            String profile = Path.Combine(users, "bob.smith");
            // The other users' list holds profile paths, which the search turns round into
            // "name.folder"
            String turned = Accounts.convertUserNameToPathFormat(users + "\\" + "bob.smith");
            String local = Path.Combine(profile, "AppData", "Local");

            var browsers = new (Func<String, String> find, String[] folders)[] {
                (FirefoxFunctions.getFirefoxCacheDirectory, new[] { Path.Combine(local, "Mozilla", "Firefox", "Profiles") }),
                (IEFunctions.getIECacheDirectory, new[] { Path.Combine(local, "Microsoft", "Windows", "INetCache"), Path.Combine(local, "Microsoft", "Windows", "Temporary Internet Files") }),
                (ChromeFunctions.getChromeCacheDirectory, new[] { Path.Combine(local, "Google", "Chrome", "User Data") }),
                (OperaFunctions.getOperaCacheDirectory, new[] { Path.Combine(local, "Opera Software", "Opera Stable"), Path.Combine(local, "Opera", "Opera") }),
                (SafariFunctions.getSafariCacheDirectory, new[] { Path.Combine(local, "Apple Computer", "Safari") }),
                (SeaMonkeyFunctions.getSeaMonkeyCacheDirectory, new[] { Path.Combine(local, "Mozilla", "SeaMonkey", "Profiles") }),
            };
            foreach (var browser in browsers)
            {
                // Nothing has been created yet, so every finder must return null.
                Assert.Null(browser.find(profile));
                // The older layout is found alone, and the newer one wins when both are there
                foreach (String folder in browser.folders.Reverse())
                {
                    Directory.CreateDirectory(folder);
                    Assert.Equal(folder, browser.find(profile));
                    Assert.Equal(folder, browser.find(turned));
                }
            }
            // A bare name with no folder behind it, and an empty string, both give null rather
            // than an exception.
            Assert.Null(ChromeFunctions.getChromeCacheDirectory("bob"));
            Assert.Null(ChromeFunctions.getChromeCacheDirectory(""));
        }

        [Fact]
        public void BrowserMediaSearch_ListsTheMediaInTheCache()
        {
            String profile = Path.Combine(root, "Users", "bob");
            String cache = MakeChromeCache(profile);
            using (fmMain f = new fmMain())
            using (ModalDriver driver = new ModalDriver())
            {
                // Another user's Chrome cache, as chosen on the tab
                Field<CheckBox>(f, "cbCurrentUser").Checked = false;
                // Added checked, so the search takes this profile path as the other user to look
                // in.
                Field<CheckedListBox>(f, "clbOtherUsers").Items.Add(profile, true);
                foreach (String browser in new[] { "Firefox", "IE", "Chrome", "Opera", "Safari", "SeaMonkey" })
                {
                    // Only Chrome is left enabled and checked, whatever detection on this machine
                    // turned on when the form was built.
                    Field<CheckBox>(f, "cbBrowser" + browser).Enabled = browser == "Chrome";
                    Field<CheckBox>(f, "cbBrowser" + browser).Checked = browser == "Chrome";
                }
                Field<RadioButton>(f, "rbBoth").Checked = true;
                // A minimum of 1 by 1 lets even the 1x1 image through.
                Field<TextBox>(f, "tbHeight").Text = "1";
                Field<TextBox>(f, "tbWidth").Text = "1";
                Call(f, "btnBrowserStartAnalysis_Click", null, EventArgs.Empty);

                // Exactly one message box is raised, and it reports the result.
                Assert.StartsWith("Files found.", Assert.Single(driver.Messages));
                // Sorted by path, since the order the search adds rows in is not under test.
                var rows = Field<ListView>(f, "lvBrowserView").Items.Cast<ListViewItem>().OrderBy(r => r.SubItems[1].Text).ToList();
                // f_000007 is missing: the text file is not media.
                Assert.Equal(new[] { "f_000001", "f_000002", "f_000003", "f_000004", "f_000005", "f_000006" }, rows.Select(r => Path.GetFileName(r.SubItems[1].Text)));
                Assert.Equal(new[] { "PNG", "JPEG", "GIF", "PNG", "PNG", "MP4" }, rows.Select(r => r.SubItems[2].Text));
                Assert.Equal(new[] { "Image", "Image", "Image", "Image", "Image", "Movie" }, rows.Select(r => r.SubItems[3].Text));
                Assert.All(rows, r => Assert.Equal(profile, r.SubItems[0].Text));
                Assert.All(rows, r => Assert.Equal(2, r.ImageIndex));
                // The size column is formatted with N0, which adds the current culture's thousands
                // separators.
                Assert.Equal(new FileInfo(Path.Combine(cache, "f_000006")).Length.ToString("N0"), rows[5].SubItems[4].Text);
                // One thumbnail a row, captioned with its type
                Assert.Equal(6, Field<ImageList>(f, "imThumbnails").Images.Count);
                // Thumbnail captions are compared sorted, since their order need not match the
                // rows.
                Assert.Equal(rows.Select(r => r.SubItems[2].Text).OrderBy(t => t), Field<ListView>(f, "lvGraphicsView").Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t));
                Assert.True(Field<Button>(f, "btnSwitchView").Enabled);
            }
        }

        [Fact]
        public void ImageViewer_GoesBackToTheShownRowAfterSorting()
        {
            using (fmMain f = new fmMain())
            using (ModalDriver driver = new ModalDriver())
            using (Timer viewer = new Timer { Interval = 50 })
            {
                f.Show();
                Field<TabControl>(f, "tcMain").SelectedIndex = 5;
                // Three rows in a known order: c1, c2, c3
                Field<RadioButton>(f, "rbImages").Checked = true;
                Field<TextBox>(f, "tbHeight").Text = "1";
                Field<TextBox>(f, "tbWidth").Text = "1";
                foreach (String name in new[] { "c1", "c2", "c3" })
                {
                    Directory.CreateDirectory(Path.Combine(root, name));
                    Image(Path.Combine(root, name, "f_000001"), 20, 20, ImageFormat.Png);
                    // Each call appends one row, so the list holds c1, c2, c3 in that order.
                    Call(f, "browserFindMedia", "bob", Path.Combine(root, name), 2, true, false);
                }
                ListView list = Field<ListView>(f, "lvBrowserView"), thumbs = Field<ListView>(f, "lvGraphicsView");
                // Thumbnails are added by hand, in the same order the rows were added, with
                // ImageIndex 0 to 2.
                for (Int32 i = 0; i < 3; i++) thumbs.Items.Add(new ListViewItem { ImageIndex = i });

                // The first click on the path column sorts it descending: c3, c2, c1
                Call(f, "lvBrowserView_ColumnClick", list, new ColumnClickEventArgs(1));
                Assert.Equal("c3", Folder(list.Items[0]));

                // Show c1's thumbnail and ask the viewer for its list entry
                viewer.Tick += (s, e) =>
                {
                    // The open forms are copied first, since the click can close a form and change
                    // the collection mid-loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // The button is private to fmThumbView, so it is read through reflection.
                        if (form is fmThumbView && form.Visible) ((Button)typeof(fmThumbView).GetField("btnViewListEntry", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
                    }
                };
                viewer.Start();
                Call(f, "btnSwitchView_Click", null, EventArgs.Empty);
                // Thumbnail 0 belongs to c1, which now sits last in the sorted list.
                thumbs.Items[0].Selected = true;
                Call(f, "tsmGraphicBrowserShowImage_Click", null, EventArgs.Empty);

                // The selection must follow c1's row to index 2, not stay at the thumbnail's index
                // 0.
                Assert.Equal("c1", Folder(Assert.Single(list.SelectedItems.Cast<ListViewItem>())));
            }
        }

        [Fact]
        public void ViewFile_GivesTheHexViewerTheFileSize()
        {
            Directory.CreateDirectory(root);
            String file = Path.Combine(root, "f_000001");
            Image(file, 20, 20, ImageFormat.Png);
            using (fmMain f = new fmMain())
            using (ModalDriver driver = new ModalDriver())
            {
                f.Show();
                Field<TabControl>(f, "tcMain").SelectedIndex = 5;
                Field<RadioButton>(f, "rbImages").Checked = true;
                Field<TextBox>(f, "tbHeight").Text = "1";
                Field<TextBox>(f, "tbWidth").Text = "1";
                Call(f, "browserFindMedia", "bob", root, 2, true, false);
                // The list's View File menu item works on the selected row.
                Field<ListView>(f, "lvBrowserView").Items[0].Selected = true;
                ListView thumbs = Field<ListView>(f, "lvGraphicsView");
                thumbs.Items.Add(new ListViewItem { ImageIndex = 0 });

                // From the list's menu, the thumbnail's menu, and the image viewer the thumbnail opens
                List<Int64> sizes = new List<Int64>();
                // Each hex viewer records the size it was given and is closed so the call that
                // opened it returns.
                Action<fmHexView> view = v => { sizes.Add(v.StandardFileSize); v.Close(); };
                using (OnForm(view)) Call(f, "tsmListBrowserViewFile_Click", null, EventArgs.Empty);
                Call(f, "btnSwitchView_Click", null, EventArgs.Empty);
                thumbs.Items[0].Selected = true;
                using (OnForm(view)) Call(f, "tsmGraphicBrowserViewFile_Click", null, EventArgs.Empty);
                // When the image viewer opens, its View File button opens a hex viewer inside it,
                // and then the image viewer closes itself.
                using (OnForm<fmThumbView>(t => { using (OnForm(view)) Field<Button>(t, "btnViewFile").PerformClick(); t.Close(); }))
                {
                    Call(f, "tsmGraphicBrowserShowImage_Click", null, EventArgs.Empty);
                }

                // The same length must arrive from all three ways in.
                Assert.Equal(Enumerable.Repeat(new FileInfo(file).Length, 3), sizes);
            }
        }

        [Fact]
        public void BrowserMediaSearch_KeepsToTheMediaTypeAndMinimumSize()
        {
            String profile = Path.Combine(root, "Users", "bob");
            MakeChromeCache(profile);
            // The User Data folder for this profile, the same starting point the tab's search
            // uses.
            String dir = ChromeFunctions.getChromeCacheDirectory(profile);
            using (fmMain f = new fmMain())
            {
                ListView lv = Field<ListView>(f, "lvBrowserView");
                Field<TextBox>(f, "tbHeight").Text = "10";
                Field<TextBox>(f, "tbWidth").Text = "10";

                // Images of at least 10x10: the 1x1 and 5x5 images are skipped, the movie too
                Field<RadioButton>(f, "rbImages").Checked = true;
                // Of the images, 40x30, 50x50 and 40x40 meet the 10 by 10 minimum, 1x1 and 5x5 do
                // not, and the MP4 is excluded as a movie.
                Call(f, "browserFindMedia", profile, dir, 2, true, false);
                Assert.Equal(new[] { "f_000001", "f_000002", "f_000003" }, lv.Items.Cast<ListViewItem>().Select(r => Path.GetFileName(r.SubItems[1].Text)).OrderBy(n => n));

                // Movies only: no image, whatever its size
                lv.Items.Clear();
                Field<RadioButton>(f, "rbMovies").Checked = true;
                // Only f_000006 is a movie; the size limits do not bring back any image.
                Call(f, "browserFindMedia", profile, dir, 2, true, false);
                Assert.Equal(new[] { "f_000006" }, lv.Items.Cast<ListViewItem>().Select(r => Path.GetFileName(r.SubItems[1].Text)));
                Assert.Equal("Movie", lv.Items[0].SubItems[3].Text);
            }
        }
    }
}
