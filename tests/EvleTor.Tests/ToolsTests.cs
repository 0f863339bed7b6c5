/*
 * Tests for the tool windows: the password and GUID maker, the file hasher, the options form, the
 * exit prompt and printing. Controls and private handlers are reached by name through the Forms
 * helpers, and a ModalDriver answers or records message boxes. Settings-based tests reload
 * Settings.Default after the form closes, so they check what was actually saved rather than what
 * is in memory. Printing is checked by driving PCFPrint's print events onto a bitmap and counting
 * pages.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EvleTor.Properties;
using LanviTra;
using Xunit;
using static EvleTor.Tests.Forms;

namespace EvleTor.Tests
{
    public class ToolsTests
    {
        [Fact]
        public void PasswordsFollowTheChosenLengthAndSets()
        {
            using (fmCreatePW form = new fmCreatePW())
            {
                // With only the third flag set, all 40 characters must be digits.
                string digits = form.CreatePassword(40, false, false, true, false);
                Assert.Equal(40, digits.Length);
                Assert.True(digits.All(char.IsDigit));

                // 200 characters make it very likely that each chosen set shows up at least once,
                // while the unchosen digits must not appear at all.
                string mixed = form.CreatePassword(200, true, true, false, true);
                Assert.Contains(mixed, char.IsUpper);
                Assert.Contains(mixed, char.IsLower);
                Assert.DoesNotContain(mixed, char.IsDigit);
                Assert.Contains(mixed, c => !char.IsLetterOrDigit(c));

                // With no character set chosen there is nothing to draw from, and the result is
                // null rather than an empty string.
                Assert.Null(form.CreatePassword(8, false, false, false, false));
                // Two 32-character passwords from all sets are expected to differ, a check that
                // generation is random per call.
                Assert.NotEqual(form.CreatePassword(32, true, true, true, true), form.CreatePassword(32, true, true, true, true));
            }
        }

        [Fact]
        public void GuidButtonGivesANewGuid()
        {
            using (fmCreatePW form = new fmCreatePW())
            {
                Call(form, "btnGUID_Click", null, EventArgs.Empty);
                Guid guid;
                Assert.True(Guid.TryParse(Field<TextBox>(form, "tbResult").Text, out guid));
            }
        }

        [Fact]
        public void HashesEqualTheKnownDigestsAndKeepTheirOptions()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "abc", Encoding.ASCII);
            using (fmHash hash = new fmHash())
            {
                hash.Show();
                foreach (string name in new[] { "cbIncludeMD5", "cbIncludeSHA1", "cbIncludeSHA256", "cbIncludeSHA384", "cbIncludeSHA512" })
                {
                    Field<CheckBox>(hash, name).Checked = true;
                }
                // Dash option 1 splits the MD5 text into groups of four characters, and unchecking
                // uppercase keeps the digests in lowercase, which is the shape the MD5 assertion
                // expects.
                Field<ComboBox>(hash, "cbDashesMD5").SelectedIndex = 1;
                Field<CheckBox>(hash, "cbHashUppercase").Checked = false;
                Field<RichTextBox>(hash, "rtbSelectedFile").Text = file;
                Call(hash, "btnStart_Click", null, EventArgs.Empty);

                Assert.Equal("9001-5098-3cd2-4fb0-d696-3f7d-28e1-7f72", Field<RichTextBox>(hash, "rtbMD5").Text);
                Assert.Equal("a9993e364706816aba3e25717850c26c9cd0d89d", Field<RichTextBox>(hash, "rtbSHA1").Text);
                Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad", Field<RichTextBox>(hash, "rtbSHA256").Text);
                // Only the leading 32 characters of the longer SHA-384 and SHA-512 digests are
                // compared.
                Assert.StartsWith("cb00753f45a35e8bb5a03d699ac65007", Field<RichTextBox>(hash, "rtbSHA384").Text);
                Assert.StartsWith("ddaf35a193617abacc417349ae204131", Field<RichTextBox>(hash, "rtbSHA512").Text);
            }
            File.Delete(file);

            // Reload drops in-memory values, so these asserts see the checkbox and combo choices
            // the hash run stored.
            Settings.Default.Reload();
            Assert.True(Settings.Default.HashCheckBoxSHA384);
            Assert.Equal(1, Settings.Default.HashComboBoxDashesMD5);
        }

        [Fact]
        public void AFileThatCannotBeHashedEndsTheRunAndFreesTheDialog()
        {
            // /dev/null cannot seek back to its start; /proc/self/mem opens and seeks, then fails to read.
            using (fmHash hash = new fmHash())
            using (ModalDriver driver = new ModalDriver())
            {
                hash.Show();
                Field<CheckBox>(hash, "cbIncludeMD5").Checked = true;
                Field<CheckBox>(hash, "cbIncludeSHA1").Checked = true;
                foreach (string file in new[] { "/dev/null", "/proc/self/mem" })
                {
                    // Messages are cleared per file so Assert.Single sees exactly the one error
                    // for this file.
                    driver.Messages.Clear();
                    Field<RichTextBox>(hash, "rtbSelectedFile").Text = file;
                    Call(hash, "btnStart_Click", null, EventArgs.Empty);

                    Assert.StartsWith("EvleTor was unable to utilize the specified file", Assert.Single(driver.Messages));
                    // After the failure, Start and Close must be usable again while the copy and
                    // save buttons stay off, since no digest exists.
                    Assert.True(Field<Button>(hash, "btnStart").Enabled);
                    Assert.True(Field<Button>(hash, "btnClose").Enabled);
                    Assert.False(Field<Button>(hash, "btnCopyMD5").Enabled);
                    Assert.False(Field<Button>(hash, "btnHashSave").Enabled);
                }
                hash.Close();
                Assert.False(hash.Visible);
            }
        }

        [Fact]
        public void OptionsAreSavedForTheNextStart()
        {
            // The current value is flipped, then restored and saved at the end so later runs start
            // from the same setting.
            bool before = Settings.Default.CachedURLsIgnoreSocialMedia;
            using (fmOptions options = new fmOptions())
            {
                options.Show();
                Field<CheckBox>(options, "cbOptionsIgnoreSocialMedia").Checked = !before;
                Call(options, "btnSaveAndClose_Click", null, EventArgs.Empty);
            }

            Settings.Default.Reload();
            Assert.Equal(!before, Settings.Default.CachedURLsIgnoreSocialMedia);
            Settings.Default.CachedURLsIgnoreSocialMedia = before;
            Settings.Default.Save();
        }

        [Fact]
        public void ExitAsksAwayFromTheFirstTab()
        {
            using (fmMain main = ShowMain())
            using (ModalDriver driver = new ModalDriver { Answer = DialogResult.No })
            {
                // The prompt is tested away from the first tab; the driver answers No, so the
                // window must stay open.
                Field<TabControl>(main, "tcMain").SelectedIndex = 1;
                Call(main, "TsBtnExit_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "Exit EvleTor?" }, driver.Messages);
                Assert.True(main.Visible);
            }
        }

        /// <summary>Prints a report onto bitmaps, as a printer would, and counts the pages</summary>
        class PageCounter : PCFPrint
        {
            /// <summary>
            /// Runs the begin-print step, then prints pages until HasMorePages is false; the
            /// 100-page cap stops a print that never ends.
            /// </summary>
            public int Pages()
            {
                int pages = 0;
                OnBeginPrint(new PrintEventArgs());
                using (Bitmap page = new Bitmap(850, 1100))
                using (Graphics g = Graphics.FromImage(page))
                {
                    PrintPageEventArgs e;
                    do
                    {
                        // The bitmap stands for an 850 × 1100 page, and the 100-unit margins leave
                        // a 650 × 900 area for text.
                        e = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                        OnPrintPage(e);
                        pages++;
                    } while (e.HasMorePages && pages < 100);
                }
                return pages;
            }
        }

        [Fact]
        public void LongTextIsPrintedAcrossPages()
        {
            PageCounter report = new PageCounter();
            report.TextToPrint = string.Join(Environment.NewLine, Enumerable.Range(1, 300).Select(i => "Line " + i));
            int pages = report.Pages();
            // 300 lines must span at least four pages but stay below the cap; the second count
            // must match, which shows OnBeginPrint resets the print position.
            Assert.InRange(pages, 4, 99);
            Assert.Equal(pages, report.Pages());

            report.TextToPrint = "One line";
            // A single line fits on one page, so HasMorePages must be false after the first page.
            Assert.Equal(1, report.Pages());
        }
    }
}
