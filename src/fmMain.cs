/*
 * Builds and runs the application's main window, a tabbed form whose pages show system details,
 * reboot operations, alternate data streams, a find-by-type file search, browser media and cached
 * URLs. The constructor sets up the column layout of the five report list views after the designer
 * has created the controls. When the user switches tabs, tcMain_SelectedIndexChanged checks the
 * static busy flags (fADSRunning, fFFBTRunning, fBrowserRunning, fURLRunning) first. If any scan
 * is still running, it pulls the user back to that scan's tab; otherwise it calls the loader for
 * the chosen page. QuickDetails gathers user, network, OS, memory and hardware facts into one HTML
 * string and hands it to a WebBrowser control, adding red cautions for beta or preview systems and
 * virtual machines.
 */
namespace EvleTor {
    #region Namespaces
    // GENERAL
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Management;
    using System.Media;
    using System.Net.NetworkInformation;
    using System.Security.Principal;
    using System.Security.Cryptography;
    using System.Text;
    using System.Web;
    using System.Windows.Forms;

    // Third Party
    using AxWMPLib;
    using LanviTra;
    #endregion

    public partial class fmMain :  Form {
        #region About
        /*--
         * 
         * File:    fmMain.cs
         * Date:    February 24, 2014
         * 
         * Description: Provides the main Windows form to the application.
         * 
         **/
        #endregion

        #region Global variables
        // General variables
        // Browser Media (specific)
        static int dCountBrowser, fCountBrowser, matchCountBrowserImages,
                   matchCountBrowserMovies, matchCountImagesSkipped;
        /// <summary>
        /// True while a browser media scan is in progress; the tab change handler reads it to keep
        /// the user on tpBrowserMedia. Being static, it is shared by every fmMain instance rather
        /// than held per window.
        /// </summary>
        static Boolean fBrowserRunning;

        /// <summary>
        /// Static like the other flags here, so its value lasts across tab switches and is shared
        /// by every instance of the form.
        /// </summary>
        static Boolean fThumbsViewed;

        // Cached URLs (specific)
        static int dCountURL, fCountURL, matchCountURL;
        // uCount and matchCountURL are different. More than one URL can be in a file.
        static Int64 uCount, suspectURLs, inappropriateURLs;
        /// <summary>
        /// True while a cached URL scan is in progress; the tab change handler reads it to keep the
        /// user on tpCachedURLs until the scan ends.
        /// </summary>
        static Boolean fURLRunning;

        // Find File By Type (specific)
        fmFindFileByTypeSelection fmFFBT = new fmFindFileByTypeSelection();

        // Last access date updates
        bool laDisabled = Utilities.LastAccessDisabled();

        #endregion

