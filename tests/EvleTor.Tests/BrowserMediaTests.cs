using System;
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

namespace EvleTor.Tests
{
    public class BrowserMediaTests : IDisposable
    {
        const String clients = @"SOFTWARE\Clients\StartMenuInternet";
        readonly String root = Path.Combine(Path.GetTempPath(), "BrowserMediaTests-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(root)) Directory.Delete(root, true);
        }

        /// <summary>
        /// Deletes a registry key made for a test, and each parent left empty by that
        /// </summary>
        static void Remove(RegistryKey hive, String path)
        {
            hive.DeleteSubKeyTree(path, false);
            while (path.Contains("\\"))
            {
                path = path.Substring(0, path.LastIndexOf('\\'));
                using (RegistryKey key = hive.OpenSubKey(path))
                {
                    if (key == null) continue;
                    if (key.SubKeyCount > 0 || key.ValueCount > 0) return;
                }
                hive.DeleteSubKey(path, false);
            }
        }

        static Object Call(fmMain f, String name, params Object[] args)
        {
            return typeof(fmMain).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, args);
        }

        static T Get<T>(fmMain f, String name)
        {
            return (T)typeof(fmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(f);
        }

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
            String cache = Path.Combine(profile, "AppData", "Local", "Google", "Chrome", "User Data", "Default", "Cache", "Cache_Data");
            Directory.CreateDirectory(cache);
            Image(Path.Combine(cache, "f_000001"), 40, 30, ImageFormat.Png);
            Image(Path.Combine(cache, "f_000002"), 50, 50, ImageFormat.Jpeg);
            Image(Path.Combine(cache, "f_000003"), 40, 40, ImageFormat.Gif);
            Image(Path.Combine(cache, "f_000004"), 1, 1, ImageFormat.Png);
            Image(Path.Combine(cache, "f_000005"), 5, 5, ImageFormat.Png);
            byte[] mp4 = new byte[64];
            new byte[] { 0, 0, 0, 0x18, (byte)'f', (byte)'t', (byte)'y', (byte)'p', (byte)'m', (byte)'p', (byte)'4', (byte)'2' }.CopyTo(mp4, 0);
            File.WriteAllBytes(Path.Combine(cache, "f_000006"), mp4);
            File.WriteAllText(Path.Combine(cache, "f_000007"), "just some cached text, not media\r\n");
            return cache;
        }

        [Fact]
        public void BrowserMediaTab_EnablesTheInstalledBrowsers()
        {
            String[] made = { "FIREFOX.EXE", "Google Chrome" };
            try
            {
                foreach (String name in made) Registry.LocalMachine.CreateSubKey(clients + "\\" + name).Close();
                using (fmMain f = new fmMain())
                {
                    Call(f, "browserMedia");
                    Assert.True(Get<CheckBox>(f, "cbBrowserFirefox").Enabled);
                    Assert.True(Get<CheckBox>(f, "cbBrowserChrome").Enabled);
                    Assert.False(Get<CheckBox>(f, "cbBrowserIE").Enabled);
                    Assert.False(Get<CheckBox>(f, "cbBrowserOpera").Enabled);
                    Assert.False(Get<CheckBox>(f, "cbBrowserSafari").Enabled);
                    Assert.False(Get<CheckBox>(f, "cbBrowserSeaMonkey").Enabled);
                }
            }
            finally
            {
                foreach (String name in made) Remove(Registry.LocalMachine, clients + "\\" + name);
            }
        }

