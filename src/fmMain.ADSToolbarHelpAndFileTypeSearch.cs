using System;
using System.Management;
using System.IO;
using System.Security.AccessControl;
using System.Data;
using System.Data.SQLite;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Principal;
using System.Diagnostics.Eventing.Reader;
using System.Security.Authentication;
using System.Reflection;
using LanviTra;

namespace EvleTor
{
    public partial class fmMain : Form
    {

        /// <summary>
        /// Causes selected ADSs to be printed.
        /// </summary>
        // *******************************************
        private void printSelectedADSs()
        {
            // *****************************
            if (pdADSReport.PrinterSettings.IsValid == false)
            {

                MessageBox.Show("There are currently no printers installed on this computer.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Local time, unlike the UTC stream columns; the time part reads like 3:05:09 PM.
            string sDate = DateTime.Now.ToString("MM/dd/yyyy");
            string sTime = DateTime.Now.ToString("h:mm:ss tt");

            StringBuilder sb = new StringBuilder();

            if (wbADSReport.Document != null)
            {
                wbADSReport.Document.Write(string.Empty);
            }
            sb.Append("<font face=\"Arial, Helvetica, sans-serif\">\n");
            sb.Append("<p><font size=\"7\" color=\"#85C340\"><b>PC</font><font size=\"7\" color=\"#000000\">Ferret</b><br></font>");
            sb.Append("<font color=\"#656668\">Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString() + "</font></i></p>\n");
            sb.Append("<hr color=\"green\"; size=\"3\">\n");
            sb.Append("<div align=\"center\"><font size=\"6\">Alternate Data Streams<br>Selected Files Report</font></div><br>");
            sb.Append("<div align=\"center\">");
            sb.Append("  <table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">");
            sb.Append("    <tr>");
            sb.Append("      <td <font size=\"4\">Report Created: &nbsp;&nbsp;</font></td>");
            sb.Append("      <td <font size=\"4\">" + sDate + " at " + sTime + "</font></td>");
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
            sb.Append(" align=\"undefined\" valign=\"undefined\">File Name</td>");
            sb.Append("      <td");
            sb.Append(" style=\"font-family: Arial; font-weight: bold; background-color: rgb(228, 228, 228);\"");
            sb.Append(" align=\"undefined\" valign=\"undefined\">Ext</td>");
            sb.Append("      <td");
            sb.Append(" style=\"font-family: Arial; font-weight: bold; background-color: rgb(228, 228, 228);\"");
            sb.Append(" align=\"undefined\" valign=\"undefined\">Attributes</td>");
            sb.Append("      <td");
            sb.Append(" style=\"font-family: Arial; font-weight: bold; background-color: rgb(228, 228, 228);\"");
            sb.Append(" align=\"undefined\" valign=\"undefined\">Stream File Name</td>");
            sb.Append("      <td");
            sb.Append(" style=\"font-family: Arial; font-weight: bold; background-color: rgb(228, 228, 228);\"");
            sb.Append(" align=\"undefined\" valign=\"undefined\">Ext</td>");
            sb.Append("      <td");
            sb.Append(" style=\"font-family: Arial; font-weight: bold; background-color: rgb(228, 228, 228);\"");
            sb.Append(" align=\"undefined\" valign=\"undefined\">Stream Size</td>");
            sb.Append("      <td");
            sb.Append(" style=\"font-family: Arial; font-weight: bold; background-color: rgb(228, 228, 228);\"");
            sb.Append(" align=\"undefined\" valign=\"undefined\">Created (UTC)</td>");
            sb.Append("      <td");
            sb.Append(" style=\"font-family: Arial; font-weight: bold; background-color: rgb(228, 228, 228);\"");


            // The asterisk in this header and the footnote after the table each call
            // LastAccessDisabled, so both must give the same answer for the report to read
            // consistently.
            if (LanviTra.Utilities.LastAccessDisabled() == false)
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

            // Each row writes SubItems 0 to 8 in header order, so every selected item needs at
            // least nine subitems; an empty selection prints only the header row.
            foreach (ListViewItem item in lvADS.SelectedItems)
            {
                sb.Append("    <tr>");
                sb.Append("      <td style=\"font-family: Arial;;\"");
                sb.Append(" align=\"undefined\" valign=\"undefined\">" + item.SubItems[0].Text + "</td>");
                sb.Append("      <td style=\"font-family: Arial;\"");
                sb.Append(" align=\"undefined\" valign=\"undefined\">" + item.SubItems[1].Text + "</td>");
                sb.Append("      <td style=\"font-family: Arial;\"");
                sb.Append(" align=\"undefined\" valign=\"undefined\">" + item.SubItems[2].Text + "</td>");
                sb.Append("      <td style=\"font-family: Arial;\"");
                sb.Append(" align=\"undefined\" valign=\"undefined\">" + item.SubItems[3].Text + "</td>");
                sb.Append("      <td style=\"font-family: Arial;\"");
                sb.Append(" align=\"undefined\" valign=\"undefined\">" + item.SubItems[4].Text + "</td>");
                sb.Append("      <td style=\"font-family: Arial;\"");
                // Only the size column is right-aligned, so the numbers line up.
                sb.Append(" align=\"right\" valign=\"undefined\">" + item.SubItems[5].Text + "</td>");
                sb.Append("      <td style=\"font-family: Arial;\"");
                sb.Append(" align=\"undefined\" valign=\"undefined\">" + item.SubItems[6].Text + "</td>");
                sb.Append("      <td style=\"font-family: Arial;\"");
                sb.Append(" align=\"undefined\" valign=\"undefined\">" + item.SubItems[7].Text + "</td>");
                sb.Append("      <td style=\"font-family: Arial;\"");
                sb.Append(" align=\"undefined\" valign=\"undefined\">" + item.SubItems[8].Text + "</td>");
                sb.Append("    </tr>");

            }

            sb.Append("  </tbody>");
            sb.Append("</table>");

            if (LanviTra.Utilities.LastAccessDisabled() == true)
            {
                sb.Append("<br><div align=\"left\"><font color=\"#ff0000\">*The operating system's Last Accessed Time is currently disabled. See EvleTor's help file for more information.</font></div>\n");
            }

            sb.Append("<br><div align=\"center\"><font size=\"2\" color=\"#C0C0C0\">" + LanviTra.PCFGlobals.htmlCopyrightMessage + "</font></div>\n");

            sb.Append("</font>");

            // The finished HTML replaces the browser's content before the print dialog opens.
            wbADSReport.DocumentText = sb.ToString();

            if (pdADSReport.ShowDialog() == DialogResult.OK)
            {
                // WebBrowser.Print sends to the default printer, so the printer chosen in the
                // dialog is made the default first.
                LanviTra.PCFGlobals.SetDefaultPrinter(pdADSReport.PrinterSettings.PrinterName);
                wbADSReport.Print();  //sent selected files to target printer
            }
        }

        /// <summary>
        /// Causes changed to the system time to be retrieved and displayed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnRefresh_Click(object sender, EventArgs e)
        {
            // Refresh reuses the tab-change handler, so the current tab reloads as if it had just
            // been selected.
            tcMain_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Causes System Details Report to be printed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>        
        private void tsbPrintSystemDetailsReport_Click(object sender, EventArgs e)
        {
            PrintSystemDetailsReport();
        }

        /// <summary>
        /// Causes System Details Report to be saved to a file.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>        
        private void tsbSaveSystemDetailsReport_Click(object sender, EventArgs e)
        {
            saveSystemDetailsReport();
        }

        /// <summary>
        /// This method is necessary because nothing gets determinelyselected or deselected otherwise. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvADS_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Causes a specified ADS file to be viewed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbViewFile_Click(object sender, EventArgs e)
        {
            viewADSFile(sender);
        }

        /// <summary>
        /// Causes a specified ADS to be opened in NotePad.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbViewADS_Click(object sender, EventArgs e)
        {
            viewADSFileContent(sender);
        }

        /// <summary>
        /// This method is used to copy the ADS content into a new, standard, file. The file name is input from the user and files of a duplicate name are not overwritten. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbCopyADS_Click(object sender, EventArgs e)
        {
            CopyADSToStandardFile();
        }

        /// <summary>
        /// Causes a specified ADS to be deleted.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbDeleteADS_Click(object sender, EventArgs e)
        {
            deleteSelectedADSs();
        }

        /// <summary>
        /// Causes the originating file and an ADS to be deleted.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbDelFileAndADS_Click(object sender, EventArgs e)
        {
            deleteSelectedFilesAndADSs();
        }

        /// <summary>
        /// Causes a specified ADS to be printed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbPrintADS_Click(object sender, EventArgs e)
        {
            printSelectedADSs();
        }

        /// <summary>
        /// Causes ADS report to be saved to a file.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbSaveADS_Click(object sender, EventArgs e)
        {
            saveADSReport();
        }

        /// <summary>
        /// Causes the About form to be displayed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmAbout_Click(object sender, EventArgs e)
        {
            // ShowDialog does not dispose a form when it closes, so the About form is disposed
            // explicitly below.
            fmAbout fmA = new fmAbout();
            fmA.ShowDialog();
            fmA.Dispose();
        }

        /// <summary>
        /// This method makes sure all necessary system files are present.
        /// </summary>
        /// <returns></returns>
        public static bool systemFilePresent()
        {
            // All three files are checked without stopping at the first missing one; one message
            // covers any number of missing files, and the result is false if any is absent.
            bool result = true;

            //make sure Windows Media Player files are there

            string appFolder = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\";

            // The path ends in a backslash, so file names are appended directly.
            if (System.IO.File.Exists(appFolder + "AxInterop.WMPLib.dll") == false)
            {
                result = false;

            }

            if (System.IO.File.Exists(appFolder + "Interop.WMPLib.dll") == false)
            {
                result = false;

            }

            //make sure SQLite file is there

            if (System.IO.File.Exists(appFolder + "System.Data.SQLite.dll") == false)
            {
                result = false;

            }

            if (result == false)
            {
                // The message is shown here, so callers only need to act on the returned value.
                MessageBox.Show("One or more files necessary for the correct operation of EvleTor are missing.\n\nThis issue can be resolved by re-installing EvleTor. It is not necessary to uninstall EvleTor first.\n\nNo data has been lost. Reinstalling EvleTor will not override EvleTor's settings.", "EvleTor - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return result;

        }

        /// <summary>
        /// Context-sensitive help 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        private void fmMain_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Cases follow the tab order of tcMain, so moving a tab means changing its case; any
            // index above 4 opens no help.
            switch (tcMain.SelectedIndex)
            {
                case 0:             //refresh interval
                    Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "12");
                    break;

                case 1:             //single file analysis
                    Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "13");
                    break;

                case 2:             //pc system details
                    Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "14");
                    break;

                case 3:             //NTFS file activity
                    Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "11");
                    break;

                case 4:             //Find Files By Type
                    Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "21");
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Context-sensitive help for lifetime
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        private void tpMain_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "12");
        }

        /// <summary>
        /// Context-sensitive help for industry statistics
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        private void tpSystemDetails_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "13");
        }