        #region Define  controls as needed
        private System.ComponentModel.IContainer components;
        private MenuStrip msMain;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem tsExit;
        private ToolStrip tsMain;
        private ToolStripButton TsBtnExit;
        private StatusStrip ssStatus;
        private SaveFileDialog sfdReports;
        private SaveFileDialog sfDialog;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem tsRefresh;
        private ContextMenuStrip cmsSystemDetails;
        private ToolStripMenuItem tsmSystemDetailsRefresh;
        private ToolStripMenuItem tsmSystemDetailsPrint;
        private ToolStripMenuItem tsmSystemDetailsSave;
        private ToolStripStatusLabel sslabelStatus;
        private ImageList imageListRebootOperations;
        private ContextMenuStrip cmsRebootops;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private ToolStripMenuItem deleteRowToolStripMenuItem;
        private ToolStripMenuItem addEntryToolStripMenuItem;
        private ToolStripMenuItem printReportToolStripMenuItem;
        private ToolStripMenuItem saveReportToolStripMenuItem;
        private ToolStripMenuItem toolsPasswordGUIDToolStripMenuItem;
        private ToolStripMenuItem tsGeneratePW;
        private ToolStripButton tsbGeneratePW;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem tsmHelp;
        private ToolStripMenuItem tsmAbout;
        private SaveFileDialog SaveReportDialog;
        private ContextMenuStrip cmsADS;
        private ToolStripMenuItem tsmViewADSFile;
        private OpenFileDialog ofdFileAnalysis;
        private ToolStripButton tsbAnalyzeFile;
        private ToolStripMenuItem tsAnalyzeFile;
        private ToolStripMenuItem tsmUpdates;
        private ToolStripMenuItem tsmCopy;
        private ToolStripMenuItem tsmDeleteADS;
        private ToolStripMenuItem tsmDeleteFileAndADS;
        private ToolStripMenuItem tsmSave;
        private ToolStripMenuItem tsmPrintList;
        private SaveFileDialog saveCopyADSToFile;
        private SaveFileDialog sfdADSReport;
        private PrintDialog pdADSReport;
        private ContextMenuStrip cmsFFBT;
        private ToolStripMenuItem tsmFFBTRunFileAnalysis;
        private ToolStripMenuItem tsmFFBTViewFile;
        private ToolStripMenuItem tsmFFBTCopyPathToClipboard;
        private ToolStripMenuItem tsmFFBTDelete;
        private ToolStripMenuItem tsmFFBTPrintFileList;
        private ToolStripMenuItem tsmFFBTSaveSelectedFiles;
        private PrintDialog pdFFBTReport;
        private SaveFileDialog sfdFFBTReport;
        private ImageList ilTabs;
        private ToolStripMenuItem tsOptions;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton tsbOptions;
        private ToolStripMenuItem tsFileSuffixCom;
        private ToolStripMenuItem tsTor;
        private ToolStripMenuItem tsmViewFile;
        /// <summary>
        /// Small icon list shared by two views: the constructor assigns it to both lvBrowserView
        /// and lvCachedURLs, so both draw their row icons from the same images.
        /// </summary>
        private ImageList ilBrowsers;
        /// <summary>
        /// The constructor sets this list to 32 by 32 pixels and makes it the large image list of
        /// lvGraphicsView, so every thumbnail shown there is drawn at that size.
        /// </summary>
        private ImageList imThumbnails;
        private ContextMenuStrip cmsLVGraphics;
        private ContextMenuStrip cmsQuickSystemDetails;
        private ToolStripMenuItem tsmCopyFromQuickDetails;
        private ToolStripMenuItem tsmFullSystemDetailsCopy;
        private ToolStripMenuItem tsmGraphicBrowserCopyPath;
        private ToolStripMenuItem tsmGraphicBrowserAnalysis;
        private ToolStripMenuItem tsmGraphicBrowserListEntry;
        private ToolStripMenuItem tsmGraphicBrowserViewFile;
        private ToolStripMenuItem tsmGraphicBrowserShowImage;
        private ContextMenuStrip cmsLVBrowser;
        private ToolStripMenuItem tsmListBrowserCopy;
        private ToolStripMenuItem tsmListBrowserAnalysis;
        private ToolStripMenuItem tsmListBrowserShowImage;
        private ToolStripMenuItem tsmListBrowserViewFile;
        private ToolStripMenuItem tsmListGoToThumbnail;
        private TabPage tpBrowserMedia;
        private Panel pnlThumbnailGenerationProgress;
        private Label lblFloatingMessage;
        private CheckedListBox clbOtherUsers;
        private Panel pnlBrowserMedia;
        private Label lblUsersInfo;
        private Button btnAddUsers;
        private CheckBox cbCurrentUser;
        private Label lblSelectUsers;
        private PictureBox pbBrowserHelp;
        private Button btnSwitchView;
        private Label lblWidth;
        private TextBox tbWidth;
        private Label lblHeight;
        private TextBox tbHeight;
        private Label lblMinSize;
        private Label lblMediaTypes;
        private GroupBox gbMediaSelection;
        private RadioButton rbBoth;
        private RadioButton rbMovies;
        private RadioButton rbImages;
        private Button btnBrowserStopAnalysis;
        private Panel pnlStartAnalysis;
        private Button btnBrowserStartAnalysis;
        /// <summary>
        /// The browser choice boxes are public, unlike most controls in this form, so code outside
        /// the form class can read or set which browsers a media scan covers.
        /// </summary>
        public CheckBox cbBrowserSeaMonkey;
        public CheckBox cbBrowserSafari;
        public CheckBox cbBrowserOpera;
        public CheckBox cbBrowserChrome;
        public CheckBox cbBrowserIE;
        private Label lblSelectBrowsers;
        public CheckBox cbBrowserFirefox;
        private ListView lvBrowserView;
        private ListView lvGraphicsView;
        private TabPage tpFindFileByType;
        private WebBrowser wbFFBTReport;
        private ListView lvFFBT;
        private ToolStrip tsFindFileByType;
        private ToolStripButton tsbStopFFBT;
        private ToolStripButton tsbGoFFBT;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbViewFileFFBT;
        private ToolStripButton tsbAnalyzeFileFFBT;
        private ToolStripButton tsbFFBTCopyToClipboard;
        private ToolStripButton tsbDeleteFFBT;
        private ToolStripButton tsbFileSuffixCom;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton tsbPrintFFBT;
        private ToolStripButton tsbSaveFFBT;
        private ToolStripButton tsbHelpFFBT;
        private TabPage tpADS;
        private WebBrowser wbADSReport;
        private ToolStrip tsADS;
        private ToolStripButton tsbStop;
        private ToolStripButton tsbADSSearch;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tsbViewFile;
        private ToolStripButton tsbViewADS;
        private ToolStripButton tsbCopyADS;
        private ToolStripButton tsbDeleteADS;
        private ToolStripButton tsbDelFileAndADS;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tsbPrintADS;
        private ToolStripButton tsbSaveADS;
        private ToolStripButton tsbADSHelp;
        private ListView lvADS;
        private TabPage tpRebootOperations;
        private Label lblBusy;
        private WebBrowser wbAdditionalInfo;
        private WebBrowser wbPrintRebootOperations;
        private ToolStrip tsRebootOperations;
        private ToolStripButton smRefresh;
        private ToolStripButton smDelete;
        private ToolStripButton smAdd;
        private ToolStripButton smPrintReport;
        private ToolStripButton smSave;
        private ToolStripButton tsbRebootOpsHelp;
        private Panel pnlAdditionalInfo;
        private Label lblAdditionalInfo;
        private Panel panel1;
        private ListView listviewRebootOperations;
        private TabPage tpSystemDetails;
        private ToolStrip tsSystemDetails;
        private ToolStripButton tsBtnRefresh;
        private ToolStripButton tsbPrintSystemDetailsReport;
        private ToolStripButton tsbSaveSystemDetailsReport;
        private ToolStripButton tsbSystemDetailsHelp;
        private WebBrowser wbSystemDetails;
        private TabPage tpMain;
        private WebBrowser wbQuickDetails;
        /// <summary>
        /// Its SelectedIndex values 0 through 6 are the case labels in tcMain_SelectedIndexChanged,
        /// so reordering the tab pages changes which loader each tab runs.
        /// </summary>
        private TabControl tcMain;
        private TabPage tpCachedURLs;
        private CheckedListBox clbOtherUsersURL;
        private Panel pnlCachedURLs;
        private Label lblUserInfoURL;
        private Button btnAddUsersURL;
        private CheckBox cbCurrentUserURL;
        private Label label3;
        private Button btnURLStopAnalysis;
        private Panel pnlStartAnalysisURL;
        private Button btnURLStartAnalysis;
        /// <summary>
        /// The URL scan's browser choice boxes are public for the same reason as the media ones, so
        /// the browser selection can be reached from outside the form.
        /// </summary>
        public CheckBox cbURLSeaMonkey;
        public CheckBox cbURLSafari;
        public CheckBox cbURLOpera;
        public CheckBox cbURLChrome;
        public CheckBox cbURLIE;
        private Label label8;
        public CheckBox cbURLFirefox;
        private ListView lvCachedURLs;
        private ContextMenuStrip cmsURLs;
        private ToolStripMenuItem tsmVisitURL;
        private ToolStripMenuItem tsmCopyFullURL;
        private ToolStripMenuItem tsmCopyURLFilePath;
        private ToolStripMenuItem tsmURLFileAnalysis;
        private ToolStripMenuItem tsmURLViewFile;
        private ToolStripMenuItem copyURLsDomainToolStripMenuItem;
        private ToolStripMenuItem tsmVisitHost;
        private ToolStrip tsCachedURLs;
        private ToolStripButton tsbFindCachedURLs;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton tsbSaveCachedURLS;
        private ToolStripButton tsbHelpCachedURLs;
        private ToolStripButton btnURLOptions;
        private Panel pnlFind;
        private TextBox tbSearchString;
        private Label lblFindURL;
        private Label lblIn;
        private Button btnFindPrevious;
        private Button btnFindNext;
        private Button btnFind;
        private PictureBox pbClose;
        private Panel pnlIn;
        private RadioButton rbURLBoth;
        private RadioButton rbURLHost;
        private RadioButton rbURLFull;
        private Panel pnlSearching;
        private Label lblSearching;
        private Panel pnlExtractingURLs;
        private Label lblExtractingURLs;
        private ProgressBar pbExtractingURLs;
        private ProgressBar pbSearchingForText;
        private BindingSource bindingSource1;
        private BindingSource bindingSource2;
        private SaveFileDialog sfdURL;
        private Button btnTip;
        private ToolStripMenuItem tsmEvleTorwebsite;
        private ToolStripMenuItem tsmFacebook;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolTip toolTipfmMain;
        private ToolStripMenuItem tsmGenerateHash;
        private Button btnYouTube;
        private ToolStripButton tsbGenerateHash;
        private ToolStripButton tsbTorBrowser;
        #endregion

