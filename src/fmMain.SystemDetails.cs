/*
 * Builds a two-column HTML system report on a background thread while a modal progress dialog
 * blocks the window, then hands the finished page to the embedded browser on the window's thread.
 * It also lists the file operations Windows has queued for the next restart by pairing up the
 * strings of the PendingFileRenameOperations registry value. RebootOperations relies on
 * GetPendingOperations filling the shared FileOps list in the same order as the list view rows it
 * then adds. Status text goes through UpdateStatus, which either thread may call. The toolbar's
 * save, print and refresh buttons act on the selected tab or on the report browser.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using AxWMPLib;
using System.Text;
using System.IO;
using System.Data;
using System.Security.Principal;
using System.Diagnostics;
using Microsoft.Win32;
using System.Drawing.Printing;
using System.Reflection;
using System.Threading;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.IO.Compression;
using System.Runtime;
using System.Linq;
using System.Management;
using System.Data.SQLite;
using System.Web;



namespace EvleTor
{
    public partial class fmMain : Form
    {
        /// <summary>
        /// Clears the report browser, starts a worker thread that gathers every section and writes
        /// the HTML, then shows the progress dialog modally. ShowDialog blocks here until the
        /// worker closes the dialog, so the window can't be used while the report is built.
        /// </summary>
        private void SystemDetailsThread()
        {

            // Navigating to a blank page and writing an empty string drops any earlier report
            // before the new one is built. Document can be null before the first navigation
            // completes, hence the check.
            wbSystemDetails.Navigate("about:blank");
            if (wbSystemDetails.Document != null)
            {
                wbSystemDetails.Document.Write(String.Empty);
            }

            ProgressBarExample.ProgressDialog dlgBox = new ProgressBarExample.ProgressDialog();
            // Everything inside this delegate runs off the window's thread, so any control access
            // must go through Invoke or BeginInvoke, as the browser and dialog calls below do.
            Thread th = new System.Threading.Thread(delegate()
            {
                dlgBox.SetIndeterminate(true);



                // The version of the running assembly, shown under the report title.
                string _version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                string NetInstallationString;

                StringBuilder html = new StringBuilder();

                html.Append("<font face=\"Arial, Helvetica, sans-serif\">\n");


                // First of several stage messages; each later stage posts its own, and the worker
                // ends with "Ready.".
                UpdateStatus("Retrieving Operating System details ...", false, false);

                // Date and time are taken once, when collection starts: month/day/year, and a
                // 12-hour clock with an AM/PM designator.
                string reportDate = DateTime.Now.ToString("MM/dd/yyyy");
                string reportTime = DateTime.Now.ToString("h:mm:ss tt");

                // Title block: the product name in two colours, a version line and a green
                // horizontal rule.
                html.Append("<br><p><font size=\"7\" color=\"#85C340\"><b>PC</font><font size=\"7\" color=\"#000000\">Ferret</b><br></font>");
                html.Append("<font color=\"#656668\">Version " + _version + "</font></i></p>\n");
                html.Append("<hr color=\"green\"; size=\"3\">\n");


                html.Append("<div align=\"center\"><font size=\"6\">System Details Report</font></div><br>\n");

                // A null from the local lookup is replaced by a readable message. The public
                // address is only requested when the connection check passes; otherwise a message
                // stands in its place.
                string sLocalIP = LanviTra.Utilities.getLocalIPAddresses();
                string sPubIP = null;

                if (sLocalIP == null)
                {
                    sLocalIP = "Unable to determine the Local IP Address at this time.";
                }
                if (LanviTra.Utilities.isThereAnActiveInternetConnection())
                {
                    sPubIP = LanviTra.Utilities.getPublicIPAddress();
                }
                else
                {
                    sPubIP = "Unable to determine the Public IP Address at this time.";
                }

                // The header is a borderless centred table of label/value rows: creation time,
                // user, computer, workgroup and the two IP address strings.
                html.Append("<div align=\"center\">\n");
                html.Append("  <table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\n");
                html.Append("    <tr>\n");
                html.Append("      <td <font size=\"4\">Report Created: &nbsp;&nbsp;</font></td>\n");
                html.Append("      <td <font size=\"4\">" + reportDate + " at " + reportTime + "</font></td>\n");
                html.Append("    </tr>\n");

                html.Append("    <tr>\n");
                html.Append("      <td <font size=\"4\">User Name: &nbsp;&nbsp;</font></td>\n");
                html.Append("      <td <font size=\"4\">" + Environment.UserName + "</font></td>\n");
                html.Append("    </tr>\n");

                html.Append("    <tr>\n");
                html.Append("      <td <font size=\"4\">Computer Name: &nbsp;&nbsp;</font></td>\n");
                html.Append("      <td <font size=\"4\">" + Environment.MachineName + "</font></td>\n");
                html.Append("    </tr>\n");
                html.Append("    <tr>\n");
                html.Append("      <td <font size=\"4\">Computer Workgroup: &nbsp;&nbsp;</font></td>\n");
                html.Append("      <td <font size=\"4\">" + LanviTra.Utilities.getComputersWorkgroup() + "</font></td>\n");
                html.Append("    </tr>\n");
                html.Append("    <tr>\n");
                html.Append("      <td <font size=\"4\">Local IP Address(es): &nbsp;&nbsp;</font></td>\n");
                html.Append("      <td <font size=\"4\">" + sLocalIP + "</font></td>");
                html.Append("    </tr>\n");
                html.Append("    <tr>\n");
                html.Append("      <td <font size=\"4\">Public IP Address: &nbsp;&nbsp;</font></td>\n");
                html.Append("      <td <font size=\"4\">" + sPubIP + "</font></td>\n");
                html.Append("    </tr>\n");
                html.Append("  </table>\n");
                html.Append("  </br>\n");
                html.Append("</div>\n");

                // Combined OS description: name, edition and bitness in parentheses. It is reused
                // below for the report row and for the beta and preview checks.
                var myOS = LanviTra.OSVersionInfo.Name + " " + LanviTra.OSVersionInfo.Edition +
                " (" + LanviTra.OSVersionInfo.OSBits + ") ";

                // Stays "Not Known" unless the registry value can be read and parsed; any failure
                // in either branch resets it to this text.
                string myInstallDate = "Not Known";

                // Get the original installation date of Windows NT of the system
                if (LanviTra.OSVersionInfo.OSBits != LanviTra.OSVersionInfo.SoftwareArchitecture.x64)
                {
                    // On non-x64 systems, the local hive is opened with the default view. On x64,
                    // the local hive is opened with the 64-bit view so a 32-bit process is not
                    // redirected to WOW6432Node.
                    RegistryKey rk = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Default);
                    // Opened read-only. A missing key leaves rk null, which both the try block and
                    // the Close below check.
                    rk = rk.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion", false);

                    try
                    {
                        if (rk != null)
                        {
                            // InstallDate holds seconds since the Unix epoch built here, so it is
                            // added to that instant. For example, a value of 86400 gives exactly
                            // one day after the epoch. The "U" format then prints a full date and
                            // time in universal time.
                            DateTime j = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

                            // A missing value makes GetValue return null and ToString throw, and a
                            // non-numeric string makes Convert throw; both land in the catch.
                            long k = Convert.ToInt64(rk.GetValue("InstallDate").ToString());

                            var l = j.AddSeconds(k);

                            myInstallDate = l.ToString("U");
                        }
                    }
                    catch
                    {
                        myInstallDate = "Not Known";
                    }

                    if (rk != null)
                    {
                        rk.Close();
                    }
                }
                else
                {
                    // On x64 the 64-bit registry view is requested explicitly, and the same read
                    // and conversion as in the other branch are done against it.
                    RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine,
                    RegistryView.Registry64);

                    RegistryKey localkey = key.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion");

                    try
                    {
                        if (localkey != null)
                        {
                            DateTime j = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

                            long k = Convert.ToInt64(localkey.GetValue("InstallDate").ToString());

                            var l = j.AddSeconds(k);

                            myInstallDate = l.ToString("U");
                        }
                    }
                    catch
                    {
                        myInstallDate = "Not Known";
                    }

                    if (localkey != null)
                    {
                        localkey.Close();
                    }
                    // Both the subkey and the base key handle are closed here.
                    key.Close();
                }



                // The body is one full-width outer table whose single cell holds three tables in
                // sequence: a 47% left column aligned left, a 6% spacer aligned left, and a 47%
                // right column.
                html.Append("<table width=\"100%\">\n");
                html.Append("  <tr>\n");
                html.Append("    <td>\n");
                // Left column: operating system, .NET versions, monitors, video, drives, printers,
                // sound, USB, antivirus and user accounts. Each is a green header row followed by
                // one value row filled from a helper call.
                html.Append("<table align=\"left\" width=\"47%\" cellspacing=\"0\" cellpadding=\"0\">\n");
                html.Append("  <tr>\n");
                html.Append("    <td bgcolor=\"#85C340\">\n");
                html.Append("      <div align=\"center\"><font size=\"2\"><b>Operating System  </font><font size=\"1\"><a href=\"http://www.bing.com/Dictionary/search?q=define+operating+system&qpvt=definition+of+operating+system&FORM=DTPDIA\" target=\"_blank\">(?)</a></b></font></div>\n");
                html.Append("    </td>\n");
                html.Append("  </tr>\n");
                html.Append("  <tr>\n");
                html.Append("    <td><font size=\"2\">Operating System: " + myOS + "</font></td>\n");
                html.Append("  </tr>\n");
                html.Append("  <tr>\n");
                html.Append("    <td><font size=\"2\">Build: " + LanviTra.OSVersionInfo.BuildVersion.ToString() + "</font></td>\n");
                html.Append("  </tr>\n");
                html.Append("  <tr>\n");
                html.Append("    <td><font size=\"2\">Service Pack: " + LanviTra.OSVersionInfo.ServicePack + "</font></td>\n");
                html.Append("  </tr>\n");

                html.Append("  <tr>\n");
                html.Append("    <td><font size=\"2\">Install Date: " + myInstallDate + "</font></td>\n");
                html.Append("  </tr>\n");

                html.Append("  <tr>\n");
                html.Append("    <td><font size=\"2\">Security Identifier (SID): " + LanviTra.Utilities.getSID() + "</font></td>\n");
                html.Append("  </tr>\n");

                html.Append("  <tr>\n");
                html.Append("    <td bgcolor=\"#85C340\">\n");
                html.Append("      <div align=\"center\"><font size=\"2\"><b>Installed .NET Versions </font><font size=\"1\"><a href=\"http://searchwindevelopment.techtarget.com/definition/NET\" target=\"_blank\">(?)</a></b></font></div>\n");
                html.Append("    </td>\n");
                html.Append("  </tr>\n");

                // This worker calls UpdateStatus freely, because that method passes the update to
                // the window's thread.
                UpdateStatus("Checking for installed .NET versions ...", false, false);

                // When the lookup returns true, its text goes in as one row; otherwise a fixed
                // "none detected" row is written.
                if (LanviTra.DotNetVersions.GetDotNetVersions(out NetInstallationString))
                {
                    html.Append("  <tr>\n");
                    html.Append("    <td><font size=\"2\">" + NetInstallationString + "</font></td>");
                    html.Append("  </tr>\n");
                }
                else
                {
                    html.Append("  <tr>\n");
                    html.Append("    <td><font size=\"2\">No .NET installations have been detected.</font></td>\n");
                    html.Append("  </tr>\n");
                }



                // Each hardware section below calls one helper and drops its returned text
                // straight into a single table cell.
                UpdateStatus("Retrieving hardware details ...", false, false);

                html.Append("  <tr>\n");
                html.Append("    <td bgcolor=\"#85C340\">\n");
                html.Append("      <div align=\"center\"><font size=\"2\"><b>Monitors </font><font size=\"1\"><a href=\"http://searchcio-midmarket.techtarget.com/definition/monitor\" target=\"_blank\">(?)</a></b></font></div>\n");
                html.Append("    </td>\n");
                html.Append("  </tr>\n");
                html.Append("  <tr>\n");
                html.Append("    <td><font size=\"2\">" + LanviTra.Monitor.GetMonitor() + "</font></td>\n");
                html.Append("  </tr>\n");


                html.Append("  <tr>\n");
                html.Append("    <td bgcolor=\"#85C340\">\n");
                html.Append("      <div align=\"center\"><font size=\"2\"><b>Video Adapter </font><font size=\"1\"><a href=\"http://searchcio-midmarket.techtarget.com/definition/video-adapter\" target=\"_blank\">(?)</a></b></font></div>\n");
                html.Append("    </td>\n");
                html.Append("  </tr>\n");
                html.Append("  <tr>\n");
                html.Append("    <td><font size=\"2\">" + LanviTra.VideoDetails.GetVideoDetails() + "</font></td>\n");
                html.Append("  </tr>\n");


                html.Append("  <tr>\n");
                html.Append("    <td bgcolor=\"#85C340\">\n");
                html.Append("      <div align=\"center\"><font size=\"2\"><b>Drives (Fixed, Removable and Network) </font><font size=\"1\"><a href=\"http://www.ehow.com/about_5032734_definition-computer-drives.html\" target=\"_blank\">(?)</a></b></font></div>\n");
                html.Append("    </td>\n");
                html.Append("  </tr>\n");
                html.Append("  <tr>\n");
                html.Append("    <td><font size=\"2\">" + LanviTra.DriveDetails.GetDriveDetails() + "</font></td>\n");
                html.Append("  </tr>\n");

                html.Append("  <tr>\n");
                html.Append("    <td bgcolor=\"#85C340\">\n");
                html.Append("      <div align=\"center\"><font size=\"2\"><b>Printers</b></font></div>\n");
                html.Append("    </td>\n");
                html.Append("  </tr>\n");
                html.Append("  <tr>\n");
                html.Append("    <td><font size=\"2\">" + LanviTra.Printers.GetPrinters() + "</font></td>\n");
                html.Append("  </tr>\n");


                html.Append("  <tr>\n");
                html.Append("    <td bgcolor=\"#85C340\">\n");
                html.Append("      <div align=\"center\"><font size=\"2\"><b>Sound Devices </font><font size=\"1\"><a href=\"http://www.ehow.com/facts_5001803_definition-sound-device.html\" target=\"_blank\">(?)</a></b></font></div>\n");
                html.Append("    </td>\n");
                html.Append("  </tr>\n");
                html.Append("  <tr>\n");
                html.Append("    <td><font size=\"2\">" + LanviTra.SoundDevices.GetSoundDevices() + "</font></td>\n");
                html.Append("  </tr>\n");


                html.Append("  <tr>\n");
                html.Append("    <td bgcolor=\"#85C340\">\n");
                html.Append("      <div align=\"center\"><font size=\"2\"><b>USB Controllers </font><font size=\"1\"><a href=\"http://www.wisegeek.com/what-is-a-usb-host-controller.htm\" target=\"_blank\">(?)</a></b></font></div>\n");
                html.Append("    </td>\n");
                html.Append("  </tr>\n");
                html.Append("  <tr>\n");
                html.Append("    <td><font size=\"2\">" + LanviTra.USBControllers.GetUSBControllers() + "</font></td>\n");
                html.Append("  </tr>\n");


                // The antivirus and account sections are the last two of the left column.
                UpdateStatus("Retrieving security details ...", false, false);

                html.Append("  <tr>\n");
                html.Append("    <td bgcolor=\"#85C340\">\n");
                html.Append("      <div align=\"center\"><font size=\"2\"><b>Third-Party Antivirus Software</b></font></div>\n");
                html.Append("    </td>\n");
                html.Append("  </tr>\n");
                html.Append("  <tr>\n");
                html.Append("    <td><font size=\"2\">" + LanviTra.Security.GetSecurityDetails() + "</font></td>\n");


                UpdateStatus("Retrieving user account details ...", false, false);

                html.Append("  <tr>\n");
                html.Append("    <td bgcolor=\"#85C340\">\n");
                html.Append("      <div align=\"center\"><font size=\"2\"><b>User Accounts</b></font></div>\n");
                html.Append("    </td>\n");
                html.Append("  </tr>\n");
                html.Append("  <tr>\n");
                html.Append("    <td><font size=\"2\">" + LanviTra.Accounts.GetUserAccountDetails() + "</font></td>\n");
                html.Append("</table>\n");




                // The spacer table holds one empty cell and serves only to separate the two
                // columns horizontally.
                html.Append("<table width=\"6%\" align=\"left\">");
                html.Append("<tr>");
                html.Append("<td></font></td>");
                html.Append("</tr>");
                html.Append("</table>");





                // Right column: manufacturer, motherboard, BIOS, processor, memory and network
                // adapters, built the same way as the left column.
                html.Append("<table width=\"47%\" cellspacing=\"0\" cellpadding=\"0\">\n");

                html.Append("  <tr>\n");
                html.Append("    <td bgcolor=\"#85C340\">\n");
                html.Append("      <div align=\"center\"><font size=\"2\"><b>Computer</b></font></div>\n");
                html.Append("    </td>\n");
                html.Append("  </tr>\n");
                html.Append("  <tr>\n");
                html.Append("    <td><font size=\"2\">Manufacturer: " + LanviTra.PCManufacturer.GetManufacturer() + "</font></td>\n");
                html.Append("  </tr>\n");


                html.Append("  <tr>\n");
                html.Append("    <td bgcolor=\"#85C340\">\n");
                html.Append("      <div align=\"center\"><font size=\"2\"><b>Motherboard <font size=\"1\"><a href=\"http://searchcio-midmarket.techtarget.com/definition/motherboard\" target=\"_blank\">(?)</a></b></font></div>\n");
                html.Append("    </td>\n");
                html.Append("  </tr>\n");
                html.Append("  <tr>\n");
                html.Append("    <td><font size=\"2\">" + LanviTra.MotherBoard.GetMotherBoard() + "</font></td>\n");
                html.Append("  </tr>\n");

                html.Append("  <tr>\n");
                html.Append("    <td bgcolor=\"#85C340\">\n");
                html.Append("      <div align=\"center\"><font size=\"2\"><b>BIOS </font><font size=\"1\"><a href=\"http://whatis.techtarget.com/definition/BIOS-basic-input-output-system\" target=\"_blank\">(?)</a></b></font></div>\n");
                html.Append("    </td>\n");
                html.Append("  </tr>\n");
                html.Append("  <tr>\n");
                html.Append("    <td><font size=\"2\">" + LanviTra.BIOSDetails.GetBIOSDetails() + "</font></td>\n");
                html.Append("  </tr>\n");

                html.Append("  <tr>\n");

                html.Append("  <tr>\n");
                html.Append("    <td bgcolor=\"#85C340\">\n");
                html.Append("      <div align=\"center\"><font size=\"2\"><b>Processor (CPU) </font><font size=\"1\"><a href=\"http://searchcio-midmarket.techtarget.com/definition/processor\" target=\"_blank\">(?)</a></b></font></div>\n");
                html.Append("    </td>\n");
                html.Append("  </tr>\n");

                html.Append("  <tr>\n");
                html.Append("    <td><font size=\"2\">" + LanviTra.Processor.GetCPUDetails() + "</font></td>\n");
                html.Append("  </tr>\n");

                html.Append("  <tr>\n");
                html.Append("    <td bgcolor=\"#85C340\">\n");
                html.Append("      <div align=\"center\"><font size=\"2\"><b>Memory (RAM) </font><font size=\"1\"><a href=\"http://searchmobilecomputing.techtarget.com/definition/RAM\" target=\"_blank\">(?)</a></b></font></div>\n");
                html.Append("    </td>\n");
                html.Append("  </tr>\n");
                html.Append("  <tr>\n");
                html.Append("    <td><font size=\"2\">" + LanviTra.Memory.GetMemory() + "</font></td>\n");
                html.Append("  </tr>\n");




                html.Append("  <tr>\n");
                html.Append("    <td bgcolor=\"#85C340\">\n");
                html.Append("      <div align=\"center\"><font size=\"2\"><b>Network Adapters </font><font size=\"1\"><a href=\"http://compnetworking.about.com/od/hardwarenetworkgear/g/bldef_adapter.htm\" target=\"_blank\">(?)</a></b></font></div>\n");
                html.Append("    </td>\n");
                html.Append("  </tr>\n");
                html.Append("  <tr>\n");
                html.Append("    <td><font size=\"2\">" + LanviTra.NetworkAdapter.GetAdapterName() + "</font></td>\n");
                html.Append("  </tr>\n");
                html.Append("</table>\n");

                html.Append("  </td>\n");
                html.Append("    </tr>\n");
                html.Append("</table>\n");

                html.Append("<hr color=\"green\"; size=\"3\">\n");

                // If the OS text contains both words, the preview text replaces the beta text, so
                // at most one OS caution paragraph is written. The checks are case-insensitive
                // because the combined OS string is lowered first.
                string _caution = "";

                if (myOS.ToLower().Contains("beta"))
                {
                    _caution = "As this operating system is a Beta version, some data presented in this report may not be accurate, as Microsoft&reg; may not have finalized some details.";
                }

                if (myOS.ToLower().Contains("preview"))
                {
                    _caution = "As this operating system is a Preview version, some data presented in this report may not be accurate, as Microsoft&reg; may not have finalized some details.";
                }

                if (_caution != "")
                {
                    html.Append("<p><font color=\"#ff0000\">" + _caution + "</font></p>\n");
                }

                if (LanviTra.VirtualMachine.virtualMachine())
                {
                    html.Append("<p><font color=\"#ff0000\">As EvleTor is running on a virtual machine, some data presented in this report may not be accurate.</font></p>\n");
                }

                html.Append("<br><div align=\"center\"><font size=\"2\" color=\"#C0C0C0\">" +
                    LanviTra.PCFGlobals.htmlCopyrightMessage + "</font></div>\n");
                html.Append("</font>\n");

                // The browser belongs to the window's thread, so the page is handed over there.
                Invoke((Action)(() =>
                {
                    // Invoke waits until the window's thread has set the page. That thread can run
                    // it because the modal progress dialog keeps its message loop going.
                    wbSystemDetails.DocumentText = html.ToString();
                }));

                // The builder isn't needed once the page text has been handed over.
                html.Clear();



                // Closing the dialog ends the ShowDialog call on the window's thread, so
                // SystemDetailsThread returns there. BeginInvoke queues the close without waiting
                // for it.
                dlgBox.BeginInvoke((Action)(() =>
                {
                    dlgBox.Close();
                }));


                // These message boxes are shown from the worker thread after the dialog closes.
                // Unlike the HTML paragraph, both the beta and the preview box appear if both
                // words are present.
                if (myOS.ToLower().Contains("beta"))
                {
                    UpdateStatus("See caution message above.", false, false);
                    MessageBox.Show("As this operating system is a Beta version, some data presented in this report may not be accurate, as Microsoft" +
                    Convert.ToChar(0xAE) +
                    " may not have finalized some details.",
                        "EvleTor - Caution",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                if (myOS.ToLower().Contains("preview"))
                {
                    UpdateStatus("See caution message above.", false, false);
                    MessageBox.Show("As this operating system is a Preview version, some data presented in this report may not be accurate, as Microsoft" +
                    Convert.ToChar(0xAE) +
                    " may not have finalized some details.",
                        "EvleTor - Caution",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // The virtual machine check runs again here rather than reusing the result from
                // the HTML step.
                if (LanviTra.VirtualMachine.virtualMachine())
                {
                    UpdateStatus("See caution message above.", false, false);
                    MessageBox.Show("As EvleTor is running on a virtual machine, some data presented in this report may not be accurate.",
                        "EvleTor - Caution",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                UpdateStatus("Ready.", false, false);

            });

            // The thread is started before ShowDialog, because ShowDialog doesn't return until the
            // worker closes the dialog.
            th.Start();

            dlgBox.ShowDialog();


        }

        /// <summary>
        /// Fills the reboot-operations list view: disables the menu items, clears FileOps and the
        /// view, reads the registry value, parses it with GetPendingOperations and adds one row per
        /// parsed entry. Each of the three "nothing to show" exits re-enables only Refresh and Add,
        /// leaving print and save off because there is no report.
        /// </summary>
        private void RebootOperations()
        {
            int k, j;
            int l = 0;
            string[] PendingFileRenameOps = null;
            // Reused for every row; only slots 0 to 3 are filled, with type, source, destination
            // and overwrite.
            string[] Tmp = new string[6];

            // Disable form item
            smRefresh.Enabled = false;
            smDelete.Enabled = false;
            smAdd.Enabled = false;
            smPrintReport.Enabled = false;
            smSave.Enabled = false;
            printReportToolStripMenuItem.Enabled = false;
            saveReportToolStripMenuItem.Enabled = false;


            // Must be cleared before GetPendingOperations appends to it, since row k below is read
            // from FileOps[k].
            FileOps.Clear();

            listviewRebootOperations.Refresh();
            lblBusy.Visible = true;
            lblBusy.Refresh();

            wbAdditionalInfo.Refresh();
            pnlAdditionalInfo.Refresh();

            lblAdditionalInfo.Text = "Additional Information";
            lblAdditionalInfo.Refresh();


            UpdateStatus("Retrieving information ...", false, false);

            listviewRebootOperations.Items.Clear();

            // The additional-information browser is blanked and a new document opened in it, so no
            // details from an earlier selection remain.
            wbAdditionalInfo.Navigate("about:blank");

            lblAdditionalInfo.Text = "Additional Information";


            wbAdditionalInfo.Document.OpenNew(true);

            wbAdditionalInfo.Refresh();



            try
            {
                // If the value is absent, GetValue returns the default one-element array holding
                // "". If the key itself is absent it returns null, and Count then throws. A value
                // that isn't a multi-string fails the cast. The last two cases land in the catch.
                PendingFileRenameOps = (string[])Registry.GetValue("HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Control\\Session Manager",
                    "PendingFileRenameOperations", new string[] { "" });
                j = PendingFileRenameOps.Count();
            }
            catch
            {
                lblBusy.Visible = false;
                UpdateStatus("Ready.", false, false);

                // Reading failed, so the view is left empty and only Refresh and Add come back.
                MessageBox.Show("No pending operations.", "EvleTor - Information");

                smRefresh.Enabled = true;
                smAdd.Enabled = true;

                return;
            }



            // A single empty string is the default from the read above, meaning the value wasn't
            // present.
            if (j == 1)
            {
                if (PendingFileRenameOps[0] == "")
                {
                    lblBusy.Visible = false;
                    UpdateStatus("Ready.", false, false);

                    MessageBox.Show("No pending operations.", "EvleTor - Information");

                    smRefresh.Enabled = true;
                    smAdd.Enabled = true;

                    return;
                }
            }



            // j now becomes the number of parsed operations rather than the number of raw strings.
            // A result of 0 also covers a failed parse, for which a warning has already been
            // shown.
            j = GetPendingOperations(PendingFileRenameOps);

            if (j == 0)
            {
                lblBusy.Visible = false;

                UpdateStatus("Ready.", false, false);

                MessageBox.Show("No pending operations.", "EvleTor - Information");

                smRefresh.Enabled = true;
                smAdd.Enabled = true;

                return;

            }





            // Each FileOps entry maps to a label and an image index: delete file 0, move file 1,
            // rename file 2, delete folder 3, move folder 4, rename folder 5. Any obsolete entry
            // gets 7, which overrides the operation's index.
            for (k = 0; k < j; k++)
            {
                switch (FileOps[k].Operation)
                {
                    case 1:
                        if (FileOps[k].isFile)
                        {
                            Tmp[0] = "Delete File";
                            l = 0;
                        }
                        else
                        {
                            Tmp[0] = "Delete Folder";
                            l = 3;
                        }
                        break;
                    case 2:
                        if (FileOps[k].isFile)
                        {
                            Tmp[0] = "Rename File";
                            l = 2;
                        }
                        else
                        {
                            Tmp[0] = "Rename Folder";
                            l = 5;
                        }
                        break;
                    case 3:
                        if (FileOps[k].isFile)
                        {
                            Tmp[0] = "Move File";
                            l = 1;
                        }
                        else
                        {
                            Tmp[0] = "Move Folder";
                            l = 4;
                        }
                        break;
                }

                if (FileOps[k].isObsolete)
                {
                    Tmp[0] = "Obsolete Entry";
                    l = 7;
                }

                // Deletes have no destination or overwrite flag, so their columns show "---" and
                // "N/A"; for the other operations the overwrite column reads "Yes" or "No".
                Tmp[1] = FileOps[k].fqfnSource;

                if (FileOps[k].Operation != 1)
                {
                    Tmp[2] = FileOps[k].fqfnDest;
                }
                else
                {
                    Tmp[2] = "---";
                }

                if (FileOps[k].Operation != 1)
                {
                    if (FileOps[k].isOverwrite)
                    {
                        Tmp[3] = "Yes";
                    }
                    else
                    {
                        Tmp[3] = "No";
                    }

                }
                else
                {
                    Tmp[3] = "N/A";
                }

                listviewRebootOperations.Items.Add(new ListViewItem(Tmp, l));


                if (FileOps[k].isObsolete)
                {
                    // Items[k] is the row just added, because the view was emptied before the
                    // loop. Obsolete rows get green text in their first column.
                    listviewRebootOperations.Items[k].SubItems[0].ForeColor = System.Drawing.Color.Green;
                }
            }

            listviewRebootOperations.Refresh();



            // Enable form item
            smRefresh.Enabled = true;
            // Print and save are only re-enabled on this path, where rows were added.
            smAdd.Enabled = true;
            smPrintReport.Enabled = true;
            smSave.Enabled = true;
            printReportToolStripMenuItem.Enabled = true;
            saveReportToolStripMenuItem.Enabled = true;

            lblBusy.Visible = false;

            UpdateStatus("Ready.", false, false);
        }

        /// <summary>
        /// Walks the raw registry strings in pairs, source then destination, and appends one
        /// FileOperations entry per pair to FileOps, returning how many were added. The i++ at the
        /// end of each branch, with the loop's own increment, moves past both strings of the pair.
        /// An empty destination means delete; otherwise the destination decides between a rename in
        /// place (Operation 2) and a move (Operation 3). Any exception stops the walk, shows a
        /// warning and returns 0.
        /// </summary>
        static int GetPendingOperations(string[] tArray)
        {
            int i, tNextIndex;
            int tArraySize = 0;
            string fPath, fPath2;
            LanviTra.FileOperations FO;



            try
            {
                for (i = 0; i < tArray.Length; i++)
                {
                    FO = new LanviTra.FileOperations();

                    fPath = LanviTra.StringFunctions.UnicodeToANSIString(tArray[i]);

                    // A final unpaired string gets an empty destination and so is read as a
                    // delete. For four strings such as a source, a destination, a second source
                    // and an empty string, two entries are produced: a rename or move, then a
                    // delete.
                    if (i + 1 != tArray.Length)
                    {
                        fPath2 = LanviTra.StringFunctions.UnicodeToANSIString(tArray[i + 1] ?? "");
                    }
                    else
                    {
                        fPath2 = "";
                    }

                    if (fPath2 == "")  // Scenario 1: File/Folder is to be deleted
                    {
                        FO.Operation = 1;
                        FO.isOverwrite = false;

                        // The first four characters of each source path are a prefix that is cut
                        // off before use. A string shorter than four characters throws, which ends
                        // the whole walk through the outer catch.
                        FO.CurrentFileName = Path.GetFileName(fPath.Substring(4));
                        FO.CurrentPath = Path.GetDirectoryName(fPath.Substring(4));
                        FO.fqfnSource = fPath.Substring(4);

                        FO.fqfnDest = "";

                        // File.Exists returning false may mean a folder or a path that no longer
                        // exists; the attribute check below tells these apart. A path that is
                        // missing, unreadable or not a directory is marked obsolete.
                        if (File.Exists(FO.fqfnSource))
                        {
                            FO.isFile = true;
                            FO.VersionInfo = FileVersionInfo.GetVersionInfo(FO.fqfnSource);
                        }
                        else
                        {
                            FO.isFile = false;
                        }


                        FO.isObsolete = false;

                        if (!FO.isFile)
                        {
                            try
                            {
                                // Attributes are read from the path after removeApostrophes, while
                                // File.Exists above used the path as stored.
                                FileAttributes fa = File.GetAttributes(LanviTra.Utilities.removeApostrophes(FO.fqfnSource));

                                if ((fa & FileAttributes.Directory) == FileAttributes.Directory)
                                {
                                    FO.isFolder = true;
                                }
                                else
                                {
                                    FO.isObsolete = true;
                                }
                            }
                            catch
                            {
                                FO.isObsolete = true;
                            }

                        }
                        i++;
                    }
                    else  // Scenario 2: File is to be renamed / Folder is to be renamed
                    {


                        // A leading '!' on the destination sets the overwrite flag and makes the
                        // cut one character longer, 5 instead of 4, so the same four-character
                        // prefix is then removed after the '!'.
                        if (fPath2[0] == '!')
                        {
                            FO.isOverwrite = true;
                            tNextIndex = 5;
                        }
                        else
                        {
                            FO.isOverwrite = false;
                            tNextIndex = 4;
                        }

                        FO.CurrentFileName = Path.GetFileName(fPath.Substring(4));
                        FO.CurrentPath = Path.GetDirectoryName(fPath.Substring(4));
                        FO.fqfnSource = fPath.Substring(4);


                        FO.NewFileName = Path.GetFileName(fPath2.Substring(tNextIndex));
                        // Path.GetDirectoryName gives "" when the destination has no directory
                        // part. So "new.txt", like a destination in the source's own folder,
                        // counts as a rename in place, while "C:\x\new.txt" counts as a move.
                        FO.DestinationFolder = Path.GetDirectoryName(fPath2.Substring(tNextIndex));
                        FO.fqfnDest = fPath2.Substring(tNextIndex);




                        // Scenario 2a: File is to be renamed in the same location
                        if (FO.DestinationFolder == "" || String.Equals(FO.DestinationFolder, FO.CurrentPath, StringComparison.OrdinalIgnoreCase))
                        {
                            // The folder comparison ignores case, so a destination folder that
                            // differs from the source's only in letter case still counts as a
                            // rename in place.
                            FO.Operation = 2;
                        }
                        else  // Scenario 2b: File is to be moved to a new location
                        {
                            FO.Operation = 3;
                        }


                        if (File.Exists(FO.fqfnSource))
                        {
                            FO.isFile = true;
                            FO.VersionInfo = FileVersionInfo.GetVersionInfo(FO.fqfnSource);
                        }
                        else
                        {
                            FO.isFile = false;
                        }


                        FO.isObsolete = false;

                        if (!FO.isFile)
                        {
                            try
                            {
                                FileAttributes fa = File.GetAttributes(LanviTra.Utilities.removeApostrophes(FO.fqfnSource));

                                if ((fa & FileAttributes.Directory) == FileAttributes.Directory)
                                {
                                    FO.isFolder = true;
                                }
                                else
                                {
                                    FO.isObsolete = true;
                                }
                            }
                            catch
                            {
                                FO.isObsolete = true;
                            }

                        }
                        i++;
                    }

                    // Extra details are gathered only for what exists: a FileInfo for files, and
                    // times plus attributes for folders. Obsolete entries get neither.
                    if (FO.isFile)
                    {
                        FO.fInfo = new FileInfo(FO.fqfnSource);
                    }

                    if (FO.isFolder)
                    {
                        FO.FolderM = Directory.GetLastWriteTime(FO.fqfnSource).ToString();
                        FO.FolderA = Directory.GetLastAccessTime(FO.fqfnSource).ToString();
                        FO.FolderC = Directory.GetCreationTime(FO.fqfnSource).ToString();
                        FO.FolderAttributes = LanviTra.Utilities.GetFolderAttributes(FO.fqfnSource);
                    }

                    // tArraySize counts only entries that reach this point, so it equals the
                    // number added to FileOps in this call.
                    FileOps.Add(FO);
                    tArraySize++;

                }
            }
            catch
            {
                MessageBox.Show("The data in the Registry entry named \"PendingFileRenameOperations\", appears to be corrupt or missing.\n\nPlease inform your Systems Administrator or check-out our website's FAQ.",
                    "EvleTor - Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return 0;
            }

            return tArraySize;
        }

        /// <summary>
        /// Writes "Status: " plus the message to the status strip and returns the text it held
        /// before. With refresh, the strip is redrawn at once. With flash as well, the message
        /// blinks five times, 100 ms on and 100 ms off, which blocks the calling thread for about
        /// one second.
        /// </summary>
        private string UpdateStatus(string message, bool flash, bool refresh)
        {
            string tempString;

            // The report worker calls this too; the status strip belongs to the window's thread,
            // so such a call is passed there.
            if (IsHandleCreated && InvokeRequired)
            {
                // The call is queued, not awaited, so the text returned here is the status from
                // before the queued update runs. Because IsHandleCreated is checked first, a call
                // made before the handle exists goes straight on.
                BeginInvoke((Action)(() => UpdateStatus(message, flash, refresh)));
                return sslabelStatus.Text;
            }

            tempString = sslabelStatus.Text;

            sslabelStatus.Text = "Status: " + message;

            if (refresh)
            {
                if (flash)
                {
                    for (int i = 0; i < 5; i++)
                    {
                        sslabelStatus.Text = "Status: " + message;
                        ssStatus.Refresh();
                        Thread.Sleep(100);

                        sslabelStatus.Text = "";
                        ssStatus.Refresh();
                        Thread.Sleep(100);
                    }
                    sslabelStatus.Text = "Status: " + message;
                    ssStatus.Refresh();
                }
                else
                {
                    ssStatus.Refresh();
                }
            }
            return tempString;
        }






        #region Toolbar Buttons
        /// <summary>
        /// The toolbar buttons hand off to helpers that act on the selected tab or on the system
        /// details browser.
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            saveSystemDetailsReport();
        }

        /// <summary>
        /// Picks the save routine by tab index: 1 for system details, 2 for reboot operations, 3
        /// for the ADS report. Any other index does nothing.
        /// </summary>
        private void saveSystemDetailsReport()
        {
            switch (tcMain.SelectedIndex)
            {
                case 1:
                    saveSystemDetails();
                    break;
                case 2:
                    saveRebootOperations();
                    break;
                case 3:
                    saveADSReport();
                    break;
            }
        }

        private void saveSystemDetails()
        {
            // The dialog starts in a folder under the roaming application data folder.
            sfDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\BRILATOR\EvleTor";

            if (sfDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The browser's current HTML is written as UTF-8. Any failure, whatever its
                    // cause, shows the same warning listing common causes.
                    File.WriteAllText(sfDialog.FileName, wbSystemDetails.DocumentText, Encoding.UTF8);
                    MessageBox.Show("Report successfully written to disk", "EvleTor - Information");
                }
                catch
                {
                    MessageBox.Show("An error occurred while attempting to write your report to media.\n\nPossible causes of this error are:\n\n\tInadequate Write Permission.\n\tNot enough disk space.\n\tRemovable media not present.\n\tUnresponsive network drive.\n\nPlease check your media and try again.",
                        "EvleTor - Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            PrintSystemDetailsReport();
        }

        private void PrintSystemDetailsReport()
        {
            // Printing to file is turned off. If no valid printer exists, the method stops before
            // the dialog is shown.
            PrintDialog pd = new PrintDialog();
            pd.AllowPrintToFile = false;

            if (!pd.PrinterSettings.IsValid)
            {
                MessageBox.Show("There are currently no printers installed on this computer.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (pd.ShowDialog() == DialogResult.OK)
            {
                // WebBrowser.Print takes no printer setting, so the chosen printer is made the
                // default first. The page is then printed once per requested copy: three copies
                // mean three print calls.
                LanviTra.PCFGlobals.SetDefaultPrinter(pd.PrinterSettings.PrinterName);

                for (int i = 0; i < pd.PrinterSettings.Copies; i++)
                {
                    wbSystemDetails.Print();
                }
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // Refresh reuses the tab change handler, passing on this click's sender and arguments.
            tcMain_SelectedIndexChanged(sender, e);
        }

        private void nop() { return; }
        #endregion
    }
}