        /// <summary>
        /// Context-sensitive help for reboot summary box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        private void tpRebootOperations_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "14");
        }

        /// <summary>
        /// Help -> welcome to help
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void tsmHelp_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "10");
        }

        /// <summary>
        /// Context-sensitive help for event summary label
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        private void lblAdditionalInfo_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "14");
        }

        /// <summary>
        /// Context-sensitive help for list view of events
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        private void lvADS_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "11");
        }

        /// <summary>
        /// Context-sensitive help for reboot section list view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        private void listviewRebootOperations_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "14");
        }

        /// <summary>
        /// Help  - single file analysis button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbHelp_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "14");
        }

        /// <summary>
        /// Help - System details button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbSystemDetailsHelp_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "13");
        }

        /// <summary>
        /// Help - NTFS file activity
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbADSHelp_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "11");
        }

        #region Methods Associated with FFBT
        
        /// <summary>
        /// This method must be called by all those methods which have supported "Find Files By Type" functionality.
        /// </summary>
        private void findFilesByType()
        {

            // When enabled, this warning appears before the dialog on every call, including a
            // repeat call after rejected input.
            if (Properties.Settings.Default.FFBTLongWaitWarning == true)
            {
                MessageBox.Show("When searching for files by type, EvleTor may open and analyze many files. The more file types selected, the longer this will take. This process can take anything from seconds, to many hours.\n\nYou can switch this message off or on by going to Tools / Options menu, clicking on the Find Files By Type tab and unchecking the \"Display Long Wait Warning\" option.", "EvleTor - Long Wait Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
            };

            DialogResult findFilesDialogResult = DialogResult.None;

            findFilesDialogResult = fmFFBT.ShowDialog();
            
            // Cancel returns before anything is disabled or reset, so menus and counters stay as
            // they were.
            if (findFilesDialogResult == DialogResult.Cancel)
            {
                return;
            }

            // Controls are disabled before the walk because DoEvents keeps the window responsive
            // during the search; only the Stop button stays usable.
            updateMenusAvailability(false, false, false);
            tsbStopFFBT.Enabled = true;
            // The directory count starts at 1 because the starting folder counts as one.
            dCountFFBT = 1;
            fCountFFBT = 0;
            matchCountFFBT = 0;
            mismatchCountFFBT = 0;
            firstTimeFFBTCalled = true;

            lastAccessedDisabled = LanviTra.Utilities.LastAccessDisabled();

            processFFBTFiles(fmFFBT.tbFFBTFolder.Text);

            // This runs after processFFBTFiles returns, including a return through a nested
            // findFilesByType, so controls are re-enabled once per pass.
            resetFFBTMenus();
            TsBtnExit.Enabled = true;
            tsbGeneratePW.Enabled = true;  //this is to enable Password Generation if this method was called from there. It it wasn't, there is no harm in enabling this here.

            tsbAnalyzeFile.Enabled = true;
            msMain.Enabled = true;

            // This one disables the stop button after the search is complete 
            tsbStopFFBT.Enabled = false;

        }

        /// <summary>
        /// This is the "host" method for FFBT functionality.
        /// </summary>
        /// <param name="sDir"></param>
        private void processFFBTFiles(string sDir)
        {
            #region Start of non-recursive part of Find Files By Type Search
            // The list is cleared on every pass, including a repeat pass after rejected input, so
            // only results of the last search remain.
            lvFFBT.Items.Clear();
            lastAccessedDisabled = LanviTra.Utilities.LastAccessDisabled();
            // First we will process all the files in the folder passed in, in this call, except for our folder
            if (processFFBTDirectory(sDir, fmFFBT.tbFFBTFiles.Text, fmFFBT.cbFFBTSubDirs.Checked, true) == true)
            {
                // A true result means the folder, pattern or path was rejected after an error
                // message, so the search dialog is shown again; false means the walk ended or the
                // user stopped it.
                findFilesByType();
                return;
            }
            #endregion
            #region End of process

            // The order of these checks sets the priority: no matches ends with a single notice,
            // and a mismatch warning replaces the plain completion message.
            if (matchCountFFBT == 0)
            {
                MessageBox.Show("No files matched the criteria.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (mismatchCountFFBT > 0)
            {
                MessageBox.Show("Search Complete.\n\nOne or more files has been detected which analysis has determined is likely to match the search criteria, but the file's extension does not match the content. This may indicate that the file's name has been modified in order to obscure its content. Such files are highlighted in red, orange or yellow.\n\nFor more information on highlighted files, see Help.\n\nFurther information on a file can be obtained by right-clicking the file name and selecting the File Analysis option.", "EvleTor - Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                exeCount = 0;  //reset this counter so the behavior after is consistent with what the user has already seen
                return;
            }

            if (matchCountFFBT > 0)
            {
                MessageBox.Show("Search Complete. See Status Line for details.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            #endregion

        }

        /// <summary>
        /// This is the "worker" method for FFBT functionality. It processes the current directory, and recursively calls itself (if need be) to process the next directory, and its subdirectories, etc.
        /// </summary>
        /// <param name="targetDirectory"></param>
        /// <param name="fileSearchPattern"></param>
        /// <param name="searchSubfolder"></param>
        /// <param name="firstTimeCalled"></param>
        /// <returns></returns>
        private bool processFFBTDirectory(string targetDirectory, string fileSearchPattern, bool searchSubfolder, bool firstTimeCalled)
        {
            try
            {
                // This block will get the files in a directory and split into an Array
                string[] fileEntries = null;
                // DoEvents lets a click on Stop be processed during the walk; fUserAbort is read
                // right after each such call, so a stop takes effect within one file or folder.
                Application.DoEvents();

                if (fUserAbort)
                {
                    return false;
                }

                //Get the files per filter applied, using array to cache
                try
                {
                    // Without a SearchOption, GetFiles also lists only the top folder, so both
                    // branches return the same files; subfolders are reached by the recursion
                    // below.
                    if (searchSubfolder)
                    {
                        fileEntries = Directory.GetFiles(targetDirectory, fileSearchPattern);
                    }
                    else
                    {
                        fileEntries = Directory.GetFiles(targetDirectory, fileSearchPattern, SearchOption.TopDirectoryOnly);
                    }
                }
                catch (ArgumentOutOfRangeException e)
                {
                    e.ToString();   //placeholder

                    MessageBox.Show("Invalid File Search Pattern.\n\nExamples of valid search patterns:\n\t*.*\n\tMyNumber?File\n\nTo continue, press the OK button and modify the specified File Search Pattern.", "EvleTor - Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returning true makes processFFBTFiles show the search dialog again so the
                    // pattern can be changed.
                    return true;
                }
                #region Exception - Directory Not Found Exception
                catch (DirectoryNotFoundException e)
                {
                    e.ToString();   //placeholder
                    // The message is shown only while the starting folder is being read;
                    // firstTimeFFBTCalled is cleared before the first recursive call.
                    if (firstTimeFFBTCalled == true)
                    {
                        MessageBox.Show("Folder not found.\n\nThis folder may have been renamed or deleted.\n\nTo continue, press the OK button and modify the folder selection.", "EvleTor - Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return true;
                    }
                }
                #endregion
                #region Exception - PathTooLongException
                catch (PathTooLongException e)
                {
                    e.ToString();   //placeholder
                    MessageBox.Show("The specified Folder exceeds the maximum permissible length for a Microsoft API function.\n\nPlease consult your Systems Administrator for a possible resolution or check our website FAQ.\n\nTo continue, press the OK button and modify the folder selection.", "EvleTor - System Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // As with a bad pattern, true sends the user back to the dialog to pick
                    // another folder.
                    return true;
                }
                #endregion
                #region Exception - Unhandled Exception
                catch (Exception e)
                {
                    e.ToString();   //placeholder
                }
                #endregion

                fFFBTRunning = true;

                foreach (string fileName in fileEntries)
                {
                    Application.DoEvents();
                    if (fUserAbort)
                    {
                        return false;
                    }

                    CheckForFFBTmatch(fileName);

                    // The file counter grows whether or not CheckForFFBTmatch found a match, so it
                    // counts files examined.
                    fCountFFBT++;
                    // N0 adds group separators and no decimals, e.g. "Statistics: Directory Count:
                    // 1,234  File Count: 56,789  Matches: 12" in an English culture.
                    UpdateStatus("Statistics: Directory Count: " + dCountFFBT.ToString("N0") + "  File Count: " + fCountFFBT.ToString("N0") + "  Matches: " + matchCountFFBT.ToString("N0"), false, false);

                }

                Application.DoEvents();
                if (fUserAbort)
                {
                    return false;
                }
                #region Recursion called to handle subFolders
                string[] subdirEntries;
                if (searchSubfolder == true)
                {
                    // GetDirectories returns only the immediate subfolders; deeper levels come
                    // from each nested call.
                    subdirEntries = Directory.GetDirectories(targetDirectory);

                    foreach (string subdirectory in subdirEntries)
                    {
                        Application.DoEvents();

                        if (fUserAbort)
                        {
                            return false;
                        }

                        // Cleared before descending, so a subfolder that is not found is not
                        // reported as a bad starting folder.
                        firstTimeFFBTCalled = false;
                        // Incremented before each subfolder is entered, so the count is of folders
                        // entered, not folders finished.
                        dCountFFBT++;

                        UpdateStatus("Statistics: Directory Count: " + dCountFFBT.ToString("N0") + "  File Count: " + fCountFFBT.ToString("N0") + "  Matches: " + matchCountFFBT.ToString("N0"), false, false);

                        // The nested result is ignored, so errors below the starting folder never
                        // reopen the dialog; a stop is seen here through fUserAbort on the next
                        // loop check.
                        processFFBTDirectory(subdirectory, fileSearchPattern, searchSubfolder, false);      //look for specified types recursively
                    }
                }

                #endregion

            }
            #region Generic Exception Handler
            catch (Exception e)
            {
                e.ToString(); //placeholder for debugging
            }
            #endregion

            if (firstTimeCalled)
            {
                fFFBTRunning = false;
            }

            // Normal completion and a stop both return false, so only the input errors above
            // restart the dialog.
            return false;

        }


        #endregion
    }
}