        /*--
         *    M E T H O D S
         **/
        #region Windows form constructor
        public fmMain() {
            // Must come first: every control field stays null until the designer code creates it,
            // and each following line dereferences one of them.
            InitializeComponent();

            System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            // Turn the navigation "shortcuts" off.
            wbSystemDetails.WebBrowserShortcutsEnabled = false;
            // Of the web browser controls, only these two have shortcuts turned off here;
            // wbQuickDetails, wbADSReport, wbFFBTReport and wbAdditionalInfo keep the default
            // setting.
            wbPrintRebootOperations.WebBrowserShortcutsEnabled = false;

            #region Reboot Operations defaults
            // Details view is needed for the column headers added below to appear, and
            // FullRowSelect highlights the whole row rather than just the first cell.
            listviewRebootOperations.View = View.Details;
            listviewRebootOperations.GridLines = false;
            listviewRebootOperations.FullRowSelect = true;
            // Create the headings and set the column widths.
            listviewRebootOperations.Columns.Add("Action", 124);
            listviewRebootOperations.Columns.Add("Source", 288);
            listviewRebootOperations.Columns.Add("Destination / New Folder or File Name", 288);
            // Code that fills this list must add subitems in the same order as these four columns:
            // action, source, destination, overwrite.
            listviewRebootOperations.Columns.Add("Overwrite", 76);
            #endregion Reboot Operations defaults

            #region ADS file defaults
            lvADS.View = View.Details;
            lvADS.GridLines = false;
            lvADS.FullRowSelect = true;
            // Create the headings and set the column widths.
            lvADS.Columns.Add("File Name", 292);
            lvADS.Columns.Add("Ext", 60);
            lvADS.Columns.Add("Attributes", 200);
            lvADS.Columns.Add("Stream File Name", 124);
            lvADS.Columns.Add("Ext", 60);
            lvADS.Columns.Add("Stream Size", 120);
            lvADS.Columns.Add("Created (UTC)", 144);
            lvADS.Columns.Add("Accessed (UTC)", 144);
            lvADS.Columns.Add("Modified (UTC)", 144);
            lvADS.Columns.Add("Zone ID", 224);
            // Index 5 counts from zero: File Name 0, Ext 1, Attributes 2, Stream File Name 3, Ext
            // 4, Stream Size 5. Right alignment keeps the digits of the sizes lined up in that
            // column.
            lvADS.Columns[5].TextAlign = HorizontalAlignment.Right;
            #endregion ADS file defaults

            #region Find File by Type defaults
            lvFFBT.View = View.Details;
            lvFFBT.GridLines = false;
            lvFFBT.FullRowSelect = true;
            // Create the headings and set the column widths.
            lvFFBT.Columns.Add("Path", 280);
            lvFFBT.Columns.Add("File Name", 160);
            lvFFBT.Columns.Add("Ext", 60);
            lvFFBT.Columns.Add("Attributes", 200);
            lvFFBT.Columns.Add("Size", 120);
            lvFFBT.Columns.Add("Created (UTC)", 144);
            lvFFBT.Columns.Add("Accessed (UTC)", 144);
            lvFFBT.Columns.Add("Modified (UTC)", 144);
            // Here index 4 is Size, counted as Path 0, File Name 1, Ext 2, Attributes 3, Size 4,
            // so only the size column is right aligned.
            lvFFBT.Columns[4].TextAlign = HorizontalAlignment.Right;
            #endregion Find File by Type defaults

            #region Browser defaults
            lvBrowserView.View = View.Details;
            lvBrowserView.GridLines = false;
            lvBrowserView.FullRowSelect = true;
            // Create the headings and set the column widths.
            lvBrowserView.Columns.Add("User Name", 144);
            lvBrowserView.Columns.Add("Full File Name", 600);
            lvBrowserView.Columns.Add("Extension By Analysis", 116);
            lvBrowserView.Columns.Add("Image or Movie", 88);
            lvBrowserView.Columns.Add("Size", 80);
            lvBrowserView.Columns.Add("Created (UTC)", 144);
            lvBrowserView.Columns.Add("Accessed (UTC)", 144);
            lvBrowserView.Columns.Add("Modified (UTC)", 144);
            // Index 4 is Size again, counted as User Name 0, Full File Name 1, Extension By
            // Analysis 2, Image or Movie 3, Size 4.
            lvBrowserView.Columns[4].TextAlign = HorizontalAlignment.Right;
            // Rows get their small icons from ilBrowsers, which the cached URL list also uses.
            lvBrowserView.SmallImageList = ilBrowsers;

            // The graphics view shows the same scan results as a grid of thumbnails, one large
            // icon per item, in place of the detail rows.
            lvGraphicsView.View = View.LargeIcon;
            imThumbnails.ImageSize = new Size(32, 32);
            lvGraphicsView.LargeImageList = imThumbnails;
            #endregion Browser defaults

            #region URL defaults
            // The URL list has eight columns and, unlike the other lists, none of them is right
            // aligned.
            lvCachedURLs.View = View.Details;
            lvCachedURLs.GridLines = false;
            lvCachedURLs.FullRowSelect = true;
            // Create the headings and set the column widths.
            lvCachedURLs.Columns.Add("User Name", 144);
            lvCachedURLs.Columns.Add("Host", 144);
            lvCachedURLs.Columns.Add("Full URL", 600);
            lvCachedURLs.Columns.Add("Risk Analysis", 212);
            lvCachedURLs.Columns.Add("File In Which URL Was Found", 600);
            lvCachedURLs.Columns.Add("File Type", 100);
            lvCachedURLs.Columns.Add("Created (UTC)", 144);
            lvCachedURLs.Columns.Add("Modified (UTC)", 144);
            // Shares ilBrowsers with lvBrowserView, so an icon index means the same image in both
            // lists.
            lvCachedURLs.SmallImageList = ilBrowsers;

            #endregion URL defaults
            
        }
        #endregion Windows form constructor
        
