namespace EvleTor
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;

    using LanviTra;

    public partial class fmMain
    {
        // Set while the focus is inside the Browser Media or Cached URLs page. Mono raises a
        // page's Enter again on every focus move inside it; only the first, from outside, may
        // reload the saved choices over the ones being made.
        bool fBrowserMediaEntered, fCachedURLsEntered;

        private void tpBrowserMedia_Leave(object sender, EventArgs e)
        {
            fBrowserMediaEntered = false;
        }

        private void tpCachedURLs_Leave(object sender, EventArgs e)
        {
            fCachedURLsEntered = false;
        }

        /// <summary>
        /// Analyze File (main menu): the chosen file's analysis report
        /// </summary>
        private void tsAnalyzeFile_Click(object sender, EventArgs e)
        {
            analyzeChosenFile();
        }

        /// <summary>
        /// Analyze File (main tool bar)
        /// </summary>
        private void tsbAnalyzeFile_Click(object sender, EventArgs e)
        {
            analyzeChosenFile();
        }

        /// <summary>
        /// Lets the user choose a file and shows its File Analysis Report
        /// </summary>
        private void analyzeChosenFile()
        {
            if (ofdFileAnalysis.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            fmFileInfo fi = new fmFileInfo();
            fi.FQFN = ofdFileAnalysis.FileName;
            fi.Caller = "Main";
            fi.ShowDialog();
            fi.Dispose();
        }

        /// <summary>
        /// Enables the Find File By Type tool bar and menu items that suit the current selection,
        /// as resetADSMenus does for the ADS tab
        /// </summary>
        private void resetFFBTMenus()
        {
            bool any = lvFFBT.Items.Count > 0 && lvFFBT.SelectedItems.Count > 0;
            // View, analyze, copy and the extension look-up act on a single file.
            bool one = lvFFBT.SelectedItems.Count == 1;

            tsbViewFileFFBT.Enabled = one;
            tsbAnalyzeFileFFBT.Enabled = one;
            tsbFFBTCopyToClipboard.Enabled = one;
            tsbFileSuffixCom.Enabled = one;
            tsbDeleteFFBT.Enabled = any;
            tsbPrintFFBT.Enabled = any;
            tsbSaveFFBT.Enabled = any;
            tsbGoFFBT.Enabled = true;
            tsbOptions.Enabled = true;

            // The list's right-click menu offers the same actions.
            tsmFFBTViewFile.Enabled = one;
            tsmFFBTRunFileAnalysis.Enabled = one;
            tsmFFBTCopyPathToClipboard.Enabled = one;
            tsFileSuffixCom.Enabled = one;
            tsmFFBTDelete.Enabled = any;
            tsmFFBTPrintFileList.Enabled = any;
            tsmFFBTSaveSelectedFiles.Enabled = any;
        }

        /// <summary>
        /// Writes the head of an .html report: the program's name and version, the title, the date
        /// and the user and computer names
        /// </summary>
        /// <param name="tw">The report file</param>
        /// <param name="title">The report's title (may hold HTML)</param>
        /// <returns>False when the header could not be written</returns>
        private bool writeReportHeaderToDisk(TextWriter tw, string title)
        {
            string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();

            try
            {
                tw.Write("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"><title>EvleTor</title></head><body>\n");
                tw.Write("<font face=\"Arial, Helvetica, sans-serif\">\n");
                tw.Write("<p><font size=\"7\" color=\"#85C340\"><b>Evle</font><font size=\"7\" color=\"#000000\">Tor</b><br></font>");
                tw.Write("<font color=\"#656668\">Version " + version + "</font></p>\n");
                tw.Write("<hr color=\"green\"; size=\"3\">\n");
                tw.Write("<div align=\"center\"><font size=\"6\">" + title + "</font></div><br>");
                tw.Write("<div align=\"center\">");
                tw.Write("  <table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">");
                tw.Write("    <tr><td><font size=\"4\">Report Created: &nbsp;&nbsp;</font></td>");
                tw.Write("<td><font size=\"4\">" + DateTime.Now.ToString("MM/dd/yyyy") + " at " + DateTime.Now.ToString("h:mm:ss tt") + "</font></td></tr>");
                tw.Write("    <tr><td><font size=\"4\">User Name: &nbsp;&nbsp;</font></td><td><font size=\"4\">" + Environment.UserName + "</font></td></tr>");
                tw.Write("    <tr><td><font size=\"4\">Computer Name: &nbsp;&nbsp;</font></td><td><font size=\"4\">" + Environment.MachineName + "</font></td></tr>");
                tw.Write("  </table>");
                tw.Write("  </br>");
                tw.Write("</div>\n");
            }
            catch
            {
                MessageBox.Show("There has been a failure to write data to your chosen file. The device / disk may have insufficient space remaining, or the file may be locked by another program / process.", "EvleTor - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }
    }
}
