namespace EvleTor {
    partial class fmMain {
        #region Windows Form Designer generated code
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.msMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsExit = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsPasswordGUIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsGeneratePW = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGenerateHash = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAnalyzeFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsTor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmEvleTorwebsite = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFacebook = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmUpdates = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.TsBtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbGeneratePW = new System.Windows.Forms.ToolStripButton();
            this.tsbGenerateHash = new System.Windows.Forms.ToolStripButton();
            this.tsbAnalyzeFile = new System.Windows.Forms.ToolStripButton();
            this.tsbTorBrowser = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbOptions = new System.Windows.Forms.ToolStripButton();
            this.ssStatus = new System.Windows.Forms.StatusStrip();
            this.sslabelStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tpMain = new System.Windows.Forms.TabPage();
            this.wbQuickDetails = new System.Windows.Forms.WebBrowser();
            this.btnYouTube = new System.Windows.Forms.Button();
            this.btnTip = new System.Windows.Forms.Button();
            this.tpSystemDetails = new System.Windows.Forms.TabPage();
            this.wbSystemDetails = new System.Windows.Forms.WebBrowser();
            this.tsSystemDetails = new System.Windows.Forms.ToolStrip();
            this.tsBtnRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsbPrintSystemDetailsReport = new System.Windows.Forms.ToolStripButton();
            this.tsbSaveSystemDetailsReport = new System.Windows.Forms.ToolStripButton();
            this.tsbSystemDetailsHelp = new System.Windows.Forms.ToolStripButton();
            this.tpRebootOperations = new System.Windows.Forms.TabPage();
            this.lblBusy = new System.Windows.Forms.Label();
            this.wbPrintRebootOperations = new System.Windows.Forms.WebBrowser();
            this.listviewRebootOperations = new System.Windows.Forms.ListView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlAdditionalInfo = new System.Windows.Forms.Panel();
            this.wbAdditionalInfo = new System.Windows.Forms.WebBrowser();
            this.lblAdditionalInfo = new System.Windows.Forms.Label();
            this.tsRebootOperations = new System.Windows.Forms.ToolStrip();
            this.smRefresh = new System.Windows.Forms.ToolStripButton();
            this.smDelete = new System.Windows.Forms.ToolStripButton();
            this.smAdd = new System.Windows.Forms.ToolStripButton();
            this.smPrintReport = new System.Windows.Forms.ToolStripButton();
            this.smSave = new System.Windows.Forms.ToolStripButton();
            this.tsbRebootOpsHelp = new System.Windows.Forms.ToolStripButton();
            this.tpADS = new System.Windows.Forms.TabPage();
            this.wbADSReport = new System.Windows.Forms.WebBrowser();
            this.lvADS = new System.Windows.Forms.ListView();
            this.tsADS = new System.Windows.Forms.ToolStrip();
            this.tsbADSSearch = new System.Windows.Forms.ToolStripButton();
            this.tsbStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbViewFile = new System.Windows.Forms.ToolStripButton();
            this.tsbViewADS = new System.Windows.Forms.ToolStripButton();
            this.tsbCopyADS = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteADS = new System.Windows.Forms.ToolStripButton();
            this.tsbDelFileAndADS = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrintADS = new System.Windows.Forms.ToolStripButton();
            this.tsbSaveADS = new System.Windows.Forms.ToolStripButton();
            this.tsbADSHelp = new System.Windows.Forms.ToolStripButton();
            this.tpFindFileByType = new System.Windows.Forms.TabPage();
            this.wbFFBTReport = new System.Windows.Forms.WebBrowser();
            this.lvFFBT = new System.Windows.Forms.ListView();
            this.tsFindFileByType = new System.Windows.Forms.ToolStrip();
            this.tsbGoFFBT = new System.Windows.Forms.ToolStripButton();
            this.tsbStopFFBT = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbViewFileFFBT = new System.Windows.Forms.ToolStripButton();
            this.tsbAnalyzeFileFFBT = new System.Windows.Forms.ToolStripButton();
            this.tsbFFBTCopyToClipboard = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteFFBT = new System.Windows.Forms.ToolStripButton();
            this.tsbFileSuffixCom = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrintFFBT = new System.Windows.Forms.ToolStripButton();
            this.tsbSaveFFBT = new System.Windows.Forms.ToolStripButton();
            this.tsbHelpFFBT = new System.Windows.Forms.ToolStripButton();
            this.tpBrowserMedia = new System.Windows.Forms.TabPage();
            this.pnlThumbnailGenerationProgress = new System.Windows.Forms.Panel();
            this.lblFloatingMessage = new System.Windows.Forms.Label();
            this.clbOtherUsers = new System.Windows.Forms.CheckedListBox();
            this.lvBrowserView = new System.Windows.Forms.ListView();
            this.lvGraphicsView = new System.Windows.Forms.ListView();
            this.pnlBrowserMedia = new System.Windows.Forms.Panel();
            this.lblSelectBrowsers = new System.Windows.Forms.Label();
            this.cbBrowserFirefox = new System.Windows.Forms.CheckBox();
            this.cbBrowserIE = new System.Windows.Forms.CheckBox();
            this.cbBrowserChrome = new System.Windows.Forms.CheckBox();
            this.cbBrowserOpera = new System.Windows.Forms.CheckBox();
            this.cbBrowserSafari = new System.Windows.Forms.CheckBox();
            this.cbBrowserSeaMonkey = new System.Windows.Forms.CheckBox();
            this.lblSelectUsers = new System.Windows.Forms.Label();
            this.cbCurrentUser = new System.Windows.Forms.CheckBox();
            this.btnAddUsers = new System.Windows.Forms.Button();
            this.lblUsersInfo = new System.Windows.Forms.Label();
            this.lblMediaTypes = new System.Windows.Forms.Label();
            this.gbMediaSelection = new System.Windows.Forms.GroupBox();
            this.rbImages = new System.Windows.Forms.RadioButton();
            this.rbMovies = new System.Windows.Forms.RadioButton();
            this.rbBoth = new System.Windows.Forms.RadioButton();
            this.lblMinSize = new System.Windows.Forms.Label();
            this.lblHeight = new System.Windows.Forms.Label();
            this.tbHeight = new System.Windows.Forms.TextBox();
            this.lblWidth = new System.Windows.Forms.Label();
            this.tbWidth = new System.Windows.Forms.TextBox();
            this.btnBrowserStopAnalysis = new System.Windows.Forms.Button();
            this.pnlStartAnalysis = new System.Windows.Forms.Panel();
            this.btnBrowserStartAnalysis = new System.Windows.Forms.Button();
            this.btnSwitchView = new System.Windows.Forms.Button();
            this.pbBrowserHelp = new System.Windows.Forms.PictureBox();
            this.tpCachedURLs = new System.Windows.Forms.TabPage();
            this.pnlExtractingURLs = new System.Windows.Forms.Panel();
            this.pbExtractingURLs = new System.Windows.Forms.ProgressBar();
            this.lblExtractingURLs = new System.Windows.Forms.Label();
            this.pnlSearching = new System.Windows.Forms.Panel();
            this.pbSearchingForText = new System.Windows.Forms.ProgressBar();
            this.lblSearching = new System.Windows.Forms.Label();
            this.clbOtherUsersURL = new System.Windows.Forms.CheckedListBox();
            this.pnlFind = new System.Windows.Forms.Panel();
            this.lblFindURL = new System.Windows.Forms.Label();
            this.tbSearchString = new System.Windows.Forms.TextBox();
            this.lblIn = new System.Windows.Forms.Label();
            this.pnlIn = new System.Windows.Forms.Panel();
            this.rbURLBoth = new System.Windows.Forms.RadioButton();
            this.rbURLHost = new System.Windows.Forms.RadioButton();
            this.rbURLFull = new System.Windows.Forms.RadioButton();
            this.btnFind = new System.Windows.Forms.Button();
            this.btnFindNext = new System.Windows.Forms.Button();
            this.btnFindPrevious = new System.Windows.Forms.Button();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.pnlCachedURLs = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.cbURLFirefox = new System.Windows.Forms.CheckBox();
            this.cbURLIE = new System.Windows.Forms.CheckBox();
            this.cbURLChrome = new System.Windows.Forms.CheckBox();
            this.cbURLOpera = new System.Windows.Forms.CheckBox();
            this.cbURLSafari = new System.Windows.Forms.CheckBox();
            this.cbURLSeaMonkey = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbCurrentUserURL = new System.Windows.Forms.CheckBox();
            this.btnAddUsersURL = new System.Windows.Forms.Button();
            this.lblUserInfoURL = new System.Windows.Forms.Label();
            this.btnURLStopAnalysis = new System.Windows.Forms.Button();
            this.pnlStartAnalysisURL = new System.Windows.Forms.Panel();
            this.btnURLStartAnalysis = new System.Windows.Forms.Button();
            this.lvCachedURLs = new System.Windows.Forms.ListView();
            this.tsCachedURLs = new System.Windows.Forms.ToolStrip();
            this.tsbFindCachedURLs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSaveCachedURLS = new System.Windows.Forms.ToolStripButton();
            this.btnURLOptions = new System.Windows.Forms.ToolStripButton();
            this.tsbHelpCachedURLs = new System.Windows.Forms.ToolStripButton();
            this.cmsQuickSystemDetails = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmCopyFromQuickDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsSystemDetails = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmSystemDetailsRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSystemDetailsPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSystemDetailsSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFullSystemDetailsCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsRebootops = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsADS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmViewFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmViewADSFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDeleteADS = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDeleteFileAndADS = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPrintList = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSave = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsFFBT = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmFFBTViewFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFFBTRunFileAnalysis = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFFBTCopyPathToClipboard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFFBTDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsFileSuffixCom = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFFBTPrintFileList = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFFBTSaveSelectedFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsLVBrowser = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmListBrowserShowImage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmListBrowserViewFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmListBrowserAnalysis = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmListBrowserCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmListGoToThumbnail = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsLVGraphics = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmGraphicBrowserShowImage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGraphicBrowserViewFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGraphicBrowserAnalysis = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGraphicBrowserCopyPath = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGraphicBrowserListEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsURLs = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmVisitURL = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVisitHost = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCopyFullURL = new System.Windows.Forms.ToolStripMenuItem();
            this.copyURLsDomainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCopyURLFilePath = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmURLViewFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmURLFileAnalysis = new System.Windows.Forms.ToolStripMenuItem();
            this.ilTabs = new System.Windows.Forms.ImageList(this.components);
            this.imageListRebootOperations = new System.Windows.Forms.ImageList(this.components);
            this.ilBrowsers = new System.Windows.Forms.ImageList(this.components);
            this.imThumbnails = new System.Windows.Forms.ImageList(this.components);
            this.toolTipfmMain = new System.Windows.Forms.ToolTip(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.sfdReports = new System.Windows.Forms.SaveFileDialog();
            this.sfDialog = new System.Windows.Forms.SaveFileDialog();
            this.SaveReportDialog = new System.Windows.Forms.SaveFileDialog();
            this.saveCopyADSToFile = new System.Windows.Forms.SaveFileDialog();
            this.sfdADSReport = new System.Windows.Forms.SaveFileDialog();
            this.sfdFFBTReport = new System.Windows.Forms.SaveFileDialog();
            this.sfdURL = new System.Windows.Forms.SaveFileDialog();
            this.ofdFileAnalysis = new System.Windows.Forms.OpenFileDialog();
            this.pdADSReport = new System.Windows.Forms.PrintDialog();
            this.pdFFBTReport = new System.Windows.Forms.PrintDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pbBrowserHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            this.msMain.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.ssStatus.SuspendLayout();
            this.tcMain.SuspendLayout();
            this.tpMain.SuspendLayout();
            this.tpSystemDetails.SuspendLayout();
            this.tsSystemDetails.SuspendLayout();
            this.tpRebootOperations.SuspendLayout();
            this.pnlAdditionalInfo.SuspendLayout();
            this.tsRebootOperations.SuspendLayout();
            this.tpADS.SuspendLayout();
            this.tsADS.SuspendLayout();
            this.tpFindFileByType.SuspendLayout();
            this.tsFindFileByType.SuspendLayout();
            this.tpBrowserMedia.SuspendLayout();
            this.pnlThumbnailGenerationProgress.SuspendLayout();
            this.pnlBrowserMedia.SuspendLayout();
            this.gbMediaSelection.SuspendLayout();
            this.pnlStartAnalysis.SuspendLayout();
            this.tpCachedURLs.SuspendLayout();
            this.pnlExtractingURLs.SuspendLayout();
            this.pnlSearching.SuspendLayout();
            this.pnlFind.SuspendLayout();
            this.pnlIn.SuspendLayout();
            this.pnlCachedURLs.SuspendLayout();
            this.pnlStartAnalysisURL.SuspendLayout();
            this.tsCachedURLs.SuspendLayout();
            this.cmsQuickSystemDetails.SuspendLayout();
            this.cmsSystemDetails.SuspendLayout();
            this.cmsRebootops.SuspendLayout();
            this.cmsADS.SuspendLayout();
            this.cmsFFBT.SuspendLayout();
            this.cmsLVBrowser.SuspendLayout();
            this.cmsLVGraphics.SuspendLayout();
            this.cmsURLs.SuspendLayout();
            this.SuspendLayout();
            // 
            // msMain
            // 
            this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.toolsPasswordGUIDToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.msMain.Location = new System.Drawing.Point(0, 0);
            this.msMain.Name = "msMain";
            this.msMain.Size = new System.Drawing.Size(1024, 24);
            this.msMain.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsExit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // tsExit
            // 
            this.tsExit.Name = "tsExit";
            this.tsExit.Text = "E&xit";
            this.tsExit.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsRefresh});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // tsRefresh
            // 
            this.tsRefresh.Name = "tsRefresh";
            this.tsRefresh.Text = "&Refresh";
            this.tsRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // toolsPasswordGUIDToolStripMenuItem
            // 
            this.toolsPasswordGUIDToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsGeneratePW,
            this.tsmGenerateHash,
            this.tsAnalyzeFile,
            this.tsTor,
            this.toolStripMenuItem1,
            this.tsOptions});
            this.toolsPasswordGUIDToolStripMenuItem.Name = "toolsPasswordGUIDToolStripMenuItem";
            this.toolsPasswordGUIDToolStripMenuItem.Text = "&Tools";
            // 
            // tsGeneratePW
            // 
            this.tsGeneratePW.Name = "tsGeneratePW";
            this.tsGeneratePW.Text = "Generate &Password / GUID...";
            this.tsGeneratePW.Click += new System.EventHandler(this.tsGeneratePW_Click);
            // 
            // tsmGenerateHash
            // 
            this.tsmGenerateHash.Name = "tsmGenerateHash";
            this.tsmGenerateHash.Text = "Generate &Hash...";
            this.tsmGenerateHash.Click += new System.EventHandler(this.tsmGenerateHash_Click);
            // 
            // tsAnalyzeFile
            // 
            this.tsAnalyzeFile.Name = "tsAnalyzeFile";
            this.tsAnalyzeFile.Text = "&Analyze File...";
            this.tsAnalyzeFile.Click += new System.EventHandler(this.tsAnalyzeFile_Click);
            // 
            // tsTor
            // 
            this.tsTor.Name = "tsTor";
            this.tsTor.Text = "Detect T&or Browser...";
            this.tsTor.Click += new System.EventHandler(this.tsTor_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // tsOptions
            // 
            this.tsOptions.Name = "tsOptions";
            this.tsOptions.Text = "&Options...";
            this.tsOptions.Click += new System.EventHandler(this.tsOptions_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmHelp,
            this.toolStripMenuItem2,
            this.tsmEvleTorwebsite,
            this.tsmFacebook,
            this.toolStripMenuItem3,
            this.tsmUpdates,
            this.toolStripMenuItem4,
            this.tsmAbout});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // tsmHelp
            // 
            this.tsmHelp.Name = "tsmHelp";
            this.tsmHelp.Text = "&Help";
            this.tsmHelp.Click += new System.EventHandler(this.tsmHelp_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // tsmEvleTorwebsite
            // 
            this.tsmEvleTorwebsite.Name = "tsmEvleTorwebsite";
            this.tsmEvleTorwebsite.Text = "EvleTor &Website";
            this.tsmEvleTorwebsite.Click += new System.EventHandler(this.tsmEvleTorwebsite_Click);
            // 
            // tsmFacebook
            // 
            this.tsmFacebook.Name = "tsmFacebook";
            this.tsmFacebook.Text = "EvleTor on &Facebook";
            this.tsmFacebook.Click += new System.EventHandler(this.tsmFacebook_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // tsmUpdates
            // 
            this.tsmUpdates.Name = "tsmUpdates";
            this.tsmUpdates.Text = "Check for &Updates";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            // 
            // tsmAbout
            // 
            this.tsmAbout.Name = "tsmAbout";
            this.tsmAbout.Text = "&About EvleTor";
            this.tsmAbout.Click += new System.EventHandler(this.tsmAbout_Click);
            // 
            // tsMain
            // 
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnExit,
            this.toolStripSeparator2,
            this.tsbGeneratePW,
            this.tsbGenerateHash,
            this.tsbAnalyzeFile,
            this.tsbTorBrowser,
            this.toolStripSeparator6,
            this.tsbOptions});
            this.tsMain.Location = new System.Drawing.Point(0, 24);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(1024, 25);
            this.tsMain.TabIndex = 1;
            // 
            // TsBtnExit
            // 
            this.TsBtnExit.Name = "TsBtnExit";
            this.TsBtnExit.Text = "Exit";
            this.TsBtnExit.Click += new System.EventHandler(this.TsBtnExit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // tsbGeneratePW
            // 
            this.tsbGeneratePW.Name = "tsbGeneratePW";
            this.tsbGeneratePW.Text = "Generate Password";
            this.tsbGeneratePW.Click += new System.EventHandler(this.tsGeneratePW_Click);
            // 
            // tsbGenerateHash
            // 
            this.tsbGenerateHash.Name = "tsbGenerateHash";
            this.tsbGenerateHash.Text = "Generate Hash";
            this.tsbGenerateHash.Click += new System.EventHandler(this.tsmGenerateHash_Click);
            // 
            // tsbAnalyzeFile
            // 
            this.tsbAnalyzeFile.Name = "tsbAnalyzeFile";
            this.tsbAnalyzeFile.Text = "Analyze File";
            this.tsbAnalyzeFile.Click += new System.EventHandler(this.tsbAnalyzeFile_Click);
            // 
            // tsbTorBrowser
            // 
            this.tsbTorBrowser.Name = "tsbTorBrowser";
            this.tsbTorBrowser.Text = "Detect Tor";
            this.tsbTorBrowser.Click += new System.EventHandler(this.tsTor_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // tsbOptions
            // 
            this.tsbOptions.Name = "tsbOptions";
            this.tsbOptions.Text = "Options";
            this.tsbOptions.Click += new System.EventHandler(this.tsOptions_Click);
            // 
            // ssStatus
            // 
            this.ssStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sslabelStatus});
            this.ssStatus.Location = new System.Drawing.Point(0, 678);
            this.ssStatus.Name = "ssStatus";
            this.ssStatus.Size = new System.Drawing.Size(1024, 22);
            this.ssStatus.TabIndex = 3;
            // 
            // sslabelStatus
            // 
            this.sslabelStatus.Name = "sslabelStatus";
            this.sslabelStatus.Spring = true;
            this.sslabelStatus.Text = "Status: Ready.";
            this.sslabelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tpMain);
            this.tcMain.Controls.Add(this.tpSystemDetails);
            this.tcMain.Controls.Add(this.tpRebootOperations);
            this.tcMain.Controls.Add(this.tpADS);
            this.tcMain.Controls.Add(this.tpFindFileByType);
            this.tcMain.Controls.Add(this.tpBrowserMedia);
            this.tcMain.Controls.Add(this.tpCachedURLs);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.ImageList = this.ilTabs;
            this.tcMain.Location = new System.Drawing.Point(0, 49);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(1024, 629);
            this.tcMain.TabIndex = 2;
            this.tcMain.SelectedIndexChanged += new System.EventHandler(this.tcMain_SelectedIndexChanged);
            this.tcMain.Deselected += new System.Windows.Forms.TabControlEventHandler(this.tcMain_Deselected);
            // 
            // tpMain
            // 
            this.tpMain.Controls.Add(this.wbQuickDetails);
            this.tpMain.Controls.Add(this.btnYouTube);
            this.tpMain.Controls.Add(this.btnTip);
            this.tpMain.Location = new System.Drawing.Point(4, 22);
            this.tpMain.Name = "tpMain";
            this.tpMain.Size = new System.Drawing.Size(1016, 603);
            this.tpMain.TabIndex = 0;
            this.tpMain.Text = "Quick System Details";
            this.tpMain.UseVisualStyleBackColor = true;
            this.tpMain.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tpMain_HelpRequested);
            // 
            // wbQuickDetails
            // 
            this.wbQuickDetails.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.wbQuickDetails.ContextMenuStrip = this.cmsQuickSystemDetails;
            this.wbQuickDetails.IsWebBrowserContextMenuEnabled = false;
            this.wbQuickDetails.Location = new System.Drawing.Point(0, 0);
            this.wbQuickDetails.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbQuickDetails.Name = "wbQuickDetails";
            this.wbQuickDetails.Size = new System.Drawing.Size(1016, 563);
            this.wbQuickDetails.TabIndex = 0;
            this.wbQuickDetails.VisibleChanged += new System.EventHandler(this.wbQuickDetails_VisibleChanged);
            // 
            // btnYouTube
            // 
            this.btnYouTube.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnYouTube.Location = new System.Drawing.Point(746, 570);
            this.btnYouTube.Name = "btnYouTube";
            this.btnYouTube.Size = new System.Drawing.Size(130, 27);
            this.btnYouTube.TabIndex = 1;
            this.btnYouTube.Text = "EvleTor on YouTube";
            this.btnYouTube.UseVisualStyleBackColor = true;
            this.btnYouTube.Click += new System.EventHandler(this.btnYouTube_Click);
            // 
            // btnTip
            // 
            this.btnTip.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnTip.Location = new System.Drawing.Point(882, 570);
            this.btnTip.Name = "btnTip";
            this.btnTip.Size = new System.Drawing.Size(130, 27);
            this.btnTip.TabIndex = 2;
            this.btnTip.Text = "Leave a Tip";
            this.btnTip.UseVisualStyleBackColor = true;
            this.btnTip.Click += new System.EventHandler(this.btnTip_Click);
            // 
            // tpSystemDetails
            // 
            this.tpSystemDetails.Controls.Add(this.wbSystemDetails);
            this.tpSystemDetails.Controls.Add(this.tsSystemDetails);
            this.tpSystemDetails.Location = new System.Drawing.Point(4, 22);
            this.tpSystemDetails.Name = "tpSystemDetails";
            this.tpSystemDetails.Size = new System.Drawing.Size(1016, 603);
            this.tpSystemDetails.TabIndex = 1;
            this.tpSystemDetails.Text = "Full System Details";
            this.tpSystemDetails.UseVisualStyleBackColor = true;
            this.tpSystemDetails.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tpSystemDetails_HelpRequested);
            // 
            // wbSystemDetails
            // 
            this.wbSystemDetails.ContextMenuStrip = this.cmsSystemDetails;
            this.wbSystemDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbSystemDetails.IsWebBrowserContextMenuEnabled = false;
            this.wbSystemDetails.Location = new System.Drawing.Point(0, 25);
            this.wbSystemDetails.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbSystemDetails.Name = "wbSystemDetails";
            this.wbSystemDetails.Size = new System.Drawing.Size(1016, 578);
            this.wbSystemDetails.TabIndex = 1;
            // 
            // tsSystemDetails
            // 
            this.tsSystemDetails.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnRefresh,
            this.tsbPrintSystemDetailsReport,
            this.tsbSaveSystemDetailsReport,
            this.tsbSystemDetailsHelp});
            this.tsSystemDetails.Location = new System.Drawing.Point(0, 0);
            this.tsSystemDetails.Name = "tsSystemDetails";
            this.tsSystemDetails.Size = new System.Drawing.Size(1016, 25);
            this.tsSystemDetails.TabIndex = 0;
            // 
            // tsBtnRefresh
            // 
            this.tsBtnRefresh.Name = "tsBtnRefresh";
            this.tsBtnRefresh.Text = "Refresh";
            this.tsBtnRefresh.Click += new System.EventHandler(this.tsBtnRefresh_Click);
            // 
            // tsbPrintSystemDetailsReport
            // 
            this.tsbPrintSystemDetailsReport.Name = "tsbPrintSystemDetailsReport";
            this.tsbPrintSystemDetailsReport.Text = "Print";
            this.tsbPrintSystemDetailsReport.Click += new System.EventHandler(this.tsbPrintSystemDetailsReport_Click);
            // 
            // tsbSaveSystemDetailsReport
            // 
            this.tsbSaveSystemDetailsReport.Name = "tsbSaveSystemDetailsReport";
            this.tsbSaveSystemDetailsReport.Text = "Save";
            this.tsbSaveSystemDetailsReport.Click += new System.EventHandler(this.tsbSaveSystemDetailsReport_Click);
            // 
            // tsbSystemDetailsHelp
            // 
            this.tsbSystemDetailsHelp.Name = "tsbSystemDetailsHelp";
            this.tsbSystemDetailsHelp.Text = "Help";
            this.tsbSystemDetailsHelp.Click += new System.EventHandler(this.tsbSystemDetailsHelp_Click);
            // 
            // tpRebootOperations
            // 
            this.tpRebootOperations.Controls.Add(this.lblBusy);
            this.tpRebootOperations.Controls.Add(this.wbPrintRebootOperations);
            this.tpRebootOperations.Controls.Add(this.listviewRebootOperations);
            this.tpRebootOperations.Controls.Add(this.panel1);
            this.tpRebootOperations.Controls.Add(this.pnlAdditionalInfo);
            this.tpRebootOperations.Controls.Add(this.tsRebootOperations);
            this.tpRebootOperations.Location = new System.Drawing.Point(4, 22);
            this.tpRebootOperations.Name = "tpRebootOperations";
            this.tpRebootOperations.Size = new System.Drawing.Size(1016, 603);
            this.tpRebootOperations.TabIndex = 2;
            this.tpRebootOperations.Text = "Reboot Operations";
            this.tpRebootOperations.UseVisualStyleBackColor = true;
            this.tpRebootOperations.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tpRebootOperations_HelpRequested);
            // 
            // lblBusy
            // 
            this.lblBusy.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblBusy.BackColor = System.Drawing.SystemColors.Info;
            this.lblBusy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBusy.Location = new System.Drawing.Point(408, 200);
            this.lblBusy.Name = "lblBusy";
            this.lblBusy.Size = new System.Drawing.Size(200, 40);
            this.lblBusy.TabIndex = 5;
            this.lblBusy.Text = "Busy, please wait ...";
            this.lblBusy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBusy.Visible = false;
            // 
            // wbPrintRebootOperations
            // 
            this.wbPrintRebootOperations.Location = new System.Drawing.Point(0, 25);
            this.wbPrintRebootOperations.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbPrintRebootOperations.Name = "wbPrintRebootOperations";
            this.wbPrintRebootOperations.Size = new System.Drawing.Size(20, 20);
            this.wbPrintRebootOperations.TabIndex = 4;
            this.wbPrintRebootOperations.Visible = false;
            // 
            // listviewRebootOperations
            // 
            this.listviewRebootOperations.ContextMenuStrip = this.cmsRebootops;
            this.listviewRebootOperations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listviewRebootOperations.Location = new System.Drawing.Point(0, 25);
            this.listviewRebootOperations.Name = "listviewRebootOperations";
            this.listviewRebootOperations.Size = new System.Drawing.Size(1016, 424);
            this.listviewRebootOperations.SmallImageList = this.imageListRebootOperations;
            this.listviewRebootOperations.TabIndex = 1;
            this.listviewRebootOperations.UseCompatibleStateImageBehavior = false;
            this.listviewRebootOperations.Click += new System.EventHandler(this.listviewRebootOperations_Click);
            this.listviewRebootOperations.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listviewRebootOperations_ItemSelectionChanged);
            this.listviewRebootOperations.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listviewRebootOperations_KeyDown);
            this.listviewRebootOperations.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.listviewRebootOperations_HelpRequested);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 449);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1016, 4);
            this.panel1.TabIndex = 2;
            // 
            // pnlAdditionalInfo
            // 
            this.pnlAdditionalInfo.Controls.Add(this.wbAdditionalInfo);
            this.pnlAdditionalInfo.Controls.Add(this.lblAdditionalInfo);
            this.pnlAdditionalInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAdditionalInfo.Location = new System.Drawing.Point(0, 453);
            this.pnlAdditionalInfo.Name = "pnlAdditionalInfo";
            this.pnlAdditionalInfo.Size = new System.Drawing.Size(1016, 150);
            this.pnlAdditionalInfo.TabIndex = 3;
            // 
            // wbAdditionalInfo
            // 
            this.wbAdditionalInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbAdditionalInfo.Location = new System.Drawing.Point(0, 20);
            this.wbAdditionalInfo.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbAdditionalInfo.Name = "wbAdditionalInfo";
            this.wbAdditionalInfo.Size = new System.Drawing.Size(1016, 130);
            this.wbAdditionalInfo.TabIndex = 1;
            this.wbAdditionalInfo.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            // 
            // lblAdditionalInfo
            // 
            this.lblAdditionalInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAdditionalInfo.Location = new System.Drawing.Point(0, 0);
            this.lblAdditionalInfo.Name = "lblAdditionalInfo";
            this.lblAdditionalInfo.Size = new System.Drawing.Size(1016, 20);
            this.lblAdditionalInfo.TabIndex = 0;
            this.lblAdditionalInfo.Text = "Additional Information";
            this.lblAdditionalInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAdditionalInfo.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.lblAdditionalInfo_HelpRequested);
            // 
            // tsRebootOperations
            // 
            this.tsRebootOperations.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smRefresh,
            this.smDelete,
            this.smAdd,
            this.smPrintReport,
            this.smSave,
            this.tsbRebootOpsHelp});
            this.tsRebootOperations.Location = new System.Drawing.Point(0, 0);
            this.tsRebootOperations.Name = "tsRebootOperations";
            this.tsRebootOperations.Size = new System.Drawing.Size(1016, 25);
            this.tsRebootOperations.TabIndex = 0;
            // 
            // smRefresh
            // 
            this.smRefresh.Name = "smRefresh";
            this.smRefresh.Text = "Refresh";
            this.smRefresh.Click += new System.EventHandler(this.Refresh_Click);
            // 
            // smDelete
            // 
            this.smDelete.Enabled = false;
            this.smDelete.Name = "smDelete";
            this.smDelete.Text = "Delete";
            this.smDelete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // smAdd
            // 
            this.smAdd.Name = "smAdd";
            this.smAdd.Text = "Add";
            this.smAdd.Click += new System.EventHandler(this.smAdd_Click);
            // 
            // smPrintReport
            // 
            this.smPrintReport.Enabled = false;
            this.smPrintReport.Name = "smPrintReport";
            this.smPrintReport.Text = "Print";
            this.smPrintReport.Click += new System.EventHandler(this.smPrintReport_Click);
            // 
            // smSave
            // 
            this.smSave.Enabled = false;
            this.smSave.Name = "smSave";
            this.smSave.Text = "Save";
            this.smSave.Click += new System.EventHandler(this.smSave_Click);
            // 
            // tsbRebootOpsHelp
            // 
            this.tsbRebootOpsHelp.Name = "tsbRebootOpsHelp";
            this.tsbRebootOpsHelp.Text = "Help";
            this.tsbRebootOpsHelp.Click += new System.EventHandler(this.tsbHelp_Click);
            // 
            // tpADS
            // 
            this.tpADS.Controls.Add(this.wbADSReport);
            this.tpADS.Controls.Add(this.lvADS);
            this.tpADS.Controls.Add(this.tsADS);
            this.tpADS.Location = new System.Drawing.Point(4, 22);
            this.tpADS.Name = "tpADS";
            this.tpADS.Size = new System.Drawing.Size(1016, 603);
            this.tpADS.TabIndex = 3;
            this.tpADS.Text = "Alternate Data Streams";
            this.tpADS.UseVisualStyleBackColor = true;
            // 
            // wbADSReport
            // 
            this.wbADSReport.Location = new System.Drawing.Point(0, 25);
            this.wbADSReport.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbADSReport.Name = "wbADSReport";
            this.wbADSReport.Size = new System.Drawing.Size(20, 20);
            this.wbADSReport.TabIndex = 2;
            this.wbADSReport.Visible = false;
            // 
            // lvADS
            // 
            this.lvADS.ContextMenuStrip = this.cmsADS;
            this.lvADS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvADS.Location = new System.Drawing.Point(0, 25);
            this.lvADS.Name = "lvADS";
            this.lvADS.Size = new System.Drawing.Size(1016, 578);
            this.lvADS.TabIndex = 1;
            this.lvADS.UseCompatibleStateImageBehavior = false;
            this.lvADS.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvADS_ItemSelectionChanged);
            this.lvADS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvADS_KeyDown);
            this.lvADS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvADS_MouseClick);
            this.lvADS.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.lvADS_HelpRequested);
            // 
            // tsADS
            // 
            this.tsADS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbADSSearch,
            this.tsbStop,
            this.toolStripSeparator3,
            this.tsbViewFile,
            this.tsbViewADS,
            this.tsbCopyADS,
            this.tsbDeleteADS,
            this.tsbDelFileAndADS,
            this.toolStripSeparator4,
            this.tsbPrintADS,
            this.tsbSaveADS,
            this.tsbADSHelp});
            this.tsADS.Location = new System.Drawing.Point(0, 0);
            this.tsADS.Name = "tsADS";
            this.tsADS.Size = new System.Drawing.Size(1016, 25);
            this.tsADS.TabIndex = 0;
            this.tsADS.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsADS_ItemClicked);
            // 
            // tsbADSSearch
            // 
            this.tsbADSSearch.Name = "tsbADSSearch";
            this.tsbADSSearch.Text = "Search";
            this.tsbADSSearch.Click += new System.EventHandler(this.tsbADSRefresh_Click);
            // 
            // tsbStop
            // 
            this.tsbStop.Enabled = false;
            this.tsbStop.Name = "tsbStop";
            this.tsbStop.Text = "Stop";
            this.tsbStop.Click += new System.EventHandler(this.tsbStop_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // tsbViewFile
            // 
            this.tsbViewFile.Enabled = false;
            this.tsbViewFile.Name = "tsbViewFile";
            this.tsbViewFile.Text = "View File";
            this.tsbViewFile.Click += new System.EventHandler(this.tsbViewFile_Click);
            // 
            // tsbViewADS
            // 
            this.tsbViewADS.Enabled = false;
            this.tsbViewADS.Name = "tsbViewADS";
            this.tsbViewADS.Text = "View ADS";
            this.tsbViewADS.Click += new System.EventHandler(this.tsbViewADS_Click);
            // 
            // tsbCopyADS
            // 
            this.tsbCopyADS.Enabled = false;
            this.tsbCopyADS.Name = "tsbCopyADS";
            this.tsbCopyADS.Text = "Copy ADS";
            this.tsbCopyADS.Click += new System.EventHandler(this.tsbCopyADS_Click);
            // 
            // tsbDeleteADS
            // 
            this.tsbDeleteADS.Enabled = false;
            this.tsbDeleteADS.Name = "tsbDeleteADS";
            this.tsbDeleteADS.Text = "Delete ADS";
            this.tsbDeleteADS.Click += new System.EventHandler(this.tsbDeleteADS_Click);
            // 
            // tsbDelFileAndADS
            // 
            this.tsbDelFileAndADS.Enabled = false;
            this.tsbDelFileAndADS.Name = "tsbDelFileAndADS";
            this.tsbDelFileAndADS.Text = "Delete File and ADS";
            this.tsbDelFileAndADS.Click += new System.EventHandler(this.tsbDelFileAndADS_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // tsbPrintADS
            // 
            this.tsbPrintADS.Enabled = false;
            this.tsbPrintADS.Name = "tsbPrintADS";
            this.tsbPrintADS.Text = "Print";
            this.tsbPrintADS.Click += new System.EventHandler(this.tsbPrintADS_Click);
            // 
            // tsbSaveADS
            // 
            this.tsbSaveADS.Enabled = false;
            this.tsbSaveADS.Name = "tsbSaveADS";
            this.tsbSaveADS.Text = "Save";
            this.tsbSaveADS.Click += new System.EventHandler(this.tsbSaveADS_Click);
            // 
            // tsbADSHelp
            // 
            this.tsbADSHelp.Name = "tsbADSHelp";
            this.tsbADSHelp.Text = "Help";
            this.tsbADSHelp.Click += new System.EventHandler(this.tsbADSHelp_Click);
            // 
            // tpFindFileByType
            // 
            this.tpFindFileByType.Controls.Add(this.wbFFBTReport);
            this.tpFindFileByType.Controls.Add(this.lvFFBT);
            this.tpFindFileByType.Controls.Add(this.tsFindFileByType);
            this.tpFindFileByType.Location = new System.Drawing.Point(4, 22);
            this.tpFindFileByType.Name = "tpFindFileByType";
            this.tpFindFileByType.Size = new System.Drawing.Size(1016, 603);
            this.tpFindFileByType.TabIndex = 4;
            this.tpFindFileByType.Text = "Find Files By Type";
            this.tpFindFileByType.UseVisualStyleBackColor = true;
            // 
            // wbFFBTReport
            // 
            this.wbFFBTReport.Location = new System.Drawing.Point(0, 25);
            this.wbFFBTReport.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbFFBTReport.Name = "wbFFBTReport";
            this.wbFFBTReport.Size = new System.Drawing.Size(20, 20);
            this.wbFFBTReport.TabIndex = 2;
            this.wbFFBTReport.Visible = false;
            // 
            // lvFFBT
            // 
            this.lvFFBT.ContextMenuStrip = this.cmsFFBT;
            this.lvFFBT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvFFBT.Location = new System.Drawing.Point(0, 25);
            this.lvFFBT.Name = "lvFFBT";
            this.lvFFBT.Size = new System.Drawing.Size(1016, 578);
            this.lvFFBT.TabIndex = 1;
            this.lvFFBT.UseCompatibleStateImageBehavior = false;
            this.lvFFBT.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvFFBT_ItemSelectionChanged);
            this.lvFFBT.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvFFBT_ColumnClick);
            this.lvFFBT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvFFBT_KeyDown);
            this.lvFFBT.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.lvFFBT_HelpRequested);
            // 
            // tsFindFileByType
            // 
            this.tsFindFileByType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbGoFFBT,
            this.tsbStopFFBT,
            this.toolStripSeparator1,
            this.tsbViewFileFFBT,
            this.tsbAnalyzeFileFFBT,
            this.tsbFFBTCopyToClipboard,
            this.tsbDeleteFFBT,
            this.tsbFileSuffixCom,
            this.toolStripSeparator5,
            this.tsbPrintFFBT,
            this.tsbSaveFFBT,
            this.tsbHelpFFBT});
            this.tsFindFileByType.Location = new System.Drawing.Point(0, 0);
            this.tsFindFileByType.Name = "tsFindFileByType";
            this.tsFindFileByType.Size = new System.Drawing.Size(1016, 25);
            this.tsFindFileByType.TabIndex = 0;
            this.tsFindFileByType.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tsFindFileByType_HelpRequested);
            // 
            // tsbGoFFBT
            // 
            this.tsbGoFFBT.Name = "tsbGoFFBT";
            this.tsbGoFFBT.Text = "Search";
            this.tsbGoFFBT.Click += new System.EventHandler(this.tsbStart_Click);
            // 
            // tsbStopFFBT
            // 
            this.tsbStopFFBT.Enabled = false;
            this.tsbStopFFBT.Name = "tsbStopFFBT";
            this.tsbStopFFBT.Text = "Stop";
            this.tsbStopFFBT.Click += new System.EventHandler(this.tsbStopFFBT_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsbViewFileFFBT
            // 
            this.tsbViewFileFFBT.Enabled = false;
            this.tsbViewFileFFBT.Name = "tsbViewFileFFBT";
            this.tsbViewFileFFBT.Text = "View File";
            this.tsbViewFileFFBT.Click += new System.EventHandler(this.tsbViewFileFFBT_Click);
            // 
            // tsbAnalyzeFileFFBT
            // 
            this.tsbAnalyzeFileFFBT.Enabled = false;
            this.tsbAnalyzeFileFFBT.Name = "tsbAnalyzeFileFFBT";
            this.tsbAnalyzeFileFFBT.Text = "Analyze File";
            this.tsbAnalyzeFileFFBT.Click += new System.EventHandler(this.tsbAnalyzeFileFFBT_Click);
            // 
            // tsbFFBTCopyToClipboard
            // 
            this.tsbFFBTCopyToClipboard.Enabled = false;
            this.tsbFFBTCopyToClipboard.Name = "tsbFFBTCopyToClipboard";
            this.tsbFFBTCopyToClipboard.Text = "Copy Path";
            this.tsbFFBTCopyToClipboard.Click += new System.EventHandler(this.tsbFFBTCopyToClipboard_Click);
            // 
            // tsbDeleteFFBT
            // 
            this.tsbDeleteFFBT.Enabled = false;
            this.tsbDeleteFFBT.Name = "tsbDeleteFFBT";
            this.tsbDeleteFFBT.Text = "Delete";
            this.tsbDeleteFFBT.Click += new System.EventHandler(this.tsbDeleteFFBT_Click);
            // 
            // tsbFileSuffixCom
            // 
            this.tsbFileSuffixCom.Enabled = false;
            this.tsbFileSuffixCom.Name = "tsbFileSuffixCom";
            this.tsbFileSuffixCom.Text = "FileSuffix.com";
            this.tsbFileSuffixCom.Click += new System.EventHandler(this.tsbFileSuffixCom_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // tsbPrintFFBT
            // 
            this.tsbPrintFFBT.Enabled = false;
            this.tsbPrintFFBT.Name = "tsbPrintFFBT";
            this.tsbPrintFFBT.Text = "Print";
            this.tsbPrintFFBT.Click += new System.EventHandler(this.tsbPrintFFBT_Click);
            // 
            // tsbSaveFFBT
            // 
            this.tsbSaveFFBT.Enabled = false;
            this.tsbSaveFFBT.Name = "tsbSaveFFBT";
            this.tsbSaveFFBT.Text = "Save";
            this.tsbSaveFFBT.Click += new System.EventHandler(this.tsbSaveFFBT_Click);
            // 
            // tsbHelpFFBT
            // 
            this.tsbHelpFFBT.Name = "tsbHelpFFBT";
            this.tsbHelpFFBT.Text = "Help";
            this.tsbHelpFFBT.Click += new System.EventHandler(this.tsbHelpFFBT_Click);
            // 
            // tpBrowserMedia
            // 
            this.tpBrowserMedia.Controls.Add(this.pnlThumbnailGenerationProgress);
            this.tpBrowserMedia.Controls.Add(this.clbOtherUsers);
            this.tpBrowserMedia.Controls.Add(this.lvBrowserView);
            this.tpBrowserMedia.Controls.Add(this.lvGraphicsView);
            this.tpBrowserMedia.Controls.Add(this.pnlBrowserMedia);
            this.tpBrowserMedia.Location = new System.Drawing.Point(4, 22);
            this.tpBrowserMedia.Name = "tpBrowserMedia";
            this.tpBrowserMedia.Size = new System.Drawing.Size(1016, 603);
            this.tpBrowserMedia.TabIndex = 5;
            this.tpBrowserMedia.Text = "Browser Media";
            this.tpBrowserMedia.UseVisualStyleBackColor = true;
            this.tpBrowserMedia.Enter += new System.EventHandler(this.tpBrowserMedia_Enter);
            this.tpBrowserMedia.Leave += new System.EventHandler(this.tpBrowserMedia_Leave);
            this.tpBrowserMedia.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tpBrowserMedia_HelpRequested);
            // 
            // pnlThumbnailGenerationProgress
            // 
            this.pnlThumbnailGenerationProgress.Controls.Add(this.lblFloatingMessage);
            this.pnlThumbnailGenerationProgress.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlThumbnailGenerationProgress.BackColor = System.Drawing.SystemColors.Info;
            this.pnlThumbnailGenerationProgress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlThumbnailGenerationProgress.Location = new System.Drawing.Point(358, 270);
            this.pnlThumbnailGenerationProgress.Name = "pnlThumbnailGenerationProgress";
            this.pnlThumbnailGenerationProgress.Size = new System.Drawing.Size(300, 60);
            this.pnlThumbnailGenerationProgress.TabIndex = 0;
            this.pnlThumbnailGenerationProgress.Visible = false;
            // 
            // lblFloatingMessage
            // 
            this.lblFloatingMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFloatingMessage.Location = new System.Drawing.Point(0, 0);
            this.lblFloatingMessage.Name = "lblFloatingMessage";
            this.lblFloatingMessage.Size = new System.Drawing.Size(298, 58);
            this.lblFloatingMessage.TabIndex = 0;
            this.lblFloatingMessage.Text = "Generating thumbnails, please wait ...";
            this.lblFloatingMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // clbOtherUsers
            // 
            this.clbOtherUsers.CheckOnClick = true;
            this.clbOtherUsers.FormattingEnabled = true;
            this.clbOtherUsers.Location = new System.Drawing.Point(220, 56);
            this.clbOtherUsers.Name = "clbOtherUsers";
            this.clbOtherUsers.Size = new System.Drawing.Size(371, 94);
            this.clbOtherUsers.TabIndex = 1;
            this.clbOtherUsers.Visible = false;
            this.clbOtherUsers.SelectedValueChanged += new System.EventHandler(this.clbOtherUsers_SelectedValueChanged);
            // 
            // lvBrowserView
            // 
            this.lvBrowserView.ContextMenuStrip = this.cmsLVBrowser;
            this.lvBrowserView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvBrowserView.HideSelection = false;
            this.lvBrowserView.Location = new System.Drawing.Point(0, 100);
            this.lvBrowserView.MultiSelect = false;
            this.lvBrowserView.Name = "lvBrowserView";
            this.lvBrowserView.Size = new System.Drawing.Size(1016, 503);
            this.lvBrowserView.TabIndex = 2;
            this.lvBrowserView.UseCompatibleStateImageBehavior = false;
            this.lvBrowserView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvBrowserView_ColumnClick);
            this.lvBrowserView.DoubleClick += new System.EventHandler(this.lvBrowserView_DoubleClick);
            this.lvBrowserView.Enter += new System.EventHandler(this.lvBrowserView_Enter);
            this.lvBrowserView.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.lvBrowserView_HelpRequested);
            // 
            // lvGraphicsView
            // 
            this.lvGraphicsView.ContextMenuStrip = this.cmsLVGraphics;
            this.lvGraphicsView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvGraphicsView.HideSelection = false;
            this.lvGraphicsView.Location = new System.Drawing.Point(0, 100);
            this.lvGraphicsView.MultiSelect = false;
            this.lvGraphicsView.Name = "lvGraphicsView";
            this.lvGraphicsView.Size = new System.Drawing.Size(1016, 503);
            this.lvGraphicsView.TabIndex = 3;
            this.lvGraphicsView.UseCompatibleStateImageBehavior = false;
            this.lvGraphicsView.Visible = false;
            this.lvGraphicsView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvGraphicsView_MouseDoubleClick);
            this.lvGraphicsView.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.lvGraphicsView_HelpRequested);
            // 
            // pnlBrowserMedia
            // 
            this.pnlBrowserMedia.Controls.Add(this.lblSelectBrowsers);
            this.pnlBrowserMedia.Controls.Add(this.cbBrowserFirefox);
            this.pnlBrowserMedia.Controls.Add(this.cbBrowserIE);
            this.pnlBrowserMedia.Controls.Add(this.cbBrowserChrome);
            this.pnlBrowserMedia.Controls.Add(this.cbBrowserOpera);
            this.pnlBrowserMedia.Controls.Add(this.cbBrowserSafari);
            this.pnlBrowserMedia.Controls.Add(this.cbBrowserSeaMonkey);
            this.pnlBrowserMedia.Controls.Add(this.lblSelectUsers);
            this.pnlBrowserMedia.Controls.Add(this.cbCurrentUser);
            this.pnlBrowserMedia.Controls.Add(this.btnAddUsers);
            this.pnlBrowserMedia.Controls.Add(this.lblUsersInfo);
            this.pnlBrowserMedia.Controls.Add(this.lblMediaTypes);
            this.pnlBrowserMedia.Controls.Add(this.gbMediaSelection);
            this.pnlBrowserMedia.Controls.Add(this.lblMinSize);
            this.pnlBrowserMedia.Controls.Add(this.lblHeight);
            this.pnlBrowserMedia.Controls.Add(this.tbHeight);
            this.pnlBrowserMedia.Controls.Add(this.lblWidth);
            this.pnlBrowserMedia.Controls.Add(this.tbWidth);
            this.pnlBrowserMedia.Controls.Add(this.btnBrowserStopAnalysis);
            this.pnlBrowserMedia.Controls.Add(this.pnlStartAnalysis);
            this.pnlBrowserMedia.Controls.Add(this.btnSwitchView);
            this.pnlBrowserMedia.Controls.Add(this.pbBrowserHelp);
            this.pnlBrowserMedia.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBrowserMedia.Location = new System.Drawing.Point(0, 0);
            this.pnlBrowserMedia.Name = "pnlBrowserMedia";
            this.pnlBrowserMedia.Size = new System.Drawing.Size(1016, 100);
            this.pnlBrowserMedia.TabIndex = 4;
            // 
            // lblSelectBrowsers
            // 
            this.lblSelectBrowsers.AutoSize = true;
            this.lblSelectBrowsers.Location = new System.Drawing.Point(8, 10);
            this.lblSelectBrowsers.Name = "lblSelectBrowsers";
            this.lblSelectBrowsers.Size = new System.Drawing.Size(96, 13);
            this.lblSelectBrowsers.TabIndex = 0;
            this.lblSelectBrowsers.Text = "Select Browsers:";
            // 
            // cbBrowserFirefox
            // 
            this.cbBrowserFirefox.AutoCheck = false;
            this.cbBrowserFirefox.AutoSize = true;
            this.cbBrowserFirefox.Location = new System.Drawing.Point(110, 9);
            this.cbBrowserFirefox.Name = "cbBrowserFirefox";
            this.cbBrowserFirefox.Size = new System.Drawing.Size(66, 17);
            this.cbBrowserFirefox.TabIndex = 1;
            this.cbBrowserFirefox.Text = "Firefox";
            this.cbBrowserFirefox.UseVisualStyleBackColor = true;
            this.cbBrowserFirefox.Click += new System.EventHandler(this.cbBrowserFirefox_Click);
            this.cbBrowserFirefox.CheckedChanged += new System.EventHandler(this.cbBrowserFirefox_CheckedChanged);
            // 
            // cbBrowserIE
            // 
            this.cbBrowserIE.AutoCheck = false;
            this.cbBrowserIE.AutoSize = true;
            this.cbBrowserIE.Location = new System.Drawing.Point(180, 9);
            this.cbBrowserIE.Name = "cbBrowserIE";
            this.cbBrowserIE.Size = new System.Drawing.Size(126, 17);
            this.cbBrowserIE.TabIndex = 2;
            this.cbBrowserIE.Text = "Internet Explorer";
            this.cbBrowserIE.UseVisualStyleBackColor = true;
            this.cbBrowserIE.Click += new System.EventHandler(this.cbBrowserIE_Click);
            this.cbBrowserIE.CheckedChanged += new System.EventHandler(this.cbBrowserIE_CheckedChanged);
            // 
            // cbBrowserChrome
            // 
            this.cbBrowserChrome.AutoCheck = false;
            this.cbBrowserChrome.AutoSize = true;
            this.cbBrowserChrome.Location = new System.Drawing.Point(305, 9);
            this.cbBrowserChrome.Name = "cbBrowserChrome";
            this.cbBrowserChrome.Size = new System.Drawing.Size(60, 17);
            this.cbBrowserChrome.TabIndex = 3;
            this.cbBrowserChrome.Text = "Chrome";
            this.cbBrowserChrome.UseVisualStyleBackColor = true;
            this.cbBrowserChrome.Click += new System.EventHandler(this.cbBrowserChrome_Click);
            this.cbBrowserChrome.CheckedChanged += new System.EventHandler(this.cbBrowserChrome_CheckedChanged);
            // 
            // cbBrowserOpera
            // 
            this.cbBrowserOpera.AutoCheck = false;
            this.cbBrowserOpera.AutoSize = true;
            this.cbBrowserOpera.Location = new System.Drawing.Point(375, 9);
            this.cbBrowserOpera.Name = "cbBrowserOpera";
            this.cbBrowserOpera.Size = new System.Drawing.Size(54, 17);
            this.cbBrowserOpera.TabIndex = 4;
            this.cbBrowserOpera.Text = "Opera";
            this.cbBrowserOpera.UseVisualStyleBackColor = true;
            this.cbBrowserOpera.Click += new System.EventHandler(this.cbBrowserOpera_Click);
            this.cbBrowserOpera.CheckedChanged += new System.EventHandler(this.cbBrowserOpera_CheckedChanged);
            // 
            // cbBrowserSafari
            // 
            this.cbBrowserSafari.AutoCheck = false;
            this.cbBrowserSafari.AutoSize = true;
            this.cbBrowserSafari.Location = new System.Drawing.Point(440, 9);
            this.cbBrowserSafari.Name = "cbBrowserSafari";
            this.cbBrowserSafari.Size = new System.Drawing.Size(60, 17);
            this.cbBrowserSafari.TabIndex = 5;
            this.cbBrowserSafari.Text = "Safari";
            this.cbBrowserSafari.UseVisualStyleBackColor = true;
            this.cbBrowserSafari.Click += new System.EventHandler(this.cbBrowserSafari_Click);
            this.cbBrowserSafari.CheckedChanged += new System.EventHandler(this.cbBrowserSafari_CheckedChanged);
            // 
            // cbBrowserSeaMonkey
            // 
            this.cbBrowserSeaMonkey.AutoCheck = false;
            this.cbBrowserSeaMonkey.AutoSize = true;
            this.cbBrowserSeaMonkey.Location = new System.Drawing.Point(505, 9);
            this.cbBrowserSeaMonkey.Name = "cbBrowserSeaMonkey";
            this.cbBrowserSeaMonkey.Size = new System.Drawing.Size(78, 17);
            this.cbBrowserSeaMonkey.TabIndex = 6;
            this.cbBrowserSeaMonkey.Text = "SeaMonkey";
            this.cbBrowserSeaMonkey.UseVisualStyleBackColor = true;
            this.cbBrowserSeaMonkey.Click += new System.EventHandler(this.cbBrowserSeaMonkey_Click);
            this.cbBrowserSeaMonkey.CheckedChanged += new System.EventHandler(this.cbBrowserSeaMonkey_CheckedChanged);
            // 
            // lblSelectUsers
            // 
            this.lblSelectUsers.AutoSize = true;
            this.lblSelectUsers.Location = new System.Drawing.Point(8, 40);
            this.lblSelectUsers.Name = "lblSelectUsers";
            this.lblSelectUsers.Size = new System.Drawing.Size(78, 13);
            this.lblSelectUsers.TabIndex = 7;
            this.lblSelectUsers.Text = "Select Users:";
            // 
            // cbCurrentUser
            // 
            this.cbCurrentUser.AutoSize = true;
            this.cbCurrentUser.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCurrentUser.Checked = true;
            this.cbCurrentUser.Location = new System.Drawing.Point(110, 39);
            this.cbCurrentUser.Name = "cbCurrentUser";
            this.cbCurrentUser.Size = new System.Drawing.Size(96, 17);
            this.cbCurrentUser.TabIndex = 8;
            this.cbCurrentUser.Text = "Current User";
            this.cbCurrentUser.UseVisualStyleBackColor = true;
            this.cbCurrentUser.CheckedChanged += new System.EventHandler(this.cbCurrentUser_CheckedChanged);
            // 
            // btnAddUsers
            // 
            this.btnAddUsers.Location = new System.Drawing.Point(220, 35);
            this.btnAddUsers.Name = "btnAddUsers";
            this.btnAddUsers.Size = new System.Drawing.Size(120, 21);
            this.btnAddUsers.TabIndex = 9;
            this.btnAddUsers.Text = "Add Other Users...";
            this.btnAddUsers.UseVisualStyleBackColor = true;
            this.btnAddUsers.Click += new System.EventHandler(this.btnAddUsers_Click);
            // 
            // lblUsersInfo
            // 
            this.lblUsersInfo.AutoSize = true;
            this.lblUsersInfo.Location = new System.Drawing.Point(350, 40);
            this.lblUsersInfo.Name = "lblUsersInfo";
            this.lblUsersInfo.Size = new System.Drawing.Size(342, 13);
            this.lblUsersInfo.TabIndex = 10;
            this.lblUsersInfo.Text = "Total Additional Users: 0.  Additional Users Selected: 0.";
            // 
            // lblMediaTypes
            // 
            this.lblMediaTypes.AutoSize = true;
            this.lblMediaTypes.Location = new System.Drawing.Point(8, 72);
            this.lblMediaTypes.Name = "lblMediaTypes";
            this.lblMediaTypes.Size = new System.Drawing.Size(72, 13);
            this.lblMediaTypes.TabIndex = 11;
            this.lblMediaTypes.Text = "Media Types:";
            // 
            // gbMediaSelection
            // 
            this.gbMediaSelection.Controls.Add(this.rbImages);
            this.gbMediaSelection.Controls.Add(this.rbMovies);
            this.gbMediaSelection.Controls.Add(this.rbBoth);
            this.gbMediaSelection.Location = new System.Drawing.Point(110, 60);
            this.gbMediaSelection.Name = "gbMediaSelection";
            this.gbMediaSelection.Size = new System.Drawing.Size(210, 34);
            this.gbMediaSelection.TabIndex = 12;
            // 
            // rbImages
            // 
            this.rbImages.AutoSize = true;
            this.rbImages.Location = new System.Drawing.Point(8, 12);
            this.rbImages.Name = "rbImages";
            this.rbImages.Size = new System.Drawing.Size(60, 17);
            this.rbImages.TabIndex = 0;
            this.rbImages.TabStop = true;
            this.rbImages.Text = "Images";
            this.rbImages.UseVisualStyleBackColor = true;
            // 
            // rbMovies
            // 
            this.rbMovies.AutoSize = true;
            this.rbMovies.Location = new System.Drawing.Point(75, 12);
            this.rbMovies.Name = "rbMovies";
            this.rbMovies.Size = new System.Drawing.Size(60, 17);
            this.rbMovies.TabIndex = 1;
            this.rbMovies.TabStop = true;
            this.rbMovies.Text = "Movies";
            this.rbMovies.UseVisualStyleBackColor = true;
            this.rbMovies.CheckedChanged += new System.EventHandler(this.rbMovies_CheckedChanged);
            // 
            // rbBoth
            // 
            this.rbBoth.AutoSize = true;
            this.rbBoth.Checked = true;
            this.rbBoth.Location = new System.Drawing.Point(142, 12);
            this.rbBoth.Name = "rbBoth";
            this.rbBoth.Size = new System.Drawing.Size(48, 17);
            this.rbBoth.TabIndex = 2;
            this.rbBoth.TabStop = true;
            this.rbBoth.Text = "Both";
            this.rbBoth.UseVisualStyleBackColor = true;
            // 
            // lblMinSize
            // 
            this.lblMinSize.AutoSize = true;
            this.lblMinSize.Location = new System.Drawing.Point(340, 72);
            this.lblMinSize.Name = "lblMinSize";
            this.lblMinSize.Size = new System.Drawing.Size(114, 13);
            this.lblMinSize.TabIndex = 13;
            this.lblMinSize.Text = "Minimum Image Size:";
            // 
            // lblHeight
            // 
            this.lblHeight.AutoSize = true;
            this.lblHeight.Location = new System.Drawing.Point(460, 72);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(36, 13);
            this.lblHeight.TabIndex = 14;
            this.lblHeight.Text = "Height";
            // 
            // tbHeight
            // 
            this.tbHeight.Location = new System.Drawing.Point(500, 69);
            this.tbHeight.MaxLength = 4;
            this.tbHeight.Name = "tbHeight";
            this.tbHeight.Size = new System.Drawing.Size(45, 20);
            this.tbHeight.TabIndex = 15;
            this.tbHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbHeight_KeyPress);
            this.tbHeight.Leave += new System.EventHandler(this.tbHeight_Leave);
            // 
            // lblWidth
            // 
            this.lblWidth.AutoSize = true;
            this.lblWidth.Location = new System.Drawing.Point(555, 72);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(30, 13);
            this.lblWidth.TabIndex = 16;
            this.lblWidth.Text = "Width";
            // 
            // tbWidth
            // 
            this.tbWidth.Location = new System.Drawing.Point(592, 69);
            this.tbWidth.MaxLength = 4;
            this.tbWidth.Name = "tbWidth";
            this.tbWidth.Size = new System.Drawing.Size(45, 20);
            this.tbWidth.TabIndex = 17;
            this.tbWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWidth_KeyPress);
            this.tbWidth.Leave += new System.EventHandler(this.tbWidth_Leave);
            // 
            // btnBrowserStopAnalysis
            // 
            this.btnBrowserStopAnalysis.BackColor = System.Drawing.SystemColors.Control;
            this.btnBrowserStopAnalysis.Location = new System.Drawing.Point(764, 12);
            this.btnBrowserStopAnalysis.Name = "btnBrowserStopAnalysis";
            this.btnBrowserStopAnalysis.Size = new System.Drawing.Size(102, 36);
            this.btnBrowserStopAnalysis.TabIndex = 18;
            this.btnBrowserStopAnalysis.Text = "Stop Analysis";
            this.btnBrowserStopAnalysis.Visible = false;
            this.btnBrowserStopAnalysis.Click += new System.EventHandler(this.btnBrowserStopAnalysis_Click);
            // 
            // pnlStartAnalysis
            // 
            this.pnlStartAnalysis.Controls.Add(this.btnBrowserStartAnalysis);
            this.pnlStartAnalysis.BackColor = System.Drawing.Color.Gray;
            this.pnlStartAnalysis.Enabled = false;
            this.pnlStartAnalysis.Location = new System.Drawing.Point(760, 8);
            this.pnlStartAnalysis.Name = "pnlStartAnalysis";
            this.pnlStartAnalysis.Size = new System.Drawing.Size(110, 44);
            this.pnlStartAnalysis.TabIndex = 19;
            // 
            // btnBrowserStartAnalysis
            // 
            this.btnBrowserStartAnalysis.BackColor = System.Drawing.SystemColors.Control;
            this.btnBrowserStartAnalysis.Enabled = false;
            this.btnBrowserStartAnalysis.Location = new System.Drawing.Point(4, 4);
            this.btnBrowserStartAnalysis.Name = "btnBrowserStartAnalysis";
            this.btnBrowserStartAnalysis.Size = new System.Drawing.Size(102, 36);
            this.btnBrowserStartAnalysis.TabIndex = 0;
            this.btnBrowserStartAnalysis.Text = "Start Analysis";
            this.btnBrowserStartAnalysis.Click += new System.EventHandler(this.btnBrowserStartAnalysis_Click);
            // 
            // btnSwitchView
            // 
            this.btnSwitchView.Enabled = false;
            this.btnSwitchView.Location = new System.Drawing.Point(880, 12);
            this.btnSwitchView.Name = "btnSwitchView";
            this.btnSwitchView.Size = new System.Drawing.Size(125, 36);
            this.btnSwitchView.TabIndex = 20;
            this.btnSwitchView.Text = "Switch Image View";
            this.btnSwitchView.UseVisualStyleBackColor = true;
            this.btnSwitchView.Click += new System.EventHandler(this.btnSwitchView_Click);
            // 
            // pbBrowserHelp
            // 
            this.pbBrowserHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBrowserHelp.Image = System.Drawing.SystemIcons.Question.ToBitmap();
            this.pbBrowserHelp.Location = new System.Drawing.Point(985, 64);
            this.pbBrowserHelp.Name = "pbBrowserHelp";
            this.pbBrowserHelp.Size = new System.Drawing.Size(20, 20);
            this.pbBrowserHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbBrowserHelp.TabIndex = 21;
            this.pbBrowserHelp.TabStop = false;
            this.pbBrowserHelp.Click += new System.EventHandler(this.pbBrowserHelp_Click);
            // 
            // tpCachedURLs
            // 
            this.tpCachedURLs.Controls.Add(this.pnlExtractingURLs);
            this.tpCachedURLs.Controls.Add(this.pnlSearching);
            this.tpCachedURLs.Controls.Add(this.clbOtherUsersURL);
            this.tpCachedURLs.Controls.Add(this.pnlFind);
            this.tpCachedURLs.Controls.Add(this.pnlCachedURLs);
            this.tpCachedURLs.Controls.Add(this.lvCachedURLs);
            this.tpCachedURLs.Controls.Add(this.tsCachedURLs);
            this.tpCachedURLs.Location = new System.Drawing.Point(4, 22);
            this.tpCachedURLs.Name = "tpCachedURLs";
            this.tpCachedURLs.Size = new System.Drawing.Size(1016, 603);
            this.tpCachedURLs.TabIndex = 6;
            this.tpCachedURLs.Text = "Cached URLs";
            this.tpCachedURLs.UseVisualStyleBackColor = true;
            this.tpCachedURLs.Enter += new System.EventHandler(this.tpCachedURLs_Enter);
            this.tpCachedURLs.Leave += new System.EventHandler(this.tpCachedURLs_Leave);
            this.tpCachedURLs.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tpCachedURLs_HelpRequested);
            // 
            // pnlExtractingURLs
            // 
            this.pnlExtractingURLs.Controls.Add(this.pbExtractingURLs);
            this.pnlExtractingURLs.Controls.Add(this.lblExtractingURLs);
            this.pnlExtractingURLs.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlExtractingURLs.BackColor = System.Drawing.SystemColors.Info;
            this.pnlExtractingURLs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlExtractingURLs.Location = new System.Drawing.Point(358, 260);
            this.pnlExtractingURLs.Name = "pnlExtractingURLs";
            this.pnlExtractingURLs.Size = new System.Drawing.Size(300, 70);
            this.pnlExtractingURLs.TabIndex = 0;
            this.pnlExtractingURLs.Visible = false;
            // 
            // pbExtractingURLs
            // 
            this.pbExtractingURLs.Location = new System.Drawing.Point(10, 36);
            this.pbExtractingURLs.Name = "pbExtractingURLs";
            this.pbExtractingURLs.Size = new System.Drawing.Size(278, 20);
            this.pbExtractingURLs.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbExtractingURLs.TabIndex = 1;
            // 
            // lblExtractingURLs
            // 
            this.lblExtractingURLs.AutoSize = true;
            this.lblExtractingURLs.Location = new System.Drawing.Point(10, 12);
            this.lblExtractingURLs.Name = "lblExtractingURLs";
            this.lblExtractingURLs.Size = new System.Drawing.Size(192, 13);
            this.lblExtractingURLs.TabIndex = 0;
            this.lblExtractingURLs.Text = "Extracting URLs, please wait ...";
            // 
            // pnlSearching
            // 
            this.pnlSearching.Controls.Add(this.pbSearchingForText);
            this.pnlSearching.Controls.Add(this.lblSearching);
            this.pnlSearching.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlSearching.BackColor = System.Drawing.SystemColors.Info;
            this.pnlSearching.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSearching.Location = new System.Drawing.Point(358, 260);
            this.pnlSearching.Name = "pnlSearching";
            this.pnlSearching.Size = new System.Drawing.Size(300, 70);
            this.pnlSearching.TabIndex = 1;
            this.pnlSearching.Visible = false;
            // 
            // pbSearchingForText
            // 
            this.pbSearchingForText.Location = new System.Drawing.Point(10, 36);
            this.pbSearchingForText.Name = "pbSearchingForText";
            this.pbSearchingForText.Size = new System.Drawing.Size(278, 20);
            this.pbSearchingForText.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbSearchingForText.TabIndex = 1;
            // 
            // lblSearching
            // 
            this.lblSearching.AutoSize = true;
            this.lblSearching.Location = new System.Drawing.Point(10, 12);
            this.lblSearching.Name = "lblSearching";
            this.lblSearching.Size = new System.Drawing.Size(156, 13);
            this.lblSearching.TabIndex = 0;
            this.lblSearching.Text = "Searching, please wait ...";
            // 
            // clbOtherUsersURL
            // 
            this.clbOtherUsersURL.CheckOnClick = true;
            this.clbOtherUsersURL.FormattingEnabled = true;
            this.clbOtherUsersURL.Location = new System.Drawing.Point(220, 82);
            this.clbOtherUsersURL.Name = "clbOtherUsersURL";
            this.clbOtherUsersURL.Size = new System.Drawing.Size(371, 94);
            this.clbOtherUsersURL.TabIndex = 2;
            this.clbOtherUsersURL.Visible = false;
            this.clbOtherUsersURL.SelectedValueChanged += new System.EventHandler(this.clbOtherUsersURL_SelectedValueChanged);
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.lblFindURL);
            this.pnlFind.Controls.Add(this.tbSearchString);
            this.pnlFind.Controls.Add(this.lblIn);
            this.pnlFind.Controls.Add(this.pnlIn);
            this.pnlFind.Controls.Add(this.btnFind);
            this.pnlFind.Controls.Add(this.btnFindNext);
            this.pnlFind.Controls.Add(this.btnFindPrevious);
            this.pnlFind.Controls.Add(this.pbClose);
            this.pnlFind.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlFind.Location = new System.Drawing.Point(0, 25);
            this.pnlFind.Name = "pnlFind";
            this.pnlFind.Size = new System.Drawing.Size(1016, 66);
            this.pnlFind.TabIndex = 3;
            this.pnlFind.Visible = false;
            // 
            // lblFindURL
            // 
            this.lblFindURL.AutoSize = true;
            this.lblFindURL.Location = new System.Drawing.Point(8, 12);
            this.lblFindURL.Name = "lblFindURL";
            this.lblFindURL.Size = new System.Drawing.Size(30, 13);
            this.lblFindURL.TabIndex = 0;
            this.lblFindURL.Text = "Find:";
            // 
            // tbSearchString
            // 
            this.tbSearchString.Location = new System.Drawing.Point(45, 9);
            this.tbSearchString.Name = "tbSearchString";
            this.tbSearchString.Size = new System.Drawing.Size(280, 20);
            this.tbSearchString.TabIndex = 1;
            this.tbSearchString.TextChanged += new System.EventHandler(this.tbSearchString_TextChanged);
            // 
            // lblIn
            // 
            this.lblIn.AutoSize = true;
            this.lblIn.Location = new System.Drawing.Point(335, 12);
            this.lblIn.Name = "lblIn";
            this.lblIn.Size = new System.Drawing.Size(18, 13);
            this.lblIn.TabIndex = 2;
            this.lblIn.Text = "In:";
            // 
            // pnlIn
            // 
            this.pnlIn.Controls.Add(this.rbURLBoth);
            this.pnlIn.Controls.Add(this.rbURLHost);
            this.pnlIn.Controls.Add(this.rbURLFull);
            this.pnlIn.Location = new System.Drawing.Point(355, 5);
            this.pnlIn.Name = "pnlIn";
            this.pnlIn.Size = new System.Drawing.Size(220, 28);
            this.pnlIn.TabIndex = 3;
            // 
            // rbURLBoth
            // 
            this.rbURLBoth.AutoSize = true;
            this.rbURLBoth.Checked = true;
            this.rbURLBoth.Location = new System.Drawing.Point(3, 6);
            this.rbURLBoth.Name = "rbURLBoth";
            this.rbURLBoth.Size = new System.Drawing.Size(48, 17);
            this.rbURLBoth.TabIndex = 0;
            this.rbURLBoth.TabStop = true;
            this.rbURLBoth.Text = "Both";
            this.rbURLBoth.UseVisualStyleBackColor = true;
            // 
            // rbURLHost
            // 
            this.rbURLHost.AutoSize = true;
            this.rbURLHost.Location = new System.Drawing.Point(60, 6);
            this.rbURLHost.Name = "rbURLHost";
            this.rbURLHost.Size = new System.Drawing.Size(48, 17);
            this.rbURLHost.TabIndex = 1;
            this.rbURLHost.TabStop = true;
            this.rbURLHost.Text = "Host";
            this.rbURLHost.UseVisualStyleBackColor = true;
            // 
            // rbURLFull
            // 
            this.rbURLFull.AutoSize = true;
            this.rbURLFull.Location = new System.Drawing.Point(120, 6);
            this.rbURLFull.Name = "rbURLFull";
            this.rbURLFull.Size = new System.Drawing.Size(72, 17);
            this.rbURLFull.TabIndex = 2;
            this.rbURLFull.TabStop = true;
            this.rbURLFull.Text = "Full URL";
            this.rbURLFull.UseVisualStyleBackColor = true;
            // 
            // btnFind
            // 
            this.btnFind.Enabled = false;
            this.btnFind.Location = new System.Drawing.Point(585, 8);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 23);
            this.btnFind.TabIndex = 4;
            this.btnFind.Text = "Find";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnFindNext
            // 
            this.btnFindNext.Enabled = false;
            this.btnFindNext.Location = new System.Drawing.Point(665, 8);
            this.btnFindNext.Name = "btnFindNext";
            this.btnFindNext.Size = new System.Drawing.Size(75, 23);
            this.btnFindNext.TabIndex = 5;
            this.btnFindNext.Text = "Find Next";
            this.btnFindNext.UseVisualStyleBackColor = true;
            this.btnFindNext.Click += new System.EventHandler(this.btnFindNext_Click);
            // 
            // btnFindPrevious
            // 
            this.btnFindPrevious.Enabled = false;
            this.btnFindPrevious.Location = new System.Drawing.Point(745, 8);
            this.btnFindPrevious.Name = "btnFindPrevious";
            this.btnFindPrevious.Size = new System.Drawing.Size(90, 23);
            this.btnFindPrevious.TabIndex = 6;
            this.btnFindPrevious.Text = "Find Previous";
            this.btnFindPrevious.UseVisualStyleBackColor = true;
            this.btnFindPrevious.Click += new System.EventHandler(this.btnFindPrevious_Click);
            // 
            // pbClose
            // 
            this.pbClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pbClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbClose.Image = System.Drawing.SystemIcons.Error.ToBitmap();
            this.pbClose.Location = new System.Drawing.Point(990, 6);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(20, 20);
            this.pbClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbClose.TabIndex = 7;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            // 
            // pnlCachedURLs
            // 
            this.pnlCachedURLs.Controls.Add(this.label8);
            this.pnlCachedURLs.Controls.Add(this.cbURLFirefox);
            this.pnlCachedURLs.Controls.Add(this.cbURLIE);
            this.pnlCachedURLs.Controls.Add(this.cbURLChrome);
            this.pnlCachedURLs.Controls.Add(this.cbURLOpera);
            this.pnlCachedURLs.Controls.Add(this.cbURLSafari);
            this.pnlCachedURLs.Controls.Add(this.cbURLSeaMonkey);
            this.pnlCachedURLs.Controls.Add(this.label3);
            this.pnlCachedURLs.Controls.Add(this.cbCurrentUserURL);
            this.pnlCachedURLs.Controls.Add(this.btnAddUsersURL);
            this.pnlCachedURLs.Controls.Add(this.lblUserInfoURL);
            this.pnlCachedURLs.Controls.Add(this.btnURLStopAnalysis);
            this.pnlCachedURLs.Controls.Add(this.pnlStartAnalysisURL);
            this.pnlCachedURLs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlCachedURLs.Location = new System.Drawing.Point(0, 25);
            this.pnlCachedURLs.Name = "pnlCachedURLs";
            this.pnlCachedURLs.Size = new System.Drawing.Size(1016, 66);
            this.pnlCachedURLs.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Select Browsers:";
            // 
            // cbURLFirefox
            // 
            this.cbURLFirefox.AutoCheck = false;
            this.cbURLFirefox.AutoSize = true;
            this.cbURLFirefox.Location = new System.Drawing.Point(110, 9);
            this.cbURLFirefox.Name = "cbURLFirefox";
            this.cbURLFirefox.Size = new System.Drawing.Size(66, 17);
            this.cbURLFirefox.TabIndex = 1;
            this.cbURLFirefox.Text = "Firefox";
            this.cbURLFirefox.UseVisualStyleBackColor = true;
            this.cbURLFirefox.Click += new System.EventHandler(this.cbURLFirefox_Click);
            this.cbURLFirefox.CheckedChanged += new System.EventHandler(this.cbURLFirefox_CheckedChanged);
            // 
            // cbURLIE
            // 
            this.cbURLIE.AutoCheck = false;
            this.cbURLIE.AutoSize = true;
            this.cbURLIE.Location = new System.Drawing.Point(180, 9);
            this.cbURLIE.Name = "cbURLIE";
            this.cbURLIE.Size = new System.Drawing.Size(126, 17);
            this.cbURLIE.TabIndex = 2;
            this.cbURLIE.Text = "Internet Explorer";
            this.cbURLIE.UseVisualStyleBackColor = true;
            this.cbURLIE.Click += new System.EventHandler(this.cbURLIE_Click);
            this.cbURLIE.CheckedChanged += new System.EventHandler(this.cbURLIE_CheckedChanged);
            // 
            // cbURLChrome
            // 
            this.cbURLChrome.AutoCheck = false;
            this.cbURLChrome.AutoSize = true;
            this.cbURLChrome.Location = new System.Drawing.Point(305, 9);
            this.cbURLChrome.Name = "cbURLChrome";
            this.cbURLChrome.Size = new System.Drawing.Size(60, 17);
            this.cbURLChrome.TabIndex = 3;
            this.cbURLChrome.Text = "Chrome";
            this.cbURLChrome.UseVisualStyleBackColor = true;
            this.cbURLChrome.Click += new System.EventHandler(this.cbURLChrome_Click);
            this.cbURLChrome.CheckedChanged += new System.EventHandler(this.cbURLChrome_CheckedChanged);
            // 
            // cbURLOpera
            // 
            this.cbURLOpera.AutoCheck = false;
            this.cbURLOpera.AutoSize = true;
            this.cbURLOpera.Location = new System.Drawing.Point(375, 9);
            this.cbURLOpera.Name = "cbURLOpera";
            this.cbURLOpera.Size = new System.Drawing.Size(54, 17);
            this.cbURLOpera.TabIndex = 4;
            this.cbURLOpera.Text = "Opera";
            this.cbURLOpera.UseVisualStyleBackColor = true;
            this.cbURLOpera.Click += new System.EventHandler(this.cbURLOpera_Click);
            this.cbURLOpera.CheckedChanged += new System.EventHandler(this.cbURLOpera_CheckedChanged);
            // 
            // cbURLSafari
            // 
            this.cbURLSafari.AutoCheck = false;
            this.cbURLSafari.AutoSize = true;
            this.cbURLSafari.Location = new System.Drawing.Point(440, 9);
            this.cbURLSafari.Name = "cbURLSafari";
            this.cbURLSafari.Size = new System.Drawing.Size(60, 17);
            this.cbURLSafari.TabIndex = 5;
            this.cbURLSafari.Text = "Safari";
            this.cbURLSafari.UseVisualStyleBackColor = true;
            this.cbURLSafari.Click += new System.EventHandler(this.cbURLSafari_Click);
            this.cbURLSafari.CheckedChanged += new System.EventHandler(this.cbURLSafari_CheckedChanged);
            // 
            // cbURLSeaMonkey
            // 
            this.cbURLSeaMonkey.AutoCheck = false;
            this.cbURLSeaMonkey.AutoSize = true;
            this.cbURLSeaMonkey.Location = new System.Drawing.Point(505, 9);
            this.cbURLSeaMonkey.Name = "cbURLSeaMonkey";
            this.cbURLSeaMonkey.Size = new System.Drawing.Size(78, 17);
            this.cbURLSeaMonkey.TabIndex = 6;
            this.cbURLSeaMonkey.Text = "SeaMonkey";
            this.cbURLSeaMonkey.UseVisualStyleBackColor = true;
            this.cbURLSeaMonkey.Click += new System.EventHandler(this.cbURLSeaMonkey_Click);
            this.cbURLSeaMonkey.CheckedChanged += new System.EventHandler(this.cbURLSeaMonkey_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Select Users:";
            // 
            // cbCurrentUserURL
            // 
            this.cbCurrentUserURL.AutoSize = true;
            this.cbCurrentUserURL.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCurrentUserURL.Checked = true;
            this.cbCurrentUserURL.Location = new System.Drawing.Point(110, 39);
            this.cbCurrentUserURL.Name = "cbCurrentUserURL";
            this.cbCurrentUserURL.Size = new System.Drawing.Size(96, 17);
            this.cbCurrentUserURL.TabIndex = 8;
            this.cbCurrentUserURL.Text = "Current User";
            this.cbCurrentUserURL.UseVisualStyleBackColor = true;
            this.cbCurrentUserURL.CheckedChanged += new System.EventHandler(this.cbCurrentUserURL_CheckedChanged);
            // 
            // btnAddUsersURL
            // 
            this.btnAddUsersURL.Location = new System.Drawing.Point(220, 35);
            this.btnAddUsersURL.Name = "btnAddUsersURL";
            this.btnAddUsersURL.Size = new System.Drawing.Size(120, 21);
            this.btnAddUsersURL.TabIndex = 9;
            this.btnAddUsersURL.Text = "Add Other Users...";
            this.btnAddUsersURL.UseVisualStyleBackColor = true;
            this.btnAddUsersURL.Click += new System.EventHandler(this.btnAddUsersURL_Click);
            // 
            // lblUserInfoURL
            // 
            this.lblUserInfoURL.AutoSize = true;
            this.lblUserInfoURL.Location = new System.Drawing.Point(350, 40);
            this.lblUserInfoURL.Name = "lblUserInfoURL";
            this.lblUserInfoURL.Size = new System.Drawing.Size(342, 13);
            this.lblUserInfoURL.TabIndex = 10;
            this.lblUserInfoURL.Text = "Total Additional Users: 0.  Additional Users Selected: 0.";
            // 
            // btnURLStopAnalysis
            // 
            this.btnURLStopAnalysis.BackColor = System.Drawing.SystemColors.Control;
            this.btnURLStopAnalysis.Location = new System.Drawing.Point(764, 12);
            this.btnURLStopAnalysis.Name = "btnURLStopAnalysis";
            this.btnURLStopAnalysis.Size = new System.Drawing.Size(102, 36);
            this.btnURLStopAnalysis.TabIndex = 11;
            this.btnURLStopAnalysis.Text = "Stop Analysis";
            this.btnURLStopAnalysis.Visible = false;
            this.btnURLStopAnalysis.Click += new System.EventHandler(this.btnURLStopAnalysis_Click);
            // 
            // pnlStartAnalysisURL
            // 
            this.pnlStartAnalysisURL.Controls.Add(this.btnURLStartAnalysis);
            this.pnlStartAnalysisURL.BackColor = System.Drawing.Color.Gray;
            this.pnlStartAnalysisURL.Enabled = false;
            this.pnlStartAnalysisURL.Location = new System.Drawing.Point(760, 8);
            this.pnlStartAnalysisURL.Name = "pnlStartAnalysisURL";
            this.pnlStartAnalysisURL.Size = new System.Drawing.Size(110, 44);
            this.pnlStartAnalysisURL.TabIndex = 12;
            // 
            // btnURLStartAnalysis
            // 
            this.btnURLStartAnalysis.BackColor = System.Drawing.SystemColors.Control;
            this.btnURLStartAnalysis.Enabled = false;
            this.btnURLStartAnalysis.Location = new System.Drawing.Point(4, 4);
            this.btnURLStartAnalysis.Name = "btnURLStartAnalysis";
            this.btnURLStartAnalysis.Size = new System.Drawing.Size(102, 36);
            this.btnURLStartAnalysis.TabIndex = 0;
            this.btnURLStartAnalysis.Text = "Start Analysis";
            this.btnURLStartAnalysis.Click += new System.EventHandler(this.btnURLStartAnalysis_Click);
            // 
            // lvCachedURLs
            // 
            this.lvCachedURLs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lvCachedURLs.ContextMenuStrip = this.cmsURLs;
            this.lvCachedURLs.HideSelection = false;
            this.lvCachedURLs.Location = new System.Drawing.Point(0, 91);
            this.lvCachedURLs.MultiSelect = false;
            this.lvCachedURLs.Name = "lvCachedURLs";
            this.lvCachedURLs.Size = new System.Drawing.Size(1016, 512);
            this.lvCachedURLs.TabIndex = 5;
            this.lvCachedURLs.UseCompatibleStateImageBehavior = false;
            this.lvCachedURLs.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvCachedURLs_ColumnClick);
            this.lvCachedURLs.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.lvCachedURLs_HelpRequested);
            // 
            // tsCachedURLs
            // 
            this.tsCachedURLs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbFindCachedURLs,
            this.toolStripSeparator8,
            this.tsbSaveCachedURLS,
            this.btnURLOptions,
            this.tsbHelpCachedURLs});
            this.tsCachedURLs.Location = new System.Drawing.Point(0, 0);
            this.tsCachedURLs.Name = "tsCachedURLs";
            this.tsCachedURLs.Size = new System.Drawing.Size(1016, 25);
            this.tsCachedURLs.TabIndex = 6;
            // 
            // tsbFindCachedURLs
            // 
            this.tsbFindCachedURLs.Enabled = false;
            this.tsbFindCachedURLs.Name = "tsbFindCachedURLs";
            this.tsbFindCachedURLs.Text = "Find";
            this.tsbFindCachedURLs.Click += new System.EventHandler(this.tsbFindCachedURLs_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // tsbSaveCachedURLS
            // 
            this.tsbSaveCachedURLS.Enabled = false;
            this.tsbSaveCachedURLS.Name = "tsbSaveCachedURLS";
            this.tsbSaveCachedURLS.Text = "Save";
            this.tsbSaveCachedURLS.Click += new System.EventHandler(this.tsbSaveCachedURLS_Click);
            // 
            // btnURLOptions
            // 
            this.btnURLOptions.Name = "btnURLOptions";
            this.btnURLOptions.Text = "Options";
            this.btnURLOptions.Click += new System.EventHandler(this.btnURLOptions_Click);
            // 
            // tsbHelpCachedURLs
            // 
            this.tsbHelpCachedURLs.Name = "tsbHelpCachedURLs";
            this.tsbHelpCachedURLs.Text = "Help";
            this.tsbHelpCachedURLs.Click += new System.EventHandler(this.tsbHelpCachedURLs_Click);
            // 
            // cmsQuickSystemDetails
            // 
            this.cmsQuickSystemDetails.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCopyFromQuickDetails});
            this.cmsQuickSystemDetails.Name = "cmsQuickSystemDetails";
            this.cmsQuickSystemDetails.Size = new System.Drawing.Size(200, 48);
            this.cmsQuickSystemDetails.Opening += new System.ComponentModel.CancelEventHandler(this.cmsQuickSystemDetails_Opening);
            // 
            // tsmCopyFromQuickDetails
            // 
            this.tsmCopyFromQuickDetails.Name = "tsmCopyFromQuickDetails";
            this.tsmCopyFromQuickDetails.Text = "Copy";
            this.tsmCopyFromQuickDetails.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // cmsSystemDetails
            // 
            this.cmsSystemDetails.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSystemDetailsRefresh,
            this.tsmSystemDetailsPrint,
            this.tsmSystemDetailsSave,
            this.tsmFullSystemDetailsCopy});
            this.cmsSystemDetails.Name = "cmsSystemDetails";
            this.cmsSystemDetails.Size = new System.Drawing.Size(200, 114);
            this.cmsSystemDetails.Opening += new System.ComponentModel.CancelEventHandler(this.cmsSystemDetails_Opening);
            // 
            // tsmSystemDetailsRefresh
            // 
            this.tsmSystemDetailsRefresh.Name = "tsmSystemDetailsRefresh";
            this.tsmSystemDetailsRefresh.Text = "Refresh";
            this.tsmSystemDetailsRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // tsmSystemDetailsPrint
            // 
            this.tsmSystemDetailsPrint.Name = "tsmSystemDetailsPrint";
            this.tsmSystemDetailsPrint.Text = "Print Report";
            this.tsmSystemDetailsPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsmSystemDetailsSave
            // 
            this.tsmSystemDetailsSave.Name = "tsmSystemDetailsSave";
            this.tsmSystemDetailsSave.Text = "Save Report";
            this.tsmSystemDetailsSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsmFullSystemDetailsCopy
            // 
            this.tsmFullSystemDetailsCopy.Name = "tsmFullSystemDetailsCopy";
            this.tsmFullSystemDetailsCopy.Text = "Copy";
            this.tsmFullSystemDetailsCopy.Click += new System.EventHandler(this.tsmFullSystemDetailsCopy_Click);
            // 
            // cmsRebootops
            // 
            this.cmsRebootops.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.deleteRowToolStripMenuItem,
            this.addEntryToolStripMenuItem,
            this.printReportToolStripMenuItem,
            this.saveReportToolStripMenuItem});
            this.cmsRebootops.Name = "cmsRebootops";
            this.cmsRebootops.Size = new System.Drawing.Size(200, 136);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Text = "Refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // deleteRowToolStripMenuItem
            // 
            this.deleteRowToolStripMenuItem.Enabled = false;
            this.deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
            this.deleteRowToolStripMenuItem.Text = "Delete Entry";
            this.deleteRowToolStripMenuItem.Click += new System.EventHandler(this.deleteRowToolStripMenuItem_Click);
            // 
            // addEntryToolStripMenuItem
            // 
            this.addEntryToolStripMenuItem.Name = "addEntryToolStripMenuItem";
            this.addEntryToolStripMenuItem.Text = "Add Entry...";
            this.addEntryToolStripMenuItem.Click += new System.EventHandler(this.addEntryToolStripMenuItem_Click);
            // 
            // printReportToolStripMenuItem
            // 
            this.printReportToolStripMenuItem.Enabled = false;
            this.printReportToolStripMenuItem.Name = "printReportToolStripMenuItem";
            this.printReportToolStripMenuItem.Text = "Print Report";
            this.printReportToolStripMenuItem.Click += new System.EventHandler(this.printReportToolStripMenuItem_Click);
            // 
            // saveReportToolStripMenuItem
            // 
            this.saveReportToolStripMenuItem.Enabled = false;
            this.saveReportToolStripMenuItem.Name = "saveReportToolStripMenuItem";
            this.saveReportToolStripMenuItem.Text = "Save Report";
            this.saveReportToolStripMenuItem.Click += new System.EventHandler(this.saveReportToolStripMenuItem_Click);
            // 
            // cmsADS
            // 
            this.cmsADS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmViewFile,
            this.tsmViewADSFile,
            this.tsmCopy,
            this.tsmDeleteADS,
            this.tsmDeleteFileAndADS,
            this.tsmPrintList,
            this.tsmSave});
            this.cmsADS.Name = "cmsADS";
            this.cmsADS.Size = new System.Drawing.Size(200, 180);
            // 
            // tsmViewFile
            // 
            this.tsmViewFile.Name = "tsmViewFile";
            this.tsmViewFile.Text = "View File";
            this.tsmViewFile.Click += new System.EventHandler(this.tsbViewFile_Click);
            // 
            // tsmViewADSFile
            // 
            this.tsmViewADSFile.Name = "tsmViewADSFile";
            this.tsmViewADSFile.Text = "View ADS";
            this.tsmViewADSFile.Click += new System.EventHandler(this.tsbViewADS_Click);
            // 
            // tsmCopy
            // 
            this.tsmCopy.Name = "tsmCopy";
            this.tsmCopy.Text = "Copy ADS to File...";
            this.tsmCopy.Click += new System.EventHandler(this.tsbCopyADS_Click);
            // 
            // tsmDeleteADS
            // 
            this.tsmDeleteADS.Name = "tsmDeleteADS";
            this.tsmDeleteADS.Text = "Delete ADS";
            this.tsmDeleteADS.Click += new System.EventHandler(this.tsbDeleteADS_Click);
            // 
            // tsmDeleteFileAndADS
            // 
            this.tsmDeleteFileAndADS.Name = "tsmDeleteFileAndADS";
            this.tsmDeleteFileAndADS.Text = "Delete File and ADS";
            this.tsmDeleteFileAndADS.Click += new System.EventHandler(this.tsbDelFileAndADS_Click);
            // 
            // tsmPrintList
            // 
            this.tsmPrintList.Name = "tsmPrintList";
            this.tsmPrintList.Text = "Print List";
            this.tsmPrintList.Click += new System.EventHandler(this.tsbPrintADS_Click);
            // 
            // tsmSave
            // 
            this.tsmSave.Name = "tsmSave";
            this.tsmSave.Text = "Save Report";
            this.tsmSave.Click += new System.EventHandler(this.tsbSaveADS_Click);
            // 
            // cmsFFBT
            // 
            this.cmsFFBT.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFFBTViewFile,
            this.tsmFFBTRunFileAnalysis,
            this.tsmFFBTCopyPathToClipboard,
            this.tsmFFBTDelete,
            this.tsFileSuffixCom,
            this.tsmFFBTPrintFileList,
            this.tsmFFBTSaveSelectedFiles});
            this.cmsFFBT.Name = "cmsFFBT";
            this.cmsFFBT.Size = new System.Drawing.Size(200, 180);
            // 
            // tsmFFBTViewFile
            // 
            this.tsmFFBTViewFile.Enabled = false;
            this.tsmFFBTViewFile.Name = "tsmFFBTViewFile";
            this.tsmFFBTViewFile.Text = "View File";
            this.tsmFFBTViewFile.Click += new System.EventHandler(this.tsbViewFileFFBT_Click);
            // 
            // tsmFFBTRunFileAnalysis
            // 
            this.tsmFFBTRunFileAnalysis.Enabled = false;
            this.tsmFFBTRunFileAnalysis.Name = "tsmFFBTRunFileAnalysis";
            this.tsmFFBTRunFileAnalysis.Text = "Run File Analysis";
            this.tsmFFBTRunFileAnalysis.Click += new System.EventHandler(this.tsbAnalyzeFileFFBT_Click);
            // 
            // tsmFFBTCopyPathToClipboard
            // 
            this.tsmFFBTCopyPathToClipboard.Enabled = false;
            this.tsmFFBTCopyPathToClipboard.Name = "tsmFFBTCopyPathToClipboard";
            this.tsmFFBTCopyPathToClipboard.Text = "Copy Path to Clipboard";
            this.tsmFFBTCopyPathToClipboard.Click += new System.EventHandler(this.tsbFFBTCopyToClipboard_Click);
            // 
            // tsmFFBTDelete
            // 
            this.tsmFFBTDelete.Enabled = false;
            this.tsmFFBTDelete.Name = "tsmFFBTDelete";
            this.tsmFFBTDelete.Text = "Delete";
            this.tsmFFBTDelete.Click += new System.EventHandler(this.tsbDeleteFFBT_Click);
            // 
            // tsFileSuffixCom
            // 
            this.tsFileSuffixCom.Enabled = false;
            this.tsFileSuffixCom.Name = "tsFileSuffixCom";
            this.tsFileSuffixCom.Text = "Look Up Extension on FileSuffix.com";
            this.tsFileSuffixCom.Click += new System.EventHandler(this.tsbFileSuffixCom_Click);
            // 
            // tsmFFBTPrintFileList
            // 
            this.tsmFFBTPrintFileList.Enabled = false;
            this.tsmFFBTPrintFileList.Name = "tsmFFBTPrintFileList";
            this.tsmFFBTPrintFileList.Text = "Print File List";
            this.tsmFFBTPrintFileList.Click += new System.EventHandler(this.tsbPrintFFBT_Click);
            // 
            // tsmFFBTSaveSelectedFiles
            // 
            this.tsmFFBTSaveSelectedFiles.Enabled = false;
            this.tsmFFBTSaveSelectedFiles.Name = "tsmFFBTSaveSelectedFiles";
            this.tsmFFBTSaveSelectedFiles.Text = "Save Selected Files";
            this.tsmFFBTSaveSelectedFiles.Click += new System.EventHandler(this.tsbSaveFFBT_Click);
            // 
            // cmsLVBrowser
            // 
            this.cmsLVBrowser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmListBrowserShowImage,
            this.tsmListBrowserViewFile,
            this.tsmListBrowserAnalysis,
            this.tsmListBrowserCopy,
            this.tsmListGoToThumbnail});
            this.cmsLVBrowser.Name = "cmsLVBrowser";
            this.cmsLVBrowser.Size = new System.Drawing.Size(200, 136);
            this.cmsLVBrowser.Opening += new System.ComponentModel.CancelEventHandler(this.cmsLVBrowser_Opening);
            // 
            // tsmListBrowserShowImage
            // 
            this.tsmListBrowserShowImage.Name = "tsmListBrowserShowImage";
            this.tsmListBrowserShowImage.Text = "Show Image";
            this.tsmListBrowserShowImage.Click += new System.EventHandler(this.tsmListBrowserShowImage_Click);
            // 
            // tsmListBrowserViewFile
            // 
            this.tsmListBrowserViewFile.Name = "tsmListBrowserViewFile";
            this.tsmListBrowserViewFile.Text = "View File";
            this.tsmListBrowserViewFile.Click += new System.EventHandler(this.tsmListBrowserViewFile_Click);
            // 
            // tsmListBrowserAnalysis
            // 
            this.tsmListBrowserAnalysis.Name = "tsmListBrowserAnalysis";
            this.tsmListBrowserAnalysis.Text = "File Analysis";
            this.tsmListBrowserAnalysis.Click += new System.EventHandler(this.tsmListBrowserAnalysis_Click);
            // 
            // tsmListBrowserCopy
            // 
            this.tsmListBrowserCopy.Name = "tsmListBrowserCopy";
            this.tsmListBrowserCopy.Text = "Copy Path to Clipboard";
            this.tsmListBrowserCopy.Click += new System.EventHandler(this.tsmListBrowserCopy_Click);
            // 
            // tsmListGoToThumbnail
            // 
            this.tsmListGoToThumbnail.Name = "tsmListGoToThumbnail";
            this.tsmListGoToThumbnail.Text = "Go to Thumbnail";
            this.tsmListGoToThumbnail.Click += new System.EventHandler(this.goToThumbnailToolStripMenuItem_Click);
            // 
            // cmsLVGraphics
            // 
            this.cmsLVGraphics.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmGraphicBrowserShowImage,
            this.tsmGraphicBrowserViewFile,
            this.tsmGraphicBrowserAnalysis,
            this.tsmGraphicBrowserCopyPath,
            this.tsmGraphicBrowserListEntry});
            this.cmsLVGraphics.Name = "cmsLVGraphics";
            this.cmsLVGraphics.Size = new System.Drawing.Size(200, 136);
            this.cmsLVGraphics.Opening += new System.ComponentModel.CancelEventHandler(this.cmsLVGraphics_Opening);
            // 
            // tsmGraphicBrowserShowImage
            // 
            this.tsmGraphicBrowserShowImage.Name = "tsmGraphicBrowserShowImage";
            this.tsmGraphicBrowserShowImage.Text = "Show Image";
            this.tsmGraphicBrowserShowImage.Click += new System.EventHandler(this.tsmGraphicBrowserShowImage_Click);
            // 
            // tsmGraphicBrowserViewFile
            // 
            this.tsmGraphicBrowserViewFile.Name = "tsmGraphicBrowserViewFile";
            this.tsmGraphicBrowserViewFile.Text = "View File";
            this.tsmGraphicBrowserViewFile.Click += new System.EventHandler(this.tsmGraphicBrowserViewFile_Click);
            // 
            // tsmGraphicBrowserAnalysis
            // 
            this.tsmGraphicBrowserAnalysis.Name = "tsmGraphicBrowserAnalysis";
            this.tsmGraphicBrowserAnalysis.Text = "File Analysis";
            this.tsmGraphicBrowserAnalysis.Click += new System.EventHandler(this.tsmGraphicBrowserAnalysis_Click);
            // 
            // tsmGraphicBrowserCopyPath
            // 
            this.tsmGraphicBrowserCopyPath.Name = "tsmGraphicBrowserCopyPath";
            this.tsmGraphicBrowserCopyPath.Text = "Copy Path to Clipboard";
            this.tsmGraphicBrowserCopyPath.Click += new System.EventHandler(this.tsmGraphicBrowserCopyPath_Click);
            // 
            // tsmGraphicBrowserListEntry
            // 
            this.tsmGraphicBrowserListEntry.Name = "tsmGraphicBrowserListEntry";
            this.tsmGraphicBrowserListEntry.Text = "Go to List Entry";
            this.tsmGraphicBrowserListEntry.Click += new System.EventHandler(this.tsmGraphicBrowserListEntry_Click);
            // 
            // cmsURLs
            // 
            this.cmsURLs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmVisitURL,
            this.tsmVisitHost,
            this.tsmCopyFullURL,
            this.copyURLsDomainToolStripMenuItem,
            this.tsmCopyURLFilePath,
            this.tsmURLViewFile,
            this.tsmURLFileAnalysis});
            this.cmsURLs.Name = "cmsURLs";
            this.cmsURLs.Size = new System.Drawing.Size(200, 180);
            this.cmsURLs.Opening += new System.ComponentModel.CancelEventHandler(this.cmsURLs_Opening);
            // 
            // tsmVisitURL
            // 
            this.tsmVisitURL.Name = "tsmVisitURL";
            this.tsmVisitURL.Text = "Visit URL";
            this.tsmVisitURL.Click += new System.EventHandler(this.tsmVisitURL_Click);
            // 
            // tsmVisitHost
            // 
            this.tsmVisitHost.Name = "tsmVisitHost";
            this.tsmVisitHost.Text = "Visit Host";
            this.tsmVisitHost.Click += new System.EventHandler(this.tsmVisitHost_Click);
            // 
            // tsmCopyFullURL
            // 
            this.tsmCopyFullURL.Name = "tsmCopyFullURL";
            this.tsmCopyFullURL.Text = "Copy Full URL";
            this.tsmCopyFullURL.Click += new System.EventHandler(this.tsmCopyFullURL_Click);
            // 
            // copyURLsDomainToolStripMenuItem
            // 
            this.copyURLsDomainToolStripMenuItem.Name = "copyURLsDomainToolStripMenuItem";
            this.copyURLsDomainToolStripMenuItem.Text = "Copy URL's Domain";
            this.copyURLsDomainToolStripMenuItem.Click += new System.EventHandler(this.copyURLsDomainToolStripMenuItem_Click);
            // 
            // tsmCopyURLFilePath
            // 
            this.tsmCopyURLFilePath.Name = "tsmCopyURLFilePath";
            this.tsmCopyURLFilePath.Text = "Copy File Path";
            this.tsmCopyURLFilePath.Click += new System.EventHandler(this.tsmCopyURLFilePath_Click);
            // 
            // tsmURLViewFile
            // 
            this.tsmURLViewFile.Name = "tsmURLViewFile";
            this.tsmURLViewFile.Text = "View File";
            this.tsmURLViewFile.Click += new System.EventHandler(this.tsmURLViewFile_Click);
            // 
            // tsmURLFileAnalysis
            // 
            this.tsmURLFileAnalysis.Name = "tsmURLFileAnalysis";
            this.tsmURLFileAnalysis.Text = "File Analysis";
            this.tsmURLFileAnalysis.Click += new System.EventHandler(this.tsmURLFileAnalysis_Click);
            // 
            // ilTabs
            // 
            this.ilTabs.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilTabs.ImageSize = new System.Drawing.Size(16, 16);
            this.ilTabs.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageListRebootOperations
            // 
            this.imageListRebootOperations.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListRebootOperations.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListRebootOperations.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListRebootOperations.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageListRebootOperations.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageListRebootOperations.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageListRebootOperations.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageListRebootOperations.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageListRebootOperations.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageListRebootOperations.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageListRebootOperations.Images.Add(new System.Drawing.Bitmap(16, 16));
            // 
            // ilBrowsers
            // 
            this.ilBrowsers.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilBrowsers.ImageSize = new System.Drawing.Size(16, 16);
            this.ilBrowsers.TransparentColor = System.Drawing.Color.Transparent;
            this.ilBrowsers.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.ilBrowsers.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.ilBrowsers.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.ilBrowsers.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.ilBrowsers.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.ilBrowsers.Images.Add(new System.Drawing.Bitmap(16, 16));
            // 
            // imThumbnails
            // 
            this.imThumbnails.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imThumbnails.ImageSize = new System.Drawing.Size(32, 32);
            this.imThumbnails.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // sfDialog
            // 
            this.sfDialog.DefaultExt = "html";
            this.sfDialog.Filter = "HTML files (*.html;*.htm)|*.html;*.htm";
            // 
            // SaveReportDialog
            // 
            this.SaveReportDialog.DefaultExt = "html";
            this.SaveReportDialog.Filter = "HTML files (*.html;*.htm)|*.html;*.htm";
            // 
            // sfdADSReport
            // 
            this.sfdADSReport.DefaultExt = "html";
            this.sfdADSReport.Filter = "HTML files (*.html;*.htm)|*.html;*.htm";
            // 
            // sfdFFBTReport
            // 
            this.sfdFFBTReport.DefaultExt = "html";
            this.sfdFFBTReport.Filter = "HTML files (*.html;*.htm)|*.html;*.htm";
            // 
            // sfdURL
            // 
            this.sfdURL.DefaultExt = "html";
            this.sfdURL.Filter = "HTML files (*.html;*.htm)|*.html;*.htm";
            // 
            // pdADSReport
            // 
            this.pdADSReport.AllowPrintToFile = false;
            this.pdADSReport.UseEXDialog = true;
            // 
            // pdFFBTReport
            // 
            this.pdFFBTReport.AllowPrintToFile = false;
            this.pdFFBTReport.UseEXDialog = true;
            // 
            // fmMain
            // 
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.ssStatus);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.msMain);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.KeyPreview = true;
            this.MainMenuStrip = this.msMain;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "fmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EvleTor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fmMain_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.fmMain_HelpRequested);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fmMain_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pbBrowserHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            this.msMain.ResumeLayout(false);
            this.msMain.PerformLayout();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.ssStatus.ResumeLayout(false);
            this.ssStatus.PerformLayout();
            this.tcMain.ResumeLayout(false);
            this.tpMain.ResumeLayout(false);
            this.tpSystemDetails.ResumeLayout(false);
            this.tpSystemDetails.PerformLayout();
            this.tsSystemDetails.ResumeLayout(false);
            this.tsSystemDetails.PerformLayout();
            this.tpRebootOperations.ResumeLayout(false);
            this.tpRebootOperations.PerformLayout();
            this.pnlAdditionalInfo.ResumeLayout(false);
            this.tsRebootOperations.ResumeLayout(false);
            this.tsRebootOperations.PerformLayout();
            this.tpADS.ResumeLayout(false);
            this.tpADS.PerformLayout();
            this.tsADS.ResumeLayout(false);
            this.tsADS.PerformLayout();
            this.tpFindFileByType.ResumeLayout(false);
            this.tpFindFileByType.PerformLayout();
            this.tsFindFileByType.ResumeLayout(false);
            this.tsFindFileByType.PerformLayout();
            this.tpBrowserMedia.ResumeLayout(false);
            this.pnlThumbnailGenerationProgress.ResumeLayout(false);
            this.pnlBrowserMedia.ResumeLayout(false);
            this.pnlBrowserMedia.PerformLayout();
            this.gbMediaSelection.ResumeLayout(false);
            this.gbMediaSelection.PerformLayout();
            this.pnlStartAnalysis.ResumeLayout(false);
            this.tpCachedURLs.ResumeLayout(false);
            this.tpCachedURLs.PerformLayout();
            this.pnlExtractingURLs.ResumeLayout(false);
            this.pnlExtractingURLs.PerformLayout();
            this.pnlSearching.ResumeLayout(false);
            this.pnlSearching.PerformLayout();
            this.pnlFind.ResumeLayout(false);
            this.pnlFind.PerformLayout();
            this.pnlIn.ResumeLayout(false);
            this.pnlIn.PerformLayout();
            this.pnlCachedURLs.ResumeLayout(false);
            this.pnlCachedURLs.PerformLayout();
            this.pnlStartAnalysisURL.ResumeLayout(false);
            this.tsCachedURLs.ResumeLayout(false);
            this.tsCachedURLs.PerformLayout();
            this.cmsQuickSystemDetails.ResumeLayout(false);
            this.cmsSystemDetails.ResumeLayout(false);
            this.cmsRebootops.ResumeLayout(false);
            this.cmsADS.ResumeLayout(false);
            this.cmsFFBT.ResumeLayout(false);
            this.cmsLVBrowser.ResumeLayout(false);
            this.cmsLVGraphics.ResumeLayout(false);
            this.cmsURLs.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