        #region General methods


        #region Main form methods
        #region Exit
        /// <summary>
        /// Closes the form directly, without the confirmation prompt that TsBtnExit_Click shows
        /// when a tab other than the first is open.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Same action as the menu item above: it closes the form with no prompt.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e) {
            Close();
        }
        #endregion Exit

        #region Tab control selection methods
        /// <summary>
        /// Runs each time the selected tab changes and loads that tab's content. A running scan
        /// takes priority over the user's choice.
        /// </summary>
        private void tcMain_SelectedIndexChanged(object sender, EventArgs e) {
            // What to do when things are running in the background
            if (fADSRunning == true)
            {
                // Setting SelectedTab from inside this handler raises the event again. On that
                // second pass the same flag is still true, so the handler sets the same tab and
                // returns, and no loader runs. The flags are tested in a fixed order (ADS, find by
                // type, browser media, URLs), so if two were set, the first in that order would
                // win.
                tcMain.SelectedTab = tpADS;
                return;
            }
            if (fFFBTRunning == true)
            {
                tcMain.SelectedTab = tpFindFileByType;
                return;
            }
            if (fBrowserRunning == true)
            {
                tcMain.SelectedTab = tpBrowserMedia;
                return;
            }
            if (fURLRunning == true) {
                tcMain.SelectedTab = tpCachedURLs;
                return;
            }
            // Fix up the status bar.
            UpdateStatus("Ready.", false, false);
            // Each index loads its page when it is shown. Switching away and back therefore
            // rebuilds the content rather than reusing what was there before.
            switch (tcMain.SelectedIndex)
            {
                #region Quick System Details (Main tab)
                // Index 0 is the main tab; its report is rebuilt on every visit, so values such as
                // available memory are read fresh each time.
                case 0:
                    tsRefresh.Enabled = true;

                    // Get the basic system details and build the web display for quick details.
                    QuickDetails();
                    break;
                #endregion Quick System Details (Main tab)

                #region Full System Details
                case 1:
                    tsRefresh.Enabled = true;

                    // Display the detailed system details
                    SystemDetails();
                    break;
                #endregion Full System Details

                #region Reboot Operations
                case 2:
                    tsRefresh.Enabled = true;
                    RebootOperations();
                    break;
                #endregion Reboot Operations

                #region Analyze ADS files
                case 3:
                    tsRefresh.Enabled = true;
                    callADS();
                    break;
                #endregion Analyze ADS files

                #region Find File By Type
                case 4:
                    tsRefresh.Enabled = true;
                    // The counters are reset and fUserAbort is cleared before the search starts,
                    // so totals from an earlier run are not added in and an earlier stop request
                    // does not cancel the new search.
                    fileCount = 0;
                    dirCount = 0;
                    fUserAbort = false;
                    findFilesByType();
                    break;
                #endregion Find File By Type

                #region Browsers and Media
                // The media and URL tabs start their scans from their own buttons, so the shared
                // Refresh command is turned off while either tab is shown.
                case 5:
                    // Turn off the Refresh button
                    tsRefresh.Enabled = false;
                    browserMedia();
                    break;
                #endregion Browsers and Media

                #region Browsers and URLS
                case 6:
                    // Turn off the Refresh button
                    tsRefresh.Enabled = false;
                    URLMedia();
                    break;
                #endregion Browsers and URLS
                // Any other index does nothing more; the status bar has already been set to Ready
                // above.
                default:
                    break;
            }

        }

