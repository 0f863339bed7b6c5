/*
 * Drives the cached-URL tab of the main form. It sets up the tab's controls on first entry,
 * toggles browser and account choices, and acts on the selected result row. It also searches the
 * result list and writes the listed rows to an HTML report. Results sit in lvCachedURLs, read by
 * fixed column index: 0 user name, 1 host, 2 full URL, 3 risk category, 4 the file the URL was
 * found in, 5 file type, 6 created and 7 modified time. The flags fURLRunning and fBrowserRunning
 * are set elsewhere and freeze choices and the context menu while they are set. Find, Next and
 * Previous pass their position to each other through the list selection and share checkForMatch.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Security.Principal;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Management;
using System.Data.SQLite;


namespace EvleTor
{
    public partial class fmMain : Form
    {

        /// <summary>
        /// Runs its setup once per form lifetime. fCachedURLsEntered is set before the fURLRunning
        /// check, so an entry made while a scan runs also uses up the setup, and every later entry
        /// returns at once.
        /// </summary>
        private void tpCachedURLs_Enter(object sender, EventArgs e)
        {
            if (fCachedURLsEntered) { return; }
            fCachedURLsEntered = true;

            if (fURLRunning)
            {
                return;
            }

            // The results panel is put in front and the find panel hidden, so the tab opens on the
            // list.
            pnlFind.Visible = false;
            pnlFind.SendToBack();
            pnlCachedURLs.BringToFront();

            try
            {
                // Browser choices are restored from saved settings. Each assignment that changes a
                // box raises CheckedChanged, which updates the start button.
                cbURLFirefox.Checked = Properties.Settings.Default.URLSelectFirefox;
                cbURLIE.Checked = Properties.Settings.Default.URLSelectIE;
                cbURLChrome.Checked = Properties.Settings.Default.URLSelectChrome;
                cbURLOpera.Checked = Properties.Settings.Default.URLSelectOpera;
                cbURLSafari.Checked = Properties.Settings.Default.URLSelectSafari;
                cbURLSeaMonkey.Checked = Properties.Settings.Default.URLSelectSeaMonkey;
            }
            catch (System.Configuration.ConfigurationErrorsException cee)
            {
                // FixConfigFile is handed the broken-config exception. Boxes assigned before the
                // throw keep their restored value and the rest keep their previous state.
                LanviTra.Utilities.FixConfigFile(cee);
            }


            // The account list is refilled only on this first entry. Right after AddRange no item
            // is checked, so the selected count in the label starts at 0.
            clbOtherUsersURL.Items.Clear();
            clbOtherUsersURL.Items.AddRange(LanviTra.Accounts.GetUserAccountNames(false, false));


            // With no additional accounts the current user is the only possible source. Its box is
            // forced on and locked, and the button that shows the account list is turned off.
            if (clbOtherUsersURL.Items.Count == 0)
            {
                cbCurrentUserURL.Checked = true;
                cbCurrentUserURL.Enabled = false;
                btnAddUsersURL.Enabled = false;
            }
            else
            {
                cbCurrentUserURL.Enabled = true;
                btnAddUsersURL.Enabled = true;
            }
            lblUserInfoURL.Text = "Total Additional Users: " + clbOtherUsersURL.Items.Count.ToString() + ".  Additional Users Selected: " + clbOtherUsersURL.CheckedItems.Count.ToString() + ".";

            // An empty list is also disabled, so it cannot be clicked.
            if (clbOtherUsersURL.Items.Count == 0)
            {
                clbOtherUsersURL.Enabled = false;
            }
            else
            {
                clbOtherUsersURL.Enabled = true;
            }
        }

        /// <summary>
        /// Every browser box and the current-user box send their change to setStartButtonStatusURL,
        /// so the start button follows each change of choice.
        /// </summary>
        private void cbURLFirefox_CheckedChanged(object sender, EventArgs e)
        {
            setStartButtonStatusURL();
        }

        private void cbURLIE_CheckedChanged(object sender, EventArgs e)
        {
            setStartButtonStatusURL();
        }

        private void cbURLChrome_CheckedChanged(object sender, EventArgs e)
        {
            setStartButtonStatusURL();
        }

        private void cbURLOpera_CheckedChanged(object sender, EventArgs e)
        {
            setStartButtonStatusURL();
        }

        private void cbURLSafari_CheckedChanged(object sender, EventArgs e)
        {
            setStartButtonStatusURL();
        }

        private void cbURLSeaMonkey_CheckedChanged(object sender, EventArgs e)
        {
            setStartButtonStatusURL();
        }

        private void cbCurrentUserURL_CheckedChanged(object sender, EventArgs e)
        {
            setStartButtonStatusURL();
        }

        /// <summary>
        /// Sizes the account list to its rows before showing it: 19 px for the first row plus 15 px
        /// for each further row. For example, 4 accounts give 19 + 3 × 15 = 64 px. Ten accounts
        /// give 154 px, so any count above ten is held at the ten-row height.
        /// </summary>
        private void btnAddUsersURL_Click(object sender, EventArgs e)
        {

            if (clbOtherUsersURL.Items.Count > 10)
            {
                clbOtherUsersURL.Size = new Size(371, 154);
            }
            else
            {
                clbOtherUsersURL.Size = new Size(371, (19 + ((clbOtherUsersURL.Items.Count - 1) * 15)));
            }

            clbOtherUsersURL.Visible = true;
        }

        /// <summary>
        /// Items[SelectedItems[0].Index] is the selected row itself. Column 4 is the file the URL
        /// was found in. These menu handlers rely on a row being selected.
        /// </summary>
        private void tsmCopyURLFilePath_Click(object sender, EventArgs e)
        {
            LanviTra.Utilities.copyTextToClipboard(lvCachedURLs.Items[lvCachedURLs.SelectedItems[0].Index].SubItems[4].Text);
        }

        /// <summary>
        /// While a scan runs the context menu does not open at all. None of its copy, visit, view
        /// or analysis items can then act on a list that is being filled.
        /// </summary>
        private void cmsURLs_Opening(object sender, CancelEventArgs e)
        {
            if (fURLRunning)
            {
                e.Cancel = true;
            }
        }

        private void copyURLsDomainToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Column 1 holds the host.
            LanviTra.Utilities.copyTextToClipboard(lvCachedURLs.Items[lvCachedURLs.SelectedItems[0].Index].SubItems[1].Text);
        }

        private void tsmCopyFullURL_Click(object sender, EventArgs e)
        {
            // Column 2 holds the full URL.
            LanviTra.Utilities.copyTextToClipboard(lvCachedURLs.Items[lvCachedURLs.SelectedItems[0].Index].SubItems[2].Text);
        }

        /// <summary>
        /// The order is connectivity check, optional warning, then the full URL. If the shell
        /// cannot open that URL, or it is no web address, the user may fall back to the host.
        /// </summary>
        private void tsmVisitURL_Click(object sender, EventArgs e)
        {

            // Without connectivity the handler stops before any warning dialog is shown.
            if (!LanviTra.Utilities.isThereAnActiveInternetConnection())
            {
                MessageBox.Show("Your computer does not appear to have Internet connectivity at this time.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The warning appears only while this option is on, and only a No answer stops the
            // visit.
            if (Properties.Settings.Default.CachedURLsSiteWarningMessage)
            {
                if (displayURLWarningMessage() == DialogResult.No)
                {
                    return;
                }
            }

            string currentURL;

            currentURL = lvCachedURLs.Items[lvCachedURLs.SelectedItems[0].Index].SubItems[2].Text;

            try
            {
                // Process.Start with a URL string hands it to the shell, which opens it in the
                // default browser. The URL was read from a cache file, so only a web address is
                // handed on: the shell would run or open anything else, such as a local program or
                // file. Anything else takes the way of a URL that cannot be opened.
                if (!currentURL.ToLower().StartsWith("http://") && !currentURL.ToLower().StartsWith("https://"))
                {
                    throw new UriFormatException();
                }
                System.Diagnostics.Process.Start(currentURL);
            }
            catch
            {
                // Every failure of the first attempt reaches this point, the scheme check
                // included. The host from column 1 is then offered in its place.
                DialogResult dr = MessageBox.Show("EvleTor was unable to go directly to this URL. This could be because the URL points to a non-public file or because the URL is malformed.\n\nWould you like EvleTor to take you to the Host \"" + lvCachedURLs.Items[lvCachedURLs.SelectedItems[0].Index].SubItems[1].Text + "\" instead?", "EvleTor - Cannot connect to the URL", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dr != DialogResult.Yes)
                {
                    return;
                }

                try
                {
                    string url;
                    url = lvCachedURLs.Items[lvCachedURLs.SelectedItems[0].Index].SubItems[1].Text;

                    if (!url.ToLower().StartsWith("http://") && !url.ToLower().StartsWith("https://") && !url.ToLower().StartsWith("www."))
                    {
                        url = "http://" + url;
                    }

                    System.Diagnostics.Process.Start(url);

                }
                catch
                {
                    // This runs only after the user agreed to the host and that attempt also
                    // failed, so it ends with a hint to copy the URL by hand.
                    MessageBox.Show("EvleTor was unable to go directly to this URL Host.\n\nTry copying the URL via the right-click (context) menu and paste it in to a browser.", "EvleTor - Cannot connect to Host", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Uses the same connectivity and warning gates, in the same order, as the full-URL visit.
        /// It then goes straight to the host, with no fallback.
        /// </summary>
        private void tsmVisitHost_Click(object sender, EventArgs e)
        {

            if (!LanviTra.Utilities.isThereAnActiveInternetConnection())
            {
                MessageBox.Show("Your computer does not appear to have Internet connectivity at this time.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (Properties.Settings.Default.CachedURLsSiteWarningMessage)
            {
                if (displayURLWarningMessage() == DialogResult.No)
                {
                    return;
                }
            }

            string newURL;

            newURL = lvCachedURLs.Items[lvCachedURLs.SelectedItems[0].Index].SubItems[1].Text;

            if (!newURL.ToLower().StartsWith("http://") && !newURL.ToLower().StartsWith("https://") && !newURL.ToLower().StartsWith("www."))
            {
                newURL = "http://" + newURL;
            }
            try
            {
                System.Diagnostics.Process.Start(newURL);
            }
            catch
            {
                MessageBox.Show("EvleTor was unable to go directly to this URL Host.\n\nTry copying the URL via the right-click (context) menu and paste it in to a browser.", "EvleTor - Cannot connect to Host", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        private static DialogResult displayURLWarningMessage()
        {
            // The text points to the options entry that turns this dialog off. That entry is the
            // setting both visit handlers test before calling here.
            return (MessageBox.Show("VISITING WEBSITES CAN CAUSE YOUR COMPUTER TO BECOME INFECTED WITH A VIRUS OR MALWARE, MAY RESULT IN COMPROMISED OR LOST DATA, OR COMPROMISE YOUR COMPUTER IN OTHER NEFARIOUS WAYS!\n\nPlease carefully consider this fact prior to visiting a website.\n\nYou can switch this message off or on by going to Tools / Options menu, clicking on the Cached URLs tab and unchecking the \"Display Website Content Warning\" option.\n\nDO YOU STILL WISH TO VISIT THIS WEBSITE?", "EvleTor - Website Content Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning));
        }

        private void tsmURLViewFile_Click(object sender, EventArgs e)
        {

            // WMPDllsPresent must succeed before the hex viewer opens. Otherwise only the error
            // message is shown.
            if (!LanviTra.Utilities.WMPDllsPresent())
            {
                MessageBox.Show("One or more files necessary for the correct operation of Windows Media Player (WMP) are missing.\n\nThis issue can be resolved by reinstalling EvleTor. There is no need to uninstall EvleTor first.\n\nNo data has been lost. Reinstalling EvleTor will not override EvleTor's settings.", "EvleTor - Missing Files", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            fmHexView HexView = new fmHexView();

            // The ADS fields are set to empty, zero and false, and Caller to Main, before the path
            // from column 4 is given.
            HexView.ADSFileName = "";
            HexView.ADSFileSize = 0;
            HexView.ADSFile = false;

            HexView.Caller = "Main";

            HexView.ViewFQFN = lvCachedURLs.Items[lvCachedURLs.SelectedItems[0].Index].SubItems[4].Text;

            // The file may have gone since the scan, and FileInfo.Length would throw for a missing
            // file. A missing file therefore gets a size of 0.
            HexView.StandardFileSize = File.Exists(HexView.ViewFQFN) ? new FileInfo(HexView.ViewFQFN).Length : 0;

            // ShowDialog is modal, so the viewer is disposed only after the user closes it.
            HexView.ShowDialog();
            HexView.Dispose();

        }

        private void tsmURLFileAnalysis_Click(object sender, EventArgs e)
        {
            // The local named FileInfo is an fmFileInfo form and hides System.IO.FileInfo inside
            // this method.
            fmFileInfo FileInfo = new fmFileInfo();

            // The file the URL was found in is analysed, not the URL itself.
            FileInfo.FQFN = lvCachedURLs.Items[lvCachedURLs.SelectedItems[0].Index].SubItems[4].Text;
            FileInfo.Caller = "Main";

            FileInfo.ShowDialog();
            FileInfo.Dispose();
        }

        /// <summary>
        /// Checked is flipped here on each click. While fBrowserRunning is set the click changes
        /// nothing, so the browser choices stay frozen.
        /// </summary>
        private void cbBrowserFirefox_Click(object sender, EventArgs e)
        {
            if (fBrowserRunning)
            {
                return;
            }

            cbBrowserFirefox.Checked = !cbBrowserFirefox.Checked;
        }

        private void cbBrowserIE_Click(object sender, EventArgs e)
        {

            if (fBrowserRunning)
            {
                return;
            }

            cbBrowserIE.Checked = !cbBrowserIE.Checked;
        }

        private void cbBrowserChrome_Click(object sender, EventArgs e)
        {

            if (fBrowserRunning)
            {
                return;
            }

            cbBrowserChrome.Checked = !cbBrowserChrome.Checked;
        }

        private void cbBrowserOpera_Click(object sender, EventArgs e)
        {

            if (fBrowserRunning)
            {
                return;
            }

            cbBrowserOpera.Checked = !cbBrowserOpera.Checked;
        }

        private void cbBrowserSafari_Click(object sender, EventArgs e)
        {

            if (fBrowserRunning)
            {
                return;
            }

            cbBrowserSafari.Checked = !cbBrowserSafari.Checked;
        }

        private void cbBrowserSeaMonkey_Click(object sender, EventArgs e)
        {

            if (fBrowserRunning)
            {
                return;
            }

            cbBrowserSeaMonkey.Checked = !cbBrowserSeaMonkey.Checked;
        }

        /// <summary>
        /// Same pattern for the URL tab, keyed to fURLRunning. A flip that goes through raises
        /// CheckedChanged and so updates the start button.
        /// </summary>
        private void cbURLFirefox_Click(object sender, EventArgs e)
        {

            if (fURLRunning)
            {
                return;
            }

            cbURLFirefox.Checked = !cbURLFirefox.Checked;
        }

        private void cbURLIE_Click(object sender, EventArgs e)
        {

            if (fURLRunning)
            {
                return;
            }

            cbURLIE.Checked = !cbURLIE.Checked;
        }

        private void cbURLChrome_Click(object sender, EventArgs e)
        {
            if (fURLRunning)
            {
                return;
            }

            cbURLChrome.Checked = !cbURLChrome.Checked;
        }

        private void cbURLOpera_Click(object sender, EventArgs e)
        {

            if (fURLRunning)
            {
                return;
            }

            cbURLOpera.Checked = !cbURLOpera.Checked;
        }

        private void cbURLSafari_Click(object sender, EventArgs e)
        {
            if (fURLRunning)
            {
                return;
            }

            cbURLSafari.Checked = !cbURLSafari.Checked;
        }

        private void cbURLSeaMonkey_Click(object sender, EventArgs e)
        {

            if (fURLRunning)
            {
                return;
            }

            cbURLSeaMonkey.Checked = !cbURLSeaMonkey.Checked;
        }

        private void btnURLOptions_Click(object sender, EventArgs e)
        {
            fmOptions optionsForm = new fmOptions();

            // The flag must be set before ShowDialog, which blocks until the options form closes.
            // Dispose follows.
            optionsForm.fIsFromURLTab = true;
            optionsForm.ShowDialog();
            optionsForm.Dispose();

        }

        private void fmMain_KeyDown(object sender, KeyEventArgs e)
        {

            // Ctrl+F opens the find panel only on this tab and only when the list has rows. Focus
            // then goes to the search box.
            if (tcMain.SelectedTab != tpCachedURLs)
            {
                return;
            }

            if (lvCachedURLs.Items.Count > 0 && e.Control && e.KeyCode == Keys.F)
            {
                pnlCachedURLs.SendToBack();
                pnlFind.BringToFront();
                pnlFind.Visible = true;
                ActiveControl = tbSearchString;
            }
        }

        private void tbSearchString_TextChanged(object sender, EventArgs e)
        {

            // Empty search text turns all three find buttons off. Text turns on Find only; Next
            // and Previous wait for a search to turn them on.
            if (tbSearchString.Text.Length == 0)
            {
                btnFind.Enabled = false;
                btnFindNext.Enabled = false;
                btnFindPrevious.Enabled = false;
                return;
            }

            btnFind.Enabled = true;
        }

        private void tsbFindCachedURLs_Click(object sender, EventArgs e)
        {
            // The account list is hidden on every press. The two panels then swap places, and
            // focus goes to the search box when the find panel opens.
            clbOtherUsersURL.Visible = false;

            if (pnlFind.Visible)
            {
                pnlFind.SendToBack();
                pnlCachedURLs.BringToFront();
                pnlFind.Visible = false;
            }
            else
            {
                pnlCachedURLs.SendToBack();
                pnlFind.BringToFront();
                pnlFind.Visible = true;
                ActiveControl = tbSearchString;
            }
        }

        private void pbClose_Click(object sender, EventArgs e)
        {
            // Does the same as the closing branch of the find toggle.
            pnlFind.SendToBack();
            pnlCachedURLs.BringToFront();
            pnlFind.Visible = false;
        }

        /// <summary>
        /// Searches from row 0 and stops at the first match. checkForMatch selects that match and
        /// scrolls it into view.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {

            bool fMatch = false;

            // The text is lower-cased here, and checkForMatch lower-cases the list text, so
            // matching ignores case.
            string strFind = tbSearchString.Text.ToLower();

            // All find buttons stay off during the loop. DoEvents lets queued clicks through, and
            // this keeps a second search from starting inside the first.
            btnFind.Enabled = false;
            btnFindNext.Enabled = false;
            btnFindPrevious.Enabled = false;

            long lLoadIterator;
            long lCommencing = 0;
            long lCeiling = lvCachedURLs.Items.Count;

            // Centres the searching panel in the client area. For example, an 800 × 600 client and
            // a 200 × 100 panel give (300, 250). Refresh paints it before the loop starts.
            pnlSearching.Location = new Point((ClientSize.Width / 2) - (pnlSearching.Size.Width / 2), (ClientSize.Height / 2) - (pnlSearching.Size.Height / 2));
            pnlSearching.Anchor = AnchorStyles.None;
            pnlSearching.Visible = true;
            pbSearchingForText.Value = 0;
            pnlSearching.Refresh();

            Cursor = Cursors.WaitCursor;

            for (lLoadIterator = lCommencing; lLoadIterator < lCeiling; lLoadIterator++)
            {
                // parseToHTML is applied to the search text for every row, so rows are compared
                // with that converted text, not the typed text. DoEvents keeps the window
                // responsive on long lists.
                fMatch = checkForMatch(LanviTra.Utilities.parseToHTML(strFind), lLoadIterator);
                Application.DoEvents();

                if (fMatch)
                {
                    break;
                }
            }

            pnlSearching.Visible = false;
            Cursor = Cursors.Default;
            btnFind.Enabled = true;

            // With no match, focus returns to the search box and Next stays off. With a match,
            // Next turns on and focus moves to the list.
            if (!fMatch)
            {
                MessageBox.Show("No matches found.", "EvleTor - Find", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnFindNext.Enabled = false;
                ActiveControl = tbSearchString;
            }
            else
            {
                btnFindNext.Enabled = true;
                ActiveControl = lvCachedURLs;
            }
        }

        /// <summary>
        /// Continues after the lowest selected row, which is where Find or an earlier Next left the
        /// selection.
        /// </summary>
        private void btnFindNext_Click(object sender, EventArgs e)
        {

            bool fMatch = false;

            string strFind = tbSearchString.Text.ToLower();

            long lLoadIterator;
            long lCommencing;
            long lCeiling = lvCachedURLs.Items.Count;

            // With row 3 selected the scan starts at row 4. With nothing selected the start is 0,
            // and the increment makes it 1.
            if (lvCachedURLs.SelectedItems.Count == 0)
            {
                lCommencing = 0;
            }
            else
            {
                lCommencing = lvCachedURLs.SelectedIndices[0];
            }

            lCommencing++;

            btnFind.Enabled = false;
            btnFindNext.Enabled = false;

            for (lLoadIterator = lCommencing; lLoadIterator < lCeiling; lLoadIterator++)
            {
                fMatch = checkForMatch(LanviTra.Utilities.parseToHTML(strFind), lLoadIterator);
                if (fMatch)
                {
                    break;
                }
            }

            // Find and Next come back on in every case. Previous is only ever turned on here, when
            // this search found a row.
            btnFind.Enabled = true;
            btnFindNext.Enabled = true;

            if (!fMatch)
            {
                MessageBox.Show("No further matches found.", "EvleTor - Find", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                btnFindPrevious.Enabled = true;
            }

            ActiveControl = lvCachedURLs;
        }

        /// <summary>
        /// Walks upward from the row above the selected one down to row 0. It reads
        /// SelectedIndices[0], so it relies on a selected row.
        /// </summary>
        private void btnFindPrevious_Click(object sender, EventArgs e)
        {
            bool fMatch = false;

            string strFind = tbSearchString.Text.ToLower();

            long lLoadIterator;
            long lCommencing = lvCachedURLs.SelectedIndices[0];

            // Example: with row 5 selected the start becomes 4, and the loop then tests rows 4, 3,
            // 2, 1 and 0 in turn.
            if ((lCommencing - 1) < lvCachedURLs.Items.Count)
            {
                lCommencing--;
            }

            long lCeiling = 0;

            btnFind.Enabled = false;
            btnFindNext.Enabled = false;
            btnFindPrevious.Enabled = false;

            for (lLoadIterator = lCommencing; lLoadIterator >= lCeiling; lLoadIterator--)
            {
                fMatch = checkForMatch(LanviTra.Utilities.parseToHTML(strFind), lLoadIterator);
                if (fMatch)
                {
                    break;
                }
            }

            // All three buttons come back on whether or not a match was found.
            btnFind.Enabled = true;
            btnFindNext.Enabled = true;
            btnFindPrevious.Enabled = true;

            if (!fMatch)
            {
                MessageBox.Show("No previous matches found.", "EvleTor - Find", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            ActiveControl = lvCachedURLs;
        }

        /// <summary>
        /// Tests one row under the chosen scope: rbURLBoth checks host or full URL, rbURLHost only
        /// the host, rbURLFull only the full URL. A matching row is selected and scrolled into view
        /// as a side effect. idx is a long and is cast to int for the list indexer.
        /// </summary>
        private bool checkForMatch(String findText, long idx)
        {

            bool fMatch = false;

            string strListDomain = lvCachedURLs.Items[(int)idx].SubItems[1].Text.ToLower();
            string strListURL = lvCachedURLs.Items[(int)idx].SubItems[2].Text.ToLower();

            if (rbURLBoth.Checked)
            {
                if (strListDomain.Contains(findText) || strListURL.Contains(findText))
                {
                    lvCachedURLs.Items[(int)idx].Selected = true;
                    lvCachedURLs.EnsureVisible((int)idx);
                    fMatch = true;
                }
            }

            if (rbURLHost.Checked)
            {
                if (strListDomain.Contains(findText))
                {
                    lvCachedURLs.Items[(int)idx].Selected = true;
                    lvCachedURLs.EnsureVisible((int)idx);
                    fMatch = true;
                }
            }

            if (rbURLFull.Checked)
            {
                if (strListURL.Contains(findText))
                {
                    lvCachedURLs.Items[(int)idx].Selected = true;
                    lvCachedURLs.EnsureVisible((int)idx);
                    fMatch = true;
                }
            }

            return fMatch;
        }

        private void clbOtherUsersURL_SelectedValueChanged(object sender, EventArgs e)
        {
            // Keeps the counts label in step with the check marks, using the same text as the
            // first-entry setup.
            lblUserInfoURL.Text = "Total Additional Users: " + clbOtherUsersURL.Items.Count.ToString() + ".  Additional Users Selected: " + clbOtherUsersURL.CheckedItems.Count.ToString() + ".";
        }

        private void testFile()
        {

            string dataFile = "C:\\Users\\tester.WORKSTATION-1\\AppData\\Local\\Mozilla\\SeaMonkey\\Profiles\\000 TEST DATA FOR EVLETOR.txt";

            StreamWriter a = new StreamWriter(dataFile, false);
            string str;
            str = "https://www.vendor.example/";
            a.WriteLine(str + "xxx");
            UpdateStatus("Creating Test Data.", false, false);

            for (int i = 0; i < 9998; i++)
            {
                if (i == 4999)
                {
                    a.WriteLine(str + "xxx");
                }
                else
                {
                    a.WriteLine(str);
                }
            }
            a.Write(str + "xxx");
            a.Close();
            UpdateStatus("Test data created!", false, false);

        }

        /// <summary>
        /// Builds an HTML report of the rows that pass the filters chosen in fmURLSaveOptions. The
        /// file is opened and the header written only when the first row passes, which fSavingURLs
        /// tracks. If no row passes, the target is never overwritten and a notice is shown instead.
        /// </summary>
        private void tsbSaveCachedURLS_Click(object sender, EventArgs e)
        {

            TextWriter textOut = null;

            string strBrowser = null;
            string strHost = null;
            string strFullURL = null;

            // strColor and strBrowser keep the previous row's values when a row's category or
            // image index is not one of the known ones. The first row in that case gets white and
            // an empty browser cell.
            string strColor = "#ffffff";

            bool fSavingURLs = true;

            fmURLSaveOptions savingOptions = new fmURLSaveOptions();
            savingOptions.ShowDialog();
            savingOptions.Dispose();

            // If Abort is set, the save dialog is never shown and nothing is written.
            if (savingOptions.Abort)
            {
                return;
            }

            if (sfdURL.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            if (File.Exists(sfdURL.FileName))
            {
                // An existing read-only target is made writable first, because StreamWriter cannot
                // open a read-only file for writing.
                LanviTra.Utilities.removeReadOnlyAttribFromFile(sfdURL.FileName);
            }

            try
            {

                foreach (ListViewItem itemLVI in lvCachedURLs.Items)
                {

                    // Each of the six categories in column 3 has its own option, and a row whose
                    // category is switched off is skipped. Text outside these six is never
                    // skipped.
                    if (!savingOptions.NoKeyWordsFound && itemLVI.SubItems[3].Text == "No Key Words Found")
                    {
                        continue;
                    }
                    if (!savingOptions.Level1SuspectWords && itemLVI.SubItems[3].Text == "Level 1 Suspect Word")
                    {
                        continue;
                    }
                    if (!savingOptions.Level2SuspectWords && itemLVI.SubItems[3].Text == "Level 2 Suspect Word")
                    {
                        continue;
                    }
                    if (!savingOptions.SearchRelated && itemLVI.SubItems[3].Text == "Search Related")
                    {
                        continue;
                    }
                    if (!savingOptions.Level1SuspectWordsSearchRelated && itemLVI.SubItems[3].Text == "Level 1 Suspect Word - Search Related")
                    {
                        continue;
                    }
                    if (!savingOptions.Level2SuspectWordsSearchRelated && itemLVI.SubItems[3].Text == "Level 2 Suspect Word - Search Related")
                    {
                        continue;
                    }

                    // The risk cell colour follows the same six categories.
                    if (itemLVI.SubItems[3].Text == "No Key Words Found")
                    {
                        strColor = "#FFFFFF";
                    }
                    else if (itemLVI.SubItems[3].Text == "Level 1 Suspect Word")
                    {
                        strColor = "#FFFF00";
                    }
                    else if (itemLVI.SubItems[3].Text == "Level 2 Suspect Word")
                    {
                        strColor = "#FF0000";
                    }
                    else if (itemLVI.SubItems[3].Text == "Search Related")
                    {
                        strColor = "#00FF00";
                    }
                    else if (itemLVI.SubItems[3].Text == "Level 1 Suspect Word - Search Related")
                    {
                        strColor = "#FFA500";
                    }
                    else if (itemLVI.SubItems[3].Text == "Level 2 Suspect Word - Search Related")
                    {
                        strColor = "#800080";
                    }


                    // Image indexes 0 to 5 are the browser icons, and the matching name is written
                    // into the report.
                    switch (itemLVI.ImageIndex)
                    {
                        case 0:
                            strBrowser = "Firefox";
                            break;
                        case 1:
                            strBrowser = "Internet Explorer";
                            break;
                        case 2:
                            strBrowser = "Chrome";
                            break;
                        case 3:
                            strBrowser = "Opera";
                            break;
                        case 4:
                            strBrowser = "Safari";
                            break;
                        case 5:
                            strBrowser = "SeaMonkey";
                            break;
                    }

                    if (fSavingURLs)
                    {
                        // The writer is created only at the first passing row, replacing any
                        // earlier content. The page header with creation time, user name and
                        // computer name is then written once.
                        textOut = new StreamWriter(sfdURL.FileName);

                        textOut.Write("<font face=\"Arial, Helvetica, sans-serif\">\n");

                        string strCreationDate;
                        string strCreationTime;

                        // Both values come from local time. The slash in the date format is the
                        // current culture's date separator.
                        strCreationDate = System.DateTime.Now.ToString("MM/dd/yyyy");
                        strCreationTime = System.DateTime.Now.ToString("h:mm:ss tt");

                        textOut.Write("<br><p><font size=\"7\" color=\"#85C340\"><b>PC</font><font size=\"7\" color=\"#000000\">Ferret</b><br></font>\n");

                        // The report carries the running assembly's version.
                        textOut.Write("<font color=\"#656668\">Version " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + "</font></i></p>\n");

                        textOut.Write("<hr color=\"green\"; size=\"3\">\n");
                        textOut.Write("<div align=\"center\"><font size=\"6\">Cached URLs Report</font></div><br>\n");
                        textOut.Write("<div align=\"center\">\n");
                        textOut.Write("  <table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\n");
                        textOut.Write("    <tr>\n");
                        textOut.Write("      <td <font size=\"4\">Report Created: &nbsp;&nbsp;</font></td>\n");
                        textOut.Write("      <td <font size=\"4\">" + strCreationDate + " at " + strCreationTime + "</font></td>\n");
                        textOut.Write("    </tr>\n");
                        textOut.Write("    <tr>\n");
                        textOut.Write("      <td <font size=\"4\">User Name: &nbsp;&nbsp;</font></td>\n");
                        textOut.Write("      <td <font size=\"4\">" + Environment.UserName + "</font></td>\n");
                        textOut.Write("    </tr>\n");
                        textOut.Write("    <tr>\n");
                        textOut.Write("      <td <font size=\"4\">Computer Name: &nbsp;&nbsp;</font></td>\n");
                        textOut.Write("      <td <font size=\"4\">" + Environment.MachineName + "</font></td>\n");
                        textOut.Write("    </tr>\n");
                        textOut.Write("  </table>\n");
                        textOut.Write("  </br>\n");
                        textOut.Write("</div>\n");

                        textOut.Write("<hr color=\"green\"; size=\"3\">\n");

                        // With live links, the page opens with the same warning the visit handlers
                        // show.
                        if (savingOptions.MakeURLsLive)
                        {
                            textOut.Write("<strong><font color=\"#ff0000\"><p>VISITING WEBSITES CAN CAUSE YOUR COMPUTER TO BECOME INFECTED WITH A VIRUS OR MALWARE, MAY RESULT IN COMPROMISED OR LOST DATA, OR COMPROMISE YOUR COMPUTER IN OTHER NEFARIOUS WAYS. \n");
                            textOut.Write("PLEASE CAREFULLY CONSIDER THIS FACT PRIOR TO VISITING A WEBSITE VIA THE LINKS SHOWN BELOW.</p></strong>\n");
                            textOut.Write("<p>The links shown below may be temporary, or produced by the visited website for other purposes. These links may no longer function as expected or may produce unpredictable results or error messages.</p></font>\n");
                            textOut.Write("<hr color=\"green\"; size=\"3\">\n");
                        }

                        // Cleared here so the header is written once, and so the trailer and the
                        // success message later know the file exists.
                        fSavingURLs = false;

                    }

                    textOut.Write("<table style=\"text-align: left; font-family: Helvetica,Arial,sans-serif; width: 100%;\" border=\"0\" cellpadding=\"2\" cellspacing=\"2\">\n");
                    textOut.Write("  <tbody>\n");
                    textOut.Write("    <tr>\n");
                    textOut.Write("      <td style=\"width: 118px;\"><strong>User Name:</strong>&nbsp;</td>\n");
                    textOut.Write("      <td style=\"width: 178px;\">" + System.Net.WebUtility.HtmlEncode(itemLVI.SubItems[0].Text) + "</td>\n");
                    textOut.Write("      <td style=\"width: 78px;\"><strong>Browser:</strong></td>\n");
                    textOut.Write("      <td colspan=\"5\" rowspan=\"1\" style=\"width: 121px;\">" + strBrowser + "</td>\n");
                    textOut.Write("    </tr>\n");
                    textOut.Write("    <tr>\n");
                    textOut.Write("      <td style=\"width: 118px;\"><strong>Host:</strong></td>\n");

                    // The raw host and URL stay as the display text; only the link targets are
                    // changed below.
                    strHost = itemLVI.SubItems[1].Text;
                    strFullURL = itemLVI.SubItems[2].Text;

                    if (savingOptions.MakeURLsLive)
                    {
                        if (!strHost.ToLower().StartsWith("http://") && !strHost.ToLower().StartsWith("https://"))
                        {
                            strHost = "http://" + strHost;
                        }
                        if (!strFullURL.ToLower().StartsWith("http://") && !strFullURL.ToLower().StartsWith("https://"))
                        {
                            strFullURL = "http://" + strFullURL;
                        }
                    }

                    if (savingOptions.MakeURLsLive)
                    {
                        // HtmlEncode turns quotes, angle brackets and ampersands into entities, so
                        // the cached text stays inside the href value and the cell.
                        textOut.Write("      <td colspan=\"7\" rowspan=\"1\" style=\"width: 121px;\"><a href=\"" + System.Net.WebUtility.HtmlEncode(strHost) + "\" target=\"_blank\">" + System.Net.WebUtility.HtmlEncode(itemLVI.SubItems[1].Text) + "</a></td>\n");
                    }
                    else
                    {
                        textOut.Write("      <td colspan=\"7\" rowspan=\"1\" style=\"width: 121px;\">" + System.Net.WebUtility.HtmlEncode(itemLVI.SubItems[1].Text) + "</td>\n");
                    }

                    textOut.Write("    </tr>\n");
                    textOut.Write("    <tr>\n");
                    textOut.Write("      <td style=\"width: 118px;\"><strong>Full URL:</strong></td>\n");

                    if (savingOptions.MakeURLsLive)
                    {
                        textOut.Write("      <td colspan=\"7\" rowspan=\"1\" style=\"width: 121px;\"><a href=\"" + System.Net.WebUtility.HtmlEncode(strFullURL) + "\" target=\"_blank\">" + System.Net.WebUtility.HtmlEncode(itemLVI.SubItems[2].Text) + "</a></td>\n");
                    }
                    else
                    {
                        textOut.Write("      <td colspan=\"7\" rowspan=\"1\" style=\"width: 121px;\">" + System.Net.WebUtility.HtmlEncode(itemLVI.SubItems[2].Text) + "</td>\n");
                    }

                    textOut.Write("    </tr>\n");
                    textOut.Write("    <tr>\n");
                    textOut.Write("      <td style=\"width: 118px;\"><strong>Found In File:</strong></td>\n");
                    textOut.Write("      <td colspan=\"7\" rowspan=\"1\" style=\"width: 121px;\">" + System.Net.WebUtility.HtmlEncode(itemLVI.SubItems[4].Text) + "</td>\n");
                    textOut.Write("    </tr>\n");
                    textOut.Write("    <tr>\n");
                    // The category colour fills the label cell, and the encoded category text goes
                    // into the next cell.
                    textOut.Write("      <td bgcolor=\"" + strColor + "\" style=\"width: 118px;\"><strong>Risk Analysis:</strong></td>\n");
                    textOut.Write("      <td style=\"width: 178px;\">" + System.Net.WebUtility.HtmlEncode(itemLVI.SubItems[3].Text) + "</td>\n");
                    textOut.Write("      <td style=\"width: 78px;\"><strong>File Type:</strong></td>\n");
                    textOut.Write("      <td style=\"width: 349px;\">" + System.Net.WebUtility.HtmlEncode(itemLVI.SubItems[5].Text) + "</td>\n");
                    textOut.Write("      <td style=\"width: 111px;\"><strong>Created (UTC):</strong></td>\n");
                    textOut.Write("      <td style=\"width: 185px;\">" + System.Net.WebUtility.HtmlEncode(itemLVI.SubItems[6].Text) + "</td>\n");
                    textOut.Write("      <td style=\"width: 121px;\"><strong>Modified: (UTC):</strong></td>\n");
                    textOut.Write("      <td style=\"width: 186px;\">" + System.Net.WebUtility.HtmlEncode(itemLVI.SubItems[7].Text) + "</td>\n");
                    textOut.Write("    </tr>\n");
                    textOut.Write("  </tbody>\n");
                    textOut.Write("</table>\n");
                    textOut.Write("<hr color=\"green\"; size=\"1\">\n");

                }

                // The trailer is written only when the header was, that is, when at least one row
                // passed.
                if (!fSavingURLs)
                {
                    textOut.Write("  </tbody>\n");
                    textOut.Write("</table>\n");
                    textOut.Write("</font>\n");
                    textOut.Write("<br><div align=\"center\"><font size=\"2\" color=\"#C0C0C0\">" + LanviTra.PCFGlobals.htmlCopyrightMessage + "</font></div>\n");
                    // What is still buffered is written here, so that a failure (a full disk) is
                    // reported below and not after the success message.
                    textOut.Flush();

                }

            }

            catch
            {
                // The file is closed so that it is not left locked. Closing writes what is still
                // buffered, which fails again for the reason already met, and that is ignored.
                try
                {
                    if (textOut != null)
                    {
                        textOut.Close();
                    }
                }
                catch
                {
                }
                MessageBox.Show("There has been a failure to write data to your chosen file. These are the most likely causes:\n\n1. The device / disk may have insufficient space remaining.\n2. The file may be locked by another program / process\n\nIf the error persists, please contact your systems administrator or check-out our website's FAQ.", "EvleTor - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!fSavingURLs)
            {
                // Success is reported before Close. The buffer was already flushed inside the try,
                // so Close here only releases the file.
                MessageBox.Show("Your report has been successfully written to your chosen file.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

                textOut.Close();
            }
            else
            {
                // Reached when every row was filtered out or the list was empty.
                MessageBox.Show("No matching URLs were found based on the selected options.\n\nThe report has not been generated.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        private void tpCachedURLs_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // F1 on the tab, the toolbar help button and F1 on the list all open this same help
            // topic id.
            Help.ShowHelp(this, LanviTra.PCFGlobals.helpPath, HelpNavigator.TopicId, "50");
        }

        private void tsbHelpCachedURLs_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, LanviTra.PCFGlobals.helpPath, HelpNavigator.TopicId, "50");
        }

        private void lvCachedURLs_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, LanviTra.PCFGlobals.helpPath, HelpNavigator.TopicId, "50");
        }

        private void btnTip_Click(object sender, EventArgs e)
        {
            // Hands a fixed web address to gotoWeb.
            LanviTra.Utilities.gotoWeb("https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=YOUR_BUTTON_ID&cpp_header_image=https://www.vendor.example/images/EvleTorPayPalLogo.png");
        }

    }
}
