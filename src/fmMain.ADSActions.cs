namespace EvleTor
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;

    using LanviTra;

    public partial class fmMain
    {
        /// <summary>
        /// Shows the selected row's base file in the hex viewer.
        /// </summary>
        private void viewADSFile(object sender)
        {
            // The base file itself is viewed, so the ADS fields are blanked and ADSFile is false.
            showInHexView(lvADS.SelectedItems[0].SubItems[0].Text, "", 0L);
        }

        /// <summary>
        /// Shows the selected row's stream in the hex viewer, which reads it through a copy in the
        /// temp folder.
        /// </summary>
        private void viewADSFileContent(object sender)
        {
            // The size column holds the stream size as "1,234".
            ListViewItem item = lvADS.SelectedItems[0];
            showInHexView(item.SubItems[0].Text, item.SubItems[3].Text, long.Parse(item.SubItems[5].Text, NumberStyles.AllowThousands));
        }

        /// <summary>
        /// Opens the hex viewer on a file, or on its stream when a stream name is given: the viewer
        /// opens ViewFQFN + ":" + ADSFileName, so the base file and the stream name go apart.
        /// </summary>
        private void showInHexView(string fqfn, string streamName, long streamSize)
        {
            if (!systemFilePresent())
            {
                return;
            }

            fmHexView hexView = new fmHexView();
            hexView.ViewFQFN = fqfn;
            hexView.ADSFileName = streamName;
            hexView.ADSFileSize = streamSize;
            hexView.ADSFile = streamName != "";
            hexView.Caller = "Main";

            // The search statistics on the status line come back once the viewer closes.
            string orgStatus = sslabelStatus.Text.Substring(8);

            UpdateStatus("Processing File ...", false, false);
            hexView.ShowDialog();
            UpdateStatus(orgStatus, false, false);
            hexView.Dispose();
        }

        /// <summary>
        /// Copies the selected row's stream into a new, ordinary file named by the user. An
        /// existing file is never overwritten.
        /// </summary>
        private void CopyADSToStandardFile()
        {
            ListViewItem item = lvADS.SelectedItems[0];

            saveCopyADSToFile.FileName = item.SubItems[3].Text;
            // The existing file is refused below, so the dialog must not offer to replace it.
            saveCopyADSToFile.OverwritePrompt = false;
            if (saveCopyADSToFile.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            if (File.Exists(saveCopyADSToFile.FileName))
            {
                MessageBox.Show("The file \"" + saveCopyADSToFile.FileName + "\" already exists.\n\nExisting files are not overwritten. Please choose another file name.", "EvleTor - Copy ADS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (Utilities.copyADSFile(item.SubItems[0].Text + ":" + item.SubItems[3].Text, saveCopyADSToFile.FileName, long.Parse(item.SubItems[5].Text, NumberStyles.AllowThousands)))
            {
                MessageBox.Show("The Alternate Data Stream has been copied to \"" + saveCopyADSToFile.FileName + "\".", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Unable to copy the Alternate Data Stream.\n\nThe stream may no longer exist or may be locked by another process or application, or the chosen file cannot be written.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Deletes the selected streams, after confirmation. The files that carry them stay.
        /// </summary>
        private void deleteSelectedADSs()
        {
            string msg = "";
            int numSelectedItems = lvADS.SelectedItems.Count;
            int failCnt = 0;
            if (numSelectedItems == 1)
            {
                msg = "Are you sure you wish to delete this Alternate Data Stream? This action cannot be undone.";
            }
            else
            {
                msg = "Are you sure you wish to delete the " + numSelectedItems.ToString() + " selected Alternate Data Streams? This action cannot be undone.";
            }

            if (MessageBox.Show(msg, "Confirmation Required", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                foreach (ListViewItem item in lvADS.SelectedItems)
                {
                    try
                    {
                        // False when the stream no longer exists. Its row then stays in the list.
                        if (Trinet.Core.IO.Ntfs.FileSystem.DeleteAlternateDataStream(new FileInfo(item.SubItems[0].Text), item.SubItems[3].Text))
                        {
                            item.Remove();
                        }
                        else
                        {
                            failCnt += 1;
                        }
                    }
                    catch
                    {
                        failCnt += 1;
                    }
                }
                if (failCnt > 0)
                {
                    MessageBox.Show("Unable to delete " + (numSelectedItems == failCnt ? "the selected" : "one or more") + " Alternate Data Stream(s).\n\nThis may be due to the stream(s) no longer existing or the file(s) being locked by another process or application.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Selected Alternate Data Stream(s) deleted.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                lvADS.Refresh();
                resetADSMenus();
            }
        }

        /// <summary>
        /// Deletes the files of the selected rows, and so all their streams, after confirmation.
        /// Folder rows are left alone.
        /// </summary>
        private void deleteSelectedFilesAndADSs()
        {
            string msg = "";
            string fqfn = null;
            int numSelectedItems = lvADS.SelectedItems.Count;
            int failCnt = 0;
            if (numSelectedItems == 1)
            {
                msg = "Are you sure you wish to delete this file and its Alternate Data Streams from your computer? This action cannot be undone.";
            }
            else
            {
                msg = "Are you sure you wish to delete the files of the " + numSelectedItems.ToString() + " selected Alternate Data Streams, and all their streams, from your computer? This action cannot be undone.";
            }

            if (MessageBox.Show(msg, "Confirmation Required", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                foreach (ListViewItem item in lvADS.SelectedItems)
                {
                    fqfn = item.SubItems[0].Text;
                    // A file deleted through an earlier row, or a folder, is not a file here and
                    // is skipped without counting as a failure.
                    if (File.Exists(fqfn))
                    {
                        try
                        {
                            Utilities.removeReadOnlyAttribFromFile(fqfn);
                            File.Delete(fqfn);
                            // Every stream of the file went with it, so all of its rows go.
                            for (int i = lvADS.Items.Count - 1; i >= 0; i--)
                            {
                                if (lvADS.Items[i].SubItems[0].Text == fqfn)
                                {
                                    lvADS.Items[i].Remove();
                                }
                            }
                        }
                        catch
                        {
                            failCnt += 1;
                        }
                    }
                }
                if (failCnt > 0)
                {
                    MessageBox.Show("Unable to delete " + (numSelectedItems == failCnt ? "the selected" : "one or more") + " file(s).\n\nThis may be due to the file(s) being locked by another process or application.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Selected file(s) and their Alternate Data Streams deleted.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                lvADS.Refresh();
                resetADSMenus();
            }
        }

        /// <summary>
        /// Saves the listed streams as an .html report.
        /// </summary>
        private void saveADSReport()
        {
            if (sfdADSReport.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // StreamWriter cannot replace a read-only file.
            if (File.Exists(sfdADSReport.FileName))
            {
                Utilities.removeReadOnlyAttribFromFile(sfdADSReport.FileName);
            }

            TextWriter tw = new StreamWriter(sfdADSReport.FileName);
            if (!writeReportHeaderToDisk(tw, "Alternate Data Streams<br>Report"))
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

            try
            {
                tw.Write("<table");
                tw.Write(" style=\"text-align: left; background-color: white;\" width=\"100%\"");
                tw.Write(" border=\"1\" cellpadding=\"4\" cellspacing=\"4\">");
                tw.Write("  <tbody>");

                tw.Write("    <tr>");
                foreach (string title in new string[] { "File Name", "Ext", "Attributes", "Stream File Name", "Ext", "Stream Size", "Created (UTC)",
                    Utilities.LastAccessDisabled() ? "Last Accessed<font color=\"#ff0000\"><b>*</b></font> (UTC)" : "Last Accessed (UTC)", "Last Modified (UTC)", "Zone ID" })
                {
                    tw.Write("      <td");
                    tw.Write(" style=\"font-family: Arial; font-weight: bold; background-color: rgb(228, 228, 228);\"");
                    tw.Write(" align=\"undefined\" valign=\"undefined\">" + title + "</td>");
                }
                tw.Write("    </tr>");

                foreach (ListViewItem item in lvADS.Items)
                {
                    tw.Write("    <tr>");
                    for (int i = 0; i < 10; i++)
                    {
                        tw.Write("      <td style=\"font-family: Arial;\"");
                        // Only the size column is right-aligned, so the numbers line up.
                        tw.Write(" align=\"" + (i == 5 ? "right" : "undefined") + "\" valign=\"undefined\">" + item.SubItems[i].Text + "</td>");
                    }
                    tw.Write("    </tr>");
                }

                tw.Write("  </tbody>");
                tw.Write("</table>");
                if (Utilities.LastAccessDisabled())
                {
                    tw.Write("<br><div align=\"left\"><font color=\"#ff0000\">*The operating system's Last Accessed Time is currently disabled. See EvleTor's help file for more information.</font></div>\n");
                }
                tw.Write("<br><div align=\"center\"><font size=\"2\" color=\"#C0C0C0\">" + PCFGlobals.htmlCopyrightMessage + "</font></div>\n");
                tw.Write("</font></body></html>\n");
            }
            catch
            {
                MessageBox.Show("There has been a failure to write data to your chosen file. These are the most likely causes:\n\n1. The device / disk may have insufficient space remaining.\n2. The file may be locked by another program / process\n\nIf the error persists, please contact your systems administrator or check-out our website's FAQ.", "EvleTor - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                tw.Close();
            }
            MessageBox.Show("Your report has been successfully written to your chosen file.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