        /// <summary>
        /// Attached to the Deselected event but has no body, so leaving a tab runs no code of its
        /// own.
        /// </summary>
        private void tcMain_Deselected(object sender, TabControlEventArgs e) {
        }
        #endregion Tab control selection methods
        #endregion Main form methods
        #endregion General methods

        #region Define methods

        #region Shutdown operation (UI) methods
        /// <summary>
        /// On tab 0 the application exits at once. On any other tab a Yes/No prompt is shown first,
        /// and only Yes exits.
        /// </summary>
        private void TsBtnExit_Click(object sender, EventArgs e) {
            if (tcMain.SelectedIndex == 0) {
                // On the main window tab. No options for change.
                Application.Exit();
            } else {
                // Ask the user if we should exit.
                DialogResult dr = MessageBox.Show("Exit EvleTor?", "Confirmation",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                // No, or closing the dialog, returns something other than Yes, so the application
                // keeps running.
                if (dr == DialogResult.Yes) {
                    Application.Exit();
                }
            }
        }
        #endregion Shutdown operation (UI) methods

        #region Quick System Details report
        /// <summary>
        /// Builds the main tab's report as one HTML string in a StringBuilder and assigns it to
        /// wbQuickDetails in one step. It also sets a status bar hint whenever a red caution
        /// message is added.
        /// </summary>
        private void QuickDetails() {
            StringBuilder quickDetails = new StringBuilder();
            // The default is blank
            wbQuickDetails.Navigate("about:blank");

            // Document can be null before the control has loaded any page, so the write is skipped
            // in that case.
            if (wbQuickDetails.Document != null) {
                wbQuickDetails.Document.Write(string.Empty);
            }
            // This font tag wraps the whole report and is closed just before the text is handed to
            // the browser.
            quickDetails.Append("<font face=\"Arial, Helvetica, sans-serif\">\n");

            //  Get some basic system details
            string localIPAddress = Utilities.getLocalIPAddresses();
            // Probably never reachable, but just in case...
            if (localIPAddress == null) {
                // Text shown in place of the local address when the lookup returns null, so the
                // table cell is never empty.
                localIPAddress = "Unable to determine the Public IP Address at this time.";
            }

            // This default is kept when no active connection is found, so no public address lookup
            // is tried while offline.
            string publicIPAddress = "Unable to determine the Public IP Address at this time.";
            if (Utilities.isThereAnActiveInternetConnection()) {
                publicIPAddress = Utilities.getPublicIPAddress();
            }
            // The OS string holds br tags so it shows on three lines in its table cell. The same
            // string is searched in lower case below for the words beta and preview.
            string OS = OSVersionInfo.Name + " " + OSVersionInfo.Edition + " (" + OSVersionInfo.OSBits +
                    ") <br>Build: " + OSVersionInfo.BuildVersion.ToString() +
                    "<br>Service Pack: " + OSVersionInfo.ServicePack;
            quickDetails.Append("<div align=\"center\">");
            quickDetails.Append("<font size=\"6\" color=\"green\";><u>Quick System Details</u></font><br>");
            quickDetails.Append("  <table border=\"0\" cellspacing=\"4\" cellpadding=\"4\">");
            quickDetails.Append("    <tr>");
            quickDetails.Append("      <td font size=\"4\"><b>User Name:</b> &nbsp;&nbsp;</font></td>");
            quickDetails.Append("      <td font size=\"4\">" + Environment.UserName + "</font></td>");
            quickDetails.Append("    </tr>");
            quickDetails.Append("    <tr>");
            quickDetails.Append("      <td font size=\"4\"><b>Computer Name:</b> &nbsp;&nbsp;</font></td>");
            quickDetails.Append("      <td font size=\"4\">" + Environment.MachineName + "</font></td>");
            quickDetails.Append("    </tr>");
            quickDetails.Append("    <tr>");
            quickDetails.Append("      <td font size=\"4\"><b>Local IP Address(es):</b> &nbsp;&nbsp;</font></td>");
            quickDetails.Append("      <td font size=\"4\">" + localIPAddress + "</font></td>");
            quickDetails.Append("    </tr>");
            quickDetails.Append("    <tr>");
            quickDetails.Append("      <td font size=\"4\"><b>Public IP Address:</b> &nbsp;&nbsp;</font></td>");
            quickDetails.Append("      <td font size=\"4\">" + publicIPAddress + "</font></td>");
            quickDetails.Append("    </tr>");

            
            quickDetails.Append("  <tr>");
            quickDetails.Append("    <td font size=\"4\"><b>Operating System:</b> &nbsp;&nbsp;</font></td>");
            quickDetails.Append("    <td font size=\"4\">" + OS + "</font></td>");
            quickDetails.Append("  </tr>");
            quickDetails.Append("  <tr>");
            quickDetails.Append("    <td <font size=\"4\"><b>Total Physical Memory: &nbsp;&nbsp;</font></td>");
            // A new ComputerInfo is created for each reading, and the byte count is turned into
            // readable text by NumberFormats.FormatBytes.
            quickDetails.Append("    <td font size=\"4\">" + NumberFormats.FormatBytes(new Microsoft.VisualBasic.Devices.ComputerInfo().TotalPhysicalMemory) + "</font></td>");
            quickDetails.Append("  </tr>");
            quickDetails.Append("  <tr>");
            quickDetails.Append("    <td <font size=\"4\"><b>Available Physical Memory: &nbsp;&nbsp;</font></td>");
            // Available memory is read when the report is built, so each visit to the tab shows
            // the value at that moment.
            quickDetails.Append("    <td font size=\"4\">" + NumberFormats.
                FormatBytes(new Microsoft.VisualBasic.Devices.ComputerInfo().AvailablePhysicalMemory) +
                "</font></td>");
            quickDetails.Append("  </tr>");
            quickDetails.Append("    <td font size=\"4\"><b>Computer Manufacturer:</b> &nbsp;&nbsp;</font></td>");
            quickDetails.Append("    <td font size=\"4\">" + PCManufacturer.GetManufacturer() + "</font></td>");
            quickDetails.Append("  </tr>");
            quickDetails.Append("  <tr>");
            quickDetails.Append("    <td <font size=\"4\"><b>Motherboard: &nbsp;&nbsp;</font></td>");
            quickDetails.Append("    <td font size=\"4\">" + MotherBoard.GetMotherBoard() + "</font></td>");
            quickDetails.Append("  </tr>");
            quickDetails.Append("  </table>");
            quickDetails.Append("  </br>");
            quickDetails.Append("</div>");
            
            // Line to separate general details from the caution messages
            quickDetails.Append("<hr color=\"green\"; size=\"3\">\n");

            // If Beta/Preview, warn of potential problems with some items displayed.
            string isBetaPreview = "";
            // The checks run in order, so an OS name containing both words gets the preview text,
            // which is assigned last. For example, a name containing "Insider Preview" matches
            // only the second check.
            if (OS.ToLower().Contains("beta")) {
                isBetaPreview = "As this operating system is a Beta version, some data " +
                    "presented in this report may not be accurate, as Microsoft&reg; " +
                    "may not have finalized some details.";
            }
            if (OS.ToLower().Contains("preview")) {
                isBetaPreview = "As this operating system is a Preview version, some data " +
                    "presented in this report may not be accurate, as Microsoft&reg; " +
                    "may not have finalized some details.";
            }
            // The caution paragraph is added only when one of the two checks above set a message.
            if (isBetaPreview != "") {
                quickDetails.Append("<p><font color=\"#ff0000\">" + isBetaPreview + "</font></p>\n");
            }
            // If EvleTor is running on a machine detected as a virtual machine
            if (VirtualMachine.virtualMachine()) {
                // The virtual machine caution is independent of the beta/preview one, so both can
                // appear together.
                quickDetails.Append("<p><font color=\"#ff0000\">As EvleTor is running on a virtual machine, " +
                    "some data presented in this report may not be accurate.</font></p>\n");
                // Together with the check that follows, this gives one trailing line break
                // whenever at least one caution is shown. On a virtual machine the break is added
                // here. On a beta or preview system that is not a virtual machine, the next check
                // adds it. With neither, no break is added.
                quickDetails.Append("<br>\n");
            }
            // This check excludes the virtual machine case, so a beta system running on a virtual
            // machine still gets only the single break added above.
            if (VirtualMachine.virtualMachine()==false && isBetaPreview!="") {
                quickDetails.Append("<br>\n");
            }
            // Closes the font tag opened at the start of the report.
            quickDetails.Append("</font>\n");

            // Write the document to the browser
            wbQuickDetails.DocumentText = quickDetails.ToString();
            #region Status bar operations
            // Update the status bar
            if (OS.ToLower().Contains("beta")) {
                // Replaces the Ready text set by the tab handler. The three checks here may each
                // set the same message, so the final status text is the same however many of them
                // match.
                UpdateStatus("See caution message above (in red). You may need " +
                    "to use the scroll bar in order to read the message."
                    , false, false);
            }
            // Uses the same condition as the preview caution in the report, so this hint appears
            // only when that red paragraph is shown.
            if (OS.ToLower().Contains("preview")) {
                UpdateStatus("See caution message above (in red). You may need " +
                    "to use the scroll bar in order to read the message."
                    , false, false);
            }
            // virtualMachine() is called again here rather than reusing an earlier result, so the
            // hint follows whatever that call returns at this point.
            if (VirtualMachine.virtualMachine()) {
                UpdateStatus("See caution message above (in red). You may need " +
                    "to use the scroll bar in order to read the message."
                    , false, false);
            }
            #endregion Status bar operations

            // Clear the display string.
            quickDetails.Clear();
        }
        #endregion Quick System Details report

        #region Full System Details report
        /// <summary>
        /// Hands the full report to SystemDetailsThread, then turns Refresh on again.
        /// </summary>
        private void SystemDetails() {
            SystemDetailsThread();
            // The tab handler has already turned Refresh on before calling this method. Setting it
            // again here keeps Refresh on after SystemDetailsThread returns, including when this
            // method is called from somewhere other than the tab handler.
            tsRefresh.Enabled = true;
        }
        #endregion Full System Details report

    }
}
#endregion Define methods