        [Fact]
        public void Browsers_CountsEntriesAndFlagsTheSupportedOnes()
        {
            Browsers none = new Browsers();
            Assert.Equal(0, none.getInstalledBrowsers());
            Assert.False(none.NoSupportedBrowsers);

            String[] made = { "Vivaldi", "IEXPLORE.EXE", "OperaStable", "Safari.exe", "SEAMONKEY.EXE" };
            try
            {
                Registry.LocalMachine.CreateSubKey(clients + "\\" + made[0]).Close();
                Browsers unsupported = new Browsers();
                Assert.Equal(1, unsupported.getInstalledBrowsers());
                Assert.True(unsupported.NoSupportedBrowsers);

                // 32 bit browsers on 64 bit Windows, and installs for the user alone
                Registry.LocalMachine.CreateSubKey(@"SOFTWARE\WOW6432Node\Clients\StartMenuInternet\" + made[1]).Close();
                Registry.CurrentUser.CreateSubKey(clients + "\\" + made[2]).Close();
                Registry.LocalMachine.CreateSubKey(clients + "\\" + made[3]).Close();
                Registry.LocalMachine.CreateSubKey(clients + "\\" + made[4]).Close();
                Browsers b = new Browsers();
                Assert.Equal(5, b.getInstalledBrowsers());
                Assert.False(b.NoSupportedBrowsers);
                Assert.True(b.IE && b.Opera && b.Safari && b.SeaMonkey);
                Assert.False(b.Firefox || b.Chrome);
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
                Assert.Null(browser.find(profile));
                // The older layout is found alone, and the newer one wins when both are there
                foreach (String folder in browser.folders.Reverse())
                {
                    Directory.CreateDirectory(folder);
                    Assert.Equal(folder, browser.find(profile));
                    Assert.Equal(folder, browser.find(turned));
                }
            }
            Assert.Null(ChromeFunctions.getChromeCacheDirectory("bob"));
            Assert.Null(ChromeFunctions.getChromeCacheDirectory(""));
        }

        [Fact]
        public void BrowserMediaSearch_ListsTheMediaInTheCache()
        {
            String profile = Path.Combine(root, "Users", "bob");
            String cache = MakeChromeCache(profile);
            using (fmMain f = new fmMain())
            {
                Get<RadioButton>(f, "rbBoth").Checked = true;
                Get<TextBox>(f, "tbHeight").Text = "1";
                Get<TextBox>(f, "tbWidth").Text = "1";
                String dir = ChromeFunctions.getChromeCacheDirectory(profile);
                Call(f, "browserFindMedia", profile, dir, 2, true, false);

                ListView lv = Get<ListView>(f, "lvBrowserView");
                var rows = lv.Items.Cast<ListViewItem>().OrderBy(r => r.SubItems[1].Text).ToList();
                Assert.Equal(new[] { "f_000001", "f_000002", "f_000003", "f_000004", "f_000005", "f_000006" }, rows.Select(r => Path.GetFileName(r.SubItems[1].Text)));
                Assert.Equal(new[] { "PNG", "JPEG", "GIF", "PNG", "PNG", "MP4" }, rows.Select(r => r.SubItems[2].Text));
                Assert.Equal(new[] { "Image", "Image", "Image", "Image", "Image", "Movie" }, rows.Select(r => r.SubItems[3].Text));
                Assert.All(rows, r => Assert.Equal(profile, r.SubItems[0].Text));
                Assert.All(rows, r => Assert.Equal(2, r.ImageIndex));
                Assert.Equal(new FileInfo(Path.Combine(cache, "f_000006")).Length.ToString("N0"), rows[5].SubItems[4].Text);
                Assert.Equal(6, Get<ImageList>(f, "imThumbnails").Images.Count);
            }
        }

        [Fact]
        public void BrowserMediaSearch_KeepsToTheMediaTypeAndMinimumSize()
        {
            String profile = Path.Combine(root, "Users", "bob");
            MakeChromeCache(profile);
            String dir = ChromeFunctions.getChromeCacheDirectory(profile);
            using (fmMain f = new fmMain())
            {
                ListView lv = Get<ListView>(f, "lvBrowserView");
                Get<TextBox>(f, "tbHeight").Text = "10";
                Get<TextBox>(f, "tbWidth").Text = "10";

                // Images of at least 10x10: the 1x1 and 5x5 images are skipped, the movie too
                Get<RadioButton>(f, "rbImages").Checked = true;
                Call(f, "browserFindMedia", profile, dir, 2, true, false);
                Assert.Equal(new[] { "f_000001", "f_000002", "f_000003" }, lv.Items.Cast<ListViewItem>().Select(r => Path.GetFileName(r.SubItems[1].Text)).OrderBy(n => n));

                // Movies only: no image, whatever its size
                lv.Items.Clear();
                Get<RadioButton>(f, "rbMovies").Checked = true;
                Call(f, "browserFindMedia", profile, dir, 2, true, false);
                Assert.Equal(new[] { "f_000006" }, lv.Items.Cast<ListViewItem>().Select(r => Path.GetFileName(r.SubItems[1].Text)));
                Assert.Equal("Movie", lv.Items[0].SubItems[3].Text);
            }
        }
    }
}
