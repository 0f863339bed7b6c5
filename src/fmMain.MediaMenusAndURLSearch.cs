/*
 * Event handlers for two tabs of the main form: a media browser and a search of browser caches for
 * URLs. The media browser shows each found file in two list views: a detail list (lvBrowserView)
 * and a thumbnail list (lvGraphicsView). Handlers switch between the two, keeping the selected
 * item, and open file-analysis, hex and preview dialogs for that item. The URL search builds a
 * list of user profile paths and looks up each checked browser's cache folder for each user.
 * findURLs then walks that folder recursively, pulls URLs from SQLite databases or raw files, and
 * passes them to processRecord, which filters, classifies, colours and counts them into
 * lvCachedURLs. Both loops call Application.DoEvents and poll fUserAbortURLAnalysis, which the
 * Stop button sets, so a running search can be cut short.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using KHBrowsers;
using LanviTra;
using FilesAPI = LanviTra.Files;

namespace EvleTor
{
   public partial class fmMain : Form {

      /// <summary>
      /// Opens the file-analysis dialog for the thumbnail the user right-clicked. getActualIndex
      /// maps the thumbnail's position to the matching row in lvBrowserView, whose second column
      /// holds the full file path. A thumbnail must be selected; cmsLVGraphics_Opening disables the
      /// menu when none is.
      /// </summary>
      private void tsmGraphicBrowserAnalysis_Click(object sender, EventArgs e) {
         fmFileInfo fi = new fmFileInfo();
         fi.FQFN = lvBrowserView.Items[getActualIndex(lvGraphicsView.SelectedItems[0].Index)].SubItems[1].Text;
         fi.Caller = "Main";
         fi.ShowDialog();
         // Each dialog is created per click and disposed once ShowDialog returns, so it holds no
         // state between uses.
         fi.Dispose();
      }

      /// <summary>
      /// Opens the hex viewer on the selected thumbnail's file as a normal file, not an alternate
      /// data stream. It first runs the same Media Player DLL check as the preview commands.
      /// </summary>
      private void tsmGraphicBrowserViewFile_Click(object sender, EventArgs e) {
         if (!Utilities.WMPDllsPresent()) {
            MessageBox.Show("One or more files necessary for the correct operation of Windows Media Player (WMP) are missing." +
               "\n\nThis issue can be resolved by reinstalling EvleTor. There is no need to uninstall EvleTor first." +
               "\n\nNo data has been lost. Reinstalling EvleTor will not override EvleTor's settings.",
               "EvleTor - Missing Files", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Returning here leaves the form unchanged; no dialog is created.
            return;
         }
         fmHexView hx = new fmHexView();
         // An empty stream name, a size of zero and ADSFile set to false together mark the target
         // as an ordinary file.
         hx.ADSFileName = "";
         hx.ADSFileSize = 0;
         hx.ADSFile = false;
         hx.Caller = "Main";
         hx.ViewFQFN = lvBrowserView.Items[getActualIndex(lvGraphicsView.SelectedItems[0].Index)].SubItems[1].Text;
         // A file deleted since the scan gets a size of 0 instead of letting the FileInfo lookup
         // throw.
         hx.StandardFileSize = File.Exists(hx.ViewFQFN) ? new FileInfo(hx.ViewFQFN).Length : 0;
         hx.ShowDialog();
         hx.Dispose();
      }

      /// <summary>
      /// Opens the preview dialog for one selected thumbnail. If the user asks the dialog to change
      /// view, this handler then switches to the detail list with the same row selected.
      /// </summary>
      private void tsmGraphicBrowserShowImage_Click(object sender, EventArgs e) {
         if (lvGraphicsView.SelectedItems.Count == 1) {
            if (!Utilities.WMPDllsPresent()) {
               MessageBox.Show("One or more files necessary for the correct operation of Windows Media Player (WMP) are missing." +
                  "\n\nThis issue can be resolved by reinstalling EvleTor. There is no need to uninstall EvleTor first." +
                  "\n\nNo data has been lost. Reinstalling EvleTor will not override EvleTor's settings.",
                  "EvleTor - Missing Files", MessageBoxButtons.OK, MessageBoxIcon.Error);
               return;
            }
            // The thumbnail index differs from the detail-list row, so it is translated before any
            // lvBrowserView lookup.
            int index = lvGraphicsView.SelectedItems[0].Index;
            index = getActualIndex(index);
            fmThumbView fmtv = new fmThumbView();
            // The fourth column decides image versus video. Any text other than "Image" is treated
            // as video.
            if (lvBrowserView.Items[index].SubItems[3].Text == "Image") {
               fmtv.isImage = true;
               fmtv.isVideo = false;
            } else {
               fmtv.isImage = false;
               fmtv.isVideo = true;
            }
            fmtv.fileName = lvBrowserView.Items[index].SubItems[1].Text;
            fmtv.format = lvBrowserView.Items[index].SubItems[2].Text;
            fmtv.idx = index;
            fmtv.ShowDialog();
            if (fmtv.changeView) {
               lvGraphicsView.Visible = false;
               lvBrowserView.Visible = true;
               lvBrowserView.Items[fmtv.idx].Selected = true;
               lvBrowserView.EnsureVisible(fmtv.idx);
               lvBrowserView.Focus();
               // The button text names the view it switches to, so it must change whenever the
               // visible list changes.
               btnSwitchView.Text = "Switch Image View";
               btnSwitchView.Refresh();
            }
            fmtv.Dispose();
         }
      }

      /// <summary>
      /// Jumps from a thumbnail to its row in the detail list, so the user sees the same file in
      /// both views.
      /// </summary>
      private void tsmGraphicBrowserListEntry_Click(object sender, EventArgs e) {
         int index = getActualIndex(lvGraphicsView.SelectedItems[0].Index);
         lvGraphicsView.Visible = false;
         lvBrowserView.Visible = true;
         lvBrowserView.Items[index].Selected = true;
         lvBrowserView.EnsureVisible(index);
         lvBrowserView.Focus();
         btnSwitchView.Text = "Switch Image View";
         btnSwitchView.Refresh();
      }

      /// <summary>
      /// Greys out the thumbnail context menu when nothing is selected. The item handlers read
      /// SelectedItems[0] and need at least one selection.
      /// </summary>
      private void cmsLVGraphics_Opening(object sender, CancelEventArgs e) {
         if (lvGraphicsView.SelectedItems.Count == 0) {
            cmsLVGraphics.Enabled = false;
            return;
         }
         cmsLVGraphics.Enabled = true;
      }

      /// <summary>
      /// Cancels the detail-list menu outright while a media scan runs (fBrowserRunning). Otherwise
      /// it greys the menu out when no row is selected, as the thumbnail menu does.
      /// </summary>
      private void cmsLVBrowser_Opening(object sender, CancelEventArgs e) {
         if (fBrowserRunning) {
            e.Cancel = true;
            return;
         }
         if (lvBrowserView.SelectedItems.Count == 0) {
            cmsLVBrowser.Enabled = false;
            return;
         }
         cmsLVBrowser.Enabled = true;
      }


      /// <summary>
      /// Copies the selected row's full path, taken from its second column, to the clipboard.
      /// </summary>
      private void tsmListBrowserCopy_Click(object sender, EventArgs e) {
         Utilities.copyTextToClipboard(lvBrowserView.Items[lvBrowserView.SelectedItems[0].Index].SubItems[1].Text);
      }


      private void tsmListBrowserAnalysis_Click(object sender, EventArgs e) {
         fmFileInfo fi = new fmFileInfo();
         fi.FQFN = lvBrowserView.Items[lvBrowserView.SelectedItems[0].Index].SubItems[1].Text;
         fi.Caller = "Main";
         fi.ShowDialog();
         fi.Dispose();
      }

      /// <summary>
      /// Shares showImageInListView with the double-click handler, so both routes behave the same
      /// way.
      /// </summary>
      private void tsmListBrowserShowImage_Click(object sender, EventArgs e) {
         showImageInListView();
      }


      /// <summary>
      /// The preview logic for the detail list, mirroring tsmGraphicBrowserShowImage_Click. Here a
      /// change of view goes the other way, to the thumbnail list. It does nothing unless exactly
      /// one row is selected.
      /// </summary>
      private void showImageInListView() {
         if (lvBrowserView.SelectedItems.Count == 1) {
            if (!Utilities.WMPDllsPresent()) {
               MessageBox.Show("One or more files necessary for the correct operation of Windows Media Player (WMP) are missing." +
                  "\n\nThis issue can be resolved by reinstalling EvleTor. There is no need to uninstall EvleTor first." +
                  "\n\nNo data has been lost. Reinstalling EvleTor will not override EvleTor's settings.",
                  "EvleTor - Missing Files", MessageBoxButtons.OK, MessageBoxIcon.Error);
               return;
            }
            // No index translation is needed, because the selection already comes from
            // lvBrowserView.
            int index = lvBrowserView.SelectedItems[0].Index;
            fmThumbView fmtv = new fmThumbView();
            fmtv.isThumbnailView = false;
            if (lvBrowserView.Items[index].SubItems[3].Text == "Image") {
               fmtv.isImage = true;
               fmtv.isVideo = false;
            } else {
               fmtv.isImage = false;
               fmtv.isVideo = true;
            }
            fmtv.fileName = lvBrowserView.Items[index].SubItems[1].Text;
            fmtv.format = lvBrowserView.Items[index].SubItems[2].Text;
            fmtv.idx = index;
            fmtv.isListView = true;
            fmtv.isThumbnailView = true;
            fmtv.ShowDialog();
            if (fmtv.changeView) {
               // Each detail row's Tag holds its thumbnail's index in lvGraphicsView. A Tag that
               // is not a boxed int makes this cast throw.
               int tag = (int)lvBrowserView.Items[lvBrowserView.SelectedItems[0].Index].Tag;
               lvGraphicsView.Visible = true;
               lvBrowserView.Visible = false;
               lvGraphicsView.Items[tag].Selected = true;
               lvGraphicsView.EnsureVisible(tag);
               lvGraphicsView.Focus();
               btnSwitchView.Text = "Switch List View";
               btnSwitchView.Refresh();
            }
            fmtv.Dispose();
         }
      }

      /// <summary>
      /// The detail-list version of the hex-view command. It works the same way as
      /// tsmGraphicBrowserViewFile_Click but reads the selected row directly.
      /// </summary>
      private void tsmListBrowserViewFile_Click(object sender, EventArgs e) {
         if (!Utilities.WMPDllsPresent()) {
            MessageBox.Show("One or more files necessary for the correct operation of Windows Media Player (WMP) are missing." +
               "\n\nThis issue can be resolved by reinstalling EvleTor. There is no need to uninstall EvleTor first." +
               "\n\nNo data has been lost. Reinstalling EvleTor will not override EvleTor's settings.",
               "EvleTor - Missing Files", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
         }
         fmHexView hx = new fmHexView();
         hx.ADSFileName = "";
         hx.ADSFileSize = 0;
         hx.ADSFile = false;
         hx.Caller = "Main";
         hx.ViewFQFN = lvBrowserView.Items[lvBrowserView.SelectedItems[0].Index].SubItems[1].Text;
         hx.StandardFileSize = File.Exists(hx.ViewFQFN) ? new FileInfo(hx.ViewFQFN).Length : 0;
         hx.ShowDialog();
         hx.Dispose();
      }

      /// <summary>
      /// The F1 handlers for the tab and both lists, and the help picture box, all open the same
      /// help topic. Changing the topic id means changing it in all four places.
      /// </summary>
      private void tpBrowserMedia_HelpRequested(object sender, HelpEventArgs hlpevent) {
         Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "23");
      }

      private void pbBrowserHelp_Click(object sender, EventArgs e) {
         Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "23");
      }

      private void lvGraphicsView_HelpRequested(object sender, HelpEventArgs hlpevent) {
         Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "23");
      }

      private void lvBrowserView_HelpRequested(object sender, HelpEventArgs hlpevent) {
         Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "23");
      }

      /// <summary>
      /// Greys out the minimum width and height fields while Movies is checked and enables them
      /// again when another option is chosen.
      /// </summary>
      private void rbMovies_CheckedChanged(object sender, EventArgs e) {
         lblMinSize.Enabled = !rbMovies.Checked;
         tbHeight.Enabled = !rbMovies.Checked;
         lblHeight.Enabled = !rbMovies.Checked;
         tbWidth.Enabled = !rbMovies.Checked;
         lblWidth.Enabled = !rbMovies.Checked;
      }

      /// <summary>
      /// Switches from the detail list to the thumbnails and selects the thumbnail linked to the
      /// current row through its Tag. With no row selected, nothing is selected in the thumbnail
      /// list.
      /// </summary>
      private void goToThumbnailToolStripMenuItem_Click(object sender, EventArgs e) {
         int idx = 0;
         if (lvBrowserView.SelectedItems.Count > 0) {
            idx = (int)lvBrowserView.Items[lvBrowserView.SelectedItems[0].Index].Tag;
         }
         // The first display of more than 400 thumbnails may be slow, so a centred progress panel
         // and a wait cursor are shown. fThumbsViewed, set true at the end, stops this from
         // repeating. Centring example: a 900-pixel-wide client area and a 300-pixel panel give x
         // = 450 − 150 = 300.
         if (!fThumbsViewed && lvGraphicsView.Items.Count > 400) {
            btnSwitchView.Text = "Please Wait ...";
            btnSwitchView.Refresh();
            pnlThumbnailGenerationProgress.Location = new Point((ClientSize.Width / 2) - (pnlThumbnailGenerationProgress.Size.Width / 2), (ClientSize.Height / 2) - (pnlThumbnailGenerationProgress.Size.Height / 2));
            pnlThumbnailGenerationProgress.Anchor = AnchorStyles.None;
            pnlThumbnailGenerationProgress.Visible = true;
            pnlThumbnailGenerationProgress.Refresh();
            this.Cursor = Cursors.WaitCursor;
         }
         lvBrowserView.Visible = false;
         lvGraphicsView.Visible = true;
         lvGraphicsView.Focus();
         if (lvBrowserView.SelectedItems.Count > 0) {
            // idx is the selected row's Tag, read before the list was hidden. The selection count
            // is still checked here because idx stays 0 when nothing was selected.
            lvGraphicsView.Items[idx].Selected = true;
            lvGraphicsView.EnsureVisible(idx);
         }
         // Undoes the wait state set above. It uses the same condition, which still holds because
         // fThumbsViewed has not been set yet.
         if (!fThumbsViewed && lvGraphicsView.Items.Count > 400) {
            btnSwitchView.Refresh();
            pnlThumbnailGenerationProgress.Visible = false;
            pnlThumbnailGenerationProgress.Refresh();
            this.Cursor = Cursors.Default;
            lvGraphicsView.Focus();
         }
         // lvBrowserView was hidden above, so in practice this sets "Switch List View". The check
         // keeps the label tied to whichever list is visible.
         if (lvBrowserView.Visible) {
            btnSwitchView.Text = "Switch Image View";
         } else {
            btnSwitchView.Text = "Switch List View";
         }
         btnSwitchView.Refresh();
         fThumbsViewed = true;
      }

      /// <summary>
      /// A double-click during a running media scan is ignored. This matches the context-menu
      /// cancel in cmsLVBrowser_Opening.
      /// </summary>
      private void lvBrowserView_DoubleClick(object sender, EventArgs e) {
         if (fBrowserRunning) {
            return;
         }
         showImageInListView();
      }

      /// <summary>
      /// Shows the checked list of other users, first switching to the detail list if thumbnails
      /// are showing. The list grows 15 pixels per extra user from a 19-pixel base and is capped at
      /// 154. For 5 users the height is 19 + 4 × 15 = 79. For 10 users it is 19 + 9 × 15 = 154,
      /// which equals the cap used for more than 10.
      /// </summary>
      private void btnAddUsers_Click(object sender, EventArgs e) {
         if (lvGraphicsView.Visible) {
            lvGraphicsView.Visible = false;
            lvBrowserView.Visible = true;
         }
         if (clbOtherUsers.Items.Count > 10) {
            clbOtherUsers.Size = new Size(371, 154);
         } else {
            clbOtherUsers.Size = new Size(371, 19 + ((clbOtherUsers.Items.Count - 1) * 15));
         }
         clbOtherUsers.Visible = true;
      }


      /// <summary>
      /// Keeps the user-count label current. Because ticking users can change whether a search may
      /// start, it also re-evaluates the Start button.
      /// </summary>
      private void clbOtherUsers_SelectedValueChanged(object sender, EventArgs e) {
         lblUsersInfo.Text = "Total Additional Users: " + clbOtherUsers.Items.Count.ToString() + ".  Additional Users Selected: " + clbOtherUsers.CheckedItems.Count.ToString() + ".";
         setStartButtonStatus();
      }

      private void cbCurrentUser_CheckedChanged(object sender, EventArgs e) {
         setStartButtonStatus();
      }


      /// <summary>
      /// Clicking into the detail list closes the user picker that btnAddUsers_Click opened.
      /// </summary>
      private void lvBrowserView_Enter(object sender, EventArgs e) {
         clbOtherUsers.Visible = false;
      }

      /// <summary>
      /// Runs the whole cached-URL search on the UI thread. It stores the chosen browsers in
      /// settings, shows a centred progress panel and collects the user profile paths. Then, for
      /// each user in turn, it searches each browser that is enabled and checked, in the order
      /// Firefox, IE, Chrome, Opera, Safari, SeaMonkey. The search stops early if systemFilePresent
      /// fails or the user aborts.
      /// </summary>
      private void btnURLStartAnalysis_Click(object sender, EventArgs e) {
         if (!systemFilePresent()) {
            return;
         }
         // Clears any abort left over from an earlier run. Without this, every browser check below
         // would be skipped at once.
         fUserAbortURLAnalysis = false;
         updateMenusAvailability(false, true, false);
         if (lvCachedURLs.Items.Count > 0) {
            lvCachedURLs.Items.Clear();
            // Removes the previous column sort so that new rows are added in the order they are
            // found.
            lvCachedURLs.Sorting = SortOrder.None;
            lvCachedURLs.ListViewItemSorter = null;
         }
         try {
            EvleTor.Properties.Settings.Default.URLSelectFirefox = cbURLFirefox.Checked;
            EvleTor.Properties.Settings.Default.URLSelectIE = cbURLIE.Checked;
            EvleTor.Properties.Settings.Default.URLSelectChrome = cbURLChrome.Checked;
            EvleTor.Properties.Settings.Default.URLSelectOpera = cbURLOpera.Checked;
            EvleTor.Properties.Settings.Default.URLSelectSafari = cbURLSafari.Checked;
            EvleTor.Properties.Settings.Default.URLSelectSeaMonkey = cbURLSeaMonkey.Checked;
            EvleTor.Properties.Settings.Default.Save();
         } catch (ConfigurationErrorsException cex) {
            // Save can throw when the settings file is damaged; FixConfigFile is given the
            // exception to deal with it. The search goes on either way.
            Utilities.FixConfigFile(cex);
         }
         UpdateStatus("Searching ...", false, false);
         // Display the progress panel.
         pnlExtractingURLs.Location = new Point((ClientSize.Width / 2) - (pnlExtractingURLs.Size.Width / 2), (ClientSize.Height / 2) - (pnlExtractingURLs.Size.Height / 2));
         pnlExtractingURLs.Anchor = AnchorStyles.None;
         pnlExtractingURLs.Visible = true;
         pnlExtractingURLs.Refresh();
         this.Cursor = Cursors.WaitCursor;
         // While fURLRunning is set, lvCachedURLs_ColumnClick ignores clicks, so the list is not
         // re-sorted while rows are still being added.
         fURLRunning = true;
         initializeURLSearch();
         clbOtherUsersURL.Visible = false;
         btnAddUsersURL.Enabled = false;
         List<string> users = new List<string>();
         if (cbCurrentUserURL.Checked) {
            // The current user's profile path comes from their SID. Other users' paths come from
            // the checked names converted by Accounts.convertUserNameToPathFormat.
            users.Add(Utilities.getUserPathFromSID(LanviTra.Utilities.getSID()));
         }
         for (int i = 0; i < clbOtherUsersURL.Items.Count; i++) {
            if (clbOtherUsersURL.GetItemCheckState(i) == CheckState.Checked) {
               users.Add(Accounts.convertUserNameToPathFormat(clbOtherUsersURL.Items[i].ToString()));
            }
         }
         users.ToArray();
         foreach (string usr in users) {
            // The Enabled test skips browsers whose checkbox is disabled. The abort test makes a
            // Stop click end the search between browsers and between users.
            if ((cbURLFirefox.Enabled) && (cbURLFirefox.Checked) && (!fUserAbortURLAnalysis)) {
               string baseDir = FirefoxFunctions.getFirefoxCacheDirectory(usr);
               // A null or missing cache folder produces a per-user, per-browser message and no
               // search. The loop then moves on to the next browser.
               if ((baseDir == null) || (!Directory.Exists(baseDir))) {
                  browserCacheNotFoundErrorMessage("Firefox", usr);
               } else {
                  // processRunningBrowser is given the browser's process name before that
                  // browser's cache is read.
                  Utilities.processRunningBrowser("firefox");
                  pbExtractingURLs.Value = 0;
                  // The number selects the browser (0 Firefox, 1 IE, 2 Chrome, 3 Opera, 4 Safari,
                  // 5 SeaMonkey). findURLs uses it for Chrome- and Firefox-specific file rules,
                  // and processRecord uses it as each row's image index. The progress bar is reset
                  // for each browser.
                  findURLs(usr, baseDir, 0, true);
               }
            }
            if ((cbURLIE.Enabled) && (cbURLIE.Checked) && (!fUserAbortURLAnalysis)) {
               string baseDir = IEFunctions.getIECacheDirectory(usr);
               if ((baseDir == null) || (!Directory.Exists(baseDir))) {
                  browserCacheNotFoundErrorMessage("Internet Explorer", usr);
               } else {
                  Utilities.processRunningBrowser("iexplore");
                  pbExtractingURLs.Value = 0;
                  findURLs(usr, baseDir, 1, true);
               }
            }
            if ((cbURLChrome.Enabled) && (cbURLChrome.Checked) && (!fUserAbortURLAnalysis)) {
               string baseDir = ChromeFunctions.getChromeCacheDirectory(usr);
               if ((baseDir == null) || (!Directory.Exists(baseDir))) {
                  browserCacheNotFoundErrorMessage("Google Chrome", usr);
               } else {
                  Utilities.processRunningBrowser("chrome");
                  pbExtractingURLs.Value = 0;
                  findURLs(usr, baseDir, 2, true);
               }
            }
            if ((cbURLOpera.Enabled) && (cbURLOpera.Checked) && (!fUserAbortURLAnalysis)) {
               string baseDir = OperaFunctions.getOperaCacheDirectory(usr);
               if ((baseDir == null) || (!Directory.Exists(baseDir))) {
                  browserCacheNotFoundErrorMessage("Opera", usr);
               } else {
                  Utilities.processRunningBrowser("opera");
                  pbExtractingURLs.Value = 0;
                  findURLs(usr, baseDir, 3, true);
               }
            }
            if ((cbURLSafari.Enabled) && (cbURLSafari.Checked) && (!fUserAbortURLAnalysis)) {
               string baseDir = SafariFunctions.getSafariCacheDirectory(usr);
               if ((baseDir == null) || (!Directory.Exists(baseDir))) {
                  browserCacheNotFoundErrorMessage("Safari", usr);
               } else {
                  Utilities.processRunningBrowser("safari");
                  pbExtractingURLs.Value = 0;
                  findURLs(usr, baseDir, 4, true);
               }
            }
            if ((cbURLSeaMonkey.Enabled) && (cbURLSeaMonkey.Checked) && (!fUserAbortURLAnalysis)) {
               string baseDir = SeaMonkeyFunctions.getSeaMonkeyCacheDirectory(usr);
               if ((baseDir == null) || (!Directory.Exists(baseDir))) {
                  browserCacheNotFoundErrorMessage("SeaMonkey", usr);
               } else {
                  Utilities.processRunningBrowser("seamonkey");
                  pbExtractingURLs.Value = 0;
                  findURLs(usr, baseDir, 5, true);
               }
            }
         }
         // Once done, hide the panel.
         pnlExtractingURLs.Visible = false;
         this.Cursor = Cursors.Default;
         // Clearing the flags and restoring the Start button happens on every path, including
         // after an abort, so the tab is usable again.
         fURLRunning = false;
         btnAddUsersURL.Enabled = true;
         btnURLStartAnalysis.Enabled = true;
         btnURLStartAnalysis.Visible = true;
         pnlStartAnalysisURL.BackColor = Color.Lime;
         btnURLStopAnalysis.Visible = false;
         updateMenusAvailability(true, true, false);
         // With no results, the Find and Save buttons stay disabled, because they would act on an
         // empty list.
         if (lvCachedURLs.Items.Count == 0) {
            MessageBox.Show("No URLs found.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            UpdateStatus("Ready.", false, false);
            tsbFindCachedURLs.Enabled = false;
            tsbSaveCachedURLS.Enabled = false;
            return;
         }
         tsbSaveCachedURLS.Enabled = true;
         if (lvCachedURLs.Items.Count > 1) {
            MessageBox.Show("URLs found. See the status line for details.\n\n", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
         } else {
            MessageBox.Show("URL found. See the status line for details.\n\n", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
         }
         // Activate the tsbFindCachedURLs.
         tsbFindCachedURLs.Enabled = true;
      }

      /// <summary>
      /// Turns the shared toolbar, context-menu and main-menu controls on or off together. The
      /// browser tabs also pass browserRelated; browserMedia then picks which tab's own controls
      /// are switched: the media filters and user picker when true, or the URL options and URL user
      /// picker when false.
      /// </summary>
      private void updateMenusAvailability(bool enabled, bool browserRelated, bool browserMedia) {
         // Tool strips.
         tsbViewFileFFBT.Enabled = enabled;
         tsbGoFFBT.Enabled = enabled;
         tsbAnalyzeFileFFBT.Enabled = enabled;
         tsbDeleteFFBT.Enabled = enabled;
         tsbPrintFFBT.Enabled = enabled;
         tsbSaveFFBT.Enabled = enabled;
         TsBtnExit.Enabled = enabled;
         tsbGeneratePW.Enabled = enabled;
         tsbAnalyzeFile.Enabled = enabled;
         tsbFileSuffixCom.Enabled = enabled;
         tsbOptions.Enabled = enabled;
         // Right click on list view.
         tsmFFBTViewFile.Enabled = enabled;
         tsmFFBTRunFileAnalysis.Enabled = enabled;
         tsmFFBTDelete.Enabled = enabled;
         tsmFFBTPrintFileList.Enabled = enabled;
         tsmFFBTSaveSelectedFiles.Enabled = enabled;
         tsmFFBTCopyPathToClipboard.Enabled = enabled;
         // Tool strip in middle frame of top container.
         tsFileSuffixCom.Enabled = enabled;
         // Menu.
         msMain.Enabled = enabled;

         // If browser and/or URL media, enable/disable view switching buttons.
         if (browserRelated) {
            if (browserMedia) {
               rbImages.Enabled = enabled;
               rbMovies.Enabled = enabled;
               rbBoth.Enabled = enabled;
               tbHeight.Enabled = enabled;
               tbWidth.Enabled = enabled;
               btnSwitchView.Enabled = enabled;
               cbCurrentUser.Enabled = enabled;
               btnAddUsers.Enabled = enabled;

            } else {
               btnURLOptions.Enabled = enabled;
               cbCurrentUserURL.Enabled = enabled;
               btnAddUsersURL.Enabled = enabled;

            }
         }
      }

      /// <summary>
      /// Searches one folder for URLs, then calls itself for each subfolder. It walks the whole
      /// tree under baseDir depth-first. Files are handled before subfolders, and the running
      /// totals (fCountURL, dCountURL, uCount) are shared fields that add up across all calls. It
      /// returns true only after the too-long-path message and false on every other exit, whether
      /// finished or aborted.
      /// </summary>
      private bool findURLs(string usr, string baseDir, int browser, bool firstTimeCalled) {
         int urlCount;
         bool sqlite = false;
         fileContentIdent fci = new fileContentIdent();
         string[] fNames = null;
         sqLite sql = new sqLite();
         string sqlQuery = null;
         string urlColumn = null;
         // This is reset on every call, recursive ones included, so a flag left set by urlp from
         // an earlier file does not end the walk. A Stop click sets it again.
         urlp.abortURLFind = false;
         // Letting queued messages run is how a Stop click gets handled during this long,
         // single-threaded walk.
         Application.DoEvents();
         if (fUserAbortURLAnalysis) {
            return false;
         }
         try {
            try {
               // An error while listing files, other than a too-long path, leaves fNames null. The
               // file loop is then skipped, but subfolders are still searched.
               fNames = Directory.GetFiles(baseDir, "*.*");
            } catch (ArgumentOutOfRangeException) {
            } catch (PathTooLongException) {
               MessageBox.Show("The specified Folder exceeds the maximum permissible length for a Microsoft API function." +
                  "\n\nPlease consult your Systems Administrator for a possible resolution or check our website FAQ." +
                  "\n\nTo continue, press the OK button.", "EvleTor - System Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
               return true;
            } catch {
            }
            if ((fNames != null) && (fNames.Length > 0)) {
               string lowerName;
               foreach (string fName in fNames) {
                  Application.DoEvents();
                  if (fUserAbortURLAnalysis) {
                     return false;
                  }
                  try {
                  // Skip image, movie and icon files if the user wants them ignored.
                  lowerName = Path.GetFileName(fName).ToLower();
                  // In search-engines-only mode no file is skipped here; the filtering happens per
                  // URL in processRecord.
                  if (!EvleTor.Properties.Settings.Default.CachedURLsSearchEnginesOnly) {
                     if (EvleTor.Properties.Settings.Default.CachedURLsIgnoreImageFiles || EvleTor.Properties.Settings.Default.CachedURLsIgnoreMovieFiles) {
                        // Reading a file's type is done only when one of the two ignore options
                        // needs it. The isImageFile and isMovieFile flags tested on the next line
                        // come from this call.
                        fci.isGraphicOrMovieFile(fName);
                     }
                     if ((EvleTor.Properties.Settings.Default.CachedURLsIgnoreImageFiles && fci.isImageFile) ||
                         (EvleTor.Properties.Settings.Default.CachedURLsIgnoreMovieFiles && fci.isMovieFile) ||
                         (EvleTor.Properties.Settings.Default.CachedURLsIgnoreIconURLs && ((lowerName == "favicons") || (lowerName == "favicons-journal")))) {
                        continue;
                     }
                  }
                  // Only files that pass the skip rules are counted in the File Count statistic.
                  fCountURL++;
                  // Skip Chrome web data file and Chrome extension type files that do not provide any URLs.
                  if ((browser != 2) || !((lowerName == "web data") || (lowerName.StartsWith("chrome_extension_")))) {
                     sqlite = false;
                     // These files may be SQLites so first check to see.
                     if ((lowerName == "favicons") && ((browser == 0) || (browser == 2))) {
                        sqlite = Utilities.isSQLite(fName);
                        if (!sqlite) {
                           continue;
                        }
                     } else if (((lowerName == "webrtcidentitystore") && (browser == 2)) ||
                                       ((lowerName == "history") && (browser == 2)) ||
                                       ((lowerName == "network action predictor") && (browser == 2)) ||
                                       ((lowerName == "shortcuts") && (browser == 2)) ||
                                       ((lowerName == "top sites") && (browser == 2))) {
                        sqlite = Utilities.isSQLite(fName);
                        if (!sqlite) {
                           continue;
                        }
                     }
                     // Finally, work through the file ...
                     if (sqlite) {
                        // Some cached objects may be SQlites with unknown structures; structures that are known are handled here.
                        if (lowerName == "favicons") {
                           sqlQuery = "select * from favicons";
                           urlColumn = "url";
                        } else if (lowerName == "webrtcidentitystore") {
                           sqlQuery = "select *from webrtc_identity_store";
                           urlColumn = "origin";
                        } else if (lowerName == "history") {
                           sqlQuery = "select * from urls";
                           urlColumn = "url";
                        } else if (lowerName == "network action predictor") {
                           sqlQuery = "select * from network_action_predictor";
                           urlColumn = "url";
                        } else if (lowerName == "shortcuts") {
                           sqlQuery = "select * from omni_box_shortcuts";
                           urlColumn = "url";
                        } else if (lowerName == "top sites") {
                           sqlQuery = "select * from thumbnails";
                           urlColumn = "url";
                        }
                        sql.getRecords(fName, sqlQuery, urlColumn);
                        // A database that returns no rows adds nothing and is skipped.
                        if (sql.results.Count == 0) {
                           continue;
                        }
                        // urlp fills its details list, and the returned count tells processRecord
                        // how many entries of details to read.
                        urlCount = urlp.extractURLsFromSQLFile(fName, sql);
                        if (urlp.abortURLFind) {
                           return false;
                        }
                        if (!processRecord(usr, browser, urlCount)) {
                           return false;
                        }
                        // After a database has been handled, the loop moves straight to the next
                        // file, so it is never scanned again as raw data.
                        continue;
                     } else {
                        // Files that are not databases are scanned byte by byte for URLs. A count
                        // of 0 adds nothing, so processRecord is not called.
                        urlCount = urlp.extractURLsFromFile(fName);
                        if (urlp.abortURLFind) {
                           return false;
                        }
                        if (urlCount != 0) {
                           if (!processRecord(usr, browser, urlCount)) {
                              return false;
                           }
                        }
                     }
                  }
                  } catch {
                     // A file that cannot be read is passed over, and the scan goes on with the
                     // next file.
                  }
               }
            }
            Application.DoEvents();
            if (fUserAbortURLAnalysis) {
               return false;
            }
            // A failure to list the subfolders falls to the outer catch and ends this branch
            // with no message.
            string[] dNames = Directory.GetDirectories(baseDir);
            foreach (string dName in dNames) {
               Application.DoEvents();
               if (fUserAbortURLAnalysis) {
                  return false;
               }
               firstTimeCalled = false;
               dCountURL++;
               // The status line is refreshed as each subfolder is entered, before its contents
               // are searched.
               UpdateStatus("Statistics: Directory Count: " + dCountURL.ToString("N0") + "  File Count: " + fCountURL.ToString("N0") +
                               "  URLs Found: " + uCount.ToString("N0") + "  Suspect L1: " + suspectURLs.ToString("N0") +
                               "  Suspect L2: " + inappropriateURLs.ToString("N0"), false, false);
               // The recursive call's result is not read. An abort inside it is noticed at the
               // next fUserAbortURLAnalysis check in this loop.
               findURLs(usr, dName, browser, false);
            }
         } catch {
         }
         return false;
      }

      /// <summary>
      /// Turns the first count entries of urlp.details into rows of lvCachedURLs and updates the
      /// statistics. It returns false only when the user aborts, which makes findURLs stop as well.
      /// </summary>
      private bool processRecord(string usr, int browser, int count) {
         int susLevel = 0;

         // Counts each call made with URLs to process, whether or not any of them is kept.
         matchCountURL++;
         for (int idx = 0; idx < count; idx++) {
            Application.DoEvents();
            if (fUserAbortURLAnalysis) {
               return false;
            }
            // In normal mode, a URL is dropped if it falls into any ignored group that is switched
            // on: search engines, social media, local IP addresses, or pages ending in ".ico". In
            // search-engines-only mode the rule flips, and only search-engine domains are kept.
            if (!EvleTor.Properties.Settings.Default.CachedURLsSearchEnginesOnly) {
               if ((EvleTor.Properties.Settings.Default.CachedURLsSearchEngines && Utilities.isSearchEngine(urlp.details[idx].domain)) ||
                  (EvleTor.Properties.Settings.Default.CachedURLsIgnoreSocialMedia && Utilities.isSocialMedia(urlp.details[idx].domain)) ||
                  (EvleTor.Properties.Settings.Default.CachedURLsIgnoreLocalIPAddresses && Utilities.isLocalIpAddress(urlp.details[idx].domain)) ||
                  (
                     ((EvleTor.Properties.Settings.Default.CachedURLsIgnoreIconURLs) && (urlp.details[idx].page.ToLower().EndsWith(".ico")))
                  )
               ) {
                  continue;
               }
            } else {
               if (!Utilities.isSearchEngine(urlp.details[idx].domain)) {
                  continue;
               }
            }
            // The eight row columns, in order: user path, domain, page, keyword level, source
            // file, source file type, created date and modified date.
            URLs[0] = usr;
            URLs[1] = urlp.details[idx].domain;
            URLs[2] = urlp.details[idx].page;
            // Levels 0–5 combine a suspect-word grade with a search-related flag. For example,
            // level 4 means a level-1 word in a search URL.
            susLevel = Utilities.checkURLForSuspectWords(URLs[2], URLs[1]);
            switch (susLevel) {
            case 0:
               URLs[3] = "No Key Words Found";
               break;
            case 1:
               URLs[3] = "Level 1 Suspect Word";
               break;
            case 2:
               URLs[3] = "Level 2 Suspect Word";
               break;
            case 3:
               URLs[3] = "Search Related";
               break;
            case 4:
               URLs[3] = "Level 1 Suspect Word - Search Related";
               break;
            case 5:
               URLs[3] = "Level 2 Suspect Word - Search Related";
               break;
            }
            URLs[4] = urlp.details[idx].fileName;
            switch (urlp.details[idx].fileType) {
            case 2: URLs[5] = "SQLite"; break;
            case 1: URLs[5] = "Binary"; break;
            case 0: URLs[5] = "Text"; break;
            }
            URLs[6] = urlp.details[idx].fileCreatedDate;
            URLs[7] = urlp.details[idx].fileModifiedDate;
            // The row's image index is the browser number, so its icon shows which browser's cache
            // the URL came from.
            lvCachedURLs.Items.Add(new ListViewItem(URLs, browser));
            uCount++;
            // Each level gets its own row colour. Levels 1 and 4 add to Suspect L1, levels 2 and 5
            // add to Suspect L2, and level 3 is coloured but not counted. Level 5 uses white text
            // so it stays readable on purple.
            switch (susLevel) {
            case 1:
               lvCachedURLs.Items[lvCachedURLs.Items.Count - 1].BackColor = Color.Yellow;
               suspectURLs++;
               break;
            case 2:
               lvCachedURLs.Items[lvCachedURLs.Items.Count - 1].BackColor = Color.Red;
               inappropriateURLs++;
               break;
            case 3:
               lvCachedURLs.Items[lvCachedURLs.Items.Count - 1].BackColor = Color.LightGreen;
               break;
            case 4:
               lvCachedURLs.Items[lvCachedURLs.Items.Count - 1].BackColor = Color.Orange;
               suspectURLs++;
               break;
            case 5:
               lvCachedURLs.Items[lvCachedURLs.Items.Count - 1].BackColor = Color.Purple;
               lvCachedURLs.Items[lvCachedURLs.Items.Count - 1].ForeColor = Color.White;
               inappropriateURLs++;
               break;
            }
            UpdateStatus("Statistics: Directory Count: " + dCountURL.ToString("N0") + "  File Count: " + fCountURL.ToString("N0") +
                            "  URLs Found: " + uCount.ToString("N0") + "  Suspect L1: " + suspectURLs.ToString("N0") +
                            "  Suspect L2: " + inappropriateURLs.ToString("N0"), false, false);
         }
         return true;
      }

      /// <summary>
      /// Asks for confirmation and then raises all three stop flags. The search loops, findURLs,
      /// processRecord and urlp each poll one of these flags, so the abort reaches the current file
      /// as well as the outer loops.
      /// </summary>
      private void btnURLStopAnalysis_Click(object sender, EventArgs e) {
         if (MessageBox.Show("Do you wish to stop the URL Browser Cache Analysis?", "EvleTor - Abort URL Browser Cache Analysis",
            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
            fURLRunning = false;
            fUserAbortURLAnalysis = true;
            urlp.abortURLFind = true;
         }
      }

      /// <summary>
      /// Sorts the URL list by the clicked column. The comparer is created on the first click and
      /// kept as the list's sorter. Clicking the same column again flips ascending and descending;
      /// clicking a new column sorts it ascending. Sorting is blocked while a search runs.
      /// </summary>
      private void lvCachedURLs_ColumnClick(object sender, ColumnClickEventArgs e) {
         if (fURLRunning) {
            return;
         }
         FilesAPI.ItemComparer prevSorter = lvCachedURLs.ListViewItemSorter as FilesAPI.ItemComparer;
         // A new comparer is created already set to Ascending, with its column equal to the click.
         // The test below then flips it, so the first click on the URL list sorts descending.
         if (prevSorter == null) {
            prevSorter = new FilesAPI.ItemComparer(e.Column);
            prevSorter.Order = SortOrder.Ascending;
            lvCachedURLs.ListViewItemSorter = prevSorter;
         }
         if (e.Column == prevSorter.Column) {
            if (prevSorter.Order == SortOrder.Ascending) {
               prevSorter.Order = SortOrder.Descending;
            } else {
               prevSorter.Order = SortOrder.Ascending;
            }
         } else {
            prevSorter.Column = e.Column;
            prevSorter.Order = SortOrder.Ascending;
         }
         lvCachedURLs.Sort();
      }

   }

}
