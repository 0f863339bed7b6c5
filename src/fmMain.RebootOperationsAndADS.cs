/*
 * Drives two tabs of the main form: the list of file operations waiting for a reboot, and a scan
 * for NTFS Alternate Data Streams. On the reboot side, the FileOps list is read by the same index
 * as the list view rows. Deleting rows removes them from both, ListViewToReg writes the remainder
 * back to the registry, and RebootOperations reloads it. The report code builds HTML into a hidden
 * browser that printing and saving both read. On the ADS side, callADS resets counters, Ads
 * validates the settings, ProcessDirectory walks folders and getADS adds one row per stream, while
 * fADSRunning and fUserAbort are shared with the Stop button and form closing.
 */
using System;
using System.IO;
using System.Management;
using System.Text;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Configuration;
using System.Deployment.Application;
using System.Diagnostics;
using System.Drawing;
using System.ComponentModel;
using System.Security.Principal;
using System.Security.Permissions;

using System.Security;
using Microsoft.Win32.SafeHandles;
using Microsoft.Win32;
using System.Resources;
using System.Drawing.Printing;
using LanviTra;

namespace EvleTor
{
    public partial class fmMain : Form
    {
        /// <summary>
        /// Fills the lower pane with details of the clicked reboot entry, reading FileOps at the
        /// same index as the selected list view row, so the two lists must stay in the same order.
        /// </summary>
        private void listviewRebootOperations_Click(object sender, EventArgs e)
        {
            // The click can leave nothing selected, and SelectedIndices[0] below would then throw,
            // so an empty selection ends here.
            if (listviewRebootOperations.SelectedItems.Count == 0) { return; }
            int row;
            string filename;
            char[] trim = { '\\' };

            // If we get here, then one or more rows are selected.
            row = listviewRebootOperations.SelectedIndices[0];

            // Several selected rows, or an obsolete entry, have no single set of details to show,
            // so the label goes back to its default text and the pane is emptied.
            if ((listviewRebootOperations.SelectedItems.Count > 1) || FileOps[row].isObsolete)
            {
                lblAdditionalInfo.Text = "Additional Information";
                // Opening a new document, writing nothing and opening again leaves the browser
                // blank, so the table from the previously clicked row does not stay on screen.
                wbAdditionalInfo.Document.OpenNew(true);
                wbAdditionalInfo.Document.Write("");
                wbAdditionalInfo.Document.OpenNew(true);
                return;
            }

            if (FileOps[row].isFile)
            {
                filename = FileOps[row].CurrentFileName;
                // Keeps the label bounded. A 90-character name keeps its first 76 characters,
                // trailing spaces are trimmed and "..." is added. Because the test is >=, a name
                // of exactly 76 characters also gets "...".
                if (filename.Length >= 76) { filename = filename.Substring(0, 76).Trim() + "..."; }
                lblAdditionalInfo.Text = "Additional File Information: " + filename;
            }
            else
            {
                // Folder entries show the source path instead of a file name.
                filename = FileOps[row].fqfnSource;
                // Trailing backslashes are removed, so "C:\Temp\" is shown as "C:\Temp".
                filename = filename.TrimEnd(trim);
                // The limit is 74 here and 76 for files because the folder prefix is 31 characters
                // and the file prefix is 29, so both labels reach at most 105 characters before
                // the "...".
                if (filename.Length >= 74) { filename = filename.Substring(0, 74).Trim() + "..."; }
                lblAdditionalInfo.Text = "Additional Folder Information: " + filename;
            }

            // Starts a fresh document so the Write calls below build a new table instead of adding
            // to the old one.
            wbAdditionalInfo.Document.OpenNew(true);
            if (FileOps[row].isFile)
            {
                // FileAttributes.ToString joins flag names with commas, for example "ReadOnly,
                // Archive". "Normal" is the value reported when no other flag is set, and it is
                // replaced with wording a user can read.
                string attribs = FileOps[row].fInfo.Attributes.ToString();
                if (attribs == "Normal") { attribs = "No Attributes Set."; }

                // Each table row holds two label/value pairs. Version fields go through nullStr,
                // so a missing field shows "---" and any markup characters in the text are
                // encoded.
                wbAdditionalInfo.Document.Write("<table width=\"100%\" border=\"1\" cellspacing=\"0\" cellpadding=\"2\">");
                wbAdditionalInfo.Document.Write("<tr>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\"><b>Company Name</b></font></td>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\">" + nullStr(FileOps[row].VersionInfo.CompanyName) + "</font></td>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\"><b>File Description</b></font></td>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\">" + nullStr(FileOps[row].VersionInfo.FileDescription) + "</font></td>");
                wbAdditionalInfo.Document.Write("</tr>");
                wbAdditionalInfo.Document.Write("<tr>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\"><b>Comments</b></font></td>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\">" + nullStr(FileOps[row].VersionInfo.Comments) + "</font></td>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\"><b>Version</b></font></td>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\">" + nullStr(FileOps[row].VersionInfo.FileVersion) + "</font></td>");
                wbAdditionalInfo.Document.Write("</tr>");
                wbAdditionalInfo.Document.Write("<tr>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\"><b>File Size</b></font></td>");
                // The byte length is passed to the library formatter instead of being shown as a
                // raw count.
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\">" + LanviTra.NumberFormats.FormatBytes(FileOps[row].fInfo.Length) + "</font></td>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\"><b>Copyright</b></font></td>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\">" + nullStr(FileOps[row].VersionInfo.LegalCopyright) + "</font></td>");
                wbAdditionalInfo.Document.Write("</tr>");
                wbAdditionalInfo.Document.Write("<tr>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\"><b>Original File Name</b></font></td>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\">" + nullStr(FileOps[row].VersionInfo.OriginalFilename) + "</font></td>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\"><b>Trademark</b></font></td>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\">" + nullStr(FileOps[row].VersionInfo.LegalTrademarks) + "</font></td>");
                wbAdditionalInfo.Document.Write("</tr>");
                wbAdditionalInfo.Document.Write("<tr>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\"><b>Attributes</b></font></td>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\">" + attribs + "</font></td>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\"><b>Created</b></font></td>");
                // The file times are shown in local time, using the current culture's default
                // DateTime format.
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\">" + FileOps[row].fInfo.CreationTime.ToString() + "</font></td>");
                wbAdditionalInfo.Document.Write("</tr>");
                wbAdditionalInfo.Document.Write("<tr>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\"><b>Last Modified</b></font></td>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\">" + FileOps[row].fInfo.LastWriteTime.ToString() + "</font></td>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\"><b>Last Accessed</b></font></td>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\">" + FileOps[row].fInfo.LastAccessTime.ToString() + "</font></td>");
                wbAdditionalInfo.Document.Write("</tr>");
                wbAdditionalInfo.Document.Write("</table>");
            }
            else
            {
                // Folder entries have no FileInfo here. The attribute text and the created,
                // modified and accessed strings come already prepared on the FileOps entry, and
                // only four values are shown.
                wbAdditionalInfo.Document.Write("<table width=\"100%\" border=\"1\" cellspacing=\"0\" cellpadding=\"2\">");
                wbAdditionalInfo.Document.Write("<tr>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\"><b>Attributes</b></font></td>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\">" + FileOps[row].FolderAttributes + "</font></td>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\"><b>Created</b></font></td>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\">" + FileOps[row].FolderC + "</font></td>");
                wbAdditionalInfo.Document.Write("</tr>");
                wbAdditionalInfo.Document.Write("<tr>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\"><b>Last Modified</b></font></td>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\">" + FileOps[row].FolderM + "</font></td>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\"><b>Last Accessed</b></font></td>");
                wbAdditionalInfo.Document.Write("<td><font size=\"2\" face=\"Arial, Helvetica, sans-serif\">" + FileOps[row].FolderA + "</font></td>");
                wbAdditionalInfo.Document.Write("</tr>");
                wbAdditionalInfo.Document.Write("</table>");
            }
        }

        /// <summary>
        /// Reloads the reboot list so it matches the current registry contents.
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RebootOperations();
        }

        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deleteRow();
        }


        /// <summary>
        /// Asks for confirmation, then removes the chosen entries from both FileOps and the list
        /// view, stores what remains in the registry and reloads the list. Choosing No changes
        /// nothing.
        /// </summary>
        private void deleteRow()
        {
            string mesg = "";
            int selCount = listviewRebootOperations.SelectedItems.Count;

            if (selCount == 1)
            {
                // With one row selected, the message quotes that entry's source path so the user
                // can see what will be removed.
                mesg = "Are you sure you wish to delete this entry? This action cannot be undone.\n\nSource: " + FileOps[listviewRebootOperations.SelectedIndices[0]].fqfnSource;
            }
            else
            {
                mesg = "Are you sure you wish to delete the " + selCount.ToString() + " selected entries?  This action cannot be undone.";
            }

            if (MessageBox.Show(mesg, "Caution", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                foreach (ListViewItem listItem in this.listviewRebootOperations.SelectedItems)
                {
                    // The FileOps entry is removed using the item's index before the item leaves
                    // the list view, because an item's Index is only meaningful while it is still
                    // in the list.
                    FileOps.RemoveAt(listItem.Index);
                    this.listviewRebootOperations.Items.Remove(listItem);
                }
                // ListViewToReg sizes its output from the list view and reads FileOps by row, so
                // it has to run after both removals are done.
                ListViewToReg();
                // Reloads from the registry so the view shows what was actually stored, even if
                // the write failed.
                RebootOperations();
            }
        }

        /// <summary>
        /// Rebuilds the registry value from FileOps as a list of string pairs: the source first,
        /// then the destination. The array is therefore twice the number of rows.
        /// </summary>
        private void ListViewToReg()
        {
            int row = 0;
            int rowCount = 0;
            int inc = 0;
            string[] values = new string[listviewRebootOperations.Items.Count * 2];

            rowCount = listviewRebootOperations.Items.Count;
            // inc moves forward twice per row: once through ++inc inside a case and once in the
            // loop header. For two rows, the slots used are 0–1 and 2–3.
            for (row = 0; row < rowCount; row++, inc++)
            {
                switch (FileOps[row].Operation)
                {
                    case 1:     //Delete
                        // Paths are stored with the "\??\" prefix. An empty second string marks
                        // the entry as a deletion, for example "\??\C:\a.txt" followed by "".
                        values[inc] = "\\??\\" + FileOps[row].fqfnSource;
                        values[++inc] = "";
                        break;
                    case 2:     //Replace
                    case 3:     //Rename
                        values[inc] = "\\??\\" + FileOps[row].fqfnSource;
                        if (FileOps[row].isOverwrite)
                        {
                            // A leading "!" on the destination marks a replace that may overwrite
                            // an existing file. Without the flag, the plain prefixed path is
                            // stored.
                            values[++inc] = "!\\??\\" + FileOps[row].fqfnDest;
                        }
                        else
                        {
                            values[++inc] = "\\??\\" + FileOps[row].fqfnDest;
                        }
                        break;
                }
            }

            try
            {
                // Passing a string array makes Registry.SetValue store a multi-string value. The
                // write goes to HKLM, which needs administrator rights.
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Session Manager", "PendingFileRenameOperations", values);
            }
            catch
            {
                // Any exception from the write ends up here. FileOps and the list view have
                // already been changed by that point.
                MessageBox.Show("Unable to write data to the Registry.\n\nPlease check with your systems administrator" +
                        "\nto confirm that your account has admin rights",
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }

        /// <summary>
        /// Turns null or empty version fields into "---", so no table cell is left blank, and
        /// HTML-encodes the others, as they are written into the details page.
        /// </summary>
        private string nullStr(string text)
        {
            if (text == null || text == "") { return "---"; }
            return System.Net.WebUtility.HtmlEncode(text);
        }
        #region RebootTabCode
        /// <summary>
        /// A form shown with ShowDialog is not disposed when it closes, so it is disposed here once
        /// the dialog returns.
        /// </summary>
        private void tsGeneratePW_Click(object sender, EventArgs e)
        {
            fmCreatePW a = new fmCreatePW();

            a.ShowDialog();
            a.Dispose();
        }

        /// <summary>
        /// The delete command in both the context menu and the toolbar is enabled only while at
        /// least one row is selected, which keeps deleteRow from running with nothing selected.
        /// </summary>
        private void listviewRebootOperations_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (listviewRebootOperations.SelectedItems.Count == 0)
            {
                deleteRowToolStripMenuItem.Enabled = false;
                smDelete.Enabled = false;
            }
            else
            {
                deleteRowToolStripMenuItem.Enabled = true;
                smDelete.Enabled = true;
            }
        }

        private void addEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addRebootEntry();
        }

        /// <summary>
        /// Opens the add dialog modally and then reloads the list, so any change made while the
        /// dialog was open appears in the view.
        /// </summary>
        private void addRebootEntry()
        {
            fmAddRebootEntry a = new fmAddRebootEntry();


            a.ShowDialog();
            a.Dispose();

            listviewRebootOperations.Refresh();
            RebootOperations();
        }

        private void Refresh_Click(object sender, EventArgs e)
        {
            RebootOperations();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            deleteRow();
        }
        private void smAdd_Click(object sender, EventArgs e)
        {
            addRebootEntry();
        }

        private void smPrintReport_Click(object sender, EventArgs e)
        {
            printRebootOpsReport();
        }

        /// <summary>
        /// Builds the report page first so the hidden browser holds the current list. When no
        /// printer is installed, a message is shown instead of the dialog, and print to file is
        /// turned off.
        /// </summary>
        private void printRebootOpsReport()
        {
            GetRebootOpsForPrintOrSave();
            PrintDialog a = new PrintDialog();
            a.AllowPrintToFile = false;

            if (!a.PrinterSettings.IsValid)
            {
                MessageBox.Show("There are currently no printers installed on this computer.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (a.ShowDialog() == DialogResult.OK)
            {
                // WebBrowser.Print takes no printer argument, so the printer chosen in the dialog
                // is made the default before printing.
                PCFGlobals.SetDefaultPrinter(a.PrinterSettings.PrinterName);
                // The browser prints one copy per call, so the copy count from the dialog becomes
                // a loop. Three copies means three Print calls.
                for (int i = 0; i < a.PrinterSettings.Copies; i++)
                {
                    wbPrintRebootOperations.Print();
                }
            }
        }

        /// <summary>
        /// Builds the HTML report from the list view rows, not from FileOps, and stores it in the
        /// hidden browser. Printing and saving both read the page from there.
        /// </summary>
        private void GetRebootOpsForPrintOrSave()
        {
            StringBuilder htmlPage = new StringBuilder();
            string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();

            // Goes to an empty page and clears any document already loaded, so nothing from an
            // earlier report is left behind.
            wbPrintRebootOperations.Navigate("about:blank");
            if (wbPrintRebootOperations.Document != null)
            {
                wbPrintRebootOperations.Document.Write(string.Empty);
            }

            htmlPage.Append("<font face=\"Arial, Helvetica, sans-serif\">\n");

            // The status line shows progress while the report is built and goes back to "Ready."
            // at the end.
            UpdateStatus("Generating Report ...", false, false);

            // The date is month/day/year and the time uses a 12-hour clock with AM/PM. Both are
            // read from the clock separately.
            string dte = DateTime.Now.ToString("MM/dd/yyyy");
            string tme = DateTime.Now.ToString("h:mm:ss tt");

            htmlPage.Append("<p><font size=\"7\" color=\"#85C340\"><b>PC</font><font size=\"7\" color=\"#000000\">Ferret</b><br></font>");
            htmlPage.Append("<font color=\"#656668\">Version " + version + "</font></i></p>\n");
            htmlPage.Append("<hr color=\"green\"; size=\"3\">\n");
            htmlPage.Append("<div align=\"center\"><font size=\"6\">Reboot Operations Report</font></div><br>");
            htmlPage.Append("<div align=\"center\">");
            htmlPage.Append("  <table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">");
            htmlPage.Append("    <tr>");
            htmlPage.Append("      <td <font size=\"4\">Report Created: &nbsp;&nbsp;</font></td>");
            htmlPage.Append("      <td <font size=\"4\">" + dte + " at " + tme + "</font></td>");
            htmlPage.Append("    </tr>");
            htmlPage.Append("    <tr>");
            htmlPage.Append("      <td <font size=\"4\">User Name: &nbsp;&nbsp;</font></td>");
            // The user name and the machine name come from Environment, which is the account
            // running this program.
            htmlPage.Append("      <td <font size=\"4\">" + Environment.UserName + "</font></td>");
            htmlPage.Append("    </tr>");
            htmlPage.Append("    <tr>");
            htmlPage.Append("      <td <font size=\"4\">Computer Name: &nbsp;&nbsp;</font></td>");
            htmlPage.Append("      <td <font size=\"4\">" + Environment.MachineName + "</font></td>");
            htmlPage.Append("    </tr>");
            htmlPage.Append("  </table>");
            htmlPage.Append("  </br>");
            htmlPage.Append("</div>");

            htmlPage.Append("<table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"4\">");
            htmlPage.Append("<tr>");
            // The header sets out four columns: action, source, destination and overwrite. These
            // match sub-items 0 to 3 of each list view row below.
            htmlPage.Append("<td><b>Action</b><td><b>Source</b><td><b>Destination / Folder or File Name</b><td><b>Overwrite</font></b></td>");
            htmlPage.Append("</tr>");

            foreach (ListViewItem item in listviewRebootOperations.Items)
            {
                htmlPage.Append("<tr>");
                // Each row's sub-item text is copied into the page exactly as it appears in the
                // list view.
                htmlPage.Append("<td>" + item.SubItems[0].Text + "</td><td>" + item.SubItems[1].Text + "</td><td>" + item.SubItems[2].Text + "</td><td>" + item.SubItems[3].Text + "</td>");
                htmlPage.Append("</tr>");
            }

            htmlPage.Append("</table>\n");
            htmlPage.Append("<hr color=\"green\"; size=\"3\">\n");
            // The footer text comes from a shared global field.
            htmlPage.Append("<br><div align=\"center\"><font size=\"2\" color=\"#C0C0C0\">" + PCFGlobals.htmlCopyrightMessage + "</font></div>\n");

            htmlPage.Append("</font>\n");

            // Setting DocumentText loads the finished page. SaveRebootOperationsReport later reads
            // this same property back to write the file.
            wbPrintRebootOperations.DocumentText = htmlPage.ToString();
            UpdateStatus("Ready.", false, false);
        }

        private void printReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            printRebootOpsReport();
        }

        private void smSave_Click(object sender, EventArgs e)
        {
            saveRebootOperations();
        }

        /// <summary>
        /// Builds the page and then saves it. The print and save menu items use the same pieces.
        /// </summary>
        private void saveRebootOperations()
        {
            GetRebootOpsForPrintOrSave();
            SaveRebootOperationsReport();
        }

        private void saveReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetRebootOpsForPrintOrSave();
            SaveRebootOperationsReport();
        }

        /// <summary>
        /// Commom Save Report code
        /// </summary>
        private void SaveRebootOperationsReport()
        {
            // Rebuilds the page so the saved file matches the current list, then offers a save
            // dialog that opens in the program's folder under the user's application data.
            // Cancelling writes nothing.
            GetRebootOpsForPrintOrSave();
            // Display save file dialog box.
            SaveReportDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\BRILATOR\EvleTor";
            if (SaveReportDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // WriteAllText replaces any existing file of that name. The page is saved as
                    // UTF-8 exactly as the browser holds it.
                    File.WriteAllText(SaveReportDialog.FileName, wbPrintRebootOperations.DocumentText, System.Text.Encoding.UTF8);
                    MessageBox.Show("Report successfully written to disk", "EvleTor - Information");
                }
                catch
                {
                    // Any exception from the write leads to this one general message. The text
                    // lists likely causes, but the actual error is not examined.
                    MessageBox.Show("An error occurred while attempting to write your report to media." +
                        "\n\nPossible causes of this error are:\n\n\tInadequate Write Permission.\n\tNot enough disk space." +
                        "\n\tRemovable media not present.\n\tUnresponsive network drive.\n\nPlease check your media and try again.",
                        "EvleTor - Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        #endregion end RebootTabCode
        #region ADSCode
        /// <summary>
        /// Runs one ADS scan. It asks for the files to scan, reads the folder, pattern, subfolder
        /// and inclusion choices from settings, checks that the drive is NTFS, and then walks the
        /// folders. When the input is bad, it calls itself again so the selection dialog reopens.
        /// </summary>
        private void Ads()
        {
            string drive = "";
            string file = "";
            bool SubDir = false;
            bool IncludeDirADS = false;
            bool ZI = false;

            DialogResult rc = DialogResult.None;

            fmSelectFiles a = new fmSelectFiles();

            rc = a.ShowDialog();
            // Cancelling restores the menus and scans nothing. callADS still runs its own clean-up
            // after this returns.
            if (rc == DialogResult.Cancel)
            {
                a.Dispose();
                DisableMenus(false);
                resetADSMenus();
                return;
            }

            a.Dispose();

            try
            {
                // If the config file is damaged, FixConfigFile resets it and asks for a restart,
                // and no scan is run.
                drive = EvleTor.Properties.Settings.Default.ADSFileDir;
                file = EvleTor.Properties.Settings.Default.ADSFiles;
                SubDir = EvleTor.Properties.Settings.Default.ADSSubDir;
                IncludeDirADS = EvleTor.Properties.Settings.Default.IncludeDirADS;
                ZI = EvleTor.Properties.Settings.Default.IncludeZI;
            }
            catch (ConfigurationErrorsException configExp)
            {
                LanviTra.Utilities.FixConfigFile(configExp);
                return;
            }

            // While this flag is set, fmMain_FormClosing refuses to close the window.
            fADSRunning = true; // this must be set prior to calling ProcessDirectory.
            // Clears the previous results. The counters were already reset by callADS.
            lvADS.Items.Clear();

            // Read once per scan. getADS uses it to append " *" to every access time it shows.
            lastAccessedDisabled = LanviTra.Utilities.LastAccessDisabled();

            // Takes the drive letter from the folder setting, so "D:\Data" is checked as "D".
            if (!LanviTra.Utilities.isNTFSDrive(drive.Substring(0, 1)))
            {
                MessageBox.Show("The chosen drive is not a NTFS formatted drive.\n\nAlternate Data Streams can only exist on NTFS formatted drives.\n\nTo continue, press the OK button and modify the folder selection.", "EvleTor - NTFS Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The new selection is a scan of its own, which ends this one.
                fADSRunning = false;
                Ads();
                return;
            }

            // True means ProcessDirectory has already reported an input error. Clearing the flag
            // and calling Ads again sends the user back to the selection dialog, and this call
            // then ends.
            if (ProcessDirectory(drive, file, SubDir, IncludeDirADS, ZI, true))
            {
                fADSRunning = false;
                Ads();
                return;
            }

            fADSRunning = false;

            UpdateStatus("Ready.", false, false);
            // The plain "Ready." is replaced at once by the statistics line. N0 groups digits, so
            // 12345 shows as "12,345" under an English culture.
            UpdateStatus("Ready.    Statistics: Directory Count: " + dirCount.ToString("N0") + "  File Count: " + fileCount.ToString("N0") + "  Stream (ADS) Count: " + streamCount.ToString("N0"), false, false);

            // streamCount counts only streams that produced a row, so this also shows when
            // filtering hid every stream.
            if (streamCount == 0)
            {
                MessageBox.Show("No Alternate Data Streams were found.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // exeCount holds the rows marked red in getADS. It is cleared after the warning so the
            // next scan starts from zero.
            if (exeCount > 0)
            {
                string mesg = "";
                if (exeCount == 1)
                {
                    mesg = "Search Complete.\n\nA file suspected of being executable or a file containing an invalid Zone Identifier, has been detected in an Alternate Data Stream. The file has been marked in red.";
                }
                else
                {
                    mesg = "Files suspected of being executable or containing an invalid Zone Identifier, have been detected in the Alternate Data Streams. These files have been marked in red.";
                }
                MessageBox.Show(mesg + "\n\nFurther information on such files can be obtained by right-clicking the file name and selecting the \"View ADS File\" option.\n\nAs a precaution, it is recommended that a security scan is run on your PC using a reputable anti-virus scanner and an anti-malware scanner.", "EvleTor - Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                exeCount = 0;
            }
            else
            {
                // If nothing was flagged but streams were found, the completion message points the
                // user to the status line.
                if (streamCount > 0)
                {
                    MessageBox.Show("Search Complete. See Status Line for details.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        // Recursive procedure to gather the files in the target directory
        private bool ProcessDirectory(string targetDirectory, string fileSearchPattern, bool searchSubfolder, bool includeDirADS, bool ZI, bool firstTimeCalled)
        {
            // Returns true only when the input should be chosen again: a bad pattern, a start
            // folder that is missing, or a path that is too long. Every other outcome returns
            // false, including a user abort and any exception caught at the outer level.
            try
            {
                // Process the list of files found in the directory.
                string[] subdirEntries = null;
                string[] fileNames = null;

                // Subfolders are counted by the loop below that enters them.
                if (firstTimeCalled) { dirCount = dirCount + 1; }

                // DoEvents lets the window handle a Stop click during the scan. The click sets
                // fUserAbort, which is checked right after.
                Application.DoEvents();
                if (fUserAbort) { return false; }

                // A folder's own streams are read with fDir set, so getADS uses the folder path as
                // the target.
                if (includeDirADS)
                {
                    getADS(targetDirectory, "", true, ZI);
                }

                try
                {
                    // Both branches list only the files directly inside targetDirectory. Deeper
                    // folders are reached by the recursion further down.
                    if (searchSubfolder)
                    {
                        fileNames = Directory.GetFiles(targetDirectory, fileSearchPattern);
                    }
                    else
                    {
                        fileNames = Directory.GetFiles(targetDirectory, fileSearchPattern, SearchOption.TopDirectoryOnly);
                    }
                }
                catch (ArgumentOutOfRangeException)
                {
                    // A bad pattern is reported here. Returning true sends Ads back to the
                    // selection dialog.
                    MessageBox.Show("Invalid File Search Pattern.\n\nExamples of valid search patterns:\n\t*.*\n\tMyNumber?File\n\nTo continue, press the OK button and modify the specified File Search Pattern.", "EvleTor - Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
                }
                // The DirectoryNotFound handler is here because Windows security settings can change while the
                // program is executing.  This means that a directory which was valid when the program started might
                // no longer be viable when a recursive call is made.
                catch (DirectoryNotFoundException)
                {
                    // Only the start folder is reported. For a subfolder, fileNames stays null,
                    // the foreach below throws, and the outer catch ends that folder without
                    // visiting the folders inside it.
                    if (firstTimeCalled)
                    {
                        MessageBox.Show("Folder not found.\n\nThis folder may have been renamed or deleted.\n\nTo continue, press the OK button and modify the folder selection.", "EvleTor - Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return true;
                    }
                }
                catch (PathTooLongException)
                {
                    MessageBox.Show("The specified Folder exceeds the maximum permissible length for a Microsoft API function.\n\nPlease consult your Systems Administrator for a possible resolution or check our website FAQ." +
                        "\n\nTo continue, press the OK button and modify the folder selection.", "EvleTor - System Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
                }
                catch
                {

                }

                // Process each file name found.
                foreach (string s in fileNames)
                {
                    // fileCount runs across the whole scan, and the status line is updated for
                    // every file.
                    fileCount = fileCount + 1;
                    UpdateStatus("Searching for Alternate Data Streams. Files Processed: " + string.Format("{0:n0}", fileCount), false, false);

                    Application.DoEvents();
                    if (fUserAbort) { return false; }

                    // Each name from GetFiles is already a full path and is passed on as the
                    // stream owner.
                    getADS(targetDirectory, s, false, ZI);
                }

                Application.DoEvents();
                if (fUserAbort) { return false; }

                // Recursion if subdirectories are also to be searched.
                if (searchSubfolder)
                {
                    // Each subfolder is counted here before it is entered, and it is entered with
                    // firstTimeCalled false so it is not counted twice. A start folder with two
                    // empty subfolders gives a dirCount of 3.
                    subdirEntries = Directory.GetDirectories(targetDirectory);
                    foreach (string strDir in subdirEntries)
                    {
                        dirCount = dirCount + 1;
                        Application.DoEvents();
                        if (fUserAbort) { return false; }
                        // The return value of a nested call is ignored, so an error deep in the
                        // tree does not restart the scan. An abort still unwinds, because every
                        // level checks fUserAbort.
                        ProcessDirectory(strDir, fileSearchPattern, searchSubfolder, includeDirADS, ZI, false); // <--- Recursion defintion.
                    }
                }
            }
            catch
            {
                // Ignore all errors.
            }
            // Also reached after an abort or a swallowed exception, so Ads treats those cases as a
            // finished scan.
            return false;
        }

        // Build the ADS (Alternate Data Stream) file information.
        private void getADS(string path, string sFQFN, bool fDir, bool ZI)
        {
            // Adds one list row of ten columns for each alternate stream of a file or folder. The
            // items array is filled again for every stream before a new ListViewItem is made from
            // it.
            string[] items = new string[10];
            string f;
            Executables exe = new Executables();

            if (fDir)
            {
                sFQFN = path;
            }

            string ZoneIDStream;
            // A FileInfo is created even when the target is a folder, because the stream calls
            // take a FileSystemInfo.
            FileSystemInfo fsInfo = new FileInfo(sFQFN);
            //  Try / catch needed because in the case of System files and non Administrator ID's, a file may cause an error.
            try
            {
                // Exceptions while reading the streams, such as access errors on system files, are
                // swallowed by the catch below, so that target adds no further rows.
                foreach (Trinet.Core.IO.Ntfs.AlternateDataStreamInfo stream in Trinet.Core.IO.Ntfs.FileSystem.ListAlternateDataStreams(fsInfo))
                {
                    Application.DoEvents();
                    // An abort stops this file's stream loop. ProcessDirectory then notices the
                    // same flag and stops too.
                    if (fUserAbort) { break; }

                    // With ZI false, a target that has a Zone.Identifier stream shows none of its
                    // streams at all. For a file with both Zone.Identifier and "foo", neither is
                    // listed. With ZI true, both are.
                    if (ZI || !Trinet.Core.IO.Ntfs.FileSystem.AlternateDataStreamExists(fsInfo, "Zone.Identifier"))
                    {
                        items[0] = stream.FilePath;      // Full File Name

                        if (fsInfo.Extension == "")
                        {
                            items[1] = "---";
                        }
                        else
                        {
                            // Extension includes the leading dot, which Substring(1) drops, so
                            // ".txt" becomes "txt".
                            items[1] = fsInfo.Extension.Substring(1);   // Base File Extension
                        }

                        items[2] = fsInfo.Attributes.ToString();    // Base File Attributes
                        items[3] = stream.Name;          // ADS File Name

                        // The stream name is treated as a file name, so "payload.exe" gives "exe"
                        // and "Zone.Identifier" gives "Identifier".
                        f = Path.GetExtension(items[3]);
                        if (f == "")
                        {
                            items[4] = "---";
                        }
                        else
                        {
                            items[4] = f.Substring(1);
                        }
                        // ADS File Extension
                        items[5] = string.Format("{0:N0}", stream.Size);// ADS Size

                        // The ADS columns show UTC times, whereas the reboot detail pane shows
                        // local times.
                        items[6] = fsInfo.CreationTimeUtc.ToString();     // Base Creation
                        // When last-access updates are turned off on this system, " *" is added to
                        // show that the access time may be out of date.
                        items[7] = fsInfo.LastAccessTimeUtc.ToString() + (lastAccessedDisabled ? " *" : "");   // Base Last Access
                        items[8] = fsInfo.LastWriteTimeUtc.ToString();    // Base Write Time

                        // Zone Identifier
                        if (Trinet.Core.IO.Ntfs.FileSystem.AlternateDataStreamExists(fsInfo, "Zone.Identifier"))
                        {
                            // The stream's whole text must match one of the four strings exactly,
                            // including CRLF line endings. Anything else, such as extra fields or
                            // other line endings, gets the invalid label, which later marks the
                            // row red.
                            using (TextReader zs = Trinet.Core.IO.Ntfs.FileSystem.GetAlternateDataStream(fsInfo, "Zone.Identifier").OpenText())
                            {
                                ZoneIDStream = zs.ReadToEnd();
                                switch (ZoneIDStream)
                                {
                                    case "[ZoneTransfer]\r\nZoneId=1\r\n":
                                        items[9] = "Trusted";
                                        break;
                                    case "[ZoneTransfer]\r\nZoneId=2\r\n":
                                        items[9] = "Intranet";
                                        break;
                                    case "[ZoneTransfer]\r\nZoneId=3\r\n":
                                        items[9] = "Internet";
                                        break;
                                    case "[ZoneTransfer]\r\nZoneId=4\r\n":
                                        items[9] = "Untrusted";
                                        break;
                                    default:
                                        items[9] = "THIS IS NOT A VALID ZONE IDENTIFIER!";
                                        break;
                                }
                            }
                        }
                        else
                        {
                            items[9] = "---";
                        }

                        // Each row uses image index 0, and it is the last item in the list until
                        // the next row is added.
                        lvADS.Items.Add(new ListViewItem(items, 0));
                        // Colorize Ordinary Recycle Bin Entries
                        if ((items[0].Length >= 15) && (items[0].Substring(3, 12).ToLower() == "$recycle.bin"))
                        {
                            // The length check of 15 keeps Substring(3, 12) in range. That
                            // substring is the twelve characters after a drive prefix such as
                            // "C:\", so "C:\$Recycle.Bin\x" compares "$recycle.bin" and the row
                            // turns grey.
                            lvADS.Items[lvADS.Items.Count - 1].BackColor = System.Drawing.Color.LightGray;
                        }

                        // Check For Possible Executables
                        if (((!fDir) && exe.IsFileExecutable(stream.ToString(), true, false, true, true)) || (items[9] == "THIS IS NOT A VALID ZONE IDENTIFIER!"))
                        {
                            // Flagged rows become dark red if they were grey recycle-bin rows and
                            // red otherwise. Folders skip the executable test, but an invalid zone
                            // identifier still flags them.
                            if (lvADS.Items[lvADS.Items.Count - 1].BackColor == System.Drawing.Color.LightGray)
                            {
                                lvADS.Items[lvADS.Items.Count - 1].BackColor = System.Drawing.Color.DarkRed;
                            }
                            else
                            {
                                lvADS.Items[lvADS.Items.Count - 1].BackColor = System.Drawing.Color.Red;
                            }
                            // Each flagged stream adds one, so Ads can choose between the singular
                            // and the plural warning.
                            exeCount++;
                        }

                        // Counts every row added, whether flagged or not. Refreshing after each
                        // row lets results appear while the scan is still running.
                        streamCount = streamCount + 1;
                        lvADS.Refresh();
                    }
                }
            }
            catch
            {
                // Ignore Errors
            }
        }

        /// <summary>
        /// Closing is refused without any message while any of the four running flags is set, so
        /// the user has to stop or finish that work before the window can close.
        /// </summary>
        private void fmMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (fADSRunning)
            {
                e.Cancel = true;
            }
            else
            {
                if (fFFBTRunning)
                {
                    e.Cancel = true;
                }
                else
                {
                    if (fBrowserRunning)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        if (fURLRunning)
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True turns off the main menu, the main toolbar, the ADS context menu and the search
        /// button. False turns them back on. The Stop button is handled separately in callADS, so
        /// it stays usable during a scan.
        /// </summary>
        private void DisableMenus(bool fDisable)
        {
            if (fDisable)
            {
                cmsADS.Enabled = false;
                msMain.Enabled = false;
                tsMain.Enabled = false;
                tsbADSSearch.Enabled = false;
            }
            else
            {
                cmsADS.Enabled = true;
                msMain.Enabled = true;
                tsMain.Enabled = true;
                tsbADSSearch.Enabled = true;
            }
        }


        /// <summary>
        /// Only sets the flag. The scan notices it at its next check, right after a DoEvents call,
        /// and unwinds from there.
        /// </summary>
        private void tsbStop_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you wish to stop the ADS Search?", "EvleTor - Abort ADS Search", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                fUserAbort = true;
            }
        }

        private void tsbADSRefresh_Click(object sender, EventArgs e)
        {
            callADS();
        }

        /// <summary>
        /// Resets the counters and the abort flag before each scan, because ProcessDirectory and
        /// getADS only add to them. While fADSActive is set, resetADSMenus does nothing, so the
        /// clean-up Ads runs on cancel has no effect until the calls after Ads returns.
        /// </summary>
        private void callADS()
        {
            fileCount = 0;
            dirCount = 0;
            streamCount = 0;
            fUserAbort = false;
            DisableMenus(true);
            tsbViewFile.Enabled = false;
            tsbViewADS.Enabled = false;
            tsbCopyADS.Enabled = false;
            tsbDeleteADS.Enabled = false;
            tsbDelFileAndADS.Enabled = false;
            tsbPrintADS.Enabled = false;
            tsbSaveADS.Enabled = false;
            tsbStop.Enabled = true;
            fADSActive = true;
            Ads();
            fADSActive = false;
            tsbStop.Enabled = false;
            DisableMenus(false);
            resetADSMenus();
        }

        // Logic tree determines what ADS menu items get enabled or disabled.
        private void resetADSMenus()
        {
            // During a scan, selection events must not turn tools back on, so the update is
            // skipped until callADS clears fADSActive.
            if (fADSActive) { return; }
            if (lvADS.Items.Count == 0 || lvADS.SelectedItems.Count == 0)
            {
                tsbViewFile.Enabled = false;
                tsbViewADS.Enabled = false;
                tsbCopyADS.Enabled = false;
                tsbDeleteADS.Enabled = false;
                tsbDelFileAndADS.Enabled = false;
                tsbPrintADS.Enabled = false;
                tsbSaveADS.Enabled = false;
            }
            else
            {
                // Copying and viewing work on a single stream, so they are enabled only with one
                // selected row. Delete, print and save also accept several rows.
                if (lvADS.SelectedItems.Count > 1)
                {
                    tsbCopyADS.Enabled = false;
                    tsbViewADS.Enabled = false;
                    tsbViewFile.Enabled = false;
                }
                else
                {
                    tsbCopyADS.Enabled = true;
                    tsbViewADS.Enabled = true;
                    tsbViewFile.Enabled = true;
                }

                tsbDeleteADS.Enabled = true;
                tsbDelFileAndADS.Enabled = true;
                tsmViewADSFile.Enabled = true;
                tsmViewFile.Enabled = true;
                tsbPrintADS.Enabled = true;
                tsbSaveADS.Enabled = true;
            }

            // Column 2 holds the base attributes. A folder's attribute text contains "Directory",
            // so for a folder row the file-only commands are turned off even if they were enabled
            // above.
            if ((lvADS.FocusedItem != null) && (lvADS.FocusedItem.Index != -1))
            {
                if (lvADS.Items[lvADS.FocusedItem.Index].SubItems[2].Text.Contains("Directory"))
                {
                    tsbViewFile.Enabled = false;
                    tsbDelFileAndADS.Enabled = false;
                }
            }
        }
        #endregion ADSCode
    }
}
