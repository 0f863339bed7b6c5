/*
 * Handles the Find File By Type tab of the main form, plus a few handlers for other tabs that live
 * in the same partial class. Search results are added one row at a time by addItemToLv into the
 * lvFFBT list view, in a fixed eight-column order of path, name, extension, attributes, size,
 * created, last accessed and last modified. The toolbar handlers read those columns back by index
 * to rebuild full paths and to emit HTML reports. Searching is started by tsbStart_Click and
 * stopped through the shared fFFBTRunning and fUserAbort flags. The last regions enable or disable
 * start buttons on the browser and URL tabs from their checkbox states.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LanviTra;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using FilesAPI = LanviTra.Files;

namespace EvleTor
{

    public partial class fmMain : System.Windows.Forms.Form
    {
        #region FFBT CODE

        /// <summary>
        /// Adds one result row to lvFFBT by filling slots 0 to 7 of the shared lvItemList array and
        /// building a ListViewItem from it. The slot order is the column contract that every other
        /// handler in this file relies on: slot 0 is the folder and slot 1 the file name, so a full
        /// path is always rebuilt as column 0 + "\\" + column 1. The caller passes the folder
        /// without a trailing separator, because the separator is added here.
        /// </summary>
        private void addItemToLv(string fname, string ext, string fPath)
        {
            System.IO.FileInfo fileDetails = new System.IO.FileInfo(fPath + "\\" + fname);

            lvItemList[0] = fPath;
            lvItemList[1] = fname;
            lvItemList[2] = ext;
            lvItemList[3] = fileDetails.Attributes.ToString();
            // When Length throws, for example because the file is gone or the path names a
            // directory, slot 4 is left empty rather than keeping the previous row's size.
            try
            {
                // The N0 format adds group separators and no decimals, so a 1234567-byte file
                // shows as "1,234,567" under a culture that groups with commas. The report writers
                // copy this text as it stands.
                lvItemList[4] = string.Format("{0:N0}", fileDetails.Length);
            }
            catch
            {
                lvItemList[4] = "";
            }
            lvItemList[5] = fileDetails.CreationTimeUtc.ToString();
            // The " *" suffix marks times read while the lastAccessedDisabled flag is set. It
            // pairs with the red asterisk and footnote that the print and save reports add when
            // last-access tracking is off.
            lvItemList[6] = fileDetails.LastAccessTimeUtc.ToString() + (lastAccessedDisabled ? " *" : "");
            lvItemList[7] = fileDetails.LastWriteTimeUtc.ToString();

            lvFFBT.Items.Add(new ListViewItem(lvItemList));

            // Counts rows added, so after a search matchCountFFBT equals the number of rows this
            // method appended.
            matchCountFFBT++;

        }

        private void tsbStopFFBT_Click(object sender, System.EventArgs e)
        {
            // Stopping is signalled only by clearing fFFBTRunning and setting fUserAbort. This
            // handler ends no work itself, and a "No" answer leaves both flags unchanged.
            if (MessageBox.Show("Do you wish to stop the Find File By Type Search?", "EvleTor - Abort Find File By Type Search", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                fFFBTRunning = false;
                fUserAbort = true;
            }
        }

        private void lvADS_ItemSelectionChanged(object sender, System.Windows.Forms.ListViewItemSelectionChangedEventArgs e)
        {
            resetADSMenus();
        }

        private void lvFFBT_ItemSelectionChanged(object sender, System.Windows.Forms.ListViewItemSelectionChangedEventArgs e)
        {
            // While a search is running, selection changes leave the toolbar alone, so
            // resetFFBTMenus is applied only once the running flag has been cleared.
            if (!fFFBTRunning)
            {
                resetFFBTMenus();
            }
        }

        /// <summary>
        /// Displays the help topic associated with this tab
        /// </summary>
        private void pbHelp_Click(object sender, EventArgs e)
        {
            // Opens the compiled help file at PCFGlobals.helpPath on a fixed topic id. The three
            // FFBT help handlers below all share one topic id, which is different from this one.
            Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "12");
        }

        private void lvFFBT_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Determine if clicked column is already the column that is being sorted.
            FilesAPI.ItemComparer sorter = lvFFBT.ListViewItemSorter as FilesAPI.ItemComparer;

            // The first column click finds no ItemComparer, so one is created for that column in
            // ascending order. Because the column then already matches at the next check, the
            // order flips straight away, so the first click on any column sorts it descending.
            if (sorter == null)
            {
                sorter = new FilesAPI.ItemComparer(e.Column);
                sorter.Order = SortOrder.Ascending;
                lvFFBT.ListViewItemSorter = sorter;
            }

            if (e.Column == sorter.Column)
            {
                // Reverse the current sort direction for this column.
                if (sorter.Order == SortOrder.Ascending)
                {
                    sorter.Order = SortOrder.Descending;
                }
                else
                {
                    sorter.Order = SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                sorter.Column = e.Column;
                // Switching to a different column always restarts in ascending order. Only
                // repeated clicks on the same column toggle between the two directions.
                sorter.Order = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            lvFFBT.Sort();
        }

        private void tsbHelpFFBT_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "21");
        }

        private void lvFFBT_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "21");
        }

        private void tsFindFileByType_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "21");
        }

        private void tsADS_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void tsbAnalyzeFileFFBT_Click(object sender, System.EventArgs e)
        {
            fmFileInfo ai = new fmFileInfo();

            // The full path is rebuilt from the focused row's folder and name columns, not from
            // the selection. With several rows selected, only the focused one is analysed.
            ai.FQFN = lvFFBT.Items[lvFFBT.FocusedItem.Index].SubItems[0].Text + "\\" + this.lvFFBT.Items[lvFFBT.FocusedItem.Index].SubItems[1].Text;

            // The row may be stale, because the file can be deleted or moved after the search. The
            // check stops here before the analysis dialog is opened on a missing file.
            if (!System.IO.File.Exists(ai.FQFN))
            {
                MessageBox.Show("The file \"" + lvFFBT.Items[lvFFBT.FocusedItem.Index].SubItems[1].Text + "\" cannot be found.\n\nThe file may been deleted, renamed or moved.", "EvleTor - File Analysis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ai.Caller = "Main";

            // DriveInfo gets only the first character of the path, a drive letter for paths such
            // as "C:\dir". The drive type enum is compared by its name, and a network drive gets
            // the longer wait message with the second UpdateStatus flag set to true.
            System.IO.DriveInfo driveInfo = new System.IO.DriveInfo(ai.FQFN.Substring(0, 1));
            if (driveInfo.DriveType.ToString() == "Network")
            {
                UpdateStatus("Getting Network Drive details. This may take a few seconds ...", true, false);
            }
            else
            {
                UpdateStatus("Analyzing file. Please wait ...", false, false);
            }
            // ShowDialog blocks until the analysis form closes. A form shown modally is not
            // disposed on close, so Dispose is called explicitly, and only then is the status
            // returned to "Ready.".
            ai.ShowDialog();
            ai.Dispose();
            UpdateStatus("Ready.", false, false);
        }

        private void tsbViewFileFFBT_Click(object sender, System.EventArgs e)
        {
            // The whole viewer is skipped when systemFilePresent returns false.
            if (!systemFilePresent())
            {
                return;
            }

            fmHexView hexView = new fmHexView();
            // The ADS fields are cleared because this viewer opens the plain file stream of a
            // search result, not an alternate data stream.
            hexView.ADSFileName = "";
            hexView.ADSFileSize = 0L;
            hexView.ADSFile = false;
            hexView.Caller = "Main";
            hexView.ViewFQFN = lvFFBT.Items[lvFFBT.FocusedItem.Index].SubItems[0].Text + "\\" + this.lvFFBT.Items[lvFFBT.FocusedItem.Index].SubItems[1].Text;

            // The size is read fresh from disk rather than from the size column. A file that has
            // disappeared since the search gets size 0 instead of throwing.
            hexView.StandardFileSize = File.Exists(hexView.ViewFQFN) ? new FileInfo(hexView.ViewFQFN).Length : 0;

            // The current status text is saved without its first eight characters. That remainder
            // is passed back to UpdateStatus after the viewer closes, so the status bar returns to
            // what it showed before.
            string orgStatus = sslabelStatus.Text.Substring(8);

            UpdateStatus("Processing File ...", false, false);
            hexView.ShowDialog();
            UpdateStatus(orgStatus, false, false);
            hexView.Dispose();

        }

        private void tsbFFBTCopyToClipboard_Click(object sender, System.EventArgs e)
        {
            // Copies the full path of the focused row, rebuilt from columns 0 and 1 in the same
            // way as the analyse and view handlers.
            Utilities.copyTextToClipboard(lvFFBT.Items[lvFFBT.FocusedItem.Index].SubItems[0].Text + "\\" + lvFFBT.Items[lvFFBT.FocusedItem.Index].SubItems[1].Text);
        }

        private void tsbDeleteFFBT_Click(object sender, System.EventArgs e)
        {
            string msg = "";
            string fqfn = null;
            int numSelectedItems = lvFFBT.SelectedItems.Count;
            int failCnt = 0;
            // The confirmation wording depends on the selection count, so a single file gets the
            // singular message and, for example, 4 selected rows give "delete the 4 selected
            // files".
            if (numSelectedItems == 1)
            {
                msg = "Are you sure you wish to delete this file from your computer? This action cannot be undone.";
            }
            else
            {
                msg = "Are you sure you wish to delete the " + numSelectedItems.ToString() + " selected files from your computer?  This action cannot be undone.";
            }

            if (MessageBox.Show(msg, "Confirmation Required", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                foreach (System.Windows.Forms.ListViewItem item in lvFFBT.SelectedItems)
                {
                    fqfn = item.SubItems[0].Text + "\\" + item.SubItems[1].Text;
                    try
                    {
                        // The read-only attribute is cleared first because File.Delete refuses
                        // read-only files. A failure while clearing it is caught by the outer
                        // handler and counted as one failure.
                        Utilities.removeReadOnlyAttribFromFile(fqfn);
                        // A file that no longer exists is neither deleted nor counted as a
                        // failure, and its row stays in the list. So a selection made only of
                        // missing files still ends with the "deleted" message.
                        if (System.IO.File.Exists(fqfn))
                        {
                            try
                            {
                                System.IO.File.Delete(fqfn);
                                // A row is removed from the list only after its file was deleted
                                // successfully, so rows that fail to delete stay visible and
                                // selected.
                                item.Remove();
                            }
                            catch
                            {
                                failCnt += 1;
                            }
                        }
                    }
                    catch
                    {
                        failCnt += 1;
                    }

                }
                if (failCnt > 0)
                {
                    string tmpMsg = null;
                    // The message depends on how many rows failed. For example, 3 selected with 3
                    // failures gives the all-failed text, while 3 selected with 1 locked file
                    // gives the "one or more files" text.
                    if (numSelectedItems == failCnt)
                    {
                        tmpMsg = "Unabled to the delete selected file(s).\n\n";
                    }
                    else
                    {
                        tmpMsg = "Unabled to delete one or more files.\n\n";
                    }
                    MessageBox.Show(tmpMsg + "This may due to the file(s) no longer existing or the file(s) being locked by another process or application.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Selected file(s) deleted.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                lvFFBT.Refresh();
            }
            // The status is reset on both paths, whether or not the user confirmed.
            UpdateStatus("Ready.", false, false);
        }

        private void tsbPrintFFBT_Click(object sender, System.EventArgs e)
        {
            // IsValid is false when no usable printer is configured, so the method stops before
            // building a report that could not be printed.
            if (!pdFFBTReport.PrinterSettings.IsValid)
            {
                MessageBox.Show("There are currently no printers installed on this computer.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The date and time are taken from the local clock, while the table columns show UTC
            // times as stored in the rows.
            string reportDate = DateTime.Now.ToString("MM/dd/yyyy");
            string reportTime = DateTime.Now.ToString("h:mm:ss tt");

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            if (wbFFBTReport.Document != null)
            {
                // Clears any earlier report in the hidden browser before the new HTML is assigned
                // through DocumentText below.
                wbFFBTReport.Document.Write(string.Empty);
            }
            sb.Append("<font face=\"Arial, Helvetica, sans-serif\">\n");
            sb.Append("<p><font size=\"7\" color=\"#85C340\"><b>PC</font><font size=\"7\" color=\"#000000\">Ferret</b><br></font>");
            // The version shown in the report header comes from the running assembly's metadata.
            sb.Append("<font color=\"#656668\">Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString() + "</font></i></p>\n");
            sb.Append("<hr color=\"green\"; size=\"3\">\n");

            sb.Append("<div align=\"center\"><font size=\"6\">Find Files By Type<br>Selected Files Report</font></div><br>");
            sb.Append("<div align=\"center\">");
            sb.Append("  <table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">");
            sb.Append("    <tr>");
            sb.Append("      <td <font size=\"4\">Report Created: &nbsp;&nbsp;</font></td>");
            sb.Append("      <td <font size=\"4\">" + reportDate + " at " + reportTime + "</font></td>");
            sb.Append("    </tr>");
            sb.Append("    <tr>");
            sb.Append("      <td <font size=\"4\">User Name: &nbsp;&nbsp;</font></td>");
            sb.Append("      <td <font size=\"4\">" + Environment.UserName + "</font></td>");
            sb.Append("    </tr>");
            sb.Append("    <tr>");
            sb.Append("      <td <font size=\"4\">Computer Name: &nbsp;&nbsp;</font></td>");
            sb.Append("      <td <font size=\"4\">" + Environment.MachineName + "</font></td>");
            sb.Append("    </tr>");
            sb.Append("  </table>");
            sb.Append("  </br>");
            sb.Append("</div>");

            sb.Append("<table");
            sb.Append(" style=\"text-align: left; background-color: white;\" width=\"100%\"");
            sb.Append(" border=\"1\" cellpadding=\"4\" cellspacing=\"4\">");
            sb.Append("  <tbody>");

            sb.Append("    <tr>");
            sb.Append("      <td");
            sb.Append(" style=\"font-family: Arial; font-weight: bold; background-color: rgb(228, 228, 228);\"");
            sb.Append(" align=\"undefined\" valign=\"undefined\">Path</td>");
            sb.Append("      <td");
            sb.Append(" style=\"font-family: Arial; font-weight: bold; background-color: rgb(228, 228, 228);\"");
            sb.Append(" align=\"undefined\" valign=\"undefined\">File Name</td>");
            sb.Append("      <td");
            sb.Append(" style=\"font-family: Arial; font-weight: bold; background-color: rgb(228, 228, 228);\"");
            sb.Append(" align=\"undefined\" valign=\"undefined\">Ext</td>");
            sb.Append("      <td");
            sb.Append(" style=\"font-family: Arial; font-weight: bold; background-color: rgb(228, 228, 228);\"");
            sb.Append(" align=\"undefined\" valign=\"undefined\">Attributes</td>");
            sb.Append("      <td");
            sb.Append(" style=\"font-family: Arial; font-weight: bold; background-color: rgb(228, 228, 228);\"");
            sb.Append(" align=\"undefined\" valign=\"undefined\">Stream Size</td>");
            sb.Append("      <td");
            sb.Append(" style=\"font-family: Arial; font-weight: bold; background-color: rgb(228, 228, 228);\"");
            sb.Append(" align=\"undefined\" valign=\"undefined\">Created (UTC)</td>");

            // The Last Accessed header gets a red asterisk when Utilities.LastAccessDisabled
            // reports that tracking is off. This is checked again here rather than taken from the
            // lastAccessedDisabled field used when the rows were filled.
            sb.Append("      <td");
            sb.Append(" style=\"font-family: Arial; font-weight: bold; background-color: rgb(228, 228, 228);\"");
            if (!Utilities.LastAccessDisabled())
            {
                sb.Append(" align=\"undefined\" valign=\"undefined\">Last Accessed (UTC)</td>");
            }
            else
            {
                sb.Append(" align=\"undefined\" valign=\"undefined\">Last Accessed<font color=\"#ff0000\"><b>*</b></font> (UTC)</td>");
            }

            sb.Append("      <td");
            sb.Append(" style=\"font-family: Arial; font-weight: bold; background-color: rgb(228, 228, 228);\"");
            sb.Append(" align=\"undefined\" valign=\"undefined\">Last Modified (UTC)</td>");
            sb.Append("    </tr>");

            // Only the selected rows are written, in the list's current order. Each cell reads the
            // column in the order set by addItemToLv, and the size cell is right-aligned so
            // grouped numbers line up.
            foreach (System.Windows.Forms.ListViewItem item in lvFFBT.SelectedItems)
            {
                sb.Append("    <tr>");
                sb.Append("      <td style=\"font-family: Arial;;\"");
                sb.Append(" align=\"undefined\" valign=\"undefined\">" + item.SubItems[0].Text + "</td>");
                sb.Append("      <td style=\"font-family: Arial;;\"");
                sb.Append(" align=\"undefined\" valign=\"undefined\">" + item.SubItems[1].Text + "</td>");
                sb.Append("      <td style=\"font-family: Arial;\"");
                sb.Append(" align=\"undefined\" valign=\"undefined\">" + item.SubItems[2].Text + "</td>");
                sb.Append("      <td style=\"font-family: Arial;\"");
                sb.Append(" align=\"undefined\" valign=\"undefined\">" + item.SubItems[3].Text + "</td>");
                sb.Append("      <td style=\"font-family: Arial;\"");
                sb.Append(" align=\"right\" valign=\"undefined\">" + item.SubItems[4].Text + "</td>");
                sb.Append("      <td style=\"font-family: Arial;\"");
                sb.Append(" align=\"undefined\" valign=\"undefined\">" + item.SubItems[5].Text + "</td>");
                sb.Append("      <td style=\"font-family: Arial;\"");
                sb.Append(" align=\"undefined\" valign=\"undefined\">" + item.SubItems[6].Text + "</td>");
                sb.Append("      <td style=\"font-family: Arial;\"");
                sb.Append(" align=\"undefined\" valign=\"undefined\">" + item.SubItems[7].Text + "</td>");
                sb.Append("    </tr>");
            }


            sb.Append("  </tbody>");
            sb.Append("</table>");

            // The footnote is added under the same condition as the header asterisk, so the marker
            // and its explanation always appear together.
            if (Utilities.LastAccessDisabled())
            {
                sb.Append("<br><div align=\"left\"><font color=\"#ff0000\">*The operating system's Last Accessed Time is currently disabled. See EvleTor's help file for more information.</font></div>\n");
            }

            sb.Append("<br><div align=\"center\"><font size=\"2\" color=\"#C0C0C0\">" + PCFGlobals.htmlCopyrightMessage + "</font></div>\n");
            sb.Append("</font>");
            // The report is loaded into the hidden WebBrowser control, and the printing is done by
            // that control rather than by the PrintDialog's document.
            wbFFBTReport.DocumentText = sb.ToString();

            // The dialog is used only to choose a printer. The chosen printer is made the system
            // default before WebBrowser.Print is called, and cancelling the dialog prints nothing.
            if (pdFFBTReport.ShowDialog() == DialogResult.OK)
            {
                PCFGlobals.SetDefaultPrinter(pdFFBTReport.PrinterSettings.PrinterName);
                wbFFBTReport.Print();
            }
        }

        private void tsbSaveFFBT_Click(object sender, System.EventArgs e)
        {
            if (sfdFFBTReport.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // An existing read-only target is made writable first so that StreamWriter can
            // overwrite it.
            if (System.IO.File.Exists(sfdFFBTReport.FileName))
            {
                Utilities.removeReadOnlyAttribFromFile(sfdFFBTReport.FileName);
            }

            TextWriter tw = new StreamWriter(sfdFFBTReport.FileName);
            // writeReportHeaderToDisk writes the shared page header and returns false on failure.
            // In that case the writer is closed, any error from closing is ignored, and no table
            // is written.
            if (!writeReportHeaderToDisk(tw, "Find File By Type<br>Selected Files Report"))
            {
                try
                {
                    tw.Close();
                }
                catch
                {
                    ;
                }
                return;
            }

            // The table is built the same way as the printed report, except that the size header
            // reads "Size" instead of "Stream Size".
            try
            {
                tw.Write("<table");
                tw.Write(" style=\"text-align: left; background-color: white;\" width=\"100%\"");
                tw.Write(" border=\"1\" cellpadding=\"4\" cellspacing=\"4\">");
                tw.Write("  <tbody>");

                tw.Write("    <tr>");
                tw.Write("      <td");
                tw.Write(" style=\"font-family: Arial; font-weight: bold; background-color: rgb(228, 228, 228);\"");
                tw.Write(" align=\"undefined\" valign=\"undefined\">Path</td>");
                tw.Write("      <td");
                tw.Write(" style=\"font-family: Arial; font-weight: bold; background-color: rgb(228, 228, 228);\"");
                tw.Write(" align=\"undefined\" valign=\"undefined\">File Name</td>");
                tw.Write("      <td");
                tw.Write(" style=\"font-family: Arial; font-weight: bold; background-color: rgb(228, 228, 228);\"");
                tw.Write(" align=\"undefined\" valign=\"undefined\">Ext</td>");
                tw.Write("      <td");
                tw.Write(" style=\"font-family: Arial; font-weight: bold; background-color: rgb(228, 228, 228);\"");
                tw.Write(" align=\"undefined\" valign=\"undefined\">Attributes</td>");
                tw.Write("      <td");
                tw.Write(" style=\"font-family: Arial; font-weight: bold; background-color: rgb(228, 228, 228);\"");
                tw.Write(" align=\"undefined\" valign=\"undefined\">Size</td>");
                tw.Write("      <td");
                tw.Write(" style=\"font-family: Arial; font-weight: bold; background-color: rgb(228, 228, 228);\"");
                tw.Write(" align=\"undefined\" valign=\"undefined\">Created (UTC)</td>");

                tw.Write("      <td");
                tw.Write(" style=\"font-family: Arial; font-weight: bold; background-color: rgb(228, 228, 228);\"");
                if (!Utilities.LastAccessDisabled())
                {
                    tw.Write(" align=\"undefined\" valign=\"undefined\">Last Accessed (UTC)</td>");
                }
                else
                {
                    tw.Write(" align=\"undefined\" valign=\"undefined\">Last Accessed<font color=\"#ff0000\"><b>*</b></font> (UTC)</td>");
                }

                tw.Write("      <td");
                tw.Write(" style=\"font-family: Arial; font-weight: bold; background-color: rgb(228, 228, 228);\"");
                tw.Write(" align=\"undefined\" valign=\"undefined\">Last Modified (UTC)</td>");
                tw.Write("    </tr>");

                foreach (System.Windows.Forms.ListViewItem item in lvFFBT.SelectedItems)
                {
                    tw.Write("    <tr>");
                    tw.Write("      <td style=\"font-family: Arial;;\"");
                    tw.Write(" align=\"undefined\" valign=\"undefined\">" + item.SubItems[0].Text + "</td>");
                    tw.Write("      <td style=\"font-family: Arial;;\"");
                    tw.Write(" align=\"undefined\" valign=\"undefined\">" + item.SubItems[1].Text + "</td>");
                    tw.Write("      <td style=\"font-family: Arial;\"");
                    tw.Write(" align=\"undefined\" valign=\"undefined\">" + item.SubItems[2].Text + "</td>");
                    tw.Write("      <td style=\"font-family: Arial;\"");
                    tw.Write(" align=\"undefined\" valign=\"undefined\">" + item.SubItems[3].Text + "</td>");
                    tw.Write("      <td style=\"font-family: Arial;\"");
                    tw.Write(" align=\"right\" valign=\"undefined\">" + item.SubItems[4].Text + "</td>");
                    tw.Write("      <td style=\"font-family: Arial;\"");
                    tw.Write(" align=\"undefined\" valign=\"undefined\">" + item.SubItems[5].Text + "</td>");
                    tw.Write("      <td style=\"font-family: Arial;\"");
                    tw.Write(" align=\"undefined\" valign=\"undefined\">" + item.SubItems[6].Text + "</td>");
                    tw.Write("      <td style=\"font-family: Arial;\"");
                    tw.Write(" align=\"undefined\" valign=\"undefined\">" + item.SubItems[7].Text + "</td>");
                    tw.Write("    </tr>");
                }

                tw.Write("  </tbody>");
                tw.Write("</table>");
                if (Utilities.LastAccessDisabled())
                {
                    tw.Write("<br><div align=\"left\"><font color=\"#ff0000\">*The operating system's Last Accessed Time is currently disabled. See EvleTor's help file for more information.</font></div>\n");
                }
                tw.Write("<br><div align=\"center\"><font size=\"2\" color=\"#C0C0C0\">" + PCFGlobals.htmlCopyrightMessage + "</font></div>\n");
            }
            catch
            {
                // Any write error shows this message and returns before the success message. The
                // finally block still closes the writer on this path.
                MessageBox.Show("There has been a failure to write data to your chosen file. These are the most likely causes:\n\n1. The device / disk may have insufficient space remaining.\n2. The file may be locked by another program / process\n\nIf the error persists, please contact your systems administrator or check-out our website's FAQ.", "EvleTor - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                // Runs on success and on failure, so the file handle is released either way.
                tw.Close();
            }
            // Reached only when every write and the close succeeded.
            MessageBox.Show("Your report has been successfully written to your chosen file.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void tsOptions_Click(object sender, System.EventArgs e)
        {
            fmOptions options = new fmOptions();

            // The flag is set before ShowDialog so the options form can read it while opening.
            options.fIsFromGeneralTab = true;
            options.ShowDialog();
            options.Dispose();
        }

        private void tsbFileSuffixCom_Click(object sender, EventArgs e)
        {
            // Builds a web search for the extension column of the first selected row, using
            // SelectedIndices[0] rather than the focused item. The extension text is joined into
            // the query string as it stands.
            Utilities.gotoWeb("http://www.filesuffix.com/search?s=" + lvFFBT.Items[lvFFBT.SelectedIndices[0]].SubItems[2].Text + "&submit=Search");
        }


        private void tsbStart_Click(object sender, System.EventArgs e)
        {
            // The file and directory counters and the abort flag are reset before every run, so a
            // stop request from an earlier search cannot end the new one. fFFBTRunning is not set
            // here.
            fileCount = 0;
            dirCount = 0;
            fUserAbort = false;

            UpdateStatus("Ready.", false, false);

            findFilesByType();
        }

        private void tsTor_Click(object sender, EventArgs e)
        {
            fmTor tor = new fmTor();
            tor.ShowDialog();
            tor.Dispose();
        }

        /// <summary>
        /// handle Ctrl-A to Select All in lvADS
        /// </summary>
        private void lvADS_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+A selects every row by setting Selected on each item in turn, which raises a
            // selection event for each row.
            if (e.KeyCode == Keys.A && e.Control)
            {
                foreach (ListViewItem lvi in lvADS.Items)
                {
                    lvi.Selected = true;
                }
            }
        }

        private void listviewRebootOperations_KeyDown(object sender, KeyEventArgs e)
        {
            // The same Ctrl+A select-all handling as for lvADS, applied to the reboot operations
            // list.
            if (e.KeyCode == Keys.A && e.Control)
            {
                foreach (ListViewItem lvi in listviewRebootOperations.Items)
                {
                    lvi.Selected = true;
                }
            }
        }

        private void lvFFBT_KeyDown(object sender, KeyEventArgs e)
        {
            // The same Ctrl+A select-all handling for the search results. While a search is
            // running, the selection changes this causes do not reset the toolbar.
            if (e.KeyCode == Keys.A && e.Control)
            {
                foreach (ListViewItem lvi in lvFFBT.Items)
                {
                    lvi.Selected = true;
                }
            }
        }

        #endregion

        #region QuickDetails

        private void wbQuickDetails_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on every visibility change, whether the control is being shown or hidden, so
            // QuickDetails is rebuilt on both, and refresh is enabled afterwards.
            QuickDetails();
            tsRefresh.Enabled = true;
        }

        #endregion

        #region FILE CARVER

        private void setStartButtonStatus()
        {
            // A browser counts only if its checkbox is both checked and enabled, so a checked box
            // that is disabled because that browser is unavailable does not count. At least one of
            // the six must qualify.
            if ((cbBrowserFirefox.Checked && cbBrowserFirefox.Enabled) || (cbBrowserIE.Checked && cbBrowserIE.Enabled) || (cbBrowserChrome.Checked && cbBrowserChrome.Enabled) || (cbBrowserOpera.Checked && cbBrowserOpera.Enabled) || (cbBrowserSafari.Checked && cbBrowserSafari.Enabled) || (cbBrowserSeaMonkey.Checked && cbBrowserSeaMonkey.Enabled))
            {
                // A user must also be chosen, either the current-user box or at least one checked
                // entry in the other-users list. For example, one enabled and checked browser with
                // no user chosen still ends in the disabled branch.
                if (cbCurrentUser.Checked || clbOtherUsers.CheckedItems.Count > 0)
                {
                    btnBrowserStartAnalysis.Enabled = true;
                    btnBrowserStartAnalysis.Visible = true;
                    pnlStartAnalysis.Enabled = true;
                    pnlStartAnalysis.BackColor = System.Drawing.Color.Lime;
                    return;
                }
            }
            btnBrowserStartAnalysis.Enabled = false;
            // The button stays visible in both states, and the panel colour signals whether
            // starting is possible, lime when it is and gray when it is not.
            btnBrowserStartAnalysis.Visible = true;
            pnlStartAnalysis.BackColor = System.Drawing.Color.Gray;
            pnlStartAnalysis.Enabled = false;
        }

        #endregion

        #region HAS URLS

        private void setStartButtonStatusURL()
        {
            // The same rule as the file carver start button, applied to the URL tab's six browser
            // checkboxes: at least one must be both checked and enabled.
            if ((cbURLFirefox.Checked && cbURLFirefox.Enabled) || (cbURLIE.Checked && cbURLIE.Enabled) || (cbURLChrome.Checked && cbURLChrome.Enabled) || (cbURLOpera.Checked && cbURLOpera.Enabled) || (cbURLSafari.Checked && cbURLSafari.Enabled) || (cbURLSeaMonkey.Checked && cbURLSeaMonkey.Enabled))
            {
                // As above, the current user or at least one checked other user is needed. Unlike
                // the file carver version, this method never changes the button's Visible
                // property.
                if (cbCurrentUserURL.Checked || clbOtherUsersURL.CheckedItems.Count > 0)
                {
                    btnURLStartAnalysis.Enabled = true;
                    pnlStartAnalysisURL.Enabled = true;
                    pnlStartAnalysisURL.BackColor = System.Drawing.Color.Lime;
                    return;
                }
            }
            btnURLStartAnalysis.Enabled = false;
            pnlStartAnalysisURL.BackColor = System.Drawing.Color.Gray;
            pnlStartAnalysisURL.Enabled = false;


        }

        #endregion
    }
}
